/*
 * Decides the visibility and applicability of a context-change notification setting and supplies
 * no default. It shows in visual mode on non-text forms. It applies to items that are not SD
 * controls and are not formula attributes.
 */
using Jalnora.Elderen.Common.Types;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SDTITEMNotifyContextChangeResolver : SDTITEMResourceResolverBase, IVisibleResolver, IResolver, IApplyResolver
	{
		private static string[] m_dependencies = new string[] { "idIsSDControl", "idATTISFORMULA" };

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext<UserModes>(propertyBag, PropertyNames.UserMode, UserModes.Visual) != 0  || TypedCompareFromContext(propertyBag, PropertyNames.FormType, UserControlFormType.Text) == 0)
				return false;

			return true;
		}

		#endregion

		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Both tests must pass, and any idATTISFORMULA other than true passes the second one.
			if (TypedCompare(propertyBag, PropertyNames.idIsSDControl, false) == 0 &&
				TypedCompare(propertyBag, PropertyNames.idATTISFORMULA, true) != 0)
				return true;

			return false;
		}

		#endregion

		public string[] GetDependencies() { return m_dependencies; }
	}
}
