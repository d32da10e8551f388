/*
 * Keeps file timestamps for each library of a model and stores them as XML in the model's
 * idLibraryInfo property. LibraryInfo.GetInstance parses that XML into one LibraryData per
 * library. Callers then fetch or create entries with GetLibrary and record times with
 * SetLastFileTimestamp, and Save writes everything back and saves the model. ApiLastUpdate follows
 * the latest stored file time, both when a time is set and when XML is loaded.
 */
using System;
using System.Collections.Generic;
using System.Xml.XPath;
using System.Globalization;
using Jalnora.Common.Helpers;
using Jalnora.Common.Exceptions;
using Jalnora.Elderen.Common.Commands;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Properties;
using System.Xml;
using Jalnora.Common.Helpers.IO;
using System.IO;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Events;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Elderen.Common;
using Jalnora.Common.Framework.Selection;
using Jalnora.Common.Diagnostics;
using System.Windows.Forms;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Packages.CalroRa.Resources;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Udm.Framework;
using System.Collections;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Packages.CalroRa.Services.RunServices;
using Jalnora.Elderen.Common.Services;
using Jalnora.Packages.CalroRa.Services.Library;

namespace Jalnora.Packages.CalroRa.Services.Library
{
	internal class LibraryData : ILibraryInfo
	{
		/// <summary>
		/// Set by SetLastFileTimestamp and by the LanguageLastUpdate setter; loading from XML
		/// leaves it false.
		/// </summary>
		public bool Dirty { get; private set; }

		public string Name { get; set; }

		public DateTime ApiLastUpdate
		{
			get { return m_ApiLastUpdate; }
			private set { m_ApiLastUpdate = value; }
		}

		public DateTime LanguageLastUpdate
		{
			get { return m_LanguageLastUpdate; }
			set { m_LanguageLastUpdate = value; Dirty = true; }
		}

		internal LibraryData(string name)
		{
			Name = name;
		}

		/// <summary>
		/// Unknown paths yield DateTime.MinValue, so any real file time compares as newer.
		/// </summary>
		public DateTime GetLastFileTimestamp(string filePath)
		{
			DateTime result;
			if (!m_FileTimes.TryGetValue(filePath, out result))
				result = DateTime.MinValue;

			return result;
		}

		public void SetLastFileTimestamp(string filePath, DateTime dt)
		{
			// The stored value is one second later than the given time. Passing 10:00:00 stores
			// 10:00:01, and ApiLastUpdate rises to 10:00:01 if it was earlier.
			dt = dt.AddSeconds(1.0);
			m_FileTimes[filePath] = dt;

			if (dt > ApiLastUpdate)
				ApiLastUpdate = dt;

			Dirty = true;
		}

		internal void WriteToXml(XmlTextWriter xtw)
		{
			xtw.WriteStartElement("FileTimes");
			foreach (KeyValuePair<string, DateTime> kvp in m_FileTimes)
			{
				xtw.WriteStartElement("File");
				xtw.WriteAttributeString("name", kvp.Key);
				// Dates are written in UTC in the universal sortable form yyyy-MM-dd HH:mm:ssZ, so
				// fractional seconds are dropped and the text reads back the same under any
				// culture.
				xtw.WriteAttributeString("date", kvp.Value.ToUniversalTime().ToString(new DateTimeFormatInfo().UniversalSortableDateTimePattern, DateTimeFormatInfo.InvariantInfo));
				xtw.WriteEndElement();
			}
			xtw.WriteEndElement();
		}

		internal void ReadFromXml(XPathNavigator libNav)
		{

			foreach (XPathNavigator fileTimeNav in libNav.Select("FileTimes/File"))
			{
				string fileName = fileTimeNav.GetAttribute("name", "");

				DateTime fileTime;
				// Entries whose date does not parse are skipped. AssumeUniversal combined with
				// AdjustToUniversal returns the time as UTC, and a repeated file name keeps the
				// last value.
				if (DateTime.TryParse(fileTimeNav.GetAttribute("date", ""), DateTimeFormatInfo.InvariantInfo, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal, out fileTime))
				{
					m_FileTimes[fileName] = fileTime;

					if (fileTime > ApiLastUpdate)
						ApiLastUpdate = fileTime;
				}
			}
		}

		IDictionary<string, DateTime> m_FileTimes = new Dictionary<string, DateTime>();

		DateTime m_ApiLastUpdate;
		DateTime m_LanguageLastUpdate;
	}

	internal class LibraryInfo
	{
		KBModel m_Model;
		IDictionary<string, LibraryData> m_Libraries = new Dictionary<string, LibraryData>();

		public LibraryInfo(KBModel model)
		{
			m_Model = model;
		}

		/// <summary>
		/// Returns an empty set when the property is missing or empty; malformed XML makes LoadXml
		/// throw.
		/// </summary>
		public static LibraryInfo GetInstance(KBModel model)
		{
			LibraryInfo result = new LibraryInfo(model);
			string value = model.GetPropertyValueString("idLibraryInfo");
			if (!string.IsNullOrEmpty(value))
				result.ReadFromXml(value);

			return result;
		}

		public void Save()
		{
			string text = WriteToXml();
			m_Model.SetPropertyValue("idLibraryInfo", text);

			// Only a model in Mode.None is switched to Update before saving; any other mode is
			// left as it is.
			if (m_Model.Mode == Common.Mode.None)
				m_Model.Mode = Common.Mode.Update;

			m_Model.Save();
		}

		/// <summary>
		/// Creates and registers an empty entry on first request, so later writes to it are
		/// included in the next Save.
		/// </summary>
		internal LibraryData GetLibrary(string libraryId)
		{
			LibraryData result;
			if (!m_Libraries.TryGetValue(libraryId, out result))
			{
				result = new LibraryData(libraryId);
				m_Libraries[libraryId] = result;
			}

			return result;
		}

		protected string WriteToXml()
		{
			StringWriter sw = new StringWriter();
			XmlTextWriter xtw = new XmlTextWriter(sw);
			xtw.WriteStartDocument();
			xtw.WriteStartElement("Libraries");

			foreach (KeyValuePair<string, LibraryData> kvp in m_Libraries)
			{
				xtw.WriteStartElement("Library");
				xtw.WriteAttributeString("name", kvp.Key);
				kvp.Value.WriteToXml(xtw);
				xtw.WriteEndElement();
			}

			xtw.WriteEndElement();
			xtw.WriteEndDocument();
			xtw.Close();

			return sw.ToString();
		}

		protected void ReadFromXml(string xml)
		{
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(xml);
			XPathNavigator nav = doc.CreateNavigator();

			// Each Library element becomes a fresh LibraryData, and a later element with the same
			// name replaces the earlier one.
			foreach (XPathNavigator libNav in nav.Select("Libraries/Library"))
			{
				string name = libNav.GetAttribute("name", string.Empty);
				LibraryData libinfo = new LibraryData(name);

				libinfo.ReadFromXml(libNav);

				m_Libraries[name] = libinfo;
			}
		}
	}
}
