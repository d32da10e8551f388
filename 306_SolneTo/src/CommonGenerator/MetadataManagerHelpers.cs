/*
 * Derives ids and project paths of knowledge base objects from their module directory, turning
 * backslashes into dots for ids and into forward slashes for paths.
 */
using Jalnora.Architecture.Interfaces;
using SolneTo.SmartDevices.Extensions.Types;
using Jalnora.Generators.Extensions;
using System.Linq;
using System;

namespace CommonGenerator
{
	/// <summary>
	/// Metadata Manager Helpers.
	/// </summary>
	public class MetadataManagerHelpers
	{
		public static string GetMetadataModule(IMetadataKBObject obj)
		{
			return GetModulePath(obj).Replace('\\', '.');
		}

		public static string GetPanelProjectPath(IMetadataKBObject obj)
		{
			// For example, module path "Sales\" with name "Customer" gives "Sales/Customer/".
			return string.Format("{0}{1}/", GetModulePath(obj).Replace('\\', '/'), obj.Name);
		}

		public static string GetThemeProjectPath(IMetadataKBObject obj)
		{
			return GetModulePath(obj).Replace('\\', '/');
		}

		private static string GetModulePath(IMetadataKBObject obj)
		{
			return Jalnora.Generators.Extensions.Helper.GetModulesDirectory(obj, false);
		}

		public static string GetId(IMetadataKBObject obj)
		{
			return GetMetadataModule(obj) + obj.Name;
		}

		/// <summary>
		/// Drops the first path segment; for example, "app/sales/list" gives "sales/list". Null,
		/// empty and single-segment paths are returned unchanged.
		/// </summary>
		public static string GetRelativeRoutingPath(string path)
		{
			if (!string.IsNullOrEmpty(path))
			{
				var routeParts = path.Split('/');
				if (routeParts.Length > 1)
				{
					return string.Join("/", routeParts.Skip(1));
				}
			}
			return path;
		}

		/// <summary>
		/// For example, "Mod.Main" gives "Mod_Main".
		/// </summary>
		public static string GetMainFolderName(string mainFullName)
		{
			return mainFullName.Replace('.', '_');
		}
	}
}
