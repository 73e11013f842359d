using Garrario.HelpDesk.UIControls;
namespace Garrario.HelpDesk.UserControls
{
	partial class Attachments
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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
            this.components = new System.ComponentModel.Container();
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
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("kypopmnuOpenWith");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("kyOpenWith");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("kyOpenWith");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            this.panAttachment = new KSPanel();
            this.btnAttachURL = new KSButton();
            this.btnOpenWith = new KSButton();
            this.btnDelete = new KSButton();
            this.btnAttachClipBoard = new KSButton();
            this.btnAttachFile = new KSButton();
            this.lvwAttachment = new KSListView();
            this.ilsAttachment = new System.Windows.Forms.ImageList(this.components);
            this.ulttoolmanOpenWithContextMenu = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.ultraToolbarsDockArea1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsDockArea2 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsDockArea3 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsDockArea4 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Attachments_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Attachments_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Attachments_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Attachments_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.panAttachment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ulttoolmanOpenWithContextMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // panAttachment
            // 
            this.panAttachment.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panAttachment.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.panAttachment.Controls.Add(this.btnAttachURL);
            this.panAttachment.Controls.Add(this.btnOpenWith);
            this.panAttachment.Controls.Add(this.btnDelete);
            this.panAttachment.Controls.Add(this.btnAttachClipBoard);
            this.panAttachment.Controls.Add(this.btnAttachFile);
            this.panAttachment.Controls.Add(this.lvwAttachment);
            this.panAttachment.Location = new System.Drawing.Point(0, 0);
            this.panAttachment.Name = "panAttachment";
            this.panAttachment.Size = new System.Drawing.Size(496, 216);
            this.panAttachment.TabIndex = 1;
            // 
            // btnAttachURL
            // 
            this.btnAttachURL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance13.ForeColor = System.Drawing.Color.Black;
            this.btnAttachURL.Appearance = appearance13;
            this.btnAttachURL.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnAttachURL.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance14.BackColor = System.Drawing.Color.White;
            appearance14.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance14.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnAttachURL.HotTrackAppearance = appearance14;
            this.btnAttachURL.HotTracking = true;
            this.btnAttachURL.Location = new System.Drawing.Point(232, 10);
            this.btnAttachURL.Name = "btnAttachURL";
            appearance15.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance15.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance15.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnAttachURL.PressedAppearance = appearance15;
            this.btnAttachURL.ShowOutline = false;
            this.btnAttachURL.Size = new System.Drawing.Size(75, 20);
            this.btnAttachURL.TabIndex = 8;
            this.btnAttachURL.Text = "Attach URL";
            this.btnAttachURL.Click += new System.EventHandler(this.btnAttachURL_Click);
            // 
            // btnOpenWith
            // 
            this.btnOpenWith.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance1.ForeColor = System.Drawing.Color.Black;
            this.btnOpenWith.Appearance = appearance1;
            this.btnOpenWith.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnOpenWith.Enabled = false;
            this.btnOpenWith.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnOpenWith.HotTrackAppearance = appearance2;
            this.btnOpenWith.HotTracking = true;
            this.btnOpenWith.Location = new System.Drawing.Point(320, 10);
            this.btnOpenWith.Name = "btnOpenWith";
            appearance3.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance3.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnOpenWith.PressedAppearance = appearance3;
            this.btnOpenWith.ShowOutline = false;
            this.btnOpenWith.Size = new System.Drawing.Size(75, 20);
            this.btnOpenWith.TabIndex = 6;
            this.btnOpenWith.Text = "Open With";
            this.btnOpenWith.Click += new System.EventHandler(this.btnOpenWith_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance4.ForeColor = System.Drawing.Color.Black;
            this.btnDelete.Appearance = appearance4;
            this.btnDelete.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnDelete.Enabled = false;
            this.btnDelete.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnDelete.HotTrackAppearance = appearance5;
            this.btnDelete.HotTracking = true;
            this.btnDelete.Location = new System.Drawing.Point(408, 10);
            this.btnDelete.Name = "btnDelete";
            appearance6.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnDelete.PressedAppearance = appearance6;
            this.btnDelete.ShowOutline = false;
            this.btnDelete.Size = new System.Drawing.Size(75, 20);
            this.btnDelete.TabIndex = 7;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAttachClipBoard
            // 
            this.btnAttachClipBoard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance7.ForeColor = System.Drawing.Color.Black;
            this.btnAttachClipBoard.Appearance = appearance7;
            this.btnAttachClipBoard.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnAttachClipBoard.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance8.BackColor = System.Drawing.Color.White;
            appearance8.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnAttachClipBoard.HotTrackAppearance = appearance8;
            this.btnAttachClipBoard.HotTracking = true;
            this.btnAttachClipBoard.Location = new System.Drawing.Point(112, 10);
            this.btnAttachClipBoard.Name = "btnAttachClipBoard";
            appearance9.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnAttachClipBoard.PressedAppearance = appearance9;
            this.btnAttachClipBoard.ShowOutline = false;
            this.btnAttachClipBoard.Size = new System.Drawing.Size(107, 20);
            this.btnAttachClipBoard.TabIndex = 5;
            this.btnAttachClipBoard.Text = "Attach Clipboard";
            this.btnAttachClipBoard.Click += new System.EventHandler(this.btnAttachClipBoard_Click);
            // 
            // btnAttachFile
            // 
            this.btnAttachFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance10.ForeColor = System.Drawing.Color.Black;
            this.btnAttachFile.Appearance = appearance10;
            this.btnAttachFile.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnAttachFile.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance11.BackColor = System.Drawing.Color.White;
            appearance11.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnAttachFile.HotTrackAppearance = appearance11;
            this.btnAttachFile.HotTracking = true;
            this.btnAttachFile.Location = new System.Drawing.Point(24, 10);
            this.btnAttachFile.Name = "btnAttachFile";
            appearance12.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance12.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnAttachFile.PressedAppearance = appearance12;
            this.btnAttachFile.ShowOutline = false;
            this.btnAttachFile.Size = new System.Drawing.Size(75, 20);
            this.btnAttachFile.TabIndex = 4;
            this.btnAttachFile.Text = "Attach File";
            this.btnAttachFile.Click += new System.EventHandler(this.btnAttachFile_Click);
            // 
            // lvwAttachment
            // 
            this.lvwAttachment.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvwAttachment.BackColor = System.Drawing.Color.White;
            this.lvwAttachment.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvwAttachment.LargeImageList = this.ilsAttachment;
            this.lvwAttachment.Location = new System.Drawing.Point(8, 40);
            this.lvwAttachment.Name = "lvwAttachment";
            this.lvwAttachment.Size = new System.Drawing.Size(480, 168);
            this.lvwAttachment.TabIndex = 3;
            this.lvwAttachment.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lvwAttachment_MouseDown);
            this.lvwAttachment.DoubleClick += new System.EventHandler(this.lvwAttachment_DoubleClick);
            this.lvwAttachment.SelectedIndexChanged += new System.EventHandler(this.lvwAttachment_SelectedIndexChanged);
            this.lvwAttachment.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lvwAttachment_KeyUp);
            // 
            // ilsAttachment
            // 
            this.ilsAttachment.ImageSize = new System.Drawing.Size(16, 16);
            this.ilsAttachment.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // ulttoolmanOpenWithContextMenu
            // 
            this.ulttoolmanOpenWithContextMenu.DesignerFlags = 0;
            this.ulttoolmanOpenWithContextMenu.DockWithinContainer = this;
            this.ulttoolmanOpenWithContextMenu.HideToolbars = true;
            this.ulttoolmanOpenWithContextMenu.MenuSettings.PopupStyle = Infragistics.Win.UltraWinToolbars.PopupStyle.Menu;
            this.ulttoolmanOpenWithContextMenu.ShowFullMenusDelay = 500;
            popupMenuTool1.SharedProps.Caption = "Open With";
            popupMenuTool1.SharedProps.Visible = false;
            popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1});
            buttonTool2.SharedProps.Caption = "Open With";
            this.ulttoolmanOpenWithContextMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            buttonTool2});
            this.ulttoolmanOpenWithContextMenu.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ulttoolmanOpenWithContextMenu_ToolClick);
            // 
            // ultraToolbarsDockArea1
            // 
            this.ultraToolbarsDockArea1.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.ultraToolbarsDockArea1.BackColor = System.Drawing.SystemColors.Control;
            this.ultraToolbarsDockArea1.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this.ultraToolbarsDockArea1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraToolbarsDockArea1.Location = new System.Drawing.Point(0, 0);
            this.ultraToolbarsDockArea1.Name = "ultraToolbarsDockArea1";
            this.ultraToolbarsDockArea1.Size = new System.Drawing.Size(496, 0);
            this.ultraToolbarsDockArea1.ToolbarsManager = this.ulttoolmanOpenWithContextMenu;
            // 
            // ultraToolbarsDockArea2
            // 
            this.ultraToolbarsDockArea2.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.ultraToolbarsDockArea2.BackColor = System.Drawing.SystemColors.Control;
            this.ultraToolbarsDockArea2.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this.ultraToolbarsDockArea2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraToolbarsDockArea2.Location = new System.Drawing.Point(0, 216);
            this.ultraToolbarsDockArea2.Name = "ultraToolbarsDockArea2";
            this.ultraToolbarsDockArea2.Size = new System.Drawing.Size(496, 0);
            this.ultraToolbarsDockArea2.ToolbarsManager = this.ulttoolmanOpenWithContextMenu;
            // 
            // ultraToolbarsDockArea3
            // 
            this.ultraToolbarsDockArea3.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.ultraToolbarsDockArea3.BackColor = System.Drawing.SystemColors.Control;
            this.ultraToolbarsDockArea3.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this.ultraToolbarsDockArea3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraToolbarsDockArea3.Location = new System.Drawing.Point(0, 0);
            this.ultraToolbarsDockArea3.Name = "ultraToolbarsDockArea3";
            this.ultraToolbarsDockArea3.Size = new System.Drawing.Size(0, 216);
            this.ultraToolbarsDockArea3.ToolbarsManager = this.ulttoolmanOpenWithContextMenu;
            // 
            // ultraToolbarsDockArea4
            // 
            this.ultraToolbarsDockArea4.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.ultraToolbarsDockArea4.BackColor = System.Drawing.SystemColors.Control;
            this.ultraToolbarsDockArea4.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this.ultraToolbarsDockArea4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraToolbarsDockArea4.Location = new System.Drawing.Point(496, 0);
            this.ultraToolbarsDockArea4.Name = "ultraToolbarsDockArea4";
            this.ultraToolbarsDockArea4.Size = new System.Drawing.Size(0, 216);
            this.ultraToolbarsDockArea4.ToolbarsManager = this.ulttoolmanOpenWithContextMenu;
            // 
            // _Attachments_Toolbars_Dock_Area_Left
            // 
            this._Attachments_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Attachments_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._Attachments_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._Attachments_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Attachments_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._Attachments_Toolbars_Dock_Area_Left.Name = "_Attachments_Toolbars_Dock_Area_Left";
            this._Attachments_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 216);
            this._Attachments_Toolbars_Dock_Area_Left.ToolbarsManager = this.ulttoolmanOpenWithContextMenu;
            // 
            // _Attachments_Toolbars_Dock_Area_Right
            // 
            this._Attachments_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Attachments_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._Attachments_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._Attachments_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Attachments_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(496, 0);
            this._Attachments_Toolbars_Dock_Area_Right.Name = "_Attachments_Toolbars_Dock_Area_Right";
            this._Attachments_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 216);
            this._Attachments_Toolbars_Dock_Area_Right.ToolbarsManager = this.ulttoolmanOpenWithContextMenu;
            // 
            // _Attachments_Toolbars_Dock_Area_Top
            // 
            this._Attachments_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Attachments_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._Attachments_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._Attachments_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Attachments_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._Attachments_Toolbars_Dock_Area_Top.Name = "_Attachments_Toolbars_Dock_Area_Top";
            this._Attachments_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(496, 0);
            this._Attachments_Toolbars_Dock_Area_Top.ToolbarsManager = this.ulttoolmanOpenWithContextMenu;
            // 
            // _Attachments_Toolbars_Dock_Area_Bottom
            // 
            this._Attachments_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Attachments_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._Attachments_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._Attachments_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Attachments_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 216);
            this._Attachments_Toolbars_Dock_Area_Bottom.Name = "_Attachments_Toolbars_Dock_Area_Bottom";
            this._Attachments_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(496, 0);
            this._Attachments_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ulttoolmanOpenWithContextMenu;
            // 
            // Attachments
            // 
            this.Controls.Add(this.panAttachment);
            this.Controls.Add(this.ultraToolbarsDockArea4);
            this.Controls.Add(this.ultraToolbarsDockArea3);
            this.Controls.Add(this._Attachments_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._Attachments_Toolbars_Dock_Area_Right);
            this.Controls.Add(this.ultraToolbarsDockArea1);
            this.Controls.Add(this.ultraToolbarsDockArea2);
            this.Controls.Add(this._Attachments_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._Attachments_Toolbars_Dock_Area_Bottom);
            this.Name = "Attachments";
            this.Size = new System.Drawing.Size(496, 216);
            this.panAttachment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ulttoolmanOpenWithContextMenu)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		private KSPanel panAttachment;
		public KSListView lvwAttachment;
		private System.Windows.Forms.ImageList ilsAttachment;
		private KSButton btnAttachFile;
		private KSButton btnAttachClipBoard;
		private KSButton btnDelete;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ulttoolmanOpenWithContextMenu;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea ultraToolbarsDockArea1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea ultraToolbarsDockArea2;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea ultraToolbarsDockArea3;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea ultraToolbarsDockArea4;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Attachments_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Attachments_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Attachments_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Attachments_Toolbars_Dock_Area_Bottom;
        private KSButton btnOpenWith;
        private KSButton btnAttachURL;
    }
}
