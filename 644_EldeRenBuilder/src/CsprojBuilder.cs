/*
 * Builds a named target into a dll through BldObject or, for "developermenu", builds each project
 * named in the .bld file and writes an MSBuild file listing their .csproj names. It returns 0 on
 * success and 1 on an empty target, a failed build or any exception, which it prints.
 */
using System;
using System.Linq;
using System.IO;

namespace EldeRen.Builder
{
	public class CsprojBuilder
	{
		[STAThread]
		public static int BuildCsProj(string target)
		{
			if (string.IsNullOrEmpty(target))
			{
				Console.WriteLine("EldeRen Csproj Builder v1.0");
				Console.WriteLine("main_target is empty");
				return 1;
			}

			try
			{
				GxBaseBuilder buildObject;
				// Static setting shared by all builders, so it is set before any builder is
				// created.
				GxBaseBuilder.CompileWithMSBuild = true;

				if (target.ToLower() == "developermenu")
				{
					// Special treatment for Developer Menu.
					string[] files = File.ReadAllLines(target + ".bld");
					bool success = true;

					foreach (string developerMenuProject in files)
					{
						buildObject = new BldObject();
						buildObject.SetMainSourceFile(developerMenuProject + ".cs");
						TargetCollection targets = new TargetCollection();
						targets.Add(developerMenuProject, "dll");
						// Because && short-circuits, projects after the first failure are skipped
						// rather than built.
						success = success && buildObject.BuildRspsAndCompileCollection(targets, false);
					}
					string baseTemplate = File.ReadAllText("DeveloperMenu.template");
					// For example, "Menu\Tools" becomes "Menu.Tools.csproj", and the names are
					// joined with semicolons.
					string compileProjects = string.Join(";", Array.ConvertAll(files, p => p.Replace('\\', '.') + ".csproj"));
					File.WriteAllText("DeveloperMenu.msbuild", baseTemplate.Replace("{CompileProjects}", compileProjects));
					return success ? 0 : 1;
				}
				else
				{
					buildObject = new BldObject();
					buildObject.SetMainSourceFile(target + ".cs");
					TargetCollection targets = new TargetCollection();
					targets.Add(target, "dll");
					// The flag is true only for "reorganization", in any case.
					bool success = buildObject.BuildRspsAndCompileCollection(targets, target.ToLower() == "reorganization");
					return success ? 0 : 1;
				}
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex);
				return 1;
			}
		}
	}

	public class BldObject : GxBaseBuilder
	{
	}
}
