/*
 * Loads the query context whose root table is ASSETS into a docked QueryBuilder when the form
 * loads, asks the builder about unsaved queries when the form closes, and opens an asset popup for
 * each entity the builder asks to view.
 */
using System;
using System.Windows.Forms;

using Garrario.Common.NativeData;
using Garrario.HelpDeskBus.ErrorHandling;
using Garrario.HelpDeskBus.QueryModel;
using Garrario.HelpDeskBus.QueryModel.UI;

namespace Garrario.HelpDesk.CIDiscovery.Query
{
	/// <summary>
	/// The computer queries: the saved queries over the audited workstations (the query model's
	/// context whose root table is ASSETS), public and the user's own, to build, save and run; a
	/// computer in the results opens its asset.
	/// </summary>
	public class WorkstationQueryManager : MdiDialogBoxChildTemplate
	{
		private QueryBuilder queryBuilder;

		public WorkstationQueryManager()
		{
			InitializeComponent();
			this.Load += new EventHandler(WorkstationQueryManager_Load);
		}

		private void InitializeComponent()
		{
			this.queryBuilder = new QueryBuilder();
			this.SuspendLayout();
			this.queryBuilder.Dock = System.Windows.Forms.DockStyle.Fill;
			this.queryBuilder.Name = "queryBuilder";
			this.queryBuilder.TabIndex = 0;
			this.queryBuilder.ViewRequested += new EventHandler<EntityEventArgs>(this.queryBuilder_ViewRequested);
			this.ClientSize = new System.Drawing.Size(800, 560);
			this.Controls.Add(this.queryBuilder);
			this.Name = "WorkstationQueryManager";
			this.Text = "Computer Queries";
			this.FormClosing += new FormClosingEventHandler(this.WorkstationQueryManager_FormClosing);
			this.ResumeLayout(false);
		}

		private void WorkstationQueryManager_Load(object sender, EventArgs e)
		{
			this.Text = GetStaticLabelText("FORM_CAPTION");
			try
			{
				// Takes the first context rooted at ASSETS; if none matches, the builder gets no
				// context.
				foreach (QueryContext context in new QueryRetriever(new DbClient()).RetrieveQueryContexts())
				{
					if (null != context.From && "ASSETS" == context.From.Name)
					{
						queryBuilder.UserID = Security.Login.gintUserID;
						queryBuilder.IsEditable = true;
						queryBuilder.QueryContext = context;
						break;
					}
				}
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "WorkstationQueryManager", "Load");
			}
		}

		private void WorkstationQueryManager_FormClosing(object sender, FormClosingEventArgs e)
		{
			queryBuilder.PromptForPendingSaveActions();
		}

		private void queryBuilder_ViewRequested(object sender, EntityEventArgs e)
		{
			Assets.frmAssetPopup objAssetPopup = new Assets.frmAssetPopup();
			// The popup takes this form's MDI parent, so it opens beside this window rather than
			// inside it; e.ID is used as the asset ID.
			objAssetPopup.MdiParent = this.MdiParent;
			objAssetPopup.AssetID = e.ID;
			objAssetPopup.Show();
		}
	}
}
