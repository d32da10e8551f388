/*
 * Forwards a layout import to the part's own KmwStartImport, passing the resolver and navigator
 * through and returning its result.
 */
using System.Xml.XPath;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Parts;

namespace Jalnora.Elderen.Common.KMW
{
	internal class Layout
	{
		public static bool ImportLayout(LayoutPart layoutPart, IReferenceResolver resolver, XPathNavigator xPathNav)
		{
			return layoutPart.KmwStartImport(resolver, xPathNav);
		}
	}
}
