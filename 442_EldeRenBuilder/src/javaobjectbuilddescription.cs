/*
 * Runs the Java side of the build for one object: it decides which sources are stale, compiles
 * them with javac in blocks, runs wsgen for web-service classes and queues copies of outputs to
 * deployment folders. The abstract base holds the process helpers and a list of (file,
 * destination) pairs that copyFiles later copies. JavaCopyObjectBuildDescription only queues its
 * sources under a target path and copies them. JavaObjectBuildDescription gathers dependency and
 * post-build copy references while state lines load, and records related cursor classes in the
 * platform builder's CursorClases table. Make then reads that table to judge staleness before
 * compiling.
 */
using System;
using System.IO;
using System.Collections;
using System.Diagnostics;
using EldeRen.Utils;
using System.Collections.Generic;
using System.Xml.XPath;
using System.Security.Cryptography;

namespace EldeRen.Builder
{
public abstract class JavaObjectBuildDescriptionBase : ObjectBuildDescription
{
	protected JavaPlatformBuilder platformBuilder;
	protected ObjectReferenceType type;

	/// <summary>
	/// Each entry is a two-element string array, file first and destination folder second, in the
	/// order copyFiles expects.
	/// </summary>
	private ArrayList filesToCopy = new ArrayList();

	public abstract bool Make(CalledObjectCollection sourcesToInclude);

	public JavaObjectBuildDescriptionBase(JavaPlatformBuilder platformBuilder, ObjectReferenceType type)
		: this(platformBuilder, type, true)
	{
	}

	public JavaObjectBuildDescriptionBase(JavaPlatformBuilder platformBuilder, ObjectReferenceType type, bool isTarget)
	{
		this.platformBuilder = platformBuilder;
		this.type = type;
		this.isTarget = false;
	}

	protected int compile(string objName, string sources)
	{
		string javac = platformBuilder.getenv("JAVAC", "javac");
		string wsgen = javac.Replace("javac", "wsgen");
		string mxmem = " ";
		// When CFLAGS has no Xmx setting, -J-Xmx512m is added, and -J hands that heap size to the
		// JVM running the compiler. For example, CFLAGS "-O" gives "-O -J-Xmx512m " followed by
		// the classpath value.
		if (!(platformBuilder.getenv("CFLAGS", "-O").Contains("Xmx")))
		{
			mxmem = " -J-Xmx512m ";
		}
		string cflags = platformBuilder.getenv("CFLAGS", "-O") + mxmem + platformBuilder.getenv("-classpath", "");
		string fileName = "";
		bool isArgsFile = false;
		// Source lists over 30000 characters are written to a temporary file and passed as a javac
		// @argument file, which keeps the command line short. The file is deleted after the
		// compiler exits.
		if (sources.Length > 30000)
		{
			fileName = Path.GetTempFileName();
			File.WriteAllText(fileName, sources);
			sources = "@" + '"' + fileName + '"';
			isArgsFile = true;
		}
		Process theProcess = exec(javac, cflags + " " + sources, ".");
		theProcess.Start();
		string output_text;
		// When the compiler path contains that executable name, diagnostics are read from standard
		// output; otherwise from standard error, where javac writes them. The stream is read to
		// the end before WaitForExit.
		if (javac.Contains("jvc.exe"))
		{
			output_text = theProcess.StandardOutput.ReadToEnd();
		}
		else
		{
			output_text = theProcess.StandardError.ReadToEnd();
		}
		theProcess.WaitForExit();
		int retVal = theProcess.ExitCode;
		if (isArgsFile)
		{
			File.Delete(fileName);
		}
		if (retVal != 0)
		{
			// When the output mentions the servlet package together with one of the two markers, a
			// one-line classpath message replaces the full compiler output.
			if (output_text.Contains("javax.servlet") && (output_text.Contains("GXWebObjectStub") || output_text.Contains("J0044")))
					Console.WriteLine("ERROR: Servlet API cannot be found in classpath");
			else
				Console.WriteLine(output_text);
		}
		return retVal;
	}

	protected int compileWS(string source)
	{
		string javac = platformBuilder.getenv("JAVAC", "javac");
		string wsgen = javac.Replace("javac", "wsgen");
		// Turns a source path into a class name for wsgen, e.g. "pkg\abc_services.java" becomes
		// "pkg.abc_services". The CLASSPATH environment variable is quoted so paths with spaces
		// survive.
		source = source.Replace(".java", "").Replace("\\", ".");
		Process theProcess = exec(wsgen, "-cp " + '"' + Environment.GetEnvironmentVariable("CLASSPATH") + '"' + " " + source, ".");
		theProcess.Start();
		string output_text = theProcess.StandardOutput.ReadToEnd();
		theProcess.WaitForExit();
		int retVal = theProcess.ExitCode;
		if (retVal != 0)
		{
			Console.WriteLine(output_text);
		}
		return retVal;
	}

	/// <summary>
	/// Returns a configured but unstarted process, so the caller must call Start. UseShellExecute
	/// must be false for the output and error redirection to work.
	/// </summary>
	protected Process exec(string file, string args, string wd)
	{
		Process theProcess = new Process();
		theProcess.StartInfo.FileName = file;
		theProcess.StartInfo.Arguments = args;
		theProcess.StartInfo.WorkingDirectory = wd;
		theProcess.StartInfo.CreateNoWindow = false;
		theProcess.StartInfo.UseShellExecute = false;
		theProcess.StartInfo.RedirectStandardOutput = true;
		theProcess.StartInfo.RedirectStandardError = true;
		return theProcess;
	}

	protected bool copyFiles()
	{
		ArrayList sourcesToCopy = getFilesToCopy();
		for (int i = 0; i < sourcesToCopy.Count; i++)
		{
			string file = ((string[]) sourcesToCopy[i])[0];
			string destPath = ((string[]) sourcesToCopy[i])[1];
			// The destination is destPath concatenated directly with the file's relative path, so
			// destPath must end with a separator. The parent folder is created first so File.Copy
			// has somewhere to write.
			string dir = Directory.GetParent(destPath + file).FullName;
			if (!Directory.Exists(dir))
				Directory.CreateDirectory(dir);
			platformBuilder.monitor.Msg(AssemblyBuilderMonitor.MSG_VERBOSE, "Copying: " + file + " to " + destPath + file, 2, -2);
			// A failed copy is printed and the loop moves on to the next file, overwriting any
			// existing target.
			try
			{
				File.Copy(file, destPath + file, true);
			}
			catch (Exception e)
			{
				Console.WriteLine(e.Message);
			}
		}
		return true;
	}

	public void addFileToCopy(string file, string destPath)
	{
		filesToCopy.Add(new string[] { file, destPath});
	}

	public ArrayList getFilesToCopy()
	{
		return filesToCopy;
	}
}

public class JavaCopyObjectBuildDescription : JavaObjectBuildDescriptionBase
{
	string targetPath;

	public JavaCopyObjectBuildDescription(JavaPlatformBuilder platformBuilder, ObjectReferenceType type, string targetPath)
		: base(platformBuilder, type)
	{
		this.targetPath = targetPath;
	}

	/// <summary>
	/// Sets only the name and flags and parses no state file, so this description has no references
	/// of its own.
	/// </summary>
	public override bool Load(string objName, string path, AssemblyBuilderMonitor monitor, ObjectNamesStore objNames, MainInfoStore mains, BuildType assemblyBuildType, bool isWebGenerator, bool isNetDeveloperMenu)
	{
		name = objName;
		isTarget = false;

		callingStubName = "";
		this.isWebGenerator = isWebGenerator;
		return true;
	}

	protected override string buildTargetName(string name, string targetType)
	{
		return targetPath + name.Trim();
	}

	protected override string buildSourceName(string name)
	{
		return name.Trim();
	}

	/// <summary>
	/// Queues each called source under targetPath, then copies everything queued so far.
	/// </summary>
	public override bool Make(CalledObjectCollection sourcesToInclude)
	{
		foreach(CalledObject c in sourcesToInclude)
		{
			addFileToCopy(c.SourceName,targetPath);			
		}
		return copyFiles();
	}

	public override bool needCurrentObjectReference()
	{
		return true;
	}
}

public class JavaObjectBuildDescription : JavaObjectBuildDescriptionBase
{
	string package;
	string compilePath;
	short modelNo;
	short generatorNo;

	public JavaObjectBuildDescription(JavaPlatformBuilder platformBuilder, ObjectReferenceType type)
		: base(platformBuilder, type)
	{
		package = platformBuilder.package;
		compilePath = platformBuilder.compilePath;
		modelNo = platformBuilder.modelNo;
		generatorNo = platformBuilder.generatorNo;
	}

	public override bool Load(string objName, string path, AssemblyBuilderMonitor monitor, ObjectNamesStore objNames, MainInfoStore mains, BuildType assemblyBuildType, bool isWebGenerator, bool isNetDeveloperMenu)
	{
		name = objName;
		// In a web application, the object's own class is queued for copying to the destination
		// folder after the build.
		if (platformBuilder.isWebApp)
		{
			addPostBuildReference(references, new ObjectReference(package + objName + ".class", platformBuilder.destinationPath, ObjectReferenceType.Copy));
		}
		// The || short-circuits: any non-default reference type returns true without running
		// base.Load.
		return ((type != default(ObjectReferenceType)) || base.Load(objName, path, monitor, objNames, mains, assemblyBuildType, isWebGenerator, isNetDeveloperMenu));
	}

	public override bool Make(CalledObjectCollection sourcesToInclude)
	{
		IEnumerator objs = sourcesToInclude.GetEnumerator();
		// First pass, only for web or distributed builds: it registers post-build copies without
		// compiling anything. A source such as "pkg.abc.java" becomes "pkg\abc.java" and then the
		// copy reference "pkg\abc.class". The package prefix is added only when the path lacks it.
		if (platformBuilder.isWebApp || platformBuilder.distributedExecution)
		{
			while (objs.MoveNext())
			{
				string calledObjectSourceName = ((CalledObject)objs.Current).SourceName;
				if (calledObjectSourceName.EndsWith(".java") && !calledObjectSourceName.EndsWith("developermenu.java"))
				{
					calledObjectSourceName = calledObjectSourceName.Substring(0, calledObjectSourceName.Length - 5).Replace('.', '\\') + ".java";
					if (calledObjectSourceName.Contains(package) || package.Equals(""))
					{
						addPostBuildReference(references, new ObjectReference(calledObjectSourceName.Substring(0, calledObjectSourceName.Length - 5)+".class", platformBuilder.destinationPath, ObjectReferenceType.Copy));						
					}
					else
					{
						addPostBuildReference(references, new ObjectReference(package + calledObjectSourceName.Substring(0, calledObjectSourceName.Length - 5)+".class", platformBuilder.destinationPath, ObjectReferenceType.Copy));
					}
				}
				else
				{
					if (calledObjectSourceName.EndsWith(".class"))
					{
						calledObjectSourceName = calledObjectSourceName.Substring(0, calledObjectSourceName.Length - 6).Replace('.', '\\') + ".class";
						if (calledObjectSourceName.Contains(package) || package.Equals(""))
						{
							addPostBuildReference(references, new ObjectReference(calledObjectSourceName, platformBuilder.destinationPath, ObjectReferenceType.Copy));
						}
						else
						{
							addPostBuildReference(references, new ObjectReference(package + calledObjectSourceName, platformBuilder.destinationPath, ObjectReferenceType.Copy));
						}
					}
					else
					{
						// Sources that are neither .java nor .class are copied as-is to the static
						// folder. Names ending in developermenu.java also reach this branch and
						// are skipped here.
						if (!calledObjectSourceName.EndsWith("developermenu.java"))
							addPostBuildReference(references, new ObjectReference(calledObjectSourceName, platformBuilder.staticPath, ObjectReferenceType.Copy));
					}
				}
			}
		}
		
		bool didItWork = true;
		int compileReturnValue=0;
		string compileError="";
		string sourceFilesToCompile = "";
		int maxBlockSize = Int32.MaxValue;
		// BLOCKSIZE limits how many sources go to one javac run; Int32.Parse throws if it is not a
		// number. With BLOCKSIZE=2 and five stale sources, the blocks hold 2, 2 and 1 files.
		string blockSize = Environment.GetEnvironmentVariable("BLOCKSIZE");
		if (blockSize != null)
			maxBlockSize = Int32.Parse(blockSize);
		int curBlockSize = 0;

		ArrayList blockList;
		ArrayList ws_services;
		ws_services = new ArrayList();
		blockList = new ArrayList();
		// Reset rewinds the enumerator, which the first pass may already have consumed.
		objs.Reset();
		while (objs.MoveNext())
		{

			string calledObjectSourceName = ((CalledObject) objs.Current).SourceName;
			if (calledObjectSourceName.EndsWith(".java") && !calledObjectSourceName.EndsWith("developermenu.java"))
			{
				calledObjectSourceName = calledObjectSourceName.Substring(0,calledObjectSourceName.Length-5).Replace('.','\\') + ".java";
				string calledObjectClassName = calledObjectSourceName.Substring(0,calledObjectSourceName.Length-5) + ".class";
				if (MustCompileSource(calledObjectSourceName, calledObjectClassName))
				{
					// Stale web-service sources are compiled with the rest and also kept for a
					// wsgen run afterwards.
					if (calledObjectSourceName.EndsWith("_services.java"))
					{
						ws_services.Add(calledObjectSourceName);
					}
					sourceFilesToCompile += calledObjectSourceName + " ";
					curBlockSize++;
					if (curBlockSize == maxBlockSize)
					{
						blockList.Add(sourceFilesToCompile);
						curBlockSize = 0;
						sourceFilesToCompile = "";
					}
				}
			}
		}
		if (!sourceFilesToCompile.Equals(""))
		{
			blockList.Add(sourceFilesToCompile);
		}

		// Nothing is stale, so Make reports success without starting javac.
		if (blockList.Count == 0)
		{
			return true;
		}
		
		foreach (string eachBlockSourceFile in blockList)
		{
			// Every block is compiled even after a failure. compileError keeps the exit code of
			// the last failing block.
			compileReturnValue = compile(FullName, eachBlockSourceFile);
			if (compileReturnValue != 0)
			{
				compileError = compileReturnValue.ToString();
				didItWork = false;
			}
			else
			{
				string[] compileFiles = eachBlockSourceFile.Split(' ');
				// The .gxc markers are removed only for sources in blocks that compiled
				// successfully.
				deleteCompileFiles(compilePath, package, generatorNo, modelNo, compileFiles);
			}
		}
		// wsgen runs for every stale services source, even when one of the javac blocks failed.
		foreach (string ws_file in ws_services)
		{
			compileReturnValue = compileWS(ws_file);
			if (compileReturnValue != 0)
			{
				compileError = compileReturnValue.ToString();
				didItWork = false;
			}
		}
		if (didItWork)
		{
			if (platformBuilder.isWebApp)
			{
				// Generated jaxws classes and the queued copies are deployed only for web
				// applications, and only when every compile step succeeded.
				if (Directory.Exists(package + "\\jaxws"))
				{
					platformBuilder.CopyFolder(package + "\\jaxws", platformBuilder.destinationPath + package + "\\jaxws", this, "*.class", platformBuilder.destinationPath);
				}
				copyFiles();
			}
		}
		else
		{
			Console.WriteLine("failed ( " + "error code=" + compileError + ")");
		}
		return didItWork;
	}

	private void deleteCompileFiles(string compilePath, string package, short generatorNo, short modelNo, string[] compileFiles)
	{
		foreach (string compileFile in compileFiles)
		{
			// Splitting on spaces leaves an empty last element from the trailing separator, and
			// that element is skipped here.
			if (compileFile.Length > 0)
			{
				string compileFileToDelete = compileFile;
				if(package.Length > 0)
					compileFileToDelete = compileFile.Replace(package, "");
				// With package "pkg\", generator 15, model 2 and file "pkg\abc.java", the package
				// is removed, ".java" is dropped and backslashes become dots. This deletes
				// compilePath + "compile15_2_abc.gxc".
				File.Delete(compilePath + "compile" + generatorNo.ToString() + "_" + modelNo.ToString() + "_" + compileFileToDelete.Substring(0,compileFileToDelete.Length-5).Replace('\\','.') + ".gxc");
			}
		}
	}

	private bool MustCompileSource(string sourceName, string className)
	{
		// A missing source is reported and treated as up to date, so it is never passed to javac.
		if (!File.Exists(sourceName))
		{
			Console.WriteLine(sourceName + " is unavailable");
			return false;
		}
		if (!File.Exists(className))
		{
			return true;
		}
		// A source listed in CursorClases is stale when it is newer than any of the related class
		// files. The list is read from index 1 because element 0 is not a class name.
		if(platformBuilder.CursorClases.Contains(sourceName))
		{
			for(int i=1; i<((ArrayList)platformBuilder.CursorClases[sourceName]).Count; i++)
			{
				if(File.GetLastWriteTime(sourceName) > File.GetLastWriteTime( ((ArrayList)platformBuilder.CursorClases[sourceName])[i] + ".class"))
				{
					return true;
				}
			}
		}
		// Otherwise the source is stale only when its last write time is later than its own .class
		// file's.
		return (File.GetLastWriteTime(sourceName) > File.GetLastWriteTime(className));
	}
	
	protected override void endStateLoad(string path, string objType, string id, ObjectNamesStore objNames, MainInfoStore mains, string mainType, BuildType assemblyBuildType)
	{

		try
		{
			isTarget = false;
			bool isMain = mains.IsMainObjectByTypeId(objType, id);
			// A main object that is not web or trn and has a main type gets an inner reference to
			// its name with the first character of the last path segment removed. For example,
			// "dir\xabc" becomes "dir\abc" and "xabc" becomes "abc".
			if(isMain && objType != "web" && objType != "trn" && mainType != "")
			{
				string Name;
				if(name.Contains("\\"))
				{
					int lastIndexBackslash = name.LastIndexOf("\\");
					Name = name.Substring(0, lastIndexBackslash +1) + name.Substring(lastIndexBackslash +2);
				}
				else
				{
					Name = name.Substring(1);
				}
				addReference(References, new ObjectReference(Name, ObjectReferenceType.InnerRef));
			}
			if (isMain)
			{
				callingStubName = buildStubName(objType, mainType, name);
			}
			else
			{
				callingStubName = "";
			}
		}
		catch
		{
			// Any failure while resolving main-object data is rethrown as a general exception
			// naming the path, and the original exception is not attached.
			throw new Exception("Failed to load" + path + ".");
		}
	}

	protected override void stateLineLoad(ArrayList pred, string objType, ObjectBuildDescription obd)
	{
		// pred is a parsed state line: element 0 holds the predicate head and later elements hold
		// values or nested lists. Each nested list's element 0 is skipped.
		if ((string)pred[0] == "ij_object_dependency(")
		{
			for (int i = 2; i <=4 ; i++)
			{
				// The lists at indexes 3 and 4 are always read. The list at index 2 is read only
				// for either kind of distributed execution.
				if ((i != 2) || (platformBuilder.distributedExecution || platformBuilder.distributedExecutionWIN))
				{
					ArrayList library = (ArrayList)pred[i];
					for (int j = 1; j < library.Count; j++)
					{
						addReference(references, new ObjectReference((string)library[j], ObjectReferenceType.Leaf));
						if (platformBuilder.isWebApp || platformBuilder.distributedExecution)
						{
							addPostBuildReference(references, new ObjectReference(package + library[j] + ".class", platformBuilder.destinationPath, ObjectReferenceType.Copy));
						}
					}
				}
			}
			// The index-2 list is stored under the object's .java name, or under its _impl.java
			// name when the index-3 list contains the _impl class. MustCompileSource later reads
			// it to judge staleness.
			if (platformBuilder.isWebApp || platformBuilder.distributedExecution)
			{
				for(int i=1; i<((ArrayList)pred[2]).Count; i++)
				{
					addPostBuildReference(references, new ObjectReference(package + (string)((ArrayList)pred[2])[i] + ".class", platformBuilder.destinationPath, ObjectReferenceType.Copy));
				}
				if(((ArrayList)pred[3]).Contains((string)pred[1] + "_impl"))
				{
					platformBuilder.CursorClases[(string)pred[1] + "_impl.java"] = (ArrayList)pred[2];
				}
				else
				{
					platformBuilder.CursorClases[(string)pred[1] + ".java"] = (ArrayList)pred[2];
				}
			}

		}
		// A user-control folder named in the line is copied under the static path with the same
		// relative name.
		if ((string)pred[0] == "ij_usercontrol_directory_i(")
		{
			string UCFolder = (string)pred[1];
			platformBuilder.CopyFolder(UCFolder, platformBuilder.staticPath + "\\" + UCFolder, obd);
		}
		if (platformBuilder.isWebApp)
		{
			if(objType.Equals("trn") || objType.Equals("web"))
			{
				// Web and trn objects other than _bc ones have a .js file beside their class path,
				// and it is queued for copying to the static folder.
				if(!name.EndsWith("_bc"))
					addPostBuildReference(references, new ObjectReference(name.Replace('.','\\') + ".js", platformBuilder.staticPath, ObjectReferenceType.Copy));
			}
		}
	}

	protected override string buildTargetName(string name, string targetType)
	{
		return package + name.Trim() + ".class";
	}

	protected override string buildSourceName(string name)
	{
		return package + name.Trim() + ".java";
	}

	protected override string buildStubName(string objType, string mainType, string name)
	{
		// Only main objects that are not web or trn and whose main type is not HTTP get a stub
		// name: the package, a classLetter prefix and the name without its first character, ending
		// in ".java".
		if (objType != "web" && objType != "trn" && mainType != "HTTP")
		{
			return package + classLetter(objType, true, isWebGenerator) + name.Substring(1) + ".java";
		}
		else
		{
			return "";
		}
	}

	public override bool needCurrentObjectReference()
	{
		return true;
	}
}
}
