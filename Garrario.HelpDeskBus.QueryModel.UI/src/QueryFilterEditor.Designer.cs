using Garrario.HelpDeskBus.QueryModel.UI.Properties;

namespace Garrario.HelpDeskBus.QueryModel.UI
{
    partial class QueryFilterEditor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance("Alternate", -1505848733);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance("Alternate", -1505916061);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance("Alternate", -1505992733);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance("Alternate", -1506537467);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance("Alternate", -1506264139);
            this.pnlFilter = new Garrario.HelpDesk.UIControls.KSPanel();
            this.groupedExpressionEditor1 = new Garrario.HelpDeskBus.QueryModel.UI.GroupedExpressionEditor();
            this.lblFilterConditionTitle = new Garrario.HelpDesk.UIControls.KSLabel();
            this.btnAddNew = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnDelete = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnNegate = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnGroup = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnUngroup = new Garrario.HelpDesk.UIControls.KSButton();
            this.ksPanel1 = new Garrario.HelpDesk.UIControls.KSPanel();
            this.pnlFilter.SuspendLayout();
            this.ksPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFilter
            // 
            this.pnlFilter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlFilter.Controls.Add(this.groupedExpressionEditor1);
            this.pnlFilter.Controls.Add(this.lblFilterConditionTitle);
            this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFilter.Location = new System.Drawing.Point( 0, 24);
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size( 800, 345);
            this.pnlFilter.TabIndex = 3;
            // 
            // groupedExpressionEditor1
            // 
            this.groupedExpressionEditor1.AllowDrop = true;
            this.groupedExpressionEditor1.AutoScrollSubExpressions = true;
            this.groupedExpressionEditor1.AutoSize = true;
            this.groupedExpressionEditor1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupedExpressionEditor1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupedExpressionEditor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupedExpressionEditor1.ForeColor = System.Drawing.Color.Black;
            this.groupedExpressionEditor1.IsConnectorEnabled = false;
            this.groupedExpressionEditor1.IsConnectorVisible = false;
            this.groupedExpressionEditor1.IsDirty = true;
            this.groupedExpressionEditor1.IsSelectorEnabled = false;
            this.groupedExpressionEditor1.IsSelectorVisible = false;
            this.groupedExpressionEditor1.Location = new System.Drawing.Point( 0, 14);
            this.groupedExpressionEditor1.MinimumSize = new System.Drawing.Size( 672, 22);
            this.groupedExpressionEditor1.Name = "groupedExpressionEditor1";
            this.groupedExpressionEditor1.Size = new System.Drawing.Size( 798, 329);
            this.groupedExpressionEditor1.TabIndex = 1;
            this.groupedExpressionEditor1.UserSelectionChanged += new System.EventHandler<EditorsSelectedEventArgs>( this.groupedExpressionEditor1_UserSelectionChanged);
            this.groupedExpressionEditor1.AfterExitEditMode += new System.EventHandler( this.groupedExpressionEditor1_AfterExitEditMode);
            // 
            // lblFilterConditionTitle
            // 
            this.lblFilterConditionTitle.BackColor = System.Drawing.Color.FromArgb(82, 107, 165);
            this.lblFilterConditionTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblFilterConditionTitle.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFilterConditionTitle.ForeColor = System.Drawing.Color.White;
            this.lblFilterConditionTitle.Location = new System.Drawing.Point( 0, 0);
            this.lblFilterConditionTitle.Name = "lblFilterConditionTitle";
            this.lblFilterConditionTitle.Size = new System.Drawing.Size( 798, 14);
            this.lblFilterConditionTitle.TabIndex = 0;
            this.lblFilterConditionTitle.Text = "Filter Conditions:";
            // 
            // btnAddNew
            // 
            appearance11.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
            appearance11.BackColor2 = System.Drawing.Color.FromArgb(246, 246, 243);
            appearance11.ForeColor = System.Drawing.Color.Black;
            this.btnAddNew.Appearance = appearance11;
            appearance21.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
            appearance21.BackColor2 = System.Drawing.Color.FromArgb(236, 236, 243);
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            this.btnAddNew.Appearances.Add(appearance21);
            this.btnAddNew.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnAddNew.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddNew.HotTrackAppearance = new Infragistics.Win.LinkedAppearance(-1505848733);
            this.btnAddNew.Location = new System.Drawing.Point( 1, 1);
            this.btnAddNew.Margin = new System.Windows.Forms.Padding( 1);
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.PressedAppearance = new Infragistics.Win.LinkedAppearance(-1505848733);
            this.btnAddNew.ShowFocusRect = false;
            this.btnAddNew.ShowOutline = false;
            this.btnAddNew.Size = new System.Drawing.Size( 123, 22);
            this.btnAddNew.TabIndex = 5;
            this.btnAddNew.Text = "Add New Condition";
            this.btnAddNew.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnAddNew.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnAddNew.Click += new System.EventHandler( this.btnAdd_Click);
            // 
            // btnDelete
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
            appearance1.BackColor2 = System.Drawing.Color.FromArgb(246, 246, 243);
            appearance1.ForeColor = System.Drawing.Color.Black;
            appearance1.Image = global::Garrario.HelpDeskBus.QueryModel.UI.Properties.Resources.delete;
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnDelete.Appearance = appearance1;
            appearance22.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
            appearance22.BackColor2 = System.Drawing.Color.FromArgb(236, 236, 243);
            appearance22.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            this.btnDelete.Appearances.Add(appearance22);
            this.btnDelete.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnDelete.Enabled = false;
            this.btnDelete.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.HotTrackAppearance = new Infragistics.Win.LinkedAppearance(-1505916061);
            this.btnDelete.Location = new System.Drawing.Point( 228, 1);
            this.btnDelete.Margin = new System.Windows.Forms.Padding( 1);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.PressedAppearance = new Infragistics.Win.LinkedAppearance(-1505916061);
            this.btnDelete.ShowFocusRect = false;
            this.btnDelete.ShowOutline = false;
            this.btnDelete.Size = new System.Drawing.Size( 32, 22);
            this.btnDelete.TabIndex = 6;
            this.btnDelete.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.btnDelete.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnDelete.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnDelete.Click += new System.EventHandler( this.btnDelete_Click);
            // 
            // btnNegate
            // 
            appearance2.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(246, 246, 243);
            appearance2.ForeColor = System.Drawing.Color.Black;
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnNegate.Appearance = appearance2;
            appearance23.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
            appearance23.BackColor2 = System.Drawing.Color.FromArgb(236, 236, 243);
            appearance23.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            this.btnNegate.Appearances.Add(appearance23);
            this.btnNegate.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnNegate.Enabled = false;
            this.btnNegate.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.btnNegate.HotTrackAppearance = new Infragistics.Win.LinkedAppearance(-1505992733);
            this.btnNegate.Location = new System.Drawing.Point( 194, 1);
            this.btnNegate.Margin = new System.Windows.Forms.Padding( 1);
            this.btnNegate.Name = "btnNegate";
            this.btnNegate.PressedAppearance = new Infragistics.Win.LinkedAppearance(-1505992733);
            this.btnNegate.ShowFocusRect = false;
            this.btnNegate.ShowOutline = false;
            this.btnNegate.Size = new System.Drawing.Size( 32, 22);
            this.btnNegate.TabIndex = 7;
            this.btnNegate.Text = "Not";
            this.btnNegate.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnNegate.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnNegate.Click += new System.EventHandler( this.btnNegate_Click);
            // 
            // btnGroup
            // 
            appearance3.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(246, 246, 243);
            appearance3.ForeColor = System.Drawing.Color.Black;
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnGroup.Appearance = appearance3;
            appearance32.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
            appearance32.BackColor2 = System.Drawing.Color.FromArgb(236, 236, 255);
            appearance32.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            this.btnGroup.Appearances.Add(appearance32);
            this.btnGroup.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnGroup.Enabled = false;
            this.btnGroup.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGroup.HotTrackAppearance = new Infragistics.Win.LinkedAppearance(-1506537467);
            this.btnGroup.Location = new System.Drawing.Point( 160, 1);
            this.btnGroup.Margin = new System.Windows.Forms.Padding( 1);
            this.btnGroup.Name = "btnGroup";
            this.btnGroup.PressedAppearance = new Infragistics.Win.LinkedAppearance(-1506537467);
            this.btnGroup.ShowFocusRect = false;
            this.btnGroup.ShowOutline = false;
            this.btnGroup.Size = new System.Drawing.Size( 32, 22);
            this.btnGroup.TabIndex = 8;
            this.btnGroup.Text = "( )";
            this.btnGroup.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnGroup.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnGroup.Click += new System.EventHandler( this.btnGroup_Click);
            // 
            // btnUngroup
            // 
            appearance4.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
            appearance4.BackColor2 = System.Drawing.Color.FromArgb(246, 246, 243);
            appearance4.ForeColor = System.Drawing.Color.Black;
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnUngroup.Appearance = appearance4;
            appearance33.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
            appearance33.BackColor2 = System.Drawing.Color.FromArgb(236, 236, 243);
            appearance33.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            this.btnUngroup.Appearances.Add(appearance33);
            this.btnUngroup.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnUngroup.Enabled = false;
            this.btnUngroup.Font = new System.Drawing.Font("Times New Roman", 12F, ((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Strikeout)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUngroup.HotTrackAppearance = new Infragistics.Win.LinkedAppearance(-1506264139);
            this.btnUngroup.Location = new System.Drawing.Point( 126, 1);
            this.btnUngroup.Margin = new System.Windows.Forms.Padding( 1);
            this.btnUngroup.Name = "btnUngroup";
            this.btnUngroup.PressedAppearance = new Infragistics.Win.LinkedAppearance(-1506264139);
            this.btnUngroup.ShowFocusRect = false;
            this.btnUngroup.ShowOutline = false;
            this.btnUngroup.Size = new System.Drawing.Size( 32, 22);
            this.btnUngroup.TabIndex = 9;
            this.btnUngroup.Text = "( )";
            this.btnUngroup.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnUngroup.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnUngroup.Click += new System.EventHandler( this.btnUngroup_Click);
            // 
            // ksPanel1
            // 
            this.ksPanel1.AutoSize = true;
            this.ksPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ksPanel1.Controls.Add(this.btnUngroup);
            this.ksPanel1.Controls.Add(this.btnGroup);
            this.ksPanel1.Controls.Add(this.btnNegate);
            this.ksPanel1.Controls.Add(this.btnDelete);
            this.ksPanel1.Controls.Add(this.btnAddNew);
            this.ksPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ksPanel1.Location = new System.Drawing.Point( 0, 0);
            this.ksPanel1.Name = "ksPanel1";
            this.ksPanel1.Size = new System.Drawing.Size( 800, 24);
            this.ksPanel1.TabIndex = 4;
            // 
            // QueryFilterEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.pnlFilter);
            this.Controls.Add(this.ksPanel1);
            this.ForeColor = System.Drawing.Color.Black;
            this.MinimumSize = new System.Drawing.Size( 742, 0);
            this.Name = "QueryFilterEditor";
            this.Size = new System.Drawing.Size( 800, 369);
            this.pnlFilter.ResumeLayout(false);
            this.pnlFilter.PerformLayout();
            this.ksPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Garrario.HelpDesk.UIControls.KSPanel pnlFilter;
        private Garrario.HelpDesk.UIControls.KSLabel lblFilterConditionTitle;
        private GroupedExpressionEditor groupedExpressionEditor1;
        private Garrario.HelpDesk.UIControls.KSButton btnAddNew;
        private Garrario.HelpDesk.UIControls.KSButton btnDelete;
        private Garrario.HelpDesk.UIControls.KSButton btnNegate;
        private Garrario.HelpDesk.UIControls.KSButton btnGroup;
        private Garrario.HelpDesk.UIControls.KSButton btnUngroup;
        private Garrario.HelpDesk.UIControls.KSPanel ksPanel1;
    }
}
