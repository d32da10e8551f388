/*
 * Writes conversion output to a log file and copies section markers, warnings and errors to a
 * companion ".err" file. Both files open lazily on first write, with auto-flush on, and begin with
 * a product-version header. Plain text lines update a remembered last line, so each warning or
 * error in the ".err" file is prefixed with the text that came just before it. Dispose closes the
 * main file and then the companion logger.
 */
using System;
using System.IO;

using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers.Assemblies;

namespace Jalnora.KbConversion.BL
{
	public class Logger : IOutputTarget, IDisposable
	{
		private StreamWriter SW
		{
			get
			{
				if (m_fs == null)
				{					
					// m_fs is assigned before WriteHeader runs, so the header's AddLine calls
					// reach this getter, find m_fs set, and do not recurse.
					m_fs = File.CreateText(m_fileName);
					m_fs.AutoFlush = true;
					WriteHeader();
				}

				return m_fs;
			}		
		}

		private void WriteHeader()
		{
			AddLine("--------------------------------------------------------------------------------");
			AddLine(String.Format("GeneXus Version: {0}", AssemblyHelper.GetProductVersion()));
			AddLine("--------------------------------------------------------------------------------");
		}

		#region Members

		StreamWriter m_fs;
		string m_fileName;
		/// <summary>
		/// Holds the last text that was not just "failed". For example, AddLine("Converting X"),
		/// then AddText(" Failed"), then AddErrorLine("boom") writes "Converting X--&gt;boom" to
		/// the error file.
		/// </summary>
		string m_lastText = String.Empty;
		Logger m_errorLogger;
		#endregion

		#region Constructors
		/// <summary>
		/// Used only for the companion logger, which keeps m_errorLogger null, so its own writes
		/// are not copied again.
		/// </summary>
		private Logger()
		{
		}
		
		public Logger(string fileName)
		{
			m_fileName = fileName;
			m_errorLogger = new Logger();
			// For "conv.log" the companion file is "conv.log.err".
			m_errorLogger.m_fileName = m_fileName + ".err";
		}
		#endregion

		#region Methods
		/// <summary>
		/// Writes the message and stack trace for the exception and then for each inner exception
		/// in turn, with a dashed separator before each one.
		/// </summary>
		internal void LogException(Exception ex)
		{
			AddLine("---------------------------------------------------------");
			AddLine(ex.Message);
			AddLine(ex.StackTrace);

			Exception innerException = ex.InnerException;

			while (innerException != null)
			{
				AddLine("---------------------------------------------------------");
				AddLine(innerException.Message);
				AddLine(innerException.StackTrace);

				innerException = innerException.InnerException;
			}
		}
		#endregion

		#region IOutputTarget Members

		public void Show()
		{
		}

		public void StartSection(string sectionName)
		{
			this.StartSection(sectionName, sectionName, false);
		}

		public void StartSection(string sectionId, string sectionName)
		{
			this.StartSection(sectionId, sectionName, false);
		}

		public void StartSection(string sectionName, bool reuseSection)
		{
			this.StartSection(sectionName, sectionName, reuseSection);
		}

		/// <summary>
		/// Only sectionName goes into the marker line, which is written to both files.
		/// </summary>
		public void StartSection(string sectionId, string sectionName, bool reuseSection)
		{
			SW.WriteLine(String.Format(":::::::::{0}:::::::::", sectionName));
			if (m_errorLogger != null)
			{
				m_errorLogger.SW.WriteLine(String.Format(":::::::::{0}:::::::::", sectionName));
			}
		}

		public void EndSection(string sectionName, bool success)
		{
			this.EndSection(sectionName, sectionName, success);
		}

		public void EndSection(string sectionId, string sectionName, bool success)
		{
			SW.WriteLine(String.Format(":::::::::{0}:::::::::{1}", sectionName, success ? "Successful" : "Failed"));
			if (m_errorLogger != null)
			{
				m_errorLogger.SW.WriteLine(String.Format(":::::::::{0}:::::::::{1}", sectionName, success ? "Successful" : "Failed"));
			}
		}

		public void Clear()
		{
		}

		public void AddText(string value)
		{
			SW.Write(value);
			// Comparison is case-insensitive and ignores surrounding spaces, so " Failed " does
			// not replace m_lastText.
			if (value.ToLower().Trim() != "failed")
			{
				m_lastText = value;
			}
		}

		public void AddLine(string value)
		{
			SW.WriteLine(value);
			if (value.ToLower().Trim() != "failed")
			{
				m_lastText = value;
			}
		}

		public void AddWarningLine(string value)
		{
			SW.WriteLine(string.Format(">>>WARNING: {0}", value));
			if (m_errorLogger != null)
			{
				// The ".err" entry pairs the preceding text with the warning, while the main file
				// gets the warning alone.
				m_errorLogger.SW.WriteLine(string.Format(">>>WARNING: {0}-->{1}", m_lastText, value));
			}
		}

		public void AddErrorLine(string value)
		{
			SW.WriteLine(string.Format(">>>ERROR: {0}", value));
			if (m_errorLogger != null)
			{
				m_errorLogger.SW.WriteLine(string.Format(">>>ERROR: {0}-->{1}", m_lastText, value));
			}
		}

		public void Add(OutputError msg)
		{
			OutputDistributor.Add(this, msg);
		}

		public void AddAll(IOutputMessages output, bool textOnly)
		{
			OutputDistributor.AddAll(this, output, textOnly);
		}


		#endregion

		#region IDisposable Members

		public void Dispose()
		{
			// Reading SW opens the file if nothing has been written yet.
			if (SW != null)
			{
				SW.Close();
			}

			if (m_errorLogger != null)
			{
				// The companion's own Dispose stops there because its m_errorLogger is null.
				m_errorLogger.Dispose();
			}
		}

		#endregion
	}
}
