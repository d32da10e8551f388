/*
 * Fallback command for operations without their own class. It prints a notice and returns exit
 * code 2.
 */
using System;

namespace EldeRen.Server.Install.Commands
{
	class UnimplementedCommand : Command
	{
		public UnimplementedCommand(InstallCommandParser cmdParser) : base(cmdParser)
		{
		}

		public override int Execute()
		{
			Console.WriteLine("Command not yet implemented");
			return 2;
		}
	}
}
