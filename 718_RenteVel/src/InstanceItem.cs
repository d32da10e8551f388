/*
 * One selectable installation: its executable's full path, whether it came from the custom list,
 * and a version text that reads "<Unknown>" until LoadProductVersion replaces it.
 */
using System;
using System.IO;
using RenteVel.Installations;

namespace RenteVel
{
	internal class InstanceItem
	{
		public InstanceItem(string instanceFullPath, InstanceType type)
		{
			InstanceFullPath = instanceFullPath;
			Type = type;
			ProductVersion = "<Unknown>";
		}

		public string InstanceFullPath { get; }

		public string ProductVersion { get; private set; }

		public InstanceType Type { get; }

		public string Path { get { return System.IO.Path.GetDirectoryName(InstanceFullPath); } }

		/// <summary>
		/// Returns the Name of a list view group defined in ValmeTo, so these strings must match
		/// those group names.
		/// </summary>
		public string GroupName
		{
			get
			{
				if (Type == InstanceType.Custom)
					return "custom";
				else
					return "installed";
			}
		}

		public bool AllowRemove { get { return Type == InstanceType.Custom; } }

		public void LoadProductVersion()
		{
			ProductVersion = InstallationProductNameLoader.LoadProductName(InstanceFullPath);
		}
	}
}
