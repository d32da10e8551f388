/*
 * Runs external command-line tools as child processes. Each line they write to standard output and
 * error goes to the shared output service, and all lines are collected in Output. A Command
 * carries the file name, arguments, optional standard input text, a wait mode and four filter
 * lists. ExecuteCommand copies these into instance fields, which the asynchronous OutputData and
 * ErrorData handlers read to decide whether each line is hidden, shown as a warning, shown as an
 * error or shown as plain text. Started processes are tracked in m_CurrentProcesses so that Cancel
 * can kill them. Subclasses supply CompileApplication, which CompileAllApplications calls once for
 * each main object.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers.Threading;
using Jalnora.Elderen.Common.Parser;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace SolneTo.SmartDevices.Run
{
	public abstract class MobileBase
	{
		public enum WaitKind
		{
			WaitForExit,
			Fork,
			ForkAndWaitForTimeout
		}

		public enum OutputKind
		{
			ShowNothing,
			ShowCommand,
			ShowCommandAndErrors,
			ShowCommandAndOutput
		}

		public interface Filter
		{
			bool MatchesText(string line);
		}

		public class SubstringFilter : Filter
		{
			private readonly string m_Substring;

			public SubstringFilter(string substring)
			{
				m_Substring = substring;
			}

			public bool MatchesText(string line)
			{
				return line != null && line.Contains(m_Substring);
			}
		}

		protected class StartsWithFilter : Filter
		{
			protected readonly string m_StartString;

			protected readonly StringComparison m_ComparisonType;

			public StartsWithFilter(string startString, StringComparison comparisonType = StringComparison.CurrentCulture)
			{
				m_StartString = startString;
				m_ComparisonType = comparisonType;
			}

			public bool MatchesText(string line)
			{
				return line != null && line.StartsWith(m_StartString, m_ComparisonType);
			}
		}

		/// <summary>
		/// On a match, the out text is the part of the line after the prefix, with leading
		/// whitespace trimmed. MatchesWarningOtput uses this to rewrite warning lines before they
		/// are shown.
		/// </summary>
		protected class StartsWithTrimReplaceFilter : StartsWithFilter, ReplaceFilter, Filter
		{
			public StartsWithTrimReplaceFilter(string startString, StringComparison comparisonType = StringComparison.CurrentCulture)
				: base(startString, comparisonType)
			{
			}

			public bool MatchesText(string line, out string newText)
			{
				bool result = MatchesText(line);
				// For example, the prefix "warning:" and the line "warning:   disk low" give "disk
				// low". A line that does not match is returned unchanged.
				newText = (result ? line.Substring(m_StartString.Length).TrimStart() : line);
				return result;
			}
		}

		public class RegexFilter : Filter
		{
			private readonly Regex m_Regex;

			public RegexFilter(Regex regex)
			{
				m_Regex = regex;
			}

			public RegexFilter(string pattern)
			{
				m_Regex = new Regex(pattern);
			}

			public bool MatchesText(string text)
			{
				return text != null && m_Regex.IsMatch(text);
			}
		}

		/// <summary>
		/// Marks filters that can also rewrite the line they match. MatchesWarningOtput checks for
		/// this interface at run time.
		/// </summary>
		protected interface ReplaceFilter : Filter
		{
			bool MatchesText(string line, out string newText);
		}

		public class Command
		{
			private string _argumentsToShow;

			public string Filename
			{
				get;
				private set;
			}

			public string Arguments
			{
				get;
				private set;
			}

			public string Input
			{
				get;
				set;
			}

			public WaitKind WaitForExit
			{
				get;
				set;
			}

			public int WaitTimeout
			{
				get;
				set;
			}

			public OutputKind OutputKind
			{
				get;
				set;
			}

			public List<Filter> FilterOutput
			{
				get;
				set;
			}

			public List<Filter> WarningOutput
			{
				get;
				set;
			}

			public List<Filter> FilterErrors
			{
				get;
				set;
			}

			public List<Filter> DowngradeErrors
			{
				get;
				set;
			}

			public string WorkingDirectory
			{
				get;
				set;
			}

			public string ArgumentsToShow
			{
				get
				{
					// Falls back to the real Arguments, so the echoed command line can differ from
					// what is executed only when a value has been set.
					return _argumentsToShow ?? Arguments;
				}
				set
				{
					_argumentsToShow = value;
				}
			}

			/// <summary>
			/// By default a command waits for exit and shows both the command and its output.
			/// WaitTimeout (5000 ms) is used only by ForkAndWaitForTimeout. All filter lists start
			/// empty rather than null.
			/// </summary>
			public Command(string filename, string arguments)
			{
				Filename = filename;
				Arguments = arguments;
				WaitForExit = WaitKind.WaitForExit;
				WaitTimeout = 5000;
				OutputKind = OutputKind.ShowCommandAndOutput;
				FilterOutput = new List<Filter>();
				WarningOutput = new List<Filter>();
				FilterErrors = new List<Filter>();
				DowngradeErrors = new List<Filter>();
			}
		}

		public const int SUCCESS = 0;

		public const int ERROR = 1;

		/// <summary>
		/// Holds the standard input writer of the process being run, set only when the command has
		/// Input.
		/// </summary>
		private StreamWriter inputStream;

		private OutputKind m_OutputKind;

		private string m_OutputTarget;

		protected string m_Output;

		/// <summary>
		/// Cleared at the start of each run. When it is true, a zero exit code is reported as 1.
		/// </summary>
		private bool m_ErrorFound;

		/// <summary>
		/// Set after a stderr line matches an error filter, so that the empty lines directly after
		/// it are treated the same way.
		/// </summary>
		private bool m_ErrorsStarted;

		private List<Filter> m_FilterOutput;

		private List<Filter> m_FilterWarnings;

		private List<Filter> m_FilterErrors;

		private List<Filter> m_DowngradeErrors;

		/// <summary>
		/// Processes that are still tracked here can be killed by Cancel.
		/// </summary>
		protected List<Process> m_CurrentProcesses;

		public string Output
		{
			get
			{
				return m_Output;
			}
		}

		public int ExecuteCommand(string fileName, string arguments)
		{
			return ExecuteCommand(fileName, arguments, "");
		}

		public int ExecuteCommand(string fileName, string arguments, string input)
		{
			return ExecuteCommand(fileName, arguments, input, OutputKind.ShowCommandAndOutput);
		}

		public int ExecuteCommand(string fileName, string arguments, string input, OutputKind outputKind)
		{
			return ExecuteCommand(fileName, arguments, input, outputKind, WaitKind.WaitForExit);
		}

		public int ExecuteCommand(string fileName, string arguments, string input, OutputKind outputKind, WaitKind waitForExit)
		{
			return ExecuteCommand(new Command(fileName, arguments)
			{
				Input = input,
				OutputKind = outputKind,
				WaitForExit = waitForExit
			});
		}

		/// <summary>
		/// Stores the command's filters and output settings in instance fields before the process
		/// starts, because the event handlers run during the wait and read those fields. Returns
		/// the exit code, or 0 when the process has not exited.
		/// </summary>
		public virtual int ExecuteCommand(Command command)
		{
			Process process = new Process();
			m_CurrentProcesses.Add(process);
			// These comparisons depend on the declared order of OutputKind: ShowNothing <
			// ShowCommand < ShowCommandAndErrors < ShowCommandAndOutput.
			if (command.OutputKind >= OutputKind.ShowCommand)
			{
				string text = command.Filename;
				// Strips the surrounding quotes before taking the name. For example,
				// "\"tool.exe\"" becomes tool.exe, which is shown as "tool". The code assumes the
				// last character is the closing quote.
				if (command.Filename.StartsWith("\""))
				{
					text = text.Substring(1);
					text = text.Substring(0, text.Length - 1);
				}
				CommonServices.Output.AddLine(Strings.FormatCommandWithArgs(Path.GetFileNameWithoutExtension(text), command.ArgumentsToShow));
			}
			m_OutputKind = command.OutputKind;
			m_OutputTarget = CommonServices.Output.SelectedOutput;
			m_FilterOutput = command.FilterOutput;
			m_FilterWarnings = command.WarningOutput;
			m_FilterErrors = command.FilterErrors;
			m_DowngradeErrors = command.DowngradeErrors;
			// Output is rebuilt from scratch for each run.
			m_Output = "";
			process.StartInfo.FileName = command.Filename;
			process.StartInfo.Arguments = command.Arguments;
			process.StartInfo.CreateNoWindow = true;
			process.StartInfo.UseShellExecute = false;
			process.StartInfo.RedirectStandardOutput = true;
			process.StartInfo.RedirectStandardError = true;
			process.StartInfo.RedirectStandardInput = true;
			if (!string.IsNullOrEmpty(command.WorkingDirectory))
			{
				process.StartInfo.WorkingDirectory = command.WorkingDirectory;
			}
			m_ErrorFound = false;
			process.OutputDataReceived += OutputData;
			process.ErrorDataReceived += ErrorData;
			process.Start();
			if (!string.IsNullOrEmpty(command.Input))
			{
				inputStream = process.StandardInput;
				// The input is written before the reads begin. The stream is then closed, so the
				// child sees the end of its input.
				inputStream.Write(command.Input);
			}
			process.BeginOutputReadLine();
			process.BeginErrorReadLine();
			if (inputStream != null)
			{
				inputStream.Close();
			}
			int result = 0;
			// Fork does not wait at all. ForkAndWaitForTimeout waits at most WaitTimeout
			// milliseconds.
			switch (command.WaitForExit)
			{
			case WaitKind.WaitForExit:
				process.WaitForExit();
				break;
			case WaitKind.ForkAndWaitForTimeout:
				process.WaitForExit(command.WaitTimeout);
				break;
			}
			// The handlers are detached so that a forked process that is still running stops
			// writing into fields the next run will reuse.
			process.OutputDataReceived -= OutputData;
			process.ErrorDataReceived -= ErrorData;
			if (process.HasExited)
			{
				result = process.ExitCode;
			}
			if (result == 0 && m_ErrorFound)
			{
				result = 1;
			}
			// WaitForExit() without a timeout returns only after the process has exited, so every
			// path closes and removes the process here. Close frees the handle but does not kill a
			// forked child, so Cancel can no longer reach that child.
			if (process.HasExited || command.WaitForExit == WaitKind.Fork || command.WaitForExit == WaitKind.ForkAndWaitForTimeout)
			{
				process.Close();
				m_CurrentProcesses.Remove(process);
			}
			return result;
		}

		/// <summary>
		/// Lines that match DowngradeErrors are handed to OutputData, which stores them, and the
		/// return keeps them from being stored twice. Lines that DetectError accepts go through the
		/// hide and warning checks, and every other stderr line is shown as an error line.
		/// </summary>
		private void ErrorData(object sender, DataReceivedEventArgs e)
		{
			if (e.Data == null)
			{
				return;
			}
			if (AnyMatchesText(e.Data, m_DowngradeErrors))
			{
				OutputData(sender, e);
				return;
			}
			if (m_OutputKind >= OutputKind.ShowCommandAndErrors)
			{
				if (!DetectError(e))
				{
					CommonServices.Output.AddErrorLine(m_OutputTarget, e.Data);
				}
				else if (!SomeFilterForOutput(e))
				{
					if (MatchesWarningOtput(e, out string newText))
					{
						CommonServices.Output.AddWarningLine(m_OutputTarget, newText);
					}
					else
					{
						CommonServices.Output.AddLine(m_OutputTarget, newText);
					}
				}
			}
			// Stderr text goes into the same buffer as stdout, so Output mixes both streams in the
			// order the lines arrive.
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append(m_Output);
			stringBuilder.Append(e.Data);
			stringBuilder.Append(Environment.NewLine);
			m_Output = stringBuilder.ToString();
		}

		private void OutputData(object sender, DataReceivedEventArgs e)
		{
			if (e.Data == null)
			{
				return;
			}
			// Hidden lines and lines suppressed by OutputKind are still appended to m_Output.
			if (m_OutputKind >= OutputKind.ShowCommandAndOutput && !SomeFilterForOutput(e))
			{
				if (MatchesWarningOtput(e, out string newText))
				{
					CommonServices.Output.AddWarningLine(m_OutputTarget, newText);
				}
				else
				{
					CommonServices.Output.AddLine(m_OutputTarget, newText);
				}
			}
			m_Output = m_Output + e.Data + Environment.NewLine;
		}

		/// <summary>
		/// Example: after a line matching FilterErrors returns true, a following empty line also
		/// returns true. The next non-matching line returns false and resets the flag.
		/// </summary>
		private bool DetectError(DataReceivedEventArgs e)
		{
			if (m_ErrorsStarted && string.IsNullOrEmpty(e.Data))
			{
				return true;
			}
			if (AnyMatchesText(e.Data, m_FilterErrors))
			{
				m_ErrorsStarted = true;
				return true;
			}
			m_ErrorsStarted = false;
			return false;
		}

		private bool SomeFilterForOutput(DataReceivedEventArgs e)
		{
			return AnyMatchesText(e.Data, m_FilterOutput);
		}

		/// <summary>
		/// The first matching warning filter wins. A ReplaceFilter may replace newText with
		/// rewritten text, and when nothing matches, newText remains the original line.
		/// </summary>
		private bool MatchesWarningOtput(DataReceivedEventArgs e, out string newText)
		{
			newText = e.Data;
			foreach (Filter matcher in m_FilterWarnings)
			{
				if (((matcher as ReplaceFilter) != null) ? ((ReplaceFilter)matcher).MatchesText(newText, out newText) : matcher.MatchesText(newText))
				{
					return true;
				}
			}
			return false;
		}

		private static bool AnyMatchesText(string text, IEnumerable<Filter> matchers)
		{
			// A null list counts as having no match.
			return matchers != null && matchers.Any((Filter f) => f.MatchesText(text));
		}

		/// <summary>
		/// Kills the whole tree of each tracked process that has not exited yet.
		/// </summary>
		public void Cancel()
		{
			foreach (Process currentProcess in m_CurrentProcesses)
			{
				if (currentProcess != null && !currentProcess.HasExited)
				{
					ProcessUtility.KillTree(currentProcess);
				}
			}
		}

		private bool ExecuteCommandReadOutput(string fileName, string arguments)
		{
			return ExecuteCommandReadOutput(fileName, arguments, out string _, out string _);
		}

		/// <summary>
		/// Runs a tool to completion using only local buffers, with none of the instance state used
		/// by ExecuteCommand. The null that ends each stream adds a final empty line. Returns true
		/// when the exit code is 0.
		/// </summary>
		private bool ExecuteCommandReadOutput(string fileName, string arguments, out string output, out string error)
		{
			StringBuilder outputBuilder = new StringBuilder();
			StringBuilder errorBuilder = new StringBuilder();
			using (Process process = new Process())
			{
				process.StartInfo.CreateNoWindow = true;
				process.StartInfo.ErrorDialog = false;
				process.StartInfo.RedirectStandardError = true;
				process.StartInfo.RedirectStandardOutput = true;
				process.StartInfo.UseShellExecute = false;
				process.StartInfo.FileName = fileName;
				process.StartInfo.Arguments = arguments;
				process.OutputDataReceived += delegate(object s, DataReceivedEventArgs e)
				{
					outputBuilder.AppendLine(e.Data);
				};
				process.ErrorDataReceived += delegate(object s, DataReceivedEventArgs e)
				{
					errorBuilder.AppendLine(e.Data);
				};
				process.Start();
				process.BeginOutputReadLine();
				process.BeginErrorReadLine();
				process.WaitForExit();
				output = outputBuilder.ToString();
				error = errorBuilder.ToString();
				return process.ExitCode == 0;
			}
		}

		/// <summary>
		/// The non-short-circuit &amp;= makes every main compile even after a failure. The result
		/// is true only if all of them succeed, and it is also true when there are no mains.
		/// </summary>
		public virtual bool CompileAllApplications(KBModel model, string basePlatformPath, bool rebuild)
		{
			bool flag = true;
			KBObjectReference[] mains = ModelHelper.GetMains(model, null).Select((IMultiSourceObject main) => new KBObjectReference(main as KBObject)).ToArray();
			foreach (KBObjectReference main2 in mains)
			{
                flag &= CompileApplication(model, main2, rebuild);
			}
			return flag;
		}

		public abstract bool CompileApplication(KBModel model, KBObjectReference main, bool rebuild);

		protected MobileBase()
		{
			m_Output = "";
			m_CurrentProcesses = new List<Process>();
		}
	}
}
