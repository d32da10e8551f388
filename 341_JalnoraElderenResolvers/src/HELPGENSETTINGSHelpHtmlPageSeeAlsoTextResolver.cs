/*
 * Makes the See Also text read-only while HelpHtmlPageIncludeVarRef, HelpHtmlPageIncludeAttRef and
 * HelpHtmlPageIncludeObjRef all compare equal to false. Setting any one of them to true makes it
 * editable again, which is why those three are its dependencies.
 */
using Jalnora.Elderen.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HELPGENSETTINGSHelpHtmlPageSeeAlsoTextResolver : HELPGENSETTINGSResourceResolverBase, IReadOnlyResolver
	{
		static private string [] m_dependencies = { "HelpHtmlPageIncludeVarRef", "HelpHtmlPageIncludeAttRef", "HelpHtmlPageIncludeObjRef" };

		#region IReadOnlyResolver Members
			public bool IsReadOnly(IPropertyBag propertyBag)
		{
			if (base.TypedCompare(propertyBag, "HelpHtmlPageIncludeVarRef", false) == 0 &&
					base.TypedCompare(propertyBag, "HelpHtmlPageIncludeAttRef", false) == 0 &&
					base.TypedCompare(propertyBag, "HelpHtmlPageIncludeObjRef", false) == 0)
			{
					return true;
			};
				return false;
			}
			#endregion

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
