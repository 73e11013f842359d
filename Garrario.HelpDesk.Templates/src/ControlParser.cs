/*
 * Serves as the base form for the help desk windows: it keeps window position and size in an INI
 * file keyed by the form's runtime type name, saves grid layouts, asks whether to save unsaved
 * changes on close, and looks up localized strings for message boxes. The constructor creates the
 * string retriever and the INI handle and builds the type-name keys before any event fires. On
 * Closing, window dimensions and grid metrics are written first and the save prompt runs after
 * them. The owner form, MDI parent, app base form and open-forms array are static, so every
 * instance shares them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Resources;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDeskBus.CommonTools;
using Garrario.HelpDeskBus.ErrorHandling;
using Garrario.HelpDeskBus.Resources;
using System.Windows.Forms;

namespace Garrario.HelpDesk
{
	/// <summary>
	/// Base form: restores window dimensions, saves grid layouts and shows localized message boxes.
	/// </summary>
	public class ControlParser : System.Windows.Forms.Form
	{
		protected System.ComponentModel.Container components = null;
		protected enum TimeRound 
		{
			NoRound	= 0,
			RoundUp15Min = 1,
			RoundUp30Min = 2,
			RoundUp1Hour = 3,
			RoundDown15Min = 4,
			RoundDown30Min = 5,
			RoundDown1Hour = 6
		}



		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		/// <summary>
		/// Wires Closing and Load here, so every template that runs the base constructor gets the
		/// close prompt and the mdimain registration; the derived InitializeComponent methods run
		/// afterwards and overwrite Name and Text.
		/// </summary>
		private void InitializeComponent()
		{
			// 
			// ControlParser.cs
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(292, 273);
			this.Name = "ControlParser";
			this.Tag = "";
			this.Text = "Morpheus Control Parser";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.ControlParser_Closing);
			this.Load += new System.EventHandler(this.ControlParser_Load);

		}
		#region Declaration
		public static bool blnAttachPathExists        = true;

		public bool gbIsSaveComplete                        = false;
		public bool gbIsEssentials                       = false;
		public static bool gbIsCIIntegrated          = false;

		 /// <summary>
		 /// Set by SetFormChangedFlag and cleared by ReSetFormChangedFlag; ConfirmClose prompts
		 /// only while it is true.
		 /// </summary>
		 bool gbIsFormChanged           = false;

		 protected string gstrFormName      = "";
		
		/// <summary>
		/// Full runtime type name set by HandleLoad; it names the INI section for every dimension
		/// key and is the key for grid metrics.
		/// </summary>
		protected string strGetType;
		/// <summary>
		/// Display controller description captured at construction; stored dimensions are applied
		/// only when the stored Resolution equals it.
		/// </summary>
		protected string strCurResolution;
		/// <summary>
		/// Set by ControlParser_Load to the form named mdimain and stays null until such a form
		/// loads.
		/// </summary>
		static object go_App_BaseForm = null;

		static Type typeKSDataGrid = typeof(KSDataGrid);

		//Storing An Instance & Object  of the FrmHelpDeskMain.cs Windows Form at Any given time
		//This is used by dialogs that need to know about it
		static System.Windows.Forms.Form frmHelpDeskMainAsOwner = null;
		static System.Windows.Forms.Form frmDesktopAsMdiParent = null;

		//Available Open Forms
		static System.Windows.Forms.Form[] objFormCollection = new System.Windows.Forms.Form[50];


		/// <summary>
		/// True while a close comes from the window itself; CancelForm and the base SaveForm clear
		/// it so ConfirmClose skips the prompt, and ReSetFormChangedFlag sets it back.
		/// </summary>
		bool bIsXclicked = true;
		/// <summary>
		/// Lower-cased type name without the root namespace; it prefixes the keys for static labels
		/// and images.
		/// </summary>
		string strGetTypeShort;
		IniFile objIni;
		ResourceStringRetriever retriever;
		#endregion Declaration


		/// <summary>
		/// HandleLoad runs inside the base constructor, yet GetType() already returns the derived
		/// form's type, so the keys name the concrete form. The retriever is fixed to English.
		/// </summary>
		public ControlParser()
		{
			retriever = new ResourceStringRetriever("en");

			InitializeComponent();
			HandleLoad();
		}

		/// <summary>
		/// Backed by a static field, so setting it through any one form changes it for all of them.
		/// </summary>
		public System.Windows.Forms.Form DesktopAsMdiParent
		{
			get
			{
				return frmDesktopAsMdiParent;
			}
			set
			{
				frmDesktopAsMdiParent = value;
			}
		}

		/// <summary>
		/// Returns the shared 50-slot array itself, not a copy, so callers fill and clear its slots
		/// directly.
		/// </summary>
		public System.Windows.Forms.Form[] FormsCollection
		{  
			get
			{
				return objFormCollection;
			}
		}
		public static object GetAppBaseFormAsObject
		{
			get
			{
				return go_App_BaseForm;
			}
		}
		public System.Windows.Forms.Form HelpDeskMainAsOwner
		{
			get
			{
				return frmHelpDeskMainAsOwner;
			}
			set
			{
				frmHelpDeskMainAsOwner = value;
			}
		}
		protected bool IsEssentials
		{
			get
			{
				return gbIsEssentials;
			}
		}
		protected bool IsFormChanged
		{
			get
			{
				return gbIsFormChanged;
			}
		}
		/// <summary>
		/// Clears bIsXclicked before closing so that ConfirmClose does not ask to save again.
		/// </summary>
		public virtual void CancelForm()
		{			
			bIsXclicked = false;
			CloseForm();
		}
		public virtual bool CheckOpenWindowListBar(int iWindowHandle)
		{
			return false;
		}
		/// <summary>
		/// Upper-cases the key and asks the retriever for its text; if the lookup throws, the
		/// upper-cased key itself is returned and shown in its place.
		/// </summary>
		public string GetDBLabelText(string ResourceKey)
		{
			string strFinalKey = ResourceKey;
			strFinalKey = strFinalKey.ToUpper();

			try
			{
				strFinalKey = retriever.GetString(strFinalKey);
			}
			catch{}

			return strFinalKey;
		}
		

		/// <summary>
		/// The key is prefixed with the short type name. For example, form
		/// Garrario.HelpDesk.Issues.IssueList with key "NoRows" looks up "ISSUES.ISSUELIST.NOROWS".
		/// </summary>
		public string GetStaticLabelText(string ResourceKey)
		{			
			string strFinalKey;
			strFinalKey = strGetTypeShort + "." + ResourceKey;
			strFinalKey = strFinalKey.ToUpper();

			try
			{
				strFinalKey = retriever.GetString(strFinalKey);
			}
			catch{}

			return strFinalKey;
		}

		public virtual void HandleBaseFormResize()
		{
		}

		public void KSMessageBox(string MessageTag , string Caption)
		{
			KSMessageBox(MessageTag , Caption, MessageBoxButtons.OK);
		}
		/// <summary>
		/// Tags that start with GLOBAL_ (case-sensitive, at position 0) are looked up as they are;
		/// all others get the form's type prefix. An empty or null tag lands in the catch, which
		/// shows a generic error box, logs the error and returns DialogResult.None.
		/// </summary>
		public DialogResult KSMessageBox(string MessageTag , string Caption, MessageBoxButtons Buttons)
		{
			DialogResult retbtn = DialogResult.None;
			string strtMessageTag = "";
			try
			{
				if (MessageTag == "")
				{
					throw (new Exception("Invalid Message Tag." + "Message Tag cannot be empty."));
				}
				if(MessageTag.IndexOf("GLOBAL_") == 0)
				{
					strtMessageTag = GetDBLabelText(MessageTag);
				}
				else
				{
					strtMessageTag = GetStaticLabelText(MessageTag);
				}
				retbtn = MessageBox.Show(strtMessageTag , Caption, Buttons, GetIconForButtons(Buttons));
			}
			catch(Exception e)
			{
				MessageBox.Show("An Error occurred while displaying KSMessageBox",this.Name);
				ErrorLogger.LogError(e.ToString(), this.Name, "KSMessageBox()");
			}
			return retbtn;
		}
		/// <summary>
		/// The GLOBAL_ prefix wins first, then NameSpace, which looks up FullNameSpace + "." + tag
		/// without the type prefix; for example FullNameSpace "Issues" and tag "Saved" look up
		/// ISSUES.SAVED.
		/// </summary>
		public DialogResult KSMessageBox(bool NameSpace, string FullNameSpace, string MessageTag , string Caption, MessageBoxButtons Buttons)
		{
			DialogResult retbtn = DialogResult.None;
			string strtMessageTag = "";
			try
			{
				if (MessageTag == "")
				{
					throw (new Exception("Invalid Message Tag." + "Message Tag cannot be empty."));
				}
				if (MessageTag.IndexOf("GLOBAL_") == 0)
				{
					strtMessageTag = GetDBLabelText(MessageTag);
				}
				else if(NameSpace)
				{
					strtMessageTag = GetDBLabelText(FullNameSpace + "." + MessageTag);
				}
				else
				{
					strtMessageTag = GetStaticLabelText(MessageTag);
				}
				retbtn = MessageBox.Show(strtMessageTag , Caption, Buttons, GetIconForButtons(Buttons));
			}
			catch(Exception e)
			{
				MessageBox.Show("An Error occurred while displaying KSMessageBox",this.Name);
				ErrorLogger.LogError(e.ToString(), this.Name, "KSMessageBox()");
			}
			return retbtn;
		}
		/// <summary>
		/// Defaults to placing the dynamic text in front of the label.
		/// </summary>
		public DialogResult KSMessageBox(string MessageTag , string Caption, string DynamicMessage, MessageBoxButtons Buttons)
		{
			return KSMessageBox(MessageTag , Caption, DynamicMessage, Buttons, true);
		}
		/// <summary>
		/// The label source depends on the form's Name, not on the GLOBAL_ prefix: only a form
		/// still named ControlParser uses GetDBLabelText. Both parts are joined with no separator,
		/// so "3" in front of "rows deleted." gives "3rows deleted.". The lookup runs before the
		/// empty-tag check.
		/// </summary>
		public DialogResult KSMessageBox(string MessageTag , string Caption, string DynamicMessage, MessageBoxButtons Buttons, bool PlaceDynamicValueAtFront)
		{
			string CompleteMessage;

			if(this.Name == "ControlParser")
			{
				if (!PlaceDynamicValueAtFront)
				{
					CompleteMessage = GetDBLabelText(MessageTag) + DynamicMessage;
				}
				else
				{
					CompleteMessage = DynamicMessage + GetDBLabelText(MessageTag);
				}
			}
			else
			{
				if (!PlaceDynamicValueAtFront)
				{
					CompleteMessage = GetStaticLabelText(MessageTag) + DynamicMessage;
				}
				else
				{
					CompleteMessage = DynamicMessage + GetStaticLabelText(MessageTag);
				}
			}
			
			DialogResult retbtn = DialogResult.None;
			try
			{
				if (MessageTag == "")
				{
					throw (new Exception("Invalid Message Tag." + "Message Tag cannot be empty."));
				}
				retbtn = MessageBox.Show(CompleteMessage , Caption, Buttons, GetIconForButtons(Buttons));
			}
			catch(Exception e)
			{
				MessageBox.Show("An Error occurred while displaying KSMessageBox",this.Name);
				ErrorLogger.LogError(e.ToString(), this.Name, "KSMessageBox()");
			}
			return retbtn;
		}
		/// <summary>
		/// Always looks up through GetDBLabelText and joins the two parts with one space, so
		/// "Ticket 42" in front of "is closed." gives "Ticket 42 is closed.".
		/// </summary>
		public DialogResult KSMessageBox(bool NameSpace, string FullNameSpace, string MessageTag , string Caption, string DynamicMessage, MessageBoxButtons Buttons, bool PlaceDynamicValueAtFront)
		{
			string CompleteMessage;
			if (!PlaceDynamicValueAtFront)
			{
				if(NameSpace)
				{
					CompleteMessage = GetDBLabelText(FullNameSpace + "." + MessageTag) + " " + DynamicMessage;
				}
				else
				{
					CompleteMessage = GetDBLabelText(MessageTag) + " " + DynamicMessage;
				}
			}
			else
			{
				if (NameSpace)
				{
					CompleteMessage = DynamicMessage + " " + GetDBLabelText(FullNameSpace + "." + MessageTag);
				}
				else
				{
					CompleteMessage = DynamicMessage + " " + GetDBLabelText(MessageTag);
				}
			}
			DialogResult retbtn = DialogResult.None;
			try
			{
				if (MessageTag == "")
				{
					throw (new Exception("Invalid Message Tag." + "Message Tag cannot be empty."));
				}
				retbtn = MessageBox.Show(CompleteMessage , Caption, Buttons , GetIconForButtons(Buttons));
			}
			catch(Exception e)
			{
				MessageBox.Show("An Error occurred while displaying KSMessageBox",this.Name);
				ErrorLogger.LogError(e.ToString(), this.Name, "KSMessageBox()");
			}
			return retbtn;
		}
		/// <summary>
		/// All keys sit under the section named by the full type name. With no stored Resolution,
		/// the current size is recorded as the baseline OrigFormWidth and OrigFormHeight. With a
		/// different Resolution, the form keeps its designed size. With a matching Resolution, the
		/// stored location and size are applied only if the baseline still equals the current size.
		/// </summary>
		public virtual void RestoreFormDimensions()
		{
			try
			{
				string Key = strGetType;
				string storedResolution = objIni.IniReadValue(Key,"Resolution");

				// Resolution is written only by StoreWindowDimensions, so this branch keeps
				// running until the form has been closed once.
				if (storedResolution == "")
				{
					objIni.IniWriteValue(Key,"OrigFormWidth",this.Width.ToString());
					objIni.IniWriteValue(Key,"OrigFormHeight", this.Height.ToString());
				}
				else if (storedResolution != strCurResolution)
				{
					return;
				}
				else
				{
					int OrigFormWidth = 0;
					int OrigFormHeight = 0;

					if (objIni.IniReadValue(Key,"OrigFormWidth") != "") 
					{
						OrigFormWidth = int.Parse(objIni.IniReadValue(Key,"OrigFormWidth"));
					}
					if (objIni.IniReadValue(Key,"OrigFormHeight") != "") 
					{
						OrigFormHeight = int.Parse(objIni.IniReadValue(Key,"OrigFormHeight"));
					}

					// A changed default size rewrites the baseline and skips the restore. For
					// example, a baseline width of 300 with the form now 320 wide stores 320, so
					// older saved dimensions are not applied to a resized design.
					if (OrigFormWidth != this.Width || OrigFormHeight != this.Height)
					{
						objIni.IniWriteValue(Key,"OrigFormWidth",this.Width.ToString());
						objIni.IniWriteValue(Key,"OrigFormHeight", this.Height.ToString());
						return;
					}

					// A missing value makes int.Parse throw and the catch logs it; if only the
					// size keys are missing, the location has already been moved by then.
					int formLocationX = int.Parse(objIni.IniReadValue(Key,"FormLocationX"));
					int formLocationY = int.Parse(objIni.IniReadValue(Key,"FormLocationY"));
					this.Location = new System.Drawing.Point(formLocationX, formLocationY);

					this.Width = int.Parse(objIni.IniReadValue(Key,"FormWidth"));
					this.Height = int.Parse(objIni.IniReadValue(Key,"FormHeight"));
				}
			}
			catch(Exception e) 
			{						
				ErrorLogger.LogError(e.ToString(), "Control Parser", "RestoreFormDimensions()");
			}
		}
		/// <summary>
		/// Also sets bIsXclicked back to true, so a later window close prompts again once changes
		/// are flagged.
		/// </summary>
		protected void ReSetFormChangedFlag()
		{
			gbIsFormChanged = false;
			bIsXclicked = true;
		}
		protected void SetFormChangedFlag()
		{
			gbIsFormChanged = true;
		}
		/// <summary>
		/// Walks the control tree depth-first and tells each KSDataGrid, or subclass of it, to save
		/// its metrics under the form's key. Each recursive call has its own try, so a failure in
		/// one child subtree is logged and the walk goes on with its siblings.
		/// </summary>
		public void SaveControlDimensions(Control MyControl)
		{
			try
			{
				if(strGetType == null)
				{
					return;//for manually created forms in the controlparser(messagebox only replacement)
				}
				string strGetKeyType = strGetType;				
				//Override Col Width settings for Issue
				if("Garrario.HelpDesk.Query.QueryManager" == strGetType)
				{
					strGetKeyType = "Garrario.HelpDesk.Issues.IssueList";
				}
				
				System.Type controlType;
				KSDataGrid Mygrid  = null;
				foreach(Control tmpControl in MyControl.Controls)
				{
					if (tmpControl != null)
					{
						controlType = tmpControl.GetType();
						if (controlType == typeKSDataGrid || controlType.IsSubclassOf(typeKSDataGrid))
						{
							//Found
							Mygrid = (KSDataGrid)tmpControl;
							Mygrid.SaveControlMetrics(strGetKeyType);
						}
						if (tmpControl.HasChildren && tmpControl.Controls.Count > 0)
						{	
							//Recursive searching
							SaveControlDimensions(tmpControl);
						}
					}
				}
			}
			catch(Exception e)
			{
				ErrorLogger.LogError(e.ToString(), "Control Parser", "SaveControlDimensions()");
			}
		}
		private void CloseForm()
		{
			this.Close();
		}
		/// <summary>
		/// Yes calls SaveForm and lets the close go on only if gbIsSaveComplete is true afterwards;
		/// No goes through CancelForm; Cancel or any other result keeps the form open.
		/// </summary>
		private void ConfirmClose(CancelEventArgs evtArgs)
		{
			if (gbIsFormChanged == true && bIsXclicked == true)
			{
				DialogResult returnResult  = KSMessageBox("GLOBAL_SAVE_ON_WINDOW_CLOSE", this.Text, MessageBoxButtons.YesNoCancel);
				if (returnResult == DialogResult.Yes) 
				{
					this.SaveForm();
					if (gbIsSaveComplete == false) 
					{
						evtArgs.Cancel = true;
						return;
              

					}
					return;
				}
				else if (returnResult == DialogResult.No)        
				{ 
					this.CancelForm();
					return;
				}
				// This must be the cancel condition
				evtArgs.Cancel = true;
  
			}
		}
		/// <summary>
		/// Both OK sets get a warning icon, both Yes/No sets get a question icon, both retry sets
		/// get Asterisk, and any other set gets no icon.
		/// </summary>
		private MessageBoxIcon GetIconForButtons(MessageBoxButtons buttons)
		{
			MessageBoxIcon iconType = MessageBoxIcon.None;
			switch (buttons)
			{
				case MessageBoxButtons.OK:
					iconType = MessageBoxIcon.Warning;
					break;
				case MessageBoxButtons.OKCancel:
					iconType = MessageBoxIcon.Warning;
					break;
				case MessageBoxButtons.YesNo:
					iconType = MessageBoxIcon.Question;
					break;
				case MessageBoxButtons.YesNoCancel:
					iconType = MessageBoxIcon.Question;
					break;
				case MessageBoxButtons.RetryCancel:
					iconType = MessageBoxIcon.Asterisk;
					break;
				case MessageBoxButtons.AbortRetryIgnore:
					iconType = MessageBoxIcon.Asterisk;
					break;
			}
			return iconType;
		}
		/// <summary>
		/// Runs from the constructor, before Load, so the INI handle and keys exist when Load
		/// handlers call RestoreFormDimensions. The prefix is removed from the lower-cased name, so
		/// its casing does not matter; types outside that namespace keep their whole lower-cased
		/// name.
		/// </summary>
		private void HandleLoad()
		{
			objIni = new IniFile("WinSettings.ini");
            
			strGetType = this.GetType().ToString();	
			strCurResolution = Display.GetDisplayControllerInfo();

			gstrFormName = this.GetType().ToString(); //namespace.class.this passes the full signature

			strGetTypeShort = gstrFormName.ToLower().Replace("garrario.helpdesk.",""); //type name without the root namespace
		}

		/// <summary>
		/// Registers a form named mdimain, in any casing, as the shared object returned by
		/// GetAppBaseFormAsObject.
		/// </summary>
		private void ControlParser_Load(object sender, System.EventArgs e)
		{
			if (this.Name.ToLower() == "mdimain")
			{
				go_App_BaseForm = this;
			}
		}
		
		/// <summary>
		/// The base version saves nothing and leaves gbIsSaveComplete unchanged, so an override has
		/// to set it to true for a Yes in ConfirmClose to close the form.
		/// </summary>
		public virtual void SaveForm()
		{
			if (this.Name.ToLower()=="savecanceltest")
			{
				MessageBox.Show("Save in Base is Called");
			}

			bIsXclicked = false;
		}
		/// <summary>
		/// Skips minimized forms so their minimized location and size are not stored; Resolution is
		/// written along with the values, which lets RestoreFormDimensions tell whether they fit
		/// the current display.
		/// </summary>
		public void StoreWindowDimensions()
		{
			try
			{
               
				if(strGetType == null)
				{
					return;//for manually created forms in the controlparser(messagebox only replacement)
				}
				string Key = strGetType;
				if (WindowState == FormWindowState.Minimized)
				{
					return;
				}

				objIni.IniWriteValue(Key,"Resolution", strCurResolution);
				objIni.IniWriteValue(Key,"FormLocationX", Location.X.ToString());
				objIni.IniWriteValue(Key,"FormLocationY", Location.Y.ToString());
				objIni.IniWriteValue(Key,"FormWidth", this.Width.ToString());
				objIni.IniWriteValue(Key,"FormHeight", this.Height.ToString());
			}
			catch(Exception e) 
			{
				ErrorLogger.LogError(e.ToString(), "Control Parser", "StoreWindowDimensions()");
			}
		}
		public virtual void UpdateOpenWindowListBar(string strMode, int iWindowHandle, Form objOpenWindow, string strWindowName)
		{
		}
		/// <summary>
		/// Looks up an object in the Garrario.HelpDesk.Default resources using the same prefixed,
		/// upper-cased key as GetStaticLabelText. If a call throws after the key has been
		/// rewritten, that key string is returned in place of an image, so callers receive either a
		/// resource object or a string.
		/// </summary>
		public object GetImage(string ResourceKey)
		{
			try
			{
				ResourceManager x = new ResourceManager("Garrario.HelpDesk.Default", Assembly.GetExecutingAssembly());
				CultureInfo y = new CultureInfo("en");

				ResourceKey = strGetTypeShort + "." + ResourceKey;
				ResourceKey = ResourceKey.ToUpper();
				return x.GetObject(ResourceKey, y);
			}
			catch(Exception)
			{
				return ResourceKey;
			}
		}


		/// <summary>
		/// Runs on every close attempt, including attempts that the save prompt then cancels, so
		/// the settings can be written more than once for one form.
		/// </summary>
		private void ControlParser_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			StoreWindowDimensions();
			SaveControlDimensions(this);
			ConfirmClose(e);
		}

		

	}
}
