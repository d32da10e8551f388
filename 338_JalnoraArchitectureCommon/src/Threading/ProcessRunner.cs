using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace Jalnora.Architecture.Common.Threading
{
	/// <summary>
	/// Runs a build daemon process and turns its tagged output lines (">S" section start, ">E"
	/// section end with '1' for success, ">L" line, ">T" text, ">W" warning, ">R" error) into
	/// output of the shared output service, in the sections its group data names.
	/// </summary>
	public class ProcessRunner
	{
		public enum ProcessState
		{
			ReadyToGeneration,
			Generating,
			Killed,
			KilledMaybe
		}

		/// <summary>
		/// Set when a section ends, for a caller waiting on the end of the output.
		/// </summary>
		public static AutoResetEvent EndSectionEvent;

		/// <summary>
		/// Whether section starts and ends are shown in the output.
		/// </summary>
		public static bool DisplaySectionMsg = true;

		private static HashSet<string> s_MultiSections = new HashSet<string>();

		/// <summary>
		/// Sections that may be opened again while open: a repeated start of one of them adds no
		/// new section.
		/// </summary>
		public static void InitializeMultiSection(HashSet<string> sectionNames)
		{
			s_MultiSections = sectionNames ?? new HashSet<string>();
		}

		private readonly ProcessRunnerData m_Data;
		private readonly EventHandler m_Exited;
		private Process m_Process;
		private string m_FileName;
		private ProcessState m_State = ProcessState.ReadyToGeneration;

		public ProcessRunner(ProcessRunnerData data, EventHandler exited)
		{
			m_Data = data;
			m_Exited = exited;
		}

		/// <summary>
		/// A runner of one outside program, with no daemon group (216's ExecHelper).
		/// </summary>
		public ProcessRunner() : this(new ProcessRunnerData(false), null)
		{
		}

		/// <summary>
		/// Whether the program's own (untagged) lines are shown in the output.
		/// </summary>
		public bool ShowExternalOutput { get; set; }

		/// <summary>
		/// The folder the program starts in; the current one when not set.
		/// </summary>
		public string WorkingDirectory { get; set; }

		/// <summary>
		/// Whether the escapes of a tagged line's text (\n, \r, \\) are read back; on by default
		/// (776's AS/400 transfer runs turn it off and take the text as it is).
		/// </summary>
		public bool UnescapeEnabled { get; set; } = true;

		public Process Process
		{
			get { return m_Process; }
		}

		public bool SectionOpen
		{
			get { return m_Data.CurrentSection != null; }
		}

		public void SetState(ProcessState state)
		{
			lock (this)
				m_State = state;
		}

		public ProcessState GetState()
		{
			lock (this)
				return m_State;
		}

		public void SetData(string firstSectionName, IEnumerable<string> otherSectionNames, ProcessLine processLine)
		{
			SetData(firstSectionName, otherSectionNames, processLine, false);
		}

		/// <summary>
		/// Names the sections of the next request; with validOutput its lines are shown before
		/// the first section starts.
		/// </summary>
		public void SetData(string firstSectionName, IEnumerable<string> otherSectionNames, ProcessLine processLine, bool validOutput)
		{
			m_Data.FirstSectionName = firstSectionName;
			m_Data.CurrentSection = firstSectionName;
			m_Data.OtherSectionNames = otherSectionNames == null ? null : new List<string>(otherSectionNames);
			m_Data.ProcessLine = processLine;
			m_Data.ValidOutput = validOutput;
			m_Data.OutputId = CommonServices.Output.SelectedOutput;
		}

		/// <summary>
		/// Starts the process with its output read line by line; false when it does not start.
		/// </summary>
		public bool Run(string fileName, string arguments)
		{
			m_FileName = fileName;
			Process process = new Process();
			process.StartInfo.FileName = fileName;
			process.StartInfo.Arguments = arguments;
			if (!string.IsNullOrEmpty(WorkingDirectory))
				process.StartInfo.WorkingDirectory = WorkingDirectory;
			process.StartInfo.CreateNoWindow = true;
			process.StartInfo.UseShellExecute = false;
			process.StartInfo.RedirectStandardOutput = true;
			process.StartInfo.RedirectStandardError = true;
			process.StartInfo.RedirectStandardInput = true;
			process.EnableRaisingEvents = true;
			process.OutputDataReceived += DataReceived;
			process.ErrorDataReceived += DataReceived;
			if (m_Exited != null)
				process.Exited += m_Exited;

			if (!process.Start())
				return false;
			m_Process = process;
			SetState(ProcessState.ReadyToGeneration);
			process.BeginOutputReadLine();
			process.BeginErrorReadLine();
			return true;
		}

		/// <summary>
		/// Waits for the program's end; true when it ran and exited with code 0.
		/// </summary>
		public bool Wait()
		{
			if (m_Process == null)
				return false;
			m_Process.WaitForExit();
			return m_Process.ExitCode == 0;
		}

		/// <summary>
		/// Stops the running process, if any, and starts the same program with the given arguments.
		/// </summary>
		public bool Restart(string arguments)
		{
			Cancel();
			return Run(m_FileName, arguments);
		}

		/// <summary>
		/// Kills the process; its exit is then an expected one.
		/// </summary>
		public void Cancel()
		{
			SetState(ProcessState.Killed);
			try
			{
				if (m_Process != null && !m_Process.HasExited)
					m_Process.Kill();
			}
			catch (InvalidOperationException)
			{
				// It exited meanwhile.
			}
		}

		public void AddWarningLine(string text)
		{
			CommonServices.Output.AddWarningLine(m_Data.OutputId ?? CommonServices.Output.SelectedOutput, text);
		}

		public void AddInformationLine(string text)
		{
			CommonServices.Output.AddLine(m_Data.OutputId ?? CommonServices.Output.SelectedOutput, text);
		}

		private static string UnescapeReturn(string value)
		{
			System.Text.StringBuilder builder = new System.Text.StringBuilder();
			for (int i = 0; i < value.Length; i++)
			{
				if (value[i] == '\\' && i + 1 < value.Length)
				{
					char c = value[++i];
					builder.Append(c == 'n' ? '\n' : c == 'r' ? '\r' : c);
				}
				else
					builder.Append(value[i]);
			}
			return builder.ToString();
		}

		private void DataReceived(object sender, DataReceivedEventArgs e)
		{
			if (e.Data == null)
				return;
			m_Data.AddLine(e.Data);

			string data = e.Data;
			if (data.Length < 2 || data[0] != '>')
			{
				if (ShowExternalOutput)
					CommonServices.Output.AddLine(m_Data.OutputId ?? CommonServices.Output.SelectedOutput, data);
				return;
			}
			char id = data[1];
			data = UnescapeEnabled ? UnescapeReturn(data.Substring(2)) : data.Substring(2);
			string output = m_Data.OutputId ?? CommonServices.Output.SelectedOutput;

			if (id == 'S')
			{
				bool known = data == m_Data.FirstSectionName || (m_Data.OtherSectionNames != null && m_Data.OtherSectionNames.Contains(data));
				if (!known)
					return;
				m_Data.ValidOutput = true;
				if (data != m_Data.FirstSectionName && !(s_MultiSections.Contains(data) && m_Data.CurrentSection == data))
				{
					if (DisplaySectionMsg)
						CommonServices.Output.StartSection(output, data, data);
					m_Data.CurrentSection = data;
				}
				return;
			}
			if (id == 'R')
			{
				CommonServices.Output.AddErrorLine(output, data);
				return;
			}
			if (!m_Data.ValidOutput)
			{
				if (id == 'L' && m_Data.ProcessLine != null)
					m_Data.ProcessLine(data);
				return;
			}
			switch (id)
			{
				case 'E':
					bool success = true;
					if (data.Length > 0)
					{
						success = data[0] == '1';
						data = data.Substring(1);
					}
					string section = m_Data.CurrentSection;
					m_Data.CurrentSection = null;
					m_Data.ValidOutput = false;
					if (DisplaySectionMsg && section != null)
						CommonServices.Output.EndSection(output, section, data, success);
					EndSectionEvent?.Set();
					break;
				case 'L':
					if (m_Data.ProcessLine != null && m_Data.ProcessLine(data))
						return;
					CommonServices.Output.AddLine(output, data);
					break;
				case 'T':
					CommonServices.Output.AddText(output, data);
					break;
				case 'W':
					CommonServices.Output.AddWarningLine(output, data);
					break;
				default:
					CommonServices.Output.AddLine(output, e.Data);
					break;
			}
		}
	}
}
