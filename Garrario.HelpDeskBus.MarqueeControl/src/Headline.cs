/*
 * Defines a Windows Forms label that rotates through headline titles read from the database,
 * showing one at a time and exposing the message id of the one shown. The database constructor
 * loads titles and ids into two parallel lists in display order, shows the first and leaves the
 * timer stopped. StartMarquee then lets each timer tick advance to the next title, wrapping at the
 * end, while NextMarquee and PreviousMarquee step by hand without wrapping. All three locate the
 * current headline by looking up the full title held in strText.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Data;
using Garrario.Common.NativeData;
using Garrario.Common.DateEngine;
namespace Garrario.HelpDeskBus.MarqueeControl
{
	/// <summary>
	/// This class renders marquee text on "Headline.Text" property.
	/// </summary>
	public class Headline : Label
	{
        private string mstrConnectionString;
        private string mstrDbType;
        /// <summary>
        /// Used only by the database constructor to run the headline query.
        /// </summary>
        private DbClient objDbClient;

        /// <summary>
        /// Full, untruncated title of the headline on display; navigation finds the current
        /// position by searching arrNews for this value, so with duplicate titles the first match
        /// wins.
        /// </summary>
        public string strText = "";

        public int Interval;
		/// <summary>
		/// Index of the headline the next timer tick will show, one past the current one.
		/// </summary>
		private int i = 0;

        public ArrayList arrNews = new ArrayList();
        /// <summary>
        /// Holds the message ids in the same order as arrNews, so the same index gives a title and
        /// its id.
        /// </summary>
        private ArrayList arrMsgId = new ArrayList();

        public int StepValue;
        public string MessageId;

        private bool bolTimer;

        /// <summary>
        /// Set to false only when the query returns no rows; nothing else in the class updates
        /// these flags.
        /// </summary>
        public bool HasNext = true;
        public bool HasPrevious = true;
        /// <summary>
        /// An empty ticker, holding no headlines until one is made with the database's details.
        /// </summary>
        public Headline()
        {
        }

        /// <summary>
        /// Constructor to initialize connection string and database type.
        /// </summary>
        /// <param name="ConnectionString">Connection String to connect to Database.</param>
        /// <param name="DbType">Database Type.</param>
        public Headline(string ConnectionString,string DbType)
        {
            // Stored, but the query below is run through the DbClient without passing these
            // values.
            mstrConnectionString = ConnectionString;
            mstrDbType = DbType;
            objDbClient = new DbClient();

            bool blnRead = false;
            try
            {
                IDataReader objDataReader;
                DateParser objDateparse = new DateParser();
                // Picks titles and ids flagged as headlines whose post time is at or before now
                // and whose expiry is at or after now, with both bounds being the current time
                // turned into a number by DateParser.
                string strSql = "SELECT MB_TITLE,MB_MESSAGE_ID FROM MESSAGE_BOARD_BRIDGETRAK,MESSAGE_BOARD_MSGS " +
                    "WHERE MB_BT_MESSAGE_ID=MB_MESSAGE_ID AND MB_BT_HEADLINE=1 AND MB_POST_DATETIME<=" + 
                    objDateparse.GetNumberFromDate(DateTime.Now.ToString()) + " AND MB_EXP_DATETIME>="+
                    objDateparse.GetNumberFromDate(DateTime.Now.ToString()) + " ORDER BY MB_BT_DISPLAY_SEQUENCE";

                objDataReader = (IDataReader)objDbClient.GetDataReader(strSql);
                while(objDataReader.Read())
                {
                    blnRead = true;
                    // Each ampersand is doubled so the label shows it literally rather than as a
                    // mnemonic prefix, and newlines are dropped to keep the title on one line.
                    arrNews.Add(objDataReader["MB_TITLE"].ToString().Replace("&","&&").Replace(Convert.ToString('\n'),""));
                    arrMsgId.Add(objDataReader["MB_MESSAGE_ID"]);
                }
                objDataReader.Close();

                if(blnRead)
                {
                    // The timer field's initializer has already run before this constructor body,
                    // so subscribing here works even though the field is declared further down.
                    objTimer.Tick +=new EventHandler(Timer1_Tick);
                    strText = arrNews[0].ToString();
                    // Titles over 165 characters are cut, so a 200-character title displays as its
                    // first 165 characters plus " ...", 169 in all.
                    if(strText.Length > 165)
                    {
                        this.Text = strText.Substring(0, 165) + " ...";
                    }
                    else
                    {
                        this.Text = strText;
                    }

                    MessageId = arrMsgId[i].ToString();
                    // With the first headline shown, the first tick will display index 1.
                    i++;
                }
                else
                {
                    HasNext =false;
                    HasPrevious =false;
                }
            }
            catch(Exception ce)
            {
                throw ce;
            }
            // The timer stays stopped until StartMarquee is called.
            objTimer.Enabled = false;
        }

        /// <summary>
        /// Starts Marquee
        /// </summary>
        public void StartMarquee()
        {
            try
            {
                if(arrNews.Count > 0)
                {
                    // Interval must be set to a positive value first, since the default of 0 is
                    // rejected by the Windows Forms timer.
                    objTimer.Interval = Interval;
                    objTimer.Enabled = true;
                    // Resumes the rotation after whatever headline Next or Previous left on
                    // screen; if strText is not found, IndexOf gives -1 and rotation restarts at
                    // index 0.
                    i = arrNews.IndexOf(strText);
                    i = i + 1;
                }
            }
            catch(Exception ce)
            {
                throw ce;
            }
        }

        /// <summary>
        /// Stops Marquee
        /// </summary>
        public void StopMarquee()
        {
            try
            {
                objTimer.Enabled = false;
            }
            catch(Exception ce)
            {
                throw ce;
            }
        }

        /// <summary>
        /// Displays News message in the sequence of the dataset.
        /// </summary>
        public void NextMarquee()
        {
            try
            {
                if(strText != "")
                {
                    int index = arrNews.IndexOf(strText);
                    // Does nothing on the last headline, so manual stepping stops at the end
                    // instead of wrapping.
                    if(index >= 0 && index < arrNews.Count - 1)
                    {
                        strText = arrNews[index + 1].ToString();
                        if(strText.Length > 165)
                        {
                            this.Text = strText.Substring(0, 165) + " ...";
                        }
                        else
                        {
                            this.Text = strText;
                        }

                        MessageId = arrMsgId[index + 1].ToString();
                    }
                }
            }
            catch(Exception ce)
            {
                throw ce;
            }
        }

        /// <summary>
        /// Displays News message in the reverse sequence of the dataset.
        /// </summary>
        public void PreviousMarquee()
        {
            try
            {
                if(strText != "")
                {
                    int index = arrNews.IndexOf(strText);
                    // Does nothing on the first headline, and nothing when the current title is
                    // not in the list, because IndexOf then returns -1.
                    if(index > 0 && index < arrNews.Count)
                    {
                        strText = arrNews[index - 1].ToString();
                        if(strText.Length > 165)
                        {
                            this.Text = strText.Substring(0, 165) + " ...";
                        }
                        else
                        {
                            this.Text = strText;
                        }

                        MessageId = arrMsgId[index - 1].ToString();
                    }
                }
            }
            catch(Exception ce)
            {
                throw ce;
            }
        }

        /// <summary>
        /// Each Headline has its own timer, so starting, stopping or making another instance
        /// leaves this one's rotation as it is.
        /// </summary>
        private System.Windows.Forms.Timer objTimer=new System.Windows.Forms.Timer();

        protected override void Dispose(bool disposing)
        {
            if(disposing)
            {
                // Detaches the handler and releases the timer only for an explicit dispose, so no
                // tick can fire on a disposed label.
                objTimer.Tick -= new EventHandler(Timer1_Tick);
                objTimer.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Raised at the specified interval.
        /// Displays News.
        /// </summary>
        private void Timer1_Tick(object sender, System.EventArgs e)
        {
            try
            {
                // Wraps the rotation, so with three headlines i reaches 3 after the last one is
                // shown and goes back to 0.
                if(arrNews.Count == i)
                {
                    i=0;
                }

                strText = arrNews[i].ToString();
                if(strText.Length > 165)
                {
                    this.Text = strText.Substring(0, 165) + " ...";
                }
                else
                {
                    this.Text = strText;
                }
                
                MessageId = arrMsgId[i].ToString();
                i++;
            }
            catch(Exception ce)
            {
                throw ce;
            }
        }
	}
}
