/*
 * Developer sample windows built in code on the shared window templates, each showing one template
 * feature. SampleLayout places controls for all of them: buttons stack in a left column 30 pixels
 * apart, and labels stretch across the form below. Each constructor sets ClientSize before adding
 * any label, because AddLabel sizes the label from it. The handlers show the template calls in
 * use: CancelForm to close, KSMessageBox with a message key and the button result echoed, the
 * error logger, the changed flag with SaveForm, database and static label lookups, and
 * DialogResult for modal use.
 */
namespace Garrario.HelpDesk.Samples
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using Garrario.HelpDesk.UIControls;
	using Garrario.HelpDeskBus.ErrorHandling;

	/// <summary>
	/// The developer samples of the old main window's Samples menu, one for each thing the window
	/// templates give: an MDI child (MorpheusMdiChildTest), a free-floating child
	/// (MorpheusMdiFFChildTest), message boxes by message key (MessageBoxTest), error logging
	/// (ErrorHandling), the save and cancel flow (SaveCancelTest), label lookups
	/// (ResourceFileSample) and a modal dialog (DialogBoxTest).
	/// </summary>
	internal class SampleLayout
	{
		/// <summary>A button at row intRow of the left column, with its click handler.</summary>
		internal static KSButton AddButton(Form frmSample, string strName, string strText, int intRow, EventHandler ehClick)
		{
			KSButton btnSample = new KSButton();
			// Row 0 sits at y 8, row 1 at 38 and row 2 at 68. TabIndex equals the row, so tab
			// order follows the column.
			btnSample.Location = new Point(8, 8 + intRow * 30);
			btnSample.Name = strName;
			btnSample.Size = new Size(150, 24);
			btnSample.TabIndex = intRow;
			btnSample.Text = strText;
			btnSample.Click += ehClick;
			frmSample.Controls.Add(btnSample);
			return btnSample;
		}

		/// <summary>A label across the form under the buttons.</summary>
		internal static KSLabel AddLabel(Form frmSample, string strName, int intTop)
		{
			KSLabel lblSample = new KSLabel();
			lblSample.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			lblSample.Location = new Point(8, intTop);
			lblSample.Name = strName;
			// The width is read from the form's current ClientSize less 16, so the form must be
			// sized first. The anchor then keeps the label stretching with the form.
			lblSample.Size = new Size(frmSample.ClientSize.Width - 16, 40);
			frmSample.Controls.Add(lblSample);
			return lblSample;
		}
	}

	public class MorpheusMdiChildTest : MdiChildTemplate
	{
		public MorpheusMdiChildTest()
		{
			// ClientSize comes before AddLabel, which takes the label width from it.
			this.ClientSize = new Size(400, 200);
			this.Name = "MorpheusMdiChildTest";
			this.Text = "MDI Child Template";
			SampleLayout.AddLabel(this, "lblInfo", 48).Text = "An MDI child: it fills the main window and is listed in its open windows.";
			SampleLayout.AddButton(this, "btnClose", "Close", 0, new EventHandler(this.btnClose_Click));
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			// Closing goes through the template's CancelForm, not Close.
			CancelForm();
		}
	}

	public class MorpheusMdiFFChildTest : MdiFreeFloatChildTemplate
	{
		public MorpheusMdiFFChildTest()
		{
			this.ClientSize = new Size(400, 200);
			this.Name = "MorpheusMdiFFChildTest";
			this.Text = "MDI Free Float Child Template";
			SampleLayout.AddLabel(this, "lblInfo", 48).Text = "A free-floating child: it keeps its own size and place, stored per screen resolution.";
			SampleLayout.AddButton(this, "btnClose", "Close", 0, new EventHandler(this.btnClose_Click));
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			CancelForm();
		}
	}

	public class MessageBoxTest : MdiDialogBoxChildTemplate
	{
		private KSLabel lblResult;

		public MessageBoxTest()
		{
			this.ClientSize = new Size(400, 200);
			this.Name = "MessageBoxTest";
			this.Text = "Message Box Test";
			SampleLayout.AddButton(this, "btnOK", "OK", 0, new EventHandler(this.btnOK_Click));
			SampleLayout.AddButton(this, "btnYesNo", "Yes / No", 1, new EventHandler(this.btnYesNo_Click));
			SampleLayout.AddButton(this, "btnDynamic", "With dynamic text", 2, new EventHandler(this.btnDynamic_Click));
			lblResult = SampleLayout.AddLabel(this, "lblResult", 100);
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// The button the user chose is shown as text, for example "OK" or "Yes".
			lblResult.Text = KSMessageBox("MSG_SAMPLE", this.Text, MessageBoxButtons.OK).ToString();
		}

		private void btnYesNo_Click(object sender, EventArgs e)
		{
			lblResult.Text = KSMessageBox("MSG_SAMPLE_QUESTION", this.Text, MessageBoxButtons.YesNo).ToString();
		}

		private void btnDynamic_Click(object sender, EventArgs e)
		{
			// The extra string is passed as a third argument, giving the keyed message some text
			// that changes each time.
			lblResult.Text = KSMessageBox("MSG_SAMPLE", this.Text, " " + DateTime.Now.ToString(), MessageBoxButtons.OKCancel).ToString();
		}
	}

	public class ErrorHandling : MdiFreeFloatChildTemplate
	{
		public ErrorHandling()
		{
			this.ClientSize = new Size(400, 160);
			this.Name = "ErrorHandling";
			this.Text = "Error Handling";
			SampleLayout.AddButton(this, "btnLog", "Log an error", 0, new EventHandler(this.btnLog_Click));
			SampleLayout.AddButton(this, "btnLogAndShow", "Log and show an error", 1, new EventHandler(this.btnLogAndShow_Click));
		}

		private void btnLog_Click(object sender, EventArgs e)
		{
			try
			{
				// The exception is thrown and caught at once, so the logger gets a real exception
				// text with its stack trace.
				throw new ApplicationException("Sample error");
			}
			catch (Exception ex)
			{
				ErrorLogger.LogError(ex.ToString(), "ErrorHandlingSample", "btnLog_Click");
			}
		}

		private void btnLogAndShow_Click(object sender, EventArgs e)
		{
			try
			{
				throw new ApplicationException("Sample error");
			}
			catch (Exception ex)
			{
				// The same sample error, sent through LogErrorWithMsgBox instead of LogError.
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "ErrorHandlingSample", "btnLogAndShow_Click");
			}
		}
	}

	public class SaveCancelTest : MdiFreeFloatChildTemplate
	{
		private KSTextBox txtValue;

		public SaveCancelTest()
		{
			this.ClientSize = new Size(400, 160);
			this.Name = "SaveCancelTest";
			this.Text = "Save / Cancel Test";
			txtValue = new KSTextBox();
			txtValue.Location = new Point(166, 8);
			txtValue.Name = "txtValue";
			txtValue.Size = new Size(200, 20);
			txtValue.TextChanged += new EventHandler(this.txtValue_TextChanged);
			this.Controls.Add(txtValue);
			SampleLayout.AddButton(this, "btnSave", "Save", 0, new EventHandler(this.btnSave_Click));
			SampleLayout.AddButton(this, "btnCancel", "Cancel", 1, new EventHandler(this.btnCancel_Click));
			SampleLayout.AddLabel(this, "lblInfo", 72).Text = "Type, then close with the window's X: the window asks whether to save.";
		}

		private void txtValue_TextChanged(object sender, EventArgs e)
		{
			// Every keystroke marks the form as changed. Closing with the window's X then leads to
			// the save prompt described on the label.
			SetFormChangedFlag();
		}

		public override void SaveForm()
		{
			// The base save runs first. The flag is set before CancelForm, so it is already true
			// while the form closes.
			base.SaveForm();
			gbIsSaveComplete = true;
			CancelForm();
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			// The Save button goes through the same override as a save started by the template.
			SaveForm();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			CancelForm();
		}
	}

	public class ResourceFileSample : MdiFreeFloatChildTemplate
	{
		private KSTextBox txtKey;
		private KSLabel lblDBLabel;
		private KSLabel lblStaticLabel;

		public ResourceFileSample()
		{
			this.ClientSize = new Size(400, 180);
			this.Name = "ResourceFileSample";
			this.Text = "Resource File Sample";
			txtKey = new KSTextBox();
			txtKey.Location = new Point(166, 8);
			txtKey.Name = "txtKey";
			txtKey.Size = new Size(200, 20);
			// A default key lets Look up work without typing.
			txtKey.Text = "BTN_OK";
			this.Controls.Add(txtKey);
			SampleLayout.AddButton(this, "btnLookUp", "Look up", 0, new EventHandler(this.btnLookUp_Click));
			lblDBLabel = SampleLayout.AddLabel(this, "lblDBLabel", 48);
			lblStaticLabel = SampleLayout.AddLabel(this, "lblStaticLabel", 96);
		}

		private void btnLookUp_Click(object sender, EventArgs e)
		{
			// The same key goes through both lookups, shown one above the other for comparison.
			lblDBLabel.Text = "GetDBLabelText: " + GetDBLabelText(txtKey.Text);
			lblStaticLabel.Text = "GetStaticLabelText: " + GetStaticLabelText(txtKey.Text);
		}
	}

	public class DialogBoxTest : MdiDialogBoxChildTemplate
	{
		public DialogBoxTest()
		{
			this.ClientSize = new Size(300, 120);
			this.Name = "DialogBoxTest";
			this.Text = "Dialog Box Test";
			SampleLayout.AddButton(this, "btnOK", "OK", 0, new EventHandler(this.btnOK_Click));
			SampleLayout.AddButton(this, "btnCancel", "Cancel", 1, new EventHandler(this.btnCancel_Click));
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// DialogResult is set before CancelForm, so the code that opened the dialog reads OK
			// or Cancel.
			this.DialogResult = DialogResult.OK;
			CancelForm();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			CancelForm();
		}
	}
}
