// Stand-in for the weighing scale's web service (a device), for RalvaNix's PesaSOAP.
// SOAP 1.1 over HTTPS on 127.0.0.1 with a self-signed certificate made at start.
// ScaleService --port 8443 --operator <user>:<password> --scale <name>=<kg> [--scale <name>=<kg> ...]
// Each scale carries the weight it is given; its last weighing received at start is a stable reading of that weight.
// login accepts the given operator only; putWeighing records a stable weighing of the current weight under the id;
// putZero makes the current load the zero; getLastWeighingReceived answers the last weighing recorded.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using System.Xml.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;

namespace ScaleService
{
	class Scale
	{
		public string Name;
		public double Load;
		public double Zero;
		public int Count;
		public XElement Last;
	}

	static class Program
	{
		static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
		static readonly object Gate = new object();
		static readonly Dictionary<string, Scale> Scales = new Dictionary<string, Scale>(StringComparer.OrdinalIgnoreCase);
		static readonly HashSet<string> Sessions = new HashSet<string>();
		static string User = "", Password = "";

		static int Main(string[] args)
		{
			int port = 8443;
			for (int i = 0; i + 1 < args.Length; i += 2)
			{
				string value = args[i + 1];
				switch (args[i])
				{
					case "--port":
						port = int.Parse(value, CultureInfo.InvariantCulture);
						break;
					case "--operator":
						int colon = value.IndexOf(':');
						User = colon < 0 ? value : value.Substring(0, colon);
						Password = colon < 0 ? "" : value.Substring(colon + 1);
						break;
					case "--scale":
						string[] parts = value.Split('=', 2);
						Scale scale = new Scale { Name = parts[0], Load = parts.Length > 1 ? double.Parse(parts[1], CultureInfo.InvariantCulture) : 0 };
						scale.Last = Weighing(scale, "");
						Scales[scale.Name] = scale;
						break;
					default:
						Console.Error.WriteLine("unknown option " + args[i]);
						return 2;
				}
			}

			WebApplicationBuilder builder = WebApplication.CreateSlimBuilder(new WebApplicationOptions());
			builder.Logging.SetMinimumLevel(LogLevel.Warning);
			X509Certificate2 certificate = MakeCertificate();
			builder.WebHost.ConfigureKestrel(k => k.Listen(IPAddress.Loopback, port, l => l.UseHttps(certificate)));
			WebApplication app = builder.Build();
			app.Run(Handle);
			Console.WriteLine("scale service on https://127.0.0.1:" + port + "/ scales: " + string.Join(", ", Scales.Keys));
			app.Run();
			return 0;
		}

		static X509Certificate2 MakeCertificate()
		{
			using RSA rsa = RSA.Create(2048);
			CertificateRequest request = new CertificateRequest("CN=127.0.0.1", rsa, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
			SubjectAlternativeNameBuilder san = new SubjectAlternativeNameBuilder();
			san.AddIpAddress(IPAddress.Loopback);
			request.CertificateExtensions.Add(san.Build());
			using X509Certificate2 made = request.CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddYears(1));
			return X509CertificateLoader.LoadPkcs12(made.Export(X509ContentType.Pfx), null);
		}

		static async System.Threading.Tasks.Task Handle(HttpContext context)
		{
			string text = await new StreamReader(context.Request.Body).ReadToEndAsync();
			XElement request = XDocument.Parse(text).Root.Element(Soap + "Body").Elements().First();
			string op = request.Name.LocalName;
			XNamespace ns = request.Name.Namespace;
			XElement answer;
			lock (Gate)
				answer = Answer(op, request);
			Console.WriteLine(op + " -> " + (answer == null ? "fault" : (string)answer.Descendants("result").FirstOrDefault() ?? (string)answer));

			XElement body = answer == null
				? new XElement(Soap + "Fault", new XElement("faultcode", "S:Client"), new XElement("faultstring", "unknown operation " + op))
				: new XElement(ns + (op + "Response"), new XAttribute(XNamespace.Xmlns + "ns2", ns.NamespaceName), answer.Elements());
			context.Response.StatusCode = answer == null ? 500 : 200;
			context.Response.ContentType = "text/xml; charset=utf-8";
			await context.Response.WriteAsync(new XDocument(new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "S", Soap.NamespaceName), new XElement(Soap + "Body", body))).ToString(SaveOptions.DisableFormatting));
		}

		// The "return" parts of the answer to op (as children of the element answered), or null for an unknown operation.
		static XElement Answer(string op, XElement request)
		{
			string Arg(string name) => (string)request.Elements().FirstOrDefault(e => e.Name.LocalName == name) ?? "";
			Scale scale;
			Scales.TryGetValue(Arg("hardwareName"), out scale);
			string refused = !Sessions.Contains(Arg("sessionID")) ? "session not valid" : scale == null ? "hardware not found: " + Arg("hardwareName") : null;

			switch (op)
			{
				case "getHardwaresList":
					return Parts(Scales.Values.Select(s => new XElement("return", new XElement("name", s.Name))));
				case "login":
					bool granted = Arg("user") == User && Arg("password") == Password;
					string session = granted ? Guid.NewGuid().ToString("N") : "";
					if (granted)
						Sessions.Add(session);
					return Parts(new XElement("return",
						new XElement("SessionID", session),
						new XElement("DataReponse",
							new XElement("OperationExecuted", "true"),
							new XElement("result", granted ? "OK" : "KO"),
							new XElement("note", granted ? "" : "login refused for operator " + Arg("user")))));
				case "getLastWeighingReceived":
				case "putWeighing":
					if (refused == null && op == "putWeighing")
						scale.Last = Weighing(scale, Arg("id"));
					if (refused == null && scale.Last == null)
						refused = "no weighing received";
					return Parts(new XElement("return",
						refused == null ? new XElement(scale.Last) : null,
						new XElement("result", refused == null ? "OK" : "KO"),
						new XElement("note", refused ?? "")));
				case "putZero":
					if (refused == null)
						scale.Zero = scale.Load;
					return Parts(new XElement("return", refused == null ? "OK" : "KO"));
				case "logout":
					// the request names no session, so there is none to end
					return Parts();
				default:
					return null;
			}
		}

		static XElement Parts(params object[] parts) => new XElement("parts", parts);

		// A stable weighing of the scale's current weight, as the device reports it.
		static XElement Weighing(Scale scale, string id)
		{
			double gross = scale.Load - scale.Zero;
			scale.Count++;
			return new XElement("WeighingReceived",
				new XElement("command_code", scale.Count),
				new XElement("date", XmlConvert.ToString(DateTime.Now, XmlDateTimeSerializationMode.Local)),
				new XElement("is_stable", "true"),
				new XElement("phisical_code", id),
				new XElement("response", "OK"),
				new XElement("status", "stable"),
				new XElement("um", "kg"),
				new XElement("weight_gs", XmlConvert.ToString(gross)),
				new XElement("weight_nt", XmlConvert.ToString(gross)),
				new XElement("weight_tare", XmlConvert.ToString(0.0)));
		}
	}
}
