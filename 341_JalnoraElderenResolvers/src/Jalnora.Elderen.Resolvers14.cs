/*
 * Controls one property's read-only state from IsMain, and its visibility from IsMain and
 * CALL_PROTOCOL together.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TRNAppLocationResolver : TRNResourceResolverBase, IVisibleResolver, IReadOnlyResolver
	{
		public bool IsReadOnly(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			// Read-only only when IsMain compares equal to false.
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
			// Reached only when IsMain is not false; an EJB call protocol still hides the
			// property, though it stays editable.
			if (this.TypedCompare(propertyBag, "CALL_PROTOCOL", "EJB") == 0)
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
		/// Lists both properties the checks read.
		/// </summary>
		private static string[] m_dependencies = new string[] { "IsMain", "CALL_PROTOCOL" };
	}
}
