/*
 * Runs as a Windows service that periodically decides, from system parameters read through
 * SysParms, whether to pull asset data with DAAssetsSync and logs the resulting counts. OnStart
 * (or TestOnStart under a debugger) arms an hourly timer aligned to the stored schedule start date
 * and a daily log-purge timer. Each hourly tick re-reads the parameters and realigns the timer
 * when the cached scheduling values differ. It skips the run while the busy flag is set, and
 * otherwise asks IsTimeToSync, which dispatches on the period code to one checker. The busy flag
 * is shared by the tick, its error path and OnStop, which all reset it to "false".
 */
using System;
using System.ServiceProcess;
using System.Timers;
using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDeskBus.ErrorHandling;
using Garrario.HelpDeskBus.Assets;
using Garrario.Common.DateEngine;
using Garrario.Common.NativeData;


 namespace Garrario.HelpDesk.BridgeTrakDASyncService
{
    /// <summary>
    /// This service will syncs up with Desktop Authority to get the latest asset data
    /// </summary>
    public class BridgeTrakDASyncService : ServiceBase
    {
        /// <summary>
        /// Keys of the system parameters read and written through SysParms; the service's schedule,
        /// target machine, busy flag and last-run time all live under these names.
        /// </summary>
        private const string SERVICE_BUSY = "DA_service_busy";
        private const string LAST_SYNC = "DA_service_last_execution";
        private const string SERVICE_MACHINE = "DA_service_machine";
        private const string SERVICE_SCHEDULE = "DA_service_schedule";
        private const string SERVICE_PERIOD = "DA_service_schedule_period";
        private const string SERVICE_INTERVAL = "DA_service_schedule_interval";
        private const string SERVICE_DETAILS = "DA_service_schedule_details";
        private const string SERVICE_STARTDATE = "DA_service_schedule_startdate";
        /// <summary>
        /// The DA_service_source_* keys hold the linked server, login and database that
        /// ValidateBTDAConnection passes to DAAssetsSync.
        /// </summary>
        private const string DA_SERVER = "DA_service_source_svr";
        private const string DA_USER = "DA_service_source_usr";
        private const string DA_PASSWORD = "DA_service_source_pwd";
        private const string DA_DATABASE = "DA_service_source_db";
        private const string SERVICE_SYNC_CUSTOMER = "DA_service_sync_customer";

        /// <summary>
        /// Turns the numeric start date stored under SERVICE_STARTDATE into text for
        /// DateTime.Parse; CalculateFirstInterval and IsTimeToSync both use it.
        /// </summary>
        private Garrario.Common.DateEngine.DateParser objDateParser;
        /// <summary>
        /// Cached copy of the four scheduling parameters, filled by SaveSchedulingInfo and compared
        /// by IsSchedulingInfoChanged. They start empty, so if OnStart took the idle path, the
        /// first enabled tick sees a change and realigns the timer.
        /// </summary>
        private string strSavedInterval = "";
        private string strSavedPeriod = "";
        private string strSavedDetails = "";
        private string strSavedStartDate = "";

        /// <summary>
        /// The hourly timer drives every sync check; after its first aligned interval it normally
        /// runs every hour. The purge timer fires once a day.
        /// </summary>
        private System.Timers.Timer tmHourlyTimer;
        private System.Timers.Timer tmPurgeLogTimer;
        /// <summary>
        /// Countdown of purge ticks: it starts at 30 and drops by one per daily tick. The purge
        /// happens on the tick that finds it at zero, so on the 31st daily tick and every 31 ticks
        /// after that.
        /// </summary>
        private int intDaysLeft;
        private System.ComponentModel.IContainer components = null;

        public BridgeTrakDASyncService()
        {
            InitializeComponent();
            // InitializeComponent runs first so both timers exist before OnStart or TestOnStart
            // configures them.
            objDateParser = new Garrario.Common.DateEngine.DateParser();
        }

        /// <summary>
        /// Starting the DA Integration Service
        /// </summary>
        /// <param name="args"></param>
        protected override void OnStart(string[] args)
        {
            // Check if the service schedule is set to true
            SysParms objSysParms = new SysParms();
            string strServiceSchedule = objSysParms.GetSystemParm(SERVICE_SCHEDULE);
            string strServiceMachine = objSysParms.GetSystemParm(SERVICE_MACHINE);
            // When scheduling is empty or "false", or this host is not the one named in
            // SERVICE_MACHINE (case-insensitive), the service stays idle but keeps an hourly timer
            // running. A later change to these parameters is then picked up by
            // tmHourlyTimer_Elapsed without a restart.
            if ((strServiceSchedule == "") ||
                (strServiceSchedule == "false") ||
                (System.Environment.MachineName.ToUpper() != strServiceMachine.ToUpper()))
            {
                // stop the execution                
                tmHourlyTimer.Interval = System.TimeSpan.FromHours(1).TotalMilliseconds;
                tmHourlyTimer.AutoReset = true;
                tmHourlyTimer.Enabled = true;
                // The purge countdown and daily purge timer are armed on this idle path as well,
                // so log purging runs even when syncing is off.
                intDaysLeft = 30;
                tmPurgeLogTimer.AutoReset = true;
                tmPurgeLogTimer.Interval = System.TimeSpan.FromDays(1).TotalMilliseconds;
                tmPurgeLogTimer.Enabled = true;
                return;
            }
            // Enabled path: the first tick lands on the next whole hour counted from the start
            // date. SaveSchedulingInfo then caches the parameters so that first tick does not
            // realign again.
            tmHourlyTimer.AutoReset = true;
            tmHourlyTimer.Interval = CalculateFirstInterval(objSysParms);
            tmHourlyTimer.Enabled = true;
            SaveSchedulingInfo(objSysParms);
            
            
            intDaysLeft = 30;
            tmPurgeLogTimer.AutoReset = true;
            tmPurgeLogTimer.Interval = System.TimeSpan.FromDays(1).TotalMilliseconds;
            tmPurgeLogTimer.Enabled = true;            
            objSysParms = null;
        }

        private void SaveSchedulingInfo(SysParms objSysParms)
        {
            strSavedInterval = objSysParms.GetSystemParm(SERVICE_INTERVAL);
            strSavedPeriod = objSysParms.GetSystemParm(SERVICE_PERIOD);
            strSavedDetails = objSysParms.GetSystemParm(SERVICE_DETAILS);
            strSavedStartDate = objSysParms.GetSystemParm(SERVICE_STARTDATE);
        }

        private bool IsSchedulingInfoChanged(SysParms objSysParms)
        {
            bool bolIsChanged = false;
            string strCurrentInterval;
            string strCurrentPeriod;
            string strCurrentDetails;
            string strCurrentStartDate;
            strCurrentInterval = objSysParms.GetSystemParm(SERVICE_INTERVAL);
            strCurrentPeriod = objSysParms.GetSystemParm(SERVICE_PERIOD);
            strCurrentDetails = objSysParms.GetSystemParm(SERVICE_DETAILS);
            strCurrentStartDate = objSysParms.GetSystemParm(SERVICE_STARTDATE);
            if ((strCurrentDetails != strSavedDetails) ||
                (strCurrentInterval != strSavedInterval) ||
                (strCurrentPeriod != strSavedPeriod) ||
                (strCurrentStartDate != strSavedStartDate))
            {
                bolIsChanged = true;
            }            
            return bolIsChanged;
        }

        /// <summary>
        /// Start method for testing in debugging mode
        /// </summary>
        public void TestOnStart()
        {
            // Check if the service schedule is set to true
            SysParms objSysParms = new SysParms();
            string strServiceSchedule = objSysParms.GetSystemParm(SERVICE_SCHEDULE);
            // Debug variant of OnStart: an empty schedule only sets the interval and never enables
            // the timer, so nothing fires.
            if (strServiceSchedule == "")
            {
                // stop the execution                
                tmHourlyTimer.Interval = System.TimeSpan.FromHours(1).TotalMilliseconds;
                return;
            }
            // Unlike OnStart, the value is parsed by Convert.ToBoolean, which accepts
            // "true"/"false" in any case and throws FormatException on other text.
            bool brlServiceScheduled = System.Convert.ToBoolean(objSysParms.GetSystemParm(SERVICE_SCHEDULE));
            if (!brlServiceScheduled)
            {
                // stop the execution
                ErrorLogger.LogError("DA Integration Service is diabled.", "DASyncService", "Onstart");
                Stop();
                return;
            }
            string strServiceMachine = objSysParms.GetSystemParm(SERVICE_MACHINE);
            if (System.Environment.MachineName.ToUpper() != strServiceMachine.ToUpper())
            {
                // stop the execution
                ErrorLogger.LogError("DA Integration Service failed to start on this machine because it is running on '" +
                strServiceMachine + "'.", "DASyncService", "Onstart");
                Stop();
                return;
            }
            // Same alignment as OnStart, but SaveSchedulingInfo is not called. The first tick
            // therefore finds the cached values empty and recalculates the interval.
            tmHourlyTimer.AutoReset = true;
            tmHourlyTimer.Interval = CalculateFirstInterval(objSysParms);
            tmHourlyTimer.Enabled = true;            
            tmPurgeLogTimer.AutoReset = true;
            // Int32.MaxValue milliseconds is about 24.8 days, so under the debugger the purge
            // timer effectively does not fire during a session.
            tmPurgeLogTimer.Interval = System.Int32.MaxValue;
            tmPurgeLogTimer.Enabled = true;    
            objSysParms = null;
        }

        /// <summary>
        /// Stop the service
        /// </summary>
        protected override void OnStop()
        {
            // Timers are disabled first so no further ticks are scheduled once the busy flag is
            // cleared below.
            tmHourlyTimer.Enabled = false;
            tmPurgeLogTimer.Enabled = false;
            SysParms objSysParms = new SysParms();
            try
            {
                // Clears the busy flag so that a sync interrupted by the stop does not block every
                // later tick, since tmHourlyTimer_Elapsed returns early while the flag reads
                // "true". A save failure is logged, not rethrown, so the stop still completes.
                objSysParms.SaveSystemParm(SERVICE_BUSY, 1, "false");
            }
            catch (Exception ex)
            {
                ErrorLogger.LogError(ex.ToString(), "DASyncService", "onstop");
            }
            objSysParms = null;
        }

        /// <summary>
        /// Building SQL connection string
        /// </summary>
        /// <param name="Server"></param>
        /// <param name="NTAuthentication"></param>
        /// <param name="UserName"></param>
        /// <param name="Password"></param>
        /// <param name="Database"></param>
        /// <returns></returns>
        private string BuildConnectionString(string Server, Boolean NTAuthentication, string UserName, string Password, string Database)
        {
            // Both templates are filled by plain string Replace, so the values are inserted
            // verbatim into the key/value list.
            string cmdMSSql = "Data Source=ReplaceSQLSrc;User ID=ReplaceSQLUserID;Password=ReplaceSQLPW;Initial Catalog=ReplaceSQLCatalog;Persist Security Info=False";
            string cmdMSSQLNT = "Data Source=ReplaceSQLSrc;User ID=ReplaceSQLUserID;Password=ReplaceSQLPW;Initial Catalog=ReplaceSQLCatalog;Persist Security Info=False;Integrated Security=True";
            string objCmd = "";
            // With NTAuthentication true, the user and password placeholders become empty and the
            // template carries Integrated Security=True, so the process's Windows identity is
            // used.
            if (NTAuthentication == false)
            {
                cmdMSSql = cmdMSSql.Replace("ReplaceSQLSrc", Server);
                cmdMSSql = cmdMSSql.Replace("ReplaceSQLCatalog", Database);
                cmdMSSql = cmdMSSql.Replace("ReplaceSQLUserID", UserName);
                cmdMSSql = cmdMSSql.Replace("ReplaceSQLPW", Password);
                objCmd = cmdMSSql;
            }
            else
            {
                cmdMSSQLNT = cmdMSSQLNT.Replace("ReplaceSQLSrc", Server);
                cmdMSSQLNT = cmdMSSQLNT.Replace("ReplaceSQLCatalog", Database);
                cmdMSSQLNT = cmdMSSQLNT.Replace("ReplaceSQLUserID", "");
                cmdMSSQLNT = cmdMSSQLNT.Replace("ReplaceSQLPW", "");
                objCmd = cmdMSSQLNT;
            }
            return objCmd;
        }

        /// <summary>
        /// Calculating the first interval to start the execution
        /// </summary>
        /// <param name="objSysParms"></param>
        /// <returns></returns>
        private double CalculateFirstInterval(SysParms objSysParms)
        {
            DateTime StartupDateTime;
            DateTime CurrentDateTime = DateTime.Now;
            // The stored start date is a number; objDateParser turns it into text and
            // DateTime.Parse reads it back as local time.
            long lngStartupDate = System.Convert.ToInt64(objSysParms.GetSystemParm(SERVICE_STARTDATE));
            DateTime PreStartupDateTime = DateTime.Parse(objDateParser.GetDateFromNumber(lngStartupDate));
            // A start date still in the future is used as-is, so the first tick waits until that
            // moment.
            if (CurrentDateTime.CompareTo(PreStartupDateTime) <=0)
            {
                StartupDateTime = PreStartupDateTime;
            }
            else
            {
                // For a past start date, the first tick is the next whole-hour step after the
                // start. Example: start 08:00 yesterday, now 14:20 today gives a span of 30h20m,
                // floor 30, next = start + 31h = 15:00 today, an interval of 40 minutes (2,400,000
                // ms).
                TimeSpan objTmpSpan = CurrentDateTime.Subtract(PreStartupDateTime);
                int intTotalHour = System.Convert.ToInt32(System.Math.Floor(objTmpSpan.TotalHours));
                StartupDateTime = PreStartupDateTime.AddHours(System.Convert.ToDouble((intTotalHour + 1)));
            }
            TimeSpan FirstSpan = StartupDateTime.Subtract(CurrentDateTime);
            // Clamped to Int32.MaxValue milliseconds because System.Timers.Timer rejects a larger
            // Interval.
            return System.Math.Min(FirstSpan.TotalMilliseconds, System.Int32.MaxValue);
        }

        /// <summary>
        /// Validate the connection between BridgeTrak and Desktop Authority
        /// </summary>
        /// <param name="objDAAssetsSync"></param>
        /// <param name="objSysParms"></param>
        /// <returns></returns>
        private bool ValidateBTDAConnection(DAAssetsSync objDAAssetsSync, SysParms objSysParms)
        {
            string strDAServer = objSysParms.GetSystemParm(DA_SERVER);
            string strDACatalog = objSysParms.GetSystemParm(DA_DATABASE);
            string strDAUser = objSysParms.GetSystemParm(DA_USER);
            string strDAPassword = objSysParms.GetSystemParm(DA_PASSWORD);
            // Any existing linked server is cleared before re-adding, so each validation uses the
            // current parameter values.
            objDAAssetsSync.ClearExistingLinkedServer();
            // With both user and password empty only the linked database is added; otherwise a
            // linked login is added as well. These calls sit outside the try, so their exceptions
            // reach the caller.
            if ((strDAUser == "") && (strDAPassword == ""))
            {
                objDAAssetsSync.AddLinkedDADatabase(strDAServer, strDACatalog);
            }
            else
            {
                objDAAssetsSync.AddLinkedDADatabase(strDAServer, strDACatalog);
                objDAAssetsSync.AddLinkedLogin(strDAServer, strDACatalog, strDAUser, strDAPassword);
            }
            try
            {
                // Only a failure of the connection test is logged and turned into false.
                objDAAssetsSync.TestDAConnection();
            }
            catch (Exception ex)
            {
                ErrorLogger.LogError(ex.ToString(), "DASyncService", "ValidateBTDAConnection");
                return false;
            }
            return true;
        }
        /// <summary>
        /// Check if it is time to sync
        /// </summary>
        /// <param name="objSysParms"></param>
        /// <returns></returns>
        private bool IsTimeToSync(SysParms objSysParms)
        {
            bool bolIsTimeToSync = false;
            DateTime CurrentDateTime = DateTime.Now;
            long lngStartupDate = System.Convert.ToInt64(objSysParms.GetSystemParm(SERVICE_STARTDATE));
            //Iff there is a problem with the date where Startup date is after todays date, do not indicate at this
            //time that its time to sync.
            DateTime PreStartupDateTime = DateTime.Parse(objDateParser.GetDateFromNumber(lngStartupDate));
            if (CurrentDateTime.CompareTo(PreStartupDateTime)<=0)
            {
                return bolIsTimeToSync;
            }
            // The period code selects the rule: 1 every N hours, 2 every N days, 3 Monday to
            // Friday, 4 listed weekdays every N weeks, 5 a day number in listed months, 6 an
            // ordinal weekday in listed months. Any other code returns false.
            int intSchedulePeriod = System.Convert.ToInt32(objSysParms.GetSystemParm(SERVICE_PERIOD));
            switch (intSchedulePeriod)
            {
                case 1:
                    bolIsTimeToSync = IsTimeToSyncHourly(CurrentDateTime, PreStartupDateTime, objSysParms);
                    break;
                case 2:
                    bolIsTimeToSync = IsTimeToSyncDaily(CurrentDateTime, PreStartupDateTime, objSysParms);
                    break;
                case 3:
                    bolIsTimeToSync = IsTimeToSyncWeekDaily(CurrentDateTime, PreStartupDateTime, objSysParms);
                    break;
                case 4:
                    bolIsTimeToSync = IsTimeToSyncWeekly(CurrentDateTime, PreStartupDateTime, objSysParms);
                    break;
                case 5:
                    bolIsTimeToSync = IsTimeToSyncMonthlyNumbered(CurrentDateTime, PreStartupDateTime, objSysParms);
                    break;
                case 6:
                    bolIsTimeToSync = IsTimeToSyncMonthlyOrdinal(CurrentDateTime, PreStartupDateTime, objSysParms);
                    break;
            }
            return bolIsTimeToSync;
        }


        private bool IsTimeToSyncHourly(DateTime CurrentDateTime, DateTime StartupDateTime, SysParms objSysParms)
        {
           
            // Due when the whole hours since the start are a multiple of SERVICE_INTERVAL.
            // Example: start 08:00 and interval 3 gives due at 14:00 (6 h) but not 15:00 (7 h).
            // Flooring works because CalculateFirstInterval puts ticks just after each whole hour
            // from the start.
            TimeSpan objTS = CurrentDateTime.Subtract(StartupDateTime);
            int intTotalHour = System.Convert.ToInt32(System.Math.Floor(objTS.TotalHours));
            int intInterval = System.Convert.ToInt32(objSysParms.GetSystemParm(SERVICE_INTERVAL));            
            int intRemainder = intTotalHour % intInterval;
            if (intRemainder == 0)
            {
                return true;
            }
            return false;
        }

        private bool IsTimeToSyncDaily(DateTime CurrentDateTime, DateTime StartupDateTime, SysParms objSysParms)
        {
            TimeSpan objTS = CurrentDateTime.Subtract(StartupDateTime);
            int intTotalHour = System.Convert.ToInt32(System.Math.Floor(objTS.TotalHours));
            // The interval counts days, turned into hours. Example: 2 gives 48, so it is due at
            // 48, 96… hours after the start, at the start's clock time every second day.
            int intInterval = System.Convert.ToInt32(objSysParms.GetSystemParm(SERVICE_INTERVAL)) * 24;
            //intRemainder == 0 checks to see if the 24 hours is up.
            int intRemainder = intTotalHour % intInterval;
            if ( intRemainder == 0 )
            {
                return true;
            }
            return false;
        }

        private bool IsTimeToSyncWeekDaily(DateTime CurrentDateTime, DateTime StartupDateTime, SysParms objSysParms)
        {            
            TimeSpan objTS = CurrentDateTime.Subtract(StartupDateTime);
            int intTotalHour = System.Convert.ToInt32(System.Math.Floor(objTS.TotalHours));
            int intDailyTS = 24;
            // Due once a day, on the start's clock hour, when the current local date falls Monday
            // to Friday.
            int intHourRemain = intTotalHour % intDailyTS;
            if (intHourRemain != 0)
            {
                return false;
            }
            if (CurrentDateTime.DayOfWeek == System.DayOfWeek.Saturday || CurrentDateTime.DayOfWeek == System.DayOfWeek.Sunday)
            {
                return false;
            }
            return true;
        }
        private bool IsTimeToSyncWeekly(DateTime CurrentDateTime, DateTime StartupDateTime, SysParms objSysParms)
        {

            TimeSpan objTS = CurrentDateTime.Subtract(StartupDateTime);
            int intTotalHour = System.Convert.ToInt32(System.Math.Floor(objTS.TotalHours));
            int intDailyTS = 24;
            int intWeeklyTS = 168;
            // First gate: only the tick at the start's clock hour of a day can pass.
            int intHourRemain = intTotalHour % intDailyTS;
            if (intHourRemain != 0)
            {
                return false;
            }
            // Counts whole weeks since the start, which must be a multiple of SERVICE_INTERVAL.
            // Example: interval 2 gives 360 h, week 2, passes; 192 h is week 1 and fails.
            int intWeeklyRemain = intTotalHour / intWeeklyTS;
            int intInterval = System.Convert.ToInt32(objSysParms.GetSystemParm(SERVICE_INTERVAL));
            if (intWeeklyRemain % intInterval != 0)
            {
                return false;
            }
            // SERVICE_DETAILS lists days as comma-separated codes, 1 for Sunday through 7 for
            // Saturday. Entries are compared as exact strings, so " 3" with a space never matches.
            string WeekDays = objSysParms.GetSystemParm(SERVICE_DETAILS);
            string[] DigWeekDays = WeekDays.Split(new Char[] { ',' });
            string strCurDay = "";
            switch (CurrentDateTime.DayOfWeek)
            {
                case System.DayOfWeek.Sunday:
                    strCurDay = "1";
                    break;
                case System.DayOfWeek.Monday:
                    strCurDay = "2";
                    break;
                case System.DayOfWeek.Tuesday:
                    strCurDay = "3";
                    break;
                case System.DayOfWeek.Wednesday:
                    strCurDay = "4";
                    break;
                case System.DayOfWeek.Thursday:
                    strCurDay = "5";
                    break;
                case System.DayOfWeek.Friday:
                    strCurDay = "6";
                    break;
                case System.DayOfWeek.Saturday:
                    strCurDay = "7";
                    break;
            }
            bool bolTS = false;
            foreach (string WeekDay in DigWeekDays)
            {
                if (WeekDay == strCurDay)
                {
                    bolTS = true;
                    break;
                }
            }
            return bolTS;            
        }

        private bool IsTimeToSyncMonthlyNumbered(DateTime CurrentDateTime, DateTime StartupDateTime, SysParms objSysParms)
        {
            TimeSpan objTS = CurrentDateTime.Subtract(StartupDateTime);
            int intTotalHour = System.Convert.ToInt32(System.Math.Floor(objTS.TotalHours));
            int intDailyTS = 24;
            int intHourRemain = intTotalHour % intDailyTS;
            if (intHourRemain != 0)
            {
                return false;
            }
            string strDay, strMonth, strInterval;
            // Due at the start's clock hour when the day of the month, as text, equals
            // SERVICE_INTERVAL and the month number is listed in SERVICE_DETAILS. Example: "15"
            // with "1,4,7,10" gives the 15th of those months. A value like "015" never matches.
            strDay = CurrentDateTime.Day.ToString();
            strMonth = CurrentDateTime.Month.ToString();
            strInterval = objSysParms.GetSystemParm(SERVICE_INTERVAL);
            if (strDay != strInterval)
            {
                return false;
            }
            string strMonths = objSysParms.GetSystemParm(SERVICE_DETAILS);
            string[] DigMonths = strMonths.Split(new Char[] { ',' });
            bool bolTS = false;
            foreach (string Month in DigMonths)
            {
                if (Month == strMonth)
                {
                    bolTS = true;
                    break;
                }
            }
            return bolTS;
        }

        private bool IsTimeToSyncMonthlyOrdinal(DateTime CurrentDateTime, DateTime StartupDateTime, SysParms objSysParms)
        {
            TimeSpan objTS = CurrentDateTime.Subtract(StartupDateTime);
            int intTotalHour = System.Convert.ToInt32(System.Math.Floor(objTS.TotalHours));
            int intDailyTS = 24;
            int intHourRemain = intTotalHour % intDailyTS;
            if (intHourRemain != 0)
            {
                return false;
            }
            int intYear, intMonth, intWD, intWDOccurs;
            DayOfWeek objDayOfWeek;
            intYear = CurrentDateTime.Year;
            intMonth = CurrentDateTime.Month;
            intWD = CurrentDateTime.Day;
            objDayOfWeek = CurrentDateTime.DayOfWeek;
            int intDayIndex = 0;
            switch (objDayOfWeek)
            {
                case System.DayOfWeek.Sunday:
                    intDayIndex = 1;
                    break;
                case System.DayOfWeek.Monday:
                    intDayIndex = 2;
                    break;
                case System.DayOfWeek.Tuesday:
                    intDayIndex = 3;
                    break;
                case System.DayOfWeek.Wednesday:
                    intDayIndex = 4;
                    break;
                case System.DayOfWeek.Thursday:
                    intDayIndex = 5;
                    break;
                case System.DayOfWeek.Friday:
                    intDayIndex = 6;
                    break;
                case System.DayOfWeek.Saturday:
                    intDayIndex = 7;
                    break;
            }
            // Which occurrence of this weekday the date is: days 1–7 give 1 and days 8–14 give 2.
            // Example: day 16 gives (15 / 7) + 1 = 3.
            intWDOccurs = ((intWD - 1) / 7) + 1;
            // SERVICE_INTERVAL holds "occurrence,weekday" with weekday codes 1 (Sunday) to 7
            // (Saturday). Example: "2,3" is the second Tuesday.
            string strWeekDay = objSysParms.GetSystemParm(SERVICE_INTERVAL);
            string[] DigWeekDayWOOccurs = strWeekDay.Split(new Char[] { ',' });
            int intWOOcurrs = System.Convert.ToInt32(DigWeekDayWOOccurs[0]);
            int intWDWO = System.Convert.ToInt32(DigWeekDayWOOccurs[1]);
            // Occurrence 5 means the weekday falling in the month's last seven days. DTTemp is
            // seven days before next month's 1st; for a 30-day month its Day is 24, so days 24–30
            // qualify.
            if (intWOOcurrs == 5)
            {
                //If the intWOOcurrs equals 5 that menas that the user has selected the last ocurrance of the weekdday.
                DateTime DTMonth1st = new DateTime(CurrentDateTime.Year, CurrentDateTime.Month, 1);
                DateTime DTNextMonth1st = DTMonth1st.AddMonths(1);
                DateTime DTTemp = DTNextMonth1st.AddDays(-7);
                if ((intWD >= DTTemp.Day) && (intDayIndex == intWDWO))
                {
                    //then its the last occurance of the day
                    //We will allow this operation to continue.
                }
                else
                {
                    return false;
                }
            }
            else
            {
                if (intWDOccurs != intWOOcurrs)
                {
                    return false;
                }
                if (intDayIndex != intWDWO)
                {
                    return false;
                }
            }
            // The month list works the same way as in IsTimeToSyncMonthlyNumbered: exact string
            // match of the month number.
            string strMonths = objSysParms.GetSystemParm(SERVICE_DETAILS);
            string[] DigMonths = strMonths.Split(new Char[] { ',' });
            bool bolTS = false;
            foreach (string Month in DigMonths)
            {
                if (Month == intMonth.ToString())
                {
                    bolTS = true;
                    break;
                }
            }
            return bolTS;
        }

        /// <summary>
        /// Hourly Sync Timer Event Handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void tmHourlyTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            SysParms objSysParms = new SysParms();
            DbClient objClient = new DbClient();
            string strServiceSchedule = objSysParms.GetSystemParm(SERVICE_SCHEDULE);
            string strServiceMachine = objSysParms.GetSystemParm(SERVICE_MACHINE);
            // Same gate as OnStart. While it fails, the timer keeps ticking hourly, so re-enabling
            // takes effect within an hour.
            if ((strServiceSchedule == "") ||
                (strServiceSchedule == "false") ||
                (System.Environment.MachineName.ToUpper() != strServiceMachine.ToUpper()))
            {
                // stop the execution                
                tmHourlyTimer.Interval = System.TimeSpan.FromHours(1).TotalMilliseconds;
                return;
            }
            // The next interval is set before any sync runs: a realignment when scheduling
            // parameters changed, otherwise one hour. Setting Interval on a running
            // System.Timers.Timer restarts its countdown from now.
            if (IsSchedulingInfoChanged(objSysParms))
            {
                // reset the first interval
                tmHourlyTimer.Interval = CalculateFirstInterval(objSysParms);
                SaveSchedulingInfo(objSysParms);
            }
            else
            {
                tmHourlyTimer.Interval = System.TimeSpan.FromHours(1).TotalMilliseconds;
            }

            string strCon = objClient.ConnectionString;
            bool bolBusy;
            bolBusy = System.Convert.ToBoolean(objSysParms.GetSystemParm(SERVICE_BUSY));
            DAAssetsSync objDAAssetsSync;
            DASyncLogFile objLogFile;
            string strIsCustomSync = "";
            // While another run holds the busy flag, this tick only logs and returns; the next
            // tick is already scheduled above.
            if (bolBusy == true)
            {
                System.DateTime dt1 = System.DateTime.Now;
                ErrorLogger.LogError(dt1 + ": Synchronization can not be started because" +
                        " the previous one is running. ", "DASyncService", 
                        "tmHourlyTimer_Elapsed");
                return;
            }
            if (IsTimeToSync(objSysParms))
            {                
                try
                {
                    // log file object creation
                    objLogFile = new DASyncLogFile(DASyncLogFile.SyncType.Service);
                    // DA assets sync object creation
                    // Added for custom field sync option.
                    strIsCustomSync=objSysParms.GetSystemParm(SERVICE_SYNC_CUSTOMER);
                    // Only the exact value "false" selects the plain constructor; any other value,
                    // including empty, passes true to DAAssetsSync.
                    if (strIsCustomSync == "false")
                    {
                        objDAAssetsSync = new DAAssetsSync(strCon, objLogFile);
                    }
                    else
                    {
                        objDAAssetsSync = new DAAssetsSync(strCon, objLogFile,true);
                    }
                    // The busy flag is set only after the connection validates and is cleared
                    // after the run. The catch also clears it, so an exception inside SyncAssets
                    // does not leave later ticks blocked.
                    if (ValidateBTDAConnection(objDAAssetsSync, objSysParms))
                    {
                        objSysParms.SaveSystemParm(SERVICE_BUSY, 1, "true");
                        objDAAssetsSync.SyncAssets();
                        // create information in log file                    
                        objLogFile.MessageLog("Synchronization Completed. \nAsset records updated: " + objDAAssetsSync.AssetsUpdated.ToString() + 
                            "\nAsset records inserted: " + objDAAssetsSync.AssetsInserted.ToString() +
                            "\nAsset records deleted: " + objDAAssetsSync.AssetsDeleted.ToString() +
                            "\nAsset record failed to sychronize: " + objDAAssetsSync.TotalAssetFailed.ToString());
                        // update BridgeTrak system parameters
                        objSysParms.SaveSystemParm(SERVICE_BUSY, 1,"false");
                        // The last-sync time is stored through DateTime.ToString, so its format
                        // follows the process culture.
                        objSysParms.SaveSystemParm(LAST_SYNC, 1, System.DateTime.Now.ToString());
                    }
                    else
                    {
                        ErrorLogger.LogError("Connection between Help Desk Authority and " +
                            "Desktop Authority could not be established. Synchronization failed. ", "DASyncService", 
                            "tmHourlyTimer_Elapsed");
                    }
                }
                catch (Exception exp)
                {
                    ErrorLogger.LogError(exp.ToString(), "HDDASyncServiceService", "tmHourlyTimer_Elapsed");                    
                    objSysParms.SaveSystemParm(SERVICE_BUSY, 1,"false");
                }
                finally
                {
                    objDAAssetsSync = null;
                    objClient = null;
                    objSysParms = null;
                }
            }
        }

        /// <summary>
        /// Purge Log Timer Event Handler - set default to 30 days
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void tmPurgeLogTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Purging happens only when the countdown is already zero, then it restarts at 30;
            // otherwise the tick just counts down.
            if (intDaysLeft == 0)
            {
                DASyncLogFile objLogFile;
                objLogFile = new DASyncLogFile(DASyncLogFile.SyncType.Service);
                objLogFile.PurgeLog();
                intDaysLeft = 30;
            }
            else
            {
                intDaysLeft -= 1;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the components container created in InitializeComponent before the base
            // ServiceBase cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates both timers and wires their Elapsed handlers. The ServiceName set here matches
        /// the ServiceName that ProjectInstaller registers, "DASyncService".
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tmHourlyTimer = new System.Timers.Timer();
            ((System.ComponentModel.ISupportInitialize)(this.tmHourlyTimer)).BeginInit();
            // 
            // tmHourlyTimer
            // 
            this.tmHourlyTimer.Elapsed += new System.Timers.ElapsedEventHandler(this.tmHourlyTimer_Elapsed);
            ((System.ComponentModel.ISupportInitialize)(this.tmHourlyTimer)).EndInit();
            this.tmPurgeLogTimer = new System.Timers.Timer();
            ((System.ComponentModel.ISupportInitialize)(this.tmPurgeLogTimer)).BeginInit();
            // 
            // tmPurgeLogTimer
            // 
            this.tmPurgeLogTimer.Elapsed += new System.Timers.ElapsedEventHandler(this.tmPurgeLogTimer_Elapsed);
            ((System.ComponentModel.ISupportInitialize)(this.tmPurgeLogTimer)).EndInit();
            // 
            // BridgeTrakDASyncService
            // 
            this.ServiceName = "DASyncService";
        }
    }
}
