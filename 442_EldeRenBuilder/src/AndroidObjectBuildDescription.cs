/*
 * Compiles the Java sources of generated objects with javac and decides which sources are out of
 * date. AndroidPlatformBuilder.GetNewObjectBuildDescription returns an
 * AndroidObjectBuildDescription, whose Load fills the reference list from a state file. Make later
 * receives the called objects, keeps the .java sources whose .class files are missing or older,
 * groups them into blocks and passes each block to compile. compile builds the javac command line
 * from builder variables and runs the process. After a block compiles, the matching .gxc marker
 * files in the compile path are deleted.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Xml.Serialization;

namespace EldeRen.Builder
{
	/// <summary>
	/// Holds the owning builder, which supplies variables and settings, and the reference type, and
	/// runs javac for subclasses.
	/// </summary>
	public abstract class AndroidObjectBuildDescriptionBase : ObjectBuildDescription {
		
		protected AndroidPlatformBuilder platformBuilder;
		protected ObjectReferenceType type;

		public AndroidObjectBuildDescriptionBase(AndroidPlatformBuilder platformBuilder,ObjectReferenceType type) : this(platformBuilder, type, true)
		{			
		}

		public AndroidObjectBuildDescriptionBase(AndroidPlatformBuilder platformBuilder, ObjectReferenceType type, bool isTarget) 
		{			
			this.platformBuilder = platformBuilder;
			this.type = type;
			this.isTarget = false;
		}
		
		public abstract bool Make(CalledObjectCollection sourcesToInclude);

		/// <summary>
		/// Returns javac's exit code; 0 means success, and any other value also prints the captured
		/// error output.
		/// </summary>
		protected int compile(string objName, string sources) 
		{
			string cexe = platformBuilder.getenv("JAVAC", "javac");
			string jvmfb = " ";
			// Adds a 512 MB heap option for the compiler's JVM only when CFLAGS does not already
			// set one through Xmx.
			if (!platformBuilder.getenv("CFLAGS", "-O").Contains("Xmx"))
			{
				jvmfb = " -J-Xmx512m ";
			}
			string compilerOptions = " -source 1.6 -target 1.6 ";
			// The "-classpath" variable is filled by ExecAndroid from a -cp argument as
			// "-classpath <path>", so it expands to nothing when no classpath was given.
			string cfl = platformBuilder.getenv("CFLAGS", "-O") + jvmfb + platformBuilder.getenv("-classpath", "") + compilerOptions;
			string argumentsFile = "";
			bool usesArgumentsFile = false;


			// A long source list goes into a temporary file passed as a javac @argument file,
			// which keeps the command line short; for example a 40000-character list becomes
			// @"C:\Temp\tmpXX.tmp".
			if(sources.Length > 30000) 
			{
				argumentsFile = Path.GetTempFileName();
				File.WriteAllText(argumentsFile, sources);				
				sources = "@" + '"' + argumentsFile + '"';
				usesArgumentsFile = true;
			}

			Process me = exec(cexe, cfl + " " + sources, ".");
			me.Start();
			// Standard error is read to its end before WaitForExit so the child cannot block on a
			// full error pipe.
			string errorOutput = me.StandardError.ReadToEnd();
			me.WaitForExit();
			int err = me.ExitCode;

			if (usesArgumentsFile)
			{
				File.Delete(argumentsFile);
			}
			if (err != 0)
			{
				Console.WriteLine(errorOutput);
			}
			return err;
		}

		/// <summary>
		/// Only configures the process; the caller must call Start and read the redirected streams.
		/// </summary>
		protected Process exec(string file, string args, string wd) 
		{
			Process p = new Process();
			p.StartInfo.FileName = file;
			p.StartInfo.Arguments = args;
			p.StartInfo.WorkingDirectory = wd;
			p.StartInfo.CreateNoWindow=false;
			p.StartInfo.UseShellExecute = false;
			p.StartInfo.RedirectStandardOutput = true;
			p.StartInfo.RedirectStandardError = true;
			return p;
		}
	
	}

	/// <summary>
	/// Android description whose source and target names are the package prefix plus the object
	/// name, with .java and .class.
	/// </summary>
	public class AndroidObjectBuildDescription : AndroidObjectBuildDescriptionBase {
		private string package;
		private string compilePath;
		private short modelNo;
		private short generatorNo;
		public AndroidObjectBuildDescription(AndroidPlatformBuilder platformBuilder, ObjectReferenceType type) : base(platformBuilder, type) 
		{
			package = platformBuilder.package;
			compilePath = platformBuilder.compilePath;
			modelNo = platformBuilder.modelNo;
			generatorNo = platformBuilder.generatorNo;
		}
		public override bool Load(string objName, string path, AssemblyBuilderMonitor monitor, ObjectNamesStore objNames, MainInfoStore mains, BuildType assemblyBuildType, bool isWebGenerator, bool isNetDeveloperMenu) 
		{
			this.name = objName;
			// Objects that are not the main program skip state-file loading and succeed with only
			// their name set.
			return type != ObjectReferenceType.MainProgram || base.Load(objName, path, monitor, objNames, mains, assemblyBuildType, isWebGenerator, isNetDeveloperMenu);
		}
		/// <summary>
		/// Returns true when nothing needs compiling or every block compiled; one failing block
		/// makes the result false, but later blocks are still compiled.
		/// </summary>
		public override bool Make(CalledObjectCollection sourcesToInclude) 
		{			
			IEnumerator i = sourcesToInclude.GetEnumerator();

			bool reorg = true;
			int exitCode = 0;
			string sources = "";

			// BLOCKSIZE limits how many sources go to one javac call. For example, BLOCKSIZE=2
			// with five stale sources gives blocks of 2, 2 and 1. Unset means a single block, and
			// 0 or a negative value never matches the count, which also gives a single block.
			int blockSize = int.MaxValue;
			string blockSizeFromEnv = System.Environment.GetEnvironmentVariable("BLOCKSIZE");
			if(blockSizeFromEnv != null)
				blockSize = int.Parse (blockSizeFromEnv);

			int currCount = 0;
			ArrayList blocks = new ArrayList();
			i.Reset();
			while (i.MoveNext()) 
			{
				string sourceName = ((CalledObject) i.Current).SourceName;
				bool javaFile = sourceName.EndsWith(".java");
				// Only .java sources are compiled, and developermenu.java is always left out.
				if (javaFile && !sourceName.EndsWith("developermenu.java"))
				{
					// Turns dots in the name into backslashes while keeping the extension. For
					// example, com.app.foo.java becomes com\app\foo.java, and its class file is
					// com\app\foo.class.
					sourceName = sourceName.Substring(0, sourceName.Length - 5).Replace('.','\\') + ".java";
					string className = sourceName.Substring(0, sourceName.Length - 5) + ".class";
					if (MustCompileSource(sourceName, className))
					{
						sources += sourceName + " ";
						currCount++;
						if(currCount == blockSize)
						{
							blocks.Add(sources);
							currCount = 0;
							sources = "";
						}
					}
				}
			}
			// The leftover sources that did not fill a whole block form the final block.
			if(!sources.Equals(""))
			{
				blocks.Add(sources);
			}
			if(blocks.Count == 0)
			{
				return true;
			}
			foreach(string src in blocks)
			{
				exitCode = compile(this.FullName, src);
				if(exitCode != 0)
				{
					reorg = false;
				}
				else
				{			
					// Splitting on spaces leaves an empty last entry from the trailing space,
					// which deleteCompileFiles skips.
					string[] compileFiles = src.Split(' ');
					deleteCompileFiles(compilePath, package, generatorNo, modelNo, compileFiles);
				}
			}
			if (!reorg) 
			{
				System.Console.WriteLine("failed ( error code=" + exitCode + ")");
			}
			return reorg;
		}

		/// <summary>
		/// Maps each compiled source back to its marker name. For example, with an empty package,
		/// generatorNo 28 and modelNo 5, com\app\foo.java deletes
		/// &lt;compilePath&gt;compile28_5_com.app.foo.gxc.
		/// </summary>
		void deleteCompileFiles(string compilePath, string package, short generatorNo, short modelNo, string[] compileFiles)
		{
			foreach(string item in compileFiles)
			{
				if(item.Length > 0)
				{
					string name = item;
					if(package.Length > 0)
					{
						name = item.Replace(package, "");
					}
					File.Delete(compilePath+"compile" + generatorNo.ToString()+"_"+modelNo.ToString()+"_" + name.Substring(0, name.Length - 5).Replace('\\', '.') + ".gxc");
				}
			}
		}
		
		/// <summary>
		/// A missing source prints a notice and is never compiled. A missing class always forces
		/// compilation. Otherwise the source is compared with its own class file and with any extra
		/// class files recorded for it.
		/// </summary>
		bool MustCompileSource(string sourceName, string className) 
		{
			if (!File.Exists(sourceName))
			{
				System.Console.WriteLine(sourceName + " is unavailable");
				return false;
			}
			if (!File.Exists(className))
			{
				return true;
			}
			// CursorClases maps a source to a list whose entries from position 1 on are class
			// names. A source newer than any of those .class files is recompiled.
			if (platformBuilder.CursorClases.Contains(sourceName))
			{
				for (int i = 1; i < ((ArrayList) platformBuilder.CursorClases[sourceName]).Count; i++) 
				{
					if (File.GetLastWriteTime(sourceName) > File.GetLastWriteTime(((ArrayList) platformBuilder.CursorClases[sourceName])[i] + ".class"))
						return true;
				}
			}
			return (File.GetLastWriteTime(sourceName) > File.GetLastWriteTime(className));
		}
		
		/// <summary>
		/// Runs after every state predicate is read. Any failure is rethrown as a general error
		/// that names only the path.
		/// </summary>
		protected override void endStateLoad(string path, string objType, string id, ObjectNamesStore objNames, MainInfoStore mains, string mainType, BuildType assemblyBuildType) 
		{
			try 
			{
				isTarget = false;
				bool mainObj = mains.IsMainObjectByTypeId(objType, id);
				// Main objects that are not web or trn and that have a main type also refer to
				// their inner procedure. That name drops the first character of the object name
				// after any folder part, so xfoo gives foo and dir\xfoo gives dir\foo.
				if (mainObj && objType != "web" && (objType != "trn") && (mainType != "")) 
				{
					string mainProcedureName; 
					if(this.name.Contains("\\"))
					{
						int lastIndexOfSlash = this.name.LastIndexOf("\\");
						// Format mainfolder\\objectname ->  mainfolder\\n||t||a||r....ojectname
						mainProcedureName = this.name.Substring(0, lastIndexOfSlash+1) + this.name.Substring(lastIndexOfSlash+2);									
					}
					else
					{
						mainProcedureName = this.name.Substring(1);
					}

					addReference(this.References, new ObjectReference(mainProcedureName, ObjectReferenceType.InnerRef));
				}
				// Non-main objects get an empty stub name.
				if (mainObj)
					this.callingStubName = buildStubName(objType, mainType, name);	
				else
					this.callingStubName = "";
			} 
			catch 
			{
				throw new Exception("Failed to load" + path + ".");
			}
		}

		/// <summary>
		/// For each ij_object_dependency predicate, adds the names in lists 3 and 4 as Leaf
		/// references. List 2 is added only when distributed execution is on for either flag.
		/// </summary>
		protected override void stateLineLoad(ArrayList pred, string objType, ObjectBuildDescription obd) 
		{
			if ((string) pred[0] == "ij_object_dependency(") 
			{
				for (int i = 2; i <= 4; i++) 
				{
					if (i == 2 && !platformBuilder.distributedExecution && !platformBuilder.distributedExecutionWIN)
					{
						continue;
					}
					ArrayList left = (ArrayList) pred[i];
					// Position 0 of each list is skipped, as the base loader also does.
					for (int j = 1; j < left.Count; j++) 
					{
						addReference(references, new ObjectReference((string) left[j], ObjectReferenceType.Leaf));
					}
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

		/// <summary>
		/// Non-HTTP main objects other than web or trn get a stub named with the main class letter
		/// in place of the name's first character. For example, objType proc and name pfoo give
		/// &lt;package&gt;afoo.java.
		/// </summary>
		protected override string buildStubName(string objType, string mainType, string name) 
		{
			if (objType != "web" && objType != "trn" && (mainType != "HTTP")) 
			{
				return package + classLetter(objType, true, isWebGenerator) + name.Substring(1) + ".java";
			}
			return "";
		}

		/// <summary>
		/// Makes the base loader add the object itself as an InnerRef reference.
		/// </summary>
		public override bool needCurrentObjectReference() 
		{
			return true;
		}
	}
}
