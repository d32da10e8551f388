/*
 * Adds the .NET-specific pieces to the .NET object-file task: runtime JSON files for compiled main
 * command-line or internal procedures, placement of JSON files under bin, and name resolution
 * through GetObjectName before building a path.
 */
using System;
using System.Collections.Generic;
using GeneXus.Deploy.MSBuild.Tasks.Helpers;
using Microsoft.Build.Framework;

namespace GeneXus.Deploy.MSBuild.Tasks
{
	public class GetNetCoreObjectFiles:GetDotNetFrameworkFiles
	{


		public override IEnumerable<string> GetFrameworkSpecificAdditionalFiles(ITaskItem item, string itemName, PrologFile state)
		{
			// Only full (non-incremental) builds of compiled main procedures qualify; itemName
			// "aproc" yields "aproc.runtimeconfig.json" and "aproc.deps.json".
			if (!Incremental && ITaskItemHelper.IsProcedure(item) && ITaskItemHelper.IsMain(item))
			{
				if (ITaskItemHelper.IsCMD(item) || ITaskItemHelper.IsInternal(item))
				{
					if (!this.SourceFiles)
					{
						yield return itemName + ".runtimeconfig.json";
						yield return itemName + ".deps.json";
					}
				}
			}
		}
		/// <summary>
		/// Returns a bin-relative path for JSON files and null for any other name.
		/// </summary>
		public override string FrameworkSpecificGeneratorFileName(string name)
		{
			if (name.EndsWith(".json", StringComparison.InvariantCultureIgnoreCase))
			{
				return @"bin\" + name;
			}
			return null;
		}

		public override string GetFilePath(ITaskItem main, string name)
		{
			return GetFilePath(GetObjectName(main, name));
		}
	}
}
