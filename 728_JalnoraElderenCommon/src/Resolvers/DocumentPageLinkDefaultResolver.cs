/*
 * Defaults a documentation part's page link to the wiki page name that its page's converter gives
 * for the part's KBObject.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class DocumentPageLinkDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			if (properties is PropertyManager manager)
			{
				DocumentationPart docPart = manager.Owner as DocumentationPart;
				if (docPart != null)
				{
					Wiki.ContentConverter converter = docPart.Page?.Converter;
					value = converter?.GetWikiPageName(docPart.KBObject);
					// Returns true even when the page or converter is null, leaving value null.
					return true;
				}
			}
			value = null;
			return false;
		}

		public string[] GetDependencies()
		{
			return new string[] { };
		}
	}
}
