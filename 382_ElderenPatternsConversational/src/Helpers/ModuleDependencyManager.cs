/*
 * Installs the modules that a given module depends on into a knowledge base model, using the
 * dependency list from ModuleDependencyReader. Built-in modules are reinstalled unless their
 * stored ModuleVersion equals the expected version. Other modules are installed by name only when
 * absent, with no version check. Nothing is installed when BLServices reports no module manager.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.BL.Framework;
using Jalnora.Architecture.BL.Framework.Services;
using System;
using System.Linq;

namespace Elderen.Patterns.Conversational.Helpers
{
	internal class ModuleDependencyManager
	{
		private const string MODULE_VERSION_PROPERTY = "ModuleVersion";
		public static void Install(KBModel model, string moduleName)
		{
			var modules = ModuleDependencyReader.GetDependencies(moduleName);
			modules.ForEach(moduleDependency => InstallModule(model, moduleDependency));
		}

		private static void InstallModule(KBModel model, ModuleDependency moduleDependency)
		{
			if (moduleDependency.IsBuiltIn)
			{
				if (IsCurrentBuiltInVersion(model, moduleDependency))
				{
					return;
				}
				if (BLServices.IsModuleManagerAvailable)
				{
					BLServices.ModuleManager.InstallBuiltIn(model, moduleDependency.Name);
				}
			}
			else if ((GetModule(model, moduleDependency.Name) == null) && (BLServices.IsModuleManagerAvailable))
			{
				BLServices.ModuleManager.InstallByName(model, moduleDependency.Name, null);
			}

		}
		private static bool IsCurrentBuiltInVersion(KBModel model, ModuleDependency moduleDependency)
		{
			Module module = GetModule(model, moduleDependency.Name);
			if (module == null)
			{
				return false;
			}

			var property = module.Properties.Where(prop => prop.Name.Equals(MODULE_VERSION_PROPERTY)).FirstOrDefault();
			if (property == null)
			{
				return false;
			}

			// new Version throws if the stored text is not a valid version. Equals compares every
			// component, so a stored "1.2" does not match an expected 1.2.0, since the build parts
			// are -1 and 0, and the module gets reinstalled.
			Version modelVersion = new Version((string)property.Value);
			return modelVersion.Equals(moduleDependency.Version);
		}

		private static Module GetModule(KBModel model, string moduleName)
		{
			return model.GetObjects<Module>().Where(currentModule => currentModule.Name.Equals(moduleName)).FirstOrDefault();
		}
	}
}
