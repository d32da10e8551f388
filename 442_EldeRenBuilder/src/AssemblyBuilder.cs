/*
 * Turns generated program objects into compiled assemblies by following each object's reference
 * tree and compiling only what is stale. AssemblyBuilder reads a key=value info file, picks a C#,
 * Java or Android PlatformBuilder from the generator number, and then for each object calls
 * StartBuild, loads its description, decides via timestamps whether it or its references need
 * rebuilding, gathers the sources to include, hands them to the platform's Make and finally calls
 * EndBuild. Loaded reference descriptions are kept in a bounded, time-stamped cache shared by all
 * checks. ObjectNamesStore reads fixed-width GX name files into a class-plus-id lookup, and
 * AssemblyBuilderMonitor prints indented trace output filtered by level.
 */
using System.Collections; 
using System.Collections.Specialized; 
using System;
using System.IO;
using System.Text;
using System.Threading;
using System.Collections.Generic;

namespace EldeRen.Builder
{
	/// <summary>
	/// Holds build state across calls, so one instance can run several builds while still
	/// remembering which targets were already checked, built or processed.
	/// </summary>
	public class AssemblyBuilder
	{
		//-----------------------------------------------------------------------------------------------------
        // Constants

        public const int STATE_CACHE_SIZE = 1000;
		
		//-----------------------------------------------------------------------------------------------------
        // Objects

        private ListDictionary vars;
		/// <summary>
		/// Keyed by target FullName with a BuildStatus value; entries outlive a single Build call,
		/// so a target found UpToDate is not rechecked or remade later on the same instance.
		/// </summary>
		private	Hashtable						mainReferencesChecked;	// to avoid unneccessary nedd build check on same object
		/// <summary>
		/// Keyed by reference name; once a name is present, later references to it only log
		/// "Already processed" and skip the nested Build.
		/// </summary>
		private	Hashtable						processedItems;			// to avoid loop build
		/// <summary>
		/// Base folder passed to platformBuilder.buildInfoPath to locate each object's state
		/// description.
		/// </summary>
		private	string							statePath;
		private	string							compilePath;			// new assemblies destination path
		private string							mmPath;
		private short 							modelNo;
		private short							generatorNo;
		private short							traceLevel;
		private	BuildType						assemblyBuildType;
		private string							appNameSpace;			//=""
		/// <summary>
		/// Maps a reference name to a StateCacheItem; loadCached fills it and trims it once it
		/// grows past STATE_CACHE_SIZE.
		/// </summary>
		private	Hashtable						stateCache;
		private ObjectNamesStore	objectNames;
		private	AssemblyBuilderMonitor			monitor;
		private PlatformBuilder					platformBuilder;
		private MainInfoStore					mainInfo;
		private string							destinationPath;
		private string							staticPath;
		private string							helpPath;
		private bool							distributedExecution;
		private bool							distributedExecutionWIN;
		private string                          webStaticFiles;
		private string                          webStaticDirectories;
		private string                          additionalClasses;
		private string                          additionalFiles;
      

        //-----------------------------------------------------------------------------------------------------
        // .Net-specific build information

		private Dictionary<String, String>		otherBuildInfo;


		/// <summary>
		/// Passed on to the platform builder and to every StartBuild, and also selects the "reorg"
		/// info file in the generator-number constructor.
		/// </summary>
		private		bool						isReorg;
		public		bool						isNetDeveloperMenu = false;
        //-----------------------------------------------------------------------------------------------------
        // Constructor

		public AssemblyBuilder(ListDictionary vars, string infoFileName, short traceLevel, bool isReorg)
		{ 
			CreateObject(vars, infoFileName, traceLevel, isReorg); 
		}

        public AssemblyBuilder(ListDictionary vars, short generatorNo, short traceLevel, bool isReorg)
		{ 
			// For generator 15 this gives "bld15.info", or "bld15reorg.info" when isReorg is true.
			string infoFileName = "bld" + generatorNo + (isReorg ? "reorg.info" : ".info");
			CreateObject(vars, infoFileName, traceLevel, isReorg); 
		}


		/// <summary>
		/// Order matters: the info file must be read before the platform builder and the name and
		/// main-info stores are created, because they take the generator number, model number and
		/// paths that loadBuildInfo sets.
		/// </summary>
		public void CreateObject(ListDictionary vars, string infoFileName, short traceLevel, bool isReorg)
		{
			this.vars = vars;
			this.traceLevel = traceLevel;
			assemblyBuildType = BuildType.Normal; 
			appNameSpace = "";
			this.isReorg = isReorg;

			webStaticFiles = "";
			webStaticDirectories = "";
			additionalClasses = "";
			additionalFiles = "";
			otherBuildInfo = new Dictionary<String, String>();

			// A TRACELEVEL line here sets only the field; the monitor created below is given the
			// traceLevel argument instead.
			loadBuildInfo(infoFileName);

			mainReferencesChecked = new Hashtable();
			processedItems = new Hashtable();
			monitor = new AssemblyBuilderMonitor(	traceLevel);
			stateCache = new Hashtable();
			// The generator number comes from the info file's GENERATORNUMBER line, not from a
			// constructor argument; if that line is missing the field stays 0 and the final branch
			// throws.
			if (generatorNo == 15 || generatorNo == 18)
			    platformBuilder = new CSharpPlatformBuilder(generatorNo, vars, assemblyBuildType, infoFileName, staticPath, helpPath, webStaticFiles, webStaticDirectories, isReorg, otherBuildInfo, monitor);
			else if (generatorNo == 11 || generatorNo == 12)
				platformBuilder = new JavaPlatformBuilder(generatorNo, modelNo, destinationPath, staticPath, helpPath, distributedExecution, distributedExecutionWIN, webStaticFiles, additionalClasses, additionalFiles, compilePath, isReorg, vars, monitor);
			else if (generatorNo == 28)
				platformBuilder = new AndroidPlatformBuilder(generatorNo, modelNo, destinationPath, staticPath, helpPath, distributedExecution, distributedExecutionWIN, additionalClasses, additionalFiles, compilePath, isReorg, vars, monitor);
			else
				throw new Exception("Invalid target platform specification");

            
			objectNames = new ObjectNamesStore(modelNo, generatorNo);
			mainInfo = new MainInfoStore(modelNo, mmPath, generatorNo);
			isNetDeveloperMenu = false;
		}
		
		/// <summary>
		/// Each line is split on '=' and its key is upper-cased, so keys are case-insensitive but
		/// values are kept as written; only the text between the first and second '=' becomes the
		/// value.
		/// </summary>
		private void loadBuildInfo(string infoName)
		{
			StreamReader sr = new StreamReader(infoName);
			string line;
			while( ( line = sr.ReadLine() ) != null )
			{
				string[] sPair = line.Split(new char[]{'='});
				// Known keys expect a value after '='. Unknown keys without a value are dropped,
				// while unknown keys with a value go to otherBuildInfo, which only the C# platform
				// builder receives.
				switch(sPair[0].ToUpperInvariant())
				{
					case "GENERATORNUMBER":
						generatorNo = Convert.ToInt16(sPair[1]);
						break;
					case "MODELNUMBER":
						modelNo = Convert.ToInt16(sPair[1]);
						break;
					case "STATEPATH":
						statePath = sPair[1];
						break;
					case "COMPILEPATH": 
						compilePath = sPair[1];
						break;
					case "TRACELEVEL":
						traceLevel = Convert.ToInt16(sPair[1]);
						break; 
					case "MODELPATH":
						mmPath = sPair[1];
						break;
					case "BUILDTYPE":
						// Any value other than "prototype" or "forcetree" leaves the build type at
						// Normal.
						if (sPair[1].Trim().ToLower() == "prototype") assemblyBuildType = BuildType.Prototype;
						else if (sPair[1].Trim().ToLower() == "forcetree") assemblyBuildType = BuildType.ForceTreeInclusion;
						break;
					case "APPNAMESPACE":
						appNameSpace = sPair[1];
						break;
					case "DESTPATH":
						destinationPath = sPair[1];
						break;
					case "STATICPATH":
						staticPath = sPair[1];
						break;
					case "HELPPATH":
						helpPath = sPair[1];
						break;
					case "THREETIERWEB":
						// Only the value "YES", in any case and with surrounding spaces, turns
						// this flag on.
						distributedExecution = sPair[1].ToUpper().Trim().Equals("YES");
						break;
					case "THREETIER" :
						distributedExecutionWIN = sPair[1].ToUpper().Trim().Equals("YES");
						break;
					case "WEBSTATICFILES" :
						webStaticFiles = sPair[1];
						break;
                    case "WEBSTATICDIRECTORIES":
						webStaticDirectories = sPair[1];
						break;
					case "ADDITIONALCLASSES":
						additionalClasses = sPair[1];
						break;
					case "ADDITIONALFILES":
						additionalFiles = sPair[1];
						break;
					default:
						if (sPair.Length > 1)
							otherBuildInfo[sPair[0]] = sPair[1];
						break;
				}
			}
			sr.Close();
		}
		
		/// <summary>
		/// Web generators are 12 and 15, and Windows generators are 11 and 18; the Android
		/// generator 28 is neither, so it loads only the common name files.
		/// </summary>
		public bool isWebGenerator()
		{
			return generatorNo == 12 || generatorNo == 15;
		}

        public bool isWinGenerator()
        {
            return generatorNo == 11 || generatorNo == 18;
        }


		//-----------------------------------------------------------------------------------------------------
		// Methods

		public bool BuildAll(String targetType)
		{
			bool	result = true;
			ObjectNamesStore ons = new ObjectNamesStore(modelNo, generatorNo);
			ons.loadAllGXPCommon();
			if (isWebGenerator())
				ons.loadAllGXPWeb();

			if (isWinGenerator())
				ons.loadAllGXPWin();
			
		        foreach (string name in ons.Names)
		        {	
		            if (name.Trim().Length > 0 && !Build(name, targetType))
				result = false;
		         }
		     return result;
		}

		/// <summary>
		/// Builds one "developermenu" target. When the SYNCHRONIZEALL environment variable is
		/// exactly "y", every generated object is loaded into that single description and the
		/// shared objectNames store is replaced by the full list.
		/// </summary>
		public bool BuildAllJava(String targetType)
		{
			ObjectNamesStore onsAll = new ObjectNamesStore(modelNo, generatorNo);

			String synchronizeAll = Environment.GetEnvironmentVariable("SYNCHRONIZEALL");
			if (synchronizeAll == "y")
			{
 				onsAll.loadAllGXPCommon();
 				if (isWebGenerator())
			    	onsAll.loadAllGXPWeb();

 				if (isWinGenerator())
	 		    	onsAll.loadAllGXPWin();

				// Copying here makes later FindName lookups through objectNames see every name
				// loaded above.
				objectNames.copy(onsAll);
			}
		    
			ObjectBuildDescription developerMenu = platformBuilder.GetNewObjectBuildDescription(ObjectReferenceType.InnerRef);
			developerMenu.TargetType = targetType;
			platformBuilder.StartBuild(developerMenu, mainInfo, isReorg);

			if (synchronizeAll == "y")
			{
		        foreach (string name in onsAll.Names)
		        {	
		            if (name.Trim().Length > 0)
		            {
		            	// Objects that mainInfo marks as not generated are skipped; for the rest,
		            	// the object's main program, if it has one, is loaded before the object
		            	// itself.
		            	if (! mainInfo.NotGenerateObject(name))
			            {
			            	String mainProg = mainInfo.GetMainName(name);
			            	if (mainProg != null)
			            	{
						       developerMenu.Load(mainProg, platformBuilder.buildInfoPath(statePath, generatorNo, modelNo, mainProg), monitor, objectNames, mainInfo, assemblyBuildType, isWebGenerator(), isNetDeveloperMenu);	
			            	}	
					        developerMenu.Load(name, platformBuilder.buildInfoPath(statePath, generatorNo, modelNo, name), monitor, objectNames, mainInfo, assemblyBuildType, isWebGenerator(), isNetDeveloperMenu);	
			            }
		            }
		         }
			}

		    developerMenu.FullName = "developermenu";	

		    // Called with Required, so the menu is always made, and no NeedBuild timestamp check
		    // runs for it.
		    bool buildResult = Build1(developerMenu, BuildStatus.Required, true);
		    platformBuilder.EndBuild(developerMenu);
		    return buildResult;
		    
		}

        public bool EndBuildService()
        {
            return platformBuilder.EndBuildService();
        }

		/// <summary>
		/// Every single-object build is wrapped in StartBuild and EndBuild on the platform builder.
		/// Normal builds take the BuildOne path, while Prototype and ForceTreeInclusion builds take
		/// the recursive Build path.
		/// </summary>
		public bool Build(string objName, String targetType)
		{ 
			ObjectBuildDescription item = platformBuilder.GetNewObjectBuildDescription(ObjectReferenceType.InnerRef);
			item.TargetType = targetType;
			platformBuilder.StartBuild(item, mainInfo, isReorg);
			item.Load(objName, platformBuilder.buildInfoPath(statePath, generatorNo, modelNo, objName), monitor, objectNames, mainInfo, assemblyBuildType, isWebGenerator(), isNetDeveloperMenu);
			bool buildResult;
			if (assemblyBuildType == BuildType.Normal) buildResult = this.BuildOne(item);
			else buildResult = Build(item, true);
			platformBuilder.EndBuild(item);
			return buildResult;
		}


		/// <summary>
		/// Returns true at once when the target is up to date, and false when its source file is
		/// missing. Otherwise it builds the target; any status other than those two reaches Build1,
		/// including ReferenceRequired.
		/// </summary>
		private bool Build(ObjectBuildDescription target, bool compilationOK)
		{
			BuildStatus needBuild = BuildStatus.Required;

			// A forced target skips the timestamp check and is treated as Required.
			if (!target.Force)
				needBuild = NeedBuild(target, target, new Hashtable(), ref compilationOK);  
			
			switch (needBuild)
			{
				case BuildStatus.UpToDate :
					return true;
                    
				case BuildStatus.SourceUnavailable :
					// This condition governs only the monitor message. The braced block below runs
					// in every case and writes a console line only for generators 11 and 12, while
					// compilationOK is true and the source name does not end in ".class".
					if ((target.SourceName.EndsWith(".java")) || (generatorNo != 11 && generatorNo != 12))
					    monitor.Msg(0, target.SourceName + " is unavailable", 2, -2); 
					{
					    if (compilationOK)
					    {
							if (generatorNo == 11 || generatorNo == 12)
							{
								if (!target.SourceName.EndsWith(".class"))
									Console.WriteLine(target.SourceName + " is unavailable");
							}							
						}
					}
					return false;

				default :
					return Build1(target, needBuild, compilationOK);
			}
		}


		/// <summary>
		/// First gathers every non-post-build reference: separate targets are built once and added
		/// as calling entries, and plain sources are inlined through IncludeReferences. It then
		/// adds the target's own source, makes the target if it is Required and not already
		/// recorded as UpToDate, and runs post-build references last. Because compilationOK is only
		/// ANDed, a single failure keeps it false for the rest of the call.
		/// </summary>
		private bool Build1(ObjectBuildDescription target, BuildStatus needBuild, bool compilationOK)
		{
			monitor.Msg(2, "Start building " + target.FullName, 0, 2);
			CalledObjectCollection sourcesToInclude = new CalledObjectCollection();

			foreach (ObjectReference oRef in target.References)
			{
				if ( ! oRef.IsPostBuild )
				{
					string refName = oRef.Reference;
					monitor.Msg(2, "Solving " + target.FullName + " -> " + refName, -1, 1);
					ObjectBuildDescription  refItem = loadCached(oRef, platformBuilder.buildInfoPath(statePath, generatorNo, modelNo, refName), monitor, ref compilationOK);
					// With ForceTreeInclusion every reference is treated as a source to inline,
					// even when it is its own target.
					if ((assemblyBuildType == BuildType.ForceTreeInclusion) ? false : refItem.IsTarget)
					{
						monitor.Msg(3, target.FullName + " references to assembly " + refItem.FullName , 0, 0);
						if ( processedItems.Contains(refName) )
						{
							monitor.Msg(3, "Already processed " + refItem.FullName , 1, -1);
						}
						else
						{
							// The name is marked before the nested Build runs, so a cycle back to
							// this reference stops at the "Already processed" branch.
							processedItems[refName] = true;
							compilationOK &= Build(refItem, compilationOK);
						}

						// The calling entry drops the last three characters of the stub name; for
						// example, "abcdef" becomes "abc".
						if (refItem.CallingStubName.Trim().Length > 0)
							sourcesToInclude[refItem.FullName] = new CalledObject(refItem.CallingStubName, refItem.CallingStubName.Substring(0, refItem.CallingStubName.Length - 3));
						else
						    sourcesToInclude[refItem.FullName] = new CalledObject("", refItem.FullName);
					}
					else
					{
						monitor.Msg(3, target.FullName + " includes source " + refItem.FullName , 0, 0);
						compilationOK &= IncludeReferences(refItem, sourcesToInclude, compilationOK);
					}
				}
			}

            sourcesToInclude[target.FullName] = new CalledObject(target.SourceName, "");

            // Make target if needed
			if ( needBuild == BuildStatus.Required )
			{
				// NeedBuild may already have recorded UpToDate for this target during an earlier
				// build on this instance, and in that case no make is done.
				if ( ( ! mainReferencesChecked.Contains(target.FullName) )
					|| ( (BuildStatus) mainReferencesChecked[target.FullName] != BuildStatus.UpToDate ) )
				{
					monitor.MsgBuildPlan(target.FullName, sourcesToInclude, platformBuilder);
					compilationOK &= makeTarget(target, sourcesToInclude);
				}
			}

			compilationOK &= postBuild(target, compilationOK);

			// Only a successful build records UpToDate; a failed one keeps any earlier status, so
			// a later call tries again.
			if (compilationOK) mainReferencesChecked[target.FullName] = BuildStatus.UpToDate;
			monitor.Msg(2, "End building " + target.FullName, -2, 0);
			return compilationOK;
		}


		/// <summary>
		/// Runs only the references flagged IsPostBuild, after the target itself has been made, and
		/// builds each of them at most once per instance.
		/// </summary>
		private bool postBuild(ObjectBuildDescription target, bool compilationOK)
		{
			foreach (ObjectReference oRef in target.References)
			{
				if ( oRef.IsPostBuild )
				{
					string refName = oRef.Reference;
					ObjectBuildDescription  refItem = loadCached(oRef, platformBuilder.buildInfoPath(statePath, generatorNo, modelNo, refName), monitor, ref compilationOK);
					monitor.Msg(3, "Reference to assembly " + refItem.FullName , 0, 0);
					if ( processedItems.Contains(refName) )
					{
						monitor.Msg(3, "Already processed " + refItem.FullName , 1, -1);
					}
					else
					{
						processedItems[refName] = true;
						compilationOK &= Build(refItem, compilationOK);
					}
				}
			}
			return compilationOK;
		}


		/// <summary>
		/// Recursively adds an inlined item's source and then handles its references in the same
		/// way as Build1. The Contains check on FullName at the start ends cycles and avoids
		/// duplicate entries: an item already in the collection returns true without going further.
		/// </summary>
		public bool IncludeReferences(ObjectBuildDescription item, CalledObjectCollection sourcesToInclude, bool compilationOK)
		{
			if (sourcesToInclude.Contains(item.FullName))
			{
				monitor.Msg(3, "Reference " + item.FullName + " already included" , 0, 0);
				return true;
			}
			monitor.Msg(3, "Start including references for " + item.FullName , 0, 1);
            sourcesToInclude[item.FullName] = new CalledObject(item.SourceName, item.FullName);
			if (item.References.Count == 0)		monitor.Msg(3, item.FullName + " has no references" , 0, 0);
			foreach (ObjectReference oRef in item.References)
			{
				string refName = oRef.Reference;
				ObjectBuildDescription refItem = loadCached(oRef, platformBuilder.buildInfoPath(statePath, generatorNo, modelNo, refName), monitor, ref compilationOK);
				if (refItem.IsTarget)
				{
					monitor.Msg(2, "Reference " + item.FullName + " -> " + refItem.FullName , 0, 0);
					if ( processedItems.Contains(refName) )
					{
						monitor.Msg(3, "Already processed " + refItem.FullName , 1, -1);
					}
					else
					{
						processedItems[refName] = true;
						compilationOK &= Build(refItem, compilationOK);
					}

					if (refItem.CallingStubName.Trim().Length > 0)
						sourcesToInclude[refItem.FullName] = new CalledObject(refItem.CallingStubName, refItem.CallingStubName.Substring(0, refItem.CallingStubName.Length - 3));
					else
					    sourcesToInclude[refItem.FullName] = new CalledObject("", refItem.FullName);
				}
				else
				{
					monitor.Msg(2, "Include " + item.FullName + " -> " + refItem.FullName , 0, 0);
					compilationOK &= IncludeReferences(refItem, sourcesToInclude, compilationOK);
				}
			}
			monitor.Msg(3, "End including references for " + item.FullName , -1, 0);
			return compilationOK;
		}


    /// <summary>
    /// Decides whether item must be rebuilt into target's assembly. It compares item's source time
    /// with the assembly time, then recurses into the references: a target reference is checked
    /// against its own assembly with a fresh table, and a source reference is checked against the
    /// same assembly and table. Results are memoised in sourceReferencesChecked for sources and in
    /// mainReferencesChecked for targets.
    /// </summary>
    public BuildStatus NeedBuild(ObjectBuildDescription item, ObjectBuildDescription target, Hashtable sourceReferencesChecked, ref bool stateLoadError)
		{
			// A missing assembly reads as DateTime.MinValue, so any existing source counts as
			// newer and gives Required.
			DateTime  iTimeStamp = getFileTimeStamp(target.AssemblyName);
			if (sourceReferencesChecked.Contains(item.FullName))	return (BuildStatus) sourceReferencesChecked[item.FullName];
			if (item.IsTarget && mainReferencesChecked.Contains(item.FullName))	return (BuildStatus) mainReferencesChecked[item.FullName];
			// The item is marked UpToDate before its references are visited, so a reference cycle
			// that returns to it ends with that provisional status.
			if (item.IsTarget)	mainReferencesChecked[item.FullName] = BuildStatus.UpToDate;
			else							sourceReferencesChecked[item.FullName] = BuildStatus.UpToDate;
			monitor.Msg(2, "Checking build status for " + item.FullName + " (" + item.SourceName + " <-> " + target.AssemblyName + ")" , 0, 1);
			BuildStatus retCode = BuildStatus.UpToDate;

			// Check if source file is available
			if ( ! File.Exists(item.SourceName) )
			{
				monitor.Msg(3, "Source not found: " + item.SourceName, 0, 0);
				retCode = BuildStatus.SourceUnavailable;
			}
			else
			{
				DateTime  cTimeStamp = getFileTimeStamp(item.SourceName);

				// For example, a source written at 10:05 against an assembly written at 10:00
				// gives Required.
				if (cTimeStamp > iTimeStamp)
				{
				    monitor.Msg(3, "Source odler than target (" + cTimeStamp.ToString() + " > " + iTimeStamp.ToString() + " )", 0, 0);
				    retCode = BuildStatus.Required;
				}
				else
				{            
				    if (item.References.Count > 0)
				    {
						monitor.Msg(3, "Checking " + item.References.Count.ToString() + " references for " + item.FullName, 0, 1);
				    }

					foreach (ObjectReference oRef in item.References)
					{
						string refName = oRef.Reference;
						ObjectBuildDescription refItem = loadCached(oRef, platformBuilder.buildInfoPath(statePath, generatorNo, modelNo, refName), monitor, ref stateLoadError);
						if (refItem.IsTarget)
						{
							// A stale target reference makes this item ReferenceRequired, but the
							// loop keeps going, so a later non-up-to-date source reference can
							// overwrite that status.
							if (NeedBuild(refItem, refItem, new Hashtable(), ref stateLoadError) != BuildStatus.UpToDate)    
								retCode = BuildStatus.ReferenceRequired;
						}
						else
						{
							BuildStatus refRetCode = NeedBuild(refItem, target, sourceReferencesChecked, ref stateLoadError);
							if ( refRetCode != BuildStatus.UpToDate )
							{
								retCode = refRetCode;
								// Required is the strongest result, so the remaining references
								// are not checked.
								if ( retCode == BuildStatus.Required ) break;	// exit loop for references
							}
						}
					}
					if (item.References.Count > 0)
					{
						monitor.Msg(3, "End checking references for " + item.FullName, -1, 0);
					}
				}
			}
			if ( retCode == BuildStatus.UpToDate )					  monitor.Msg(2, item.FullName + " up to date" , -1, 0);
			else if ( retCode == BuildStatus.ReferenceRequired )	monitor.Msg(2, item.FullName + " reference needs build" , -1, 0);
			else													  monitor.Msg(2, item.FullName + " needs build" , -1, 0);
			// A SourceUnavailable target is stored in the local table, not in
			// mainReferencesChecked, so later builds check it again.
			if ((item.IsTarget) && (retCode != BuildStatus.SourceUnavailable))		mainReferencesChecked[item.FullName] = retCode;
			else													sourceReferencesChecked[item.FullName] = retCode;
			return retCode;
		}
		/// <summary>
		/// The Normal-mode build. It uses the shallow NeedBuildOne check and does not build
		/// referenced targets itself: they appear only as calling entries with no source. The
		/// exception is a reference with a business component, which gets its own BuildOne call
		/// whose result is ignored.
		/// </summary>
		private bool BuildOne(ObjectBuildDescription target)
		{
			bool compilationOK = true;
			BuildStatus needBuild = NeedBuildOne(target, target, new Hashtable(), ref compilationOK); 
			if (needBuild == BuildStatus.UpToDate) return true;
			monitor.Msg(2, "Start building " + target.FullName , 0, 1);
			CalledObjectCollection sourcesToInclude = new CalledObjectCollection();
			// The target's own entry is added first and then set again after the loop, so a
			// reference entry under the same name cannot leave it replaced.
			sourcesToInclude[target.FullName] = new CalledObject(target.SourceName, "");

			foreach (ObjectReference oRef in target.References)
			{
				if ( ! oRef.IsPostBuild )
				{
					string refName = oRef.Reference;
					ObjectBuildDescription  refItem = loadCached(oRef, platformBuilder.buildInfoPath(statePath, generatorNo, modelNo, refName), monitor, ref compilationOK);
					if (refItem.IsTarget)
					{
						string callingStubName;
						if (refItem.CallingStubName.Trim().Length > 0)
							callingStubName = refItem.CallingStubName.Substring(0, refItem.CallingStubName.Length - 3);
						else
							callingStubName = refItem.FullName;
						sourcesToInclude[refItem.FullName] = new CalledObject("", callingStubName);
						monitor.Msg(3, "Calling assembly for " + callingStubName, 0, 0);
					}
					else 
					{
						string sourceName;
						// Only a source reference named after the target plus "_bc" contributes
						// its source file (for a target "order", that is "order_bc"); other source
						// references are added with an empty source.
						if (refItem.FullName == target.FullName + "_bc")
						{
							sourceName = refItem.SourceName; 
							monitor.Msg(3, "Reference to source " + refItem.FullName , 0, 0);
						}
						else
						{
							sourceName = ""; 
						}
						sourcesToInclude[refItem.FullName] = new CalledObject(sourceName, refItem.FullName);
						monitor.Msg(3, "Calling assembly for " + refItem.FullName, 0, 0);
					}
					if (refItem.HasBusinessComponent)	{ BuildOne(refItem); }
				}
			}
			sourcesToInclude[target.FullName] = new CalledObject(target.SourceName, "");

			// Make target if needed
			if ( needBuild == BuildStatus.Required )
			{
				monitor.MsgBuildPlan(target.FullName, sourcesToInclude, platformBuilder);
				compilationOK &= makeTarget(target, sourcesToInclude);
			}
			monitor.Msg(2, "End building " + target.FullName, -1, 0);
			return compilationOK;
		}
		/// <summary>
		/// Compares timestamps only one level deep: the item's source and each direct reference's
		/// source against the target assembly, with no recursion. A missing source reads as
		/// MinValue and never counts as newer, while a missing assembly makes any existing source
		/// newer.
		/// </summary>
		public BuildStatus NeedBuildOne(ObjectBuildDescription item, ObjectBuildDescription target, Hashtable sourceReferencesChecked, ref bool stateLoadError)
		{
			if (sourceReferencesChecked.Contains(item.FullName))	return (BuildStatus) sourceReferencesChecked[item.FullName];
			monitor.Msg(2, "Checking build status for " + item.FullName + " (" + item.SourceName + " <-> " + target.AssemblyName + ")" , 0, 1);
			BuildStatus retCode = BuildStatus.UpToDate;

			if (getFileTimeStamp(item.SourceName) > getFileTimeStamp(target.AssemblyName))
			{
				retCode = BuildStatus.Required;
			}
			else
			{            
				if (item.References.Count > 0)
				{
					monitor.Msg(3, "Checking " + item.References.Count.ToString() + " references for " + item.FullName, 0, 1);
				}
				foreach (ObjectReference oRef in item.References)
				{
					string refName = oRef.Reference;
					ObjectBuildDescription refItem = loadCached(oRef, platformBuilder.buildInfoPath(statePath, generatorNo, modelNo, refName), monitor, ref stateLoadError);
					// This does not break out of the loop, so every reference description is still
					// loaded into the cache.
					if (getFileTimeStamp(refItem.SourceName) > getFileTimeStamp(target.AssemblyName))    retCode = BuildStatus.ReferenceRequired;
				}
				if (item.References.Count > 0)
				{
					monitor.Msg(3, "End checking references for " + item.FullName, -1, 0);
				}
			}
			if ( retCode == BuildStatus.UpToDate )					  monitor.Msg(2, item.FullName + " up to date" , -1, 0);
			else if ( retCode == BuildStatus.ReferenceRequired )	monitor.Msg(2, item.FullName + " reference needs build" , -1, 0);
			else													  monitor.Msg(2, item.FullName + " needs build" , -1, 0);
			if (item.IsTarget)		mainReferencesChecked[item.FullName] = retCode;
			else					sourceReferencesChecked[item.FullName] = retCode;
			return retCode;
		}

		/// <summary>
		/// Returns DateTime.MinValue for a missing file instead of throwing, and the staleness
		/// comparisons rely on this.
		/// </summary>
		private DateTime getFileTimeStamp(string name)
		{
			if ( ! File.Exists(name) )	return DateTime.MinValue;
			return File.GetLastWriteTime(name);
		}

		/// <summary>
		/// Appends s to al only when it is not already in the list.
		/// </summary>
		private void addReferenceUnique(ArrayList al, string s)
		{
			if (! al.Contains(s))
				al.Add(s);
		}

		public AssemblyBuilderMonitor Monitor { get { return monitor; } }

		/// <summary>
		/// Returns the cached description for the reference name, updating its LastHit time;
		/// otherwise it creates and loads a new one and caches it. A failed Load sets the passed
		/// flag to false, and callers pass their compilationOK there.
		/// </summary>
		private ObjectBuildDescription loadCached(ObjectReference objRef, string path, AssemblyBuilderMonitor monitor, ref bool stateLoadError)
		{
			string refName = objRef.Reference;
			if (stateCache.Contains(refName))
			{
				monitor.Msg(3, "Using cached copy for " + refName + " state info", 0, 0);
				((StateCacheItem)stateCache[refName]).LastHit = DateTime.Now;
				return ((StateCacheItem)stateCache[refName]).State;
			}

			// Trimming starts only once the cache holds more than STATE_CACHE_SIZE entries, so at
			// 1001 or more.
			if (stateCache.Count > STATE_CACHE_SIZE)
			{
				DateTime oldest = DateTime.MinValue, newest = DateTime.MaxValue;
				foreach (StateCacheItem item in stateCache.Values)
				{
					// newest ends as the earliest LastHit, and oldest as the latest LastHit among
					// entries that did not lower newest. For hits at 10s, 20s and 30s that gives
					// newest=10s and oldest=30s, and the cutoff below is their midpoint, 20s.
					if (item.LastHit < newest)
						newest = item.LastHit;
					else
						if (item.LastHit > oldest)
							oldest = item.LastHit;
				}
				DateTime cutoff = newest + TimeSpan.FromSeconds((oldest - newest).TotalSeconds/2);
				ArrayList keysToRemove = new ArrayList();
				int count = 0;
				// At most 20 entries with LastHit before the cutoff are chosen per trim, and their
				// keys are taken from each entry's State.FullName.
				foreach(StateCacheItem item in stateCache.Values)
				{
					if (item.LastHit < cutoff)
					{
						keysToRemove.Add(item.State.FullName);
						count++;
					}
					if (count == 20) break;
				}
				foreach (string key in keysToRemove)
					stateCache.Remove(key);
			}

			ObjectBuildDescription newState = platformBuilder.GetNewObjectBuildDescription(objRef.Type, objRef.Arguments);
			// A forced reference marks its description Force, so Build skips its NeedBuild check.
			if (objRef.Force)
				newState.Force = true;
			if (! newState.Load(refName, path, monitor, objectNames, mainInfo, assemblyBuildType, isWebGenerator(), isNetDeveloperMenu))
				stateLoadError = false;
			
			stateCache[refName] = new StateCacheItem(DateTime.Now, newState);
			return newState;
		}

        
		private bool makeTarget(ObjectBuildDescription target, CalledObjectCollection sourcesToInclude)
		{
			return platformBuilder.Make(target, sourcesToInclude, appNameSpace);
		}

		/// <summary>
		/// Deserialises one ObjectBuildDescription from an XML file, attaches platform data and
		/// builds it through the recursive Build path; unlike Build(string), it makes no StartBuild
		/// or EndBuild calls.
		/// </summary>
		public bool BuildFromXML(string fileName)
		{ 
			System.Xml.XmlTextReader  r = new System.Xml.XmlTextReader(fileName);
			// With no resolver, the reader does not fetch external entities or DTDs named in the
			// file.
			r.XmlResolver = null;
			System.Xml.Serialization.XmlSerializer s = new System.Xml.Serialization.XmlSerializer(typeof(ObjectBuildDescription));
			ObjectBuildDescription item = (ObjectBuildDescription)s.Deserialize(r);
			item.LoadPlatformInfo(platformBuilder, ObjectReferenceType.InnerRef);
			r.Close();
			return Build(item, true);
		}
	}

	/// <summary>
	/// Returns null when the file is missing; otherwise it returns the list that SReader parses
	/// from the file.
	/// </summary>
	public class StateFileParser
	{
		public ArrayList Parse(string fileToLoad)
		{
			if (! File.Exists(fileToLoad))	return null;
			SpecFileReader.SReader read = new SpecFileReader.SReader();
			read.Read(fileToLoad);
			ArrayList constsList = read.Parse();
			return constsList;
		}
	}

	public class AssemblyBuilderMonitor
	{
		// The level of the builders' copying messages: CSharpObjectBuildDescriptionBase shows the same one at 2.
		public const int MSG_VERBOSE = 2;
		/// <summary>
		/// Counts and indentation are public fields; objsBuilt rises with every MsgBuildPlan call.
		/// </summary>
		public int stateLoadCount;
		public int objsBuilt;
		public int indentLevel;
		public int consoleIndentLevel;
		private int	messageLevelToShow;

		public AssemblyBuilderMonitor(int messageLevelToShow)
		{
			stateLoadCount = 0;
			objsBuilt = 0;
			indentLevel = 0;
			this.messageLevelToShow = messageLevelToShow;
		}

		/// <summary>
		/// Prints s only when level is at or below the configured level, with two spaces per indent
		/// level. The indent changes before and after printing happen only for printed messages, so
		/// skipped messages leave the indent untouched.
		/// </summary>
		public void Msg(int level, string s, int indentBefore, int indentAfter)
		{
			if (messageLevelToShow >= level)
			{
				indentLevel += indentBefore;
				Console.WriteLine(new string(' ', indentLevel*2) + s);
				indentLevel += indentAfter;
			}
		}

		/// <summary>
		/// The plan is printed only for the C# platform builder. Its indent goes up by 4 and then
		/// by 2, and the closing line's -6 restores it; objsBuilt is counted for every platform.
		/// </summary>
		public void MsgBuildPlan(string name, CalledObjectCollection sourcesToInclude, PlatformBuilder platformBuilder)
		{
			if (platformBuilder is CSharpPlatformBuilder)
			{
				Msg(1, "** Build plan for " + name + " =======================", 0, 4);     
				Msg(1, "Sources: ", 0, 2); 
				foreach (CalledObject callItem in sourcesToInclude)
				{
					if (! callItem.SourceName.Equals("")) Msg(1, callItem.SourceName, 0, 0); 
				}
				Msg(1, "** End build plan for " + name + " ===================", -6, 0);     
			}
			objsBuilt++;
		}
	}

	/// <summary>
	/// LastHit is set when the item is created and on each cache hit, and the cache trim reads it.
	/// </summary>
	public class StateCacheItem
	{
		public DateTime	LastHit;
		public ObjectBuildDescription	State;

		public StateCacheItem(DateTime lastHit, ObjectBuildDescription state) 
		{
			LastHit = lastHit;
			State = state;
		}
	}

	/// <summary>
	/// Loads object names lazily per class letter and looks them up by a key made of the class
	/// letter plus a four-digit id.
	/// </summary>
	public class ObjectNamesStore
	{
		private Hashtable		objNames;
		private string			loadedTypes;
		private	short			modelNumber;
		private	short			generatorNumber;

		public ObjectNamesStore(short modelNo, short generatorNo)
		{
			objNames = new Hashtable();
			modelNumber = modelNo;
			generatorNumber = generatorNo;
			loadedTypes = "";
		}

		/// <summary>
		/// Loads the class file first if needed. Once a class is loaded it is never reloaded, even
		/// with a different checkGenerate value; an unknown id is logged and returns "".
		/// </summary>
		public string FindName(string objClass, string id, AssemblyBuilderMonitor monitor, bool checkGenerate)
		{
			loadGXP(objClass, checkGenerate);
			string objName = (string) objNames[typeAndId(objClass, id)];
			if (objName != null && objName.Length > 0) return (string) objNames[typeAndId(objClass, id)];
			string msg = "Object [" + objClass + "," + id + "] was not generated or GX?PRO??.??? does not exist" ;
			monitor.Msg(3, msg, 0, 0);
			return "";
		}

		public ICollection Names
		{ 
			get {return objNames.Values;} 
		}

		/// <summary>
		/// Each class is loaded in its own try block, so a missing or unreadable file skips that
		/// class only and the others still load.
		/// </summary>
		public void loadAllGXPCommon()
		{
			try
			{
				loadGXP("r");
			}
			catch {}
			try
			{
				loadGXP("o");
			}
			catch {}
			try
			{
				loadGXP("t");
			}
			catch {}
			try
			{
				loadGXP("n");
			}
			catch {}
			try
			{
				loadGXP("p");
			}
			catch {}
			try
			{
				loadGXP("a");
			}
			catch {}
		}

		public void loadAllGXPWeb()
		{
			try
			{
				loadGXP("h");
			}
			catch {}
		}

		public void loadAllGXPWin()
		{
			try
			{
				loadGXP("u");
			}
			catch {}
			try
			{
				loadGXP("w");
			}
			catch {}
		}

		private void loadGXP(string objClass)
		{
			loadGXP(objClass, true);
		}

		/// <summary>
		/// Opens "GX" + class + "PRO" + generator + "." + a three-digit model number, so class "p",
		/// generator 15 and model 7 give "GXpPRO15.007".
		/// </summary>
		private void loadGXP(string objClass, bool checkGenerate)
		{
			if (loadedTypes.IndexOf(objClass.ToUpperInvariant()) != -1)    return;
			StreamReader sr = new StreamReader( "GX" + objClass + "PRO" + generatorNumber + "." + modelNumber.ToString().PadLeft(3, '0'),  System.Text.Encoding.ASCII);

			int objId = 1;
			char[] reads = new char[660];
			// Reads fixed 660-character records; a trailing partial record ends the loop and is
			// not used.
			while (sr.Read(reads, 0, 660) == 660)
			{
				// A record is skipped when its first character is NUL or when it ends in "*" after
				// trimming. With checkGenerate set, the character at index 388 must also be a
				// space.
				if (reads[0] != (char)0)
				{
      					string s = new string(reads);
					if (! s.TrimEnd().EndsWith("*"))
					{
						   if ((! checkGenerate) || (s.Substring(388, 1) == " "))
						       objNames[typeAndId(objClass, objId.ToString())] = s.Substring(3, 128).Trim().ToLower();
					}
				}
				// The id counts every record, skipped ones included, so it is the record's
				// position starting at 1.
				objId++;
			}
			sr.Close();
			// Class letters are stored upper-cased and matched by IndexOf, which is how repeat
			// loads are detected.
			loadedTypes = loadedTypes + objClass.ToUpperInvariant();
		}

        private string typeAndId( string type, string id )
        {
            // Pads the id to at least four digits, so "p" with id "7" gives "p0007"; longer ids
            // are kept whole.
            return type + id.PadLeft( 4, '0' );
        }

        /// <summary>
        /// Takes over the other store's loaded classes and a shallow clone of its name table, so
        /// later loads into either store do not affect the other.
        /// </summary>
        public void copy(ObjectNamesStore ons)
        {
            this.loadedTypes = ons.loadedTypes;
            this.objNames = (Hashtable)ons.objNames.Clone(); 
        }
	}
}
