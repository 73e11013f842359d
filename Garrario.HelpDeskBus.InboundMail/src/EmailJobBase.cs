namespace Garrario.HelpDeskBus.InboundMail
{
	#region using directives
	using System;
	using System.Windows.Forms;
	using System.Configuration;
	#endregion using directives
	/// <summary>
	/// Base class for All Email Jobs in the Helpdesk Object Model.
	/// </summary>
	/// 
	/// <remarks>Use this class to execute an Email Job.</remarks>
	public abstract class EmailJobBase : IMailJob 
	{
		#region Variables
		/// <summary>
		/// Shared state for mail jobs; subclasses do the work in Execute and read these flags
		/// through the protected properties.
		/// </summary>
		private bool initialized;
		private bool cancel;
		/// <summary>
		/// Stays null until someone subscribes, and FireEvent checks for that.
		/// </summary>
		private ProgressUpdateEventHandler progressUpdateEventHandler;
		private int unReadMessages;
		private WSEmailHandling objEmailHandling;
		private LogFile objLogFile;
		private ServiceInfo objServiceInfo;
		private bool extendedLog;
		#endregion

		/// <summary>
		/// Instantiates a EmailJobBase object
		/// </summary>
		/// <param name="InputServiceInfo"></param>
		/// <remarks>This is the Base class for all Email related processing class.
		/// It can never be directly instatiated but must be inherited from 
		/// other classes to perform the actual work.
		/// <seealso cref="ProgressUpdateEventArgs"/>
		/// <seealso cref="ProgressUpdateEventHandler"/>
		/// </remarks>
		protected EmailJobBase(ServiceInfo InputServiceInfo)
		{
			objServiceInfo = InputServiceInfo;
			objEmailHandling = new WSEmailHandling(InputServiceInfo);
			objLogFile = new LogFile();
			unReadMessages = 0;
			cancel = false;
			initialized = false;
			extendedLog = false;

			// Extended logging is on only when the ExtendedLog app setting is exactly "1".
			if (ConfigurationManager.AppSettings["ExtendedLog"] != null
				&& "1" == ConfigurationManager.AppSettings["ExtendedLog"])
				extendedLog = true;
		}

		#region properties
		protected WSEmailHandling ObjEmailHandling
		{
			get
			{
				return objEmailHandling;
			}
			set
			{
				objEmailHandling = value;
			}
		}

		protected LogFile ObjLogFile
		{
			get
			{
				return objLogFile;
			}
			set
			{
				objLogFile = value;
			}
		}

		protected ServiceInfo ObjServiceInfo
		{
			get
			{
				return objServiceInfo;
			}
			set
			{
				objServiceInfo = value;
			}
		}

		protected bool InitializedFlag
		{
			get
			{
				return initialized;
			}
			set
			{
				initialized = value;
			}
		}

		protected bool CancelFlag
		{
			get
			{
				return cancel;
			}
			set
			{
				cancel = value;
			}
		}

		protected int UnreadMessages
		{
			get
			{
				return unReadMessages;
			}
			set
			{
				unReadMessages = value;
			}
		}

		protected bool ExtendedLog
		{
			get
			{
				return extendedLog;
			}
			set
			{
				extendedLog = value;
			}
		}
		#endregion properties

		#region methods
		/// <summary>
		/// Fires a <see cref="ProgressUpdateEventHandler"/> to let any subscribers
		/// of the <see cref="ProgressUpdate"/> Event know the progress of the procssing	
		/// the email job.
		/// </summary>
		/// <param name="TotalEmail"></param>
		/// <param name="CurrentMail"></param>
		protected void FireEvent (int TotalEmail, int CurrentMail)
		{
			if (progressUpdateEventHandler != null)
			{
				ProgressUpdateEventArgs objProgressUpdateEventArgs =
					new ProgressUpdateEventArgs(CurrentMail, TotalEmail);

				// Runs the handlers on the calling thread, so a slow subscriber slows the mail
				// loop.
				progressUpdateEventHandler (this, objProgressUpdateEventArgs);
			}
		}


		/// <summary>
		/// Fires a <see cref="ProgressUpdateEventHandler"/> with some warning text so the 
		/// container can appropriatly display the warning.
		/// </summary>
		/// <param name="WarningText"></param>
		protected void FireEvent(string WarningText)
		{
			if (progressUpdateEventHandler != null)
			{
				ProgressUpdateEventArgs objProgressUpdateEventArgs = new ProgressUpdateEventArgs();
				objProgressUpdateEventArgs.Warning = WarningText;
				progressUpdateEventHandler (this, objProgressUpdateEventArgs);
			}
		}

		#endregion methods

		#region interface IEmailJob

		/// <summary>
		/// Allows for initial progress updates of the class.
		/// </summary>
		/// <remarks>Allows for Progress updates of the class before Execution begins</remarks>
		public virtual void Initialize()
		{
			// Sets only the flag; overrides should call this base method or Execute will call
			// Initialize again.
			initialized = true;
		}


		/// <summary>
		/// Performs the actual processing of the email handling so the client containers can simply call the class to
		/// perform the task without introspection as to how to process the work.
		/// </summary>
		/// <remarks>Encapsulates the execution of this job or allows for testing of the 
		/// job.</remarks>
		public virtual void Execute()
		{ 
		} 


		/// <summary>
		/// Support the ability to Cancel the work so the interface can have a cancel button available for 
		/// the users.  If the user elects to cancel a long running task then this method allows for
		/// that kind of functionality.
		/// </summary>
		/// <remarks>Allows the client container to cancel or abort Execution</remarks>
		public virtual void Cancel()
		{
			// Only sets a flag; the job stops when its loop next checks CancelFlag, not at once.
			cancel = true;
		}


		/// <summary>
		/// Event so when a ProgressUpdate event is realized, the client
		/// can optionally display a progress bar of how the service is executing.
		/// </summary>
		/// <remarks>The event raised for progress update notification</remarks>
		/// <seealso cref="ProgressUpdateEventHandler"/>
		/// <seealso cref="ProgressUpdateEventArgs"/>
		/// <seealso cref="EmailJobBase.Initialize"/>
		/// <seealso cref="EmailJobBase.Execute"/>
		public event ProgressUpdateEventHandler ProgressUpdate
		{
			add{progressUpdateEventHandler += value;}
			remove{progressUpdateEventHandler -= value;}
		}
		#endregion
	}
}
