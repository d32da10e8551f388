/*
 * Drives a full build. CompileAll calls the BeforeCompile hook, compiles the resource list and
 * then two assembly lists, hands runtime targets to an AssemblyBuilder, and calls AfterCompile
 * only if all of that succeeded. Subclasses supply the lists and the rebuild decision by
 * overriding the virtual methods, whose defaults are empty or false. Shared state is args, the
 * compiler options that SetArgs and SetStdLibsCompactFramework fill and compileRsp passes to csc,
 * and vars, which LoadVariables fills and getenv reads before the process environment. Whether an
 * item compiled is judged from the target file's existence or write time, not from csc's exit
 * code.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Specialized;
using Microsoft.Win32;

namespace EldeRen.Builder
{
	/// <summary>
	/// Summary description for GxBaseBuilder.
	/// </summary>
	public abstract class GxBaseBuilder
	{
		/// <summary>
		/// Name/value overrides from LoadVariables; getenv checks these before the environment.
		/// </summary>
		ListDictionary vars;	// variables del ambiente 
		/// <summary>
		/// Extra options inserted into every compileRsp command line.
		/// </summary>
		string args;			//args to compiler
		string compilerpath;
		string mainsourcefile;
		/// <summary>
		/// Any value above 0 makes CompileAll time the compile phases and print the elapsed time.
		/// </summary>
		short trace = 0;		// Build trace level 0-> none, 1->Elapsed time,...
		/// <summary>
		/// Set only once SetStdLibsCompactFramework has appended all its references, so later calls
		/// add nothing.
		/// </summary>
		bool standarLibsAdded = false ;		

		public GxBaseBuilder()
		{
			args = "";
			vars = new ListDictionary();
			mainsourcefile = "";
		}

		public void SetArgs(string value)
		{
			args = value;
		}

		/// <summary>
		/// Prefixed to every csc command line here and in CSharpPlatformBuilder.
		/// </summary>
		public static string NOLOGO = "/nologo";

		public void SetStdLibsCompactFramework()
		{
			// Adds /r: references for three groups of device assemblies: core libraries, SqlClient
			// and SqlServerCe. Each group tries its HKLM registry keys in order, falls back to a
			// Program Files folder, then appends /r:"<dir>\<dll>" to args. An exception prints its
			// message and leaves args with whatever was already appended.
			try
			{
                if (!standarLibsAdded)
                {
                    string[] stdLibs = { "mscorlib.dll", "System.dll", "System.Drawing.dll", "System.Data.dll", "System.Windows.Forms.dll", 
                        "System.Xml.dll", "Microsoft.WindowsCE.Forms.dll" };
                    string path = string.Empty;
                    string toolDeviceLocation = string.Empty;
                    string[] regKeys = { @"SOFTWARE\Microsoft\.NETCompactFramework\v3.5.0.0\WindowsCE\AssemblyFoldersEx", 
                        @"SOFTWARE\Microsoft\.NETCompactFramework\v2.0.0.0\WindowsCE\AssemblyFoldersEx", 
                        @"SOFTWARE\Wow6432Node\Microsoft\.NETCompactFramework\v3.5.0.0\WindowsCE\AssemblyFoldersEx", 
                        @"SOFTWARE\Wow6432Node\Microsoft\.NETCompactFramework\v2.0.0.0\WindowsCE\AssemblyFoldersEx" };
                    Microsoft.Win32.RegistryKey toolDeviceKey = null;
                    // The loop stops at the first key that opens, even one with no default value;
                    // path then stays empty for this group.
                    for (int i = 0; toolDeviceKey == null && i < regKeys.Length; i++)
                    {
                        toolDeviceKey = Registry.LocalMachine.OpenSubKey(regKeys[i]);
                        if (toolDeviceKey != null && toolDeviceKey.GetValue("") != null)
                        {
                            path = toolDeviceKey.GetValue("").ToString();
                        }
                    }

                    // Falls back when no key opened or its folder lacks the marker dll; if the
                    // fallback folder is also missing, path keeps the registry value, possibly
                    // empty.
                    if (toolDeviceKey == null || !System.IO.File.Exists(System.IO.Path.Combine(path, "Microsoft.WindowsCE.Forms.dll")))
                    {
                        toolDeviceLocation = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), @"Microsoft.NET\SDK\CompactFramework\v2.0\WindowsCE");
                        if (System.IO.Directory.Exists(toolDeviceLocation))
                            path = toolDeviceLocation;
                    }
                    for (int i = 0; i < stdLibs.Length; i++)
                    {
                        // Example: a path of "<dir>" adds ` /r:"<dir>\System.dll"`, and an empty
                        // path adds ` /r:"System.dll"`.
                        args += " /r:\"" + System.IO.Path.Combine(path, stdLibs[i]) + "\"";
                    }

                    // Reset so the SqlClient group doesn't inherit the core folder.
                    path = string.Empty;
                    string[] sqlclnregKeys = {
                                                 @"SOFTWARE\Microsoft\.NETCompactFramework\v3.5.0.0\WindowsCE\AssemblyFoldersEx\SqlClient", 
                                                 @"SOFTWARE\Microsoft\.NETCompactFramework\v2.0.0.0\WindowsCE\AssemblyFoldersEx\SqlClientv35", 
                                                 @"SOFTWARE\Microsoft\.NETCompactFramework\v2.0.0.0\WindowsCE\AssemblyFoldersEx\SqlClient",
                                                 @"SOFTWARE\Wow6432Node\Microsoft\.NETCompactFramework\v3.5.0.0\WindowsCE\AssemblyFoldersEx\SqlClient", 
                                                 @"SOFTWARE\Wow6432Node\Microsoft\.NETCompactFramework\v2.0.0.0\WindowsCE\AssemblyFoldersEx\SqlClientv35", 
                                                 @"SOFTWARE\Wow6432Node\Microsoft\.NETCompactFramework\v2.0.0.0\WindowsCE\AssemblyFoldersEx\SqlClient"
                                             };


                    toolDeviceKey = null;
                    for (int i = 0; toolDeviceKey == null && i < sqlclnregKeys.Length; i++)
                    {
                        toolDeviceKey = Registry.LocalMachine.OpenSubKey(sqlclnregKeys[i]);
                        if (toolDeviceKey != null && toolDeviceKey.GetValue("") != null)
                        {
                            path = toolDeviceKey.GetValue("").ToString();
                        }
                    }

                    if (toolDeviceKey == null || !System.IO.File.Exists(System.IO.Path.Combine(path, "System.Data.SqlClient.dll")))
                    {
                        toolDeviceLocation = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), @"Microsoft SQL Server 2005 Mobile Edition\Device\Client\v2.0");
                        if (System.IO.Directory.Exists(toolDeviceLocation))
                            path = toolDeviceLocation;
                    }
                    // Exactly one SqlClient reference is added, whatever the lookup found.
                    args += " /r:\"" + System.IO.Path.Combine(path, @"System.Data.SqlClient.dll") + "\"";

                    path = string.Empty;
                    string[] sqlcoreregKeys = {
                                                 @"SOFTWARE\Microsoft\.NETCompactFramework\v3.5.0.0\WindowsCE\AssemblyFoldersEx\Microsoft SQL Server Compact Edition", 
                                                 @"SOFTWARE\Microsoft\.NETCompactFramework\v2.0.0.0\WindowsCE\AssemblyFoldersEx\SQLServerCompactEdition", 
                                                 @"SOFTWARE\Microsoft\.NETCompactFramework\v2.0.0.0\WindowsCE\AssemblyFoldersEx\SqlMobile",
                                                 @"SOFTWARE\Wow6432Node\Microsoft\.NETCompactFramework\v3.5.0.0\WindowsCE\AssemblyFoldersEx\Microsoft SQL Server Compact Edition", 
                                                 @"SOFTWARE\Wow6432Node\Microsoft\.NETCompactFramework\v2.0.0.0\WindowsCE\AssemblyFoldersEx\SQLServerCompactEdition", 
                                                 @"SOFTWARE\Wow6432Node\Microsoft\.NETCompactFramework\v2.0.0.0\WindowsCE\AssemblyFoldersEx\SqlMobile"
                                             };

                    toolDeviceKey = null;
                    for (int i = 0; toolDeviceKey == null && i < sqlcoreregKeys.Length; i++)
                    {
                        toolDeviceKey = Registry.LocalMachine.OpenSubKey(sqlcoreregKeys[i]);
                        if (toolDeviceKey != null && toolDeviceKey.GetValue("") != null)
                        {
                            path = toolDeviceKey.GetValue("").ToString();
                        }
                    }

                    if (toolDeviceKey == null || !System.IO.File.Exists(System.IO.Path.Combine(path, "System.Data.SqlServerCe.dll")))
                    {
                        toolDeviceLocation = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), @"Microsoft SQL Server 2005 Mobile Edition\Device\Mobile\v3.0");
                        if (System.IO.Directory.Exists(toolDeviceLocation))
                            path = toolDeviceLocation;
                    }
                    args += " /r:\"" + System.IO.Path.Combine(path, @"System.Data.SqlServerCe.dll") + "\"";
                    // Set only after all three groups are in args.
                    standarLibsAdded = true;
                }
			}
			catch (Exception e)
			{
				Console.WriteLine(e.Message);
			}
		}

        /// <summary>
        /// Writes an application config naming the compiler's framework folder as the supported
        /// runtime. The folder is the directory that holds csc, so
        /// "&lt;root&gt;\v4&lt;rest&gt;\csc.exe" gives "v4&lt;rest&gt;". The file is written only
        /// when that name starts with "v4", in any case. An unset csc, or one with no separator,
        /// raises an exception that the empty catch absorbs, and nothing is written.
        /// </summary>
        public void CreateExeConfig(string fileName)
        {
            try
            {
                string csc = getenv("csc");
                int index = csc.LastIndexOf(System.IO.Path.DirectorySeparatorChar);
                string path = csc.Substring(0, index);
                path = path.Substring(path.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1);
                if (path.StartsWith("v4", StringComparison.OrdinalIgnoreCase))
                {
                    System.IO.File.WriteAllLines(fileName, new string[] { @"<?xml version=""1.0"" encoding=""utf-8"" ?>", @"<configuration>", @"<startup>", @"<supportedRuntime version=""" + path + @""" />", @"</startup>", @"</configuration>" }, System.Text.Encoding.UTF8);
                }
            }
            catch (Exception)
            {                
            }
        }

		public void SetCompilerPath(string compiler)
		{
			// Keeps only the directory part of the compiler path.
			compilerpath = System.IO.Path.GetDirectoryName(compiler);
		}

		public void SetMainSourceFile(string value)
		{
			mainsourcefile = value;
		}
		public void SetTrace(short value)
		{
			trace = value;
		}

		/// <summary>
		/// RESOURCE items go through compileResource and ASSEMBLY items through compileRsp.
		/// </summary>
		public enum BUILD_TYPE {RESOURCE = 0, ASSEMBLY = 1}
		
		/// <summary>
		/// Called after compiling
		/// </summary>
		/// <returns>if not 0 then abort build</returns>
		public virtual int AfterCompile()
		{
			// The default does nothing; a subclass that returns non-zero makes CompileAll return
			// -1.
			return 0;
		}

		/// <summary>
		/// called before all
		/// </summary>
		/// <returns></returns>
		public virtual int BeforeCompile()
		{
			// A non-zero result marks the build failed, but compiling still runs; an exception
			// makes CompileAll return -1 before anything compiles.
			return 0;
		}

		public virtual ItemCollection GetBuildList()
		{
			// The default lists are empty, so a subclass that overrides none of them compiles
			// nothing.
			return new ItemCollection();
		}
		public virtual ItemCollection GetSortedBuildList()
		{
			return new ItemCollection();
		}
		public virtual ItemCollection GetResBuildList()
		{
			return new ItemCollection();
		}
		public virtual TargetCollection GetRuntimeBuildList()
		{
			return new TargetCollection();
		}

		public virtual bool ToBuild(string st)
		{
			// The default false means an existing target is never rebuilt unless a subclass
			// overrides this.
			return false;
		}

		public int CompileAll()
		{
			// Returns 0 on success and -1 on failure.
			DateTime dtBefore = DateTime.MinValue;
			DateTime dtAfter = DateTime.MinValue;
			bool success = true;
			// COMPILING TASK
			try
			{
				success &=(this.BeforeCompile() == 0);
			}
			catch (Exception ex)
			{
				Console.WriteLine("Before compile error: " + ex.Message);
				return -1;
			}

			if (trace > 0)
			{
				dtBefore = DateTime.Now;
			}

            // Resources come first with catchError false, so an exception there leaves CompileAll
            // instead of being counted. The assembly lists catch errors and mark failure, so later
            // items still build. The casts hold because ItemCollection derives from ArrayList.
            success &= this.CompileCollection((ArrayList)this.GetResBuildList(), GxBaseBuilder.BUILD_TYPE.RESOURCE, false);
            success &= this.CompileCollection((ArrayList)this.GetBuildList(), GxBaseBuilder.BUILD_TYPE.ASSEMBLY, true);
            success &= this.CompileCollection((ArrayList)this.GetSortedBuildList(), GxBaseBuilder.BUILD_TYPE.ASSEMBLY, true);
            // Runtime targets build last, after every resource and assembly item.
            success &= this.BuildRspsAndCompileCollection(this.GetRuntimeBuildList());

			if (trace > 0)
			{
				dtAfter = DateTime.Now;
			}

			if (success)
			{
				// Runs only if every earlier step succeeded, and it falls outside the timed span.
				success &=(this.AfterCompile() == 0);
			}
			if (trace > 0)
			{
				TimeSpan ts = dtAfter - dtBefore;
				Console.WriteLine("End building " + mainsourcefile + ". Elapsed time: " +  ts.ToString());
			}

			if (success) 
			{
				return 0;
			}
			return -1;
		}

        private bool CompileCollection(NameValueCollection coll, GxBaseBuilder.BUILD_TYPE type, bool catchError)
        {
            bool success = true;
            foreach (string sourceItem in coll.Keys)
            {
                // The key is passed as CompileItem's target and the value as its source.
                string targetItem = coll.Get(sourceItem);
                try
                {
                    success &= CompileItem(sourceItem, targetItem, type);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Error:" + ex.Message);
                    // With catchError false the exception is rethrown and the loop ends; with true
                    // the failure is recorded and the next item is tried.
                    if (catchError)
                    {
                        success = false;
                    }
                    else
                    {
                        throw ex;
                    }
                }
            }
            return success;
        }

        private bool CompileCollection(ArrayList coll, GxBaseBuilder.BUILD_TYPE type, bool catchError)
        {
            bool success = true;
            foreach (ItemToBuild item in coll)
            {
                string targetItem = item.target;
                string sourceItem = item.source;
                try
                {
                    // An ItemToBuild's target and source map directly onto CompileItem's
                    // parameters.
                    success &= CompileItem(targetItem, sourceItem, type);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Error:" + ex.Message);
                    if (catchError)
                    {
                        success = false;
                    }
                    else
                    {
                        throw ex;
                    }
                }
            }
            return success;
        }
		
		private bool BuildRspsAndCompileCollection(System.Collections.ArrayList coll)
		{
			bool success = true;
			// An empty list succeeds without creating an AssemblyBuilder.
			if (coll.Count == 0)
				return true;
			
			// One builder serves all targets, created with this instance's vars, its trace level
			// and the info file "bld15.info".
			AssemblyBuilder bld = new AssemblyBuilder( vars, "bld15.info", trace, false );

			// Exact, case-sensitive match on the main source file name.
			if (mainsourcefile == "bldDevelopermenu.cs")
				bld.isNetDeveloperMenu = true;

			foreach( TargetToBuild target in coll )
			{
				try
				{
					success &= bld.Build(target.name, target.type);
				}
				catch (Exception e)
				{
					Console.WriteLine("Error:" + e.Message + Environment.NewLine + e.StackTrace);
					// An exception fails the build, but the remaining targets are still attempted.
					success = false;
				}
			}
			// Called once after every target, so the builder's end-of-build result is included.
			success &= bld.EndBuildService();
			return success;
		}

		private string extracObjName(string name)
		{
			string objName;
 
            // Strips everything up to the last backslash and from the last dot: "a\b\obj.cs" gives
            // "obj", and "x.y.z" gives "x.y".
            int index = name.LastIndexOf(@"\");
            if (index >= 0)
            {
                objName = name.Substring(index + 1);
            }
            else
            {
                objName = name;
            }
            int index1 = objName.LastIndexOf('.');
            if (index1 >= 0)
            {
                objName = objName.Substring(0, index1);
            }
            return objName;
        }

        /// <summary>
        /// Compiles a source file targeting a resource or a dll file.
        /// </summary>
        /// <param name="targetItem">The target (res or dll file)</param>
        /// <param name="sourceItem">The source CSC file</param>
        /// <param name="type">Indicates the compilation is for a resource or a file</param>
        /// <returns></returns>
        private bool CompileItem(string targetItem, string sourceItem, GxBaseBuilder.BUILD_TYPE type)
        {
            // The outcome is read from the target file, not from the compiler's exit code.
            bool compiled = true;
            if (System.IO.File.Exists(targetItem))
            {
                DateTime dirTime = System.IO.File.GetLastWriteTime(targetItem);
                // An existing target is rebuilt only when ToBuild says so; otherwise it is
                // reported as compiled.
                if (ToBuild(targetItem))
                {
                    if (type == GxBaseBuilder.BUILD_TYPE.ASSEMBLY)
                    {
                        this.compileRsp(sourceItem, targetItem);
                    }
                    else
                    {
                        this.compileResource(sourceItem, targetItem);
                    }
                    DateTime dirTime2 = System.IO.File.GetLastWriteTime(targetItem);
                    // Success needs a newer write time after compiling, so a run that leaves the
                    // file untouched counts as a failure.
                    compiled &= dirTime2 > dirTime;
                }
            }
            else
            {
                // For a missing target the folder is created first, and success means only that
                // the file now exists.
                if (!System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(targetItem)))
                {
                    System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(targetItem));
                }
                if (type == GxBaseBuilder.BUILD_TYPE.ASSEMBLY)
                {
                    this.compileRsp(sourceItem, targetItem);
                }
                else
                {
                    this.compileResource(sourceItem, targetItem);
                }
                compiled &= System.IO.File.Exists(targetItem);
            }
            return compiled;
        }

		//Compila un csc en un dll
		private int compileRsp(string rsp, string target)
		{
			Console.WriteLine("Building " + target);
			// Example: args ` /r:"<dir>\System.dll"` with rsp "a.rsp" runs `/nologo
			// /r:"<dir>\System.dll" "@a.rsp"` in the current directory; the exit code is returned,
			// but CompileItem ignores it.
			return Utils.ExecuteAndWait(this.getenv("csc"), string.Format("{0} {1} \"@{2}\"", GxBaseBuilder.NOLOGO, args, rsp), ".");
		}

		/// <summary>
		/// Compiles a native resource.
		/// </summary>
		/// <param name="fileName">The CSC file to compile</param>
		/// <param name="target">Target dll file</param>
		private void compileResource(string fileName, string target)
		{
			Console.WriteLine("Building " + target);
			// Only the file name is passed on, so the resource source is read from the current
			// directory, with "<name>.resources" as the output name.
			string file = Path.GetFileName(fileName);
			string compiledFileName = ResourceBuilder.Build(file, Path.GetFileNameWithoutExtension(file) + ".resources");			
			// args is not used here; the library holds just the compiled resource, with warnings
			// turned off.
			Utils.ExecuteAndWait(this.getenv("csc"), NOLOGO + " /w:0 /res:\"" + compiledFileName + "\" /t:library /out:\"" + target + "\"", ".");
            try
            {
                // The intermediate resource file is removed after linking; a failed delete is
                // ignored.
                System.IO.File.Delete(compiledFileName);
            }
            catch
            {
            }
		}

		public bool checkTime(string target, string dep)
		{
			// A missing dependency throws. The method returns true when the target is older than
			// dep; a missing target gets GetLastWriteTime's fixed early default, so it always
			// counts as older.
			if (!System.IO.File.Exists(dep)) throw new Exception("Build error for target " + target + ": " + dep + " does not exist.");
			if (System.IO.File.GetLastWriteTime(target) < System.IO.File.GetLastWriteTime(dep)) return true;
			return false;
		}

		public int exec(string file, string args, string wd)
		{
			return Utils.ExecuteAndWait(file, args, wd);
		}

		public string getenv(string name)
		{
			// vars take priority over the process environment; the result is null when neither has
			// the name.
			if (vars.Contains(name))
				return (string) vars[name];
			return System.Environment.GetEnvironmentVariable(name);
		}
		public void LoadVariables(string[] args)
		{
			int pos;
			foreach(string arg in args)
			{
				// Splits at the first '=': "a=b=c" stores key "a" with value "b=c". Arguments
				// without '=' are skipped, and a repeated key makes ListDictionary.Add throw.
				pos = arg.IndexOf("=");
				if (pos != -1)
				{
					vars.Add(arg.Substring(0,pos), arg.Substring(pos+1, arg.Length-pos-1));
				}
			}
		}
	}

	public class ItemCollection : ArrayList
	{
		public void Add(string target, string source)
		{
			// The order is target then source, matching ItemToBuild's constructor.
			base.Add(new ItemToBuild(target, source));
		}
	}
	public class ItemToBuild
	{
		public string source;
		public string target;

		public ItemToBuild(string target, string source)
		{
			this.source = source;
			this.target = target;
		}
	}
	public class TargetCollection : ArrayList
	{
		public void Add(string name, string type)
		{
			base.Add(new TargetToBuild(name, type));
		}
	}
	public class TargetToBuild
	{
		public string name;
		public string type;

		public TargetToBuild(string n, string t)
		{
			name = n;
			type = t;
		}
	}

	public class Utils
	{
		
		public static int ExecuteAndWait(string file, string args, string wd)
		{
			System.Diagnostics.Process p = new System.Diagnostics.Process();
			p.StartInfo.FileName = file;
			p.StartInfo.Arguments = args;
			p.StartInfo.WorkingDirectory = wd;
			p.StartInfo.CreateNoWindow = true;
			p.StartInfo.UseShellExecute = false;
			p.StartInfo.RedirectStandardOutput = true;
			p.Start();
			// Stdout is read to the end before WaitForExit, which avoids a hang when the child
			// fills the pipe. It is echoed only after the process exits, and stderr is not
			// redirected.
			string output = p.StandardOutput.ReadToEnd();
			p.WaitForExit();
			Console.Write(output);			
			return p.ExitCode;
		}

		public static void ShellExecuteUnique(string file, string args, string wd)
		{
			System.Diagnostics.Process[] p;
			p = System.Diagnostics.Process.GetProcessesByName(file);
			// Returns without starting anything if a process with that name is already running; it
			// neither waits nor returns an exit code.
			if (p.Length > 0) return;

			System.Diagnostics.Process proc = new System.Diagnostics.Process();
			proc.StartInfo.FileName = file;
			proc.StartInfo.Arguments = args;
			proc.StartInfo.WorkingDirectory = wd;
			proc.StartInfo.CreateNoWindow = true;
			proc.StartInfo.UseShellExecute = true;
			proc.Start();
		}
		public static void ParseName(string fullName, out string objModule, out string objName)
		{
			// Splits at the last backslash and keeps it on the module: "mod\obj" gives "mod\" and
			// "obj"; with no backslash the module is empty.
			int pos = fullName.LastIndexOf( '\\' );
			if ( pos != -1 )
			{
				objModule = fullName.Substring( 0 , pos) + "\\";
				objName = fullName.Substring( pos + 1);
			}
			else
			{
				objModule = "";
				objName = fullName;
			}
		}
	}
}
