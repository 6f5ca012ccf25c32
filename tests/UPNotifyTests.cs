/*
 * Drives a UPNotifyHandler subclass through its protected service entry points and checks its
 * manager's timers and event-log files. Handler exposes OnStart, OnPause, OnContinue, OnStop,
 * OnCustomCommand and the manager. The timer checks treat a next tick of DateTime.MinValue as
 * disarmed. Entries are matched by source and instance ID, and only among files that were not
 * there before the test.
 */
using System;
using System.IO;
using System.Linq;
using UPNotify;
using Xunit;

namespace Tests
{
	// The service UPNotifyHandler driven the way the service host drives it: start, pause, continue, stop, command 128.
	public class UPNotifyTests
	{
		class Handler : UPNotifyHandler
		{
			public UPNotifyManager Manager { get { return m_Manager; } }
			public void Start() { OnStart(new string[0]); }
			public void Pause() { OnPause(); }
			public void Continue() { OnContinue(); }
			public void Stop() { OnStop(); }
			public void Command(int Command) { OnCustomCommand(Command); }
		}

		// Entries of an event log in the event-log folder (MONO_EVENTLOG_TYPE=local:<folder>), one file each.
		static string[] Entries(string Log)
		{
			string dir = Path.Combine(TestEnv.EventLog, Log);
			return Directory.Exists(dir) ? Directory.GetFiles(dir, "*.log").OrderBy(f => f).ToArray() : new string[0];
		}

		static string[] NewEntries(string Log, string[] Before, string Source, int ID)
		{
			// Both lines must end in \n, so InstanceID 52 cannot match an entry with 524, and a
			// source that only starts with Source cannot match either.
			return Entries(Log).Except(Before).Select(File.ReadAllText)
				.Where(t => t.Contains("Source: " + Source + "\n") && t.Contains("InstanceID: " + ID + "\n")).ToArray();
		}

		static void AssertTimers(Handler h, bool Armed)
		{
			// All three tick times are checked together: armed means none of them is MinValue,
			// disarmed means all of them are.
			Assert.Equal(Armed, h.Manager.NextServiceTick != DateTime.MinValue);
			Assert.Equal(Armed, h.Manager.NextMaintenanceTimerTick != DateTime.MinValue);
			Assert.Equal(Armed, h.Manager.NextCheckServicesTick != DateTime.MinValue);
		}

		[Fact]
		public void StartPauseContinueStop()
		{
			string[] before = Entries("SpeedUP On-Line services");
			var h = new Handler();
			try
			{
				h.Start();
				AssertTimers(h, true);
				h.Pause();
				AssertTimers(h, false);
				h.Continue();
				AssertTimers(h, true);
			}
			finally
			{
				h.Stop();
			}
			AssertTimers(h, false);

			foreach (string e in new[] { "OnStart", "OnPause", "OnContinue", "OnStop" })
			{
				// The event name parses to its K2LogEvent value, which is the InstanceID. Each of
				// the four transitions must log exactly one matching entry.
				int id = (int)Enum.Parse(typeof(DraleTia.DraleTiaManager.K2LogEvent), e);
				Assert.Single(NewEntries("SpeedUP On-Line services", before, UPNotifyManager.m_LogSource, id).Where(t => t.Contains("UPNotifyHandler " + e)));
			}
		}

		[Fact]
		public void Command128AnswersWhenWorking()
		{
			string[] before = Entries("Resource Kit services");
			var h = new Handler();
			try
			{
				// not started: no service timer, so not working and no answer
				h.Command(128);
				Assert.Empty(NewEntries("Resource Kit services", before, "UPNotifyHandler_interop", 524));

				// Continue alone, without Start, is enough here for the second command to produce
				// exactly one 524 entry, which is checked after Stop.
				h.Continue();
				h.Command(128);
			}
			finally
			{
				h.Stop();
			}
			Assert.Single(NewEntries("Resource Kit services", before, "UPNotifyHandler_interop", 524));
		}
	}
}
