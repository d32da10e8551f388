using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Governs a GxHeight property. It is read-only when AutoResize compares as true, hidden for
	/// several AttType codes, for user controls and for ControlType 999, and applies to every
	/// ControlType except 0 and 4. AutoResize is in the dependency list because IsReadOnly reads
	/// it.
	/// </summary>
	internal sealed class SDTITEMGxHeightResolver : SDTITEMResourceResolverBase, IReadOnlyResolver, IResolver, IVisibleResolver, IApplyResolver
	{
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// Height is locked while AutoResize is true, which is the default that
			// SDTITEMAutoResizeResolver gives. It becomes editable only once AutoResize is set to
			// false.
			if (TypedCompare(propertyBag, "AutoResize", true) == 0)
			{
				return true;
			}
    		return false;
		}
		
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "AttType", 7) == 0)
			{
				return false;
			}
			else if (TypedCompare(propertyBag, "AttType", 14) == 0)
			{
				return false;
			}
			else if (TypedCompare(propertyBag, "IsUserControl", true) == 0)
			{
				return false;
			}
			else if (TypedCompare(propertyBag, "ControlType", 999) == 0)
			{
				return false;
			}
			else if (TypedCompare(propertyBag, "AttType", 93) == 0)
			{
				return false;
			}
			else if (TypedCompare(propertyBag, "AttType", 92) == 0)
			{
				return false;
			}
			else if (TypedCompare(propertyBag, "AttType", 112) == 0)
			{
				return false;
			}
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Both comparisons must be nonzero. Example: ControlType 2 gives true, while
			// ControlType 0 or 4 gives false.
			if (TypedCompare(propertyBag, "ControlType", 0) != 0 && TypedCompare(propertyBag, "ControlType", 4) != 0)
			{
				return true;
			}
			return false;
		}

		private static string[] m_dependencies = new string[]{"AttType", "IsUserControl", "ControlType", "AutoResize"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
