/*
 * Lets the user browse, add, edit and delete dashboard widget categories and their graph or gauge
 * widgets, shown in a three-level tree: two access-level roots (Public, then Private), categories
 * under them, and widgets under each category. Selecting a node sets the enabled buttons and
 * records the selected category or widget ID, type and tree level in fields. The handlers open the
 * category or widget definition dialogs with those values. Each handler then rebuilds the whole
 * tree from the database and reselects the node it worked on, using the parent index and node keys
 * it saved before the rebuild.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Garrario.HelpDeskBus.ErrorHandling;

namespace Garrario.HelpDesk.DashBoard
{
	/// <summary>
	/// Description :  Widget Collection for selected topic.
	/// </summary>
	public class WidgetCollection : DashboardBaseForm
	{
		#region Local Variables Section

		/// <summary>
		/// Login user ID, read once when the form is created; used to load the Private branch and
		/// passed to the category dialog.
		/// </summary>
		long lngUserID = Garrario.HelpDesk.BusCommon.HelpDeskGlobal.LoginUserID;
		/// <summary>
		/// Passed to GetCategorybyUserID in place of the login user ID when the Public branch is
		/// loaded.
		/// </summary>
		long lngDefaultUserID = -999;
		/// <summary>
		/// Set from a selected category node's key; reset to 0 when a root node is selected, so Add
		/// Category opens the dialog with 0.
		/// </summary>
		long lngCategoryID = 0;
		/// <summary>
		/// Level of the last node handled by AfterSelect (0 root, 1 category, 2 widget);
		/// DoubleClick uses it to pick which edit to run.
		/// </summary>
		int intTreeLevel = 0;
		/// <summary>
		/// Widget type and ID parsed from the "ID|type" key of the last selected widget node.
		/// </summary>
		int intWidgetType = 0;
		long lngWidgetID = 0;
		/// <summary>
		/// Set to false before every tree rebuild and back to true by LoadNodesbyUserID, so
		/// AfterSelect ignores selections while the nodes are being replaced.
		/// </summary>
		bool bIsHasNode = false;
		/// <summary>
		/// Root index (0 Public, 1 Private) saved before a rebuild so the right branch can be
		/// reselected afterwards.
		/// </summary>
		int intActiveParentNodeIndex = 0;
		/// <summary>
		/// variable to store cetegory node key 
		/// </summary>
		string strActiveCategoryNodeKey;
		/// <summary>
		/// Key of the widget being edited, used by EditWidget to find the same widget after the
		/// rebuild.
		/// </summary>
		string strActiveWidgetNodeKey;
		/// <summary>
		/// Nonzero when the form is opened from the dashboard designer; in that mode category
		/// edit/delete and all widget controls on a widget node stay disabled, and adding a widget
		/// can close the form.
		/// </summary>
		public int FromDashboardDesigner = 0;
		/// <summary>
		/// Static, so the value is shared by every instance; btnAddWidget_Click reads it and resets
		/// it to false.
		/// </summary>
		public static bool bIsWidgetAdded = false;
		private IContainer components;
		private Garrario.HelpDesk.UIControls.KSGroupBox grpWidgets;
		private Garrario.HelpDesk.UIControls.KSGroupBox grpWidgetType;
		private Garrario.HelpDesk.UIControls.KSRadioButton rdoQuery;
		private Garrario.HelpDesk.UIControls.KSRadioButton rdoGraph;
		private Garrario.HelpDesk.UIControls.KSButton btnAddWidget;
		private Garrario.HelpDesk.UIControls.KSButton btnCloseWidget;
		private Garrario.HelpDesk.UIControls.KSButton btnEditWidget;
		private Garrario.HelpDesk.UIControls.KSButton btnDeleteWidget;
		private Garrario.HelpDesk.UIControls.KSTreeView tvwWidgets;
		private Garrario.HelpDesk.UIControls.KSGroupBox grpCategory;
		private Garrario.HelpDesk.UIControls.KSButton btnAddCategory;
		private Garrario.HelpDesk.UIControls.KSButton btnDeleteCategory;
		private Garrario.HelpDesk.UIControls.KSButton btnEditCategory;
		private Garrario.HelpDesk.UIControls.KSGroupBox grpManipulateWidget;
		#endregion

		#region Designer Code Section

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// Standard designer disposal of the component container before the base form releases
			// its own resources.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			this.grpWidgets = new Garrario.HelpDesk.UIControls.KSGroupBox();
			this.grpManipulateWidget = new Garrario.HelpDesk.UIControls.KSGroupBox();
			this.grpWidgetType = new Garrario.HelpDesk.UIControls.KSGroupBox();
			this.btnAddWidget = new Garrario.HelpDesk.UIControls.KSButton();
			this.rdoQuery = new Garrario.HelpDesk.UIControls.KSRadioButton();
			this.rdoGraph = new Garrario.HelpDesk.UIControls.KSRadioButton();
			this.btnEditWidget = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnDeleteWidget = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnCloseWidget = new Garrario.HelpDesk.UIControls.KSButton();
			this.grpCategory = new Garrario.HelpDesk.UIControls.KSGroupBox();
			this.btnDeleteCategory = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnEditCategory = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnAddCategory = new Garrario.HelpDesk.UIControls.KSButton();
			this.tvwWidgets = new Garrario.HelpDesk.UIControls.KSTreeView();
			this.grpWidgets.SuspendLayout();
			this.grpManipulateWidget.SuspendLayout();
			this.grpWidgetType.SuspendLayout();
			this.grpCategory.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tvwWidgets)).BeginInit();
			this.SuspendLayout();
			// 
			// grpWidgets
			// 
			this.grpWidgets.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.grpWidgets.Controls.Add(this.grpManipulateWidget);
			this.grpWidgets.Controls.Add(this.btnCloseWidget);
			this.grpWidgets.Controls.Add(this.grpCategory);
			this.grpWidgets.Controls.Add(this.tvwWidgets);
			this.grpWidgets.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.grpWidgets.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
			this.grpWidgets.Location = new System.Drawing.Point(9, 12);
			this.grpWidgets.Name = "grpWidgets";
			this.grpWidgets.Size = new System.Drawing.Size(414, 425);
			this.grpWidgets.TabIndex = 0;
			this.grpWidgets.TabStop = false;
			this.grpWidgets.Text = "Widgets";
			// 
			// grpManipulateWidget
			// 
			this.grpManipulateWidget.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.grpManipulateWidget.Controls.Add(this.grpWidgetType);
			this.grpManipulateWidget.Controls.Add(this.btnEditWidget);
			this.grpManipulateWidget.Controls.Add(this.btnDeleteWidget);
			this.grpManipulateWidget.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.grpManipulateWidget.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
			this.grpManipulateWidget.Location = new System.Drawing.Point(292, 126);
			this.grpManipulateWidget.Name = "grpManipulateWidget";
			this.grpManipulateWidget.Size = new System.Drawing.Size(113, 189);
			this.grpManipulateWidget.TabIndex = 2;
			this.grpManipulateWidget.TabStop = false;
			this.grpManipulateWidget.Text = "Widget";
			// 
			// grpWidgetType
			// 
			this.grpWidgetType.Controls.Add(this.btnAddWidget);
			this.grpWidgetType.Controls.Add(this.rdoQuery);
			this.grpWidgetType.Controls.Add(this.rdoGraph);
			this.grpWidgetType.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.grpWidgetType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
			this.grpWidgetType.Location = new System.Drawing.Point(9, 19);
			this.grpWidgetType.Name = "grpWidgetType";
			this.grpWidgetType.Size = new System.Drawing.Size(95, 103);
			this.grpWidgetType.TabIndex = 0;
			this.grpWidgetType.TabStop = false;
			this.grpWidgetType.Text = "Type";
			// 
			// btnAddWidget
			// 
			appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
			appearance1.ForeColor = System.Drawing.Color.Black;
			this.btnAddWidget.Appearance = appearance1;
			this.btnAddWidget.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
			this.btnAddWidget.Enabled = false;
			this.btnAddWidget.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			appearance2.BackColor = System.Drawing.Color.White;
			appearance2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			this.btnAddWidget.HotTrackAppearance = appearance2;
			this.btnAddWidget.Location = new System.Drawing.Point(10, 67);
			this.btnAddWidget.Name = "btnAddWidget";
			appearance3.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance3.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			appearance3.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			this.btnAddWidget.PressedAppearance = appearance3;
			this.btnAddWidget.ShowOutline = false;
			this.btnAddWidget.Size = new System.Drawing.Size(75, 23);
			this.btnAddWidget.TabIndex = 2;
			this.btnAddWidget.Text = "Add";
			this.btnAddWidget.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnAddWidget.Click += new System.EventHandler(this.btnAddWidget_Click);
			// 
			// rdoQuery
			// 
			this.rdoQuery.AutoSize = true;
			this.rdoQuery.BackColor = System.Drawing.Color.Transparent;
			this.rdoQuery.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rdoQuery.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
			this.rdoQuery.Location = new System.Drawing.Point(12, 43);
			this.rdoQuery.Name = "rdoQuery";
			this.rdoQuery.Size = new System.Drawing.Size(58, 18);
			this.rdoQuery.TabIndex = 1;
			this.rdoQuery.Text = "Query";
			this.rdoQuery.UseVisualStyleBackColor = true;
			// 
			// rdoGraph
			// 
			this.rdoGraph.AutoSize = true;
			this.rdoGraph.BackColor = System.Drawing.Color.Transparent;
			this.rdoGraph.Checked = true;
			this.rdoGraph.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rdoGraph.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
			this.rdoGraph.Location = new System.Drawing.Point(12, 19);
			this.rdoGraph.Name = "rdoGraph";
			this.rdoGraph.Size = new System.Drawing.Size(58, 18);
			this.rdoGraph.TabIndex = 0;
			this.rdoGraph.TabStop = true;
			this.rdoGraph.Text = "Graph";
			this.rdoGraph.UseVisualStyleBackColor = true;
			// 
			// btnEditWidget
			// 
			appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
			appearance4.ForeColor = System.Drawing.Color.Black;
			this.btnEditWidget.Appearance = appearance4;
			this.btnEditWidget.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
			this.btnEditWidget.Enabled = false;
			this.btnEditWidget.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			appearance5.BackColor = System.Drawing.Color.White;
			appearance5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			this.btnEditWidget.HotTrackAppearance = appearance5;
			this.btnEditWidget.Location = new System.Drawing.Point(21, 128);
			this.btnEditWidget.Name = "btnEditWidget";
			appearance6.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			this.btnEditWidget.PressedAppearance = appearance6;
			this.btnEditWidget.ShowOutline = false;
			this.btnEditWidget.Size = new System.Drawing.Size(75, 23);
			this.btnEditWidget.TabIndex = 1;
			this.btnEditWidget.Text = "Edit";
			this.btnEditWidget.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnEditWidget.Click += new System.EventHandler(this.btnEditWidget_Click);
			// 
			// btnDeleteWidget
			// 
			appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
			appearance7.ForeColor = System.Drawing.Color.Black;
			this.btnDeleteWidget.Appearance = appearance7;
			this.btnDeleteWidget.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
			this.btnDeleteWidget.Enabled = false;
			this.btnDeleteWidget.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			appearance8.BackColor = System.Drawing.Color.White;
			appearance8.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			this.btnDeleteWidget.HotTrackAppearance = appearance8;
			this.btnDeleteWidget.Location = new System.Drawing.Point(21, 157);
			this.btnDeleteWidget.Name = "btnDeleteWidget";
			appearance9.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			this.btnDeleteWidget.PressedAppearance = appearance9;
			this.btnDeleteWidget.ShowOutline = false;
			this.btnDeleteWidget.Size = new System.Drawing.Size(75, 23);
			this.btnDeleteWidget.TabIndex = 2;
			this.btnDeleteWidget.Text = "Delete";
			this.btnDeleteWidget.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnDeleteWidget.Click += new System.EventHandler(this.btnDeleteWidget_Click);
			// 
			// btnCloseWidget
			// 
			this.btnCloseWidget.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
			appearance10.ForeColor = System.Drawing.Color.Black;
			this.btnCloseWidget.Appearance = appearance10;
			this.btnCloseWidget.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
			this.btnCloseWidget.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			appearance11.BackColor = System.Drawing.Color.White;
			appearance11.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			this.btnCloseWidget.HotTrackAppearance = appearance11;
			this.btnCloseWidget.Location = new System.Drawing.Point(313, 392);
			this.btnCloseWidget.Name = "btnCloseWidget";
			appearance12.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance12.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			this.btnCloseWidget.PressedAppearance = appearance12;
			this.btnCloseWidget.ShowOutline = false;
			this.btnCloseWidget.Size = new System.Drawing.Size(75, 23);
			this.btnCloseWidget.TabIndex = 3;
			this.btnCloseWidget.Text = "Close";
			this.btnCloseWidget.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnCloseWidget.Click += new System.EventHandler(this.btnCloseWidget_Click);
			// 
			// grpCategory
			// 
			this.grpCategory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.grpCategory.Controls.Add(this.btnDeleteCategory);
			this.grpCategory.Controls.Add(this.btnEditCategory);
			this.grpCategory.Controls.Add(this.btnAddCategory);
			this.grpCategory.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.grpCategory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
			this.grpCategory.Location = new System.Drawing.Point(292, 14);
			this.grpCategory.Name = "grpCategory";
			this.grpCategory.Size = new System.Drawing.Size(113, 110);
			this.grpCategory.TabIndex = 1;
			this.grpCategory.TabStop = false;
			this.grpCategory.Text = "Category";
			// 
			// btnDeleteCategory
			// 
			appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
			appearance13.ForeColor = System.Drawing.Color.Black;
			this.btnDeleteCategory.Appearance = appearance13;
			this.btnDeleteCategory.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
			this.btnDeleteCategory.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			appearance14.BackColor = System.Drawing.Color.White;
			appearance14.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			appearance14.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			this.btnDeleteCategory.HotTrackAppearance = appearance14;
			this.btnDeleteCategory.Location = new System.Drawing.Point(21, 77);
			this.btnDeleteCategory.Name = "btnDeleteCategory";
			appearance15.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance15.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			appearance15.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			this.btnDeleteCategory.PressedAppearance = appearance15;
			this.btnDeleteCategory.ShowOutline = false;
			this.btnDeleteCategory.Size = new System.Drawing.Size(75, 23);
			this.btnDeleteCategory.TabIndex = 2;
			this.btnDeleteCategory.Text = "Delete";
			this.btnDeleteCategory.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnDeleteCategory.Click += new System.EventHandler(this.btnDeleteCategory_Click);
			// 
			// btnEditCategory
			// 
			appearance16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
			appearance16.ForeColor = System.Drawing.Color.Black;
			this.btnEditCategory.Appearance = appearance16;
			this.btnEditCategory.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
			this.btnEditCategory.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			appearance17.BackColor = System.Drawing.Color.White;
			appearance17.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			appearance17.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			this.btnEditCategory.HotTrackAppearance = appearance17;
			this.btnEditCategory.Location = new System.Drawing.Point(21, 48);
			this.btnEditCategory.Name = "btnEditCategory";
			appearance18.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance18.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			appearance18.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			this.btnEditCategory.PressedAppearance = appearance18;
			this.btnEditCategory.ShowOutline = false;
			this.btnEditCategory.Size = new System.Drawing.Size(75, 23);
			this.btnEditCategory.TabIndex = 1;
			this.btnEditCategory.Text = "Edit";
			this.btnEditCategory.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnEditCategory.Click += new System.EventHandler(this.btnEditCategory_Click);
			// 
			// btnAddCategory
			// 
			appearance19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
			appearance19.ForeColor = System.Drawing.Color.Black;
			this.btnAddCategory.Appearance = appearance19;
			this.btnAddCategory.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
			this.btnAddCategory.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			appearance20.BackColor = System.Drawing.Color.White;
			appearance20.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			appearance20.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			this.btnAddCategory.HotTrackAppearance = appearance20;
			this.btnAddCategory.Location = new System.Drawing.Point(21, 19);
			this.btnAddCategory.Name = "btnAddCategory";
			appearance21.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance21.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			this.btnAddCategory.PressedAppearance = appearance21;
			this.btnAddCategory.ShowOutline = false;
			this.btnAddCategory.Size = new System.Drawing.Size(75, 23);
			this.btnAddCategory.TabIndex = 0;
			this.btnAddCategory.Text = "Add";
			this.btnAddCategory.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnAddCategory.Click += new System.EventHandler(this.btnAddCategory_Click);
			// 
			// tvwWidgets
			// 
			this.tvwWidgets.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.tvwWidgets.Location = new System.Drawing.Point(9, 19);
			this.tvwWidgets.Name = "tvwWidgets";
			this.tvwWidgets.Size = new System.Drawing.Size(274, 396);
			this.tvwWidgets.TabIndex = 0;
			this.tvwWidgets.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.tvwWidgets_AfterSelect);
			this.tvwWidgets.DoubleClick += new System.EventHandler(this.tvwWidgets_DoubleClick);
			// 
			// WidgetCollection
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(433, 443);
			this.Controls.Add(this.grpWidgets);
			this.KeyPreview = true;
			this.MinimumSize = new System.Drawing.Size(441, 477);
			this.Name = "WidgetCollection";
			this.Text = "Widget  Collection";
			this.Load += new System.EventHandler(this.WidgetCollection_Load);
			this.grpWidgets.ResumeLayout(false);
			this.grpManipulateWidget.ResumeLayout(false);
			this.grpWidgetType.ResumeLayout(false);
			this.grpWidgetType.PerformLayout();
			this.grpCategory.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tvwWidgets)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		#region Constructor

		/// <summary>
		/// Constructor of this class
		/// </summary>
		public WidgetCollection()
		{
			try
			{
				InitializeComponent();
				// Must follow InitializeComponent because it registers named appearances on
				// tvwWidgets, which LoadNodesbyUserID looks up by name when it builds the widget
				// nodes.
				SetNodeApperance();

			}
			catch (Exception ex)
			{
				// Errors are logged and shown in a message box instead of being thrown, as in
				// every handler of this form.
				ErrorLogger.LogErrorWithMsgBox(ex.Message, "WidgetCollection", "WidgetCollection");
				return;
			}
		}
		#endregion

		#region Cancel Button Code Section

		/// <summary>
		/// Cancel Button Code Section
		/// </summary>
		private void btnCloseWidget_Click(object sender, EventArgs e)
		{
			try
			{
				// Closes the form through the base-class cancel path.
				this.CancelForm();
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.Message, "WidgetCollection", "btnCloseWidget_Click");
				return;
			}
		}
		#endregion
		#region Edit Button Code Section

        /// <summary>
        /// Edit button section
        /// </summary>
		private void btnEditWidget_Click(object sender, EventArgs e)
		{
			EditWidget();
		}
		#endregion

		#region Add Button Code Section

		/// <summary>
		/// Add Button COde Section
		/// </summary>
		private void btnAddWidget_Click(object sender, EventArgs e)
		{
			try
			{

				// Add Widget is only enabled on a category node, so Parent is the root; the root
				// index and category key are saved here because ReloadWidgets discards every node
				// object.
				intActiveParentNodeIndex = tvwWidgets.ActiveNode.Parent.Index;
				strActiveCategoryNodeKey = tvwWidgets.ActiveNode.Key.ToString();
				if (rdoGraph.Checked)
				{
					// The category ID goes with mode "C"; EditWidget passes a widget ID with mode
					// "W" to the same dialogs. The Query radio button leads to the gauge dialog.
					DefineGraphWidget objDefineGraphWidget = new DefineGraphWidget(lngCategoryID, "C");
					objDefineGraphWidget.ShowDialog();
				}
				else
				{
					DefineGaugeWidget objDefineGaugeWidget = new DefineGaugeWidget(lngCategoryID, "C");
					objDefineGaugeWidget.ShowDialog();
				}
				// When a widget was added and the form came from the dashboard designer, the flag
				// is cleared and the form cancelled; the reload below still runs afterwards.
				if (bIsWidgetAdded && FromDashboardDesigner != 0)
				{
					bIsWidgetAdded = false;
					this.CancelForm();
				}
				ReloadWidgets();
				// Reselects the category by root index and key, for example root 1 and key "C42",
				// so the user stays on the category that just got the widget.
				tvwWidgets.Nodes[intActiveParentNodeIndex].Nodes[strActiveCategoryNodeKey].Selected = true;
				tvwWidgets.ActiveNode = tvwWidgets.Nodes[intActiveParentNodeIndex].Nodes[strActiveCategoryNodeKey];
				tvwWidgets.Focus();

			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.Message, "WidgetCollection", "btnAddWidget_Click");
				return;
			}
		}
		#endregion

		#region Delete Category Button Section

		
        /// <summary>
        /// Deleate category button section
        /// </summary>
		private void btnDeleteCategory_Click(object sender, EventArgs e)
		{
			try
			{
				// Delete Category is enabled only on a category node, so Parent is the root that
				// gets reselected after deletion.
				intActiveParentNodeIndex = tvwWidgets.ActiveNode.Parent.Index;
				Garrario.HelpDeskBus.Dashboard.Category objCategory = new Garrario.HelpDeskBus.Dashboard.Category();
				DialogResult DeleteResult;
				// The confirmation text depends on whether the category still holds widgets; both
				// prompts use OK/Cancel.
				bool flag=objCategory.CheckCategoryHasWidgetsByCategoryID(lngCategoryID);
				if (flag == true)
				{
					DeleteResult = KSMessageBox("MSG_ALERT_CATEGORY", "MSG_ALERT", MessageBoxButtons.OKCancel);
				}
				else
				{
					DeleteResult = KSMessageBox("MSG_ALERT_CATEGORYHASNOWIDGETS", "MSG_ALERT", MessageBoxButtons.OKCancel);
				}
				if (DeleteResult == DialogResult.OK)
				{
					// The tree is rebuilt only when DeleteCategory returns 1; any other return
					// leaves the tree as it is, with no message.
					if (objCategory.DeleteCategory(lngCategoryID) == 1)
					{
						bIsHasNode = false;
						tvwWidgets.Nodes.Clear();
						LoadTreeViewNodes();
						tvwWidgets.Nodes[intActiveParentNodeIndex].Selected = true;
						tvwWidgets.ActiveNode = tvwWidgets.Nodes[intActiveParentNodeIndex];
						tvwWidgets.Focus();
						
					}
				}
				else
				{
					tvwWidgets.Focus();
				}
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.Message, "WidgetCollection", "btnDeleteCategory_Click");
				return;
			}
		}
		#endregion
		#region Delete  Widget Button Code Section

        /// <summary>
        /// Deleate widget button section
        /// </summary>
		private void btnDeleteWidget_Click(object sender, EventArgs e)
		{
			try
			{
				// The active node is a widget, so Parent is its category and Parent.Parent is the
				// root; both are saved for reselection after the rebuild.
				intActiveParentNodeIndex = tvwWidgets.ActiveNode.Parent.Parent.Index;
				strActiveCategoryNodeKey = tvwWidgets.ActiveNode.Parent.Key.ToString();
				Garrario.HelpDeskBus.Dashboard.Widgets objWidgets = new Garrario.HelpDeskBus.Dashboard.Widgets();
				long retvalue = 0;
				DialogResult DeleteResult;
				int usecount = 0;
				string strMessage = "";

				// Picks the confirmation text by widget type; for a type that is neither Graph nor
				// Gauge it stays empty.
				if (intWidgetType == (int)Garrario.HelpDesk.BusCommon.DashboardConstants.WidgetType.Graph)
				{
					strMessage = "MSG_ALERT_GRAPH";
				}
				else if (intWidgetType == (int)Garrario.HelpDesk.BusCommon.DashboardConstants.WidgetType.Gauge)
				{
					strMessage = "MSG_ALERT_GAUGE";
				}
				// Counts the dashboard layouts that use this widget; a nonzero count changes the
				// prompt to one that names the count.
				usecount = objWidgets.CheckWidgetUseInDashboardLayouts(lngWidgetID);

				if (usecount > 0)
				{
					// The count is placed between two spaces and followed by a second label, for
					// example 3 gives " 3 " plus that label's text.
					DeleteResult = KSMessageBox("MSG_ALERT_DELETE_LAYOUT", "MSG_ALERT", " " + usecount.ToString() + " " + GetStaticLabelText("MSG_ALERT_DELETE_LAYOUT1"), MessageBoxButtons.OKCancel, false);
				}
				else
				{
					DeleteResult = KSMessageBox(strMessage, "MSG_ALERT", MessageBoxButtons.OKCancel);
				}


				if (DeleteResult == DialogResult.OK)
				{
					// The widget ID is set on the business object before the delete call; a return
					// of 1 counts as success and triggers the reload and reselection of the parent
					// category.
					objWidgets.WidgetID = lngWidgetID;
					retvalue = objWidgets.DeleteGaugeWidget();

					if (retvalue == 1)
					{
						ReloadWidgets();
						tvwWidgets.Nodes[intActiveParentNodeIndex].Nodes[strActiveCategoryNodeKey].Selected = true;
						tvwWidgets.ActiveNode = tvwWidgets.Nodes[intActiveParentNodeIndex].Nodes[strActiveCategoryNodeKey];
						tvwWidgets.Focus();
					}
					
				}
				else
				{
					tvwWidgets.Focus();
				}
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.Message, "WidgetCollection", "btnDeleteWidget_Click");
				return;
			}
		}
		#endregion

		#region Form Load Code Section

        /// <summary>
        /// Form load section
        /// </summary>
		private void WidgetCollection_Load(object sender, EventArgs e)
		{
			try
			{
				// Captions are loaded from resources before the tree is built; both button groups
				// start disabled until AfterSelect enables them for a selected node.
				LoadTextFromResourceFiles();
				LoadTreeViewNodes();
				EnableCategory(false);
				EnableWidgets(false);
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.Message, "WidgetCollection", "WidgetCollection_Load");
				return;
			}
		}
		#endregion
		#region Edit  Category Button Code Section

        /// <summary>
        /// Edit category section
        /// </summary>
		private void btnEditCategory_Click(object sender, EventArgs e)
		{
			EditCategory();
		}
		#endregion

		#region Tree After Selected Event Section

        /// <summary>
        /// Tree after selected section
        /// </summary>
		private void tvwWidgets_AfterSelect(object sender, Infragistics.Win.UltraWinTree.SelectEventArgs e)
		{
			try
			{
			if (bIsHasNode)
			{
				// Root nodes are recognised by comparing their string form with the access-level
				// names that LoadNodesbyUserID gives as their text; only Add Category is enabled
				// there.
				if (e.NewSelections[0].ToString() == Garrario.HelpDesk.BusCommon.DashboardConstants.AccessLevel.Public || e.NewSelections[0].ToString() == Garrario.HelpDesk.BusCommon.DashboardConstants.AccessLevel.Private)
				{
					btnAddCategory.Enabled = true;
					EnableWidgets(false);
					lngCategoryID = 0;
					intTreeLevel = 0;
					btnEditCategory.Enabled = false;
					btnDeleteCategory.Enabled = false;
				}
				else if (e.NewSelections[0].Level == 1)
				{
					btnEditCategory.Enabled = true;
					btnDeleteCategory.Enabled = true;
					btnAddCategory.Enabled = false;
					btnAddWidget.Enabled = true;
					rdoGraph.Enabled = true;
					rdoQuery.Enabled = true;
					btnEditWidget.Enabled = false;
					btnDeleteWidget.Enabled = false;
					intTreeLevel = e.NewSelections[0].Level;
					// Category keys are "C" followed by the ID, so dropping the first character
					// yields the ID, for example "C42" gives 42.
					lngCategoryID = Convert.ToInt64(e.NewSelections[0].Key.Remove(0, 1));
				// In designer mode a category can only receive new widgets, with Graph
				// preselected.
				if (FromDashboardDesigner != 0)
				{
					btnEditCategory.Enabled = false;
					btnDeleteCategory.Enabled = false;
					rdoGraph.Enabled = true;
					rdoQuery.Enabled = true;
					rdoGraph.Checked = true;
				}
				}
				else if (e.NewSelections[0].Level == 2)
				{
					string[] strArrNode = new string[2];
					// Widget keys are "ID|type", for example "17|2" gives widget ID 17 and type 2;
					// the type also sets which radio button is checked.
					strArrNode = e.NewSelections[0].Key.Split('|');
					lngWidgetID = Convert.ToInt64(strArrNode[0].ToString());
					intWidgetType = Convert.ToInt32(strArrNode[1].ToString());
					EnableCategory(false);
					btnEditWidget.Enabled = true;
					btnDeleteWidget.Enabled = true;
					btnAddWidget.Enabled = false;
					rdoGraph.Enabled = false;
					rdoQuery.Enabled = false;
					intTreeLevel = e.NewSelections[0].Level;
					if (intWidgetType == Convert.ToInt32(Garrario.HelpDesk.BusCommon.DashboardConstants.WidgetType.Graph))
					{
						rdoGraph.Checked = true;
					}
					else
					{
						rdoQuery.Checked = true;
					}
					// In designer mode existing widgets are view-only, so every widget control is
					// disabled again after the settings above.
					if (FromDashboardDesigner != 0)
					{
						EnableWidgets(false);
					}
				}
			}
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.Message, "WidgetCollection", "tvwWidgets_AfterSelect");
				return;
			}
		}
		#endregion

		#region Add  Category Button Code Section

        /// <summary>
        /// Add Category section
        /// </summary>
		private void btnAddCategory_Click(object sender, EventArgs e)
		{
			try
			{
                
                // Add Category is enabled only on a root node, where lngCategoryID is 0.
                WidgetCategory objDefineCategory = new WidgetCategory(lngCategoryID, lngUserID);
                // The dialog gets the selected root's name and is read back afterwards to choose
                // the root to reselect; any other value keeps the previous index.
                objDefineCategory.strActiveParent = tvwWidgets.ActiveNode.ToString();
                objDefineCategory.ShowDialog();
                
                if (objDefineCategory.strActiveParent == Garrario.HelpDesk.BusCommon.DashboardConstants.AccessLevel.Public)
                {
                    // Indexes follow LoadTreeViewNodes, which adds Public first and Private
                    // second.
                    intActiveParentNodeIndex = 0;
                }
                else if (objDefineCategory.strActiveParent == Garrario.HelpDesk.BusCommon.DashboardConstants.AccessLevel.Private)
                {
                    intActiveParentNodeIndex = 1;
                }

                bIsHasNode = false;
                tvwWidgets.Nodes.Clear();
                LoadTreeViewNodes();
                tvwWidgets.Nodes[intActiveParentNodeIndex].Selected = true;
                tvwWidgets.ActiveNode = tvwWidgets.Nodes[intActiveParentNodeIndex];
                tvwWidgets.Focus();

			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.Message, "WidgetCollection", "btnAddCategory_Click");
				return;
			}
		}
		#endregion

		#region Double Click Event Code Section

        /// <summary>
        /// Doubleclick section 
        /// </summary>
		private void tvwWidgets_DoubleClick(object sender, EventArgs e)
		{
			try
			{
				// Every node is expanded first; root nodes then stop here, and edits run only when
				// the matching edit button is enabled, which keeps the designer-mode limits.
				tvwWidgets.ExpandAll();
				if (tvwWidgets.ActiveNode.ToString() != Garrario.HelpDesk.BusCommon.DashboardConstants.AccessLevel.Private && tvwWidgets.ActiveNode.ToString() != Garrario.HelpDesk.BusCommon.DashboardConstants.AccessLevel.Public)
				{
				if (intTreeLevel == 1)
				{
                    if (btnEditCategory.Enabled)
                    {
                        EditCategory();
                    }
				}
                else if (intTreeLevel == 2)
                {
                    if (btnEditWidget.Enabled)
                    {
                        EditWidget();
                    }
                }
				}
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.Message, "WidgetCollection", "tvwWidgets_DoubleClick");
				return;
			}
		}
		#endregion

		#region My Code Section

		/// <summary>
		/// this method call other two mothods to load customized treeview nodes from Database
		/// </summary>
		private void LoadTreeViewNodes()
		{
			try
			{
				// The call order fixes the root indexes used throughout the form: Public is node 0
				// and Private is node 1.
				LoadNodesbyUserID(Garrario.HelpDesk.BusCommon.DashboardConstants.AccessLevel.Public);
				LoadNodesbyUserID(Garrario.HelpDesk.BusCommon.DashboardConstants.AccessLevel.Private);
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.Message, "WidgetCollection", "LoadTreeViewNodes");
				return;
			}
		}
		/// <summary>
		/// This method build the customized treeview nodes from database.
		/// </summary>
		private void LoadNodesbyUserID(string ParentNode)
		{
			try
			{
				// Adds one root node named by ParentNode, with its categories sorted by
				// description and each category's widgets sorted by title, then expands the tree
				// and allows selection handling again.
				Garrario.HelpDeskBus.Dashboard.Widgets objWidgets = new Garrario.HelpDeskBus.Dashboard.Widgets();
				Garrario.HelpDeskBus.Dashboard.Category objCategory = new Garrario.HelpDeskBus.Dashboard.Category();
				DataTable dtCategory;
				DataTable dtWidgets;
				// This local hides the field of the same name, so building the tree does not
				// change the selected category ID.
				long lngCategoryID;

				DataRow[] drCategory, drWidgets;

				Infragistics.Win.UltraWinTree.UltraTreeNode ParentNode1 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
				ParentNode1.Text = ParentNode;
				if (ParentNode == Garrario.HelpDesk.BusCommon.DashboardConstants.AccessLevel.Public)
				{
					dtCategory = objCategory.GetCategorybyUserID(lngDefaultUserID);
				}
				else
				{
					dtCategory = objCategory.GetCategorybyUserID(lngUserID);
				}

				if (dtCategory.Rows.Count > 0)
				{
					// The filter "1=1" matches every row; Select is used only to sort by
					// description, so drCategory holds as many rows as the table.
					drCategory = dtCategory.Select("1=1", "WCG_CATEGORY_DESC");
					for (int cntCategory = 0; cntCategory <= dtCategory.Rows.Count - 1; cntCategory++)
					{
						Infragistics.Win.UltraWinTree.UltraTreeNode Category1 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
						Category1.Text = drCategory[cntCategory]["WCG_CATEGORY_DESC"].ToString();
						lngCategoryID = Convert.ToInt64(drCategory[cntCategory]["WCG_CATEGORY_ID"].ToString());
						// The "C" prefix is what AfterSelect strips to recover the category ID.
						Category1.Key = "C" + lngCategoryID.ToString();
						dtWidgets = objWidgets.GetWidgetsByCategoryID(lngCategoryID);
						if (dtWidgets.Rows.Count > 0)
						{
							drWidgets = dtWidgets.Select("1=1", "WG_WIDGET_TITLE");
							for (int cntwidget = 0; cntwidget <= dtWidgets.Rows.Count - 1; cntwidget++)
							{
								Infragistics.Win.UltraWinTree.UltraTreeNode widget1 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
								widget1.Text = drWidgets[cntwidget]["WG_WIDGET_TITLE"].ToString();
								// Widget type follows the ID after "|" so AfterSelect can read
								// both without a database call.
								widget1.Key = drWidgets[cntwidget]["WG_WIDGET_ID"].ToString() + "|" + drWidgets[cntwidget]["WG_WIDGET_TYPE"].ToString();
								// Graph and Gauge widgets get their named appearances; a widget of
								// any other type keeps the default node appearance.
								if (Convert.ToInt32(drWidgets[cntwidget]["WG_WIDGET_TYPE"]) == Convert.ToInt32(Garrario.HelpDesk.BusCommon.DashboardConstants.WidgetType.Graph))
								{
									widget1.Override.NodeAppearance = tvwWidgets.Appearances["Graph Node"];
								}
								else if (Convert.ToInt32(drWidgets[cntwidget]["WG_WIDGET_TYPE"]) == Convert.ToInt32(Garrario.HelpDesk.BusCommon.DashboardConstants.WidgetType.Gauge))
								{
									widget1.Override.NodeAppearance = tvwWidgets.Appearances["Gauge Node"];
								}
								Category1.Nodes.Add(widget1);
							}
						}
						ParentNode1.Nodes.Add(Category1);
					}
				}
				tvwWidgets.Nodes.Add(ParentNode1);
				tvwWidgets.ExpandAll();
				// Set after the first root is added, so AfterSelect is already active while the
				// second root is loading.
				bIsHasNode = true;

			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.Message, "WidgetCollection", "LoadNodes");
				return;
			}
		}

		/// <summary>
		/// this method is to enalble delete ,edit and add button of group box Category
		/// </summary>
		private void EnableCategory(bool IsTrue)
		{
			try
			{
				// Sets all three category buttons together; AfterSelect enables them one by one
				// per node level.
				btnAddCategory.Enabled = IsTrue;
				btnEditCategory.Enabled = IsTrue;
				btnDeleteCategory.Enabled = IsTrue;
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.Message, "WidgetCollection", "EnableCategory");
				return;
			}
		}
		/// <summary>
		/// this method to enalble delete, edit , add button ,widget type radio button of group box manipulateWidget
		/// </summary>
		private void EnableWidgets(bool IsTrue)
		{
			try
			{
				// Sets the three widget buttons and both type radio buttons together.
				btnAddWidget.Enabled = IsTrue;
				rdoGraph.Enabled = IsTrue;
				rdoQuery.Enabled = IsTrue;
				btnEditWidget.Enabled = IsTrue;
				btnDeleteWidget.Enabled = IsTrue;
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.Message, "WidgetCollection", "EnableWidgets");
				return;
			}
		}
		/// <summary>
		/// this method loads Button texts and other texts
		/// </summary>
		private void LoadTextFromResourceFiles()
		{
			try
			{
				// Every caption set in InitializeComponent is replaced by a resource text looked
				// up by key; Add, Update and Delete keys are shared by the category and widget
				// buttons.
				this.Text = GetStaticLabelText("CAPTION");
				btnAddCategory.Text = GetStaticLabelText("BTN_ADD");
				btnEditCategory.Text = GetStaticLabelText("BTN_UPDATE");
				btnDeleteCategory.Text = GetStaticLabelText("BTN_DELETE");
				btnAddWidget.Text = GetStaticLabelText("BTN_ADD");
				btnEditWidget.Text = GetStaticLabelText("BTN_UPDATE");
				btnDeleteWidget.Text = GetStaticLabelText("BTN_DELETE");
				btnCloseWidget.Text = GetStaticLabelText("BTN_CLOSE");
				grpWidgets.Text = GetStaticLabelText("GRP_WIDGETS");
				grpCategory.Text = GetStaticLabelText("GRP_CATEGORY");
				grpManipulateWidget.Text = GetStaticLabelText("GRP_MANIPULATEWIDGET");
				grpWidgetType.Text = GetStaticLabelText("GRP_WIDGETTYPE");
				rdoGraph.Text = GetStaticLabelText("RDO_GRAPH");
				rdoQuery.Text = GetStaticLabelText("RDO_QUERY");
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.Message, "WidgetCollection", "LoadTextFromResourceFiles");
				return;
			}
		}
		/// <summary>
		/// this method which change the tree nodes appearence
		/// </summary>
		private void SetNodeApperance()
		{
			try
			{
				// Named appearances are added to the tree's collection; root nodes get an
				// open-folder image when expanded, category nodes a gear folder, and widget nodes
				// take "Graph Node" or "Gauge Node" per node in LoadNodesbyUserID.
				Infragistics.Win.Appearance CustomAppear = tvwWidgets.Appearances.Add("Parent Node");
				CustomAppear.Image = Garrario.HelpDesk.Properties.Resources.folder;
				CustomAppear = tvwWidgets.Appearances.Add("Parent Node Open");
				CustomAppear.Image = Garrario.HelpDesk.Properties.Resources.folderopen;
				CustomAppear = tvwWidgets.Appearances.Add("Category Node");
				CustomAppear.Image = DefaultImages.GearFolder;
				CustomAppear = tvwWidgets.Appearances.Add("Graph Node");
				CustomAppear.Image = DefaultImages.Gear16x16;
				CustomAppear = tvwWidgets.Appearances.Add("Gauge Node");
				CustomAppear.Image = DefaultImages.Gear16x16;
				tvwWidgets.NodeLevelOverrides[0].NodeAppearance = tvwWidgets.Appearances["Parent Node"];
				tvwWidgets.NodeLevelOverrides[0].ExpandedNodeAppearance = tvwWidgets.Appearances["Parent Node Open"];
				tvwWidgets.NodeLevelOverrides[1].NodeAppearance = tvwWidgets.Appearances["Category Node"];
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "WidgetCollection", "SetNodeAppearence");
				return;
			}
		}
		/// <summary>
		/// this method reload Widgets Tree
		/// </summary>
		private void ReloadWidgets()
		{
			try
			{
				// Same rebuild used by the other handlers: lock AfterSelect, drop all nodes, load
				// both roots again.
				bIsHasNode = false;
				tvwWidgets.Nodes.Clear();
				LoadTreeViewNodes();
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "WidgetCollection", "ReloadWidgets");
				return;
			}
		}
		/// <summary>
		/// this method does Category editing stuff
		/// </summary>
		private void EditCategory()
		{
			try
			{
				// The category key is saved before the dialog because the rebuild below replaces
				// every node.
				strActiveCategoryNodeKey = tvwWidgets.ActiveNode.Key.ToString();
				WidgetCategory objDefineCategory1 = new WidgetCategory(lngCategoryID, lngUserID);
				objDefineCategory1.ShowDialog();
				bIsHasNode = false;
				tvwWidgets.Nodes.Clear();
				LoadTreeViewNodes();
				bool IsMatched = false;
				// Searches both roots for the saved key and selects the match; if the category no
				// longer exists, the root at intActiveParentNodeIndex is selected instead.
				foreach (Infragistics.Win.UltraWinTree.UltraTreeNode ParentNode in tvwWidgets.Nodes)
				{
					foreach (Infragistics.Win.UltraWinTree.UltraTreeNode Category in tvwWidgets.Nodes[ParentNode.Index].Nodes)
					{
						if (Category.Key.ToString() == strActiveCategoryNodeKey)
						{
							IsMatched = true;
							tvwWidgets.Nodes[ParentNode.Index].Nodes[Category.Key].Selected = true;
							tvwWidgets.ActiveNode = tvwWidgets.Nodes[ParentNode.Index].Nodes[Category.Key];
							tvwWidgets.Focus();
						}
					}
				}
				if (!IsMatched)
				{
					tvwWidgets.Nodes[intActiveParentNodeIndex].Selected = true;
					tvwWidgets.ActiveNode = tvwWidgets.Nodes[intActiveParentNodeIndex];
					tvwWidgets.Focus();
				}
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.Message, "WidgetCollection", "btnEditCategory_Click");
				return;
			}
		}
		/// <summary>
		/// this method does widget editing stuff
		/// </summary>
		private void EditWidget()
		{
			// These lines run before the try block, so an exception raised here is not logged by
			// this method's handler.
			intActiveParentNodeIndex = tvwWidgets.ActiveNode.Parent.Parent.Index;
			strActiveCategoryNodeKey = tvwWidgets.ActiveNode.Parent.Key.ToString();
			strActiveWidgetNodeKey = tvwWidgets.ActiveNode.Key.ToString();
			try
			{
				// Any widget type other than Graph opens the gauge dialog, with mode "W" and the
				// widget ID.
				if (intWidgetType == Convert.ToInt32(Garrario.HelpDesk.BusCommon.DashboardConstants.WidgetType.Graph))
				{
					DefineGraphWidget objDefineGraphWidget = new DefineGraphWidget(lngWidgetID, "W");
					objDefineGraphWidget.ShowDialog();
				}
				else
				{
					DefineGaugeWidget objDefineGaugeWidget = new DefineGaugeWidget(lngWidgetID, "W");
					objDefineGaugeWidget.ShowDialog();
				}
				bIsHasNode = false;
				tvwWidgets.Nodes.Clear();
				LoadTreeViewNodes();
				bool IsMatched = false;
				// After the rebuild, finds the saved category and then the saved widget inside it,
				// and selects the widget; the loop stops after the first match within that
				// category.
				foreach (Infragistics.Win.UltraWinTree.UltraTreeNode ParentNode in tvwWidgets.Nodes)
				{
					foreach (Infragistics.Win.UltraWinTree.UltraTreeNode Category in tvwWidgets.Nodes[ParentNode.Index].Nodes)
					{
						if (Category.Key.ToString() == strActiveCategoryNodeKey)
						{
							foreach (Infragistics.Win.UltraWinTree.UltraTreeNode Widgets in tvwWidgets.Nodes[ParentNode.Index].Nodes[Category.Index].Nodes)
							{
								if (Widgets.Key.ToString() == strActiveWidgetNodeKey)
								{
									IsMatched = true;
									tvwWidgets.Nodes[intActiveParentNodeIndex].Nodes[Category.Key].Nodes[Widgets.Key].Selected = true;
									tvwWidgets.ActiveNode = tvwWidgets.Nodes[intActiveParentNodeIndex].Nodes[Category.Key].Nodes[Widgets.Key];
									tvwWidgets.Focus();
									break;
								}
							}
						}
					}
				}
				// If the widget is gone, the saved category under the saved root is selected
				// instead.
				if (!IsMatched)
				{
					tvwWidgets.Nodes[intActiveParentNodeIndex].Nodes[strActiveCategoryNodeKey].Selected = true;
					tvwWidgets.ActiveNode = tvwWidgets.Nodes[intActiveParentNodeIndex].Nodes[strActiveCategoryNodeKey];
					tvwWidgets.Focus();
				}
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.Message, "WidgetCollection", "btnEditWidget_Click");
				return;
			}
		}
		#endregion
	}
}
