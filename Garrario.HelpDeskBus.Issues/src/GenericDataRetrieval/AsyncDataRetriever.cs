using System;
using System.Threading;
using System.Data;

namespace Garrario.HelpDeskBus.Issues.GenericDataRetrieval
{
	/// <summary>
	/// Encapsulates an asynchronous search and data-fetch mechanism
	/// </summary>
	public class AsyncDataRetriever : IDisposable
	{
		
		#region Fields
		
		private bool bRunning;
		
		private SearchHandler searchHandler;
		
		private string strMatch;
		
		private Thread threadRetriever;
		
		private Semaphore workerSync;
		
		private event ThreadExceptionEventHandler teehSearchHandlerError
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				searchHandlerErrorHandler += value;
			}
			
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				searchHandlerErrorHandler -= value;
			}
		}
		
		private event ThreadExceptionEventHandler teehRecordRetrievedError
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				recordRetrievedErrorHandler += value;
			}
			
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				recordRetrievedErrorHandler -= value;
			}
		}
		
		private event ThreadExceptionEventHandler teehSearchResetError
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				searchResetErrorHandler += value;
			}
			
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				searchResetErrorHandler -= value;
			}
		}
		
		private event EventHandler<DataRecordRetrievedEventArgs> ehRecordRetrieved
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				recordRetrievedHandler += value;
			}
			
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				recordRetrievedHandler -= value;
			}
		}
		
		private event EventHandler ehSearchEnded
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				searchEndedHandler += value;
			}
			
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				searchEndedHandler -= value;
			}
		}
		
		private event EventHandler ehSearchReset
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				searchResetHandler += value;
			}
			
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				searchResetHandler -= value;
			}
		}
		
		#endregion
		
		#region Events
		
		/// <summary>
		/// Occurs when an exception is thrown by the client's callback handler
		/// </summary>
		public event ThreadExceptionEventHandler RecordRetrievedError
		{
			add
			{
				lock(objEventSubscriptionLock){
					recordRetrievedErrorHandler += value;
				}
			}
			remove
			{
				lock(objEventSubscriptionLock){
					recordRetrievedErrorHandler -= value;
				}
			}
		}
		
		/// <summary>
		/// Occurs when an instance of <see cref="IDataReader"/> is retrieved by the callback handler
		/// </summary>
		public event EventHandler<DataRecordRetrievedEventArgs> RecordRetrieved
		{
			add
			{
				lock(objEventSubscriptionLock){
					recordRetrievedHandler += value;
				}
			}
			remove
			{
				lock(objEventSubscriptionLock){
					recordRetrievedHandler -= value;
				}
			}
		}
		
		/// <summary>
		/// Occurs when an exception has propogated to this level from the search handler
		/// </summary>
		public event ThreadExceptionEventHandler SearchHandlerError
		{
			add
			{
				lock(objEventSubscriptionLock){
					searchHandlerErrorHandler += value;
				}
			}
			remove
			{
				lock(objEventSubscriptionLock){
					searchHandlerErrorHandler -= value;
				}
			}
		}
		
		/// <summary>
		/// Occurs after the entire search has been executed and will occur after a
		/// <see cref="SearchReset"/> event, provided the search was not interrupted
		/// </summary>
		public event EventHandler SearchEnded
		{
			add
			{
				lock(objEventSubscriptionLock){
					searchEndedHandler += value;
				}
			}
			remove
			{
				lock(objEventSubscriptionLock){
					searchEndedHandler -= value;
				}
			}
		}
		
		/// <summary>
		/// Occurs when <see cref="BeginSearch"/> is invoked
		/// </summary>
		public event EventHandler SearchReset
		{
			add
			{
				lock(objEventSubscriptionLock){
					searchResetHandler += value;
				}
			}
			remove
			{
				lock(objEventSubscriptionLock){
					searchResetHandler -= value;
				}
			}
		}
		
		/// <summary>
		/// Occurs when an exception is thrown by the client's <see cref="SearchReset"/> handler
		/// </summary>
		public event ThreadExceptionEventHandler SearchResetError
		{
			add
			{
				lock(objEventSubscriptionLock){
					searchResetErrorHandler += value;
				}
			}
			remove
			{
				lock(objEventSubscriptionLock){
					searchResetErrorHandler -= value;
				}
			}
		}
		
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Initializes a new <see cref="AsyncDataRetriever"/> instance
		/// </summary>
		/// <param name="searchHandler">client callback handler useful for adjusting DB search statements prior to execution</param>
		public AsyncDataRetriever(SearchHandler searchHandler)
		{
			bRunning = true;
			
			this.searchHandler = searchHandler;
			
			// This starts with zero permits and allows at most one, so each Release is a single
			// signal that the worker is ready.
			workerSync = new Semaphore(0,1);
			// The worker gets a 64000-byte stack and is a background thread, so it does not keep
			// the process alive.
			threadRetriever = new Thread(new ThreadStart(Run),64000);
			threadRetriever.Name = "AsyncDataRetriever Run Thread";
			threadRetriever.IsBackground = true;
			threadRetriever.Start();
			
			workerSync.WaitOne();
		}
		
		~AsyncDataRetriever()
		{
			Dispose();
		}
		#endregion
		
		#region Methods
		
		/// <summary>
		/// Handles the DataRecordRetrieved event on the current instance
		/// </summary>
		/// <param name="e"><see cref="DataRecordRetrievedEventArgs"/> instance containing event data</param>
		protected void OnRecordRetrieved(DataRecordRetrievedEventArgs e)
		{
			// Copying the delegate to a local means the null check and the call use the same
			// snapshot, even if a subscriber unsubscribes on another thread.
			EventHandler<DataRecordRetrievedEventArgs> handler = recordRetrievedHandler;
			if(handler!=null && bRunning)
				handler(this,e);
		}
		
		/// <summary>
		/// Handles the RecordRetrievedError event on the current instance
		/// </summary>
		/// <param name="e"><see cref="ThreadExceptionEventArgs"/> instance containing event data</param>
		protected void OnRecordRetrievedError(ThreadExceptionEventArgs e)
		{
			ThreadExceptionEventHandler handler = recordRetrievedErrorHandler;
			if(handler!=null && bRunning)
				handler(this,e);
		}
		
		/// <summary>
		/// Handles the SearchEnded event on the current instance
		/// </summary>
		/// <param name="e"><see cref="EventArgs"/> instance containing event data</param>
		protected void OnSearchEnded(EventArgs e)
		{
			EventHandler handler = searchEndedHandler;
			if(handler!=null && bRunning)
				handler(this,e);
		}
		
		/// <summary>
		/// Handles the SearchError event on the current instance
		/// </summary>
		/// <param name="e"><see cref="ThreadExceptionEventArgs"/> instance containing event data</param>
		protected void OnSearchError(ThreadExceptionEventArgs e)
		{
			ThreadExceptionEventHandler handler = searchHandlerErrorHandler;
			if(handler!=null && bRunning)
				handler(this,e);
		}
		
		/// <summary>
		/// Handles the SearchReset event on the current instance
		/// </summary>
		/// <param name="e"><see cref="EventArgs"/> instance containing event data</param>
		protected void OnSearchReset(EventArgs e)
		{
			EventHandler handler = searchResetHandler;
			if(handler!=null && bRunning)
				handler(this,e);
		}
		
		/// <summary>
		/// Handles the SearchResetError event on the current instance
		/// </summary>
		/// <param name="e"><see cref="ThreadExceptionEventArgs"/> instance containing event data</param>
		protected void OnSearchResetError(ThreadExceptionEventArgs e)
		{
			ThreadExceptionEventHandler handler = searchResetErrorHandler;
			if(handler!=null && bRunning)
				handler(this,e);
		}
		
		private void Run()
		{
			bool bResetFlag = false;
			// The worker takes the interruption lock before releasing the semaphore, so by the
			// time the constructor returns, BeginSearch cannot set strMatch until the worker has
			// reached its first copy of it.
			Monitor.Enter(objRetrievalInterruptionLock);
			workerSync.Release(1);
			bool bAborted = false;
			try
			{
				try
				{
					while(bRunning){
						try{
							// This copy is taken while the lock is still held, and BeginSearch
							// sets strMatch under the same lock, so a search always uses the whole
							// text from one BeginSearch call.
							string strMatch = this.strMatch; // closure up front
							Monitor.Exit(objRetrievalInterruptionLock); // mucho importante
							if(bResetFlag)
								try{
									OnSearchReset(new EventArgs());
									IDataReader reader = null;
									try{
										reader = searchHandler(strMatch);
										try{
											while(reader.Read())
												OnRecordRetrieved(new DataRecordRetrievedEventArgs(reader));
										}
										catch(ThreadInterruptedException)
										{
											// Interruption is rethrown at each level so it reaches
											// the loop's catch, and bAborted suppresses
											// SearchEnded for the abandoned search.
											bAborted = true;
											throw;
										}
										catch(ThreadAbortException)
										{
											throw;
										}
										catch(Exception ex2)
										{
											OnRecordRetrievedError(new ThreadExceptionEventArgs(ex2));
										}
									}catch(ThreadInterruptedException)
									{
										bAborted = true;
										throw;
									}
									catch(ThreadAbortException)
									{
										throw;
									}
									catch(Exception ex2)
									{
										OnSearchError(new ThreadExceptionEventArgs(ex2));
									}
									finally
									{
										if(reader!=null)reader.Close();
									}
								}catch(ThreadInterruptedException)
								{
									bAborted = true;
									throw;
								}
								catch(ThreadAbortException)
								{
									throw;
								}
								catch(Exception ex2)
								{
									OnSearchResetError(new ThreadExceptionEventArgs(ex2));
								}
								finally
								{
									// SearchEnded is raised only when the search was not
									// interrupted. It is still raised if the reset handler, the
									// search handler or a row read failed.
									if(!bAborted)
										OnSearchEnded(new EventArgs());
								}
							// The worker idles here until Interrupt wakes it with a
							// ThreadInterruptedException.
							Thread.Sleep(System.Threading.Timeout.Infinite); // begin idling
						}
						catch(ThreadInterruptedException){
							// Re-entering the lock waits until BeginSearch has stored the new text
							// and released the lock; the semaphore release then lets BeginSearch
							// return.
							Monitor.Enter(objRetrievalInterruptionLock);
							workerSync.Release(1); // still worried about a poorly timed thrown
							continue;
						}
						catch(ThreadAbortException){
							break;
						}
						finally{
							// This runs on every pass, so only the very first pass skips the
							// search and goes straight to idling; every later pass is a search
							// started by BeginSearch.
							bResetFlag = true;
							bAborted = false;
						}
					}
				}catch(ThreadAbortException){}
			}
			finally
			{
				try{
						// An abort can land either inside or outside the interruption lock, so an
						// exit without ownership is ignored.
						Monitor.Exit(objRetrievalInterruptionLock);
					}catch(SynchronizationLockException){}
				workerSync.Close();
			}
		}
		
		
		/// <summary>
		/// Stops any current search executing and initiates another with the
		/// specified match and data tables
		/// </summary>
		/// <param name="strMatch"></param>
		public void BeginSearch(string strMatch)
		{
			if(bRunning)
				// interrupt first, because of idle nature of thread run method
				lock(objInterruptSynchronizer)
				{
					lock(objRetrievalInterruptionLock){
						// new in response to reported repeatable ThreadAbortException
						threadRetriever.Interrupt();
						this.strMatch = strMatch;
					}
					// This waits until the worker holds the lock again and is ready to copy the
					// new text.
					workerSync.WaitOne(); // don't allow another interruption until thread is running again
				}
			else
				throw new ObjectDisposedException("AsyncDataRetriever");
		}
		
		public void Dispose()
		{
			// Clearing this stops every On* method from raising events, even while a search is
			// still reading.
			bRunning = false;
			// must wait until the thread aborts because the DataReader is essentially
			// an event trigger and must be shut down before an abort may occur
			ThreadPool.QueueUserWorkItem(delegate(object state) {
				try{
					threadRetriever.Abort();
				}catch(Exception){
				}
				searchHandler=null;
			});
		}
		
		private object objEventSubscriptionLock = new object();
		
		#region Raise Event Subscriptions
		#region Backing Fields
		
		private ThreadExceptionEventHandler searchHandlerErrorHandler;
		private ThreadExceptionEventHandler recordRetrievedErrorHandler;
		private ThreadExceptionEventHandler searchResetErrorHandler;
		private EventHandler<DataRecordRetrievedEventArgs> recordRetrievedHandler;
		private EventHandler searchEndedHandler;
		private EventHandler searchResetHandler;
		
		#endregion
		#endregion
		#region Provide Exclusive Retrieval Interruptive Capability
		private object objRetrievalInterruptionLock = new object();
		private object objInterruptSynchronizer = new object();
		#endregion
		#endregion
	}
}
