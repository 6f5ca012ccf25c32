using System;

namespace DraleTia
{
	/// <summary>
	/// System.Timers.Timer that knows when its next Elapsed event comes
	/// </summary>
	public class K2Timer : System.Timers.Timer
	{
		private DateTime m_LastRun = DateTime.MinValue;

		public K2Timer()
		{
			// added first, so it runs before the owner's handlers
			Elapsed += new System.Timers.ElapsedEventHandler(K2Timer_Elapsed);
		}

		/// <summary>
		/// time of the next Elapsed event, DateTime.MinValue while the timer is not running
		/// </summary>
		public DateTime NextRun
		{
			get { return (Enabled && m_LastRun != DateTime.MinValue) ? m_LastRun.AddMilliseconds(Interval) : DateTime.MinValue; }
		}

		public new void Start()
		{
			m_LastRun = DateTime.Now;
			base.Start();
		}

		private void K2Timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
		{
			m_LastRun = DateTime.Now;
		}
	}
}
