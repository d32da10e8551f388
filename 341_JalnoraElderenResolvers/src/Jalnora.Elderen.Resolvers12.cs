/*
 * Locks and hides one property together: both checks trigger exactly when IsMain compares equal to
 * false, and no other property is read.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TRNAppTitleResolver : TRNResourceResolverBase, IVisibleResolver, IReadOnlyResolver
	{
		public bool IsReadOnly(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			// IsMain false makes the property read-only; any other IsMain value leaves it
			// editable.
			if (this.TypedCompare(propertyBag, "IsMain", false) == 0)
			{
				return true;
			}
			return false;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "IsMain", false) == 0)
			{
				return false;
			}
			if (this.TypedCompare(propertyBag, "IsMain", false) == 0)
			{
				return false;
			}
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		/// <summary>
		/// IsMain is the only property either check reads.
		/// </summary>
		private static string[] m_dependencies = new string[] { "IsMain" };
	}
}
