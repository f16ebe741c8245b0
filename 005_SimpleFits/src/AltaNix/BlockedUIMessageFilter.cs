/*
 * Detects a stalled UI thread. Each message the application pumps pushes back a one-shot timer, so
 * the timer fires only after DelayBeforeBreakMsec passes with no message. It then logs a
 * timestamped notice, with the main thread's stack if ReportStack is set, and breaks into the
 * debugger if BreakDebugger is set. Register and Remove share one static instance.
 */
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.Threading;
using TalviRen;

namespace AltaNix
{
	public class BlockedUIMessageFilter : IMessageFilter
	{
		/// <summary>
		/// This is captured when the instance is constructed, so Register has to run on the UI
		/// thread for the stack trace to target that thread.
		/// </summary>
		private Thread _mainThread = Thread.CurrentThread;
		public int DelayBeforeBreakMsec = 500;
		public bool ReportStack = true;
		public bool BreakDebugger = false;

		public static BlockedUIMessageFilter Register()
		{
			if (_instance == null)
			{
				_instance = new BlockedUIMessageFilter();
			}

			Application.AddMessageFilter(_instance);

			return _instance;
		}

		/// <summary>
		/// Remove the filter from the application
		/// </summary>
		public static void Remove()
		{
			Application.RemoveMessageFilter(_instance);
		}

		private System.Threading.Timer _breakTimer;
		private static BlockedUIMessageFilter _instance;

		public bool PreFilterMessage(ref Message m)
		{
			// Start timer to indicate frozen GUI
			if (_breakTimer == null)
			{
				// Created on the first message with no due time. Its callback runs on a
				// thread-pool thread, not the UI thread.
				_breakTimer = new System.Threading.Timer((state) =>
				{
					if (ReportStack)
					{
						// Call stack...
						var stackTrace = GetStackTrace(_mainThread);
						TraceUtil.Timestamp(string.Format("{0} msec without a GUI update. Main thread call stack: {1}", DelayBeforeBreakMsec, stackTrace));
					}
					else
					{
						TraceUtil.Timestamp(string.Format("{0} msec without a GUI update.", DelayBeforeBreakMsec));
					}

					if (BreakDebugger)
					{
						Debugger.Break(); // Program is frozen...
					}
				});
			}

			// Reschedule
			_breakTimer.Change(DelayBeforeBreakMsec, -1);

			// Always say no
			return false;
		}

		/// <summary>
		/// Get stack trace of another thread
		/// </summary>
		private StackTrace GetStackTrace(Thread targetThread)
		{
			StackTrace stackTrace = null;
			// The target thread is suspended while its stack is read. A failure to capture leaves
			// null, and a failure to resume also returns null.
			targetThread.Suspend();
			try
			{
				stackTrace = new StackTrace(targetThread, true);
			}
			catch
			{

			}
			finally
			{
				try
				{
					targetThread.Resume();
				}
				catch
				{
					stackTrace = null;
				}
			}
			return stackTrace;
		}
	}
}
