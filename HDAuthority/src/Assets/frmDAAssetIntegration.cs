using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDeskBus.Assets;

namespace Garrario.HelpDesk.Assets
{
	/// <summary>
	/// The Desktop Authority integration (Setup, Asset Management): the DA reporting database
	/// (server, database, login) the DA sync service reads computers from, whether it syncs on a
	/// schedule and on which machine, and whether it sets the assets' customers. Test tries the
	/// database through the linked server; Synchronize runs a sync now. The settings are the
	/// service's system parameters (DA_service_*).
	/// </summary>
	public class frmDAAssetIntegration : RecordEditor
	{
		private static readonly string[] arrParms = { "DA_service_source_svr", "DA_service_source_db", "DA_service_source_usr", "DA_service_source_pwd", "DA_service_machine", "DA_service_schedule_period", "DA_service_schedule_interval", "DA_service_schedule_details", "DA_service_schedule_startdate" };
		private KSButton btnTest;
		private KSButton btnSynchronize;

		public frmDAAssetIntegration() : base("", SettingsRow())
		{
			this.Name = "frmDAAssetIntegration";
			foreach (string strParm in arrParms)
				AddText(strParm, 255);
			((TextBox)FieldControl("DA_service_source_pwd")).PasswordChar = '*';
			AddCheck("DA_service_schedule");
			AddCheck("DA_service_sync_customer");
			btnTest = NewButton("btnTest", 8);
			btnSynchronize = NewButton("btnSynchronize", 92);
			btnTest.Click += new EventHandler(this.btnTest_Click);
			btnSynchronize.Click += new EventHandler(this.btnSynchronize_Click);
			Save = SaveSettings;
			Load += delegate
			{
				this.Text = GetStaticLabelText("FORM_CAPTION");
				btnTest.Text = GetStaticLabelText("TEST");
				btnSynchronize.Text = GetStaticLabelText("SYNCHRONIZE");
			};
		}

		private KSButton NewButton(string strName, int intLeft)
		{
			KSButton btnNew = new KSButton();
			btnNew.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			btnNew.Location = new Point(intLeft, this.ClientSize.Height - 32);
			btnNew.Name = strName;
			btnNew.Size = new Size(80, 24);
			this.Controls.Add(btnNew);
			return btnNew;
		}

		/// <summary>
		/// The stored settings; the flags are stored as "true" and "false".
		/// </summary>
		private static DataRow SettingsRow()
		{
			SysParms objSysParms = new SysParms();
			DataTable dtSettings = new DataTable();
			foreach (string strParm in arrParms)
				dtSettings.Columns.Add(strParm, typeof(string));
			dtSettings.Columns.Add("DA_service_schedule", typeof(int));
			dtSettings.Columns.Add("DA_service_sync_customer", typeof(int));
			DataRow drSettings = dtSettings.NewRow();
			foreach (string strParm in arrParms)
				drSettings[strParm] = objSysParms.GetSystemParm(strParm);
			drSettings["DA_service_schedule"] = objSysParms.GetSystemParm("DA_service_schedule") == "true" ? 1 : 0;
			drSettings["DA_service_sync_customer"] = objSysParms.GetSystemParm("DA_service_sync_customer") == "true" ? 1 : 0;
			dtSettings.Rows.Add(drSettings);
			return drSettings;
		}

		private string SaveSettings(DataRow drSettings)
		{
			SysParms objSysParms = new SysParms();
			foreach (string strParm in arrParms)
				objSysParms.SaveSystemParm(strParm, 1, drSettings[strParm].ToString());
			objSysParms.SaveSystemParm("DA_service_schedule", 1, Convert.ToInt32(drSettings["DA_service_schedule"]) != 0 ? "true" : "false");
			objSysParms.SaveSystemParm("DA_service_sync_customer", 1, Convert.ToInt32(drSettings["DA_service_sync_customer"]) != 0 ? "true" : "false");
			// The service's busy flag: kept while a sync runs, otherwise stored as "false".
			objSysParms.SaveSystemParm("DA_service_busy", 1, objSysParms.GetSystemParm("DA_service_busy") == "true" ? "true" : "false");
			return null;
		}

		/// <summary>
		/// Links the DA database as the settings name it (as the service does) and reads from it.
		/// </summary>
		private DAAssetsSync LinkDADatabase()
		{
			DAAssetsSync objSync = new DAAssetsSync(new DASyncLogFile(DASyncLogFile.SyncType.Manual));
			string strServer = FieldControl("DA_service_source_svr").Text.Trim();
			string strDatabase = FieldControl("DA_service_source_db").Text.Trim();
			string strUser = FieldControl("DA_service_source_usr").Text.Trim();
			string strPassword = FieldControl("DA_service_source_pwd").Text;
			objSync.DADatabase = strDatabase;
			objSync.ClearExistingLinkedServer();
			objSync.AddLinkedDADatabase(strServer, strDatabase);
			if (strUser != "" || strPassword != "")
				objSync.AddLinkedLogin(strServer, strDatabase, strUser, strPassword);
			objSync.TestDAConnection();
			return objSync;
		}

		private void btnTest_Click(object sender, EventArgs e)
		{
			try
			{
				LinkDADatabase();
				KSMessageBox("MSG_DA_CONNECTION_OK", this.Text);
			}
			catch (Exception ex)
			{
				Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogError(ex.ToString(), "frmDAAssetIntegration", "btnTest_Click");
				KSMessageBox("MSG_DA_CONNECTION_FAILED", this.Text);
			}
		}

		private void btnSynchronize_Click(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				LinkDADatabase().SyncAssets();
				KSMessageBox("MSG_DA_SYNC_DONE", this.Text);
			}
			catch (Exception ex)
			{
				Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "frmDAAssetIntegration", "btnSynchronize_Click");
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}
	}
}
