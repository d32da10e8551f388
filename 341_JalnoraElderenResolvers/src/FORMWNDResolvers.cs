/*
 * Supplies per-property resolvers for the FORMWND item. Each internal class derives from
 * FORMWNDResourceResolverBase and implements, for one property, one or more resolver interfaces
 * for defaults, visibility, read-only state, applicability or value lists. Most answer with
 * constants. The Name, Tag and Enabled resolvers read UserMode from the property bag's context
 * through TypedCompareFromContext. GetDependencies returns null everywhere except in the Title
 * resolver, which lists CaptionExpression.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	// FORMWNDResourceResolverBase ***********************************************

	internal class FORMWNDResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		private static System.Resources.ResourceManager m_ResourceManager;

		/// <summary>
		/// Creates the manager on first call, using the base name
		/// Jalnora.Elderen.Resolvers.Resources in the assembly of the caller's runtime type. The
		/// same instance is then returned to later callers of any derived class.
		/// </summary>
		public System.Resources.ResourceManager GetResourceManager()
		{
			if (m_ResourceManager == null)
				m_ResourceManager = new System.Resources.ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			return m_ResourceManager;
		}
	}

	// FORMWNDHelpKeywordResolver ************************************************

	internal sealed class FORMWNDHelpKeywordResolver : FORMWNDResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		/// <summary>
		/// Always reports that a default exists and sets it to 49; the same resolver also keeps the
		/// property hidden.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 49;
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}

	// FORMWNDFormTypeResolver ***************************************************

	internal sealed class FORMWNDFormTypeResolver : FORMWNDResourceResolverBase, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}

	// FORMWNDNameResolver *******************************************************

	internal sealed class FORMWNDNameResolver : FORMWNDResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IApplyResolver
	{
		/// <summary>
		/// The default is "Form", and IsReadOnly below reports read-only for every bag.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "Form";
			return true;
		}
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			return true;
		}
		/// <summary>
		/// Applies only when comparing the context's UserMode with 1 gives 0. Tag and Enabled
		/// compare with 0 instead.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
				return true;
			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}

	// FORMWNDTagResolver ********************************************************

	internal sealed class FORMWNDTagResolver : FORMWNDResourceResolverBase, IApplyResolver
	{
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 0) == 0)
				return true;
			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}

	// FORMWNDTitleResolver ******************************************************

	internal sealed class FORMWNDTitleResolver : FORMWNDResourceResolverBase, IVisibleResolver
	{
		/// <summary>
		/// The one non-null dependency list in this file; the Title property is still hidden for
		/// every bag.
		/// </summary>
		static private string[] m_dependencies = { "CaptionExpression" };

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	// FORMWNDCaptionExpressionResolver ******************************************

	internal sealed class FORMWNDCaptionExpressionResolver : FORMWNDResourceResolverBase, IDefaultResolver
	{
		/// <summary>
		/// Defaults to "Form", the same value the Name resolver supplies.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "Form";
			return true;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}

	// FORMWNDWindowStateResolver ************************************************

	internal sealed class FORMWNDWindowStateResolver : FORMWNDResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Values 0 to 2 map to labels that repeat the number in parentheses. GetValueFromName and
		/// GetNameFromValue search this array through base helpers, so editing a label changes
		/// which name maps back to its value.
		/// </summary>
		static private ValuesItem[] m_values =
		{
			new ValuesItem(0, "Normal    (0)"),
			new ValuesItem(1, "Minimized (1)"),
			new ValuesItem(2, "Maximized (2)")
		};

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		/// <summary>
		/// Reports false for non-exclusive values.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}

	// FORMWNDFromDefaultResolver ************************************************

	internal sealed class FORMWNDFromDefaultResolver : FORMWNDResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		/// <summary>
		/// FromDefault and FromStyle behave the same: default false, and hidden.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}

	// FORMWNDFromStyleResolver **************************************************

	internal sealed class FORMWNDFromStyleResolver : FORMWNDResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}

	// FORMWNDEnabledResolver ****************************************************

	internal sealed class FORMWNDEnabledResolver : FORMWNDResourceResolverBase, IApplyResolver
	{
		/// <summary>
		/// Uses the same UserMode check against 0 as the Tag resolver.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 0) == 0)
				return true;
			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
