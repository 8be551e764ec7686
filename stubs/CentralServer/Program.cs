// Stand-in for the central server of the telephone system, a device that can't be had here.
// It serves the XmlOxo and XmlAdmin SOAP services at http://127.0.0.1:PORT/services/ so that the
// client libraries run end to end. It keeps its state in memory and answers only what a caller
// stored or its start options gave it.
//
//   mono CentralServer.exe [--host 127.0.0.1] [--port 8892] [--release RELEASE] [--api 2.0]
//                          --admin LOGIN:PASSWORD [--admin ...]
using System;
using System.Collections.Generic;
using System.Threading;

namespace CentralServer
{
	public class StandInOptions
	{
		public int Port = 8892;
		public Dictionary<string, string> Admins = new Dictionary<string, string>();
		public string ApiVersion = "2.0";
		public string Release = "";
		public string Host = "127.0.0.1";

		public static StandInOptions Parse(string[] args)
		{
			var options = new StandInOptions();
			for (int i = 0; i + 1 < args.Length; i += 2)
			{
				string value = args[i + 1];
				switch (args[i])
				{
					case "--port": options.Port = int.Parse(value); break;
					case "--admin":
						int colon = value.IndexOf(':');
						options.Admins[value.Substring(0, colon)] = value.Substring(colon + 1);
						break;
					case "--release": options.Release = value; break;
					case "--api": options.ApiVersion = value; break;
					case "--host": options.Host = value; break;
					default: throw new ArgumentException("Unknown option " + args[i]);
				}
			}
			return options;
		}
	}

	/// <summary>
	/// The running stand-in: its state and the SOAP endpoint that serves it.
	/// </summary>
	public class StandInServer : IDisposable
	{
		readonly SoapEndpoint m_endpoint;

		public StandInServer(StandInOptions options)
		{
			var state = new ServerState(options);
			m_endpoint = new SoapEndpoint(options.Host, options.Port);
			m_endpoint.Serve("XmlAdmin", typeof(AdminCS.AdminService.XmlAdminService), new XmlAdminHandler(state));
			m_endpoint.Serve("XmlOxo", typeof(CSBase.OxoService.XmlOxoService), new XmlOxoHandler(state));
			m_endpoint.Serve("XmlOxo", typeof(CSBase.OxoServiceOXO400.XmlOxoService), new XmlOxo400Handler(state));
			m_endpoint.Start();
		}

		public void Dispose()
		{
			m_endpoint.Stop();
		}
	}

	static class Program
	{
		static int Main(string[] args)
		{
			StandInOptions options;
			try
			{
				options = StandInOptions.Parse(args);
			}
			catch (Exception e)
			{
				Console.Error.WriteLine(e.Message);
				Console.Error.WriteLine("usage: CentralServer.exe [--host 127.0.0.1] [--port 8892] [--release RELEASE] [--api 2.0] --admin LOGIN:PASSWORD ...");
				return 2;
			}
			using (new StandInServer(options))
			{
				Console.WriteLine("Stand-in central server listening on " + options.Host + ":" + options.Port);
				Thread.Sleep(Timeout.Infinite);
			}
			return 0;
		}
	}
}
