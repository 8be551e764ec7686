// The caller's part, as a COM client of the library does it: connect to a central server, read
// its capabilities, log in, work, log out, printing each step's code and its meaning.
//
//   mono AdminExample.exe HOST PORT LOGIN PASSWORD
using System;
using AdminCS;

namespace AdminExample
{
	static class Program
	{
		static IadminCentralServices admin;

		static int Step(string name, int code)
		{
			string message;
			admin.GetErrorMessageFromCode(code, out message);
			Console.WriteLine("{0,-28} {1,5}  {2}", name, code, message);
			return code;
		}

		static int Main(string[] args)
		{
			if (args.Length != 4)
			{
				Console.Error.WriteLine("usage: AdminExample.exe HOST PORT LOGIN PASSWORD");
				return 2;
			}
			using (var services = new CadminCentralServices())
			{
				// The library traces every step to the console and adminCS.log: keep its errors only.
				CSBase.RallarexTrace.SetLevel(CSBase.RallarexTrace.LEVEL_ERROR);
				admin = services;
				Step("SetConnectionParameters", admin.SetConnectionParameters(args[0], int.Parse(args[1]), 0));
				int capabilities;
				Step("GetAdminCapabilities", admin.GetAdminCapabilities(out capabilities));
				Console.WriteLine("  capabilities: {0}", capabilities);
				if (Step("LoginAdmin", admin.LoginAdmin(args[2], args[3])) != 0)
					return 1;
				return Step("LogoutAdmin", admin.LogoutAdmin()) == 0 ? 0 : 1;
			}
		}
	}
}
