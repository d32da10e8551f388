/*
 * Loads XML documents embedded as manifest resources in this assembly and caches each one by
 * resource name for the life of the process. When first calls for the same name run concurrently,
 * the loader may run more than once, but GetOrAdd keeps a single document per name.
 */
using System.IO;
using System.Collections.Concurrent;
using System.Xml;
using System.Reflection;

namespace Jalnora.Elderen.Common.Objects.Themes.Engine
{
	public static class ThemesEngineInfo
	{
		private static readonly ConcurrentDictionary<string, XmlDocument> m_DataDocument = new ConcurrentDictionary<string, XmlDocument>();

		public static XmlDocument GetEngineInfoDocument(string engineResource)
		{
			return m_DataDocument.GetOrAdd(engineResource, _ => LoadEngineInfoDocument(engineResource));
		}

		private static XmlDocument LoadEngineInfoDocument(string engineResource)
		{
			Stream resourceStream =  Assembly.GetExecutingAssembly().GetManifestResourceStream(engineResource);
			XmlDocument doc = new XmlDocument();
			doc.Load(resourceStream);
			return doc;
		}
	}
}
