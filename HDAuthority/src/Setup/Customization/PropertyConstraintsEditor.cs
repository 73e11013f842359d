using System;
using System.Linq;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using System.Windows.Forms;
using System.Resources;

namespace Garrario.HelpDesk.Setup.Customization
{
	/// <summary>
	/// Drop-down editor that shows each PropertyConstraints flag as a checkbox and returns the
	/// flags that are ticked.
	/// </summary>
	public class PropertyConstraintsEditor : UITypeEditor
	{
	   public override Boolean IsDropDownResizable 
	   {
		  get { return true; }
	   }

	   public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
	   {
		  return UITypeEditorEditStyle.DropDown;
	   }

	   // Called by PropertyGrid when user clicks the button
	   public override Object EditValue(ITypeDescriptorContext context, 
		  IServiceProvider provider, Object value)
	   {
		  // Return defaults and do nothing else if a reference to our arguments is not passed in
		  if (!((context != null) && (provider != null) && (value != null) &&
			 !(typeof(String).Equals(value.GetType())))) return base.EditValue(context, provider, value);

		  // Get a reference to an edit service
		  IWindowsFormsEditorService editorService = (IWindowsFormsEditorService)
			 provider.GetService(typeof(IWindowsFormsEditorService));

		  // If a reference to our edit service is found continue
		  if (editorService == null) return base.EditValue(context, provider, value);

		  // For simplicity, I use a panel containing a CheckListBox
		  Panel editorPanel = new Panel();
		  CheckedListBox cboDropDown = new CheckedListBox();
		  Button btnOk = new Button();

		  // Look for value to be of type "PropertyConstraints" & load its list options
		  Type editType = value.GetType();
		  if (typeof(PropertyConstraints).Equals(editType))
		  {
			  // "All" always goes first, which is why it is ticked or unticked at index 0.
			  cboDropDown.Items.Add(PropertyConstraints.All);
			  cboDropDown.SetItemChecked(0, (((PropertyConstraints)value) == PropertyConstraints.All));

			  foreach (PropertyConstraints cstItem in Enum.GetValues(value.GetType()))
			  {
				  // None and All are skipped because every value contains None's bits, and All is
				  // already listed.
				  if (cstItem == PropertyConstraints.None || PropertyConstraints.All == cstItem)
					  continue;

				  cboDropDown.Items.Add(cstItem);
				  cboDropDown.SetItemChecked(cboDropDown.Items.Count - 1, ((cstItem & (PropertyConstraints)value) == cstItem));
			  }
		  }
		  // One click toggles the check box instead of needing a select click first.
		  cboDropDown.CheckOnClick = true;
		  ItemCheckEventHandler handlerItemChecked = null;
		  handlerItemChecked = delegate(Object sender, ItemCheckEventArgs e)
		  {
			  // Unsubscribing stops the SetItemChecked calls below from re-entering this handler;
			  // the finally block subscribes it again even if something throws.
			  lock (cboDropDown)
			  {
				  cboDropDown.ItemCheck -= handlerItemChecked;
				  try
				  {
					  if (e.CurrentValue != e.NewValue)
					  {
						  // CheckedItems does not yet show the change in progress, so the change
						  // is applied by hand below.
						  PropertyConstraints dropDownValue = PropertyConstraints.None;

						  // Generates bitwise constraint from the combobox selection
						  foreach (PropertyConstraints cstItem in cboDropDown.CheckedItems)
						  {
							  dropDownValue |= cstItem;
						  }

						  // The item whose check state is changing
						  PropertyConstraints newItemValue = ((PropertyConstraints)cboDropDown.Items[e.Index]);

						  Test();

						  if (e.NewValue == CheckState.Checked)
						  {
							  dropDownValue |= newItemValue;
						  }
						  else if (e.NewValue == CheckState.Unchecked)
						  {
							  // Unticking "All" clears every bit, so every item ends up unticked.
							  dropDownValue &= ~newItemValue;
						  }

						  // Set the check states
						  for (Int32 i = 0; i < cboDropDown.Items.Count; i++)
						  {
							  PropertyConstraints cstItem = ((PropertyConstraints)cboDropDown.Items[i]);
							  // An item stays ticked only when all of its bits are set, so "All"
							  // is ticked once every flag is ticked, and unticking one flag
							  // unticks "All".
							  Boolean check = ((dropDownValue & cstItem) == cstItem);
							  if (cboDropDown.GetItemChecked(i) != check)
							  {
								  cboDropDown.SetItemChecked(i, check);
							  }
						  }
					  }
				  }
				  finally
				  {
					  cboDropDown.ItemCheck += handlerItemChecked;
				  }
			  }
		  };
		  cboDropDown.ItemCheck += handlerItemChecked;
		  cboDropDown.ScrollAlwaysVisible = true;
		  cboDropDown.Dock = DockStyle.Fill;
		  cboDropDown.IntegralHeight = false;

		  btnOk.Text = "OK";
		  btnOk.Dock = DockStyle.Bottom;
		  btnOk.AutoSize = true;

		  editorPanel.Size = new System.Drawing.Size(150, 200);
		  editorPanel.Padding = new Padding(0);
		  editorPanel.Margin = new Padding(0);
		  editorPanel.Controls.Add(cboDropDown);
		  editorPanel.Controls.Add(btnOk);

		  btnOk.Click += delegate { editorService.CloseDropDown(); };

		  // Display the custom editor
		  editorService.DropDownControl(editorPanel);

		  // Load resulting value
		  PropertyConstraints returnValue = PropertyConstraints.None;

		  // Generates bitwise constraint from the combobox selection
		  foreach (PropertyConstraints cstItem in cboDropDown.CheckedItems)
		  {
			  returnValue |= cstItem;
		  }

		  // When nothing is ticked, or the value was not a PropertyConstraints, this returns None.
		  return returnValue;
	   }

	   private void Test()
	   { }

	}

}
