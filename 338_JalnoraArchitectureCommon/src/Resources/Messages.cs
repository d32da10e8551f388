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
	}
}
