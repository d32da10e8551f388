/*
 * Writes the output service's messages to a text file as an IOutputTarget. StartLogging must run
 * before any write method, because every writer call goes through the stream it opens, and
 * AutoFlush sends each line to disk at once. The section overloads all funnel into the
 * three-argument StartSection and EndSection, which write a banner and ignore the id and reuse
 * flag. LogException writes an exception and then each inner exception, separated by dashed lines.
 */
using System;
using System.IO;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;

namespace Jalnora.GXquery.Common
{
	public class Logger : IOutputTarget 
	{
		StreamWriter m_sw;
		string m_fileName;

		public void StartLogging(string fileName)
		{
			m_fileName = fileName;
			// When a writer is already open, the stream keeps writing to the first file, while
			// m_fileName still takes the new name.
			if (m_sw == null)
			{
				m_sw = File.CreateText(m_fileName);
				m_sw.AutoFlush = true;
			}
		}

		public void EndLogging()
		{
			if (m_sw != null)
				m_sw.Close();
		}

		internal void LogException(Exception ex)
		{
			AddLine(String.Format("----------------------- {0} -----------------------", Messages.Exception));
			AddLine(ex.Message);
			AddLine(ex.StackTrace);
			Exception innerEx = ex.InnerException;
			// Walks the full InnerException chain, from the outermost exception to the innermost.
			while (innerEx != null)
			{
				AddLine("---------------------------------------------------------");
				AddLine(innerEx.Message);
				AddLine(innerEx.StackTrace);
				innerEx = innerEx.InnerException;
			}
			AddLine("---------------------------------------------------------");
		}

		#region IOutputTarget Members

		public void Show()
		{
			//Nada.
		}

		public void StartSection(string sectionName)
		{
			StartSection(sectionName, sectionName, false);
		}

		public void StartSection(string sectionId, string sectionName)
		{
			StartSection(sectionId, sectionName, false);
		}

		public void StartSection(string sectionName, bool reuseSection)
		{
			StartSection(sectionName, sectionName, reuseSection);
		}

		public void StartSection(string sectionId, string sectionName, bool reuseSection)
		{
			m_sw.WriteLine(String.Format("========== {0} {1} ==========", sectionName, Messages.Started));
		}

		public void EndSection(string sectionName, bool success)
		{
			EndSection(sectionName, sectionName, success);
		}

		public void EndSection(string sectionId, string sectionName, bool success)
		{
			m_sw.WriteLine(String.Format("========== {0} {1}: {2} ==========", sectionName, Messages.Finished, success ? Messages.Successful : Messages.Failed));
		}

		/// <summary>
		/// Deletes the file by its current name but leaves the writer as it is.
		/// </summary>
		public void Clear()
		{
			if (File.Exists(m_fileName))
				File.Delete(m_fileName);
		}

		public void AddText(string value)
		{
			m_sw.Write(value);
		}

		public void AddLine(string value)
		{
			m_sw.WriteLine(value);
		}

		public void AddWarningLine(string value)
		{
			m_sw.WriteLine(String.Format(">>>{0}: {1}", Messages.Warning, value));
		}

		public void AddErrorLine(string value)
		{
			m_sw.WriteLine(String.Format(">>>{0}: {1}", Messages.Error, value));
		}

		public void Add(OutputError msg)
		{
			// Formatting is left to OutputDistributor, which receives this target.
			OutputDistributor.Add(this, msg);
		}

		public void AddAll(Jalnora.Common.Diagnostics.IOutputMessages output, bool textOnly)
		{
			OutputDistributor.AddAll(this, output, textOnly);
		}

		#endregion
	}
}
