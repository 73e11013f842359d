/*
 * A Windows Forms MDI child window, built on MdiFreeFloatChildTemplate, for editing a help desk
 * user: login settings, contact details, group and privilege lists, and skills by category. The
 * constructor first builds the designer controls, then fills a four-row column description used
 * for the skill data, then makes a fresh HashUtil. The form's state is shared through fields: five
 * Hashtables that start empty, the dtSkill table, and the arrTableInfo array with its row count in
 * intTotalFields. Dispose releases the designer's components container before passing control to
 * the base form.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Microsoft.Win32;
using Garrario.Common.NativeData;
using Garrario.Common.DateEngine;
using Garrario.HelpDeskBus.Security;

namespace Garrario.HelpDesk.Security
{
	public partial class Users : Garrario.HelpDesk.MdiFreeFloatChildTemplate
	{
		/// <summary>
		/// The control fields below hold null until InitializeComponent assigns them, so no code
		/// may touch them before that call in the constructor.
		/// </summary>
		private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabUserControl;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;

		private Garrario.HelpDesk.UIControls.KSTextBox txtrichComments;
		private Garrario.HelpDesk.UIControls.KSTextBox txtPassWord;
		private Garrario.HelpDesk.UIControls.KSTextBox txtLoginName;
		private Garrario.HelpDesk.UIControls.KSLabel lblLastPassWordChange;
		private Garrario.HelpDesk.UIControls.KSLabel lblPassWord;
		private Garrario.HelpDesk.UIControls.KSLabel lblLastLogin;
		private Garrario.HelpDesk.UIControls.KSCheckBox chkActiveDirectoryUser;
		private Garrario.HelpDesk.UIControls.KSCheckBox chkWindowLogin;
		private Garrario.HelpDesk.UIControls.KSLabel lblLoginName;
		private Garrario.HelpDesk.UIControls.KSCheckBox chkAccountLocked;
		private Garrario.HelpDesk.UIControls.KSCheckBox chkChangePassWord;
		private Garrario.HelpDesk.UIControls.KSPanel panLogin;
		private Garrario.HelpDesk.UIControls.KSPanel panUserDetails;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
		private Garrario.HelpDesk.UIControls.KSPanel panSkillTreeView;
		private Garrario.HelpDesk.UIControls.KSPanel PanSkillDetail;
		private Garrario.HelpDesk.UIControls.KSTreeView tviewCategories;
		private Garrario.HelpDesk.UIControls.KSLabel lblIssueTypeError;
		private Garrario.HelpDesk.UIControls.KSCheckBox chkWebLogin;
		private Garrario.HelpDesk.UIControls.KSTextBox txtAltNotificationEMail;
		private Garrario.HelpDesk.UIControls.KSLabel lblAltNotificationEMail;
		private Garrario.HelpDesk.UIControls.KSTextBox txtEMail;
		private Garrario.HelpDesk.UIControls.KSTextBox txtFullName;
		private Garrario.HelpDesk.UIControls.KSLabel lblEMail;
		private Garrario.HelpDesk.UIControls.KSLabel lblFullName;
		private Garrario.HelpDesk.UIControls.KSTextBox txtFax;
		private Garrario.HelpDesk.UIControls.KSTextBox txtMobilePhone;
		private Garrario.HelpDesk.UIControls.KSTextBox txtSecondaryPhone;
		private Garrario.HelpDesk.UIControls.KSTextBox txtPrimaryPhone;
		private Garrario.HelpDesk.UIControls.KSLabel lblFax;
		private Garrario.HelpDesk.UIControls.KSLabel lblMobilePhone;
		private Garrario.HelpDesk.UIControls.KSLabel lblSecondaryPhone;
		private Garrario.HelpDesk.UIControls.KSLabel lblPrimaryPhone;
		private Garrario.HelpDesk.UIControls.KSPanel panRightTop;
		private Garrario.HelpDesk.UIControls.KSPanel panLeftTop;
		/// <summary>
		/// This grid is protected rather than private, so classes derived from this form can reach
		/// it directly.
		/// </summary>
		protected Garrario.HelpDesk.UIControls.KSDataGrid grdList;
		private Garrario.HelpDesk.UIControls.KSPanel panGridSkill;
		private Garrario.HelpDesk.UIControls.KSLabel lblIMSystems;
		private Garrario.HelpDesk.UIControls.KSTextBox txtIMAddress;
		private Garrario.HelpDesk.UIControls.KSLabel lblIMAddress;
		private Garrario.HelpDesk.UIControls.KSTextBox txtIMSystem;
		private System.Windows.Forms.ImageList imglstCategories;
		private Garrario.HelpDesk.UIControls.KSLabel lblLogonDate;
		private System.Windows.Forms.Splitter spltrSkill;
		private System.Windows.Forms.ToolTip ttuser;
		private Garrario.HelpDesk.UIControls.KSButton btnResetPassWord;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
		private Garrario.HelpDesk.UIControls.KSPanel panLoginRightDown;
		private Garrario.HelpDesk.UIControls.KSLabel lblLinePriv;
		private Garrario.HelpDesk.UIControls.KSLabel lblRevokedPrivileges;
		private Garrario.HelpDesk.UIControls.KSLabel lblGuranteedPrivileges;
		private Garrario.HelpDesk.UIControls.KSLabel lblAvailablePrivileges;
		private Garrario.HelpDesk.UIControls.KSListBox lstRevokedPrivileges;
		private Garrario.HelpDesk.UIControls.KSListBox lstGuranteedPrivileges;
		private Garrario.HelpDesk.UIControls.KSListBox lstAvailablePrivileges;
		private Garrario.HelpDesk.UIControls.KSPanel panLoginRightUpper;
		private Garrario.HelpDesk.UIControls.KSLabel lblLineGrp;
		private Garrario.HelpDesk.UIControls.KSListBox lstMemberGroup;
		private Garrario.HelpDesk.UIControls.KSLabel lblIsGroupMamber;
		private Garrario.HelpDesk.UIControls.KSListBox lstAvailableGroups;
		private Garrario.HelpDesk.UIControls.KSLabel lblAvailableGroups;
		private Garrario.HelpDesk.UIControls.KSButton btnOK;
		private Garrario.HelpDesk.UIControls.KSButton btnCancel;
		private Garrario.HelpDesk.UIControls.KSButton btnRemoveAllGroups;
		private Garrario.HelpDesk.UIControls.KSButton btnRemoveGroups;
		private Garrario.HelpDesk.UIControls.KSButton btnAddAllGroups;
		private Garrario.HelpDesk.UIControls.KSButton btnAddGroups;
		private Garrario.HelpDesk.UIControls.KSButton btnRemoveAllGuranteedPrivileges;
		private Garrario.HelpDesk.UIControls.KSButton btnRemoveGuranteedPrivileges;
		private Garrario.HelpDesk.UIControls.KSButton btnAddAllGuranteedPrivileges;
		private Garrario.HelpDesk.UIControls.KSButton btnAddGuranteedPrivileges;
		private Garrario.HelpDesk.UIControls.KSButton btnRemoveRevokedPrivileges;
		private Garrario.HelpDesk.UIControls.KSButton btnAddAllRevokedPrivileges;
		private Garrario.HelpDesk.UIControls.KSButton btnAddRevokedPrivileges;
		private Garrario.HelpDesk.UIControls.KSButton btnRemoveAllRevokedPrivileges;
		private Garrario.HelpDesk.UIControls.KSButton btnDeleteListRow;
		private Garrario.HelpDesk.UIControls.KSButton btnModify;
		private Garrario.HelpDesk.UIControls.KSButton btnAddSkill;
		private Garrario.HelpDesk.UIControls.KSComboBox cboProficiency;
		private Garrario.HelpDesk.UIControls.KSTextBoxReadOnly txtCategories;
		private Garrario.HelpDesk.UIControls.KSLabel lblSelectedCategory;
		private Garrario.HelpDesk.UIControls.KSLabel lblProficiency;
		private Garrario.HelpDesk.UIControls.KSPanel panAddSkill;
		private Garrario.HelpDesk.UIControls.KSCheckBox chkBridgeWebLiteLogin;
		private Garrario.HelpDesk.UIControls.KSCheckBox chkInActive;
		/// <summary>
		/// This container is what Dispose releases; it stays null if no component was added to it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private Garrario.HelpDesk.UIControls.KSTextBox txtWeight;
		private Garrario.HelpDesk.UIControls.KSLabel ksLabel1;
		private DbClient objDbClient;
		private Garrario.HelpDesk.UIControls.KSCheckBox chkHourly;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
		private Garrario.HelpDesk.UIControls.KSCheckBox chkDisableSingleSignon;
		private bool blnCPS = false;
		/// <summary>
		/// The field initializer runs before the constructor body, and the constructor then
		/// replaces this instance with another new HashUtil.
		/// </summary>
		private Garrario.HelpDeskBus.Security.HashUtil objHashUtil =new Garrario.HelpDeskBus.Security.HashUtil();


		/// <summary>
		/// These five tables are created here, so they are never null and can be filled without a
		/// null check; they hold nothing until code adds entries.
		/// </summary>
		private Hashtable htUserGroup = new Hashtable();
		private Hashtable htUserPrivileges = new Hashtable();
		private Hashtable htMemebrGroup = new Hashtable();
		private Hashtable htGurantPrivileges = new Hashtable();
		private Hashtable htRevokePrivileges = new Hashtable();

		private int intUserID;
		/// <summary>
		/// The table starts with no columns and no rows.
		/// </summary>
		private DataTable dtSkill = new DataTable();
		/// <summary>
		/// This is set by SetTableInfobyArray to the number of rows in arrTableInfo, which is 4.
		/// </summary>
		private int intTotalFields;
		private string SkillName;
		/// <summary>
		/// Each of the 4 rows has 3 text entries: a column name, a number stored as text, and a
		/// .NET type name.
		/// </summary>
		private string[,] arrTableInfo = new string[4,3];
		private int intUserWindowID;
		private int intUserListWindowID;
		private DateParser objDateEngine = new DateParser();
		private int nEveryoneGroupRowNumber;
		/// <summary>
		/// The order of calls matters: controls first, then the column description, so
		/// intTotalFields is already 4 when construction ends.
		/// </summary>
		public Users()
		{
			InitializeComponent();
			SetTableInfobyArray();
			objHashUtil= new Garrario.HelpDeskBus.Security.HashUtil();
		}

		/// <summary>
		/// This fills arrTableInfo row by row and then derives intTotalFields from it, so adding a
		/// row means enlarging the array declaration too.
		/// </summary>
		private void SetTableInfobyArray()
		{
			// Row 0 describes SK_CATEGORY_ID, with "0" as its number and Int32 as its type.
			arrTableInfo[0,0] = "SK_CATEGORY_ID";
			arrTableInfo[0,1] = "0";
			arrTableInfo[0,2] = "System.Int32";
			// Rows 1 and 3 both carry "150" and a String type, while rows 0 and 2 carry "0" and
			// Int32.
			arrTableInfo[1,0] = "ICG_CATEGORY_NAME";
			arrTableInfo[1,1] = "150";
			arrTableInfo[1,2] = "System.String";
			arrTableInfo[2,0] = "SK_USER_ID"; 
			arrTableInfo[2,1] = "0";
			arrTableInfo[2,2] = "System.Int32";
			arrTableInfo[3,0] = "SK_SKILL_LEVEL"; 
			arrTableInfo[3,1] = "150";
			arrTableInfo[3,2] = "System.String";			
			// GetUpperBound(0) gives the last index of the first dimension; for a [4,3] array that
			// is 3, so adding 1 gives a count of 4.
			intTotalFields =  arrTableInfo.GetUpperBound(0)+1;
		}
 		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// disposing is true when Dispose is called directly and false when called from a
			// finalizer, so managed components are released only in the first case.
			if( disposing )
			{
				// The null check covers a form whose designer created no components container.
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base call runs whether disposing is true or false, so the base form always gets
			// to release its own resources.
			base.Dispose( disposing );
		}
	}
}
