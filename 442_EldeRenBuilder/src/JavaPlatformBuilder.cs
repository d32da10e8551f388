/*
 * Java platform builder that chooses a build description for each reference and prepares the
 * build. StartBuild optionally adds each compiled object found in the last main's call tree and
 * adds the additional classes as dependencies. For web or distributed builds it also queues
 * post-build copies of static files, configuration files, extra files, per-generator image lists
 * with their resource folders, and help files. Make forwards to the Java description's own Make.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.IO;


namespace EldeRen.Builder
{
	/// <summary>
	/// Platform specific Object file builder Design.
	/// </summary>
	public class JavaPlatformBuilder : PlatformBuilder
	{
		protected const string PACKAGE = "PATHPACK";
		protected const string CLIENT_CFG = "client.cfg";
		protected const string SERVER_CFG = "server.cfg";
		protected const string MAIN_CALLTREE_FILE = "LastCallTree.info";

		public short generatorNo;
		public short modelNo;
		public bool isWebApp;
		public string destinationPath;
		public string staticPath;
		public string compilePath;
		public string helpPath;
		public bool distributedExecution ;
		public bool distributedExecutionWIN;
		public string webStaticFiles;
		public string additionalClasses;
		public string additionalFiles;
		public string package;
		public AssemblyBuilderMonitor monitor;
		public String strSynchronize;
		private string[] callTreeElements;

		public Hashtable CursorClases = new Hashtable();

		public bool forceCopy = true;

		public JavaPlatformBuilder(short generatorNo, short modelNo, string destinationPath, string staticPath, string helpPath,
			bool distributedExecution, bool distributedExecutionWIN, string webStaticFiles, string additionalClasses, string additionalFiles,
			string compilePath, bool isReorg, ListDictionary vars, AssemblyBuilderMonitor monitor	)
			: base(vars)
		{
			this.generatorNo        = generatorNo;
			this.modelNo            = modelNo;
			// Only generator number 12 outside a reorganization counts as a web app.
			isWebApp                = (generatorNo == 12) && (!isReorg);
			this.destinationPath    = destinationPath;
			this.staticPath         = staticPath;
			this.helpPath           = helpPath;
			this.distributedExecution = distributedExecution; 
			this.distributedExecutionWIN = distributedExecutionWIN;
			this.webStaticFiles     = webStaticFiles ;
			this.additionalClasses  = additionalClasses ;
			this.additionalFiles    = additionalFiles ;
			this.compilePath        = compilePath;
			this.monitor            = monitor;
			package = getenv(PACKAGE, ""); 
		}

		public override bool Make(ObjectBuildDescription target, CalledObjectCollection sourcesToInclude, string appNameSpace)
		{
			return ((JavaObjectBuildDescriptionBase) target).Make( sourcesToInclude );
		}
		/// <summary>
		/// InnerRef and Leaf references are compiled; every other type is copied, with arguments
		/// taken as the destination path string.
		/// </summary>
		public override ObjectBuildDescription GetNewObjectBuildDescription(ObjectReferenceType type, object arguments)
		{
			switch (type)
			{
				case ObjectReferenceType.InnerRef :
				case ObjectReferenceType.Leaf :
					return new JavaObjectBuildDescription(this, type);
				default :
					return new JavaCopyObjectBuildDescription(this, type, (string) arguments);
			}
		}

		/// <summary>
		/// Assembly information file initialization.
		/// </summary>
		public override void StartBuild(ObjectBuildDescription obd, MainInfoStore mainInfo, bool isReorg)
		{
			base.StartBuild(obd, mainInfo, isReorg);
			// With SYNCHRONIZEALL set to y, config copies are not forced and no .gxc objects are
			// added; otherwise the build is forced and the call-tree objects are added.
			strSynchronize = Environment.GetEnvironmentVariable("SYNCHRONIZEALL");
			if (strSynchronize == "y")
			{
				forceCopy = false;
			}
			else
			{
				obd.Force = true;
				addObjectToCompile(obd, mainInfo, isReorg);
			}

			// Each ;-separated additional class becomes a leaf dependency of the main build.
			string[] classes = additionalClasses.Split(';');
			//Convert additional Source File to Source Target (Dependency Tracking).
			foreach (string additionalObj in classes)
			{
				obd.addReference(new ObjectReference(additionalObj, ObjectReferenceType.Leaf));
			}
			if (isWebApp || distributedExecution)
			{
            string[] staticFiles = webStaticFiles.Split(';');
				//Files reqired for static web server installation.
				if (staticPath.Equals(""))
				{
					Console.WriteLine("WARNING: You must set the 'Static content directory seen from client' property");
				}
				else
				{
					foreach (string staticFile in staticFiles)
					{
						obd.addPostBuildReference(new ObjectReference(staticFile, staticPath, ObjectReferenceType.Copy));
					}
				}

				//Files required for servlet engine installation.
				if (destinationPath.Equals(""))
				{
					Console.WriteLine("WARNING: You must set the 'Servlet directory' property");
				}
				else
				{
					// Web apps ship client.cfg; distributed builds ship server.cfg plus each
					// additional class file, all prefixed with the package path.
					if (isWebApp)
						obd.addPostBuildReference(new ObjectReference(package + CLIENT_CFG, destinationPath, ObjectReferenceType.Copy), forceCopy);
					else
					{
						obd.addPostBuildReference(new ObjectReference(package + SERVER_CFG, destinationPath, ObjectReferenceType.Copy), forceCopy);
						foreach (string additionalObj in classes)
						{
							obd.addPostBuildReference(new ObjectReference(package + additionalObj + ".class", destinationPath, ObjectReferenceType.Copy));
						}
					}

					string[] additionals = additionalFiles.Split(';');
					foreach (string additional in additionals)
					{
						obd.addPostBuildReference(new ObjectReference(additional, destinationPath, ObjectReferenceType.Copy));
					}
				}
				FileInfo imagesFileForHelp = new FileInfo(Path.Combine(Path.Combine(".", package), "Images.txt"));
				string dirPath = imagesFileForHelp.DirectoryName;
				// Finds every *Images.txt below the current directory and copies each one not
				// named Images... and not already in the package folder into it, so the next step
				// finds them. Copy errors are printed and skipped.
				string[] imagesFilesInDisk = Directory.GetFiles(".", "*Images.txt", SearchOption.AllDirectories);
				foreach (string imagesFileName in imagesFilesInDisk)
				{
					FileInfo currentFile = new FileInfo(imagesFileName);
					if (! currentFile.Name.StartsWith("Images") && !currentFile.DirectoryName.Equals(dirPath, StringComparison.InvariantCultureIgnoreCase))
					{
						try
						{
							File.Copy(imagesFileName, Path.Combine(dirPath, currentFile.Name), true);
						}
						catch (Exception ex)
						{
							Console.WriteLine(ex.Message);
						}
					}
				}
				string[] imagesFiles = Directory.GetFiles(Path.Combine(".", package), "*Images.txt");
				foreach (string imagesFile in imagesFiles)
				{
					obd.addPostBuildReference(new ObjectReference(imagesFile, destinationPath, ObjectReferenceType.Copy));

					// The prefix before Images.txt names the resource folder, so FooImages.txt
					// copies FooResources to staticPath\FooResources.
					string generatorAlias = new FileInfo(imagesFile).Name.Replace("Images.txt", "");
					CopyFolder(generatorAlias + "Resources", staticPath + "\\" + generatorAlias + "Resources", obd, forceCopy);
				}
				// Help is copied under the static path, and any failure is ignored.
				try
				{
					if (Directory.Exists("Help"))
						CopyFolder("Help", staticPath + "\\" + helpPath, obd);
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Adds, as inner references, each .gxc file in compilePath whose name holds
		/// compile&lt;generatorNo&gt;_&lt;modelNo&gt;_ and that belongs to the main call tree.
		/// Example: with generator 12 and model 3, compile12_3_foo.gxc yields object foo.
		/// </summary>
		public void addObjectToCompile(ObjectBuildDescription obd, MainInfoStore mainInfo, bool isReorg)
		{
			getMainCallTree(isReorg);
			string generatorPrefix = compilePath + "compile" + generatorNo + "_" + modelNo + "_";
			string[] compileFiles = Directory.GetFiles(compilePath, "*.gxc");
			foreach (string compileFileName in compileFiles)
			{
				if (compileFileName.Contains(generatorPrefix))
				{
					string compileFile = compileFileName.Remove(compileFileName.LastIndexOf(".gxc")).Replace(generatorPrefix, "");
					if (isInMainCallTree(compileFile, mainInfo))
						obd.addReference(new ObjectReference(compileFile, null, ObjectReferenceType.InnerRef, true));
				}
			}
		}

		private void getMainCallTree(bool isReorg)
		{
			// The call tree is read only outside a reorganization; with no file the list is empty,
			// so no compiled object is added.
			if (File.Exists(MAIN_CALLTREE_FILE) && !isReorg)
			{
				callTreeElements = File.ReadAllLines(MAIN_CALLTREE_FILE);
			}
			else
			{
				callTreeElements = new string[0];
			}
		}

		/// <summary>
		/// A compiled object matches an entry when the entry's declared main name, with dots,
		/// equals it; when it starts with the lower-cased entry; or, for sdsvc objects, when it
		/// contains the entry once sdsvc_ is removed.
		/// </summary>
		private bool isInMainCallTree(string compileFile, MainInfoStore mainInfo)
		{
			foreach (string el in callTreeElements)
			{
				string declName = mainInfo.GetMainName(el.Replace('.', '\\').ToLower());
				if ((declName != null) && (declName.Replace('\\', '.').Equals(compileFile)))
				{
					return true;
				}

				if (compileFile.StartsWith(el.ToLower()))
				{
					return true;
				}
				if (compileFile.StartsWith("sdsvc") || compileFile.Contains(".sdsvc_"))
				{
					if (compileFile.Replace("sdsvc_", "").Contains(el.ToLower()))
						return true;
				}

			}
			return false;
		}

		/// <summary>
		/// Both overloads pass the *.* pattern and staticPath to the six-argument CopyFolder; this
		/// one passes copyOnlyChanged as false.
		/// </summary>
		public void CopyFolder(string Src, string Dst, ObjectBuildDescription obd)
		{
			CopyFolder(Src, Dst, obd, false);
		}

		public void CopyFolder(string Src, string Dst, ObjectBuildDescription obd, bool copyOnlyChanged)
		{
         CopyFolder(Src, Dst, obd, "*.*", staticPath, copyOnlyChanged);
		}

		public override void EndBuild(ObjectBuildDescription obd)
		{
			base.EndBuild(obd);
		}

		/// <summary>
		/// Example: statePath "s\", generator 12, model 3 and name "a\b" give
		/// "s\state12_3_a.b.ari".
		/// </summary>
		internal override string buildInfoPath(string statePath, short generatorNo, short modelNo, string name)
		{
			return statePath + "state" + generatorNo + "_" + modelNo + "_" + name.Replace('\\','.') + ".ari";
		}
	}
}
