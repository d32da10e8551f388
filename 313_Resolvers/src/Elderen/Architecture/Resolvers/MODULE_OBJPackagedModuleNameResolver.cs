/*
 * Declares the basic resolver classes for the ten MODULE_OBJ properties, one per property, each
 * sealed and derived from MODULE_OBJResourceResolverBase, which supplies a shared ResourceManager.
 * Every class declares GetDependencies returning null, so none reports a property it depends on.
 * Only MODULE_OBJModuleVersionResolver adds behaviour, a fixed default value. Visibility,
 * validation and the other defaults for these properties are registered separately as custom
 * resolvers in MODULE_OBJPropertyResolverFactory.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;

namespace Elderen.Architecture.Resolvers
{
	//PropertyResolverFactoryGenerator - Do not delete this comment for update to work !!

	#region MODULE_OBJ   =========================================================

	//--- Module Name (System.String) ---------------------------------

	sealed class MODULE_OBJPackagedModuleNameResolver : MODULE_OBJResourceResolverBase
	{
		#region IDependenciesResolver Members

		/// <summary>
		/// Returns null rather than an empty array, so anything calling it has to treat null as no
		/// dependencies. The same holds for every class in this file.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}

		#endregion // IDependenciesResolver Members
	}

	//--- ModuleVersion (System.String) ---------------------------------

	sealed class MODULE_OBJModuleVersionResolver : MODULE_OBJResourceResolverBase, IDefaultResolver
	{
		#region IDefaultResolver Members

		/// <summary>
		/// Ignores the property bag and always supplies "1.0", returning true to signal that a
		/// value was produced. This matches the DefaultValue set in MODULE_OBJDefinitionLoader.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "1.0";
			return true;
		}

		#endregion	// IDefaultResolver Members

		#region IDependenciesResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion // IDependenciesResolver Members
	}

	//--- ModuleDescription (System.String) ---------------------------------

	sealed class MODULE_OBJModuleDescriptionResolver : MODULE_OBJResourceResolverBase
	{
		#region IDependenciesResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion // IDependenciesResolver Members
	}

	//--- ModuleAuthor (System.String) ---------------------------------

	sealed class MODULE_OBJModuleAuthorResolver : MODULE_OBJResourceResolverBase
	{
		#region IDependenciesResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion // IDependenciesResolver Members
	}

	//--- ModuleLicenseUrl (System.String) ---------------------------------

	sealed class MODULE_OBJModuleLicenseUrlResolver : MODULE_OBJResourceResolverBase
	{
		#region IDependenciesResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion // IDependenciesResolver Members
	}

	//--- ModuleProjectUrl (System.String) ---------------------------------

	sealed class MODULE_OBJModuleProjectUrlResolver : MODULE_OBJResourceResolverBase
	{
		#region IDependenciesResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion // IDependenciesResolver Members
	}

	//--- ModuleServerUrl (System.String) ---------------------------------

	sealed class MODULE_OBJModuleServerUrlResolver : MODULE_OBJResourceResolverBase
	{
		#region IDependenciesResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion // IDependenciesResolver Members
	}

	//--- ModuleTags (System.String) ---------------------------------

	sealed class MODULE_OBJModuleTagsResolver : MODULE_OBJResourceResolverBase
	{
		#region IDependenciesResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion // IDependenciesResolver Members
	}

	//--- ModuleOwner (System.String) ---------------------------------

	sealed class MODULE_OBJModuleOwnerResolver : MODULE_OBJResourceResolverBase
	{
		#region IDependenciesResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion // IDependenciesResolver Members
	}

	//--- ModuleResources (System.String) ---------------------------------

	sealed class MODULE_OBJModuleResourcesResolver : MODULE_OBJResourceResolverBase
	{
		#region IDependenciesResolver Members

		/// <summary>
		/// Registered for ModuleResources. Like the rest, it declares no dependencies, and the
		/// factory attaches ModuleResourcesApplyResolver separately for this property's
		/// applicability.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}

		#endregion // IDependenciesResolver Members
	}

	//--------------------------------------------------------------------------
	#endregion // MODULE_OBJ   =========================================================
}
