/*
 * Makes the alt property apply only when AttType matches IMAGE or BITMAP. Any other type gives
 * false, with no check of user mode or control kind.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLATTaltResolver : HTMLATTResourceResolverBase, IApplyResolver
	{
		private static string [] m_dependencies = {"AttType"};
		
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if(0 == TypedCompare(propertyBag, "AttType", (ushort)eDBType.IMAGE) || 0 == TypedCompare(propertyBag, "AttType", (ushort)eDBType.BITMAP))
			{
				return true;
			}
			return false;
		}		
		
		public string[] GetDependencies() { return m_dependencies;}
	}
}
