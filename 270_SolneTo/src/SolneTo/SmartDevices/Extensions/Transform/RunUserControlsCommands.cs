using Jalnora.Generators.Metadata.KB.Common;
using Jalnora.Generators.Extensions;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace SolneTo.SmartDevices.Extensions.Transform
{
	/// <summary>
	/// Runs the install commands of the user controls, joined with &amp;&amp;, in the target
	/// project folder. Any failure stops the generation.
	/// </summary>
	public class RunUserControlsCommands : MetadataVisitor
	{
		static string COMMAND_LINE_EXE = "cmd.exe";

		/// <summary>
		/// Applying visitor
		/// </summary>
		/// <param name="path">String representing xpath to element to which visitor is being applied</param>
		/// <param name="t">Type of element to which visitor is being applied</param>
		/// <param name="o">Metadata element to which visitor is being applied</param>
		/// <param name="oNew">Metadata element; this can be the same element if operation is in-place, or it can be a new instance of element</param>
		/// <returns>True if <i>Visitor</i> method has performed some changes in metadata</returns>
		public override bool Visitor(string path, Type t, object o, out object oNew)
		{
			oNew = o;

			KBModelMetadata kb = this.RootNode as KBModelMetadata;
			if (kb != null)
			{
				List<string> commands = GetCommandsToRunAfterInstall(kb);
				// Joined with &&, so a later command runs only if every earlier one succeeded.
				string command = string.Join(" && ", commands);

				// A process whose main window title equals the joined command line is taken as the
				// same commands already running, and they are not started again.
				int processRunning = Process.GetProcesses().Where(x => x.MainWindowTitle == command).Count();
				if (processRunning > 0)
                {
					return true;
                }
				string angularProjectsDirectory = kb.TargetProjectDirectory;

				if (Directory.Exists(angularProjectsDirectory))
				{				
					// Runs only in a folder that has package.json and only when at least one
					// command is declared.
					if (File.Exists(Path.Combine(angularProjectsDirectory, "package.json")) && commands.Count > 0)
					{
						Process p = Process.Start(new ProcessStartInfo(COMMAND_LINE_EXE)
						{
							WorkingDirectory = angularProjectsDirectory,
							Arguments = string.Format("/c {0}", command),
							RedirectStandardError = true,
							RedirectStandardOutput = true,
							UseShellExecute = false,
						});
						// Standard output is read asynchronously while standard error is read to
						// the end. This keeps both pipes drained so the child cannot block on a
						// full buffer.
						p.BeginOutputReadLine();
						string errorOutput = p.StandardError.ReadToEnd();
						p.WaitForExit();
						// A nonzero exit code is raised as an exception that carries the error
						// output.
						if (p.ExitCode != 0)
						{
							throw new Exception("Could not execute post install commands" + Environment.NewLine
								+ errorOutput);
						}
					}
				}
			}
			return true;
		}

		private List<string> GetCommandsToRunAfterInstall(KBModelMetadata md)
		{
			List<string> result = new List<string>();
			foreach (KBModelCommandDependency dependency in md.CommandDependencies)
			{
				result.Add(dependency.Command);
			}
			return result;
		}
	}
}
