// The caller's part, as a COM client of the library does it: connect to a central server, read
// its capabilities, log in, read, write and commit a system property, create a user and read it
// back, log out; each step's code is printed with its meaning.
//
//   mono AdminExample.exe HOST PORT LOGIN PASSWORD
using System;
using AdminCS;

namespace AdminExample
{
	static class Program
	{
		static IadminCentralServices admin;
		static int failures;

		static int Step(string name, int code)
		{
			string message;
			admin.GetErrorMessageFromCode(code, out message);
			Console.WriteLine("{0,-28} {1,5}  {2}", name, code, message);
			if (code != 0)
				failures++;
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
				int capabilities, available;
				Step("GetAdminCapabilities", admin.GetAdminCapabilities(out capabilities));
				Console.WriteLine("  capabilities: {0}", capabilities);
				if (Step("LoginAdmin", admin.LoginAdmin(args[2], args[3])) != 0)
					return 1;

				string release, name;
				Step("GetAdminProperties", admin.GetAdminProperties());
				Step("ReadAdminPropertyString", admin.ReadAdminPropertyString(CSGlobalData.OXO_RELEASE, out release, out available));
				Console.WriteLine("  {0}: {1}", CSGlobalData.OXO_RELEASE, release);
				Step("WriteAdminPropertyString", admin.WriteAdminPropertyString(CSGlobalData.NAME, "Example site"));
				Step("CommitAdminProperties", admin.CommitAdminProperties());

				Step("CreateUserEx", admin.CreateUserEx("301", "example.user"));
				Step("WriteUserPropertyString", admin.WriteUserPropertyString(CSUserData.USER_NAME, "Example"));
				Step("CommitUserProperties", admin.CommitUserProperties());
				Step("GetUserByNumberEx", admin.GetUserByNumberEx("301"));
				Step("ReadUserPropertyString", admin.ReadUserPropertyString(CSUserData.USER_NAME, out name, out available));
				Console.WriteLine("  {0}: {1}", CSUserData.USER_NAME, name);

				Step("LogoutAdmin", admin.LogoutAdmin());
				return failures == 0 ? 0 : 1;
			}
		}
	}
}
