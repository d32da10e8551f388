/*
 * Makes the hspace property apply to IMAGE or BITMAP attributes, but only in Editor mode or when
 * IsAbstractLayoutControl matches false.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLATThspaceResolver : HTMLATTResourceResolverBase, IApplyResolver
	{
		private static string [] m_dependencies = {"AttType", "IsAbstractLayoutControl"};
		
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if(0 == TypedCompare(propertyBag, "AttType", (ushort)eDBType.IMAGE) || 0 == TypedCompare(propertyBag, "AttType", (ushort)eDBType.BITMAP))
			{
				// At runtime, an image on an abstract layout control gets no hspace, while in
				// Editor mode any image or bitmap does.
				if(0 == TypedCompareFromContext(propertyBag, "UserMode", (int)eUserMode.Editor) || 0 == TypedCompare(propertyBag, "IsAbstractLayoutControl", false))
					return true;
			}
			return false;
		}		
		public string[] GetDependencies() { return m_dependencies;}
	}
}
