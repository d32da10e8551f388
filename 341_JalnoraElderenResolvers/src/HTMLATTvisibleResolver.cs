/*
 * Gives the visible property a default of true for any bag. It applies in Editor mode, and in
 * Runtime mode only for SD controls.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLATTvisibleResolver : HTMLATTResourceResolverBase, IDefaultResolver, IApplyResolver
	{
		private static string [] m_dependencies = {"idIsSDControl"};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}        

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// In Runtime mode, a non-SD control gives false. Only idIsSDControl is listed as a
			// dependency, because UserMode comes from the context.
			if(0 == TypedCompareFromContext(propertyBag, "UserMode", (int)eUserMode.Editor) ||
				(0 == TypedCompare(propertyBag, "idIsSDControl", true)
				&& 0 == TypedCompareFromContext(propertyBag, "UserMode", (int)eUserMode.Runtime)))
					return true;
			return false;
		}
		
		public string[] GetDependencies() { return m_dependencies;}		
	}
}
