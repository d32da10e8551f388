/*
 * Supplies defaults, fixed value lists, validity, read-only and visibility rules for a set of sync
 * and integrated-security properties, all through resolvers derived from SYNCResourceResolverBase,
 * which hands them one shared ResourceManager. GetDependencies on each resolver names the other
 * properties it reads. Visibility of the two sync-timing properties follows idDataSyncCriteria,
 * and that of the client id and secret follows IsMain read from the context.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	#region SuperApp

	#region SuperApp --> Name

	internal class SYNCResourceResolverBase : Jalnora.Elderen.Common.Resolvers.ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// Static on this non-generic base, so one instance is shared by all subclasses; created on
		/// the first call to GetResourceManager.
		/// </summary>
		static System.Resources.ResourceManager m_ResourceManager;

		#region IResourceManagerResolver Members

		public System.Resources.ResourceManager GetResourceManager()
		{
			if (m_ResourceManager == null)
			{
				// Uses the base name Jalnora.Elderen.Resolvers.Resources in the assembly of the
				// calling resolver's runtime type; all subclasses shown are declared alongside
				// this base, so they resolve to the same assembly.
				m_ResourceManager = new System.Resources.ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);

			}
			return m_ResourceManager;
		}

		#endregion

	}

	internal sealed class SYNCNameResolver : SYNCResourceResolverBase , IValidResolver
	{
		#region IValidResolver Members
		/// <summary>
		/// Rejects a value when either base comparison returns 0, first against null, then a typed
		/// comparison against the empty string; any other value passes.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (this.Compare(propertyBag, value, null) == 0)
				return false;
			if (this.TypedCompare(propertyBag, value, "") == 0)
				return false;
			return true;
		}

		#endregion

		#region IResolver Members


		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
	#endregion

	#region SuperApp --> Description

	internal sealed class SYNCDescriptionResolver : SYNCResourceResolverBase
	{
		/// <summary>
		/// Description's only dependency is Name; the dependency-free resolvers here return null
		/// rather than an empty array.
		/// </summary>
		static private string[] m_dependencies = new string[] { "Name" };

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	#endregion

	#region SuperApp --> Signatures

	internal sealed class SYNCSignaturesResolver : SYNCResourceResolverBase , IDefaultResolver , IReadOnlyResolver ,  IVisibleResolver
	{
		/// <summary>
		/// Default empty string, always read-only and always hidden, whatever the property bag
		/// holds.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		#region IResolver Members


		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region SuperApp --> IntegratedSecurityLevel

	internal sealed class SYNCIntegratedSecurityLevelResolver : SYNCResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Single source for GetValues and for both name/value mappings, which delegate to base
		/// helpers over this array, so the list and the mappings cannot drift apart.
		/// </summary>
		static private ValuesItem[] m_values = new ValuesItem[]{
															   new ValuesItem("SecurityNone", "None"),
															   new ValuesItem("SecurityLow", "Authentication"),
															   new ValuesItem("SecurityHigh", "Authorization")};

		#region IValueResolver Members

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return this.GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return this.GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		#endregion

		#region IResolver Members


		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
	#endregion

	#region SuperApp --> IntegratedSecurityPermissionPrefix

	internal sealed class SYNCIntegratedSecurityPermissionPrefixResolver : SYNCResourceResolverBase
	{
		#region IResolver Members


		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region SuperApp --> IntegratedSecurityObjClientID

	internal sealed class SYNCIntegratedSecurityObjClientIDResolver : SYNCResourceResolverBase,  IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Hidden only when the context's IsMain compares equal to false; any other comparison
			// result leaves it visible.
			if (base.TypedCompareFromContext(propertyBag, "IsMain", false) == 0)
			{
				return false;
			}
			return true;
		}

		#region IResolver Members


		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
	#endregion

	#region SuperApp --> IntegratedSecurityObjClientSecret

	internal sealed class SYNCIntegratedSecurityObjClientSecretResolver : SYNCResourceResolverBase,  IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (base.TypedCompareFromContext (propertyBag, "IsMain", false) == 0)
			{
				return false;
			}
			return true;
		}

		#region IResolver Members


		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
	#endregion

	#region SuperApp --> IntegratedSecurityObjClientEncriptionKey

	internal sealed class SYNCIntegratedSecurityObjClientEncriptionKeyResolver : SYNCResourceResolverBase,  IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Hidden regardless of the property bag.
			return false;
		}

		#region IResolver Members


		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
	#endregion

	#region SuperApp --> idEncryptOfflineDatabase

	internal sealed class SYNCidEncryptOfflineDatabaseResolver : SYNCResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		#region IResolver Members


		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
	#endregion

	#region SuperApp --> idDataSyncCriteria

	internal sealed class SYNCidDataSyncCriteriaResolver : SYNCResourceResolverBase, IDefaultResolver , IValuesResolver
	{
		/// <summary>
		/// GetDefaultValue returns OnAppLaunch, the first argument of the first entry; the two
		/// resolvers below compare against idManual and Never, so renaming an entry here means
		/// changing those places too.
		/// </summary>
		static private ValuesItem[] m_values = new ValuesItem[] { 
															new ValuesItem("OnAppLaunch", "On Application Launch"),
															new ValuesItem("ElapsedTime", "After Elapsed Time"),
															new ValuesItem("idManual", "Manual"),
															new ValuesItem("Never", "Never") };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "OnAppLaunch";
			return true;
		}

		#region IValueResolver Members

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return this.GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return this.GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		#endregion

		#region IResolver Members


		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
	#endregion

	#region SuperApp --> idMinTimeBetweenSync

	internal sealed class SYNCidMinTimeBetweenSyncResolver : SYNCResourceResolverBase, IDefaultResolver , IVisibleResolver
	{
		static private string[] m_dependencies = new string[] { "idDataSyncCriteria" };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// A boxed int, not a string like the other defaults in this group.
			value = 600;
			return true;
		}


		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Example: criteria idManual or Never hides it; OnAppLaunch or ElapsedTime keeps it
			// shown. m_dependencies names idDataSyncCriteria because that is the property read
			// here.
			if ((this.TypedCompare(propertyBag, "idDataSyncCriteria", "idManual") == 0) ||
				(this.TypedCompare(propertyBag, "idDataSyncCriteria", "Never") == 0))
			{
				return false;
			}
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	#endregion

	#region SuperApp --> idDataSyncGranularity

	internal sealed class SYNCidDataSyncGranularityResolver : SYNCResourceResolverBase, IDefaultResolver , IVisibleResolver , IValuesResolver
	{
		static private string[] m_dependencies = new string[] { "idDataSyncCriteria" };
		static private ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("idByRow", "By Row"),
															new ValuesItem("idByTable", "By Table") };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "idByRow";
			return true;
		}
		
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Hidden only for Never, so unlike the minimum-time property it stays visible under
			// idManual.
			if (this.TypedCompare(propertyBag, "idDataSyncCriteria", "Never") == 0)
			{
				return false;
			}
			return true;
		}

		#region IValueResolver Members

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return this.GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return this.GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		#endregion

		#region IResolver Members


		/// <summary>
		/// Same dependency as the minimum-time resolver, matching the property IsVisible reads.
		/// </summary>
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}
	#endregion


	#endregion
}
