/*
 * Version header written as a KMW element: MajorVersion comes from the MAJOR_VERSION constant, and
 * Build comes from the revision of the running product version.
 */
using System;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Common;

namespace Jalnora.Packages.KnowledgeManager.Services.Export
{
	/// <summary>
	/// Kmw general information
	/// </summary>	
	[KmwElement("KMW")]
	public class KmwInfo
	{
		internal const int MAJOR_VERSION = 4;
		internal const int MINOR_VERSION = 0;
		private int m_MinorVersion;

		private int m_Build;

		private int m_MajorVersion = MAJOR_VERSION;
		public KmwInfo()
		{
			Version actualVersion = VersionString.Parse(ProductVersionHelper.Info.VersionNumber);
			m_Build = actualVersion.Revision;
		}

		[KmwElement]
		public int MajorVersion
		{
			get
			{
				return m_MajorVersion;
			}
		}

		[KmwElement]
		public int MinorVersion
		{
			get
			{
				return m_MinorVersion;
			}
		}

		[KmwElement]
		public int Build
		{
			get
			{
				return m_Build;
			}
		}
	}
}
