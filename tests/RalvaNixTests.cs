/*
 * Runs RalvaNix.exe as a child mono process and checks its exit code and console output for
 * reading, weighing and zeroing scales, an unknown scale, a refused login and a stale weighing.
 * Run uses the built exe in place when no settings are given. Otherwise it copies the exe into a
 * fresh folder under run with an edited .config, so the built config file is only read.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace Tests
{
	// RalvaNix.exe run under mono, as its users start it, against the scale stand-in that .ci/test starts on ScalePort
	// with the operator operator:scale and the scales BAL1=12.5, BAL2=7.25, BAL3=3.4 (kg).
	public class RalvaNixTests
	{
		static readonly string Exe = Path.Combine(TestEnv.Root, "RalvaNix", "bin", "Debug", "net48", "RalvaNix.exe");

		// Runs RalvaNix.exe with args; each "name=value" of settings is changed in a copy of the exe and its config.
		static int Run(out string output, string[] settings, params string[] args)
		{
			string exe = Exe;
			if (settings.Length > 0)
			{
				// Each call with settings gets its own GUID-named folder, so runs never share an
				// edited config.
				exe = Path.Combine(TestEnv.Run, "ralvanix-" + Guid.NewGuid().ToString("N"), "RalvaNix.exe");
				Directory.CreateDirectory(Path.GetDirectoryName(exe));
				File.Copy(Exe, exe);
				XDocument config = XDocument.Load(Exe + ".config");
				foreach (string setting in settings)
				{
					// Only parts 0 and 1 are used, so a value must not contain '='. Single throws
					// if the named setting is missing or repeated.
					string[] nameValue = setting.Split('=');
					config.Descendants("setting").Single(s => (string)s.Attribute("name") == nameValue[0]).Element("value").Value = nameValue[1];
				}
				config.Save(exe + ".config");
			}

			ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + exe + "\" " + string.Join(" ", args)) { UseShellExecute = false, RedirectStandardOutput = true };
			// MONO_IOMAP=all makes mono map Windows-style path case and separators.
			start.EnvironmentVariables["MONO_IOMAP"] = "all";
			using (Process process = Process.Start(start))
			{
				// The output is read to the end before WaitForExit, so a full stdout pipe cannot
				// block the child while the test waits.
				output = process.StandardOutput.ReadToEnd();
				process.WaitForExit();
				return process.ExitCode;
			}
		}

		[Fact]
		public void ReadsTheLastWeightOfANamedScale()
		{
			string output;
			Assert.Equal(0, Run(out output, new string[0], "BAL1"));
			Assert.Contains("hardware name: BAL1", output);
			Assert.Contains("is stable: True", output);
			Assert.Contains("weight nt: 12.5", output);
		}

		[Fact]
		public void SendsAWeighingWithAnId()
		{
			string output;
			Assert.Equal(0, Run(out output, new string[0], "BAL2", "weigh", "A-17"));
			Assert.Contains("phisical code: A-17", output);
			Assert.Contains("weight nt: 7.25", output);
			Assert.Contains("is valid: True", output);
		}

		[Fact]
		public void ZeroesTheScale()
		{
			string output;
			Assert.Equal(0, Run(out output, new string[0], "BAL3", "zero"));
			Assert.Contains("zeroed: BAL3", output);

			// A second process reads the zero, so the zero was kept by the scale service. The
			// trailing newline stops "weight nt: 0" from matching values such as 0.5.
			Assert.Equal(0, Run(out output, new string[0], "BAL3", "weigh", "Z-1"));
			Assert.Contains("weight nt: 0" + Environment.NewLine, output);
		}

		[Fact]
		public void UnknownScaleFails()
		{
			string output;
			Assert.Equal(1, Run(out output, new string[0], "NOSCALE"));
			Assert.Contains("scale not found: NOSCALE", output);
		}

		[Fact]
		public void RefusedLoginGivesTheServiceNote()
		{
			string output;
			Assert.Equal(1, Run(out output, new[] { "WSBalanceUser=intruder" }, "BAL1"));
			Assert.Contains("login failed: login refused for operator intruder", output);
		}

		[Fact]
		public void WeighingOlderThanWSOldWeightSecondsIsNotValid()
		{
			string output;
			// With a zero-second limit, every existing weighing counts as too old, so the weight
			// is still shown but marked not valid.
			Assert.Equal(0, Run(out output, new[] { "WSOldWeightSeconds=0" }, "BAL1"));
			Assert.Contains("weight nt: 12.5", output);
			Assert.Contains("is valid: False", output);
		}
	}
}
