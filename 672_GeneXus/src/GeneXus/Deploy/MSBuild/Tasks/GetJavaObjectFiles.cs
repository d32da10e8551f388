/*
 * Specializes object-file collection for Java generation. Object names are mapped to
 * compiled-class or source paths under the package folder of the web root, and extra files are
 * derived from the dependency fact of each object's Prolog state file. While doing so it gathers
 * EJB companion items into m_auxEJBs, the class names of REST service objects into m_rests, and
 * service module items from ".jar" package names. InternalExecute runs the base processing, then
 * publishes the gathered EJBs and writes the REST class names to a text file.
 */
using Jalnora.Common.Exceptions;
using GeneXus.Deploy.MSBuild.Tasks.Helpers;
using GeneXus.Deploy.MSBuild.Tasks.Resources;
using Microsoft.Build.Framework;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace GeneXus.Deploy.MSBuild.Tasks
{
	using Messages = GeneXus.Deploy.MSBuild.Tasks.Resources.Messages; // GeneXus.Messages (the runtime's namespace) would hide it
	public class GetJavaObjectFiles : GetObjectFiles
	{
		private const string GXAPPTEXT = "GXApplicationClasses";



		/// <summary>
		/// Package-qualified class names recorded by GeneratorFileName; being a list, a name
		/// recorded twice is written twice.
		/// </summary>
		internal List<string> m_rests = new List<string>();

		[Required]
		public string ProjectName { get; set; }

		/// <summary>
		/// Cached on the first read of RootModulePath, so later changes to PackageName or
		/// SourceFiles are not reflected.
		/// </summary>
		private string m_RootModulePath;

		[Output]
		public bool EJBSupport { get; set; }

		[Output]
		public ITaskItem[] EJBs { get; set; }

		private List<ITaskItem> m_auxEJBs = new List<ITaskItem>();

		/// <summary>
		/// Suffixes that, appended to an object's Filename, identify its EJB classes among the
		/// dependencies.
		/// </summary>
		private List<string> m_ejbs = new List<string> { "home", "remote", "localhome", "local", "bean", "messagebean" };

		public bool ForceEJB { get; set; }

		/// <summary>
		/// Removes RootModulePath and one leading backslash, then checks for remaining separators:
		/// with root ...\main\com\x, "...\com\x\a.class" leaves "a.class" (true), while
		/// "...\com\x\m\a.class" leaves "m\a.class" (false). The Replace is case-sensitive.
		/// </summary>
		private bool IsRooted(string filePath)
		{
			string relativePath = filePath.Replace(this.RootModulePath, "");
			if (relativePath.StartsWith(@"\"))
			{
				relativePath = relativePath.Substring(1);
			}
			return !relativePath.Contains(@"\");
		}

		internal override string RootModulePath
		{
			get
			{
				if (this.m_RootModulePath == null)
				{
					// For example "com.acme" becomes "com\acme" on Windows.
					string packagePath = PackageName.Replace('.', Path.DirectorySeparatorChar);
					if (!this.SourceFiles)
					{
						this.m_RootModulePath = Path.Combine(new string[]
						{
					this.RootWebPath,
					"build",
					"classes",
					"java",
					"main",
					packagePath
						});
					}
					else
					{
						this.m_RootModulePath = Path.Combine(new string[]
						{
					this.RootWebPath,
					"src",
					"main",
					"java",
					packagePath
						});
					}
				}
				return this.m_RootModulePath;
			}
		}

		/// <summary>
		/// Lowercases ModulePath and turns its dots into folders ("Sales.Orders" becomes
		/// "sales\orders\"), and prefixes RelativeTargetDir with the package folders. Both are
		/// cleared for files lying directly in the root module folder.
		/// </summary>
		public override void AfterCreate(ITaskItem item)
		{
			string modulePath = item.GetMetadata("ModulePath").ToLower();
			if (!string.IsNullOrEmpty(modulePath))
			{
				modulePath = modulePath.Replace(".", @"\") + @"\";
				item.SetMetadata("ModulePath", modulePath);
			}
			string relativeTargetDir = item.GetMetadata("RelativeTargetDir");
			if (!string.IsNullOrEmpty(relativeTargetDir))
			{
				item.SetMetadata("RelativeTargetDir", this.PackageName.Replace(".", @"\") + @"\" + relativeTargetDir);
			}
			if (this.IsRooted(item.GetMetadata("Identity")))
			{
				item.SetMetadata("ModulePath", "");
				item.SetMetadata("RelativeTargetDir", "");
			}
		}

		internal override bool InternalExecute()
		{
			// Seeded before the base run because SetGeneratorSpecificSupport only ORs more objects
			// into it.
			EJBSupport = ForceEJB;
			base.InternalExecute();
			this.EJBs = new ITaskItem[this.m_auxEJBs.Count];
			this.m_auxEJBs.CopyTo(this.EJBs, 0);
			this.GenerateGXApplicationClassesFile();
			return true;
		}

		/// <summary>
		/// Writes nothing when no REST service was seen; otherwise it creates or overwrites
		/// EnvironmentPath\web\GXApplicationClasses_&lt;ProjectName&gt;.txt with one class name per
		/// line.
		/// </summary>
		private void GenerateGXApplicationClassesFile()
		{
			if (m_rests.Count == 0)
			{
				return;
			}
			using (StreamWriter sw = File.CreateText(Path.Combine(this.EnvironmentPath, "web", "GXApplicationClasses_" + this.ProjectName + ".txt")))
			{
				foreach (string className in m_rests)
				{
					sw.WriteLine(className);
				}
			}
		}

		public override void SetGeneratorSpecificSupport(ITaskItem kbObject, PrologFile prologFile)
		{
			base.SetGeneratorSpecificSupport(kbObject, prologFile);
			this.EJBSupport |= ITaskItemHelper.IsEJB(kbObject);
		}

		public override string GeneratorFileName(string name)
		{
			// Script files go to RootWebPath\js, outside the package folder.
			if (name.EndsWith(".js", StringComparison.InvariantCultureIgnoreCase))
			{
				return Path.Combine(this.RootWebPath, "js", this.NormalizeModulePath(name));
			}


			// For example "module\customer_services_rest" with PackageName "com.acme" is recorded
			// as "com.acme.module.customer_services_rest"; the path is still returned below.
			if (name.EndsWith("_services_rest", StringComparison.InvariantCultureIgnoreCase))
			{
				string packageName = string.IsNullOrEmpty(PackageName) ? string.Empty : PackageName + ".";
				name = name.Replace(@"\", ".");
				m_rests.Add(packageName + name);
			}

			return Path.Combine(this.RootModulePath, this.NormalizeModulePath(name + FileProvider.LibExtension));
		}

		public override IEnumerable<string> GetAdditionalFiles(ITaskItem item, string fileBaseName, PrologFile state)
		{
			foreach (string additionalFile in base.GetAdditionalFiles(item, fileBaseName, state))
			{
				yield return additionalFile;
			}

			PrologFact dependencies = state.GetFact("ij_object_dependency");
			foreach (string dependency in this.GetDependencies(dependencies, state.Name))
			{
				// A dependency equal to Filename plus a suffix, such as "orderbean" for Filename
				// "order", becomes an EJB item beside the object, tagged with EJBClass, and is not
				// yielded as an additional file.
				if (this.EJBSupport && (from e in m_ejbs where dependency == item.GetMetadata("Filename") + e select e).Any<string>())
				{
					ITaskItem ejbItem = new Microsoft.Build.Utilities.TaskItem(item.GetMetadata("RootDir") + item.GetMetadata("Directory") + dependency + FileProvider.LibExtension);
					item.CopyMetadataTo(ejbItem);
					ejbItem.SetMetadata("EJBClass", fileBaseName);
					if (!this.m_auxEJBs.Contains(ejbItem))
					{
						this.m_auxEJBs.Add(ejbItem);
					}
				}
				else
				{
					string name = this.GetSafeName(dependency);
					bool isBC_RESTInterface = name.Contains("__delete_RESTInterfaceIN") || name.Contains("__delete_RESTInterfaceOUT") || name.Contains("__get_RESTInterfaceIN") || name.Contains("__get_RESTInterfaceOUT") || name.Contains("__post_RESTInterfaceIN") || name.Contains("__post_RESTInterfaceOUT") || name.Contains("__put_RESTInterfaceIN") || name.Contains("__put_RESTInterfaceOUT");
					// With source files, names containing "__" are dropped unless they are
					// business component REST interface classes, and names with "services_rest$"
					// are dropped too; with compiled classes neither filter applies.
					if (!this.SourceFiles || !name.Contains("__") || isBC_RESTInterface)
					{
						if (!this.SourceFiles || !name.Contains("services_rest$"))
						{
							if (name.EndsWith("_impl"))
							{
								// Marks the main item itself, not the yielded name.
								item.SetMetadata("DeclareServlet", "true");
							}
							if (name.EndsWith("updateredundancy"))
							{
								// Yielded even in incremental builds, unlike the name itself
								// below.
								yield return name + "__default";
							}

							// Incremental builds only keep dependencies whose name contains the
							// lowercased OriginalItemSpec.
							if (!Incremental || name.Contains(item.GetMetadata("OriginalItemSpec").ToLower()))
							{
								yield return name;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Reads parameters 1 to 3 of the fact, each either a single value or a bracketed comma
		/// list: "[a,b]" yields "a" and "b", "[]" yields nothing and "x" yields "x". A list missing
		/// its closing bracket is logged and skipped while the other parameters are still read.
		/// </summary>
		private IEnumerable<string> GetDependencies(PrologFact deps, string stateFilePath)
		{
			char[] listSeparators = new char[] { ',' };

			if (deps.Parameters.Count < 4)
			{
				throw new Exception(Messages.FormatErrorParsingObjectDependencies(stateFilePath, deps.Parameters.Count));
			}

			for (int i = 1; i < 4; i++)
			{
				string trimValue = deps.Parameters[i];

				trimValue.Trim();

				if (trimValue.StartsWith("["))
				{
					if (!trimValue.EndsWith("]"))
					{
						this.Log.LogError(Messages.FormatErrorParsingDependencies(stateFilePath));
					}
					else
					{
						trimValue = trimValue.Substring(1, trimValue.Length - 2).Trim();
						if (trimValue.Length != 0)
						{
							string[] splitted = trimValue.Split(listSeparators);
							foreach (string split in splitted)
							{
								yield return split;
							}
						}
					}

				}
				else
				{
					yield return trimValue;
				}


			}
		}

		public override string GetFilePath(string name)
		{
			return GetFilePath(null, name);
		}

		/// <summary>
		/// main is ignored; the path comes from GeneratorFileName, so REST names are recorded as a
		/// side effect of asking for a path.
		/// </summary>
		public override string GetFilePath(ITaskItem main, string name)
		{
			return Path.GetFullPath(this.GeneratorFileName(name));
		}

		/// <summary>
		/// Module and file name are joined with no separator between them.
		/// </summary>
		public override string GetStateFullPath(string moduleName, string fileName)
		{
			return Path.Combine(this.StateFilesPath, StateFilePrefix + moduleName + fileName + StateFileExtension);
		}


		/// <summary>
		/// Only ".jar" package names are handled: "Orders.jar" becomes a single module item
		/// "Service:Orders.services", added once per identity, and "Chatbot.jar" also turns on
		/// ChatbotSupport.
		/// </summary>
		public override void RegisterGeneratorSpecificModules(string name, string value, ITaskItem kbObject, PrologFact moduleInfo)
		{
			if (name == "PackageName" && value.EndsWith(".jar"))
			{
				if (value == "Chatbot.jar")
				{
					this.ChatbotSupport = true;
				}
				name = "Service";
				value = value.Substring(0, value.LastIndexOf(".jar")) + ".services";
				string identity = name + ":" + value;
				if (!(from m in m_auxModules
					  where m.GetMetadata("Identity") == identity
					  select m).Any())
				{
					ITaskItem moduleItem = new Microsoft.Build.Utilities.TaskItem(identity);
					kbObject.CopyMetadataTo(moduleItem);
					moduleItem.SetMetadata("Name", name);
					moduleItem.SetMetadata("Value", value);
					this.m_auxModules.Add(moduleItem);
				}
			}
		}
	}
}
