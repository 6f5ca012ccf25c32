using System;

namespace DraleTia
{
	/// <summary>
	/// a check window: from time to time (both included)
	/// </summary>
	public class K2CheckServiceTime
	{
		public TimeSpan m_FromTime;
		public TimeSpan m_ToTime;
	}

	/// <summary>
	/// the check windows of a day; a day without windows is checked all day long
	/// </summary>
	public class K2CheckServiceDay
	{
		public K2CheckServiceTime[] m_Times;

		public bool ToBeChecked(TimeSpan Time)
		{
			if (m_Times == null)
				return true;

			foreach (K2CheckServiceTime time in m_Times)
			{
				if (time != null && Time >= time.m_FromTime && Time <= time.m_ToTime)
					return true;
			}

			return false;
		}
	}

	/// <summary>
	/// a service to be checked (on a machine), by week day (m_Days indexed by DayOfWeek) or every day (m_AllDays)
	/// </summary>
	public class K2CheckService
	{
		public string m_Name;
		public string m_Machine;
		public K2CheckServiceDay m_AllDays;
		public K2CheckServiceDay[] m_Days = new K2CheckServiceDay[7];

		public bool ToBeChecked(DateTime CheckTime)
		{
			K2CheckServiceDay
				day = m_Days[(int)CheckTime.DayOfWeek];

			if (day != null && day.ToBeChecked(CheckTime.TimeOfDay))
				return true;

			return (m_AllDays != null && m_AllDays.ToBeChecked(CheckTime.TimeOfDay));
		}
	}
}
