// Stand-in for GeneXus.Utils.GXUtil of GxClasses.dll, the runtime library of the generated
// programs: the general helpers of the generated code.
using System;
using System.Diagnostics;

namespace GeneXus.Utils
{
	public static class GXUtil
	{
		/// <summary>The text of a URL-encoded value (%XX and + decoded).</summary>
		public static string UrlDecode(string value)
		{
			return System.Web.HttpUtility.UrlDecode(value ?? string.Empty);
		}

		/// <summary>
		/// Writes the exception to the event log under the given source; where the machine has no
		/// event log (or the source can't be made), it goes to the trace instead.
		/// </summary>
		public static void SaveToEventLog(string source, Exception e)
		{
			try
			{
				EventLog.WriteEntry(source, e.ToString(), EventLogEntryType.Error);
			}
			catch (Exception)
			{
				Trace.TraceError("{0}: {1}", source, e);
			}
		}

		/// <summary>The message written to the event log under the given source, as the exception's is.</summary>
		public static void SaveToEventLog(string source, string message)
		{
			try
			{
				EventLog.WriteEntry(source, message, EventLogEntryType.Error);
			}
			catch (Exception)
			{
				Trace.TraceError("{0}: {1}", source, message);
			}
		}

		/// <summary>
		/// What a generated program's Main does with an exception that ends it: the exception is
		/// logged under the program's name and written to the console with the arguments it was
		/// started with, and the program ends with exit code 1.
		/// </summary>
		public static int HandleException(Exception e, string programName, string[] args)
		{
			SaveToEventLog(programName, e);
			Console.Error.WriteLine(programName + (args == null || args.Length == 0 ? "" : " " + string.Join(" ", args)) + ": " + e);
			return 1;
		}

		/// <summary>The database that the program's settings name for the data store
		/// (Connection-&lt;name&gt;-DB; a reorganization's checks look for tables in it).</summary>
		public static string DataBaseName(GeneXus.Application.IGxContext context, string dataStoreName)
		{
			return GeneXus.Data.ADO.GxDataStore.Setting(dataStoreName, "DB") ?? string.Empty;
		}

		/// <summary>
		/// The text escaped for a URL (blanks as %20).
		/// </summary>
		public static string UrlEncode(string s)
		{
			return Uri.EscapeDataString(s ?? string.Empty);
		}

		/// <summary>Waits the seconds (none for 0 or less) and answers 0 (issue 19: the workflow's schedulers wait between rounds).</summary>
		public static short Sleep(int seconds)
		{
			if (seconds > 0)
				System.Threading.Thread.Sleep(System.TimeSpan.FromSeconds(seconds));
			return 0;
		}

		/// <summary>Writes the message to the program's log (the trace).</summary>
		public static void WriteLog(string message)
		{
			Trace.WriteLine(message);
		}

		/// <summary>Writes the prefix and the value as it stands (a transaction's old values) to the log.</summary>
		public static void WriteLogRaw(string prefix, object value)
		{
			Trace.WriteLine(prefix + Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture));
		}

		/// <summary>
		/// The text made safe inside a JavaScript string constant: backslash, quotes and line
		/// breaks escaped, and "&lt;/" broken so it can't end a script block.
		/// </summary>
		public static string EncodeJSConstant(string value)
		{
			if (string.IsNullOrEmpty(value))
				return string.Empty;
			var sb = new System.Text.StringBuilder(value.Length + 8);
			foreach (char c in value)
			{
				switch (c)
				{
					case '\\': sb.Append("\\\\"); break;
					case '"': sb.Append("\\\""); break;
					case '\'': sb.Append("\\'"); break;
					case '\n': sb.Append("\\n"); break;
					case '\r': sb.Append("\\r"); break;
					case '\t': sb.Append("\\t"); break;
					case '/': sb.Append(sb.Length > 0 && sb[sb.Length - 1] == '<' ? "\\/" : "/"); break;
					default: sb.Append(c); break;
				}
			}
			return sb.ToString();
		}

		/// <summary>
		/// Runs the command line (its program, then its arguments; a quoted program may hold blanks):
		/// with modal 1 waits for it and answers its exit code, with 0 answers 0 as soon as it has
		/// started. A program that can't be started answers -1.
		/// </summary>
		public static int Shell(string command, int modal, int redirect)
		{
			string line = (command ?? string.Empty).Trim();
			string program, arguments;
			if (line.StartsWith("\"", StringComparison.Ordinal) && line.IndexOf('"', 1) > 0)
			{
				int end = line.IndexOf('"', 1);
				program = line.Substring(1, end - 1);
				arguments = line.Substring(end + 1).Trim();
			}
			else
			{
				int blank = line.IndexOf(' ');
				program = blank < 0 ? line : line.Substring(0, blank);
				arguments = blank < 0 ? string.Empty : line.Substring(blank + 1).Trim();
			}
			try
			{
				using (Process process = Process.Start(new ProcessStartInfo(program, arguments) { UseShellExecute = false }))
				{
					if (modal != 1)
						return 0;
					process.WaitForExit();
					return process.ExitCode;
				}
			}
			catch (Exception e) when (e is System.ComponentModel.Win32Exception || e is InvalidOperationException)
			{
				return -1;
			}
		}
	}
}
