/*
 * Defines resolvers for intermediate-event properties on a base that lazily creates one
 * ResourceManager shared by these resolvers. The trigger, name and description resolvers follow
 * the same pattern as the Gateway ones. The event resolvers either add fixed defaults (false for
 * PWFEventIsThrow, true for PWFEventInterrupts, R for the timer expression type) or only report
 * null dependencies. The timer expression type also offers a fixed list of two codes.
 */
#pragma warning disable CS0219 // variable is assigned but its value is never used
using System.Collections.Generic;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal class IntermediateEventResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// A separate field from those on the AldanixInfo and Gateway bases, although all three use
		/// the same resource base name.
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
	/// Hidden whatever the bag holds, like its Gateway counterpart.
	/// </summary>
	internal sealed class IntermediateEventResolversTriggerResolver : IntermediateEventResourceResolverBase, IVisibleResolver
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
	internal sealed class IntermediateEventPWFTaskNameResolver : IntermediateEventResourceResolverBase, IDefaultResolver
	{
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
	/// <summary>
	/// Defaults to an empty string and is never visible.
	/// </summary>
	internal sealed class IntermediateEventPWFTaskDscResolver : IntermediateEventResourceResolverBase, IDefaultResolver, IVisibleResolver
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
	/// <summary>
	/// Adds no default, visibility or values, only null dependencies, as do the roles, error code,
	/// timer definition and timer date resolvers.
	/// </summary>
	internal sealed class IntermediateEventPWFEventTriggerResolver : IntermediateEventResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class IntermediateEventPWFTaskRolesResolver : IntermediateEventResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// Defaults to false, returned as a boxed boolean.
	/// </summary>
	internal sealed class IntermediateEventPWFEventIsThrowResolver : IntermediateEventResourceResolverBase, IDefaultResolver
	{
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
	/// <summary>
	/// Defaults to true; GetDefaultValue returns true on every call.
	/// </summary>
	internal sealed class IntermediateEventPWFEventInterruptsResolver : IntermediateEventResourceResolverBase, IDefaultResolver
	{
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
	internal sealed class IntermediateEventPWFEventErrorCodeResolver : IntermediateEventResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class IntermediateEventPWFEventTimerDefinitionResolver : IntermediateEventResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class IntermediateEventPWFEventTimerDefinitionExprTypeResolver : IntermediateEventResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// R is the first entry of m_values, shown as Rule.
			value = "R";
			return true;
		}
static ValuesItem[] m_values = {
	new ValuesItem("R", "Rule"),
	new ValuesItem("P", "Procedure")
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
		/// Returns false, as every values resolver shown here does.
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
	/// <summary>
	/// No behaviour beyond reporting null dependencies.
	/// </summary>
	internal sealed class IntermediateEventPWFEventTimerDateExprAppResolver : IntermediateEventResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
