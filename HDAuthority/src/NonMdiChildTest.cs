/*
 * A sample form built on NonMdiChildTemplate that starts as a standalone window and can attach
 * itself to the application's base form. The load handler fetches the base form from ControlParser
 * and stores it, and the first button then makes that form this window's MDI parent.
 */
using System;

namespace Garrario.HelpDesk
{
	/// <summary>
	/// This class inherits from Non MDI Child Template as Non MDI Child Sub Form
	/// </summary>
	public class NonMdiChildTest : NonMdiChildTemplate
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.CheckBox checkBox1;
		private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.Button button5;
        /// <summary>
        /// Set by the load handler, which runs before the user can click any button.
        /// </summary>
        private MdiMain objBaseForm;

        public NonMdiChildTest()
		{
			InitializeComponent();
		}

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if( components != null )
                    components.Dispose();
            }
            base.Dispose( disposing );
        }
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(50, 72);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(192, 32);
            this.label1.TabIndex = 8;
            this.label1.Text = "Sample Label";
            // 
            // checkBox1
            // 
            this.checkBox1.ForeColor = System.Drawing.Color.Black;
            this.checkBox1.Location = new System.Drawing.Point(56, 32);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(120, 24);
            this.checkBox1.TabIndex = 7;
            this.checkBox1.Text = "Sampl checkBox";
            // 
            // button2
            // 
            this.button2.ForeColor = System.Drawing.Color.Black;
            this.button2.Location = new System.Drawing.Point(50, 120);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(192, 24);
            this.button2.TabIndex = 6;
            this.button2.Text = "Sample Button";
            // 
            // button1
            // 
            this.button1.ForeColor = System.Drawing.Color.Black;
            this.button1.Location = new System.Drawing.Point(50, 168);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(568, 32);
            this.button1.TabIndex = 9;
            this.button1.Text = "Make Me a MDI Child (Code Sample to get Reference to MDI Parent/Base Form  instanc" +
                "e)";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button3
            // 
            this.button3.ForeColor = System.Drawing.Color.Black;
            this.button3.Location = new System.Drawing.Point(50, 224);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(576, 34);
            this.button3.TabIndex = 10;
            this.button3.Text = "Get Current Language Id (Code Sample to get current Langauage Id )";
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button5
            // 
            this.button5.ForeColor = System.Drawing.Color.Black;
            this.button5.Location = new System.Drawing.Point(50, 280);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(568, 48);
            this.button5.TabIndex = 12;
            this.button5.Text = @"Get Current Screen Id (Code Sample - Any reference to Screen Id in the code should use this variable - pls dont get Screen Id from the Tag )";
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // NonMdiChildTest
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(648, 381);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.button2);
            this.Name = "NonMdiChildTest";
            this.Tag = "5000*5002";
            this.Text = "Morpheus Non MDI Child Test";
            this.Load += new System.EventHandler(this.frmNonMDIChildTest_Load);
            this.ResumeLayout(false);
        }

		/// <summary>
		/// retrieves the reference to the Base Form, All sub forms can retrieve the Base form in this way
		/// This is Base From in Morpheus is called MdiMain
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
        private void frmNonMDIChildTest_Load(object sender, System.EventArgs e)
		{
            //retrieves the reference to the Base Form
            this.objBaseForm = (MdiMain)ControlParser.GetAppBaseFormAsObject;
		}



		/// <summary>
		/// Code Sample shows How to make this Non MDI Child as a Child of MDI.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void button1_Click(object sender, System.EventArgs e)
		{
			// The base form must be an MDI container for this assignment to succeed; once it is
			// set, this window moves inside the base form as an MDI child.
			this.MdiParent = this.objBaseForm;
		}

		private void button3_Click(object sender, System.EventArgs e)
		{

		}
       
		private void button5_Click(object sender, System.EventArgs e)
		{

		}
	}
}
