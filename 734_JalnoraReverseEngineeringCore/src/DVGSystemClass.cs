using System;
using System.Collections;
using System.Xml;
using System.IO;
using System.Reflection;
using System.Collections.Generic;
using Jalnora.ReverseEngineering.Config;
using Jalnora.ReverseEngineering.Config.Util;
using Jalnora.ReverseEngineering.Data;
using Jalnora.ReverseEngineering.Config.Logger;
using Jalnora.ReverseEngineering.Core.Actions;
using Jalnora.ReverseEngineering.Core.Actions.Actions;
using Jalnora.ReverseEngineering.Core.Actions.SubTypeGroups;
using Jalnora.ReverseEngineering.Core.Actions.Views;
using Jalnora.ReverseEngineering.Core.Actions.Subordinates;
using Jalnora.ReverseEngineering.Core.Actions.Indexes;
using Jalnora.ReverseEngineering.Core.Actions.Multiplecase;
using Jalnora.ReverseEngineering.Core.DB;
using Jalnora.ReverseEngineering.Core.GX;
using Jalnora.ReverseEngineering.Core.GX.Rocha;
using Jalnora.ReverseEngineering.Core.Prolog;
using Jalnora.ReverseEngineering.Core.Rules;
using Jalnora.ReverseEngineering.Core.Warnings;
using Jalnora.ReverseEngineering.Core.Helpers;
using Jalnora.ReverseEngineering.Core.Util;
using Jalnora.ReverseEngineering.Core.XPZ;

using EndiansOrder = Jalnora.ReverseEngineering.Config.EndiansOrder;
using Action = Jalnora.ReverseEngineering.Core.Actions.Action;

namespace Jalnora.ReverseEngineering.Core
{
	public class DVGSystemClass
	{
		#region Singleton

		private static DVGSystemClass dvgSystem = null;
		
		private DVGSystemClass()
		{ 
			dbObjects = new DBObjectCollection();
			syneNor = new GXObjectCollection();
			dbObjectsFromKB = new DBObjectCollection();
			syneNorFromKB = new GXObjectCollection();
			gxAttributes = new GXAttributeCollection();
			selectedObjects = new DBObjectCollection();
			actions = new ActionCollection();
			listeners = new ArrayList();
			filesManager = new FileSystemManager ();

			runtime = PrologRuntime.GetInstance(EndiansOrder.Native);

			userSettings = new UserSettings();
			// The temporary settings start as a separate copy of the user settings. Options can
			// then be edited without touching the settings the analysis uses until
			// SaveTemporarySettings is called.
			temporarySettings = new UserSettings(userSettings);

			globalRules = new RuleCollection();
			attributeRules = new RuleCollection();
			indexRules = new RuleCollection();
			tableRules = new RuleCollection();

			warningFixes = new WarningFixCollection();

			kbLoader = GXKnowledgeBaseLoaderRocha.Instance;
			kbConnected = false;
			metadataPath = "";
			kbPath = "";
			dbms = "";
			databaseName = "";
			odbcDatasource = "";

            anyError = false;
			reAnalyzing=false;
			redoAnalysisFlag = false;
			_firstTimeLoading = true;
		}

		private static string AssemblyFullName = Assembly.GetExecutingAssembly().FullName;

		public static DVGSystemClass Instance
		{
			get 
			{
				// The single instance is created on first access. All analysis state, settings,
				// rules and listeners live in that one object.
				if (dvgSystem==null)
					dvgSystem = new DVGSystemClass();
				return dvgSystem;
			}
		}
		#endregion

		#region Properties
		public static string AppName
		{
			get
			{
				if (Product==Products.VALLEVAN)
					return Resources.Messages.AppNameDK ;
				if (Product==Products.GXQUERY)
					return Resources.Messages.AppNameQuery ;

				return Resources.Messages.AppNameGx;
			}
		}
		public static string FullVersion
		{
			get
			{
				int pos = AssemblyFullName.IndexOf("Version=");
				pos += 8;
				int pos2 = AssemblyFullName.IndexOf(",", pos);
				return AssemblyFullName.Substring(pos, pos2-pos) ;
			}
		}
		public static string AppVersion
		{
			get
			{
				string[] sValues = FullVersion.Split(new Char[] { '.' });
				return sValues[0] + "." + sValues[1];
			}
		}
		public static string BuildNbr
		{
			get
			{
				string[] sValues = FullVersion.Split(new Char[] { '.' });
				return sValues[2];
			}
		}
		public static Products Product
		{
			get
			{
				return product;
			}
		}
		public string DBMS
		{
			get
			{
				return dbms;
			}
			set
			{
				dbms = value;
			}
		}
		public string DatabaseName
		{
			get
			{
				return databaseName;
			}
			set
			{
				databaseName = value;
			}
		}

	    public string ODBCDatasource
		{
			get
			{
				return odbcDatasource;
			}
			set
			{
				odbcDatasource = value;
			}
		}
        /// <summary>
		/// Metadata file path
		/// </summary>
		public string MetadataPath
		{
			get
			{
				return metadataPath;
			}
			set
			{
				metadataPath = value;
			}
		}
		/// <summary>
		/// Knowledge Base file path
		/// </summary>
		public string KBPath
		{
			get
			{
				return kbPath;
			}
			set
			{
				kbPath = value;
			}
		}
		public bool KBConnected
		{
			get
			{
				return kbConnected;
			}
			set
			{
				kbConnected = value;
			}
		}
		public IGXKnowledgeBaseLoader KBLoader
		{
			get
			{
				return kbLoader;
			}
		}		
		public bool RedoAnalysisFlag
		{
			get
			{
				return redoAnalysisFlag;
			}			
			set
			{
				redoAnalysisFlag = value;
			}
		}
		public bool ReAnalyzing
		{
			get
			{
				return reAnalyzing;
			}
		}
		public DBObjectCollection DBObjects
		{
			get
			{
				return dbObjects;
			}
		}
		public DBObjectCollection DBObjectsFromKB
		{
			get
			{
				return dbObjectsFromKB;
			}
		}
		public DBObjectCollection SelectedObjects
		{
			get
			{
				return selectedObjects;
			}
		}
		public GXObjectCollection SyneNor
		{
			get
			{
				return syneNor;
			}
		}
		public GXObjectCollection SyneNorFromKB
		{
			get
			{
				return syneNorFromKB;
			}
		}
		public GXAttributeCollection GXAttributes
		{
			get
			{
				return gxAttributes;
			}
		}
		public ActionCollection Actions
		{
			get
			{
				return actions;
			}
		}
		/// <summary>
		/// These are the settings saved from last time
		/// </summary>
		public UserSettings Settings
		{
			get
			{
				return userSettings;
			}
		}
		/// <summary>
		/// This are the temporary settings that can be modified on real time
		/// and can be saved with a call to SaveTemporarySettings();
		/// </summary>
		public UserSettings TemporarySettings
		{
			get
			{
				return temporarySettings;
			}
			set
			{
				temporarySettings = value;
			}
		}
		public ArrayList Listeners
		{
			get
			{
				return listeners;
			}
		}
		public FileSystemManager FilesManager
		{
			get
			{
				return filesManager;
			}
		}
		public string PrologFilesPath
		{
			get
			{
				return System.IO.Path.GetTempPath();
			}
		}
		public WarningFixCollection WarningFixes
		{
			get
			{
				return warningFixes;
			}
		}
		public PrologRuntime Runtime
		{
			get
			{
				return runtime;
			}
		}
		public RuleCollection GlobalRules
		{
			get
			{	return globalRules;
			}
		}
		public RuleCollection AttributeRules
		{
			get
			{
				return attributeRules;
			}
		}
		public RuleCollection IndexRules
		{
			get
			{
				return indexRules;
			}
		}
		public RuleCollection TableRules
		{
			get
			{
				return tableRules;
			}
		}
		public bool FirstTimeLoadingObjectSelector
		{
			get { return _firstTimeLoading; }
			set { _firstTimeLoading = value; }
		}
		#endregion
        #region DBMSs
        public struct DBMSs
		{
			public const string SQLSERVER = "SQL Server";
			public const string ORACLE = "Oracle";
			public const string DB2 = "DB2 Universal Database";
			public const string DB2400 = "DB2 UDB for iSeries";
            public const string DB2400NATIVE = "iSeries Native";
			public const string INFORMIX = "Informix";
			public const string POSTGRESQL = "PostgreSQL";
			public const string MYSQL = "MySQL";
			public const string ACCESS = "Access";
			public const string HANA = "SAP Hana";
		}
		#endregion

		#region SituationStates

		public enum SituationStates : int
		{
			INITIAL = 1,
			AFTER_CONNECT = 2,
			AFTER_SELECT = 3,
			AFTER_ANALISYS = 4
		}
		#endregion

		#region Products
		public enum Products : int
		{
			GENEXUS = 1,
			VALLEVAN = 2,
			GXQUERY = 3
		}
		#endregion

		#region Delegates
		public delegate void BeforeAnalisisEventHandler( object sender, EventArgs e );
		public delegate void AfterAnalisisEventHandler(object sender, EventArgs e);
		#endregion

		#region Members
		private BeforeAnalisisEventHandler beforeAnalisisHandler;
		private AfterAnalisisEventHandler afterAnalisisHandler;
		
		/// <summary>
		/// This is read once, when the type is first initialised. A change to the configured
		/// product takes effect only after a restart.
		/// </summary>
		static private Products product = ReadProductFromConfig();
		/// <summary>
		/// The state is static and public, so it is shared by all code and changed outside this
		/// class. Listeners are refreshed through NotifyStateChange.
		/// </summary>
		public static SituationStates State = SituationStates.INITIAL;

        private string dbms;
		private string databaseName;
        private string odbcDatasource;

        private string metadataPath;
		private string kbPath;

		private bool anyError;
		private PrologRuntime runtime;
		private ConflictAnalyzer analyzer;
		private DBObjectCollection dbObjects;
		private GXObjectCollection syneNor;
		private DBObjectCollection dbObjectsFromKB;
		private GXObjectCollection syneNorFromKB;
		private GXAttributeCollection gxAttributes;
		private DBObjectCollection selectedObjects;
		private ActionCollection actions;
		private UserSettings userSettings;
		private UserSettings temporarySettings;
		private ArrayList listeners;
		private FileSystemManager filesManager;
		private RuleCollection globalRules;
		private RuleCollection attributeRules;
		private RuleCollection indexRules;
		private RuleCollection tableRules;
		private WarningFixCollection warningFixes;

		private IGXKnowledgeBaseLoader kbLoader;
		private bool kbConnected;
		private bool reAnalyzing;
		private bool redoAnalysisFlag;
		private bool _firstTimeLoading;

		#endregion

		#region Events

		public event BeforeAnalisisEventHandler BeforeAnalisisEvent
		{
			add { beforeAnalisisHandler+=value; }
			remove {beforeAnalisisHandler-=value; }
		}
		public event AfterAnalisisEventHandler AfterAnalisisEvent
		{
			add{ afterAnalisisHandler+=value;}
			remove {afterAnalisisHandler-=value; }
		}
		private void DoBeforeAnalisis()
		{
			if ( beforeAnalisisHandler != null )
			{
				beforeAnalisisHandler(this, new EventArgs());
			}
		}
		private void DoAfterAnalisis()
		{
			if (afterAnalisisHandler != null)
			{
				afterAnalisisHandler(this, new EventArgs());
			}
		}
		#endregion

		#region System Settings Methods
		internal void SetSettings(UserSettings sets)
		{
			userSettings = new UserSettings(sets);
		}
		#endregion

		#region Core Methods

		/// <summary>
		/// Extract all the indexes, tables and views from the metadata file specified.
		/// </summary>
		public void LoadMetadata()
		{
			MetadataLoader loader = new MetadataLoader(DBObjects);
			loader.Load(metadataPath);
			filesManager.AddRecentMetadata(this.metadataPath);
		}
		/// <summary>
		/// This method is used to verify that the knowledge base path used had a valid GeneXus knowledge base, so that later we can load the information from it.
		/// A valid Knwoledge base must have at least one .gxw file in the KB folder,
		/// </summary>
		/// <returns>True if the knowledge base is valid/returns>
		public bool KBPathOK()
		{
			kbConnected = false;
			DirectoryInfo di = new DirectoryInfo(kbPath);
			if (di.GetFiles("*.gxw").Length > 0)
			{
				kbConnected = true;
			}
			return kbConnected;
		}
		/// <summary>
		/// Open the knowledge base and load tables, transactions, and attributes information from it.
		/// </summary>
		public void LoadSyneNorFromKB()
		{
			if (kbConnected)
			{
				kbLoader.LoadKBInformation();
			}
		}
		/// <summary>
		/// Perform the analisis of the objects selected by the user
		/// If a knowledge base exits, it is opened and its information is loaded into the memory, so that
		/// it can be used to have a better result analisis.
		/// </summary>
		public void Analyze()
		{
			anyError = false;
			if (Product == Products.GXQUERY)
			{
				userSettings.ReadGXQuerySettings ();
			}
			
			// The knowledge base is opened and read only on a first analysis. During ReAnalyze it
			// stays as already loaded.
			if (kbConnected && (!reAnalyzing))
			{
				kbLoader.OpenKB(kbPath);
				// Errors from the loader are reported through HandleError, which sets anyError.
				// Checking it here stops further work on a knowledge base that failed to open.
				if (!anyError)
				{
					filesManager.AddRecentKBase(kbPath);
					kbLoader.LoadKBInformation();
					// Name lengths are taken from the knowledge base only when it already has
					// content. For an empty one they are set after conversion, in ConvertMetadata.
					if ((!anyError)&&(!kbLoader.IsKBEmpty()))
					{
						userSettings.AttributesName = kbLoader.GetKBAttributeNameLength();
						userSettings.ObjectsName = kbLoader.GetKBObjectNameLength();
						userSettings.TablesName = kbLoader.GetKBTableNameLength();
						userSettings.RefreshProperties();
					}
				}
			}
			// Listeners are told before views are masked and before the conflict analysis runs.
			DoBeforeAnalisis();
			if (userSettings.GenerateViewsAsTransactions)
			{
				// Each selected view is replaced by a table built from it. This happens before the
				// analyzer is created, so the analyzer only sees the masked form.
				MaskViewsAsTables();
			}
			// Any error raised while opening or loading the knowledge base skips the conflict
			// analysis entirely.
			if (!anyError)
			{
				analyzer = new ConflictAnalyzer(selectedObjects,actions);
				analyzer.Analyze();
			}
		}
		/// <summary>
		/// Re-perform the analisis using the same objects, but now taking into account any new settings
		/// that the user might have specified
		/// </summary>
		public void ReAnalyze()
		{
			// The flag must be set before Analyze so the knowledge base is not reopened, and
			// cleared only after the whole sequence.
			reAnalyzing = true;
			// The edited options become the active settings first, so the new analysis and
			// conversion run with them.
			SaveTemporarySettings();
			// Names, types, forced keys, view masks and the lists built by the last run are undone
			// before analysing again.
			ResetAnalisis();
			Analyze();
			ConvertMetadata();
			NotifyAfterReAnalysis();

			redoAnalysisFlag = false;
			reAnalyzing = false;
		}
		/// <summary>
		/// Convert the metadata loaded from the database into a GeneXus object set
		/// Actions are performed in the order stored, and before each acion is performed
		/// the action is asked if the object must be created.  Practically all actions create
		/// normal and transaction tables.  Then each action create the respective indexes.
		/// The execution of the indexes is postponed util all tables have been created.  Thereafter
		/// each index checks if the index currently exits, checks whether or not it must drop
		/// and/or truncate the table and performs any needed change.
		/// </summary>
		public void ConvertMetadata()
		{
			try
			{
				Instance.StartListeners();

				Instance.NotifyProcessName("Converting Metadata...");
				// One more than the number of actions, to count the final "Saving information..."
				// step.
				Instance.NotifyObjectsQuantity(actions.Count + 1);

				foreach(Action action in actions)
				{
					if (Log.IsDebugEnabled) Log.Debug(action.Message);
					// Actions run in collection order. Any exception ends the loop and goes to
					// HandleError, which marks the run as failed.
					action.Execute();
					Instance.NotifyListenersAboutObject(action.Message);
				}
				Instance.NotifyListenersAboutObject("Saving information...");

				// An empty but connected knowledge base takes its name lengths from the converted
				// objects.
				if ((!anyError)&&(kbConnected)&&(kbLoader.IsKBEmpty()))
				{
					userSettings.AttributesName = DVGUtilities.GetAttributeNameLength();
					userSettings.ObjectsName = DVGUtilities.GetObjectNameLength();
					userSettings.TablesName = DVGUtilities.GetTableNameLength();
					userSettings.RefreshProperties();
				}
				Instance.StopListeners();
				DoAfterAnalisis();
			}
			catch (Exception e)
			{
				if (Log.IsDebugEnabled) Log.Error("Unexpected Error converting metadata", e);

				HandleError("Unexpected Error", e);
			}
		}
		/// <summary>
		/// Creates a XPZ documentation file with the new GeneXus objects.
		/// </summary>
		/// <param name="fileName">The name that will be used for the file created.</param>
		public void GenerateXPZ(string fileName)
		{
			XPZWriter writer = new XPZWriter(fileName);
			writer.WriteXPZ();
		}
		/// <summary>
		/// Performs a consolidation of the new GeneXus objects into the GeneXus Knowledge base.
		/// </summary>
		/// <param name="xpzPath">The name that will be used for the file created.</param>
		public void ConsolidateXPZ(string xpzPath)
		{
			// Consolidation needs a connected knowledge base, the GENEXUS product, and a loader
			// that is not a trial version. Otherwise the call does nothing.
			if (kbConnected && product == Products.GENEXUS && !kbLoader.IsTrialVersion())
			{
				Instance.StartListeners();
				Instance.NotifyProcessNoProgress("Consolidating Objects...");
				// An empty knowledge base also receives the name lengths to use. A populated one
				// keeps its own.
				if (kbLoader.IsKBEmpty())
				{
					kbLoader.Consolidate(xpzPath, userSettings.AttributesName, userSettings.TablesName,
						userSettings.ObjectsName, userSettings.BackupBeforeConsolidate, userSettings.DatastoreOverride, userSettings.Datastore);
				}
				else
				{
					kbLoader.Consolidate(xpzPath, userSettings.BackupBeforeConsolidate, userSettings.DatastoreOverride, userSettings.Datastore);
				}
				// The knowledge base is closed after consolidating. Another analysis that needs it
				// must open it again.
				kbLoader.CloseKB();
				Instance.StopListeners();
			}
		}

		#endregion

		#region NotifyListeners Methods

		public void AddRuntimeListener (IRuntimeListener listener)
		{
			listeners.Add (listener);
		}
		/// <summary>
		/// Notifies all the listeners of the runtime class of the current process state.
		/// </summary>		
		public void NotifyListenersAboutObject (string message)
		{
			foreach (IRuntimeListener listener in listeners)
			{
				listener.UpdateObject(message);
			}
		}
		/// <summary>
		/// Update the progress bar depending on the process that is currently performing.
		/// </summary>
		public void NotifyProcessName(string processName)
		{
			foreach (IRuntimeListener listener in listeners)
			{
				listener.SetProcessName(processName);
			}
		}
		public void NotifyProcessNoProgress(string processName)
		{
			foreach (IRuntimeListener listener in listeners)
			{
				listener.SetProcessNoProgress(processName);
			}
		}
		public void StartListeners()
		{
			foreach (IRuntimeListener listener in listeners)
			{
				listener.Start();
			}
		}
		public void StopListeners()
		{
			foreach (IRuntimeListener listener in listeners)
			{
				listener.Stop();
			}
		}
		public void NotifyObjectsQuantity(int objsQty)
		{
			foreach (IRuntimeListener listener in listeners)
			{
				listener.SetObjectsQuantity(objsQty);
			}
		}
		public void NotifyObjectForReport(string objPreffix, string objName)
		{
			foreach (IRuntimeListener listener in listeners)
			{
				listener.ObjectSelectedForReport(objPreffix, objName);
			}
		}
		public void NotifyAttributeForReport(string attName)
		{
			foreach (IRuntimeListener listener in listeners)
			{
				listener.AttributeSelectedForReport (attName);
			}
		}
		public void NotifyAfterReAnalysis()
		{
			foreach (IRuntimeListener listener in listeners)
			{
				listener.UpdateAfterReAnalysis();
			}
		}
		public void NotifyStateChange()
		{
			foreach (IRuntimeListener listener in listeners)
			{
				listener.UpdateSystemState();
			}
		}
		#endregion

		#region GetObjects Methods
		public DBObject GetDBObject(string objName)
		{
			return GetDBObjectFromList(DBObjects, objName);
		}
		public DBObject GetSelectedObject(string objName)
		{
			return GetDBObjectFromList(SelectedObjects, objName);
		}
		#endregion

		#region UpdateSettings Methods

		/// <summary>
		/// Overwrites the original settings with the new one specified by the user.
		/// </summary>
		public void SaveTemporarySettings()
		{
			userSettings = new UserSettings(temporarySettings);
		}
		/// <summary>
		/// Updates the redoanalisis flag, determines if the user should reanalyzed the objects,
		/// when he's done with the options. 
		/// </summary>
		public void UpdateRedoAnalysisFlag()
		{
			// The flag is true whenever the edited options differ from the active ones. ReAnalyze
			// clears it.
			this.redoAnalysisFlag = !userSettings.Equals(temporarySettings);	
		}
		/// <summary>
		/// Updates the folder and datastore (if applicable) for the new SyneNor entries.
		/// </summary>
		public void UpdateSyneNorProperties()
		{
			foreach(GXObject obj in syneNor)
			{
				// A blank or all-space folder leaves each object's folder unchanged. The datastore
				// works the same way and applies only to data views.
				if (!userSettings.Folder.Trim().Equals(""))
					obj.Folder = userSettings.Folder;

				if (!userSettings.Datastore.Trim().Equals(""))
				{
					if (obj is GXDataView)
					{
						((GXDataView) obj).Datastore = userSettings.Datastore;
					}
				}
			}
		}

		/// <summary>
		/// Mask the selected Views as tables, so that they can be featured in the User Friendly options selector
		/// for transactions, subordinates, subtype groups, etc.
		/// </summary>
		private void MaskViewsAsTables()
		{
			DBObjectCollection oldObjSet = new DBObjectCollection();
			DBObjectCollection newObjSet = new DBObjectCollection();

			// Views are collected first and swapped afterwards, because changing the collection
			// while iterating over it would fail.
			foreach (DBObject obj in selectedObjects)
			{
				if (obj.IsView())
				{
					oldObjSet.Add(obj);
					newObjSet.Add(new DBTable((DBView) obj));
				}
			}
			foreach (DBObject obj in oldObjSet)
			{
				selectedObjects.Remove(obj);
			}
			foreach (DBObject obj in newObjSet)
			{
				selectedObjects.Add(obj);
			}
		}
		#endregion

		#region GetAnalisis Methods

		/// <summary>
		/// Find an attribute by its name in the current attribute list.
		/// </summary>
		/// <returns>The GXAttribute object found.</returns>
		public GXAttribute GetGXAttribute(string attName)
		{
			foreach (GXAttribute att in gxAttributes)
			{
				if (StringUtil.EqualsIgnoreCase (att.Name, attName))
				{
					return att;
				}
			}
			return null;
		}
		/// <summary>
		/// Find an object by its prefix and name in the current object list.
		/// </summary>
		/// <returns>The GXObject found.</returns>
		public GXObject GetGXObject(string objPreffix, string objName)
		{
			foreach (GXObject att in syneNor)
			{
				if (StringUtil.EqualsIgnoreCase(att.Name, objName))
				{
					// A name match alone is not enough. The prefix must agree with the object
					// kind, and an unknown prefix never matches.
					if (att.IsTable() && objPreffix.Equals("TBL"))
						return att;
					if (att.IsTransaction() && objPreffix.Equals("TRN"))
						return att;
					if (att.IsDataView() && objPreffix.Equals("DV"))
						return att;
					if (att.IsSubTypeGroup() && objPreffix.Equals("SG"))
						return att;
				}
			}
			return null;
		}
		/// <summary>
		/// Gets all the DBObjects that a table related.  
		/// </summary>
		/// <param name="selObjs">List of DBObjects that the user selected.</param>
		/// <returns>A DBObjectCollection containing all the DBObjects.</returns>
		public DBObjectCollection GetRelatedObjects(DBObjectCollection selObjs)
		{
			DBObjectCollection relatedObjs = new DBObjectCollection();
			foreach (DBObject obj in selObjs)
			{
				// An object already in the user's selection is not reported as related itself, but
				// its related tables are still scanned.
				if ((GetSelectedObject(obj.ExternalName) == null) && (!relatedObjs.Contains(obj)))
					relatedObjs.Add(obj);
				if (obj.IsTable())
				{
					LoadRelated((DBTable)obj, SelectedObjects, relatedObjs, false);
				}
			}
			return relatedObjs;
		}
		/// <summary>
		/// Finds all the tables that this table has a relation with by scanning the attributes in the table
		/// and searching for DBTables that have the same name as the foreign key attribute that this table has.
		/// </summary>
		/// <param name="currTbl">DBTable object whose related tables are to be found.</param>
		/// <param name="objectsList">Lists of SyneNor.</param>
		/// <param name="relatedObjs">List of related DBObjects, which will be updated if new related objects are found.</param>
		/// <param name="fromKB">True if the objects come from the KB, false if they come from the user's selection.</param>
		public void LoadRelated(DBTable currTbl, DBObjectCollection objectsList, DBObjectCollection relatedObjs, bool fromKB)
		{
			// This follows foreign keys recursively. Each related object is added to relatedObjs
			// before it is scanned, so a cycle of references ends instead of repeating.
			foreach(DBAttribute att in currTbl.Attributes)
			{
				if(att.IsForeignKey)
				{
					foreach(string RTblName in ((DBFKAttribute) att).ForeignKeys.RelatedTables)
					{
						DBObject relObj = null;
						if (!fromKB)
						{
							// A table missing from the given list is looked up among all loaded
							// database objects.
							relObj = GetDBObjectFromList(objectsList, RTblName);
							if (relObj == null)
							{
								relObj = GetDBObject(RTblName);
							}
						}
						else
						{
							// Objects from the knowledge base are searched only in the knowledge
							// base list.
							relObj = GetDBObjectFromList(dbObjectsFromKB, RTblName);
						}
						if ((relObj != null) && (!relatedObjs.Contains(relObj)))
						{
							relatedObjs.Add(relObj);
							if (relObj.IsTable())
							{
								LoadRelated((DBTable)relObj, objectsList, relatedObjs, fromKB);
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Find a DBObject by its name in an specific list of DBObjects.
		/// </summary>
		/// <param name="objectsList">List of DBObjects to search for the object sought.</param>
		/// <param name="objName">Name of the object to find.</param>
		/// <returns>The DBObject sought if found, null otherwise.</returns>
		private DBObject GetDBObjectFromList(DBObjectCollection objectsList, string objName)
		{
			foreach (DBObject obj in objectsList)
			{
				// Comparison here is exact and case-sensitive. The attribute and object lookups by
				// name ignore case.
				if (obj.ExternalName.Equals(objName))
				{
					return obj;
				}
			}
			return null;
		}
		/// <summary>
		/// Gets all the SyneNor that contain an specific attribute.
		/// </summary>
		/// <param name="attName">Name of the attribute.</param>
		/// <returns>GXObjectList containing all the SyneNor that currently posses that attribute.</returns>
		public GXObjectCollection GetSyneNorWithAttribute (string attName)
		{
			GXObjectCollection objList = new GXObjectCollection();
			foreach(GXObject gxObj in syneNor )
			{	
				// Tables and transactions are both read through the attributes base type. Subtype
				// groups also match when the name is their supertype.
				if( gxObj.IsTable() || gxObj.IsTransaction() )
				{
					if(((GXObjectWAttributes) gxObj).GetAttribute(attName) != null)
					{
						objList.Add(gxObj);
					}
				}
				if (gxObj.IsDataView())
				{
					if (((GXDataView) gxObj).GetAttribute(attName)!=null)
					{
						objList.Add(gxObj);
					}
				}
				if(gxObj.IsSubTypeGroup())
				{
					if (((GXSubTypeGroup) gxObj).GetAttribute(attName) != null)
					{
						objList.Add(gxObj);
					}
					else if (((GXSubTypeGroup) gxObj).IsSupertype(attName))
					{
						objList.Add(gxObj);
					}
				}
			}
			return objList;
		}
		/// <summary>
		/// Finds all the subordinate relations by looking at the selected objects in task.
		/// </summary>
		/// <param name="newTbl">Reference to the new table to which the superordinate and subordinate are being added.</param>
		/// <param name="dbObjectName"Name of the object whose subordinates and superordinate is being searched for./param>
		public void FillGXTableSubordinations(GXTable newTbl, string dbObjectName)
		{
			DBObject aDBObj = GetSelectedObject(dbObjectName);
			if (aDBObj != null && aDBObj.IsTable())
			{
				//look for the superordinates ...
				foreach(DBForeignKey fk in ((DBTable) aDBObj).ForeignKeys)
				{						
					// A superordinate is recorded only when the referenced table is part of the
					// selection.
					if (GetSelectedObject(fk.FKTableName) != null)
					{
						GXForeignKey fKey = new GXForeignKey(fk.FKTableName);
						foreach(DBAttribute attr in fk.FKAttributes)
						{
							fKey.FKAttributes.Add(new GXSubordAttribute(attr.AnalysisKeyName));
						}
						newTbl.SuperordTables.Add(fKey);
					}
				}

				//look for the subordinates
				foreach (DBObject selObj in selectedObjects)
				{
					if (selObj.IsTable())
					{
						foreach(DBForeignKey FKey in ((DBTable) selObj).ForeignKeys)
						{
							// Subordinates are the selected tables whose foreign keys point at
							// this table. The table-name comparison ignores case.
							if (StringUtil.EqualsIgnoreCase (FKey.FKTableName, aDBObj.ExternalName))
							{
								GXForeignKey gFK = new GXForeignKey(selObj.Name);
								foreach(DBAttribute attr in FKey.FKAttributes)
								{
									// Each foreign key attribute is mapped through the key with
									// the same id to the attribute it references in this table.
									// Attributes not found there are left out.
									DBAttribute aDBAtt = aDBObj.GetAttribute(((DBFKAttribute) attr).ForeignKeys.GetById(FKey.DBFKId).FKAttributeName);
									if (aDBAtt != null)
									{
										gFK.FKAttributes.Add(new GXSubordAttribute(aDBAtt.AnalysisKeyName));
									}
								}								
								newTbl.SubordTables.Add(gFK);
							}
						}
					}
				}
			}
		}
		#endregion

		#region Decide DB identifier length
		/// <summary>
		/// Verify if the identifier must be truncated, considering the Knowledge base's limitations.
		/// Since GeneXus and the DBs have different limitations on the number of characters for
		/// attribute, table and index names, we need to know which one is going to limit the length
		/// of the objects created.  With this method we know if we use the default length of
		/// the database or the knowledge base length.
		/// </summary>
		public bool MustTruncateNames()
		{
			// Names are truncated to the knowledge base limits only for products other than
			// VALLEVAN, with a connected knowledge base that already holds content. Otherwise the
			// database lengths apply.
			return product!=Products.VALLEVAN && kbConnected && (!kbLoader.IsKBEmpty());
		}
		#endregion

		#region Serialization/Deserializing DBObjects (XML Format)

		/// <summary>
		/// Serialize the DBObjects that have been selected by the user for housekeeping.
		/// </summary>
		private void SerializeDBObjects()
		{
			foreach(DBObject obj in selectedObjects)
			{
				// The temp file name is the object name alone, so two selected objects with the
				// same name write to the same file. Every file is registered for later deletion.
				string tempFile = System.IO.Path.GetTempPath() + obj.Name + ".xml";
				obj.Serialize(tempFile);
				Instance.FilesManager.AddFileToDelete(tempFile);
			}
		}

		private void SerializeSyneNor()
		{
			foreach(GXObject obj in syneNor)
			{
				string tempFile = System.IO.Path.GetTempPath() + obj.ObjPreffix + obj.Name + ".xml";
				obj.Serialize(tempFile);
				Instance.FilesManager.AddFileToDelete(tempFile);
			}
		}
		#endregion

		#region Rules Methods
		/// <summary>
		/// Deserializes an xml file containing rules, and adds the new rules to the global list.
		/// </summary>
		public void LoadRulesFromFile(string fileName)
		{
			try
			{
				XmlTextReader reader = new XmlTextReader(fileName);
				// With no resolver, external entities and DTDs referenced by the file are not
				// fetched.
				reader.XmlResolver = null;

				while (reader.Read())
				{
					XmlNodeType nType = reader.NodeType;

					if (nType == XmlNodeType.Element)
					{
						string nameString = reader.Name;

						Rule newRule = null;
						// Only the four known rule element names create rules. Any other element
						// is read past. Each rule reads its own content from the reader.
						if (nameString.Equals("AddRelationRule"))
						{
							newRule = new AddRelationRule();
							newRule.FromXml(reader);
							AddRule(newRule);
						}
						if (nameString.Equals("RenameRule"))
						{
							newRule = new RenameRule();
							newRule.FromXml(reader);
							AddRule(newRule);
						}
						if (nameString.Equals("ReplaceRule"))
						{
							newRule = new ReplaceRule();
							newRule.FromXml(reader);
							AddRule(newRule);
						}
						if (nameString.Equals("ChangeTypeRule"))
						{
							newRule = new ChangeTypeRule();
							newRule.FromXml(reader);
							AddRule(newRule);
						}
					}
					// Reading stops at the closing Rules element, so content after it is ignored.
					if (nType == XmlNodeType.EndElement)
					{
						if (reader.Name.Equals("Rules"))
						{
							break;
						}
					}
				}
				reader.Close();
			}
			catch(Exception oError)
			{
				HandleError("Error reading rules", oError);
			}
		}
		/// <summary>
		/// Serializing the global list of rules into an XML file.
		/// </summary>
		public void SaveRulesToFile(string fileName)
		{
			try
			{
				XmlTextWriter writer = new XmlTextWriter(fileName, System.Text.Encoding.GetEncoding("UTF-8"));
				
				writer.Formatting = Formatting.Indented;
				writer.WriteStartDocument();
				writer.WriteStartElement("Rules");
				// All four scopes are written into one Rules element. On loading, AddRule sends
				// each rule back to its list by its scope, so this order need not be kept.
				foreach (Rule rule in attributeRules)
				{
					rule.ToXml(writer);
				}
				foreach (Rule rule in tableRules)
				{
					rule.ToXml(writer);
				}
				foreach (Rule rule in indexRules)
				{
					rule.ToXml(writer);
				}
				foreach (Rule rule in globalRules)
				{
					rule.ToXml(writer);
				}
				writer.WriteEndElement();
				writer.Flush();
				writer.Close();
			}
			catch(Exception oError)
			{
				HandleError("Error writing rules", oError);
			}
		}

		#endregion Rules Methods

		#region Objects Selection

		/// <summary>
		/// Write the current selection of objects in an xml file.
		/// </summary>
		public void SelectionToFile(string fileName)
		{
			try
			{
				XmlTextWriter writer = new XmlTextWriter(fileName, System.Text.Encoding.GetEncoding("UTF-8"));
				writer.Formatting = Formatting.Indented;
				writer.WriteStartDocument();
				// Only the external name of each selected object is stored. SelectionFromFile
				// matches it back against the loaded metadata.
				writer.WriteStartElement("Objects");
				foreach (DBObject obj in SelectedObjects)
				{
					writer.WriteStartElement("Object");
					writer.WriteElementString("ObjName", obj.ExternalName);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
				writer.Flush();
				writer.Close();
			}
			catch(Exception oError)
			{
				HandleError("Error writing selection", oError);
			}
		}

        /// <summary>
        /// Read the current selection of objects from an xml file.
        /// </summary>
        public ArrayList SelectionFromFile(string fileName)
		{
			ArrayList selectedObjs = new ArrayList();
			try
			{
				XmlTextReader reader = new XmlTextReader(fileName);
				reader.XmlResolver = null;
				string objName = "";

				while (reader.Read())
				{
					XmlNodeType nType = reader.NodeType;
					if ((nType == XmlNodeType.Element) && reader.Name.Equals("ObjName"))
					{
						// The name is held until the closing Object element, then reset. An Object
						// with no ObjName adds nothing unless an object with the empty name
						// exists.
						objName = reader.ReadString();
					}
					if (nType == XmlNodeType.EndElement)
                    {
						string nameString = reader.Name;
						if (nameString.Equals("Object"))
						{
							// Names that are not in the currently loaded metadata are dropped. For
							// this reason the metadata must be loaded before a selection is read.
							if (GetDBObject(objName) != null)
							{
								selectedObjs.Add(objName);
							}
							objName = "";
						}
						if (nameString.Equals("Objects"))
						{
							break;
						}
					}
				}
				reader.Close();
			}
			catch(Exception oError)
			{
				HandleError("Error reading selection", oError);
			}
			// On a read error, any names collected before the failure are still returned.
			return selectedObjs;
		}

		#endregion

		#region Warning Fixes
		public WarningFix GetWarningFix(int id)
		{
			foreach(WarningFix wFix in warningFixes)
			{
				if (wFix.Id == id)
				{
					return wFix;
				}
			}
			return null;
		}
		#endregion

		#region Rules
		/// <summary>
		/// Add a rule to the corresponding list, depending on the scope of the new rule
		/// </summary>
		/// <param name="newRule">The new rule that the user wishes to be added</param>
		public void AddRule(Rule newRule)
		{
			// A rule whose scope matches none of these cases is not stored.
			switch(newRule.RuleScope)
			{
				case RuleScope.GLOBAL:
					globalRules.Add(newRule);
					break;
				case RuleScope.ATTRIBUTE:
					attributeRules.Add(newRule);
					break;
				case RuleScope.INDEX:
					indexRules.Add(newRule);
					break;
				case RuleScope.TABLE:
					tableRules.Add(newRule);
					break;
			}
		}
		/// <summary>
		/// Removes each of the given rules from the list that holds it.
		/// </summary>
		/// <param name="delRules">This the list of rules that is to be undone</param>
		public void DeleteAndUndoRules(RuleCollection delRules)
		{
			foreach (Rule rule in delRules)
			{
				// A rule is removed only from the first list that contains it, checked in this
				// order.
				if (globalRules.Contains(rule))
				{
					globalRules.Remove(rule);
				}
				else if (attributeRules.Contains(rule))
				{
					attributeRules.Remove(rule);
				}
				else if (indexRules.Contains(rule))
				{
					indexRules.Remove(rule);
				}
				else if (tableRules.Contains(rule))
				{
					tableRules.Remove(rule);
				}
			}
		}
		#endregion

		#region Global

		internal static Products ReadProductFromConfig()
		{
			string productString = Jalnora.ReverseEngineering.Config.Config.Get("app", "Product");
			// Any value other than GX, DK or GXQ, after trimming, means GENEXUS.
			if ((productString.Trim().Equals("GX")))
			{
				return Products.GENEXUS;
			}
			if ((productString.Trim().Equals("DK")))
				return Products.VALLEVAN;
			if ((productString.Trim().Equals("GXQ")))
				return Products.GXQUERY;
			return Products.GENEXUS;
		    
		}

		public void ResetAnalisis()
		{
			DBObjectCollection oldObjSet = new DBObjectCollection();
			DBObjectCollection newObjSet = new DBObjectCollection();
			foreach(DBObject obj in SelectedObjects)
			{
				// Objects loaded from the knowledge base are taken out of the selection. Objects
				// from the database have their analysis changes undone.
				if (!(obj.LoadedFormKB))
				{
					obj.Name = obj.ExternalName;
					obj.AnalysisKeyName = "";
					foreach (DBAttribute attrib in obj.Attributes)
					{
						attrib.AnalysisIsSubtype = false;
						if (attrib.TypeChangedByRule)
						{
							// The type set by a rule is replaced with a new object built from the
							// original type.
							attrib.Type = new DBDataType(attrib.OriginalType);
							attrib.TypeChangedByRule = false;
						}
						attrib.AnalysisKeyName = "";
						attrib.Name = attrib.ExternalName;
						if (attrib.ForcedPrimaryKey)
						{
							// Only keys forced by the analysis are undone. Real primary keys stay.
							attrib.IsPrimaryKey = false;
							attrib.ForcedPrimaryKey = false;
						}
					}
					if (obj.IsTable())
					{
						// A masked view is removed and replaced below by the object with the same
						// external name from DBObjects, which is the original view.
						if (((DBTable) obj).IsViewMask)
						{
							oldObjSet.Add(obj);
							newObjSet.Add(obj);
						}
						foreach (DBForeignKey fk in ((DBTable)obj).ForeignKeys)
						{
							fk.IsSubtypeGroup = false;
						}
						foreach (DBIndex idx in ((DBTable)obj).Indexes)
						{
							idx.Name = idx.ExternalName;
						}
					}
					obj.Warnings.Clear();
				}
				else
				{
					oldObjSet.Add(obj);
				}
			}
			foreach (DBObject obj in oldObjSet)
			{
				SelectedObjects.Remove(obj);
			}
			foreach (DBObject obj in newObjSet)
			{
				SelectedObjects.Add(GetDBObject(obj.ExternalName));
			}
			if (analyzer != null)
			{
				analyzer.ResetAnalysis();
			}
			// Temp files registered during the run, such as serialized objects, are deleted here.
			filesManager.DeleteTempFiles();
			ClearAnalisisLists();
			// Resetting this flag makes the object selector act as if loading for the first time.
			_firstTimeLoading = true;
		}

		private void ClearAnalisisLists()
		{
			syneNor.Clear();
			gxAttributes.Clear();
			actions.Clear();
			// The shared situation of the Action type is reset together with the action list.
			Action.ResetSituation();
		}

		public void ResetSituation()
		{
			ResetAnalisis();
			// Analysis state is undone first, then all metadata, settings and rules are dropped.
			ClearMetadataLists();
		}

		private void ClearMetadataLists()
		{
			// A runtime is requested again, so later work does not keep the previous reference.
			runtime = PrologRuntime.GetInstance(EndiansOrder.Native);
			dbObjects.Clear();
			dbObjectsFromKB.Clear();
			syneNorFromKB.Clear();
			selectedObjects.Clear();
			// Active settings go back to defaults. The temporary settings keep their current
			// object.
			userSettings = new UserSettings();
			ClearRules();
		}
		public void ClearRules()
		{
			globalRules.Clear();
			attributeRules.Clear();
			indexRules.Clear();
			tableRules.Clear();
		}

		public void HandleError(string errorMessage, Exception innerException)
		{
			// Setting this makes Analyze and ConvertMetadata skip their later steps. It is cleared
			// only when Analyze starts.
			this.anyError = true;
			foreach (IRuntimeListener listener in Listeners)
			{
                listener.HandleError(errorMessage, innerException);
			}
		}
		public void HandleError(string errorMessage)
		{
			this.anyError = true;
			foreach (IRuntimeListener listener in Listeners)
			{
				listener.HandleError(errorMessage);
			}
		}
		#endregion
	}
}
