/*
 * Turns C# build descriptions into compiler runs and, for web apps, into copies of static files.
 * The constructor fixes the build settings and caps the thread pool. GetNewObjectBuildDescription
 * hands out descriptions that share objCalledInfo and call back into this builder, and StartBuild
 * queues copy references for web output. Compile queues one csc run per object on the thread pool
 * and records a wait handle in events. EndBuildService must be called afterwards: it blocks until
 * every queued run has finished and reports whether any of them failed.
 */
using System;
using System.Threading;
using System.Collections;
using System.Collections.Specialized;
using System.Security.Permissions;
using System.IO;
using Microsoft.Win32;
using EldeRen.Builder;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace EldeRen.Builder
{
	/// <summary>
	/// Summary description for CSharpPlatformBuilder.
	/// </summary>
	public class CSharpPlatformBuilder : PlatformBuilder
	{
        /// <summary>
        /// Passed as both the worker and completion-port limits to ThreadPool.SetMaxThreads, so it
        /// caps how many pool threads can run CompileService at once.
        /// </summary>
        internal const int MAX_COMPILER_THREADS = 10;
        /// <summary>
        /// Static, so every instance in the process shares it; the shown code only sets it to
        /// false, from PrintOutput, and EndBuildService returns it.
        /// </summary>
        private static bool succedded = true;
		public bool isWebApp;
		Hashtable		objCalledInfo;
		BuildType assemblyBuildType;
		string infoFileName;
		public string staticPath;
		public string helpPath;
		public string webStaticFiles;
        public string webStaticDirectories;
        public Dictionary<string, string> bldConfigOptions;
        public AssemblyBuilderMonitor monitor;
        /// <summary>
        /// Holds one handle per Compile call, in call order; EndBuildService waits on all of them.
        /// </summary>
        private List<ManualResetEvent> events = new List<ManualResetEvent>();

        /// <summary>
        /// Work item for CompileService: the object to compile and the event it sets when done.
        /// </summary>
        private class ThreadPoolObj
        {
            public string ObjectID;
            public ManualResetEvent Signal;
        }
        public CSharpPlatformBuilder(short generatorNo, ListDictionary vars, BuildType assemblyBuildType, string infoFileName, string staticPath,
                                     string helpPath, string webStaticFiles, string webStaticDirectories, bool isReorg, Dictionary<string,string> otherConfigOptions, AssemblyBuilderMonitor monitor)
			: base(vars)
		{     
            // Web-app mode, which drives StartBuild's static copying, is on only when generatorNo
            // is 15 and this is not a reorg build.
            isWebApp = (generatorNo == 15) && !isReorg;

			objCalledInfo = new Hashtable();			
			this.assemblyBuildType = assemblyBuildType;
			this.infoFileName = infoFileName;
            if (NormalizePath(staticPath).ToLower().StartsWith("http://") || NormalizePath(staticPath).ToLower().StartsWith("https://"))
            {
                this.staticPath = string.Empty;
            }
            else
            {
                this.staticPath = NormalizePath(staticPath);
            }
			this.helpPath = helpPath;
            this.webStaticFiles = webStaticFiles;
            this.webStaticDirectories = webStaticDirectories;
            this.bldConfigOptions = otherConfigOptions;
            this.monitor = monitor;
            // The limit applies to the whole process's pool; a SecurityException is ignored, which
            // leaves the default limits in place.
            try
            {
                ThreadPool.SetMaxThreads(MAX_COMPILER_THREADS, MAX_COMPILER_THREADS);
            }			
            catch(System.Security.SecurityException)		   
            {}
		}


		public override bool Make(ObjectBuildDescription target, CalledObjectCollection sourcesToInclude, string appNameSpace)
		{		   
			// The target must be a CSharpObjectBuildDescriptionBase or the cast throws; the build
			// type and info file come from the constructor.
			return ((CSharpObjectBuildDescriptionBase) target).Make(sourcesToInclude, appNameSpace, this.assemblyBuildType, infoFileName);
		}

		/// <summary>
		/// Returns its argument unchanged, so the constructor's URL test and the stored value both
		/// see the raw staticPath.
		/// </summary>
		private string NormalizePath(string path)
		{			
            return path;

		}
	
			
		public override ObjectBuildDescription GetNewObjectBuildDescription(ObjectReferenceType type, object arguments)
		{
            // InnerRef and Leaf get full descriptions sharing this builder's objCalledInfo table;
            // every other type becomes a copy description, so arguments must then be a string or
            // null.
            switch ( type )
            {
                    case ObjectReferenceType.InnerRef:
                    case ObjectReferenceType.Leaf:
					return new CSharpObjectBuildDescription(objCalledInfo, this, type);
                    default:
					return new CSharpCopyObjectBuildDescription(this, type, (string) arguments);
            }
		}

		public override void StartBuild(ObjectBuildDescription obd, MainInfoStore mainInfo, bool isReorg)
		{
			base.StartBuild(obd, mainInfo, isReorg);
			if (isWebApp)
			{
                try
                {                   
                    // An empty staticPath, including one cleared as a URL, skips all copying.
                    if (staticPath != string.Empty)
                    {
                        // Each ';'-separated name becomes a post-build Copy reference into
                        // staticPath rather than being copied now.
                        string[] webStaticFilesCollection = webStaticFiles.Split(';');
                        foreach(string webStaticFile in webStaticFilesCollection)
                        {                            
                            obd.addPostBuildReference(new ObjectReference(webStaticFile, staticPath, ObjectReferenceType.Copy));
                        }
                        string[] webStaticDirectoriesCollection = webStaticDirectories.Split(';');
                        foreach (string webStaticDirectory in webStaticDirectoriesCollection)
                        {
                            CopyFolder(webStaticDirectory, staticPath + @"\" + webStaticDirectory, obd);
                        }                        
                        // Returned paths keep the ".\" prefix: ".\MyImages.txt" lowercases to
                        // ".\myimages.txt", gives the prefix ".\my", and copies ".\myResources" to
                        // staticPath + "\.\myResources".
                        string[] folder = Directory.GetFiles(".", @"*Images.txt");
                        foreach (string name in folder)
                        {
                            string prefix = name.ToLower().Replace("images.txt", "");
                            CopyFolder(prefix + @"Resources", staticPath + @"\" + prefix + @"Resources", obd);
                        }

                        // Copy help folder, if exists
                        try
                        {
                            if (Directory.Exists("Help"))
                            {
                                CopyFolder("Help", staticPath + @"\" + helpPath, obd);
                            }
                        }
                        catch
                        {
                        }
                    }
               }
                catch (Exception e)
                {
                    System.Console.WriteLine("Error building " + e.Message + e.StackTrace);
                }
			}			
		}

		public void CopyFolder(string Src, string Dst, ObjectBuildDescription obd)
		{
			// Copies every file ("*.*") through the five-argument overload, with staticPath as its
			// last argument.
			CopyFolder(Src, Dst, obd, @"*.*", this.staticPath);
		}

		public override void EndBuild(ObjectBuildDescription obd)
		{
			base.EndBuild(obd);
		}

        /// <summary>
        /// WaitHandle.WaitAll accepts at most 64 handles, so at 64 or more the events are waited on
        /// one at a time; with none queued the method returns at once.
        /// </summary>
        public override bool EndBuildService()
        {
            if (events.Count >=  64)
            {                            
                foreach(ManualResetEvent ev in events) 
                {    
                    ev.WaitOne();
                }
            }
            else if (events.Count > 0)
            {                
                WaitHandle.WaitAll(events.ToArray());
            }
            return succedded;
        }
        /// <summary>
        /// Synchronized locks on the instance, so reports from concurrent CompileService threads
        /// don't interleave and writes to the flag are serialized.
        /// </summary>
        [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        private void PrintOutput(string objName, int exitCode, string output)
        {


            if (exitCode == 0)
            {
                Console.WriteLine("Compiling {0}...success", objName);
           }
            else
            {
                Console.WriteLine("Compiling {0}...failed ( error code={1})\n{2}", objName, exitCode, output);
                succedded = false;
                
            }
        }


        private void CompileService(object stateInfo)
        {
            ThreadPoolObj t = stateInfo as ThreadPoolObj;
            if (t != null)
            {
                string output;
                // Runs csc from the current directory with /nologo and the object's response file
                // "@<name>.rsp"; GxBaseBuilder's args are not added.
                int exitCode = exec(getenv("csc"), GxBaseBuilder.NOLOGO + " \"@" + CSharpBuilderHelper.FullnameToFilename(t.ObjectID) + ".rsp\"", ".", out output);
                PrintOutput(t.ObjectID, exitCode, output);
                // Set only after PrintOutput, so EndBuildService cannot return before this
                // object's result is recorded.
                t.Signal.Set();
            }
        }

        /// <summary>
        /// The event joins events before the work is queued, so EndBuildService always sees it;
        /// true means only that the run was queued, and its outcome comes through EndBuildService.
        /// </summary>
        internal bool Compile(string objName)
        {
            ThreadPoolObj obj = new ThreadPoolObj();
            obj.ObjectID = objName;
            obj.Signal = new ManualResetEvent(false);
            events.Add(obj.Signal);
            ThreadPool.QueueUserWorkItem(new WaitCallback(CompileService), obj);
            return true;
       }


    } 
}
