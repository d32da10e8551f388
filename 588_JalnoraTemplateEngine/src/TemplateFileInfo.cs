// Written from its callers: TemplateGenerator records in it each sub-template and include file a
// template reads, with its last-write time; TemplateCompiler keeps one per compiled template.
namespace Jalnora.TemplateEngine
{
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// The files a compiled template was built from, each with the last-write time it had then.
	/// </summary>
	[Serializable]
	public class TemplateFileInfo
	{
		readonly Dictionary<string, DateTime> m_ReferencedTemplatesInfo = new Dictionary<string, DateTime>();
		readonly Dictionary<string, DateTime> m_ReferencedIncludesFilesInfo = new Dictionary<string, DateTime>();

		/// <summary>Sub-template files by full path.</summary>
		public Dictionary<string, DateTime> ReferencedTemplatesInfo
		{
			get { return m_ReferencedTemplatesInfo; }
		}

		/// <summary>Include files by full path.</summary>
		public Dictionary<string, DateTime> ReferencedIncludesFilesInfo
		{
			get { return m_ReferencedIncludesFilesInfo; }
		}
	}
}
