/*
 * MSBuild tasks that gather the files and descriptors a deployment needs. Java class files are
 * listed from a bld file and extended by walking Prolog state files to find the objects each class
 * calls. Datasource support files are read from XML, .NET output file names and target folders are
 * derived, and EJB descriptor XML is written from templates. The tasks whose Execute is shown
 * catch any exception, log it and return false instead of throwing. GetBldJavaFiles keeps two
 * collections across its recursive walk: found class files and call targets already resolved.
 */
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Common.Exceptions;
using Jalnora.MsBuild.Common;
using GeneXus.Deploy.MSBuild.Tasks.Helpers;
using Microsoft.Build.Framework;
using Microsoft.Build.Utilities;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace GeneXus.Deploy.MSBuild.Tasks
{
	/// <summary>
	/// Base for tasks whose behaviour depends on the target generator. Every check is an exact,
	/// case-sensitive string comparison, so "C#" and ".NET Framework" count as IsCSharp, while
	/// ".NET Core" and ".NET" count as IsNetCore.
	/// </summary>
	public abstract class DeployTask : JalnoraTask
	{
		[Required()]
		public string Generator
		{
			get;
			set;
		}

		public bool IsJava => Generator == "Java";

		public bool IsCSharp
		{
			get
			{
				if (!(Generator == "C#"))
				{
					return Generator == ".NET Framework";
				}
				return true;
			}
		}

		public bool IsNetCore
		{
			get
			{
				if (!(Generator == ".NET Core"))
				{
					return Generator == ".NET";
				}
				return true;
			}
		}

		public bool IsDotNET
		{
			get
			{
				if (!IsCSharp)
				{
					return IsNetCore;
				}
				return true;
			}
		}

		/// <summary>
		/// The checks run in order Java, C#, then .NET Core, and an unrecognised name yields 0. For
		/// example, ".NET" fails IsJava and IsCSharp, passes IsNetCore and gives 41.
		/// GetDatasourcesFiles uses this value to pick the Generator element by Id.
		/// </summary>
		public int GeneratorId
		{
			get
			{
				if (IsJava)
				{
					return 12;
				}
				if (IsCSharp)
				{
					return 15;
				}
				if (IsNetCore)
				{
					return 41;
				}
				return 0;
			}
		}
	}

	public static class DeployTypeProvider
	{
		/// <summary>
		/// A null object gives null. The `as` cast also gives null when the package does not
		/// implement IDeployTypeProvider.
		/// </summary>
		public static IDeployTypeProvider GetProvider(KBObject obj)
		{
			if (obj != null)
			{
				return ((BaseDescriptor)obj.TypeDescriptor).Package as IDeployTypeProvider;
			}
			return null;
		}
	}

	/// <summary>
	/// Reads the class lists from the bld file and outputs the .class files for those classes,
	/// their nested class files and every class reachable through called_tree_i facts in the state
	/// files.
	/// </summary>
	public class GetBldJavaFiles : JalnoraTask
	{
		/// <summary>
		/// Keyed by class name without extension, so a class reached along several paths is output
		/// once. Its values become Files.
		/// </summary>
		private Dictionary<string, ITaskItem> m_aux = new Dictionary<string, ITaskItem>();

		/// <summary>
		/// Holds "type:name" call targets already expanded, which stops the mutual recursion of
		/// GetReferences and GetClassFromProlog from walking the same target again.
		/// </summary>
		private HashSet<string> m_refs = new HashSet<string>();

		[Output()]
		public ITaskItem[] Files
		{
			get;
			set;
		}

		[Required()]
		public string EnvironmentPath
		{
			get;
			set;
		}

		[Required()]
		public string RootModulePath
		{
			get;
			set;
		}

		[Required()]
		public string BldFile
		{
			get;
			set;
		}

		public override bool Execute()
		{
			bool result = true;
			try
			{
				GetJavaFiles();
				Files = m_aux.Values.ToArray();
			}
			catch (Exception e)
			{
				result = false;
				base.Log.LogError(e.Message);
				ExceptionManager.LogException(e);
			}
			return result;
		}

		private void GetJavaFiles()
		{
			string[] delimiters = new string[2]
			{
				"additionalClasses",
				"additionalDatastoreClasses"
			};
			string text = Path.Combine(EnvironmentPath, BldFile);
			if (!File.Exists(text))
			{
				throw new FileNotFoundException(GeneXus.Deploy.MSBuild.Tasks.Resources.Messages.FormatFileNotFound(text), text);
			}
			using (StreamReader streamReader = File.OpenText(text))
			{
				int num = 0;
				// Stops at end of file or once as many matching lines as there are prefixes have
				// been handled. A second line with the same prefix also counts toward that total.
				while (!streamReader.EndOfStream && num < delimiters.Length)
				{
					string line = streamReader.ReadLine();
					if (delimiters.Any((string e) => line.StartsWith(e)))
					{
						AddClasses(line);
						num++;
					}
				}
			}
		}

		/// <summary>
		/// For a class "abc" this adds RootModulePath\abc.class, then every
		/// RootModulePath\abc_*.class, keyed "abc_x" and so on. Names already present are skipped.
		/// </summary>
		private void AddFile(string classFile)
		{
			if (!m_aux.ContainsKey(classFile))
			{
				m_aux.Add(classFile, new TaskItem(RootModulePath + "\\" + classFile + ".class"));
				string[] files = Directory.GetFiles(RootModulePath, classFile + "_*.class");
				for (int i = 0; i < files.Length; i++)
				{
					FileInfo fileInfo = new FileInfo(files[i]);
					string key = fileInfo.Name.Replace(fileInfo.Extension, string.Empty);
					if (!m_aux.ContainsKey(key))
					{
						m_aux.Add(key, new TaskItem(RootModulePath + "\\" + fileInfo.Name));
					}
				}
			}
		}

		private void AddClasses(string line)
		{
			string stateDir = Path.Combine(EnvironmentPath, "..\\state");
			// Takes the text after the first '=' and splits it on ';', so "additionalClasses=a;b"
			// yields "a" and "b". A line without '=' is used whole, because IndexOf returns -1 and
			// the substring starts at 0.
			string[] array = line.Substring(line.IndexOf('=') + 1).Split(';');
			for (int i = 0; i < array.Length; i++)
			{
				AddFile(array[i]);
				foreach (string item in GetReferences(stateDir, array[i]))
				{
					if (!string.IsNullOrEmpty(item))
					{
						AddFile(item);
					}
				}
			}
		}

		/// <summary>
		/// Lazily yields the class names that the state files of classFile call. A call target is
		/// marked done only after it yields its first name. A target that resolves to nothing is
		/// therefore examined again each time it appears.
		/// </summary>
		private IEnumerable<string> GetReferences(string stateDir, string classFile)
		{
			string[] files = Directory.GetFiles(stateDir, "state??_?_" + classFile + ".ari");
			foreach (string filePath in files)
			{
				PrologFile file = PrologFile.Parse(filePath, false);
				foreach (PrologFact fn in file.GetFacts("called_tree_i"))
				{
					// The key combines the called object's type and name, which are fact
					// parameters 2 and 3.
					if (m_refs.Contains(fn.Parameters[2] + ":" + fn.Parameters[3]))
					{
						continue;
					}
					foreach (string item in GetClassFromProlog(stateDir, filePath, fn))
					{
						yield return item;
						m_refs.Add(fn.Parameters[2] + ":" + fn.Parameters[3]);
					}
				}
			}
		}

		/// <summary>
		/// Scans every state file except the one the call came from. It looks for the file whose
		/// current_obj_i fact has the called type and name, yields that file's class name, and then
		/// recurses into that class's own references.
		/// </summary>
		private IEnumerable<string> GetClassFromProlog(string stateDir, string originalFilePath, PrologFact calledTree)
		{
			Regex stateRegEx = new Regex("state\\d+_\\d+_(\\w+)\\.\\w+");
			string[] files = Directory.GetFiles(stateDir, "state??_?_*.ari");
			foreach (string filePath in files)
			{
				if (!(filePath == originalFilePath))
				{
					PrologFile file = PrologFile.Parse(filePath, false);
					PrologFact fact = file.GetFact("current_obj_i");
					// Matches when the called type equals the mapped type tag of fact parameter 1
					// and the called name equals fact parameter 2.
					if (!(calledTree.Parameters[2] != GetObjectTypeByProlog(fact.Parameters[1])) && !(calledTree.Parameters[3] != fact.Parameters[2]))
					{
						// The capture is the word after "stateNN_N_", so "state01_2_foo.ari"
						// yields "foo".
						string match = stateRegEx.Match(filePath).Groups[1].Value;
						yield return match;
						foreach (string item in GetReferences(stateDir, match))
						{
							yield return item;
						}
					}
				}
			}
		}

		/// <summary>
		/// Maps a state-file type tag to the numeric type string used in called_tree_i facts. An
		/// unknown tag returns null, and null matches no non-null called type.
		/// </summary>
		private string GetObjectTypeByProlog(string id)
		{
			string result = null;
			switch (id)
			{
			case "trn":
				result = "0";
				break;
			case "proc":
				result = "1";
				break;
			case "rpt":
				result = "2";
				break;
			case "mnu":
				result = "3";
				break;
			case "scr":
				result = "4";
				break;
			case "sgrp":
				result = "10";
				break;
			case "sdt":
				result = "26";
				break;
			case "sdsvc":
				result = "29";
				break;
			case "web":
				result = "13";
				break;
			case "ext":
				result = "14";
				break;
			case "mod":
				result = "15";
				break;
			case "mbr":
				result = "17";
				break;
			case "thm":
				result = "25";
				break;
			case "dom":
				result = "11";
				break;
			case "lng":
				result = "28";
				break;
			case "mnproc":
				result = "33";
				break;
			case "multiobj":
				result = "34";
				break;
			case "wwsd":
				result = "35";
				break;
			case "dshb":
				result = "36";
				break;
			case "sdp":
				result = "37";
				break;
			case "sync":
				result = "38";
				break;
			case "query":
				result = "39";
				break;
			case "sdevt":
				result = "40";
				break;
			case "qrydshb":
				result = "41";
				break;
			}
			return result;
		}
	}

	public class GetCSharpObjectFiles : GetDotNetFrameworkFiles
	{
		/// <summary>
		/// An .exe name goes under "bin", and an .exe.config name goes under "bin" fully uppercased
		/// ("x.exe.config" becomes "bin\X.EXE.CONFIG"). Returning null lets the base class naming
		/// rules apply.
		/// </summary>
		public override string FrameworkSpecificGeneratorFileName(string name)
		{
			if (name.EndsWith(".exe", StringComparison.InvariantCultureIgnoreCase))
			{
				return string.Format("{0}\\{1}", "bin", name);
			}
			if (name.EndsWith(".exe.config", StringComparison.InvariantCultureIgnoreCase))
			{
				return string.Format("{0}\\{1}", "bin", name.ToUpper());
			}
			return null;
		}

		/// <summary>
		/// The path is resolved through the base class. For command-line procedures every ".dll" in
		/// it becomes ".exe".
		/// </summary>
		public override string GetFilePath(ITaskItem main, string name)
		{
			string objectName = GetObjectName(main, name);
			string filePath = GetFilePath(objectName);
			if (main.IsProcedure() && main.IsCMD())
			{
				filePath = filePath.Replace(".dll", ".exe");
			}
			return filePath;
		}

		internal override bool NeedsConfig(ITaskItem kbObject)
		{
			return NeedsFrontEnd(kbObject) || kbObject.IsRest() || kbObject.IsSoap() || kbObject.IsHttp();
		}

		/// <summary>
		/// Only command-line procedures add files: the executable and its config.
		/// </summary>
		public override IEnumerable<string> GetFrameworkSpecificAdditionalFiles(ITaskItem item, string itemName, PrologFile state)
		{
			if (item.IsProcedure() && item.IsCMD())
			{
				yield return itemName + ".exe";
				yield return itemName + ".exe.config";
			}
		}
	}

	/// <summary>
	/// Locates the single *.datasource file under GenexusDir\DataSources\Datasource and reads the
	/// SupportFiles of the Generator element whose Id equals GeneratorId. Gradle files go to a
	/// separate output.
	/// </summary>
	public class GetDatasourcesFiles : DeployTask
	{
		private const string DELIMITER = ";";

		public string JavaPlaftorm
		{
			get;
			set;
		}

		[Required()]
		public string Datasource
		{
			get;
			set;
		}

		[Output()]
		public ITaskItem[] Files
		{
			get;
			set;
		}

		[Output()]
		public ITaskItem[] DSGradleFilesItem
		{
			get;
			set;
		}

		[Required()]
		public string RootModulePath
		{
			get;
			set;
		}

		[Required()]
		public string GenexusDir
		{
			get;
			set;
		}

		public override bool Execute()
		{
			bool result = true;
			try
			{
				string text = Path.Combine(GenexusDir, "DataSources", Datasource);
				if (!Directory.Exists(text))
				{
					throw new DirectoryNotFoundException(GeneXus.Deploy.MSBuild.Tasks.Resources.Messages.FormatInvalidPath(text));
				}
				string[] files = Directory.GetFiles(text, "*.datasource");
				// Exactly one datasource file is accepted. None and several both fail the task.
				if (files.Length == 0)
				{
					throw new FileNotFoundException(GeneXus.Deploy.MSBuild.Tasks.Resources.Messages.FormatServiceFileNotFound(Datasource, text));
				}
				if (files.Length > 1)
				{
					throw new Exception(GeneXus.Deploy.MSBuild.Tasks.Resources.Messages.FormatTooManyServiceFiles(text));
				}
				string path = Path.Combine(text, files[0]);
				XmlDocument xmlDocument = new XmlDocument();
				xmlDocument.Load(path);
				XmlNode xmlNode = xmlDocument.DocumentElement.SelectSingleNode(string.Format("//Generator[@Id={0}]/SupportFiles", GeneratorId));
				// Without a matching Generator element neither output is set, and the task still
				// returns true.
				if (xmlNode != null)
				{
					List<ITaskItem> list = new List<ITaskItem>();
					List<ITaskItem> list2 = new List<ITaskItem>();
					foreach (XmlNode item in xmlNode.SelectNodes("Directory"))
					{
						string directoryName = item.FirstChild.Value;
						string text2 = Path.Combine(text, directoryName);
						if (Directory.Exists(text2))
						{
							// Only the top level of each listed directory is read. Only file names
							// are kept, so files end up addressed directly under the module path,
							// not under the datasource folder.
							FileInfo[] files3 = new DirectoryInfo(text2).GetFiles();
							foreach (FileInfo fileInfo in files3)
							{
								list.Add(new TaskItem(FilePath(fileInfo.Name)));
							}
						}
					}
					foreach (XmlNode item2 in xmlNode.SelectNodes("File"))
					{
						string value = item2.FirstChild.Value;
						if (!value.EndsWith(".gradle"))
						{
							list.Add(new TaskItem(FilePath(value)));
						}
						else
						{
							// Gradle entries are output as written, with no module path prefix.
							list2.Add(new TaskItem(value));
						}
					}
					Files = list.ToArray();
					DSGradleFilesItem = list2.ToArray();
				}
			}
			catch (Exception e)
			{
				result = false;
				base.Log.LogError(e.Message);
				ExceptionManager.LogException(e);
			}
			return result;
		}

		/// <summary>
		/// With RootModulePath "C:\m" and JavaPlaftorm "web", "lib.jar" becomes "C:\m\web\lib.jar".
		/// With JavaPlaftorm empty it becomes "C:\m\lib.jar".
		/// </summary>
		private string FilePath(string fileName)
		{
			if (!string.IsNullOrEmpty(JavaPlaftorm))
			{
				return string.Concat(new string[4]
				{
					RootModulePath,
					"\\",
					JavaPlaftorm,
					"\\" + fileName
				});
			}
			return string.Concat(new string[3]
			{
				RootModulePath,
				"\\",
				fileName
			});
		}
	}

	/// <summary>
	/// Shared .NET file rules. Subclasses supply the framework-specific names and extra files
	/// through the two abstract hooks.
	/// </summary>
	public abstract class GetDotNetFrameworkFiles : GetObjectFiles
	{
		[Output()]
		public bool CMDSupport
		{
			get;
			set;
		}

		internal override string RootModulePath
		{
			get
			{
				// Computed on first read and cached. PackageName "a.b" gives RootWebPath\a\b, and
				// later changes to PackageName or RootWebPath are not reflected.
				if (m_RootModulePath == null)
				{
					string path = PackageName.Replace('.', '\\');
					m_RootModulePath = Path.Combine(RootWebPath, path);
				}
				return m_RootModulePath;
			}
		}

		private string m_RootModulePath;

		public abstract IEnumerable<string> GetFrameworkSpecificAdditionalFiles(ITaskItem item, string itemName, PrologFile state);

		public abstract string FrameworkSpecificGeneratorFileName(string name);

		/// <summary>
		/// Yields, in order, the base files, grid and business component .svc files, REST procedure
		/// .svc files and then the subclass's extra files.
		/// </summary>
		public override IEnumerable<string> GetAdditionalFiles(ITaskItem item, string itemName, PrologFile state)
		{
			foreach (string afile in base.GetAdditionalFiles(item, itemName, state))
			{
				yield return afile;
			}
			if (item.IsGrid())
			{
				if (item.IsRest() || item.IsSD())
				{
					yield return itemName + ".svc";
				}
			}
			if (item.IsBC() && item.IsRest() && m_bcs.Contains(itemName))
			{
				yield return itemName + ".svc";
			}
			if (item.IsProcedure() || item.IsDataprovider() || item.IsSDService())
			{
				if (item.IsRest())
				{
					// With ModulePath "m.sub" and itemName "m\sub\aproc", the module part is
					// removed to give "aproc". When the item has a stub and its name starts with
					// "a", the result is "m\sub\proc.svc"; otherwise it is "m\sub\aproc.svc".
					// Replace removes every occurrence of the module text, not only a leading one.
					string itemModulePath = item.GetMetadata("ModulePath");
					itemModulePath = itemModulePath.Replace(".", "\\");
					string itemNewName = itemName;
					if (!string.IsNullOrEmpty(itemModulePath))
					{
						itemModulePath += "\\";
						itemNewName = itemName.Replace(itemModulePath, "");
					}
					if (item.HasStub() && StubReplacesBaseName() && itemNewName.StartsWith("a"))
					{
						yield return itemModulePath + itemNewName.Substring("a".Length) + ".svc";
					}
					else
					{
						yield return itemName + ".svc";
					}
				}
			}
			foreach (string frameworkFile in GetFrameworkSpecificAdditionalFiles(item, itemName, state))
			{
				yield return frameworkFile;
			}
		}

		public override string GeneratorFileName(string name)
		{
			// Backslashes become dots before any rule is checked, so "m\proc.svc" is tested as
			// "m.proc.svc".
			name = name.Replace("\\", ".");
			string frameworkFileName = FrameworkSpecificGeneratorFileName(name);
			if (frameworkFileName != null)
			{
				return frameworkFileName;
			}
			if (name.EndsWith(".js", StringComparison.InvariantCultureIgnoreCase))
			{
				return NormalizeModulePath(name);
			}
			if (name.EndsWith(".svc", StringComparison.InvariantCultureIgnoreCase))
			{
				return NormalizeModulePath(name);
			}
			// Names matched by no rule become FileProvider.Location + name +
			// FileProvider.LibExtension.
			return FileProvider.Location + name + FileProvider.LibExtension;
		}

		public override void AfterCreate(ITaskItem item)
		{
			// The extension is lowercased, so the comparisons below ignore case.
			string itemExtension = item.GetMetadata("Extension").ToLower();
			string modulePath = item.GetMetadata("ModulePath");
			if (itemExtension == ".svc")
			{
				if (string.IsNullOrEmpty(modulePath))
				{
					// A .svc item with no module goes to the target root "."; a .js item with no
					// module gets no RelativeTargetDir at all.
					item.SetMetadata("RelativeTargetDir", ".");
				}
				else
				{
					item.SetMetadata("RelativeTargetDir", modulePath.Replace(".", "\\"));
				}
			}
			else if (itemExtension == ".js")
			{
				if (string.IsNullOrEmpty(modulePath))
				{
					return;
				}
				item.SetMetadata("RelativeTargetDir", modulePath.Replace(".", "\\"));
			}
			else
			{
				// True when the extension is .dll, .exe or .config, which puts these files
				// directly in the target directory.
				if (!(itemExtension != ".dll") || !(itemExtension != ".exe") || !(itemExtension != ".config"))
				{
					item.SetMetadata("RelativeTargetDir", "");
				}
			}
		}

		public override string GetFilePath(string name)
		{
			return Path.Combine(RootModulePath, GeneratorFileName(name));
		}

		public override string GetStateFullPath(string moduleName, string fileName)
		{
			moduleName = moduleName.Replace(".", "\\");
			// Module dots become backslashes, and the parts are concatenated without an added
			// separator. "m.sub" with "proc" gives StateFilesPath\<prefix>m\subproc<extension>.
			return Path.Combine(StateFilesPath, StateFilePrefix + moduleName + fileName + StateFileExtension);
		}

		public override bool StubReplacesBaseName()
		{
			return true;
		}

		public virtual string GetObjectName(ITaskItem main, string name)
		{
			// The name splits at its last backslash only when that backslash is past position 0.
			// When the leaf equals main.ItemSpec, ignoring case, the leaf is swapped for the
			// generated object name if that name is non-empty. For example, "m\proc" with ItemSpec
			// "proc" gives "m\" + generated name.
			int num = name.LastIndexOf("\\");
			bool flag = num > 0;
			string text = ((num > 0) ? name.Substring(0, num + 1) : string.Empty);
			string text2 = (flag ? name.Replace(text, string.Empty) : name);
			if (main.ItemSpec.Equals(text2, StringComparison.InvariantCultureIgnoreCase))
			{
				string text3 = GeneratedObjectName(ITaskItemHelper.GetObjectName(main));
				if (!string.IsNullOrEmpty(text3))
				{
					name = text + text3;
				}
			}
			return name;
		}

		internal string GetServiceFullName(string moduleRootName, string objectQualifiedName)
		{
			// Reads "<moduleRootName>.services" from RootWebPath. The module attribute of the last
			// ExposableServices node must equal moduleRootName. The result is the fullName of the
			// Service whose name equals objectQualifiedName. A missing file, a module mismatch or
			// no matching service all return an empty string.
			string path = moduleRootName + ".services";
			string text = Path.Combine(RootWebPath, path);
			if (!File.Exists(text))
			{
				return string.Empty;
			}
			XmlDocument document = new XmlDocument();
			document.Load(text);

			string nm = "";
			foreach (XmlNode item in document.SelectNodes("ExposableServices"))
			{
				nm = item.Attributes["module"].Value;
			}
			if (nm != moduleRootName)
			{
				return string.Empty;
			}
			foreach (XmlNode item in document.SelectNodes("ExposableServices/Service"))
			{
				string name = item.Attributes["name"].Value;
				string fullName = item.Attributes["fullName"].Value;
				if (name == objectQualifiedName)
				{
					return fullName;
				}
			}
			return string.Empty;
		}

		public override bool IsReturnable(ITaskItem newItemTask)
		{
			// Hides procedures, data providers and SD services unless they are main or are exposed
			// as REST, SOAP, HTTP or callable from a workflow. It also hides business components
			// in m_bcs unless exposed as REST or SOAP, and any item marked AvoidGeneration.
			if ((newItemTask.IsProcedure() || newItemTask.IsDataprovider() || newItemTask.IsSDService()) && !newItemTask.IsMain() && !newItemTask.IsRest() && !newItemTask.IsSoap() && !newItemTask.IsCallableFromWF() && !newItemTask.IsHttp())
			{
				return false;
			}
			if (m_bcs.Contains(newItemTask.GetFileName().Replace(".", "\\")) && !newItemTask.IsRest() && !newItemTask.IsSoap())
			{
				return false;
			}
			if (newItemTask.AvoidGeneration())
			{
				return false;
			}
			return true;
		}

		public override void SetGeneratorSpecificSupport(ITaskItem kbObject, PrologFile prologFile)
		{
			base.SetGeneratorSpecificSupport(kbObject, prologFile);
			// ORed in, so once any object is command-line the output stays true for the rest of
			// the run.
			CMDSupport |= kbObject.IsCMD();
		}

		public override IEnumerable<ITaskItem> ResolveInterfaces(ITaskItem kbObject)
		{
			// Online REST interfaces produce one .svc item in the folder for their Module. Module
			// "a.b" looks up the full name in "a.services". When no full name is found, FullName
			// becomes just "_services".
			if (kbObject.IsInterface() && kbObject.OnlineSupport() && kbObject.IsRest())
			{
				string serviceName = kbObject.GetFileName() + ".svc";
				string moduleName = kbObject.GetMetadata("Module").Replace(".", "\\");
				ITaskItem interfaceItem = CreateFileItem(kbObject, Path.Combine(moduleName, serviceName));
				string[] nameElements = kbObject.GetMetadata("Module").Split('.');
				string interfaceFullName = "";
				if (nameElements != null)
				{
					interfaceFullName = GetServiceFullName(nameElements[0], kbObject.GetMetadata("QualifiedName"));
				}
				interfaceItem.SetMetadata("RelativeTargetDir", moduleName);
				interfaceFullName += "_services";
				interfaceItem.SetMetadata("FullName", interfaceFullName);
				yield return interfaceItem;
			}
		}

		public override void RegisterGeneratorSpecificModules(string name, string value, ITaskItem kbObject, PrologFact moduleInfo)
		{
			// Only a module value of exactly "Chatbot.dll" has an effect. The other parameters are
			// not read here.
			if (value == "Chatbot.dll")
			{
				ChatbotSupport = true;
			}
		}
	}

	/// <summary>
	/// Rebuilds GXEJBsDeploy in the system temp folder on each run. It writes application.xml and
	/// ejb-jar.xml, then a binding file chosen by AppServer. A server other than "WebSphere" or
	/// "JBoss" (exact case) gets no extra file.
	/// </summary>
	public class GetEJBSupport : JalnoraTask
	{
		private const string META_INF = "META-INF";

		private const string EJBTemp = "EJBs";

		private const string JBOSS = "JBoss";

		private const string WEBSPHERE = "WebSphere";

		private List<EJBItem> m_items = new List<EJBItem>();

		[Required()]
		public string AppName
		{
			get;
			set;
		}

		[Required()]
		public string ProjectName
		{
			get;
			set;
		}

		[Required()]
		public ITaskItem[] EJBs
		{
			get;
			set;
		}

		[Required()]
		public string PackageName
		{
			get;
			set;
		}

		[Required()]
		public string AppServer
		{
			get;
			set;
		}

		[Output()]
		public string TempDir
		{
			get;
			set;
		}

		public override bool Execute()
		{
			bool result = true;
			try
			{
				// TempDir is output so later build steps can package the generated descriptors.
				// Deleting any earlier folder first keeps files from a previous run out of the
				// package.
				TempDir = Path.Combine(Path.GetTempPath(), "GXEJBsDeploy");
				if (Directory.Exists(TempDir))
				{
					Directory.Delete(TempDir, recursive: true);
				}
				Directory.CreateDirectory(TempDir);
				foreach (ITaskItem item in EJBs)
				{
					EJBItem eJBItem = EJBItem.FromITaskItem(item);
					// Duplicates are dropped using EJBItem's equality, so each EJB appears once in
					// every template.
					if (!m_items.Contains(eJBItem))
					{
						m_items.Add(eJBItem);
					}
				}
				GenerateApplicationXML();
				GenerateEJBJarXML();
				switch (AppServer)
				{
				case "WebSphere":
					GenerateWebSpeherXML();
					break;
				case "JBoss":
					GenerateJBossXML();
					break;
				}
			}
			catch (Exception e)
			{
				result = false;
				base.Log.LogError(e.Message);
				ExceptionManager.LogException(e);
			}
			return result;
		}

		private void GenerateWebSpeherXML()
		{
			string resource = "GeneXus.Deploy.MSBuild.Tasks.Templates.WebSphere.ibm-ejb-jar-bnd.xmi.template";
			string outputFile = Path.Combine(TempDir, "EJBs", "META-INF", "ibm-ejb-jar-bnd.xmi");
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			dictionary.Add("EJBs", m_items);
			Dictionary<string, object> parameters = dictionary;
			Generator.GenerateFromTemplate(resource, outputFile, parameters, base.Log, false);
			resource = "GeneXus.Deploy.MSBuild.Tasks.Templates.WebSphere.ibm-ejb-jar-ext.xmi.template";
			outputFile = Path.Combine(TempDir, "EJBs", "META-INF", "ibm-ejb-jar-ext.xmi");
			// The extension template is rendered with no parameters.
			Generator.GenerateFromTemplate(resource, outputFile, new Dictionary<string, object>(), base.Log, false);
		}

		private void GenerateJBossXML()
		{
			string resource = "GeneXus.Deploy.MSBuild.Tasks.Templates.JBoss.JBoss.template";
			string outputFile = Path.Combine(TempDir, "EJBs", "META-INF", "jboss.xml");
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			dictionary.Add("EJBs", m_items);
			Dictionary<string, object> parameters = dictionary;
			Generator.GenerateFromTemplate(resource, outputFile, parameters, base.Log, false);
		}

		private void GenerateEJBJarXML()
		{
			string resource = "GeneXus.Deploy.MSBuild.Tasks.Templates.EJB-JARXML.template";
			string outputFile = Path.Combine(TempDir, "EJBs", "META-INF", "ejb-jar.xml");
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			dictionary.Add("DisplayName", AppName);
			dictionary.Add("PackageName", PackageName);
			dictionary.Add("EJBs", m_items);
			Dictionary<string, object> parameters = dictionary;
			Generator.GenerateFromTemplate(resource, outputFile, parameters, base.Log, false);
		}

		private void GenerateApplicationXML()
		{
			string resource = "GeneXus.Deploy.MSBuild.Tasks.Templates.EJBAppXML.template";
			// application.xml goes under TempDir\META-INF, whereas the EJB descriptors go under
			// TempDir\EJBs\META-INF.
			string outputFile = Path.Combine(TempDir, "META-INF", "application.xml");
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			dictionary.Add("DisplayName", AppName);
			dictionary.Add("WarName", ProjectName + ".war");
			dictionary.Add("EJBJar", "ejbs.jar");
			dictionary.Add("Root", AppName);
			Dictionary<string, object> parameters = dictionary;
			Generator.GenerateFromTemplate(resource, outputFile, parameters, base.Log, false);
		}
	}
}
