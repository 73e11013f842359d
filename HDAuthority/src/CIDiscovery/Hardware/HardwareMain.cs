/*
 * Shows a hardware catalogue as a tree of hardware classes and their manufacturers beside a grid
 * of matching hardware rows, and opens detail and installed-computer windows from the grid. On
 * load, the column table and settings file are prepared first, then saved tree-pane layout is
 * restored, the tree is built from a data reader, and an empty grid is bound. Selecting a tree
 * node reloads the grid from the hardware business object, using the same column table for both
 * the DataTable and grid formatting. On closing, the tree-pane size and visibility are written
 * back to the settings file.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;

using Garrario.HelpDesk.CIDiscovery.Common;
using Garrario.HelpDeskBus.CommonTools;
using Garrario.HelpDeskBus.Hardware;
using Garrario.HelpDeskBus.ErrorHandling;
using Garrario.HelpDesk.UIControls;
using System.Data;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;

namespace Garrario.HelpDesk.CIDiscovery.Hardware
{
	/// <summary>
	/// Summary description for HardwareMain.
	/// </summary>
	public class HardwareMain : MdiDialogBoxChildTemplate
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinTree.UltraTree tvwHardware;
        private System.Windows.Forms.Splitter splitter1;
        private KSPanel panelMain;
        private KSDataGrid dgHardware;
        private KSButton btnClose;
        private KSButton btnView;
        private KSLinkLabel lblShowHideTree;
        
        /// <summary>
        /// Column table, one row per grid field: index 0 is the field name, 1 a width string and 2
        /// a .NET type name; it is passed as a whole to FormatDataGrid.
        /// </summary>
        string[,] arrTableInfo = new string[6, 3];
        /// <summary>
        /// Number of rows in arrTableInfo, set in InitializeValues and used as the loop bound
        /// wherever columns are built or captioned.
        /// </summary>
        int intTotalFields;
        IniFile objIniFile;
        HardwareDetails objHardwareDetails;
        /// <summary>
        /// Grid element last found under the mouse on MouseUp; DoubleClick reads it and clears it.
        /// </summary>
        private Infragistics.Win.UIElement UIElement;

		public HardwareMain()
		{
			InitializeComponent();
            
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
                
			}

            base.Dispose(disposing);
        }

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HardwareMain));
            Infragistics.Win.Appearance a = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance b = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance e = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance s = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance x = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance y = new Infragistics.Win.Appearance();
            this.tvwHardware = new Infragistics.Win.UltraWinTree.UltraTree();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.panelMain = new Garrario.HelpDesk.UIControls.KSPanel();
            this.btnClose = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnView = new Garrario.HelpDesk.UIControls.KSButton();
            this.lblShowHideTree = new Garrario.HelpDesk.UIControls.KSLinkLabel();
            this.dgHardware = new Garrario.HelpDesk.UIControls.KSDataGrid();
            ((System.ComponentModel.ISupportInitialize)(this.tvwHardware)).BeginInit();
            this.panelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgHardware)).BeginInit();
            this.SuspendLayout();
            // 
            // tvwHardware
            // 
            this.tvwHardware.Dock = System.Windows.Forms.DockStyle.Left;
            this.tvwHardware.Location = new System.Drawing.Point(0, 0);
            this.tvwHardware.MaximumSize = new System.Drawing.Size(400, 1000);
            this.tvwHardware.Name = "tvwHardware";
            this.tvwHardware.Size = new System.Drawing.Size(178, 484);
            this.tvwHardware.TabIndex = 14;
            this.tvwHardware.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.tvwHardware_AfterSelect);
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(186)))), ((int)(((byte)(234)))));
            this.splitter1.Location = new System.Drawing.Point(178, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 484);
            this.splitter1.TabIndex = 15;
            this.splitter1.TabStop = false;
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.btnClose);
            this.panelMain.Controls.Add(this.btnView);
            this.panelMain.Controls.Add(this.lblShowHideTree);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelMain.Location = new System.Drawing.Point(181, 434);
            this.panelMain.MinimumSize = new System.Drawing.Size(400, 50);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(635, 50);
            this.panelMain.TabIndex = 16;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            a.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            a.ForeColor = System.Drawing.Color.Black;
            this.btnClose.Appearance = a;
            this.btnClose.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Rounded3D;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            b.BackColor = System.Drawing.Color.White;
            b.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            b.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            b.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnClose.HotTrackAppearance = b;
            this.btnClose.Location = new System.Drawing.Point(548, 15);
            this.btnClose.Name = "btnClose";
            e.BackColor = System.Drawing.Color.WhiteSmoke;
            e.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            e.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            e.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnClose.PressedAppearance = e;
            this.btnClose.ShowOutline = false;
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 16;
            this.btnClose.Text = "Close";
            this.btnClose.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnView
            // 
            this.btnView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            s.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            s.ForeColor = System.Drawing.Color.Black;
            this.btnView.Appearance = s;
            this.btnView.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Rounded3D;
            this.btnView.Enabled = false;
            this.btnView.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            x.BackColor = System.Drawing.Color.White;
            x.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            x.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            x.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnView.HotTrackAppearance = x;
            this.btnView.Location = new System.Drawing.Point(467, 15);
            this.btnView.Name = "btnView";
            y.BackColor = System.Drawing.Color.WhiteSmoke;
            y.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            y.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            y.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnView.PressedAppearance = y;
            this.btnView.ShowOutline = false;
            this.btnView.Size = new System.Drawing.Size(75, 23);
            this.btnView.TabIndex = 14;
            this.btnView.Text = "View";
            this.btnView.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // lblShowHideTree
            // 
            this.lblShowHideTree.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblShowHideTree.Location = new System.Drawing.Point(79, 19);
            this.lblShowHideTree.Name = "lblShowHideTree";
            this.lblShowHideTree.Size = new System.Drawing.Size(112, 13);
            this.lblShowHideTree.TabIndex = 12;
            this.lblShowHideTree.TabStop = true;
            this.lblShowHideTree.Text = "Show/Hide Tree View";
            this.lblShowHideTree.Visible = false;
            this.lblShowHideTree.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblShowHideTree_LinkClicked);
            // 
            // dgHardware
            // 
            this.dgHardware.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgHardware.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.dgHardware.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dgHardware.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgHardware.GridLayoutName = "";
            this.dgHardware.Location = new System.Drawing.Point(181, 0);
            this.dgHardware.MinimumSize = new System.Drawing.Size(400, 250);
            this.dgHardware.Name = "dgHardware";
            this.dgHardware.Size = new System.Drawing.Size(635, 434);
            this.dgHardware.strLayoutName = "";
            this.dgHardware.TabIndex = 12;
            this.dgHardware.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.dgHardware_ClickCellButton);
            this.dgHardware.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgHardware_MouseUp);
            this.dgHardware.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.dgHardware_InitializeLayout);
            this.dgHardware.DoubleClick += new System.EventHandler(this.dgHardware_DoubleClick);
            // 
            // HardwareMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(816, 484);
            this.Controls.Add(this.dgHardware);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.tvwHardware);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(824, 518);
            this.Name = "HardwareMain";
            this.Text = "Hardware Master";
            this.Load += new System.EventHandler(this.HardwareMain_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HardwareMain_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.tvwHardware)).EndInit();
            this.panelMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgHardware)).EndInit();
            this.ResumeLayout(false);
        }
		#endregion
		
		/// <summary>
		/// Fills the column table and creates the business and settings objects; every other load
		/// step depends on these, so it must run first.
		/// </summary>
		private void InitializeValues()
		{
			//Hardware

			arrTableInfo[0,0] = "HDW_MFG";
			arrTableInfo[0,1] = "150";
			arrTableInfo[0,2] = "System.String";
			
			arrTableInfo[1,0] = "HDW_MODEL";
			arrTableInfo[1,1] = "150";
			arrTableInfo[1,2] = "System.String";

			arrTableInfo[2,0] = "CAPACITY";
			arrTableInfo[2,1] = "80";
			arrTableInfo[2,2] = "System.Double";

			arrTableInfo[3,0] = "HDW_REVISION";
			arrTableInfo[3,1] = "60";
			arrTableInfo[3,2] = "System.String";

			// Row 4 must stay CNT: the grid code finds the button column by index 4, and the
			// cell-button handler depends on that column.
			arrTableInfo[4,0] = "CNT";
			arrTableInfo[4,1] = "80";
			arrTableInfo[4,2] = "System.Int32";

			// HDW_ID is loaded into every row so the detail and computer-list windows can read the
			// record id from the active row.
			arrTableInfo[5,0] = "HDW_ID";
			arrTableInfo[5,1] = "0";
			arrTableInfo[5,2] = "System.Int32";

			// GetUpperBound(0) is 5 for a 6-by-3 array, so this gives 6 fields.
			intTotalFields = arrTableInfo.GetUpperBound(0) + 1;

			objHardwareDetails = new Garrario.HelpDeskBus.Hardware.HardwareDetails(); 
			objIniFile = new IniFile("WinSettings.ini");


		}

        /// <summary>
        /// The handler for grid selection changes is attached only after the empty grid has been
        /// bound by InitialHardwareList.
        /// </summary>
        private void HardwareMain_Load(object sender, System.EventArgs e)
        {
            InitializeValues();
            RestoreFormDimensions();
            BuildTree();
            InitialHardwareList();

            dgHardware.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(dgHardware_AfterSelectChange);
        }

        private void HardwareMain_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            StoreWindowDimensions();
        }

        /// <summary>
        /// Builds one branch per run of equal HDW_CLASS values and one leaf per reader row, showing
        /// the manufacturer. Rows are expected grouped by class: a class that reappears after a
        /// different one gets a second branch.
        /// </summary>
        private void BuildTree()
        {

            this.Cursor = Cursors.WaitCursor;

            UltraTreeNode newBranch = null;
            UltraTreeNode newLeaf = null;

            string strClass = null;
            int intKey = 0;
            int intNodeId = 0;

            IDataReader rdr = null;

            Image smallFolderImage = null;
            Image smallOpenFolderImage = null;
            Image manufactures = null;

            System.Resources.ResourceManager objResources = new System.Resources.ResourceManager("Garrario.HelpDesk.CIDiscovery.Common.CommonResources", System.Reflection.Assembly.GetExecutingAssembly());
            smallFolderImage = (Bitmap)objResources.GetObject("folder_closed");
            smallOpenFolderImage = (Bitmap)objResources.GetObject("folder_open");
            manufactures = (Bitmap)objResources.GetObject("manufacturers");

            Garrario.HelpDeskBus.Hardware.HardwareDetails hd = new Garrario.HelpDeskBus.Hardware.HardwareDetails();
            try
            {
                rdr = hd.GetHardwareTree();

                while (rdr.Read())
                {
                    // intKey rises on every row, so keys stay unique. For rows (A,x), (A,y), (B,z)
                    // the result is branch f1 with leaves n1 and n2, then branch f3 with leaf n3.
                    intKey++;

                    if (strClass != rdr["HDW_CLASS"].ToString())
                    {
                        intNodeId++;
                        // The "f" prefix marks a class branch; tvwHardware_AfterSelect tells
                        // branches from leaves by this letter.
                        newBranch = tvwHardware.Nodes.Add("f" + intKey.ToString(), rdr["HDW_CLASS"].ToString());
                        newBranch.Override.NodeAppearance.Image = smallFolderImage;
                        newBranch.Override.ExpandedNodeAppearance.Image = smallOpenFolderImage;
                    }
                    // Leaves with an empty manufacturer are still added but get no manufacturer
                    // image.
                    if (rdr["HDW_MFG"].ToString() == "" || rdr["HDW_MFG"] == null)
                    {
                        newLeaf = newBranch.Nodes.Add("n" + intKey.ToString(), rdr["HDW_MFG"].ToString());
                        // The leaf's DataKey holds its class, so selecting the leaf can query by
                        // class and manufacturer together.
                        newLeaf.DataKey = rdr["HDW_CLASS"].ToString();
                    }
                    else
                    {
                        newLeaf = newBranch.Nodes.Add("n" + intKey.ToString(), rdr["HDW_MFG"].ToString());
                        newLeaf.DataKey = rdr["HDW_CLASS"].ToString();
                        newLeaf.Override.NodeAppearance.Image = manufactures;
                        newLeaf.Override.ExpandedNodeAppearance.Image = manufactures;
                    }
                    
                    strClass = rdr["HDW_CLASS"].ToString();
                }//close while
            }
            catch (Exception exc)
            {
                ErrorLogger.LogError(exc.ToString(), "HardwareMain", "BuildTree");
            }
            finally
            {
                // The reader is closed even when building fails part way; nodes added before the
                // failure stay in the tree.
                if (rdr != null && !rdr.IsClosed) rdr.Close();
            }

            this.Cursor = Cursors.Default;

        }

     

        /// <summary>
        /// Saves the current resolution together with the tree size and visibility, so that
        /// RestoreFormDimensions only reapplies them at the same resolution.
        /// </summary>
        private void StoreWindowDimensions()
        {
            try
            {
                objIniFile.IniWriteValue(strGetType, "Resolution", strCurResolution);

                // Caps the saved tree width at half the form width: with an 824-wide form and a
                // 500-wide tree, both the tree and the stored value become 412.
                if (tvwHardware.Width > Width / 2)
                {
                    tvwHardware.Width = Width / 2;
                }
                objIniFile.IniWriteValue(strGetType, "TreeViewWidth", tvwHardware.Width.ToString());
                objIniFile.IniWriteValue(strGetType, "TreeViewHeight", tvwHardware.Height.ToString());

                objIniFile.IniWriteValue(strGetType, "TreeViewVisible", tvwHardware.Visible.ToString());
            }
            catch (Exception exc)
            {
                ErrorLogger.LogError(exc.ToString(), "HardwareMain", "StoreWindowDimensions");
            }
        }

        /// <summary>
        /// Reapplies the saved tree width, height and visibility, and sets the link text to match
        /// the visibility.
        /// </summary>
        private void RestoreFormDimensions()
        {
            try
            {
                string strResolution = objIniFile.IniReadValue(strGetType, "Resolution");

                // An empty value means nothing has been saved yet, so the designer layout is kept.
                if (strResolution == "")
                {
                    return;
                }

                if (strResolution != strCurResolution)
                {
                    return;
                }

                // A missing or non-numeric width or height throws here; the outer catch logs it
                // and leaves the rest of the layout unchanged.
                tvwHardware.Width = Int32.Parse(objIniFile.IniReadValue(strGetType, "TreeViewWidth"));
                tvwHardware.Height = Int32.Parse(objIniFile.IniReadValue(strGetType, "TreeViewHeight"));
                // A bad visibility value is ignored, leaving the current visibility, and the link
                // text below still follows whatever visibility results.
                try
                {
                    tvwHardware.Visible = Convert.ToBoolean(objIniFile.IniReadValue(strGetType, "TreeViewVisible"));
                }
                catch { }


                if (tvwHardware.Visible)
                {
                    lblShowHideTree.Text = "Hide Hardware Types";
                }
                else
                {
                    lblShowHideTree.Text = "Show Hardware Types";
                }
            }
            catch (Exception exc)
            {
                ErrorLogger.LogError(exc.ToString(), "HardwareMain", "StoreWindowDimensions");
            }
        }
		
		/// <summary>
		/// Toggles the tree pane and sets the link text to name the action the next click will
		/// perform.
		/// </summary>
		private void lblShowHideTree_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			//change between show/hide tree

            if (tvwHardware.Visible)
            {
                tvwHardware.Visible = false;
                lblShowHideTree.Text = "Show Hardware Types";
            }
            else
            {
                tvwHardware.Visible = true;
                lblShowHideTree.Text = "Hide Hardware Types";
            }

			lblShowHideTree.Cursor = System.Windows.Forms.Cursors.Hand;
		}
		
        /// <summary>
        /// Reloads the grid for the selected node: a key containing "n" is a manufacturer leaf
        /// (class from DataKey, manufacturer from the node), a key containing "f" is a class branch
        /// (class only).
        /// </summary>
        private void tvwHardware_AfterSelect(object sender, Infragistics.Win.UltraWinTree.SelectEventArgs e)
        {
            string rootKey = "";
            rootKey = tvwHardware.ActiveNode.Key.ToString();

            if (rootKey.IndexOf("n") != -1)
            {
                if (e.NewSelections.Count > 0)
                {
                    this.Cursor = Cursors.WaitCursor;
                    LoadHardwareList(e.NewSelections[0].DataKey.ToString(), e.NewSelections.GetItem(0).ToString(), "HDW_CLASS");
                    this.Cursor = Cursors.Default;
                }
            }
            else if (rootKey.IndexOf('f') != -1)
            {
                if (e.NewSelections.Count > 0)
                {
                    this.Cursor = Cursors.WaitCursor;
                    LoadHardwareList(e.NewSelections[0].Text, "", "HDW_CLASS");
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Fills a new DataTable with one string column per field from the reader, trimming every
        /// value, then binds and formats the grid when at least one row came back.
        /// </summary>
        private void LoadHardwareList(string strClass, string strMfg, string strSortExpression)
        {
            Cursor = System.Windows.Forms.Cursors.WaitCursor;
            
            int count = 0;
            IDataReader rdrHardware=null;
            DataTable objHardwareTable = new DataTable();
            DataRow objRowHardware;

            for (int intIndex = 0; intIndex < intTotalFields; intIndex++)
            {
                objHardwareTable.Columns.Add(arrTableInfo[intIndex, 0]);
            }

            try
            {
                // The sort passed to the business methods is always manufacturer ascending,
                // whatever the caller supplied.
                strSortExpression = "HDW_MFG ASC";
                // An empty manufacturer selects the class-only query, which is how branch
                // selections load every manufacturer in the class.
                if (strMfg == "")
                {
                    rdrHardware = objHardwareDetails.GetHardwareDetailsByClass(strClass, strSortExpression);
                }
                else
                {
                   rdrHardware = objHardwareDetails.GetHardwareDetails(strClass, strMfg, strSortExpression);
                }

                //Load datatable
                while (rdrHardware.Read())
                {
                    count++;
                    objRowHardware = objHardwareTable.NewRow();
                    for (int index = 0; index < intTotalFields; index++)
                    {
                        objRowHardware[arrTableInfo[index, 0]] = rdrHardware[arrTableInfo[index, 0]].ToString().Trim();
                    }
                    objHardwareTable.Rows.Add(objRowHardware);
                }
            }
            catch (Exception exc)
            {
                // On a failed load the error is logged and count keeps the rows read before the
                // failure, so those rows may still be shown.
                ErrorLogger.LogError(exc.ToString(), "HardwareMain", "LoadHardwareList");
                this.Cursor = Cursors.Default;
            }
            finally
            {
                if (rdrHardware != null && !rdrHardware.IsClosed) rdrHardware.Close();
            }

            // With no rows, the grid keeps its previous data source and a message box is shown
            // instead.
            if(count >0)
            {
                dgHardware.DataSource = objHardwareTable;
                dgHardware.FormatDataGrid(arrTableInfo, gstrFormName);
            }
            else
            {
                Cursor = System.Windows.Forms.Cursors.Default;
                MessageBox.Show("No hardware found for the Manufacurer you have selected. ", "HDAsset");
            }


            // Turns the CNT column into an underlined, blue, hand-cursor button cell; clicking it
            // raises ClickCellButton.
            Infragistics.Win.UltraWinGrid.UltraGridColumn objColumn;
            objColumn = dgHardware.DisplayLayout.Bands[0].Columns[arrTableInfo[4, 0]];
            objColumn.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            objColumn.CellButtonAppearance.Cursor = Cursors.Hand;
            objColumn.CellAppearance.FontData.Underline = DefaultableBoolean.True;
            objColumn.CellAppearance.ForeColor = System.Drawing.Color.Blue;
            objColumn.CellButtonAppearance.BackColor = System.Drawing.Color.Transparent;
            objColumn.Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
            dgHardware.DisplayLayout.Override.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VistaButton;

            Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Binds an empty table with the full column set so the grid has its headers and the CNT
        /// button column before any tree node is chosen.
        /// </summary>
        private void InitialHardwareList()
        {

            DataTable objHardwareTable = new DataTable();

            for (int intIndex = 0; intIndex < intTotalFields; intIndex++)
            {
                objHardwareTable.Columns.Add(arrTableInfo[intIndex, 0]);
            }


            dgHardware.DataSource = objHardwareTable;
            dgHardware.FormatDataGrid(arrTableInfo, gstrFormName);

            Infragistics.Win.UltraWinGrid.UltraGridColumn objColumn;
            objColumn = dgHardware.DisplayLayout.Bands[0].Columns[arrTableInfo[4, 0]];
            objColumn.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            objColumn.CellButtonAppearance.Cursor = Cursors.Hand;
            objColumn.CellAppearance.FontData.Underline = DefaultableBoolean.True;
            objColumn.CellAppearance.ForeColor = System.Drawing.Color.Blue;
            objColumn.CellButtonAppearance.BackColor = System.Drawing.Color.Transparent;
            objColumn.Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
            dgHardware.DisplayLayout.Override.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VistaButton;
        }
		
        /// <summary>
        /// Sets every header from base-class label text keyed by field name, then replaces the CNT
        /// and CAPACITY headers with label keys shared across forms.
        /// </summary>
        private void dgHardware_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            for (int intIndex = 0; intIndex < intTotalFields; intIndex++)
            {
                e.Layout.Bands[0].Columns[arrTableInfo[intIndex, 0]].Header.Caption = base.GetDBLabelText(arrTableInfo[intIndex, 0]);
            }
            e.Layout.Bands[0].Columns["CNT"].Header.Caption = base.GetDBLabelText("GLOBAL_INSTALLED");
            e.Layout.Bands[0].Columns["CAPACITY"].Header.Caption = base.GetDBLabelText("GLOBAL_CAPACITY");
        }

        /// <summary>
        /// Opens the list of computers for the active row, using its HDW_ID and model; the Origin
        /// value tells that window where it was opened from.
        /// </summary>
        private void dgHardware_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
			Garrario.HelpDesk.CIDiscovery.Workstation.ComputerList Comp;
            long mId = Convert.ToInt64(dgHardware.Rows[dgHardware.ActiveRow.Index].Cells["HDW_ID"].Text.ToString());
            Comp = new Garrario.HelpDesk.CIDiscovery.Workstation.ComputerList(mId, dgHardware.Rows[dgHardware.ActiveRow.Index].Cells["HDW_MODEL"].Text);
            Comp.Origin = "HardwareMaster";
			Comp.Show();

            // Deactivates the clicked cell once the list window has been shown.
            e.Cell.Activated = false;			
		}

        private void btnView_Click(object sender, System.EventArgs e)
        {
            ViewHardwareDetails();
        }

        /// <summary>
        /// Reads HDW_ID from the active row and opens the detail window for it; this needs an
        /// active row.
        /// </summary>
        private void ViewHardwareDetails()
        {
            long mId = Convert.ToInt64(dgHardware.Rows[dgHardware.ActiveRow.Index].Cells["HDW_ID"].Text.ToString());
            HardwareInfo objHardwareInfo = new HardwareInfo(mId);
            objHardwareInfo.Show();
        }
       
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            CancelForm();
        }
		
        /// <summary>
        /// Opens details only when the element recorded on the last MouseUp has a grid column as
        /// its context. Any exception is swallowed, so a failed open does nothing visible.
        /// </summary>
        private void dgHardware_DoubleClick(object sender, System.EventArgs e)
        {
            try
            {
                //View Details
                if (UIElement != null && UIElement.GetContext().GetType().FullName == "Infragistics.Win.UltraWinGrid.UltraGridColumn")
                {
                    ViewHardwareDetails();
                }

                // Cleared after each double-click, so a later double-click needs a new MouseUp to
                // set it again.
                UIElement = null;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Records the layout element under the pointer for DoubleClick, because the DoubleClick
        /// event carries no position.
        /// </summary>
        private void dgHardware_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            UIElement = dgHardware.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));
        }

        /// <summary>
        /// The View button is enabled only while at least one grid row is selected, because
        /// ViewHardwareDetails reads the active row.
        /// </summary>
        private void dgHardware_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
			if (dgHardware.Selected.Rows.Count > 0)
            {
				btnView.Enabled = true;
            }
            else
			{
				btnView.Enabled = false;
			}
        }


    }
}
