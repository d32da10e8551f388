/*
 * Holds the pieces of one older instance file being imported: its file name, its parsed XML
 * document, its version and its parameter set, so import helpers can pass them around as one
 * object.
 */
using System.Xml;
using Jalnora.Common.Properties;

namespace Jalnora.Packages.Patterns.Custom
{
	public class OldInstanceFile
	{
		private readonly string m_Filename;
		private readonly XmlDocument m_Document;
		private readonly System.Version m_Version;
		private readonly PropertiesObject m_Parameters;

		/// <summary>
		/// Only code in this assembly can build these. The arguments are stored as given, with no
		/// null checks, and each field is set only here.
		/// </summary>
		internal OldInstanceFile(string filename, XmlDocument document, System.Version version, PropertiesObject parameters)
		{
			m_Filename = filename;
			m_Document = document;
			m_Version = version;
			m_Parameters = parameters;
		}

		public string Filename
		{
			get { return m_Filename; }
		}

		public XmlDocument Document
		{
			get { return m_Document; }
		}

		public System.Version Version
		{
			get { return m_Version; }
		}

		public PropertiesObject Parameters
		{
			get { return m_Parameters; }
		}
	}
}
