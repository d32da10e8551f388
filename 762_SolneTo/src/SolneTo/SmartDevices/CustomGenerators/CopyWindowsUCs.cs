/*
 * Copies the user-control templates that a Windows main object needs into its "RuleFiles" folder
 * under the mobile target path. For each control name returned by UserControlsHelper for the
 * model, version and object, the version-specific template folder is copied into a subfolder named
 * after that control. A control with no template folder is skipped.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.IO;
using SolneTo.SmartDevices.Helpers;
using static Jalnora.Generators.GeneratorEngine;

namespace SolneTo.SmartDevices.CustomGenerators
{
	internal class CopyWindowsUCs : ICustomGenerator
	{
		private string m_sVersion;

		private SmartDevicesData m_mData;

		public CopyWindowsUCs(SmartDevicesData mData)
		{
			this.m_mData = mData;
		}

		public bool Generate(object data, IDictionary<string, object> context)
		{
			MainData mainDatum = MainData.From(data, context);
			if (mainDatum == null)
			{
				throw new ArgumentException();
			}
			this.m_sVersion = context["SDSubDirectory"].ToString();
			string startupPath = Path.Combine(PathHelper.StartupPath, "BinTemplates");
			string str = Path.Combine(Path.Combine(this.m_mData.MobileTargetFullPath, this.m_sVersion), String.Concat(mainDatum.QualifiedPath, "RuleFiles"));
			foreach (string requiredUserControl in UserControlsHelper.GetRequiredUserControls(mainDatum.Model, this.m_sVersion, mainDatum.FullName))
			{
				// The source is BinTemplates\<control>\<version> under the startup path.
				DirectoryInfo directoryInfo = new DirectoryInfo(Path.Combine(Path.Combine(startupPath, requiredUserControl), this.m_sVersion));
				if (!directoryInfo.Exists)
				{
					continue;
				}
				DirectoryInfo directoryInfo1 = new DirectoryInfo(Path.Combine(str, requiredUserControl));
				Jalnora.Common.Helpers.IO.Directories.CopyFiles(directoryInfo, directoryInfo1, "*.*", true);
			}
			return true;
		}
	}
}
