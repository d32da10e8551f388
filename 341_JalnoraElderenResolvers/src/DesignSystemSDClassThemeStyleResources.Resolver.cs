/*
 * Defines the resolvers for the SD class theme properties, and the factory that maps eight
 * property names to them. All of them derive from one base that holds a lazily built, statically
 * cached ResourceManager. Beyond reporting no dependencies, some resolvers add behavior. Two
 * supply fixed value lists through IValuesResolver, and three supply defaults through
 * IDefaultResolver. The idLoadingAnimationBehavior resolver does both, pairing each list entry
 * with a design-system flag name.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Resources;


using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Types;


/*Import Section*/

using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Resolvers;
using System.Collections;


namespace Jalnora.Elderen.Resolvers
{
	#region BasicResolvers

	internal class DesignSystemSDClassThemeStyleResourceResolverBase : ResolverBase, IResourceManagerResolver
	{

		/// <summary>
		/// One cache for this base type, shared by all eight resolvers below it.
		/// </summary>
		private static ResourceManager m_ResourceManager;

		public ResourceManager GetResourceManager()
		{
			if (m_ResourceManager == null)
			{
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			}
			return m_ResourceManager;
		}
	}  //class DesignSystemSDClassThemeStyleResourceResolverBase

	internal sealed class DesignSystemSDClassThemeStyleReadonlyAttributeClassReferenceResolver : DesignSystemSDClassThemeStyleResourceResolverBase
	{
    
    public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class DesignSystemSDClassThemeStyleFocusedClassReferenceResolver : DesignSystemSDClassThemeStyleResourceResolverBase
	{
    
    public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class DesignSystemSDClassThemeStyleOverflowStyleResolver : DesignSystemSDClassThemeStyleResourceResolverBase, IValuesResolver
	{
    /// <summary>
    /// Static and shared across all calls: two entries with no flag dictionary, unlike the
    /// idLoadingAnimationBehavior list.
    /// </summary>
    private static ValuesItem[] m_values = new ValuesItem[]
    {
				new ValuesItem("show", "show"),
				new ValuesItem("hide", "hide"),
    };
		/// <summary>
		/// The property bag is not consulted, so the list is the same in every context.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			// Delegates to the inherited helper, searching the same list that GetValues exposes.
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported() { return false; }
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class DesignSystemSDClassThemeStyleHideDateTimePickerResolver : DesignSystemSDClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		/// <summary>
		/// Ignores the property bag and always returns true, meaning a default exists; the value is
		/// the boxed bool true.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class DesignSystemSDClassThemeStyleGridColumnSizeResolver : DesignSystemSDClassThemeStyleResourceResolverBase
	{
    
    public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class DesignSystemSDClassThemeStyleGridColumnHiddenResolver : DesignSystemSDClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		/// <summary>
		/// Returns true even though the value is false: the result says a default exists, and the
		/// out value is the default itself.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class DesignSystemSDClassThemeStyleGridFocusedRowClassReferenceResolver : DesignSystemSDClassThemeStyleResourceResolverBase
	{
    
    public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class DesignSystemSDClassThemeStyleidLoadingAnimationBehaviorResolver : DesignSystemSDClassThemeStyleResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		/// <summary>
		/// Each entry carries a dictionary with one FlagDesignSystemName entry; for example, the
		/// compose_container item maps to compose-with-container, and platform_default maps to
		/// default.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("compose_container", "Compose with Container", new Dictionary<string, string> { { "FlagDesignSystemName", "compose-with-container" }}),
			new ValuesItem("show_animation", "Show Animation", new Dictionary<string, string> { { "FlagDesignSystemName", "show-animation" }}),
			new ValuesItem("hide_content", "Hide Content", new Dictionary<string, string> { { "FlagDesignSystemName", "hide-content" }}),
			new ValuesItem("show_content", "Show Content", new Dictionary<string, string> { { "FlagDesignSystemName", "show-content" }}),
			new ValuesItem("platform_default", "Platform Default", new Dictionary<string, string> { { "FlagDesignSystemName", "default" }}),
		};

		/// <summary>
		/// Also ignores the bag; the default is a string, not an index.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Must match the first argument of an entry in m_values; this one is the last entry,
			// whose flag name is default.
			value = "platform_default";
			return true;
		}
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// Returns the shared static array, so callers see the same five entries in declaration
			// order.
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

		public bool GetNonExclusiveValuesSupported() { return false; }
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion //BasicResolvers

	#region PropertyResolverFactory
		public sealed class DesignSystemSDClassThemeStylePropertyResolverFactory : ResolverFactoryBase
	{
		public DesignSystemSDClassThemeStylePropertyResolverFactory()
		{
			m_BasicResolvers.Add("ReadonlyAttributeClassReference", new DesignSystemSDClassThemeStyleReadonlyAttributeClassReferenceResolver());
			m_BasicResolvers.Add("FocusedClassReference", new DesignSystemSDClassThemeStyleFocusedClassReferenceResolver());
			// OverflowStyle maps to a resolver that implements IValuesResolver; the other keys map
			// to resolvers that offer defaults, values, both, or only GetDependencies.
			m_BasicResolvers.Add("OverflowStyle", new DesignSystemSDClassThemeStyleOverflowStyleResolver());
			m_BasicResolvers.Add("HideDateTimePicker", new DesignSystemSDClassThemeStyleHideDateTimePickerResolver());
			m_BasicResolvers.Add("GridColumnSize", new DesignSystemSDClassThemeStyleGridColumnSizeResolver());
			m_BasicResolvers.Add("GridColumnHidden", new DesignSystemSDClassThemeStyleGridColumnHiddenResolver());
			m_BasicResolvers.Add("GridFocusedRowClassReference", new DesignSystemSDClassThemeStyleGridFocusedRowClassReferenceResolver());
			m_BasicResolvers.Add("idLoadingAnimationBehavior", new DesignSystemSDClassThemeStyleidLoadingAnimationBehaviorResolver());
			m_ContextResolver = new ContextResolverBase();
		}
		
	}
	#endregion //PropertyResolverFactory

}//Namespace
