/*
 * Android platform builder that turns builder variables and settings into the state read by
 * AndroidObjectBuildDescription, and prepares each build. StartBuild queues the extra class files
 * and, unless SYNCHRONIZEALL is y, forces the target and adds the objects that have pending .gxc
 * markers. Markers count only when their object matches an entry of LastCallTree.info. Make passes
 * the work on to the target's own Make.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Specialized;
using System.IO;
using System.Xml.Serialization;

namespace EldeRen.Builder
{
	public class AndroidPlatformBuilder : PlatformBuilder
	{
		/// <summary>
		/// Name of the variable that supplies the package prefix for source, class and stub names.
		/// </summary>
		protected const string PACKAGE = "PATHPACK";
		protected const string MAIN_CALLTREE_FILE = "LastCallTree.info";

		public short generatorNo;
		public short modelNo;
		public string destinationPath;
		public string staticPath;
		public string compilePath;
		public string helpPath;
		public bool distributedExecution;
		public bool distributedExecutionWIN;
		public string additionalClasses;
		public string additionalFiles;
		public string package;
		/// <summary>
		/// Source name mapped to a list of related class names, checked by MustCompileSource.
		/// </summary>
		public System.Collections.Hashtable CursorClases = new System.Collections.Hashtable();
		public bool forceCopy = true;
		public AssemblyBuilderMonitor monitor;
		public string strSynchronize;
		private string[] callTreeElements;

		public AndroidPlatformBuilder(short generatorNo, short modelNo, string destinationPath, string staticPath, string helpPath, bool distributedExecution, bool distributedExecutionWIN, string additionalClasses, string additionalFiles, string compilePath, bool isReorg, ListDictionary vars, AssemblyBuilderMonitor monitor) : base(vars)
		{
			this.generatorNo = generatorNo;
			this.modelNo = modelNo;
			this.destinationPath = destinationPath;
			this.staticPath = staticPath;
			this.helpPath = helpPath;
			this.distributedExecution = distributedExecution;
			this.distributedExecutionWIN = distributedExecutionWIN;
			this.additionalClasses = additionalClasses;
			this.additionalFiles = additionalFiles;
			this.compilePath = compilePath;
			this.monitor = monitor;
			// The package comes from builder variables or the environment, and is empty when
			// neither sets it.
			this.package = getenv(PACKAGE, "");
		}
		
		public override bool Make(ObjectBuildDescription target, CalledObjectCollection sourcesToInclude, string appNameSpace) 
		{
			return ((AndroidObjectBuildDescriptionBase) target).Make(sourcesToInclude);
		}

		public override ObjectBuildDescription GetNewObjectBuildDescription(ObjectReferenceType type, object arguments) 
		{
			return new AndroidObjectBuildDescription(this, type);
		}

		public override void StartBuild(ObjectBuildDescription obd, MainInfoStore mainInfo, bool isReorg) 
		{
			base.StartBuild(obd, mainInfo, isReorg);
			strSynchronize = System.Environment.GetEnvironmentVariable("SYNCHRONIZEALL");
			// SYNCHRONIZEALL=y turns off forced copying and skips queuing the .gxc-marked objects.
			if(strSynchronize == "y")
			{
				this.forceCopy = false;
			}
			else
			{
				obd.Force = true;
				addObjectToCompile(obd, mainInfo, isReorg);
			}

			// Each entry separated by semicolons becomes a Leaf reference. An empty
			// additionalClasses still yields one reference with an empty name.
			string[] filenames = additionalClasses.Split(new char[] { ';' });
			foreach (string element in filenames) 
			{
				obd.addReference(new ObjectReference(element, ObjectReferenceType.Leaf));
			}
		}
		
		/// <summary>
		/// Adds an InnerRef reference for each pending .gxc marker whose object belongs to the main
		/// call tree. For example, the prefix &lt;compilePath&gt;compile28_5_ turns
		/// &lt;compilePath&gt;compile28_5_com.app.foo.gxc into com.app.foo.
		/// </summary>
		public void addObjectToCompile(ObjectBuildDescription obd, MainInfoStore mainInfo, bool isReorg)
		{
			getMainCallTree(isReorg);

			string name;
			string startName =  compilePath + "compile" + generatorNo.ToString()+"_"+modelNo.ToString()+"_";
			string[] gxcFiles = Directory.GetFiles(compilePath, "*.gxc");
			foreach(string gxcFile in gxcFiles)
			{
				if(gxcFile.Contains(startName))
				{
					name = gxcFile.Remove(gxcFile.LastIndexOf(".gxc")).Replace(startName, "");
					if(isInMainCallTree(name, mainInfo))
					{
						obd.addReference(new ObjectReference(name, null, ObjectReferenceType.InnerRef, true));
					}
				}
			}
		}

		/// <summary>
		/// LastCallTree.info is read from the working directory. During a reorganization, or when
		/// the file is absent, the tree is empty and no marked object qualifies.
		/// </summary>
		void getMainCallTree(bool isReorg)
		{
			if(File.Exists(MAIN_CALLTREE_FILE) && !isReorg)
			{
				callTreeElements= File.ReadAllLines(MAIN_CALLTREE_FILE);
			}
			else
			{
				callTreeElements = new string[] {};
			}
		}

		/// <summary>
		/// A marker name matches a call-tree line in one of three ways. It may equal the main name
		/// found for that line, with backslashes turned into dots. It may start with the line in
		/// lower case. Or, for sdsvc names, it may contain the line once sdsvc_ is removed.
		/// </summary>
		bool isInMainCallTree(string compileFile, MainInfoStore mainInfo)
		{
			foreach(string tree in callTreeElements)
			{
				string sourceProcName = mainInfo.GetMainName(tree.Replace('.', '\\').ToLower());
				if(sourceProcName != null && sourceProcName.Replace('\\', '.').Equals(compileFile))
				{
					return true;
				}
				else if(compileFile.StartsWith(tree.ToLower()))
				{
					return true;
				}
				else if(compileFile.StartsWith("sdsvc") || compileFile.Contains(".sdsvc_"))
				{
					if(compileFile.Replace("sdsvc_", "").Contains(tree.ToLower()))
					{
						return true;
					}
				}
			}
			return false;
		}
	
		public override void EndBuild(ObjectBuildDescription obd) 
		{
			base.EndBuild(obd);
		}
	}
}
