using System;


using Jalnora.Common.Helpers.Generics;
using System.IO;

namespace Jalnora.Udm.Layers.Data.SQL
{
	/// <summary>
	/// A helper structure that can serialize knowledge base info into
	/// a user xml file
	/// </summary>
	public class KBInformation
	{
        private int m_SchemaVersion;
        private int m_ProgramVersion;
        private int m_SchemaMinorVersion;
		private static KBInformation m_Current;

		#region Fields

		/// <summary>
		/// File name of the knowledge base version xml information
		/// </summary>
		private const string k_Filename = "KBVersion.xml";

		#endregion

		#region public (XmlSerialize) Properties

		/// <summary>
		/// Database schema version when the knowledgebase was created
		/// </summary>
		public int SchemaVersion
		{
			get { return m_SchemaVersion; }
			set { m_SchemaVersion = value; }
		}

		/// <summary>
		/// Database schema minor version when the knowledgebase was created
		/// </summary>
		public int SchemaMinorVersion
		{
			get { return m_SchemaMinorVersion; }
			set { m_SchemaMinorVersion = value; }
		}

		/// <summary>
		/// Program version when the knowledgebase was created
		/// </summary>
		public int ProgramVersion
		{
			get { return m_ProgramVersion; }
			set { m_ProgramVersion = value; }
		}

		#endregion

		public override string ToString()
		{
			return String.Format("{0}.{1}", this.SchemaVersion, this.SchemaMinorVersion);
		}

		#region static members.

		/// <summary>
		/// The current information
		/// </summary>
		public static KBInformation Current
		{
			get
			{
				// Not thread-safe: concurrent first calls may each build an instance, though the
				// values are the same.
				if (m_Current == null)
				{
					m_Current = new KBInformation();
                    // Schema version of this build, written to KBVersion.xml by Save, e.g.
                    // ToString gives "5.1".
                    m_Current.SchemaVersion = 5;
					m_Current.SchemaMinorVersion = 1;
					// Only the Revision part of the product version is kept.
					m_Current.ProgramVersion = Jalnora.Common.Helpers.Strings.VersionString.Parse(Jalnora.Common.ProductVersionHelper.Info.VersionNumber).Revision;
				}
				return m_Current; 
			}
		}

		/// <summary>
		/// Returns null both when the file is missing and when deserialization fails, so callers
		/// cannot tell the two apart.
		/// </summary>
		internal static KBInformation Load(string kbLocation)
		{
			string file = Path.Combine(kbLocation, KBInformation.k_Filename);
			if (System.IO.File.Exists(file))
			{
				try
				{
					KBInformation kb = XmlSerializer<KBInformation>.Deserialize(file);
					return kb;
				}
				catch
				{
					//no controlo la excepción de deserialización
				}
			}
			return null;
		}

		/// <summary>
		/// Always writes Current and overwrites any existing file.
		/// </summary>
		internal static void Save(string kbLocation)
		{
			string file = Path.Combine(kbLocation, KBInformation.k_Filename);
			XmlSerializer<KBInformation>.Serialize(KBInformation.Current, file);
		}

		#endregion
	}
}
