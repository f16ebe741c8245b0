using System;
using System.Diagnostics;

namespace TalviRen
{
	public static class TraceUtil
	{
		/// <summary>
		/// Writes the message to the trace listeners, prefixed with the time of day.
		/// </summary>
		public static void Timestamp(string message)
		{
			Trace.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff") + " " + message);
		}
	}
}
