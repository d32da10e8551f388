/*
 * Implements the resolvers that GatewayPropertyResolverFactory registers. Each one derives from a
 * base that lazily builds a single ResourceManager shared by all Gateway resolvers, and each adds
 * default, visibility or value-list behaviour through the interfaces it declares. Two of them read
 * other values: the condition procedure's visibility depends on PWFGatewayType in the bag, and the
 * history-visibility default depends on PWFTaskType from the context.
 */
#pragma warning disable CS0219 // variable is assigned but its value is never used
using System.Collections.Generic;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal class GatewayResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// Static and shared by every Gateway resolver; it is created on the first
		/// GetResourceManager call.
		/// </summary>
		private static System.Resources.ResourceManager m_ResourceManager;

		public System.Resources.ResourceManager GetResourceManager()
		{
			if (m_ResourceManager == null)
			{
				m_ResourceManager = new System.Resources.ResourceManager(
					"Jalnora.Elderen.Resolvers.Resources",
					this.GetType().Assembly);
			}
			return m_ResourceManager;
		}
	}
	/// <summary>
	/// Always hidden, and supplies no default or values.
	/// </summary>
	internal sealed class GatewayResolversTriggerResolver : GatewayResourceResolverBase, IVisibleResolver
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
	internal sealed class GatewayPWFTaskNameResolver : GatewayResourceResolverBase, IDefaultResolver
	{
		/// <summary>
		/// Returns true with an empty string, the same default the loader sets.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class GatewayPWFTaskDscResolver : GatewayResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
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
	internal sealed class GatewayPWFGatewayTypeResolver : GatewayResourceResolverBase, IValuesResolver
	{
/// <summary>
/// Stored codes and their display names; this resolver has no default interface.
/// </summary>
static ValuesItem[] m_values = {
	new ValuesItem("I", "Inclusive"),
	new ValuesItem("X", "Exclusive"),
	new ValuesItem("P", "Parallel"),
	new ValuesItem("E", "Event")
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
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class GatewayPWFNSCndPrgResolver : GatewayResourceResolverBase, IVisibleResolver
	{
/// <summary>
/// Declares PWFGatewayType because IsVisible reads it.
/// </summary>
static string[] m_dependencies = {
	"PWFGatewayType"
};
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if(TypedCompare(propertyBag, "PWFGatewayType", "I") != 0 && TypedCompare(propertyBag, "PWFGatewayType", "X") != 0) { return false; }
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	internal sealed class GatewayPWFTaskVisibleResolver : GatewayResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Reads PWFTaskType through the context, the dependency that the factory's context
			// resolver declares.
			if(TypedCompareFromContext(propertyBag, "PWFTaskType", "N") == 0) {
				value = false;
				return true;
			}
			value = true;
			// The only GetDefaultValue in this file that returns false; value is still set to true
			// before it returns.
			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class GatewayPWFTaskVisTypeResolver : GatewayResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "A";
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
/// <summary>
/// Four codes; the default A is the second entry.
/// </summary>
static ValuesItem[] m_values = {
	new ValuesItem("N", "None"),
	new ValuesItem("A", "All roles"),
	new ValuesItem("T", "Task roles"),
	new ValuesItem("R", "Selected roles")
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
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
