/*
 * Writes output to an indented Unicode XML file. Each section becomes an element named from its
 * id, and each line becomes a Message, Warning or Error element holding its text and level. A
 * stack of open sections, each with a running stopwatch, lets EndSection close inner sections and,
 * when WriteElapsedTime is set, record their durations. Writes are locked on the writer and
 * flushed after each line and section end, and Dispose closes any sections still open before
 * closing the file.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Diagnostics;

using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;

using Jalnora.Common.Helpers.Strings;
using Jalnora.Common.Helpers;

namespace Jalnora.MsBuild.Common
{
	/// <summary>
	/// An output service implementation that can be used to store output updates in any xml file.
	/// </summary>
	/// <remarks>
	/// This class cannot be externaly instanced.
	/// </remarks>
	internal class XmlOutputService : IOutputTarget, IDisposable, IOutputTargetTimeable, IOutputTrace
	{
		private readonly XmlTextWriter writer;
		/// <summary>
		/// Open sections, innermost on top, each paired with the stopwatch started when it opened.
		/// </summary>
		private Stack<KeyValuePair<string, Stopwatch>> m_Sections;
		private bool m_WriteElapsedTime;

		public XmlOutputService(string fileName)
		{
			writer = new XmlTextWriter(fileName, Encoding.Unicode);
			writer.Formatting = Formatting.Indented;
			m_Sections = new Stack<KeyValuePair<string, Stopwatch>>();
		}

		public void StartSection(string sectionName)
		{
			StartSection(sectionName, sectionName, true);
		}

		public void StartSection(string sectionId, string sectionName)
		{
			StartSection(sectionId, sectionName, true);
		}

		public void StartSection(string sectionName, bool reuseSection)
		{
			StartSection(sectionName, sectionName, reuseSection);
		}

		public void StartSection(string sectionId, string sectionName, bool reuseSection)
		{
			var data = new KeyValuePair<string, Stopwatch>(sectionId, new Stopwatch());
			data.Value.Start();

			m_Sections.Push(data);
			lock (writer)
			{
				// The element name comes from the id through Format.MakeIdentifier; the display
				// name and reuseSection are not used here.
				writer.WriteStartElement(Format.MakeIdentifier(sectionId, "_"));
			}
		}

		public void EndSection(string sectionName, bool success)
		{
			EndSection(sectionName, sectionName, success);
		}

		public void EndSection(string sectionId, string sectionName, bool success)
		{
			// Pops sections until sectionId is reached, closing each one with the same status. On
			// success the skipped inner sections are reopened afterwards in their original
			// nesting, with new stopwatches. For example, with A, B and C open, ending A closes C,
			// B and A, then reopens B and C. If the id is never found, popping stops at the bottom
			// section, which is closed anyway.
			lock (writer)
			{
				Stack<string> tmpStack = null;
				KeyValuePair<string, Stopwatch> sectionData = m_Sections.Pop();
				while (m_Sections.Count > 0 && sectionData.Key != sectionId)
				{
					if (success)
					{
						if (tmpStack == null)
							tmpStack = new Stack<string>();
						tmpStack.Push(sectionData.Key);
					}
					WriteEndSection(sectionData, success);

					sectionData = m_Sections.Pop();
				}
				WriteEndSection(sectionData, success);

				if (tmpStack != null)
				{
					while (tmpStack.Count > 0)
					{
						StartSection(tmpStack.Pop());
					}
				}
				writer.Flush();
			}
		}

		private void WriteEndSection(KeyValuePair<string, Stopwatch> sectionData, bool success)
		{
			// Status and the optional ElapsedTime are written before the end element, so both land
			// inside the section being closed.
			writer.WriteElementString("Status", success.ToString());
			if (this.WriteElapsedTime)
			{
				writer.WriteStartElement("ElapsedTime");
				writer.WriteAttributeString("Section", sectionData.Key);
				writer.WriteAttributeString("Duration", sectionData.Value.Elapsed.ToString());
				writer.WriteEndElement();
			}
			writer.WriteEndElement();
		}

		public void Clear()
		{
		}

		public void AddText(string data)
		{
			AddLine(data);
		}

		public void AddLine(string value)
		{
			// Messages with level 3 - info.
			AddLineBase("Message", value, 3);
		}

		public void AddWarningLine(string value)
		{
			AddLineBase("Warning", value, 2);
		}

		public void AddErrorLine(string value)
		{
			AddLineBase("Error", value, 1);
		}

		private void AddLineBase(string elementName, string message, int messageLevel)
		{
			lock (writer)
			{
				writer.WriteStartElement(elementName);
				if (this.WriteElapsedTime)
					writer.WriteAttributeString("Timestamp", DateTime.Now.ToUniversalTime().ToString());
				writer.WriteElementString("Info", message);
				writer.WriteElementString("Level", messageLevel.ToString());
				writer.WriteEndElement();

				writer.Flush();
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

		public void Show()
		{
		}

		public void Trace(string info, TraceImportance level)
		{
			// Low-importance traces are dropped; every other level becomes a Message line.
			if (level != TraceImportance.Low)
				AddLine(info);
		}

		public void Dispose()
		{
			lock (writer)
			{
				// Remaining sections are all closed as successful. When any were open, one more
				// end element follows them before the writer closes.
				bool writeRootElementEnd = this.m_Sections.Count > 0;

				while (this.m_Sections.Count > 0)
				{
					KeyValuePair<string, Stopwatch> sectionData = this.m_Sections.Pop();
					WriteEndSection(sectionData, true);
				}
				if (writeRootElementEnd)
					writer.WriteEndElement();
				writer.Close();
			}
		}

		public bool WriteElapsedTime
		{
			get
			{
				return this.m_WriteElapsedTime;
			}
			set
			{
				this.m_WriteElapsedTime = value;
			}
		}
	}
}
