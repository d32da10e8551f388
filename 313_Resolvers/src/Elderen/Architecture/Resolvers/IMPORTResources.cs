/*
 * Resolvers for the import properties, following the same pattern as the export ones. Most
 * resolvers supply a fixed default; two restrict a string to a value list, and several boolean
 * ones also report themselves not visible. AllowCreateModuleObject is the exception: its default
 * is read from the current bag's AllowCreateParentObjects value rather than hard-coded.
 * IMPORTResourceResolverBase is a separate class from the export base, so it holds its own static
 * ResourceManager.
 */
using System.Resources;
using System.Runtime.InteropServices;
using Elderen.Architecture.Resolvers;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using System.Collections.Generic;
using System.Collections;
using Jalnora.Common.Properties;
using Jalnora.Common.Framework;

namespace Elderen.Architecture.Resolvers
{
	#region Resolvers
	internal class IMPORTResourceResolverBase : Jalnora.Elderen.Common.Resolvers.ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// Shared by all import resolvers and kept apart from the export base's field.
		/// </summary>
		static ResourceManager m_ResourceManager;

		public ResourceManager GetResourceManager()
		{
			// Created lazily on first call and reused by every later call.
			if (m_ResourceManager == null)
			{
				m_ResourceManager = new ResourceManager("Genexus.Architecture.Resolvers.Resources", this.GetType().Assembly);		  
			}
			return m_ResourceManager;
		}
	}

	/// <summary>
	/// Implements none of the default, value or visibility interfaces; it only reports no
	/// dependencies.
	/// </summary>
	internal sealed class IMPORTImportTypeResolver : Elderen.Architecture.Resolvers.IMPORTResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class IMPORTAutomaticBackupResolver : Elderen.Architecture.Resolvers.IMPORTResourceResolverBase, IDefaultResolver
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

	internal sealed class IMPORTidLanguageTranslationsResolver : Elderen.Architecture.Resolvers.IMPORTResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Matches the first argument of the first entry in m_values.
			value = "Update";
			return true;
		}

		/// <summary>
		/// Shared static list; only ReplaceAll has display text that differs from its value.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[3]
		{
			new ValuesItem("Update",  "Update"),
			new ValuesItem("Keep",  "Keep"),
			new ValuesItem("ReplaceAll",  "Replace All")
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

	internal sealed class IMPORTRedefineExternalProgramsResolver : Elderen.Architecture.Resolvers.IMPORTResourceResolverBase, IDefaultResolver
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

	/// <summary>
	/// Boolean property that defaults to true but is reported as not visible for any bag.
	/// </summary>
	internal sealed class IMPORTFailIfCantDeleteResolver : Elderen.Architecture.Resolvers.IMPORTResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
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

	internal sealed class IMPORTShowPropertiesErrorsResolver : Elderen.Architecture.Resolvers.IMPORTResourceResolverBase, IDefaultResolver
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

	internal sealed class IMPORTAllowCreateParentObjectsResolver : Elderen.Architecture.Resolvers.IMPORTResourceResolverBase, IDefaultResolver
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

	internal sealed class IMPORTAllowCreateModuleObjectResolver : Elderen.Architecture.Resolvers.IMPORTResourceResolverBase, IDefaultResolver
	{
		/// <summary>
		/// Copies the bag's current AllowCreateParentObjects value, so with that property at its
		/// default of true this property also resolves to true. The result is whatever
		/// GetPropertyValue returns.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = propertyBag.GetPropertyValue("AllowCreateParentObjects");
			return true;
		}

		/// <summary>
		/// Static one-entry array returned by GetDependencies. Unlike the other import resolvers,
		/// which return null, this one declares a dependency.
		/// </summary>
		private static string[] m_dependencies = new string[]
		{
			"AllowCreateModuleObject",
		};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	internal sealed class IMPORTSaveInterfacesResolver : Elderen.Architecture.Resolvers.IMPORTResourceResolverBase, IDefaultResolver, IVisibleResolver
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

	internal sealed class IMPORTAllowMissingCategoriesResolver : Elderen.Architecture.Resolvers.IMPORTResourceResolverBase, IDefaultResolver, IVisibleResolver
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

	/// <summary>
	/// Like SaveInterfaces and AllowMissingCategories above, this is a hidden boolean that defaults
	/// to false.
	/// </summary>
	internal sealed class IMPORTAllowOverrideNonInterfaceResolver : Elderen.Architecture.Resolvers.IMPORTResourceResolverBase, IDefaultResolver, IVisibleResolver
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

	internal sealed class IMPORTidThemeImportBehaviorResolver : Elderen.Architecture.Resolvers.IMPORTResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Must equal the stored value of one m_values entry, the second one.
			value = "IncrementalIntegration";
			return true;
		}

		private static ValuesItem[] m_values = new ValuesItem[2]
		{
			new ValuesItem("Overwrite",  "Overwrite"),
			new ValuesItem("IncrementalIntegration",  "Incremental Integration")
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
	#endregion
}
