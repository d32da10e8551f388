/*
 * Writes output messages to a text file through the IOutputTarget members, where StartLogging must
 * come first because every write goes to the stream it opens, and EndLogging closes that stream.
 * Section, warning and error lines are formatted with resource messages, and exceptions are
 * written with their whole inner chain.
 */
using System;
using System.IO;
using System.Threading;
using System.Globalization;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;

namespace Jalnora.Elderen.WebIdeProxy.Services.GXquery
{
	/// <summary>
	/// Clase que permite loguear a un archivo.
	///
	/// 1. La primera llamada a StartLogging inicializa el log file
	/// 2. Las sucesivas llamadas a Add, Section, etc, genera en el log file los datos y mensajes correspondientes
	/// 3. Con la llamada a EndLogging se finaliza el log
	/// </summary>
	public class Logger : IOutputTarget
	{
		StreamWriter m_sw;
		string		m_fileName;
		CultureInfo m_cultureInfo;

		public void StartLogging(string fileName, string cultureName)
		{
			m_fileName = fileName;
			// A second StartLogging while the stream is open only changes m_fileName, so writes
			// still go to the first file while Clear would act on the new name.
			if (m_sw == null)
			{
				m_sw = File.CreateText(m_fileName);
				// AutoFlush pushes each write to the file at once, so the log holds everything
				// written up to an abrupt stop.
				m_sw.AutoFlush = true;
				// The culture also becomes the calling thread's UI culture, affecting
				// culture-dependent lookups made later on that thread; an unknown culture name
				// throws after the file has been created.
				m_cultureInfo = new CultureInfo(cultureName);
				if (m_cultureInfo != null)
				{
					Thread.CurrentThread.CurrentUICulture = m_cultureInfo;
				}
			}
		}

		public void EndLogging()
		{
			if (m_sw != null)
			{
				m_sw.Close();
			}
		}

		public CultureInfo Culture
		{
			get
			{
				return m_cultureInfo;
			}
		}

		internal void LogException(Exception ex)
		{
			AddLine(string.Format("----------------------- {0} -----------------------", Messages.Exception));
			AddLine(ex.Message);
			AddLine(ex.StackTrace);

			Exception innerEx = ex.InnerException;
			// Each inner exception, outermost first, gets a separator line followed by its message
			// and stack trace; a final separator closes the block.
			while (innerEx != null)
			{
				AddLine("---------------------------------------------------------");
				AddLine(innerEx.Message);
				AddLine(innerEx.StackTrace);
				innerEx = innerEx.InnerException;
			}
			AddLine("---------------------------------------------------------");
		}

		#region IOutputServices Members

		public void Show() { }

		public void StartSection(string sectionName)
		{
			// The shorter StartSection and EndSection overloads pass the name as the id too; only
			// the name reaches the file.
			StartSection(sectionName, sectionName);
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
			m_sw.WriteLine(string.Format(Messages.StartSectionMsg, sectionName));
		}

		public void EndSection(string sectionName, bool success)
		{
			EndSection(sectionName, sectionName, success);
		}

		public void EndSection(string sectionId, string sectionName, bool success)
		{
			m_sw.WriteLine(string.Format((success ? Messages.EndSectionMsgOK : Messages.EndSectionMsgError), sectionName));
		}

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
			m_sw.WriteLine(string.Format(Messages.WarningMsg, value));
		}

		public void AddErrorLine(string value)
		{
			m_sw.WriteLine(string.Format(Messages.ErrorMsg, value));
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
	}
}
