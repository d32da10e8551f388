/*
 * Entry point that reads one command-line argument, matches it against known prefixes, and runs
 * the matching command executor with the text after the prefix. Any argument count other than one,
 * or an argument with no known prefix, shows an error box and exits without running anything.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using RenteVel.Commands;

namespace RenteVel
{
	static class Program
	{
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			var command = GetCommandType(args);
			var type = command.Type;
			var parameter = command.Parameter;
			if (type == CommandType.Unknown)
			{
				MessageBox.Show("Invalid handler", "GeneXus Selector", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
				return;
			}
			var handler = GetCommandExecutor(type, parameter);
			handler.Execute();
		}

		/// <summary>
		/// Matching is case-insensitive and the first prefix in GetCommands order wins; for example
		/// "OpenKB:C:\kb" yields (OpenKB, "C:\kb"), with the parameter keeping its original casing.
		/// </summary>
		private static (CommandType Type, string Parameter) GetCommandType(string[] args)
		{
			if (args.Length == 1)
			{
				string prms = args[0];
				foreach (var command in GetCommands())
				{
					var prefix = command.Prefix;
					var type = command.Type;
					if (prms.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
					{
						return (type, prms.Substring(prefix.Length));
					}
				}
			}
			return (CommandType.Unknown, null);
		}

		private static IEnumerable<(string Prefix, CommandType Type)> GetCommands()
		{
			yield return ("gx:", CommandType.External);
			yield return ("openkb:", CommandType.OpenKB);
		}

		private static ICommandExecutor GetCommandExecutor(CommandType command, string parameter)
		{
			switch (command)
			{
				case CommandType.External:
					return new RunExternalCommand(parameter);
				case CommandType.OpenKB:
					return new OpenKnowledgeBaseCommand(parameter);
				default:
					// Only reached for a type with no executor; Main has already filtered out
					// Unknown.
					throw new ArgumentOutOfRangeException(nameof(command), command, "Command not implemented");
			}
		}
	}
}
