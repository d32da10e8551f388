/*
 * Governs a boolean main flag that defaults to false. When comparing ObjIsStyle with true returns
 * 0, the flag is read-only and hidden. It is also hidden when the context value WEB_COMP compares
 * with Master and returns 0. Only ObjIsStyle is declared as a dependency, although IsVisible and
 * IsValid also read WEB_COMP from the context.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class PRCIsMainResolver : PRCResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IValidResolver, IVisibleResolver
	{
		private static string[] m_dependencies = new string[] { "ObjIsStyle" };
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		#endregion

		#region IReadOnlyResolver Members

		public bool IsReadOnly(IPropertyBag propertyBag)
		{			
			if (TypedCompare(propertyBag, "ObjIsStyle", true) == 0)
				return true;
			
			return false;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ObjIsStyle", true) == 0)
				return false;
			if (CompareFromContext(propertyBag, "WEB_COMP", "Master") == 0)
				return false;
			return true;
		}

		#endregion

		#region IValidResolver Members

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// A value is rejected only when both comparisons return 0, for example true in a
			// Master WEB_COMP context. Either check alone leaves the value valid.
			if ((TypedCompare(propertyBag, value, true) == 0) && (CompareFromContext(propertyBag, "WEB_COMP", "Master") == 0))
				return false;

			return true;
		}

		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}
}
