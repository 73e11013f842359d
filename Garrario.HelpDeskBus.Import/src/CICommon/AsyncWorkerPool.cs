using System;
using System.Collections.Generic;
using System.Threading;

using Garrario.HelpDeskBus.ErrorHandling;

namespace Garrario.HelpDeskBus.CICommon
{
	/// <summary>
	/// Runs queued work items on up to maxThreads threads of its own, started as work comes in;
	/// threads beyond minThreads end when the queue is empty. A work item that throws is logged and
	/// the next one runs.
	/// </summary>
	public class AsyncWorkerPool : IDisposable
	{
		private string name;
		private int maxThreads;
		private int minThreads;
		private int maxStackSize;

		private object sync = new object();
		private Queue<KeyValuePair<WaitCallback, object>> pending = new Queue<KeyValuePair<WaitCallback, object>>();
		private int threads;
		private int busy;
		private bool disposed;

		public AsyncWorkerPool(string name, int maxThreads, int minThreads, int maxStackSize)
		{
			this.name = name;
			this.maxThreads = maxThreads;
			this.minThreads = minThreads;
			this.maxStackSize = maxStackSize;
		}

		/// <summary>The work items queued or running.</summary>
		public int TotalPendingWorkItems
		{
			get { lock (sync) { return pending.Count + busy; } }
		}

		public void QueueWorkItem(WaitCallback callback, object state)
		{
			lock (sync)
			{
				if (disposed)
				{
					throw new ObjectDisposedException(name);
				}
				pending.Enqueue(new KeyValuePair<WaitCallback, object>(callback, state));
				if (threads - busy < pending.Count && threads < maxThreads)
				{
					Thread thread = new Thread(new ThreadStart(Work), maxStackSize);
					thread.Name = name + " " + threads;
					thread.IsBackground = true;
					threads++;
					thread.Start();
				}
				Monitor.PulseAll(sync);
			}
		}

		/// <summary>Drops the queued work items; those already running finish.</summary>
		public void ClearPendingWorkItems()
		{
			lock (sync)
			{
				pending.Clear();
				Monitor.PulseAll(sync);
			}
		}

		/// <summary>Blocks until no work item is queued or running.</summary>
		public void WaitForAll()
		{
			lock (sync)
			{
				while (pending.Count + busy > 0)
				{
					Monitor.Wait(sync);
				}
			}
		}

		/// <summary>Drops the queued work items and lets the threads end once their running items are done.</summary>
		public void Dispose()
		{
			lock (sync)
			{
				disposed = true;
				pending.Clear();
				Monitor.PulseAll(sync);
			}
		}

		private void Work()
		{
			// Set when the thread leaves the count itself, under the same lock that found the queue
			// empty, so that work queued meanwhile starts a new thread.
			bool counted = true;
			try
			{
				while (true)
				{
					KeyValuePair<WaitCallback, object> item;
					lock (sync)
					{
						while (0 == pending.Count)
						{
							if (disposed || threads > minThreads)
							{
								threads--;
								counted = false;
								return;
							}
							Monitor.Wait(sync);
						}
						item = pending.Dequeue();
						busy++;
					}
					try
					{
						item.Key(item.Value);
					}
					catch (ThreadAbortException)
					{
						throw;
					}
					catch (Exception exception)
					{
						ErrorLogger.LogError(exception.ToString(), name, "Work");
					}
					finally
					{
						lock (sync)
						{
							busy--;
							Monitor.PulseAll(sync);
						}
					}
				}
			}
			finally
			{
				if (counted)
				{
					lock (sync)
					{
						threads--;
						Monitor.PulseAll(sync);
					}
				}
			}
		}
	}

	/// <summary>
	/// Runs queued work items one after another, in the order queued, on a thread of its own.
	/// </summary>
	public class AsyncWorker : IDisposable
	{
		private AsyncWorkerPool pool;

		public AsyncWorker(string name, int maxStackSize)
		{
			pool = new AsyncWorkerPool(name, 1, 0, maxStackSize);
		}

		public void QueueWorkItem(WaitCallback callback, object state)
		{
			pool.QueueWorkItem(callback, state);
		}

		public void Dispose()
		{
			pool.Dispose();
		}
	}
}
