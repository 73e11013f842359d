/*
 * Builds a report of contract balances, grouped by company, customer and contract, from a table
 * that Issues.GetContractRemainder returns for the Inactive flag. ReportStart reads system
 * parameters and app settings, loads the table, and then either binds the group fields and
 * controls or shows a no-records message. For each row, Detail_Format asks ContractUsage for the
 * balance of that contract instance and formats it by contract type. GroupHeader4_Format picks the
 * matching column label for each contract group. LogoSrc and Inactive are only read in
 * ReportStart, so they must be set before the report runs.
 */
using Garrario.Common.DateEngine;
using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDeskBus.Contracts;
using Garrario.HelpDeskBus.Reports;
using System;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Drawing;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace Garrario.HelpDesk.Reports
{
    /// <summary>
    /// Reports for displaying  list of contract remainders
    /// </summary>
	public class RptContractRemainder : ActiveReport3
	{
		Issues objIssues;
		/// <summary>
		/// Assigned only in ReportStart; both Format handlers read its Rows.Count, so they depend
		/// on ReportStart having loaded it first.
		/// </summary>
		DataTable dtContractRemainder;
		string strConnectionString;
		string strDbType;		
		/// <summary>
		/// A null or empty path leaves pictLogo with the designer's null image.
		/// </summary>
		string vLogoSrc;
		/// <summary>
		/// Passed unchanged to GetContractRemainder; it stays 0 if Inactive is never set.
		/// </summary>
		int vInactive;
		string strTimeOption="";
		
		DateParser objDateParser=new DateParser();
		/// <summary>
		/// Decides in ReportStart whether the account number label and value are bound and shown.
		/// </summary>
		bool bIsACSCustomization;
		
		/// <summary>
		/// String values that CalculateActionTime compares against its TimeReturnType argument.
		/// </summary>
		private struct TimeType
		{
			public static string DAYS  =   "DAYS";
			public static string HOURS =   "HOURS";
			public static string MINUTES =  "MINUTES";
		}
 
        /// <summary>
        /// PageHeader_BeforePrint is not attached here; InitializeComponent wires it.
        /// </summary>
        public RptContractRemainder()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Handlers are attached after InitializeComponent because the sections they use are
            // created there.
            this.ReportStart += new EventHandler(RptContractRemainder_ReportStart);
            this.Detail.Format += new EventHandler(this.Detail_Format);
            this.GroupHeader4.Format += new EventHandler(GroupHeader4_Format); 
		}
        //Function for setting the logo source
		public string LogoSrc
		{
			// Write-only; the value is used when ReportStart runs, so setting it afterwards has no
			// effect.
			set
			{
				vLogoSrc = value;				
			}
		}

        //Function for setting whether it is related to active or inactive contracts
		public int Inactive
		{
			// Write-only; ReportStart hands it to GetContractRemainder to choose which contracts
			// are listed.
			set
			{
				vInactive = value;				
			}
		}
		

        /// <summary>
        /// This function is invoked, when the Report Starts
        /// Calls a function to Bind Report
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		private void RptContractRemainder_ReportStart(object sender, System.EventArgs e)
		{
			try 
			{
				//Get Time Format
				SysParms sysParms=new SysParms();
				strTimeOption=sysParms.GetSystemParm("timespent_option",1);
				// An empty parameter falls back to option "1".
				if (strTimeOption=="")
					strTimeOption="1";
				//Setting the logo source
				if (vLogoSrc!=null && vLogoSrc!="") 
				{
					// Image.FromFile throws on a missing or unreadable file, and the outer catch
					// passes that on, so the report does not start.
					pictLogo.Image = Image.FromFile(vLogoSrc);
				}
				//Setting the page orientation of the report 
				PageSettings.Orientation = PageOrientation.Default;
				//Setting the page margin for the report
				PageSettings.Margins.Left =0.5f ;
				PageSettings.Margins.Right = .2f;
				PageSettings.Margins.Top = 0.5f ;
				PageSettings.Margins.Bottom = 0.5f;
				//Getting the current time and setting the same to report date field
				txtDate.Text=DateTime.Now.ToString("MM/dd/yyyy hh:mm tt");
				//initially message field is fixed to be invisible
				txtMessage.Visible=false;
				//Creating the instance of report functions
				strConnectionString = ConfigurationSettings.AppSettings["ConnectionString"];
				strDbType = ConfigurationSettings.AppSettings["DbType"];
                Garrario.HelpDesk.BusCommon.SysParms objSysParms = new Garrario.HelpDesk.BusCommon.SysParms();

                // A missing or non-boolean value for this parameter turns the account number off
                // instead of stopping the report.
                try
                {
                    // Strings other than "true" or "false" in any case make Convert.ToBoolean
                    // throw, and the catch turns that into false.
                    bIsACSCustomization = Convert.ToBoolean(objSysParms.GetSystemParm("SP_ACS_customization"));
                }
                catch
                {
                    bIsACSCustomization = false;
                }
                finally
                {
                    objSysParms = null;
                }

                // The business object is built from the two app settings read just above, so both
                // must be present for the query to run.
                objIssues= new Issues(strConnectionString,strDbType);
                dtContractRemainder = objIssues.GetContractRemainder(vInactive);

				// Group fields and bindings are set before DataSource, so the report groups by
				// company, customer and contract from the first record; the rows are expected to
				// arrive in that order.
				if(dtContractRemainder.Rows.Count>0)
				{
					//Setting the Group Header fields
					GroupHeader1.DataField="CO_COMPANY_NAME";
					// Each group level breaks when its column's value changes between rows.
					GroupHeader2.DataField="CM_FULL_NAME";
					GroupHeader3.DataField="CTR_CONTRACT_DESC";
                    
					//Binding the fields with the data source
					txtCompany.DataField="CO_COMPANY_NAME";
					txtCustomer.DataField="CM_FULL_NAME";

                    // The account label and value are hidden in the designer, so they show only
                    // when this setting is on.
                    if (bIsACSCustomization)
                    {
                        // The customer code is bound only in this branch, so with the setting off
                        // the hidden box has no data field.
                        txtAccountNumber.DataField = "CM_CUSTOMER_CODE";
                        lblAccountNumber.Visible = true;
                        txtAccountNumber.Visible = true;
                    }
                    else
                    {
                        lblAccountNumber.Visible = false;
                        txtAccountNumber.Visible = false;
                    }

					// The designer binds txtCompany and txtDescription to CM_FULL_NAME; these
					// lines replace those bindings, but only when rows exist.
					txtDescription.DataField="CTR_CONTRACT_DESC";
					txtProductName.DataField="PM_PRODUCT_NAME";
					txtCost.DataField ="CC_COST";
					
					//Setting the report	source
					DataSource=dtContractRemainder;
				}
				else
				{
					//If there are no rows, message will be displayed
					txtMessage.Visible=true;
					// GroupHeader1 stays visible because it holds txtMessage, so the company label
					// inside it is hidden separately below.
					GroupHeader2.Visible=false;
					GroupHeader3.Visible=false;
					GroupHeader4.Visible=false;
					Detail.Visible=false;
					lblCompanyName.Visible=false;
					GroupFooter1.Visible=false;
					GroupFooter2.Visible=false;
					txtMessage.Text="No matching records found";
				}
			}
			catch(Exception ex)
			{
				// Rethrowing with "throw ex" resets the stack trace to this method.
				throw ex;
			}
		}
		
		/// <summary>
		/// This function is invoked, when a new record is added
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="eArgs"></param>
		private void Detail_Format(object sender, System.EventArgs eArgs)
		{
			try
			{
				// ReportStart shows the message and hides Detail when the table is empty, so this
				// check only guards against an empty table.
				if(dtContractRemainder.Rows.Count>0)
				{
					ReportDetails objReport = new ReportDetails();
                    ContractUsage objContractUsage = new ContractUsage();
					// Convert.ToInt64 throws on a DBNull instance id, and the catch below passes
					// that on to the caller.
					long lngContractInstanceID = Convert.ToInt64(Fields["CC_CONTRACT_INSTANCE_ID"].Value);
                    // The usage object is built fresh for each row, so no value carries over from
                    // the previous contract instance.
                    objContractUsage.ContractInstanceID = lngContractInstanceID;
                    // An IssueID of 0 asks for the usage of the whole contract instance rather
                    // than for one issue.
                    objContractUsage.IssueID = 0;
                    // This call must run before StartDateNotHit and the Remaining values are read
                    // below.
                    objContractUsage.GetContractUsages();
					string strContractEditMsg = "";
                    // The note is worked out for every row, but only the day and time branches
                    // below add it to the text.
                    if (objContractUsage.StartDateNotHit == true)
                    {
						strContractEditMsg = "(Start Date Not Reached)";
                    }

					// Contract types other than "1", "2" or "3" leave txtRemaining unchanged, so
					// it can still show the text of the row before.
					if(Fields["CTR_CONTRACT_TYPE"].Value.ToString()=="1")
					{
                        // Issue-count contracts print only the number, so the "(Start Date Not
                        // Reached)" note never shows for type "1".
                        txtRemaining.Text = objContractUsage.RemainingIssues.ToString();
					}
					else if(Fields["CTR_CONTRACT_TYPE"].Value.ToString()=="2") 
					{
                        // RemainingDays 5 with the note gives "5 Days (Start Date Not Reached)";
                        // without the note the text ends in a trailing space, "5 Days ".
                        long lngDays = objContractUsage.RemainingDays;
						string strDays = lngDays.ToString() + " Days";
						txtRemaining.Text = strDays + " " + strContractEditMsg;
					}
					else if(Fields["CTR_CONTRACT_TYPE"].Value.ToString()=="3")
					{
                        // Type "3" keeps the balance in minutes: 135 remaining prints "2 Hours 15
                        // Minutes", since 135/60 = 2 and 135 - 2*60 = 15.
                        long lngHrs = objContractUsage.RemainingMinutes / 60; 
                        // This is the remainder after whole hours, the same value as
                        // RemainingMinutes % 60.
                        long lngMins = objContractUsage.RemainingMinutes - lngHrs * 60;
						// Integer division truncates toward zero, so a negative balance of -75
						// gives -75/60 = -1 and -75 + 60 = -15, which prints "-1 Hours -15
						// Minutes".
						string strTime = lngHrs + " Hours " + lngMins + " Minutes";
						txtRemaining.Text = strTime + " " + strContractEditMsg;
					}

					// txtProductName is also bound to PM_PRODUCT_NAME, so this repeats the bound
					// value; a DBNull value is left to the binding.
					if(Fields["PM_PRODUCT_NAME"].Value != System.DBNull.Value)
					{
						txtProductName.Text = Fields["PM_PRODUCT_NAME"].Value.ToString();
					}
				}
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// A Function for converting Time
		/// </summary>
		/// <param name="TimeSpentMinutes"></param>
		private string CalculateActionTime(long TimeSpentMinutes,string TimeReturnType)
		{
			// Zero or negative input gives "0" for every return type.
			if(TimeSpentMinutes<=0)
			{
				return "0";
			}
			// The working copy is reduced in place until only the leftover minutes remain.
			long lngTimeSpent=TimeSpentMinutes;
			long lngDays=0;
			long lngHours=0;
			string strTimen="";
			
			// Below 60 minutes days and hours stay 0 and lngTimeSpent keeps the full value as
			// minutes.
			if(lngTimeSpent>=60)
			{
				// 1440 minutes make a day; for 1500 minutes this gives 1 day, 1 hour and 0
				// minutes.
				if(lngTimeSpent>=1440)
				{
					lngDays=lngTimeSpent/1440;//CAUTION:1440 is the Minutes in a Day!
					// Hours come from what is left after whole days: for 3000 minutes, days = 2
					// and (3000 - 2880)/60 = 2 hours.
					lngHours=(lngTimeSpent-lngDays*1440)/60;
					lngTimeSpent=lngTimeSpent-lngDays*1440-lngHours*60;
				}
				else
				{
					// Between 60 and 1439 minutes: 1000 gives 16 hours and 1000 % 60 = 40 minutes,
					// with days left at 0.
					lngHours=lngTimeSpent/60;
					lngTimeSpent=lngTimeSpent%60;
				}
			}

			// An unknown TimeReturnType returns an empty string, not "0".
			if(TimeReturnType.ToString()==TimeType.DAYS)
			{
				// The comparisons are case-sensitive, so "days" matches nothing, and a null
				// TimeReturnType throws at its ToString call.
				strTimen=lngDays.ToString();
			}
			else if(TimeReturnType.ToString()==TimeType.HOURS)
			{
				strTimen=lngHours.ToString();
			}
			else if(TimeReturnType.ToString()==TimeType.MINUTES)
			{
				strTimen=lngTimeSpent.ToString();
			}			
				
			// Only one unit is returned per call, so building a full days:hours:minutes value
			// takes three calls with the same minutes.
			return strTimen;
		}

		/// <summary>
		/// This function is invoked, when a new record is added
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void GroupHeader4_Format(object sender, EventArgs e)
		{
			// With no rows there is no current record, so Fields must not be read.
			if(dtContractRemainder.Rows.Count>0)
			{
				// Only one header label shows for each contract group; days and time share the
				// "Remaining Duration" label, and the "days:hrs:min" format label stays hidden.
				if(Fields["CTR_CONTRACT_TYPE"].Value.ToString()=="1")
				{
					// Fields here holds the first record of the new contract group, which decides
					// the label for the whole group.
					lblRemainingIssues.Visible =true;
					lblRemainingDuration.Visible = false;	
					lblFormat.Visible = false ;
				}
				else if (Fields["CTR_CONTRACT_TYPE"].Value.ToString()=="2")
				{
					lblRemainingIssues.Visible =false;
					lblRemainingDuration.Visible = true;	
					lblFormat.Visible = false ;
				}
				else if (Fields["CTR_CONTRACT_TYPE"].Value.ToString()=="3")
				{
					// For a type outside "1" to "3", the labels keep the visibility set for the
					// previous group, or the designer defaults with only the issues label shown.
					lblRemainingIssues.Visible =false;
					lblRemainingDuration.Visible = true;
					lblFormat.Visible = false ;
				}
			}
		}
					
		/// <summary>
		/// This function is invoked, before a new page is printing
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void PageHeader_BeforePrint(object sender, System.EventArgs e)
		{
			// txtPage and txtPageTot are hidden page-count fields; their text is joined here into
			// the one visible page line.
			txtPageNo.Text ="Page  " + txtPage.Text +"  of  "+txtPageTot.Text ;  
		}

		
		#region ActiveReports Designer generated code

		#region IDisposable Support

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
                // InitializeComponent never assigns components, so it stays null and this check
                // skips the Dispose call.
                if (components != null)
                {
                    components.Dispose();
                }
				
			}

			// The base class is disposed on both paths, whether or not managed disposal was
			// requested.
			base.Dispose( disposing );
		}

		#endregion

		#region ActiveReport Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RptContractRemainder));
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.shape1 = new DataDynamics.ActiveReports.Shape();
            this.pictLogo = new DataDynamics.ActiveReports.Picture();
            this.lblDesc = new DataDynamics.ActiveReports.Label();
            this.label3 = new DataDynamics.ActiveReports.Label();
            this.txtDate = new DataDynamics.ActiveReports.TextBox();
            this.label4 = new DataDynamics.ActiveReports.Label();
            this.txtPage = new DataDynamics.ActiveReports.TextBox();
            this.label5 = new DataDynamics.ActiveReports.Label();
            this.txtPageTot = new DataDynamics.ActiveReports.TextBox();
            this.txtPageNo = new DataDynamics.ActiveReports.TextBox();
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.txtProductName = new DataDynamics.ActiveReports.TextBox();
            this.txtCost = new DataDynamics.ActiveReports.TextBox();
            this.txtRemaining = new DataDynamics.ActiveReports.TextBox();
            this.txtDescription = new DataDynamics.ActiveReports.TextBox();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.lblCompanyName = new DataDynamics.ActiveReports.Label();
            this.txtMessage = new DataDynamics.ActiveReports.TextBox();
            this.txtCompany = new DataDynamics.ActiveReports.TextBox();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.line1 = new DataDynamics.ActiveReports.Line();
            this.GroupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
            this.lblCustomerName = new DataDynamics.ActiveReports.Label();
            this.txtCustomer = new DataDynamics.ActiveReports.TextBox();
            this.GroupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
            this.line2 = new DataDynamics.ActiveReports.Line();
            this.GroupHeader3 = new DataDynamics.ActiveReports.GroupHeader();
            this.lblID = new DataDynamics.ActiveReports.Label();
            this.GroupFooter3 = new DataDynamics.ActiveReports.GroupFooter();
            this.GroupHeader4 = new DataDynamics.ActiveReports.GroupHeader();
            this.Label1 = new DataDynamics.ActiveReports.Label();
            this.Label2 = new DataDynamics.ActiveReports.Label();
            this.lblRemainingIssues = new DataDynamics.ActiveReports.Label();
            this.lblRemainingDuration = new DataDynamics.ActiveReports.Label();
            this.lblFormat = new DataDynamics.ActiveReports.Label();
            this.GroupFooter4 = new DataDynamics.ActiveReports.GroupFooter();
            this.lblAccountNumber = new DataDynamics.ActiveReports.Label();
            this.txtAccountNumber = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemaining)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCompanyName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCustomerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRemainingIssues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRemainingDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAccountNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.shape1,
            this.pictLogo,
            this.lblDesc,
            this.label3,
            this.txtDate,
            this.label4,
            this.txtPage,
            this.label5,
            this.txtPageTot,
            this.txtPageNo});
            this.PageHeader.Height = 0.7604167F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.BeforePrint += new System.EventHandler(this.PageHeader_BeforePrint);
            // 
            // shape1
            // 
            this.shape1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.shape1.Border.BottomColor = System.Drawing.Color.Black;
            this.shape1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.shape1.Border.LeftColor = System.Drawing.Color.Black;
            this.shape1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.shape1.Border.RightColor = System.Drawing.Color.Black;
            this.shape1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.shape1.Border.TopColor = System.Drawing.Color.Black;
            this.shape1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.shape1.Height = 0.6875F;
            this.shape1.Left = 0F;
            this.shape1.Name = "shape1";
            this.shape1.RoundingRadius = 10F;
            this.shape1.Top = 0F;
            this.shape1.Width = 7.4375F;
            // 
            // pictLogo
            // 
            this.pictLogo.Border.BottomColor = System.Drawing.Color.Black;
            this.pictLogo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.pictLogo.Border.LeftColor = System.Drawing.Color.Black;
            this.pictLogo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.pictLogo.Border.RightColor = System.Drawing.Color.Black;
            this.pictLogo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.pictLogo.Border.TopColor = System.Drawing.Color.Black;
            this.pictLogo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.pictLogo.Height = 0.5625F;
            this.pictLogo.Image = null;
            this.pictLogo.ImageData = null;
            this.pictLogo.Left = 4F;
            this.pictLogo.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.pictLogo.LineWeight = 0F;
            this.pictLogo.Name = "pictLogo";
            this.pictLogo.Top = 0.0625F;
            this.pictLogo.Width = 1.3125F;
            // 
            // lblDesc
            // 
            this.lblDesc.Border.BottomColor = System.Drawing.Color.Black;
            this.lblDesc.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDesc.Border.LeftColor = System.Drawing.Color.Black;
            this.lblDesc.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDesc.Border.RightColor = System.Drawing.Color.Black;
            this.lblDesc.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDesc.Border.TopColor = System.Drawing.Color.Black;
            this.lblDesc.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDesc.Height = 0.375F;
            this.lblDesc.HyperLink = null;
            this.lblDesc.Left = 0.125F;
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Style = "font-weight: bold; font-size: 16pt; font-family: Tahoma; ";
            this.lblDesc.Text = "Contract-Remainder";
            this.lblDesc.Top = 0.125F;
            this.lblDesc.Width = 2.75F;
            // 
            // label3
            // 
            this.label3.Border.BottomColor = System.Drawing.Color.Black;
            this.label3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label3.Border.LeftColor = System.Drawing.Color.Black;
            this.label3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label3.Border.RightColor = System.Drawing.Color.Black;
            this.label3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label3.Border.TopColor = System.Drawing.Color.Black;
            this.label3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label3.Height = 0.25F;
            this.label3.HyperLink = null;
            this.label3.Left = 5.375F;
            this.label3.Name = "label3";
            this.label3.Style = "text-align: right; font-size: 9pt; font-family: Tahoma; ";
            this.label3.Text = "Created:";
            this.label3.Top = 0.0625F;
            this.label3.Width = 0.5625F;
            // 
            // txtDate
            // 
            this.txtDate.Border.BottomColor = System.Drawing.Color.Black;
            this.txtDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate.Border.LeftColor = System.Drawing.Color.Black;
            this.txtDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate.Border.RightColor = System.Drawing.Color.Black;
            this.txtDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate.Border.TopColor = System.Drawing.Color.Black;
            this.txtDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate.Height = 0.25F;
            this.txtDate.Left = 5.875F;
            this.txtDate.Name = "txtDate";
            this.txtDate.OutputFormat = resources.GetString("txtDate.OutputFormat");
            this.txtDate.Style = "text-align: right; font-size: 9pt; font-family: Tahoma; ";
            this.txtDate.Text = null;
            this.txtDate.Top = 0.0625F;
            this.txtDate.Width = 1.453125F;
            // 
            // label4
            // 
            this.label4.Border.BottomColor = System.Drawing.Color.Black;
            this.label4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label4.Border.LeftColor = System.Drawing.Color.Black;
            this.label4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label4.Border.RightColor = System.Drawing.Color.Black;
            this.label4.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label4.Border.TopColor = System.Drawing.Color.Black;
            this.label4.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label4.Height = 0.25F;
            this.label4.HyperLink = null;
            this.label4.Left = 6.375F;
            this.label4.Name = "label4";
            this.label4.Style = "font-size: 9pt; font-family: Microsoft Sans Serif; ";
            this.label4.Text = "Page";
            this.label4.Top = 0.375F;
            this.label4.Visible = false;
            this.label4.Width = 0.375F;
            // 
            // txtPage
            // 
            this.txtPage.Border.BottomColor = System.Drawing.Color.Black;
            this.txtPage.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPage.Border.LeftColor = System.Drawing.Color.Black;
            this.txtPage.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPage.Border.RightColor = System.Drawing.Color.Black;
            this.txtPage.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPage.Border.TopColor = System.Drawing.Color.Black;
            this.txtPage.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPage.Height = 0.25F;
            this.txtPage.Left = 6.75F;
            this.txtPage.Name = "txtPage";
            this.txtPage.Style = "text-align: center; font-size: 9pt; font-family: Microsoft Sans Serif; ";
            this.txtPage.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
            this.txtPage.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
            this.txtPage.Text = null;
            this.txtPage.Top = 0.375F;
            this.txtPage.Visible = false;
            this.txtPage.Width = 0.234375F;
            // 
            // label5
            // 
            this.label5.Border.BottomColor = System.Drawing.Color.Black;
            this.label5.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label5.Border.LeftColor = System.Drawing.Color.Black;
            this.label5.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label5.Border.RightColor = System.Drawing.Color.Black;
            this.label5.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label5.Border.TopColor = System.Drawing.Color.Black;
            this.label5.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label5.Height = 0.25F;
            this.label5.HyperLink = null;
            this.label5.Left = 7F;
            this.label5.Name = "label5";
            this.label5.Style = "font-size: 9pt; font-family: Microsoft Sans Serif; ";
            this.label5.Text = "of";
            this.label5.Top = 0.375F;
            this.label5.Visible = false;
            this.label5.Width = 0.1875F;
            // 
            // txtPageTot
            // 
            this.txtPageTot.Border.BottomColor = System.Drawing.Color.Black;
            this.txtPageTot.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPageTot.Border.LeftColor = System.Drawing.Color.Black;
            this.txtPageTot.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPageTot.Border.RightColor = System.Drawing.Color.Black;
            this.txtPageTot.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPageTot.Border.TopColor = System.Drawing.Color.Black;
            this.txtPageTot.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPageTot.Height = 0.25F;
            this.txtPageTot.Left = 7.1875F;
            this.txtPageTot.Name = "txtPageTot";
            this.txtPageTot.Style = "text-align: center; font-size: 9pt; font-family: Microsoft Sans Serif; ";
            this.txtPageTot.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
            this.txtPageTot.Text = null;
            this.txtPageTot.Top = 0.375F;
            this.txtPageTot.Visible = false;
            this.txtPageTot.Width = 0.25F;
            // 
            // txtPageNo
            // 
            this.txtPageNo.Border.BottomColor = System.Drawing.Color.Black;
            this.txtPageNo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPageNo.Border.LeftColor = System.Drawing.Color.Black;
            this.txtPageNo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPageNo.Border.RightColor = System.Drawing.Color.Black;
            this.txtPageNo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPageNo.Border.TopColor = System.Drawing.Color.Black;
            this.txtPageNo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPageNo.Height = 0.1875F;
            this.txtPageNo.Left = 5.328125F;
            this.txtPageNo.Name = "txtPageNo";
            this.txtPageNo.Style = "text-align: right; font-size: 9pt; font-family: Tahoma; ";
            this.txtPageNo.Text = null;
            this.txtPageNo.Top = 0.375F;
            this.txtPageNo.Width = 2F;
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtProductName,
            this.txtCost,
            this.txtRemaining,
            this.txtDescription});
            this.Detail.Height = 0.375F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // txtProductName
            // 
            this.txtProductName.Border.BottomColor = System.Drawing.Color.Black;
            this.txtProductName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtProductName.Border.LeftColor = System.Drawing.Color.Black;
            this.txtProductName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtProductName.Border.RightColor = System.Drawing.Color.Black;
            this.txtProductName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtProductName.Border.TopColor = System.Drawing.Color.Black;
            this.txtProductName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtProductName.Height = 0.25F;
            this.txtProductName.Left = 0.0625F;
            this.txtProductName.Name = "txtProductName";
            this.txtProductName.Style = "font-size: 9pt; font-family: Tahoma; ";
            this.txtProductName.Text = null;
            this.txtProductName.Top = 0F;
            this.txtProductName.Width = 1.875F;
            // 
            // txtCost
            // 
            this.txtCost.Border.BottomColor = System.Drawing.Color.Black;
            this.txtCost.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCost.Border.LeftColor = System.Drawing.Color.Black;
            this.txtCost.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCost.Border.RightColor = System.Drawing.Color.Black;
            this.txtCost.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCost.Border.TopColor = System.Drawing.Color.Black;
            this.txtCost.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCost.Height = 0.25F;
            this.txtCost.Left = 2.020833F;
            this.txtCost.Name = "txtCost";
            this.txtCost.Style = "font-size: 9pt; font-family: Tahoma; ";
            this.txtCost.Text = null;
            this.txtCost.Top = 0F;
            this.txtCost.Width = 1F;
            // 
            // txtRemaining
            // 
            this.txtRemaining.Border.BottomColor = System.Drawing.Color.Black;
            this.txtRemaining.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtRemaining.Border.LeftColor = System.Drawing.Color.Black;
            this.txtRemaining.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtRemaining.Border.RightColor = System.Drawing.Color.Black;
            this.txtRemaining.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtRemaining.Border.TopColor = System.Drawing.Color.Black;
            this.txtRemaining.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtRemaining.Height = 0.25F;
            this.txtRemaining.Left = 3.125F;
            this.txtRemaining.Name = "txtRemaining";
            this.txtRemaining.Style = "font-size: 9pt; font-family: Tahoma; ";
            this.txtRemaining.Text = null;
            this.txtRemaining.Top = 0F;
            this.txtRemaining.Width = 1.1875F;
            // 
            // txtDescription
            // 
            this.txtDescription.Border.BottomColor = System.Drawing.Color.Black;
            this.txtDescription.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDescription.Border.LeftColor = System.Drawing.Color.Black;
            this.txtDescription.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDescription.Border.RightColor = System.Drawing.Color.Black;
            this.txtDescription.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDescription.Border.TopColor = System.Drawing.Color.Black;
            this.txtDescription.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDescription.DataField = "CM_FULL_NAME";
            this.txtDescription.Height = 0.3125F;
            this.txtDescription.Left = 4.375F;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Style = "font-size: 9pt; font-family: Tahoma; ";
            this.txtDescription.Text = null;
            this.txtDescription.Top = 0F;
            this.txtDescription.Width = 3F;
            // 
            // PageFooter
            // 
            this.PageFooter.Height = 0F;
            this.PageFooter.Name = "PageFooter";
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblCompanyName,
            this.txtMessage,
            this.txtCompany});
            this.GroupHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.GroupHeader1.Height = 0.3333333F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // lblCompanyName
            // 
            this.lblCompanyName.Border.BottomColor = System.Drawing.Color.Black;
            this.lblCompanyName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCompanyName.Border.LeftColor = System.Drawing.Color.Black;
            this.lblCompanyName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCompanyName.Border.RightColor = System.Drawing.Color.Black;
            this.lblCompanyName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCompanyName.Border.TopColor = System.Drawing.Color.Black;
            this.lblCompanyName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCompanyName.Height = 0.1875F;
            this.lblCompanyName.HyperLink = null;
            this.lblCompanyName.Left = 0.0625F;
            this.lblCompanyName.Name = "lblCompanyName";
            this.lblCompanyName.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.lblCompanyName.Text = "Company   :";
            this.lblCompanyName.Top = 0.1041667F;
            this.lblCompanyName.Width = 1F;
            // 
            // txtMessage
            // 
            this.txtMessage.Border.BottomColor = System.Drawing.Color.Black;
            this.txtMessage.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtMessage.Border.LeftColor = System.Drawing.Color.Black;
            this.txtMessage.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtMessage.Border.RightColor = System.Drawing.Color.Black;
            this.txtMessage.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtMessage.Border.TopColor = System.Drawing.Color.Black;
            this.txtMessage.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtMessage.Height = 0.1875F;
            this.txtMessage.Left = 2.197917F;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.Style = "color: Red; ddo-char-set: 0; text-align: center; font-weight: bold; background-co" +
                "lor: White; vertical-align: middle; ";
            this.txtMessage.Text = null;
            this.txtMessage.Top = 0.0625F;
            this.txtMessage.Width = 3.0625F;
            // 
            // txtCompany
            // 
            this.txtCompany.Border.BottomColor = System.Drawing.Color.Black;
            this.txtCompany.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCompany.Border.LeftColor = System.Drawing.Color.Black;
            this.txtCompany.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCompany.Border.RightColor = System.Drawing.Color.Black;
            this.txtCompany.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCompany.Border.TopColor = System.Drawing.Color.Black;
            this.txtCompany.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCompany.DataField = "CM_FULL_NAME";
            this.txtCompany.Height = 0.2F;
            this.txtCompany.Left = 0.78125F;
            this.txtCompany.Name = "txtCompany";
            this.txtCompany.Style = "font-size: 9pt; font-family: Tahoma; ";
            this.txtCompany.Text = null;
            this.txtCompany.Top = 0.1041667F;
            this.txtCompany.Width = 2.625F;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.line1});
            this.GroupFooter1.Height = 0.07291666F;
            this.GroupFooter1.KeepTogether = true;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // line1
            // 
            this.line1.Border.BottomColor = System.Drawing.Color.Black;
            this.line1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line1.Border.LeftColor = System.Drawing.Color.Black;
            this.line1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line1.Border.RightColor = System.Drawing.Color.Black;
            this.line1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line1.Border.TopColor = System.Drawing.Color.Black;
            this.line1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line1.Height = 0F;
            this.line1.Left = 0.0625F;
            this.line1.LineWeight = 0.5F;
            this.line1.Name = "line1";
            this.line1.Top = 1.334896E-08F;
            this.line1.Width = 7.4375F;
            this.line1.X1 = 0.0625F;
            this.line1.X2 = 7.5F;
            this.line1.Y1 = 1.334896E-08F;
            this.line1.Y2 = 1.334896E-08F;
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblCustomerName,
            this.txtCustomer,
            this.lblAccountNumber,
            this.txtAccountNumber});
            this.GroupHeader2.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.GroupHeader2.Height = 0.3020833F;
            this.GroupHeader2.Name = "GroupHeader2";
            // 
            // lblCustomerName
            // 
            this.lblCustomerName.Border.BottomColor = System.Drawing.Color.Black;
            this.lblCustomerName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCustomerName.Border.LeftColor = System.Drawing.Color.Black;
            this.lblCustomerName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCustomerName.Border.RightColor = System.Drawing.Color.Black;
            this.lblCustomerName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCustomerName.Border.TopColor = System.Drawing.Color.Black;
            this.lblCustomerName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCustomerName.Height = 0.1875F;
            this.lblCustomerName.HyperLink = null;
            this.lblCustomerName.Left = 0.0625F;
            this.lblCustomerName.Name = "lblCustomerName";
            this.lblCustomerName.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.lblCustomerName.Text = "Customer  :";
            this.lblCustomerName.Top = 0.0625F;
            this.lblCustomerName.Width = 1F;
            // 
            // txtCustomer
            // 
            this.txtCustomer.Border.BottomColor = System.Drawing.Color.Black;
            this.txtCustomer.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCustomer.Border.LeftColor = System.Drawing.Color.Black;
            this.txtCustomer.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCustomer.Border.RightColor = System.Drawing.Color.Black;
            this.txtCustomer.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCustomer.Border.TopColor = System.Drawing.Color.Black;
            this.txtCustomer.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCustomer.DataField = "CM_FULL_NAME";
            this.txtCustomer.Height = 0.2F;
            this.txtCustomer.Left = 0.7708333F;
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.Style = "font-size: 9pt; font-family: Tahoma; ";
            this.txtCustomer.Text = null;
            this.txtCustomer.Top = 0.0625F;
            this.txtCustomer.Width = 2.625F;
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.CanShrink = true;
            this.GroupFooter2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.line2});
            this.GroupFooter2.Height = 0.00125F;
            this.GroupFooter2.KeepTogether = true;
            this.GroupFooter2.Name = "GroupFooter2";
            // 
            // line2
            // 
            this.line2.Border.BottomColor = System.Drawing.Color.Black;
            this.line2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line2.Border.LeftColor = System.Drawing.Color.Black;
            this.line2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line2.Border.RightColor = System.Drawing.Color.Black;
            this.line2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line2.Border.TopColor = System.Drawing.Color.Black;
            this.line2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line2.Height = 0F;
            this.line2.Left = 0.0625F;
            this.line2.LineStyle = DataDynamics.ActiveReports.LineStyle.Dot;
            this.line2.LineWeight = 0.5F;
            this.line2.Name = "line2";
            this.line2.Top = 3.104409E-09F;
            this.line2.Width = 7.4375F;
            this.line2.X1 = 0.0625F;
            this.line2.X2 = 7.5F;
            this.line2.Y1 = 3.104409E-09F;
            this.line2.Y2 = 3.104409E-09F;
            // 
            // GroupHeader3
            // 
            this.GroupHeader3.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.GroupHeader3.Height = 0F;
            this.GroupHeader3.Name = "GroupHeader3";
            // 
            // lblID
            // 
            this.lblID.Border.BottomColor = System.Drawing.Color.Black;
            this.lblID.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblID.Border.LeftColor = System.Drawing.Color.Black;
            this.lblID.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblID.Border.RightColor = System.Drawing.Color.Black;
            this.lblID.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblID.Border.TopColor = System.Drawing.Color.Black;
            this.lblID.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblID.Height = 0.2F;
            this.lblID.HyperLink = null;
            this.lblID.Left = 4.375F;
            this.lblID.Name = "lblID";
            this.lblID.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.lblID.Text = "Contract Description";
            this.lblID.Top = 0.25F;
            this.lblID.Width = 1.8125F;
            // 
            // GroupFooter3
            // 
            this.GroupFooter3.Height = 0F;
            this.GroupFooter3.KeepTogether = true;
            this.GroupFooter3.Name = "GroupFooter3";
            // 
            // GroupHeader4
            // 
            this.GroupHeader4.CanShrink = true;
            this.GroupHeader4.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Label1,
            this.Label2,
            this.lblRemainingIssues,
            this.lblRemainingDuration,
            this.lblFormat,
            this.lblID});
            this.GroupHeader4.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.GroupHeader4.Height = 0.4479167F;
            this.GroupHeader4.Name = "GroupHeader4";
            // 
            // Label1
            // 
            this.Label1.Border.BottomColor = System.Drawing.Color.Black;
            this.Label1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label1.Border.LeftColor = System.Drawing.Color.Black;
            this.Label1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label1.Border.RightColor = System.Drawing.Color.Black;
            this.Label1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label1.Border.TopColor = System.Drawing.Color.Black;
            this.Label1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label1.Height = 0.2F;
            this.Label1.HyperLink = null;
            this.Label1.Left = 0.0625F;
            this.Label1.Name = "Label1";
            this.Label1.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.Label1.Text = "Product Name";
            this.Label1.Top = 0.25F;
            this.Label1.Width = 1F;
            // 
            // Label2
            // 
            this.Label2.Border.BottomColor = System.Drawing.Color.Black;
            this.Label2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label2.Border.LeftColor = System.Drawing.Color.Black;
            this.Label2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label2.Border.RightColor = System.Drawing.Color.Black;
            this.Label2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label2.Border.TopColor = System.Drawing.Color.Black;
            this.Label2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label2.Height = 0.2F;
            this.Label2.HyperLink = null;
            this.Label2.Left = 2F;
            this.Label2.Name = "Label2";
            this.Label2.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.Label2.Text = "Cost";
            this.Label2.Top = 0.25F;
            this.Label2.Width = 1F;
            // 
            // lblRemainingIssues
            // 
            this.lblRemainingIssues.Border.BottomColor = System.Drawing.Color.Black;
            this.lblRemainingIssues.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblRemainingIssues.Border.LeftColor = System.Drawing.Color.Black;
            this.lblRemainingIssues.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblRemainingIssues.Border.RightColor = System.Drawing.Color.Black;
            this.lblRemainingIssues.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblRemainingIssues.Border.TopColor = System.Drawing.Color.Black;
            this.lblRemainingIssues.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblRemainingIssues.Height = 0.325F;
            this.lblRemainingIssues.HyperLink = null;
            this.lblRemainingIssues.Left = 3.125F;
            this.lblRemainingIssues.Name = "lblRemainingIssues";
            this.lblRemainingIssues.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.lblRemainingIssues.Text = "Remaining Issues";
            this.lblRemainingIssues.Top = 0.125F;
            this.lblRemainingIssues.Width = 0.75F;
            // 
            // lblRemainingDuration
            // 
            this.lblRemainingDuration.Border.BottomColor = System.Drawing.Color.Black;
            this.lblRemainingDuration.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblRemainingDuration.Border.LeftColor = System.Drawing.Color.Black;
            this.lblRemainingDuration.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblRemainingDuration.Border.RightColor = System.Drawing.Color.Black;
            this.lblRemainingDuration.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblRemainingDuration.Border.TopColor = System.Drawing.Color.Black;
            this.lblRemainingDuration.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblRemainingDuration.Height = 0.3125F;
            this.lblRemainingDuration.HyperLink = null;
            this.lblRemainingDuration.Left = 3.125F;
            this.lblRemainingDuration.Name = "lblRemainingDuration";
            this.lblRemainingDuration.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.lblRemainingDuration.Text = "Remaining Duration";
            this.lblRemainingDuration.Top = 0.125F;
            this.lblRemainingDuration.Visible = false;
            this.lblRemainingDuration.Width = 0.75F;
            // 
            // lblFormat
            // 
            this.lblFormat.Border.BottomColor = System.Drawing.Color.Black;
            this.lblFormat.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblFormat.Border.LeftColor = System.Drawing.Color.Black;
            this.lblFormat.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblFormat.Border.RightColor = System.Drawing.Color.Black;
            this.lblFormat.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblFormat.Border.TopColor = System.Drawing.Color.Black;
            this.lblFormat.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblFormat.Height = 0.1875F;
            this.lblFormat.HyperLink = null;
            this.lblFormat.Left = 3.125F;
            this.lblFormat.Name = "lblFormat";
            this.lblFormat.Style = "font-size: 8pt; font-family: Tahoma; ";
            this.lblFormat.Text = "days:hrs:min";
            this.lblFormat.Top = 0.25F;
            this.lblFormat.Visible = false;
            this.lblFormat.Width = 0.75F;
            // 
            // GroupFooter4
            // 
            this.GroupFooter4.Height = 0F;
            this.GroupFooter4.KeepTogether = true;
            this.GroupFooter4.Name = "GroupFooter4";
            // 
            // lblAccountNumber
            // 
            this.lblAccountNumber.Border.BottomColor = System.Drawing.Color.Black;
            this.lblAccountNumber.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAccountNumber.Border.LeftColor = System.Drawing.Color.Black;
            this.lblAccountNumber.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAccountNumber.Border.RightColor = System.Drawing.Color.Black;
            this.lblAccountNumber.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAccountNumber.Border.TopColor = System.Drawing.Color.Black;
            this.lblAccountNumber.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAccountNumber.Height = 0.1875F;
            this.lblAccountNumber.HyperLink = null;
            this.lblAccountNumber.Left = 3.8125F;
            this.lblAccountNumber.Name = "lblAccountNumber";
            this.lblAccountNumber.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; font-family: Tahoma; ";
            this.lblAccountNumber.Text = "Account Number:";
            this.lblAccountNumber.Top = 0.0625F;
            this.lblAccountNumber.Visible = false;
            this.lblAccountNumber.Width = 1.0625F;
            // 
            // txtAccountNumber
            // 
            this.txtAccountNumber.Border.BottomColor = System.Drawing.Color.Black;
            this.txtAccountNumber.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAccountNumber.Border.LeftColor = System.Drawing.Color.Black;
            this.txtAccountNumber.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAccountNumber.Border.RightColor = System.Drawing.Color.Black;
            this.txtAccountNumber.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAccountNumber.Border.TopColor = System.Drawing.Color.Black;
            this.txtAccountNumber.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAccountNumber.Height = 0.1875F;
            this.txtAccountNumber.Left = 4.9375F;
            this.txtAccountNumber.Name = "txtAccountNumber";
            this.txtAccountNumber.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
            this.txtAccountNumber.Top = 0.0625F;
            this.txtAccountNumber.Visible = false;
            this.txtAccountNumber.Width = 0.875F;
            // 
            // RptContractRemainder
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.489583F;
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.GroupHeader1);
            this.Sections.Add(this.GroupHeader2);
            this.Sections.Add(this.GroupHeader3);
            this.Sections.Add(this.GroupHeader4);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GroupFooter4);
            this.Sections.Add(this.GroupFooter3);
            this.Sections.Add(this.GroupFooter2);
            this.Sections.Add(this.GroupFooter1);
            this.Sections.Add(this.PageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-" +
                        "size: 10pt; color: Black; ", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ita" +
                        "lic; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: Thoma; font" +
                        "-size: 16pt; font-weight: bold; ", "Thoma(16,Bold)"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: Thoma; font" +
                        "-size: 9pt; font-weight: bold; ", "Thoma(9,Bold)"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; color: Black; font" +
                        "-size: 9pt; font-family: T; ", "Thoma"));
            ((System.ComponentModel.ISupportInitialize)(this.pictLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemaining)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCompanyName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCustomerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRemainingIssues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRemainingDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAccountNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion		
		#endregion	
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.PageFooter PageFooter;
        /// <summary>
        /// Declared but not assigned in the shown code; Dispose checks it for null.
        /// </summary>
        private System.ComponentModel.Container components;
        private GroupHeader GroupHeader1;
        private GroupFooter GroupFooter1;
        private GroupHeader GroupHeader2;
        private GroupFooter GroupFooter2;
        private GroupHeader GroupHeader3;
        private GroupFooter GroupFooter3;
        /// <summary>
        /// The Format handler for this section sets the remaining-column label for each contract
        /// group.
        /// </summary>
        private GroupHeader GroupHeader4;
        private GroupFooter GroupFooter4;
        private Picture pictLogo;
        private Label lblDesc;
        private TextBox txtProductName;
        private TextBox txtCost;
        /// <summary>
        /// Filled in code for each row in Detail_Format, not through a data field.
        /// </summary>
        private TextBox txtRemaining;
        private Label lblCompanyName;
        /// <summary>
        /// Hidden at ReportStart and shown with its text only when the query returns no rows.
        /// </summary>
        private TextBox txtMessage;
        private TextBox txtCompany;
        private Label lblCustomerName;
        private TextBox txtCustomer;
        private Label lblID;
        private TextBox txtDescription;
        private Label Label1;
        private Label Label2;
        private Label lblRemainingIssues;
        private Label lblRemainingDuration;
        private Label lblFormat;
        private Shape shape1;
        private Label label3;
        private TextBox txtDate;
        private Label label4;
        /// <summary>
        /// With PageCount and SummaryRunning.All this box holds the current page number, which
        /// PageHeader_BeforePrint copies into txtPageNo.
        /// </summary>
        private TextBox txtPage;
        private Label label5;
        /// <summary>
        /// With PageCount and no running summary this box holds the total page count used in the
        /// "of" part of txtPageNo.
        /// </summary>
        private TextBox txtPageTot;
        private Line line1;
        private TextBox txtPageNo;
        private Line line2;
        private Label lblAccountNumber;
        /// <summary>
        /// Bound to CM_CUSTOMER_CODE and shown only when the customization setting read in
        /// ReportStart is true.
        /// </summary>
        private TextBox txtAccountNumber;
	}
}
