/*
 * Finds language support for a part type by scanning the loaded packages for the first UI
 * part-type provider that supports it.
 */
using System;

using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.UI.Framework.Language;

namespace Jalnora.Architecture.UI.Framework.Helper
{
	public class PartTypeHelper
	{
		public static ILanguageInfo GetLanguageInfoFor(Guid objType, Guid partType)
		{
			foreach (IGxPackage package in PackageManager.Manager.Packages)
			{
				IObjectPartTypeProviderUI provider = package as IObjectPartTypeProviderUI;

				// Only partType decides the match; objType is just passed to the chosen provider,
				// and packages later in the list are never asked.
				if (provider != null && provider.SupportLanguageFor(partType))
					return provider.GetLanguageInfo(objType, partType);
			}

			return null;
		}

		public static ILanguageConfigInitializer GetLanguageConfigInitializerFor(Guid partType)
		{
			foreach (IGxPackage package in PackageManager.Manager.Packages)
			{
				IObjectPartTypeProviderUI provider = package as IObjectPartTypeProviderUI;

				if (provider != null && provider.SupportLanguageFor(partType))
					return provider.GetLanguageConfigInitializer(partType);
			}

			return null;
		}
	}
}
