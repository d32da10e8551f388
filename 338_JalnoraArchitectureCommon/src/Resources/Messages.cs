using Jalnora.Common.Localization;
using System.Globalization;
using System.Resources;

namespace Jalnora.Architecture.Common.Resources
{
	/// <summary>
	/// Strings of the architecture layer, read from the embedded Jalnora.Architecture.Common.Resources.Messages.
	/// </summary>
	public static class Messages
	{
		private static CachingResourceManager resourceMan;

		private static CultureInfo resourceCulture;

		internal static ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(resourceMan, null))
				{
					resourceMan = new CachingResourceManager("Jalnora.Architecture.Common.Resources.Messages", typeof(Messages).Assembly);
				}
				return resourceMan;
			}
		}

		public static string Unknown
		{
			get { return ResourceManager.GetString("Unknown", resourceCulture); }
		}

		public static string FormatCannotSaveInReadOnlyModel(object arg0)
		{
			return string.Format(resourceCulture, ResourceManager.GetString("CannotSaveInReadOnlyModel", resourceCulture), arg0);
		}

		public static string Object
		{
			get { return ResourceManager.GetString("Object", resourceCulture); }
		}

		public static string FormatObjectFullName(object arg0, object arg1)
		{
			return string.Format(resourceCulture, ResourceManager.GetString("ObjectFullName", resourceCulture), arg0, arg1);
		}

		public static string FormatObjectPartPosition(object arg0, object arg1)
		{
			return string.Format(resourceCulture, ResourceManager.GetString("ObjectPartPosition", resourceCulture), arg0, arg1);
		}

		public static string FormatDesignModelName(object arg0)
		{
			return string.Format(resourceCulture, ResourceManager.GetString("DesignModelName", resourceCulture), arg0);
		}

		public static string FormatPrototypeModelName(object arg0)
		{
			return string.Format(resourceCulture, ResourceManager.GetString("PrototypeModelName", resourceCulture), arg0);
		}

		public static string FormatCannotSaveReadOnlyObject(object arg0)
		{
			return string.Format(resourceCulture, ResourceManager.GetString("CannotSaveReadOnlyObject", resourceCulture), arg0);
		}

		public static string VersionBranch
		{
			get { return ResourceManager.GetString("VersionBranch", resourceCulture); }
		}

		public static string CouldNotCreateNewModel
		{
			get { return ResourceManager.GetString("CouldNotCreateNewModel", resourceCulture); }
		}

		public static string CouldNotDeleteModels
		{
			get { return ResourceManager.GetString("CouldNotDeleteModels", resourceCulture); }
		}

		public static string CouldNotCreateNewTargetModel
		{
			get { return ResourceManager.GetString("CouldNotCreateNewTargetModel", resourceCulture); }
		}

		public static string FrozenVersionWithFrozenParent
		{
			get { return ResourceManager.GetString("FrozenVersionWithFrozenParent", resourceCulture); }
		}

		public static string DevelopmentVersionWithDevelopmentParent
		{
			get { return ResourceManager.GetString("DevelopmentVersionWithDevelopmentParent", resourceCulture); }
		}

		public static string FormatInvalidModelType(object arg0)
		{
			return string.Format(resourceCulture, ResourceManager.GetString("InvalidModelType", resourceCulture), arg0);
		}

		public static string FormatMECanNotConvertValueForType(object arg0)
		{
			return string.Format(resourceCulture, ResourceManager.GetString("MECanNotConvertValueForType", resourceCulture), arg0);
		}

		public static string FormatCannotDeleteIndividualInterfaceObject(object arg0)
		{
			return string.Format(resourceCulture, ResourceManager.GetString("CannotDeleteIndividualInterfaceObject", resourceCulture), arg0);
		}

		public static string ModuleRoot
		{
			get { return ResourceManager.GetString("ModuleRoot", resourceCulture); }
		}

		public static string FormatModuleRootCannotBeDeleted(object arg0)
		{
			return string.Format(resourceCulture, ResourceManager.GetString("ModuleRootCannotBeDeleted", resourceCulture), arg0);
		}

		public static string FormatModuleRootCannotHaveParent(object arg0)
		{
			return string.Format(resourceCulture, ResourceManager.GetString("ModuleRootCannotHaveParent", resourceCulture), arg0);
		}

		public static string FormatModuleParentMustBeModule(object arg0, object arg1)
		{
			return string.Format(resourceCulture, ResourceManager.GetString("ModuleParentMustBeModule", resourceCulture), arg0, arg1);
		}

		public static string FormatPartAddedWithWrongObject(object arg0, object arg1, object arg2)
		{
			return string.Format(resourceCulture, ResourceManager.GetString("PartAddedWithWrongObject", resourceCulture), arg0, arg1, arg2);
		}

		public static string QualifiedName
		{
			get { return ResourceManager.GetString("QualifiedName", resourceCulture); }
		}

		public static string ObjectVisibility
		{
			get { return ResourceManager.GetString("ObjectVisibility", resourceCulture); }
		}

		public static string ObjectVisibilityDescription
		{
			get { return ResourceManager.GetString("ObjectVisibilityDescription", resourceCulture); }
		}

		public static string Module
		{
			get { return ResourceManager.GetString("Module", resourceCulture); }
		}

		public static string InvalidConversionRootModule
		{
			get { return ResourceManager.GetString("InvalidConversionRootModule", resourceCulture); }
		}

		public static string ErrorNonWindowsObjects
		{
			get { return ResourceManager.GetString("ErrorNonWindowsObjects", resourceCulture); }
		}

		public static string ShowThisCategoryintheModelTree
		{
			get { return ResourceManager.GetString("ShowThisCategoryintheModelTree", resourceCulture); }
		}

		public static string KnowledgeBaseType
		{
			get { return ResourceManager.GetString("KnowledgeBaseType", resourceCulture); }
		}

		public static string KBProperties
		{
			get { return ResourceManager.GetString("KBProperties", resourceCulture); }
		}

		public static string ModelPropertyNotAvailable
		{
			get { return ResourceManager.GetString("ModelPropertyNotAvailable", resourceCulture); }
		}

		public static string FormatObjectTypeWithNoModuleCannotHaveParent(object arg0)
		{
			return string.Format(resourceCulture, ResourceManager.GetString("ObjectTypeWithNoModuleCannotHaveParent", resourceCulture), arg0);
		}

		public static string FormatObjectParentCycle(object arg0, object arg1)
		{
			return string.Format(resourceCulture, ResourceManager.GetString("ObjectParentCycle", resourceCulture), arg0, arg1);
		}

		public static string ModuleOrFolderLabel
		{
			get { return ResourceManager.GetString("ModuleOrFolderLabel", resourceCulture); }
		}

		public static string ModuleLabel
		{
			get { return ResourceManager.GetString("ModuleLabel", resourceCulture); }
		}

		public static string FormatCannotOpenKBObjectLimitReached(object arg0)
		{
			return string.Format(resourceCulture, ResourceManager.GetString("CannotOpenKBObjectLimitReached", resourceCulture), arg0);
		}

		public static string FormatCannotSaveObjectLimitReached(object arg0, object arg1)
		{
			return string.Format(resourceCulture, ResourceManager.GetString("CannotSaveObjectLimitReached", resourceCulture), arg0, arg1);
		}

		public static string FormatCannotSaveInNonDesignModel(object arg0, object arg1)
		{
			return string.Format(resourceCulture, ResourceManager.GetString("CannotSaveInNonDesignModel", resourceCulture), arg0, arg1);
		}

		public static string FormatObjectTypeNeedsModule(object arg0)
		{
			return string.Format(resourceCulture, ResourceManager.GetString("ObjectTypeNeedsModule", resourceCulture), arg0);
		}

		public static string FormatObjectTypeIsOnlyAllowedInRootModule(object arg0)
		{
			return string.Format(resourceCulture, ResourceManager.GetString("ObjectTypeIsOnlyAllowedInRootModule", resourceCulture), arg0);
		}

		public static string FormatInvalidConversionModuleToFolder(object arg0)
		{
			return string.Format(resourceCulture, ResourceManager.GetString("InvalidConversionModuleToFolder", resourceCulture), arg0);
		}

		public static string FormatCategoryCannotAddDynamic(object arg0, object arg1)
		{
			return string.Format(resourceCulture, ResourceManager.GetString("CategoryCannotAddDynamic", resourceCulture), arg0, arg1);
		}

		public static string MissingDefaultProvider
		{
			get { return ResourceManager.GetString("MissingDefaultProvider", resourceCulture); }
		}

		public static string DefaultProviderException
		{
			get { return ResourceManager.GetString("DefaultProviderException", resourceCulture); }
		}

		// The warnings of a knowledge base published to the team server with object types the server lacks (511's TeamWorkService2Handler).
		public static string FormatWarnMissingTypeDescriptorIntro(object arg0, object arg1)
		{
			return string.Format(resourceCulture, ResourceManager.GetString("WarnMissingTypeDescriptorIntro", resourceCulture), arg0, arg1);
		}

		public static string FormatWarnMissingTypeDescriptor(object arg0, object arg1, object arg2, object arg3, object arg4)
		{
			return string.Format(resourceCulture, ResourceManager.GetString("WarnMissingTypeDescriptor", resourceCulture), arg0, arg1, arg2, arg3, arg4);
		}

	}
}
