/*
 * Looks up a per-version resource text in VersionsResources.xml, loading the file on every call.
 * It returns the Resource text of the first Version element whose Id equals versionId. It returns
 * an empty string when none matches, and null when the match has no Resource child.
 */
using Jalnora.Common.Helpers.IO;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Elderen.Patterns.Conversational.Versions
{
	internal class ConversationalInstanceAdapterResources
	{
		private const string VERSION = "Version";
		private const string ID = "Id";
		private const string RESOURCE = "Resource";
		private const string VERSIONS_RESOURCES_FILE = "Patterns\\Conversational\\VersionsResources\\VersionsResources.xml";
		public static string GetResource(string versionId)
		{
			XElement xElement = XElement.Load(Path.Combine(PathHelper.PackagesPath, VERSIONS_RESOURCES_FILE));
			if (xElement != null)
			{
				XElement element = xElement.Elements(VERSION)?.Where(ver => ver.Element(ID)?.Value == versionId)?.FirstOrDefault();
				if (element != null)
				{
					return element.Element(RESOURCE)?.Value;
				}
			}
			return string.Empty;
		}
	}
}
