// Stand-in SMTP server: a local sink (netDumbster) that accepts plain SMTP on 127.0.0.1
// and writes each message it receives, as raw text, to an .eml file in the folder it is given.
using System;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading;
using netDumbster.smtp;

namespace Smtp
{
	internal static class Program
	{
		private static int Main(string[] args)
		{
			int port = 2525;
			string outDir = "mail";
			for (int i = 0; i + 1 < args.Length; i += 2)
			{
				if (args[i] == "--port")
					port = int.Parse(args[i + 1]);
				else if (args[i] == "--out")
					outDir = args[i + 1];
				else
				{
					Console.Error.WriteLine("usage: Smtp [--port 2525] [--out DIR]");
					return 2;
				}
			}
			Directory.CreateDirectory(outDir);

			int count = 0;
			SimpleSmtpServer server = Configuration.Configure()
				.WithAddress(IPAddress.Loopback).WithPort(port).Build();
			// netDumbster raises MessageReceived only with its message store on; the handler empties the store.
			server.MessageReceived += (sender, e) =>
			{
				// Written under a temporary name first so that readers never see half a message.
				string name = DateTime.Now.ToString("yyyyMMdd-HHmmss-fff") + "-" + Interlocked.Increment(ref count).ToString("D4");
				string tmp = Path.Combine(outDir, name + ".tmp");
				// The raw text keeps the SMTP dot-stuffing: a line's leading dot is dropped as a receiver does.
				File.WriteAllText(tmp, Regex.Replace(e.Message.Data, "^\\.", "", RegexOptions.Multiline));
				File.Move(tmp, Path.Combine(outDir, name + ".eml"));
				Console.WriteLine("received " + name + ".eml");
				server.ClearReceivedEmail();
			};
			Console.WriteLine("SMTP stand-in listening on 127.0.0.1:" + port + ", writing to " + Path.GetFullPath(outDir));

			ManualResetEvent stop = new ManualResetEvent(false);
			Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
			AppDomain.CurrentDomain.ProcessExit += (s, e) => stop.Set();
			stop.WaitOne();
			server.Stop();
			return 0;
		}
	}
}
