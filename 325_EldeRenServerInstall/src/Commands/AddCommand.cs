/*
 * Adds an instance by running the setup program with arguments built from the command-line
 * options. It echoes whatever output and error text the run returns, and hands back its result
 * code as the process exit code.
 */
using System;
using System.Linq;
using System.Text;
using EldeRen.Server.InstanceManager.Core;

namespace EldeRen.Server.Install.Commands
{
	class AddCommand : Command
	{
		public AddCommand(InstallCommandParser cmdParser) : base(cmdParser)
		{
		}

		public override int Execute()
		{
			return AddInstance(CmdLineParser.InstanceName, CmdLineParser.InstallPath, CmdLineParser.SQLServer, CmdLineParser.SQLuser, CmdLineParser.SQLPassword);
		}

		private int AddInstance(string instanceName, string installPath, string sQLServer, string sQLuser, string sQLPassword)
		{
			// "/s" is added only when both name and path are given. Any other mix keeps just "/C",
			// for example a path with no name.
			string setupParms = "/C";
			if (!(String.IsNullOrEmpty(instanceName) || String.IsNullOrEmpty(installPath)))
				setupParms += " /s";
			if (!String.IsNullOrEmpty(installPath))
				setupParms += " INSTPATH=" + QuoteArgument(installPath);
			if (!String.IsNullOrEmpty(instanceName))
				setupParms += " DORVELIANAME=" + QuoteArgument(instanceName);
			if (!String.IsNullOrEmpty(sQLServer))
				setupParms += " DBSERVER=" + QuoteArgument(sQLServer);
			// A SQL user switches to SQL authentication. The password is always quoted, so a
			// missing one goes out as "".
			if (!String.IsNullOrEmpty(sQLuser))
				setupParms += " WINAUTH=FALSE DBUSER=" + QuoteArgument(sQLuser) + " DBPASSWORD=" + QuoteArgument(sQLPassword);

			int proc;
			string output,error;
			// The value returned in proc becomes the command's exit code.
			ProgramHelper.Execute(ProgramHelper.SetupFile, setupParms,false,null, out proc, out output, out error);
			if (!string.IsNullOrEmpty(output))
				Console.WriteLine(output);
			if (!string.IsNullOrEmpty(error))
				Console.WriteLine(error);

			return proc;
		}

		/// <summary>
		/// Wraps a value in quotes, doubling backslashes that come before a quote or the closing
		/// quote. For example, say "hi" becomes "say \"hi\"", and C:\a\ becomes "C:\a\\". A null
		/// value gives "".
		/// </summary>
		static string QuoteArgument(string value)
		{
			if (value == null)
				return "\"\"";
			StringBuilder quoted = new StringBuilder("\"");
			int backslashes = 0;
			foreach (char c in value)
			{
				if (c == '\\')
				{
					backslashes++;
					continue;
				}
				if (c == '"')
					quoted.Append('\\', backslashes * 2 + 1);
				else
					quoted.Append('\\', backslashes);
				backslashes = 0;
				quoted.Append(c);
			}
			quoted.Append('\\', backslashes * 2);
			quoted.Append('"');
			return quoted.ToString();
		}
	}
}
