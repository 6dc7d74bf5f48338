using System;
using System.Web;
using System.Threading;

namespace Welderel.Examples.WebTimer
{
	/// <summary>
	/// Incapsulation of the timer handling logic.
	/// </summary>
	public class TimerIncapsulation
	{
		/// <summary>
		/// Key used to identify this application object in HttpApplication.Application
		/// </summary>
		public const string ApplicationKey = "incapstmr_v_1_0";

		ReaderWriterLock countLock;

		/// <summary>
		/// The field keeps the timer reachable, so it keeps ticking while this object lives.
		/// </summary>
		System.Threading.Timer tmr;


		/// <summary>
		/// Creates a TimerIncapsulation object.
		/// </summary>
		public TimerIncapsulation()
		{
			// First tick after one second, then every second, so Count roughly equals seconds
			// since construction.
			tmr = new System.Threading.Timer(new TimerCallback(DoTick), null, 1000, 1000);
			_count = 0;
			countLock = new ReaderWriterLock();
		}
		int _count;

		/// <summary>
		/// Returns current count in a thread-safe manner.
		/// </summary>
		public int Count
		{
			get
			{
				int cnt = 0;
				try
				{
					countLock.AcquireReaderLock(Timeout.Infinite);
					cnt = _count;
				}
				finally
				{
					countLock.ReleaseReaderLock();
				}
				return cnt;
			}
		}

		/// <summary>
		/// Runs on thread-pool threads; the writer lock keeps the increment apart from Count reads.
		/// </summary>
		private void DoTick(Object state)
		{
			try
			{
				countLock.AcquireWriterLock(Timeout.Infinite);
				_count++;
			}
			finally
			{
				countLock.ReleaseWriterLock();
			}
		}
	}
}
