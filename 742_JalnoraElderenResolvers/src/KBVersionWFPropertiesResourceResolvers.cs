/*
 * A family of resolver classes derived from one base, which lazily builds a ResourceManager over
 * the "Jalnora.Elderen.Resolvers.Resources" resources and keeps it in a single static field shared
 * by all subclasses. Each subclass declares GetDependencies returning null. Only one subclass adds
 * more: it supplies a default of true and reports its property as never visible.
 */
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// The base class for every resolver in this file, which supplies them all with the same
	/// ResourceManager.
	/// </summary>
	internal class KBVersionWFPropertiesResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// Static and declared on the non-generic base, so one instance is shared by every
		/// subclass.
		/// </summary>
		static ResourceManager m_ResourceManager;
		#region IResourceManagerResolver Members

		/// <summary>
		/// Creates the manager on the first call and returns the cached one on every later call.
		/// </summary>
		public ResourceManager GetResourceManager()
		{
			if (m_ResourceManager == null)
			{
				// Uses the assembly of the calling instance's runtime type; every subclass here is
				// declared alongside the base, so this is the same assembly whichever subclass
				// triggers creation.
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			}
			return m_ResourceManager;
		}

		#endregion
	}

	internal sealed class KBVersionWFPropertiesEnableWorkflowRuntimeResolver : KBVersionWFPropertiesResourceResolverBase
	{
		#region IDependentResolver Members

		/// <summary>
		/// Returns null rather than an empty array, so any caller must handle a null result.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	/// <summary>
	/// Implements the visibility and default interfaces on top of the shared base.
	/// </summary>
	internal sealed class KBVersionWFPropertiesIncludeGXflowClientResolver : KBVersionWFPropertiesResourceResolverBase, IVisibleResolver, IDefaultResolver
	{
		#region IDefaultResolver Members

		/// <summary>
		/// Ignores the property bag: it sets value to boxed true and returns true for every input.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		/// <summary>
		/// Returns false for every property bag, so this resolver's property is never reported as
		/// visible.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		#endregion

		#region IDependentResolver Members

		/// <summary>
		/// Like every other GetDependencies in this file, it returns null.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	internal sealed class KBVersionWFPropertiesPWFExteralAuthProcResolver : KBVersionWFPropertiesResourceResolverBase
	{
		#region IDependentResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	internal sealed class KBVersionWFPropertiesPWFDefaultNotificationTemplateResolver : KBVersionWFPropertiesResourceResolverBase
	{
		#region IDependentResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	internal sealed class KBVersionWFPropertiesPWFOnActionPerformedResolver : KBVersionWFPropertiesResourceResolverBase
	{
		#region IDependentResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	internal sealed class KBVersionWFPropertiesPWFOnAssignmentChangeResolver : KBVersionWFPropertiesResourceResolverBase
	{
		#region IDependentResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	internal sealed class KBVersionWFPropertiesPWFOnDataChangeResolver : KBVersionWFPropertiesResourceResolverBase
	{
		#region IDependentResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	internal sealed class KBVersionWFPropertiesPWFOnDeadlineResolver : KBVersionWFPropertiesResourceResolverBase
	{
		#region IDependentResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	internal sealed class KBVersionWFPropertiesPWFOnWarningResolver : KBVersionWFPropertiesResourceResolverBase
	{
		#region IDependentResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	internal sealed class KBVersionWFPropertiesPWFOnErrorResolver : KBVersionWFPropertiesResourceResolverBase
	{
		#region IDependentResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	internal sealed class KBVersionWFPropertiesPWFOnNewInstanceResolver : KBVersionWFPropertiesResourceResolverBase
	{
		#region IDependentResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	internal sealed class KBVersionWFPropertiesPWFOnPriorityChangeResolver : KBVersionWFPropertiesResourceResolverBase
	{
		#region IDependentResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	internal sealed class KBVersionWFPropertiesPWFOnResourceNonAvailableResolver : KBVersionWFPropertiesResourceResolverBase
	{
		#region IDependentResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	internal sealed class KBVersionWFPropertiesPWFOnStateChangeResolver : KBVersionWFPropertiesResourceResolverBase
	{
		#region IDependentResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	internal sealed class KBVersionWFPropertiesPWFOnUnsatisfiedConditionResolver : KBVersionWFPropertiesResourceResolverBase
	{
		#region IDependentResolver Members

		public string[] GetDependencies()
		{
			// This is the last of the subclasses that differ only by name; all of them return null
			// here and add no members beyond the base.
			return null;
		}

		#endregion
	}
}
