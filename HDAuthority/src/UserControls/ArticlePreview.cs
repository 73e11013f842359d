/*
 * Shows a knowledge-base article as a generated HTML page in an embedded browser, with a grid of
 * related articles below it and a button to mail the article. A host sets RecordID, and optionally
 * the text properties and a RelatedArticles table, then calls PreviewLoad. PreviewLoad fills the
 * label text, reads the article, picks the field values, loads the related articles, writes the
 * page to preview.htm in the startup folder and navigates to it. Mailing copies that file, adds
 * the article's stored attachments and sends them by MAPI or through an SMTP compose form, chosen
 * by the user or system mail preference. Clicking a related article opens another preview window
 * for it.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Garrario.Common.NativeData;
using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDesk.Security;
using Garrario.HelpDeskBus.ErrorHandling;
using Garrario.Common.DateEngine;
using Garrario.HelpDeskBus.InboundMail;
using Garrario.HelpDeskBus.SendMail;
using Garrario.HelpDeskBus.KnowledgeBase;
using Garrario.HelpDesk.KBase;
using Garrario.HelpDesk.UIControls;

namespace Garrario.HelpDesk.UserControls
{
	public class ArticlePreview : System.Windows.Forms.UserControl
	{
		private Garrario.HelpDesk.UIControls.KSDataGrid grdRelatedArticles;
		private AxSHDocVw.AxWebBrowser wbPreview;
		private Garrario.HelpDesk.UIControls.KSLabel lblRelatedArtilcles;
		private Garrario.HelpDesk.UIControls.KSButton btnEmail;
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Knowledge-base record ID of the article, used to read the article itself, its related
		/// articles and its file attachments.
		/// </summary>
		private long lngRecordID; 
		/// <summary>
		/// Full path of the written preview page, set by ShowPage; SendIssueViaEmail copies from
		/// it, so it stays empty until PreviewLoad has run.
		/// </summary>
		private string strPreviewPath = "";
		private string strAttachPath = "";
		/// <summary>
		/// Heading labels filled by LoadTextFromResourceFiles and placed into the page by
		/// GenerateTag.
		/// </summary>
		private string strDescription = "";
		private string strCause = "";
		private string strResolution = "";
		private string strURL = "";
		private string strRelatedArticles = "";
		private string strPreviewArticleID = "";
		/// <summary>
		/// Null selects database mode: LoadFieldValues takes the text from tblArticles and
		/// GetRelatedArticles reads the related list by record ID. A table set by the host switches
		/// both methods to their other branch.
		/// </summary>
		private DataTable tblRelatedArticles;
		/// <summary>
		/// Filled by GetArticleDetails; only row 0 is read.
		/// </summary>
		private DataTable tblArticles;
		/// <summary>
		/// Passed Values from controlling form. 
		/// Used instead of reading values from database.
		/// </summary>
		/// 
		private string strPassedTitle = "";
		private string strPassedDescription = "";
		private string strPassedCause = "";
		private string strPassedResolution = "";
		private string strPassedURL = "";
		private string strPassedPreviewArticleID = "";
		/// <summary>
		/// Label shown before the review date; LoadFieldValues replaces it with "No Review Date"
		/// when the stored date is empty or zero.
		/// </summary>
		private string strLastReviewDate = "";
		private string strReviewDate = "";
		private string strPrintPage = "";
		/// <summary>
		/// Grid element under the pointer at the last MouseDown, read by the Click that follows.
		/// </summary>
		private Infragistics.Win.UIElement UIElement;

		public ArticlePreview()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		public string Cause
		{
			get
			{
				return strPassedCause;
			}

			set
			{
				strPassedCause = value;
			}
		}

		public string Description
		{
			get
			{
				return strPassedDescription;
			}

			set
			{
				strPassedDescription = value;
			}
		}

		public string PreviewArticleID
		{
			get
			{
				return strPassedPreviewArticleID;
			}

			set
			{
				strPassedPreviewArticleID = value;
			}
		}

		public long RecordID
		{
			get
			{
				return lngRecordID;
			}

			set
			{
				lngRecordID = value;
			}
		}

		public DataTable RelatedArticles
		{
			get
			{
				return tblRelatedArticles;
			}

			set
			{
				tblRelatedArticles = value;
			}
		}

		public string Resolution
		{
			get
			{
				return strPassedResolution;
			}

			set
			{
				strPassedResolution = value;
			}
		}

		public string Title
		{
			get
			{
				return strPassedTitle;
			}

			set
			{
				strPassedTitle = value;
			}
		}


		public string URL
		{
			get
			{
				return strPassedURL;
			}

			set
			{
				strPassedURL = value;
			}
		}

		/// <summary>
		/// The order matters: LoadFieldValues must run before GetRelatedArticles, because
		/// GetRelatedArticles always leaves tblRelatedArticles non-null, which would send
		/// LoadFieldValues down the passed-values branch. ShowPage must run last, since it sets the
		/// path that the email step copies.
		/// </summary>
		public void PreviewLoad()
		{
			string strTag = "";
			LoadTextFromResourceFiles();
			GetArticleDetails();
			LoadFieldValues();
			GetRelatedArticles();
			strTag = GenerateTag();
			CreateFile(strTag);
			ShowPage();
		}

		#region Component/Windows Form Designer generated code 
		/// <summary> 
		/// Clean up any resources being used. 
		/// </summary> 
		protected override void Dispose( bool disposing ) 
		{ 
			if( disposing ) 
			{ 
				if(components != null) 
				{ 
					components.Dispose(); 
				} 
			} 
			base.Dispose( disposing ); 
		} 

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary> 
		private void InitializeComponent() 
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ArticlePreview));
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			this.grdRelatedArticles = new Garrario.HelpDesk.UIControls.KSDataGrid();
			this.wbPreview = new AxSHDocVw.AxWebBrowser();
			this.lblRelatedArtilcles = new Garrario.HelpDesk.UIControls.KSLabel();
			this.btnEmail = new Garrario.HelpDesk.UIControls.KSButton();
			((System.ComponentModel.ISupportInitialize)(this.grdRelatedArticles)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.wbPreview)).BeginInit();
			this.SuspendLayout();
			// 
			// grdRelatedArticles
			// 
			this.grdRelatedArticles.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.grdRelatedArticles.Cursor = System.Windows.Forms.Cursors.Default;
			appearance1.ForeColor = System.Drawing.Color.Blue;
			this.grdRelatedArticles.DisplayLayout.Appearance = appearance1;
			this.grdRelatedArticles.DisplayLayout.AutoFitColumns = true;
			this.grdRelatedArticles.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
			this.grdRelatedArticles.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
			appearance2.BackColor = System.Drawing.Color.White;
			appearance2.ForeColor = System.Drawing.Color.Blue;
			this.grdRelatedArticles.DisplayLayout.Override.SelectedRowAppearance = appearance2;
			this.grdRelatedArticles.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grdRelatedArticles.Location = new System.Drawing.Point(8, 344);
			this.grdRelatedArticles.Name = "grdRelatedArticles";
			this.grdRelatedArticles.Size = new System.Drawing.Size(688, 96);
			this.grdRelatedArticles.TabIndex = 2;
			this.grdRelatedArticles.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grdRelatedArticles_MouseDown);
			this.grdRelatedArticles.Click += new System.EventHandler(this.grdRelatedArticles_Click);
			// 
			// wbPreview
			// 
			this.wbPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.wbPreview.Enabled = true;
			this.wbPreview.Location = new System.Drawing.Point(8, 8);
			this.wbPreview.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("wbPreview.OcxState")));
			this.wbPreview.Size = new System.Drawing.Size(688, 304);
			this.wbPreview.TabIndex = 0;
			// 
			// lblRelatedArtilcles
			// 
			this.lblRelatedArtilcles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblRelatedArtilcles.BackColor = System.Drawing.Color.Transparent;
			this.lblRelatedArtilcles.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblRelatedArtilcles.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblRelatedArtilcles.Location = new System.Drawing.Point(8, 320);
			this.lblRelatedArtilcles.Name = "lblRelatedArtilcles";
			this.lblRelatedArtilcles.Size = new System.Drawing.Size(232, 15);
			this.lblRelatedArtilcles.TabIndex = 1;
			this.lblRelatedArtilcles.Text = "Related Articles";
			// 
			// btnEmail
			// 
			this.btnEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			appearance4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance4.ForeColor = System.Drawing.Color.Black;
			this.btnEmail.Appearance = appearance4;
			this.btnEmail.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.btnEmail.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance5.BackColor = System.Drawing.Color.White;
			appearance5.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnEmail.HotTrackAppearance = appearance5;
			this.btnEmail.HotTracking = true;
			this.btnEmail.Location = new System.Drawing.Point(600, 312);
			this.btnEmail.Name = "btnEmail";
			appearance6.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance6.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnEmail.PressedAppearance = appearance6;
			this.btnEmail.ShowOutline = false;
			this.btnEmail.Size = new System.Drawing.Size(96, 23);
			this.btnEmail.TabIndex = 3;
			this.btnEmail.Text = "Email Article";
			this.btnEmail.Click += new System.EventHandler(this.btnEmail_Click);
			// 
			// ArticlePreview
			// 
			this.Controls.Add(this.btnEmail);
			this.Controls.Add(this.wbPreview);
			this.Controls.Add(this.grdRelatedArticles);
			this.Controls.Add(this.lblRelatedArtilcles);
			this.Name = "ArticlePreview";
			this.Size = new System.Drawing.Size(704, 449);
			((System.ComponentModel.ISupportInitialize)(this.grdRelatedArticles)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.wbPreview)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region Private Methods

		/// <summary>
		/// Hides the seven listed columns and the column headers so the grid reads as a plain list
		/// of links. This runs only after DataBind, when band 0 and its columns exist; a bound
		/// table lacking any listed column name makes the lookup fail.
		/// </summary>
		private void ApplyStyle()
		{
			grdRelatedArticles.DisplayLayout.Bands[0].Columns["KBA_RECORD_ID"].Hidden = true;
			grdRelatedArticles.DisplayLayout.Bands[0].Columns["KBA_DESC"].Hidden = true;
			grdRelatedArticles.DisplayLayout.Bands[0].Columns["KBA_CAUSE"].Hidden = true;
			grdRelatedArticles.DisplayLayout.Bands[0].Columns["KBA_RESOLUTION"].Hidden = true;
			grdRelatedArticles.DisplayLayout.Bands[0].Columns["KBA_URLS"].Hidden = true;
			grdRelatedArticles.DisplayLayout.Bands[0].Columns["KBA_REVIEW_DATE"].Hidden = true;
			grdRelatedArticles.DisplayLayout.Bands[0].Columns["KBA_ARTICLE_ID"].Hidden = true;

			grdRelatedArticles.DisplayLayout.Bands[0].Override.CellAppearance.BorderColor = Color.White;
			grdRelatedArticles.DisplayLayout.Bands[0].Override.RowAppearance.BorderColor = Color.White;
			grdRelatedArticles.DisplayLayout.Bands[0].ColHeadersVisible = false;
			grdRelatedArticles.DisplayLayout.Bands[0].Layout.Appearance.BackColor = Color.White;

			grdRelatedArticles.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect ;
			grdRelatedArticles.DisplayLayout.Override.CellAppearance.Cursor = Cursors.Hand;
			grdRelatedArticles.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
		}

		/// <summary>
		/// Overwrites preview.htm in the application folder on every load, so the single file
		/// always holds the most recent preview.
		/// </summary>
		private void CreateFile(string strTag)
		{
			System.IO.StreamWriter swFile = new System.IO.StreamWriter(Application.StartupPath + "\\preview.htm");
			swFile.Write(strTag);
			swFile.Close();
		}
		
		/// <summary>
		/// Function to Generate a string which constitutes the HTML tags for the preview file.
		/// </summary>
		/// <returns>HTML string for preview file</returns>
		private string GenerateTag()
		{
			string strValue = "";
			char[] arrSeparator = new char[1];
			arrSeparator[0] = ',';

			//Replacing the occurrences in the multiline textboxes.
			strPassedTitle = System.Net.WebUtility.HtmlEncode(strPassedTitle).Replace("\r\n" , "<BR>");
			// Each text field is HTML-encoded and its CRLF pairs become <BR>, and the result is
			// written back to the field, so after PreviewLoad the matching properties return the
			// encoded form. For example, "A<B\r\nC" becomes "A&lt;B<BR>C".
			strPassedDescription  = System.Net.WebUtility.HtmlEncode(strPassedDescription).Replace("\r\n" , "<BR>");
			strPassedCause  = System.Net.WebUtility.HtmlEncode(strPassedCause).Replace("\r\n" , "<BR>");
			strPassedResolution  = System.Net.WebUtility.HtmlEncode(strPassedResolution).Replace("\r\n" , "<BR>");
			strPassedURL  = System.Net.WebUtility.HtmlEncode(strPassedURL).Replace("\r\n" , "<BR>");
			string strArticleIDText = System.Net.WebUtility.HtmlEncode(strPassedPreviewArticleID);

			//Starting the HTML format
			strValue = "<HTML><script>function PrintMe(){window.print();}</script>";
			//Starting html body
			strValue = strValue + "<BODY><font face='Arial'>";
			//Binds the description & cause
			strValue = strValue + "<TABLE BORDER='0' WIDTH='580'>";
			strValue = strValue + "<TR><TD COLSPAN=2><h2>" + strPassedTitle + "</h2></TD></TR>";
			// A heading in the summary links to its section anchor (kb1 to kb4) only when that
			// section has text; an empty description, for example, gives a plain "DESCRIPTION"
			// heading.
			if(strPassedDescription != "")
			{
				strValue = strValue + "<TR><TD><h5><a href='#kb1'>" + strDescription + "</a>";
			} 
			else
			{
				strValue = strValue + "<TR><TD><h5>" + strDescription;
			}

			if(strPassedCause != "")
			{
				strValue = strValue + "<BR><a href='#kb2'>" + strCause + "</a>";
			}
			else
			{
				strValue = strValue + "<BR>" + strCause;
			}

			if(strPassedResolution != "")
			{
				strValue = strValue + "<BR><a href='#kb3'>" + strResolution + "</a>";
			}
			else
			{
				strValue = strValue + "<BR>" + strResolution;
			}

			if(strPassedURL != "")
			{
				// The URL heading closes the summary cell. The right cell then holds a bordered
				// box with the article ID, the review label and date, and a link that calls the
				// page's PrintMe script.
				strValue = strValue + "<BR><a href='#kb4'>" + strURL + "</a></h5></TD><TD align='right' valign='top'><TABLE BORDER='1' cellspacing='0'><TR><TD><font size='2'>" + strPreviewArticleID + " : " + strArticleIDText + "<BR>" + strLastReviewDate + strReviewDate + "<BR><a href=javascript:PrintMe();> " + strPrintPage + "<a></font></TD></TR></TABLE></TD></TR><BR>";
			}
			else
			{
				strValue = strValue + "<BR>" + strURL + "</h5></TD><TD align='right' valign='top'><TABLE BORDER='1' cellspacing='0'><TR><TD><font size='2'>" + strPreviewArticleID + " : " + strArticleIDText + "<BR>" + strLastReviewDate + strReviewDate + "<BR><a href=javascript:PrintMe();> " + strPrintPage + "<a></font></TD></TR></TABLE></TD></TR><BR>";
			}

			// The four body sections are always written, each with the anchor that the summary
			// links point to, even when their text is empty.
			strValue = strValue + "<TR><TD COLSPAN=2><h5><a name='kb1'>" + strDescription + "</a></h5><div><font size='2'>" + strPassedDescription + "</font></div></TD></TR>";
			strValue = strValue + "<TR><TD COLSPAN=2><h5><a name='kb2'><BR>" + strCause + "</a></h5><div><font size='2'>" + strPassedCause + "</font></div></TD></TR>";
			strValue = strValue + "<TR><TD COLSPAN=2><h5><a name='kb3'><BR>" + strResolution + "</a></h5><div><font size='2'>" + strPassedResolution + "</font></div></TD></TR>";
			strValue = strValue + "<BR><TR><TD COLSPAN=2><h5><a name='kb4'><BR>" + strURL + "</a></h5><div><font size='2'>";
			strValue = strValue + strPassedURL;
			strValue = strValue + "</font></div></TD></TR>";
			strValue = strValue + "</TABLE>";
			
			//Ending the html document
			strValue = strValue + "</font></BODY></HTML>";
			return strValue;
		}

		/// <summary>
		/// Method returns all the values for a given KB article record ID. 
		/// </summary>
		private void GetArticleDetails()
		{
			KnowledgeBase objKB = new KnowledgeBase();
			// Reads the article row by record ID into tblArticles, which LoadFieldValues uses when
			// no related table was passed.
			tblArticles = objKB.GetArticleByRecordID(lngRecordID);
		}

		/// <summary>
		/// returns DataTable with the list of related artricels. 
		/// </summary>
		private void GetRelatedArticles()
		{
			KnowledgeBase objKB = new KnowledgeBase();
			ArrayList alRelatedArticleIDs = new ArrayList();
			if(tblRelatedArticles == null)
			{
				// No table was passed, so the related articles stored for this record are read
				// from the database.
				tblRelatedArticles = (DataTable)objKB.GetRelatedArticles(lngRecordID,false);
			}
			else
			{
				// A table was passed, so only its KBA_RECORD_ID values are kept and the full rows
				// for those IDs are read again.
				for(int i = 0; i < tblRelatedArticles.Rows.Count; i++)
				{
					alRelatedArticleIDs.Add(tblRelatedArticles.Rows[i]["KBA_RECORD_ID"]);
				}
				tblRelatedArticles = objKB.GetRelatedArticles(alRelatedArticleIDs);
			}
			grdRelatedArticles.DataSource = tblRelatedArticles;
			grdRelatedArticles.DataBind();
			ApplyStyle();
		}

		/// <summary>
		/// This method will load the Field values from the article details
		/// when no related articles were passed.
		/// </summary>
		private void LoadFieldValues()
		{
			DateParser dtParser = new DateParser();
			// In database mode the passed properties are overwritten with row 0 of tblArticles,
			// and any values the host set are replaced.
			if(tblRelatedArticles == null)
			{
				{
					strPassedTitle = tblArticles.Rows[0]["KBA_TITLE"].ToString();
					strPassedDescription = tblArticles.Rows[0]["KBA_DESC"].ToString();
					strPassedCause = tblArticles.Rows[0]["KBA_CAUSE"].ToString();
					strPassedResolution = tblArticles.Rows[0]["KBA_RESOLUTION"].ToString();
					strPassedURL = tblArticles.Rows[0]["KBA_URLS"].ToString();
					strPassedPreviewArticleID = tblArticles.Rows[0]["KBA_ARTICLE_ID"].ToString();

					if(tblArticles.Rows[0]["KBA_REVIEW_DATE"] != null && tblArticles.Rows[0]["KBA_REVIEW_DATE"].ToString() != "")
					{
						// A stored review date of 0 counts as no date. Any other number is turned
						// into a date by DateParser and shown in short date form.
						if(Convert.ToInt64(tblArticles.Rows[0]["KBA_REVIEW_DATE"])  == 0)
						{
							strReviewDate = "";
							strLastReviewDate = "No Review Date";
						}
						else
						{
							strReviewDate = Convert.ToDateTime(dtParser.GetDateFromNumber(Convert.ToInt64(tblArticles.Rows[0]["KBA_REVIEW_DATE"]))).ToShortDateString();
						}
					}
					else
					{
						strReviewDate = "";
						strLastReviewDate = "No Review Date";
					}

				}
			}
			else
			{
				// When related articles were passed, the review date shown is today's date.
				strReviewDate = DateTime.Now.ToShortDateString();
			}
		}

		private void LoadTextFromResourceFiles()
		{
			// Label text used in the page; only lblRelatedArtilcles is a control on screen.
			strDescription = "DESCRIPTION";
			strCause = "CAUSE";
			strResolution = "RESOLUTION";
			strURL = "URL";
			strPreviewArticleID = "Article ID";
			strLastReviewDate = "Review Date : ";
			strRelatedArticles = "Related Articles";
			lblRelatedArtilcles.Text = "Related Articles";
			strPrintPage = "Print Article";
		}
		
		/// <summary>
		/// This method retrieves the attachment path and stores the path in a strAttachPath
		/// class level string variable, then sends the article by mail.
		/// </summary>
		private void SendIssueViaEmail()
		{
			string[] strMapiPreference = null;
			string[] strSystemMapiPreference = null;
			DbClient objDbClient = new DbClient();
		
			string strAttachmentPath = "";

			//Retrieve the attachment path and copy the preview file next to the application.
			//If the article does not have an ID or If the ID is blank then the file is named KBArticle.htm,
			//otherwise the file is named after the article ID.

			strAttachmentPath = HelpDeskCommon.GetAttachmentPath();

			objDbClient = HelpDeskCommon.SetConnectionDetails(objDbClient);

			// Lists the file names of the attachments stored for this article record (record type
			// '2').
			DataTable tblFAList = objDbClient.GetDataTable("SELECT FA_FILE_NAME FROM FILE_ATTACHMENTS WHERE FA_RECORD_TYPE = '2' AND FA_RECORD_IDENTIFIER_1 = '" + lngRecordID + "'");

			//Added for sending attachments as well.
			string[,] strAttachArray = new string[tblFAList.Rows.Count + 1,2];

			//Declared for determining the preference of mail system chosen either SMTP or MAPI
			bool blnSmtp = false;
			bool blnPreferenceMailExists = true;
			bool blnGlobalMailExists = true;

			ControlParser parser = new ControlParser();


			// The preview copy is named after the article ID, for example "KB100" gives
			// "KB100.htm", or KBArticle.htm when there is no ID.
			string strFileName = "";
			if(strPassedPreviewArticleID  == "")
			{
				strFileName = "KBArticle.htm" ;
			}
			else
			{
				strFileName = strPassedPreviewArticleID + ".htm" ;
			}

			strAttachPath = Application.StartupPath + @"\" + strFileName;

			// Row 0 of the attachment array is always the preview copy; each row holds a folder in
			// column 0 and a file name in column 1.
			strAttachArray[0,0] = Application.StartupPath;
			strAttachArray[0,1] = strFileName;

			int i = 1;

			// Stored attachments are added only when the attachment folder exists; otherwise the
			// rows after row 0 stay null.
			if(System.IO.Directory.Exists(strAttachmentPath))
			{
				foreach(DataRow dtRow in tblFAList.Rows)
				{
					strAttachArray[i,0]= strAttachmentPath;
					strAttachArray[i,1]= dtRow["FA_FILE_NAME"].ToString();
					i++;
				}
			}


			// Copies the current preview page to the named file, replacing any earlier copy of the
			// same name.
			System.IO.File.Copy(strPreviewPath,strAttachPath,true);
			
			//Get the mail preferences - User, system
			strMapiPreference = Garrario.HelpDeskBus.SendMail.Mail.GetUserMailPreference(Login.gintUserID);

			// A user preference overrides the system one; the first element selects SMTP when it
			// equals "SMTP" in any letter case, and any other non-empty value selects MAPI.
			if(strMapiPreference[0] != null && strMapiPreference[0].ToString() !="" )
			{
				blnPreferenceMailExists = true;
				blnGlobalMailExists = false;
				blnSmtp = (strMapiPreference[0].ToUpper() == "SMTP");
			}
			else
			{
				blnPreferenceMailExists = false;

				strSystemMapiPreference = Garrario.HelpDeskBus.SendMail.Mail.GetSystemMailPreference();
					
				if(strSystemMapiPreference[0] != null && strSystemMapiPreference[0].ToString() !="" )
				{
					blnGlobalMailExists = true;
					blnSmtp = (strSystemMapiPreference[0].ToUpper() == "SMTP");
				}
				else
				{
					blnGlobalMailExists = false;
				}
			}

			// With neither preference set, the user is only told to set up email and nothing is
			// sent.
			if(blnPreferenceMailExists || blnGlobalMailExists)
			{
				if(!blnSmtp)
				{
					try
					{
						Garrario.HelpDeskBus.SendMail.Mapi emailUsingOutlook = new Garrario.HelpDeskBus.SendMail.Mapi();
						// Sends through MAPI with the article ID as the third argument and the
						// attachment array. A failure is logged and a message is shown instead of
						// being thrown.
						emailUsingOutlook.SendMapiMail("",
														"",
														strPassedPreviewArticleID,
														"",
														strAttachArray,
														true);
						emailUsingOutlook.Dispose();
					}
					catch(Exception a)
					{
						ErrorLogger.LogError(a.ToString(),Text,"SendIssueViaEmail");
						ErrorLogger.LogErrorWithMsgBox(parser.GetDBLabelText("USERCONTROLS.ARTICLEPREVIEW.MSG_OUTLOOK_ERROR"),Text,"SendIssueViaEmail");
					}
				}
				else
				{
					frmKBComposeMail composeMail = new frmKBComposeMail(strPassedPreviewArticleID,strAttachArray, blnSmtp);

					// When hosted in either named popup or article form, the compose window shares
					// that form's MDI parent so it opens in the same workspace.
					if(this.ParentForm.Name == "frmKBasePopup" || this.ParentForm.Name == "frmKBArticle")
					{
						composeMail.MdiParent = this.ParentForm.MdiParent;
					}
					
					composeMail.Show();
				}
			}
			else
			{
				parser.KSMessageBox(true,"USERCONTROLS.ARTICLEPREVIEW","MSG_SETUP_EMAIL",Text,MessageBoxButtons.OK);
			}
		}

		private void ShowPage()
		{
			object o = 0;
			object oEmpty = "";

			strPreviewPath = Application.StartupPath + @"\preview.htm";
			// Loads the written file into the browser; 0 and the empty strings fill the flags,
			// target frame, post data and headers arguments.
			wbPreview.Navigate( strPreviewPath, ref o, ref oEmpty, ref oEmpty, ref oEmpty);
		}

		#endregion

		#region Event Handling Method
		private void btnEmail_Click(object sender, System.EventArgs e)
		{
			SendIssueViaEmail();
		}

		private void grdRelatedArticles_Click(object sender, System.EventArgs e)
		{
			// Opens a preview only when the element pressed at MouseDown resolves to a column
			// context, which is a click on a row cell rather than on empty grid space.
			if(this.UIElement.GetContext().GetType().FullName == "Infragistics.Win.UltraWinGrid.UltraGridColumn")
			{
				// The new preview window gets the active row's KBA_RECORD_ID and no passed fields,
				// so it loads in database mode.
				new frmArticlePreview(){RecordID = Convert.ToInt64(grdRelatedArticles.Rows[grdRelatedArticles.ActiveRow.Index].Cells["KBA_RECORD_ID"].Value)}.Show();
			}
			// Clears the stored element so the next click needs a fresh MouseDown.
			UIElement = null ;
		}


		private void  grdRelatedArticles_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Stores the grid element under the pointer for the Click handler, which runs after
			// this handler.
			this.UIElement = this.grdRelatedArticles.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));
		}

		#endregion
	}
}
