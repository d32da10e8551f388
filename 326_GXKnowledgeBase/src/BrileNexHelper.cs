#pragma warning disable CS0105
using System;
using System.Xml;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Diagnostics;
using System.Reflection;
using log4net;
using GXKnowledgeBase.Results;
using GXKnowledgeBase.BrileNex;

namespace GXKnowledgeBase
{
	#region KnowledgeBase
	/// <summary>
	/// Singleton class for Knowledge Base connection/manipulation 
	/// </summary>
	public sealed class KnowledgeBase
	{
		private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
		internal const int NO_MODEL = 0;
		public  const int DESIGN_MODEL = 1;
		public	const int BACKUP_MODEL = 999;

		internal const int ROOT_FOLDER = 0;

		string m_Uuid = "";

		private static KnowledgeBase kb;
		public static KnowledgeBase KB
		{
			get
			{
				// The instance is created lazily without a lock, so first access from two threads
				// at once can create two instances.
				if(kb == null)
					kb = new KnowledgeBase();
				return kb;

			}
		}

		private KnowledgeBase()
		{
			log.Debug("Init Knowledge Base module");
			m_LookupComponents = new ArrayList();
			m_ObjectLookup = new Lookup.GXObjectLookup(this);
			m_AttributeLookup = new Lookup.GXAttributeLookup(this);
			m_DomainLookup = new Lookup.GXDomainLookup(this);
			m_ModelLookup = new Lookup.BeldeLiaLookup(this);
			m_SubtypeGroupLookup = new Lookup.GXSubtypeGroupLookup(this);
			m_TableLookup = new Lookup.GXTableLookup(this);
			m_TransactionLookup = new Lookup.TransactionLookup(this);
			m_InferenceLookup = new Lookup.InferenceLookup(this);
			m_SubordinationLookup = new Lookup.SubordinationLookup(this);
		}


		#region Properties

		public string KBPath
		{
			get{return m_Path;}
		}

		public string KBUuid
		{
			get {return m_Uuid;}
		}

		public bool IsOpen
		{
			get{return m_IsOpen;}
		}

		public BrileNexVersion Version
		{
			get {return m_Connection.Version;}
		}

		public BeldeLia DesignModel
		{
			get
			{
				BeldeLia model = GetModel(DESIGN_MODEL);
				return model;
			}
		}

		public GXObject Language
		{
			get
			{
				// Reads the reference from object class 9, id 1, to the item of class 28 in the
				// design model; the first row with a numeric ItmRefId decides the language.
				using(KnowledgeBaseQuery query = ExecuteQuery("Select * from crossref where mdlid=1 and ObjCls=9 and ObjId=1 and ItmRefCls=28")) 
				{
					while(query.Read())
					{
						int lang;
						if(query["ItmRefId"] != null  && Int32.TryParse(query["ItmRefId"].ToString(), out lang))
						{
							return m_ObjectLookup.GetById(DESIGN_MODEL, GXClass.Language, lang);
						}
					}
				}
				// Also reached when no row has a numeric ItmRefId.
				return null;
			}
		}

		#endregion
		#region Lookup Components Properties

		internal GXKnowledgeBase.Lookup.GXObjectLookup ObjectLookup 
		{
			get{return m_ObjectLookup;}
		}

		internal GXKnowledgeBase.Lookup.GXAttributeLookup AttributeLookup 
		{
			get{return m_AttributeLookup;}
		}

		internal GXKnowledgeBase.Lookup.GXDomainLookup DomainLookup 
		{
			get{return m_DomainLookup;}
		}


		internal GXKnowledgeBase.Lookup.GXSubtypeGroupLookup SubtypeGroupLookup
		{
			get{return m_SubtypeGroupLookup;}
		}


		internal GXKnowledgeBase.Lookup.BeldeLiaLookup ModelLookup 
		{
			get{return m_ModelLookup;}
		}

		internal GXKnowledgeBase.Lookup.GXTableLookup TableLookup 
		{
			get{return m_TableLookup;}
		}

		internal GXKnowledgeBase.Lookup.InferenceLookup InferenceLookup 
		{
			get{return m_InferenceLookup;}
		}

		internal GXKnowledgeBase.Lookup.SubordinationLookup SubordinationLookup 
		{
			get{return m_SubordinationLookup;}
		}

		internal GXKnowledgeBase.Lookup.TransactionLookup TransactionLookup
		{
			get{return m_TransactionLookup;}
		}

		#endregion
		#region GetXXX Methods

		/// <summary>
		/// Retrives an Attribute from the 'Design Model'
		/// given it's ID.
		/// </summary>
		/// <param name="AttId">ID of the Attribute to be retrived</param>
		/// <returns>an GXAttribute object</returns>
		public GXAttribute GetAttribute(int id)
		{
			return this.GetAttribute(DESIGN_MODEL, id);
		}
	
		/// <summary>
		/// Retrives an Attribute from the 'Design Model'
		/// given it's name.
		/// </summary>
		/// <param name="Name">Name of the Attribute to be retrived.		</param>
		/// <returns>an GXAttribute object</returns>
		public GXAttribute GetAttribute(string name)
		{
			return this.GetAttribute(DESIGN_MODEL, name);
		}

		/// <summary>
		/// Retrives an Attribute from the Specified Model,
		/// given it's ID.
		/// </summary>
		/// <param name="Model">Model we want to search onto.</param>
		/// <param name="AttId">ID of the Attribute to be retrived</param>
		/// <returns>an GXAttribute object</returns>
		public GXAttribute GetAttribute(int model, int id)
		{	
			return m_AttributeLookup.GetById(model, id);
		}
		internal GXAttribute GetAttribute(int model, int id, bool mustExist)
		{
			GXAttribute attribute = this.GetAttribute(model, id);
			if(mustExist && attribute == null)
				throw new KnowledgeBaseException(string.Format("Attribute {0} could not be read from the Knowledge Base.", id));
			return attribute;
		}

		/// <summary>
		/// Retrives an Attribute from the Specified Model,
		/// given it's name.
		/// </summary>
		/// <param name="Model">Model we want to search onto.</param>
		/// <param name="Name">Name of the Attribute to be retrived</param>
		/// <returns>an GXAttribute object</returns>
		public GXAttribute GetAttribute(int model, string name)
		{
			return m_AttributeLookup.GetByName(model, name);
		}

		/// <summary>
		/// Retrives a Domain from the 'Design Model'
		/// given it's ID.
		/// </summary>
		/// <param name="DomId">ID of the Domain to be retrived</param>
		/// <returns>an GXDomain object</returns>
		public GXDomain GetDomain(int id)
		{
			return this.GetDomain(DESIGN_MODEL, id);	
		}

		/// <summary>
		/// Retrives a Domain from the 'Design Model'
		/// given it's name.
		/// </summary>
		/// <param name="Name">Name of the Domain to be retrived.		</param>
		/// <returns>an GXDomain object</returns>
		public GXDomain GetDomain(string name)
		{
			return this.GetDomain(DESIGN_MODEL, name);
		}

		/// <summary>
		/// Retrives a Domain from the Specified Model,
		/// given it's ID.
		/// </summary>
		/// <param name="Model">Model we want to search onto.</param>
		/// <param name="DomId">ID of the Domain to be retrived</param>
		/// <returns>an GXDomain object</returns>
		public GXDomain GetDomain(int model, int id)
		{
			return m_DomainLookup.GetById(model, id);
		}

		/// <summary>
		/// Retrives a Domain from the Specified Model,
		/// given it's name.
		/// </summary>
		/// <param name="Model">Model we want to search onto.</param>
		/// <param name="Name">Name of the Domain to be retrived</param>
		/// <returns>an GXDomain object</returns>
		public GXDomain GetDomain(int model, string name)
		{	
			return m_DomainLookup.GetByName(model, name);	
		}

		/// <summary>
		/// Retrives all the domains in the given model.
		/// </summary>
		/// <param name="model"></param>
		/// <returns></returns>
		public GXObjectList GetDomains(int model)
		{
			return m_DomainLookup.GetAll(model);
		}

		/// <summary>
		/// Retrives a BeldeLia object, given the model ID.
		/// </summary>
		/// <param name="ModId">ID of the requested model</param>
		/// <returns>a BeldeLia object</returns>
		public BeldeLia GetModel(int id)
		{
			return m_ModelLookup.GetById(id);
		}

		/// <summary>
		/// Retrives a Table from the 'Design Model'
		/// given it's ID.
		/// </summary>
		/// <param name="TblId">ID of the Table to be retrived</param>
		/// <returns>an GXTable object</returns>
		public GXTable GetTable(int id)
		{
			return this.GetTable(DESIGN_MODEL, id);
		}

		/// <summary>
		/// Retrives a Table from the 'Design Model'
		/// given it's name.
		/// </summary>
		/// <param name="Name">Name of the Table to be retrived.		</param>
		/// <returns>an GXTable object</returns>
		public GXTable GetTable(string name)
		{
			return this.GetTable(DESIGN_MODEL, name);
		}

		/// <summary>
		/// Retrives a Table from the Specified Model,
		/// given it's ID.
		/// </summary>
		/// <param name="Model">Model we want to search onto.</param>
		/// <param name="TblId">ID of the Table to be retrived</param>
		/// <returns>an GXTable object</returns>
		public GXTable GetTable(int model, int id)
		{
			return m_TableLookup.GetById(model, id);
		}

		/// <summary>
		/// Retrives a Table from the Specified Model,
		/// given it's name.
		/// </summary>
		/// <param name="Model">Model we want to search onto.</param>
		/// <param name="Name">Name of the Table to be retrived</param>
		/// <returns>an GXTable object</returns>
		public GXTable GetTable(int model, string name)
		{
			return m_TableLookup.GetByName(model, name);
		}

		/// <summary>
		/// Retrives a Transaction from the 'Design Model'
		/// given it's ID.
		/// </summary>
		/// <param name="TrnId">ID of the Transaction to be retrived</param>
		/// <returns>an GXTransaction</returns>
		public GXTransaction GetTransaction(int id)
		{
			return GetTransaction(DESIGN_MODEL, id);
		}

		/// <summary>
		/// Retrives a Transaction from the 'Design Model'
		/// given it's name.
		/// </summary>
		/// <param name="Name">Name of the Transaction to be retrived.		</param>
		/// <returns>an GXTransaction</returns>
		public GXTransaction GetTransaction(string name)
		{
			return GetTransaction(DESIGN_MODEL, name);
		}

		/// <summary>
		/// Retrives a Transaction from the Specified Model,
		/// given it's ID.
		/// </summary>
		/// <param name="Model">Model we want to search onto.</param>
		/// <param name="TrnId">ID of the Transaction to be retrived</param>
		/// <returns>an GXTransaction</returns>
		public GXTransaction GetTransaction(int model, int id)
		{
			return (GXTransaction)ObjectLookup.GetById(model, GXClass.Transaction, id);
		}

		/// <summary>
		/// Retrives a Transaction from the Specified Model,
		/// given it's name.
		/// </summary>
		/// <param name="Model">Model we want to search onto.</param>
		/// <param name="Name">Name of the Transaction to be retrived</param>
		/// <returns>an GXTransaction</returns>
		public GXTransaction GetTransaction(int model, string name)
		{
			return (GXTransaction)ObjectLookup.GetByName(model, GXClass.Transaction, name);
		}

		internal GXFolder GetFolder(int id)
		{
			return GetFolder(DESIGN_MODEL, id);
		}

		public GXFolder GetFolder(string name)
		{
			return GetFolder(DESIGN_MODEL, name);
		}

		internal GXFolder GetFolder(int model, int id)
		{
			// Folder id 0 is the model's root folder, which is held on the model itself and not
			// through the object lookup.
			if(id == ROOT_FOLDER)
			{
				BeldeLia mdl = GetModel(model);
				if(mdl == null)
					return null;
				else
					return mdl.Folder;
			}
			else
				return (GXFolder)ObjectLookup.GetById(model, GXClass.Folder, id);
		}

		internal GXFolder GetFolder(int model, string name)
		{
			return (GXFolder)ObjectLookup.GetByName(model, GXClass.Folder, name);
		}

		#endregion

		#region Knowledge Base Opening and Creation

		/// <summary>
		/// Verifies whether the specified path contains a Knowledge Base or not.
		/// </summary>
		/// <returns>true if the directory contains a GXW file and exists, false otherwise.</returns>
		public static bool KnowledgeBaseExistsIn(string path)
		{
			return Directory.Exists(path) && Directory.GetFiles(path, "*.gxw").Length > 0;
		}

		/// <summary>
		/// Opens a Knowledge Base stored at the specified path.
		/// </summary>
		/// <param name="path">The directory containing the GeneXus Knowledge Base.</param>
		public void Open(string path)
		{
			if(!KnowledgeBaseExistsIn(path))
				throw new KnowledgeBaseOpenException("The specified path does not exist, or it doesn't contain a GeneXus Knowledge Base.");

			// The connection is opened and the KB type checked before the path, UUID and lookups
			// are set; if it throws, the previous path and UUID stay as they were.
			this.InternalOpen(path);
			m_Path = path; 
			m_Uuid = ReadKBProperty("UUID");
			KnowledgeBaseQuery.QueryCount = 0;
			// Must run after the connection is open so the lookups reload from the new KB.
			InitializeLookup(); //reloads all data. It forces lookup classes to update. That forces refresh of data
		}

		/// <summary>
		/// Creates a Knowledge Base at the specified path and opens it.
		/// </summary>
		/// <param name="path">The directory in which the Knowledge Base is to be created. Must not exist.</param>
		public void Create(string path)
		{
			if(KnowledgeBaseExistsIn(path))
				throw new KnowledgeBaseOpenException(string.Format("Cannot create KB in '{0}'", path));

			// An empty path opens a connection that is not tied to any KB, which CREATE KB needs;
			// it is closed before the new KB is opened.
			BrileNexConnection connection = new BrileNexConnection(string.Empty);
			connection.Open();
			try
			{
				string cmd = string.Format("CREATE KB \"{0}\" @\"{1}\"", Path.GetFileName(path), path);
				using (KnowledgeBaseQuery query = new KnowledgeBaseQuery(cmd, connection))
				{
					while(query.Read())
					{
						// Any status other than 0 in any row aborts the creation.
						if((int)query["StatusId"] != 0)
							throw new KnowledgeBaseException(string.Format("Could not create KB in '{0}'", path));
					}
				}
			}finally
			{
				connection.Close();
			}
			Open(path);
		}

		#endregion

		public ArrayList GetTrnNames()
		{
			return TransactionLookup.GetNames(DESIGN_MODEL);
		}

		public GXObjectList GetTransactions()
		{
			return TransactionLookup.GetTransactions(DESIGN_MODEL);
		}
		public GXObjectList GetPrivateTransactions()
		{
			return TransactionLookup.GetPrivateTransactions(DESIGN_MODEL);
		}

		public GXObjectList GetTableTransactions(int modelId, int tableId)
		{
			return TableLookup.GetTableTransactions(modelId, tableId);
		}

		public GXObjectList GetTableDataView(int modelId, int tableId)
		{
			return TableLookup.GetTableDataView(modelId, tableId);
		}

		/// <summary>
		/// Retrieves all the models in the Knowledge Base
		/// </summary>
		/// <returns>An array of BeldeLia objects.</returns>
		public GXObjectList GetModels()
		{
			return GetModels(BeldeLia.AllTypes);
		}

		/// <summary>
		/// Retrieves the models of the given types in the Knowledge Base
		/// </summary>
		/// <returns>An array of BeldeLia objects.</returns>
		public GXObjectList GetModels(BeldeLia.ModelType[] types)
		{
			return m_ModelLookup.GetAll(types);
		}

		/// <summary>
		/// Retrieves all the Domains of the Design Model.
		/// </summary>
		/// <returns>An array of GXDomain objects.</returns>
		public GXObjectList GetDomains()
		{
			return m_DomainLookup.GetAll(DESIGN_MODEL);
		}

		/// <summary>
		/// Retrieves all the attributes of the given model.
		/// </summary>
		/// <returns>An array of GXAttribute objects.</returns>
		public GXObjectList GetAttributes(int model)
		{
			return m_AttributeLookup.GetAll(model);
		}
		public GXObjectList GetSubtypeGroups(int model)
		{
			return m_SubtypeGroupLookup.GetAll(model);
		}

		/// <summary>
		/// Retrieves the names of the atributes of a Subtype Group, given the name of the 
		/// group's attribute.
		/// </summary>
		/// <param name="subTypeGroupAttrName">Group's attribute name</param>
		/// <returns>Names of the group attributes</returns>
		public string[] GetSubtypeGroupAttributes(string subTypeGroupAttrName)
		{
			GXAttribute groupAttr = GetAttribute(subTypeGroupAttrName);
			if (groupAttr != null)
			{
				AttriList attris = GetSubtypeGroupAttributes(groupAttr);
				if (attris != null)
				{
					string[] attrisNames = new string[attris.Count];
					int i = 0;
					foreach(GXAttribute attr in attris)
						attrisNames[i++] = attr.Name;
					return attrisNames;
				}
			}
			// An unknown attribute or one heading no group yields an empty array, never null.
			return new string[0];
		}

		/// <summary>
		/// Closes Knowledge the currently opened Knowledge Base.
		/// </summary>
		public void Close()
		{
			// Lookups are cleared after the connection is dropped, so no cached object from the
			// closed KB survives.
			this.InternalClose();
			this.InitializeLookup();
			this.m_Path = "";
			this.m_Uuid = "";
		}

		#region Consolidation related commands
		/// <summary>
		/// Consolidates a file into the Knowledge Base.
		/// </summary>
		/// <param name="file">Path to file to consolidate.</param>
		/// <param name="backupModel">Whether to backup the design model or not.</param>
		/// <returns></returns>
		public GXConsolidationResults ConsolidateFile(string file, bool backupModel)
		{	
			GXConsolidationResults results = new GXConsolidationResults();

			// MakeBackup asks for a copy of the design model in the backup model (999), which
			// RestoreBackupModel copies back.
			using (KnowledgeBaseQuery query = 
				ExecuteQuery(string.Format("CONSOLIDATE @\"{0}\"" + (backupModel ? " WITH (MakeBackup=1)" : ""), file)))
						
			{
				while(query.Read())
				{		
					// Each result row is cast straight from the rowset, so a missing or null
					// column throws InvalidCastException or NullReferenceException.
					GXClass objCls = (GXClass) query["ObjCls"];
					int state = (int) query["ObjState"];
					string navPath = (string) query["ObjNavPth"];
                    GXConsolidationResult r = new GXConsolidationResult(objCls, (GXConsolidationResult.ResultType)state, navPath);
					results.Add(r);
				}
			}
			return results;
		}

		/// <summary>
		/// Restores the Design Model from it's backup.
		/// </summary>
		public void RestoreBackupModel()
		{
			// Overwrites the design model (1) with the backup model (999).
			ExecuteNonQuery(String.Format("COPY MODEL FROM {0} TO {1}", BACKUP_MODEL, DESIGN_MODEL));
		}

		#endregion

		#region Distribution Commands

		/// <summary>
		/// Distributes all the objects listed in the object names
		/// array, returning an XML document with the results.
		/// </summary>
		/// <param name="objectNames">Array of strings, in the format "class:name"</param>
		/// <returns></returns>
		public XmlDocument DistributeObjects(IEnumerable objectNames)
		{
			// The temporary file is always deleted afterwards; a failed delete is ignored so it
			// cannot hide the result or the first error.
			String fileName = Path.GetTempFileName();
			try
			{
				DistributeObjects(fileName, objectNames);
				return KBUtils.LoadDistributionFile(fileName);
			}
			finally
			{
				try
				{
					File.Delete(fileName);
				}
				catch(IOException){}
			}
		}
		/// <summary>
		/// Distributes all the objects listed in the objectNames array, writing 
		/// the output to the specified file.
		/// </summary>
		/// <param name="filename">Path to output file.</param>
		/// <param name="objectNames">Array of strings, in the format "class:name"</param>
		internal void DistributeObjects(string filename, IEnumerable objectNames)
		{
			try
			{
				string nameString = "";
				// Builds "a, b, c" from the items; an empty sequence leaves the string empty,
				// which fails the assertion in debug builds.
				foreach(string item in objectNames)
					nameString += (nameString != "" ? ", " : "") + item;
				Trace.Assert(nameString != "");

				string query = String.Format("DISTRIBUTE {0} WITH (OutputPath=\"{1}\", DistributionFlags=1)", nameString, filename);

				using (KnowledgeBaseQuery result = ExecuteQuery(query))
				{
					while(result.Read())
					{
						// Any row whose export state is not 1 fails the whole call.
						if((int)result["ObjExpState"] != 1)
							throw new KnowledgeBaseException("Could not distribute some objects.");
					}
				}
			}
			catch (Exception e)
			{
				throw new KnowledgeBaseException("Error distributing:\r\n" + e.Message, e);
			}
		}
		public void DistributeObjects(string filename, IEnumerable objectNames, int mdlId)
		{
			try
			{
				string nameString = "";
				foreach(string item in objectNames)
					nameString += (nameString != "" ? ", " : "") + item;
				Trace.Assert(nameString != "");

                string query = String.Format("DISTRIBUTE FROM {2} {0} WITH (OutputPath=\"{1}\", DistributionFlags=1)", nameString, filename, mdlId);

				using (KnowledgeBaseQuery result = ExecuteQuery(query))
				{
					while(result.Read())
					{
						if((int)result["ObjExpState"] != 1)
							throw new KnowledgeBaseException("Could not distribute some objects.");
					}
				}
			}
			catch (Exception e)
			{
				throw new KnowledgeBaseException("Error distributing:\r\n" + e.Message, e);
			}
		}

		public void DistributeObjects(string outFilename, string inFileName, int mdlId)
		{
			try
			{
				string query = String.Format("DISTRIBUTE FROM {2} @\"{0}\" WITH (OutputPath=\"{1}\", DistributionFlags=1)", inFileName, outFilename, mdlId);

				using (KnowledgeBaseQuery result = ExecuteQuery(query))
				{
					while(result.Read())
					{
						if((int)result["ObjExpState"] != 1)
							throw new KnowledgeBaseException("Could not distribute some objects.");
					}
				}
			}
			catch (Exception e)
			{
				throw new KnowledgeBaseException("Error distributing:\r\n" + e.Message, e);
			}
		}

		public void DistributeAll(string filename, int modelId)
		{
			try
			{
				string query = String.Format("DISTRIBUTE FROM {0} * WITH (OutputPath=\"{1}\",DistributionFlags=1)", modelId, filename);

				using (KnowledgeBaseQuery result = ExecuteQuery(query))
				{
					while(result.Read())
					{
						if((int)result["ObjExpState"] != 1)
							throw new KnowledgeBaseException("Could not distribute some objects.");
					}
				}
			}
			catch (Exception e)
			{
				throw new KnowledgeBaseException("Error distributing:\r\n" + e.Message, e);
			}
		}
		#endregion
		#region Impact Command
		/// <summary>
		/// Checks whether or not a model needs reorganization or not.
		/// It's possible to check only if reorganization is needed, or if 
		/// already execute reorganization if needed.
		/// </summary>
		/// <param name="modelId">The id of the model to ckeck for reorganization needs.</param>
		/// <param name="reorgIfNeeded">Whether to do reorganization or just to ask if it's needed or not.</param>
		/// <param name="specVersion">The id of the current specification version.</param>
		/// <returns></returns>
		public bool ImpactModel(int modelId, bool reorgIfNeeded, int specVersion)
		{
			bool needsReorg = false;
			
			string query = String.Format("IMPACT ANALYSIS TO {0}", modelId);
			// NO_MODEL (0) here means no specification version was given, so the GXVersion option
			// is left out.
			if (specVersion != NO_MODEL)
				query += String.Format(" WITH (GXVersion={0})", specVersion);

			using (KnowledgeBaseQuery result = ExecuteQuery(query))
			{
				string state;
				if (result.Read())
				{
					state = ((String) result["ObjNavPth"]).ToUpper();
					switch(state)
					{
						case "NEEDS REORG": needsReorg = true; break;
						// When no reorganization is needed the model is already in line, so this
						// reports success; an empty result falls through and returns false.
						case "NO REORG NEEDED": return true;
						default: throw new KnowledgeBaseException("Unexpected result to IMPACT ANALYSYS command: " + state);
					}
				}
			}
			if (needsReorg)
				return (reorgIfNeeded && ExecuteReorganization(modelId, specVersion));
			return false;
		}

		public bool ExecuteReorganization(int modelId, int specVersion)
		{
			using (KnowledgeBaseQuery result = ExecuteQuery(
				String.Format("GENERATE REORG FROM {0} TO {1} WITH (Execution=0, GXVersion={2})", DESIGN_MODEL, modelId, specVersion)))
			{
				int state = NO_MODEL;
				// Only the state of the last row decides the result; with no rows, state stays 0
				// and the method returns false.
				while (result.Read())
					state = (int) result["ObjState"];
				return state == 1;
			}
		}
		#endregion

		#region Specify Command


		/// <summary>
		/// Returns true is the object is specifiable, false otherwise.
		/// </summary>
		public static bool ObjectIsSpecifiable(GXClass gxClass)
		{
			return GXClassInfo.GetInfo(gxClass).CanSpecify;
		}

		/// <summary>
		/// Specifies certain objects from the Knowledge Base into the specified model.
		/// </summary>
		/// <param name="modelId">Id of model to specify.</param>
		/// <returns>A GXSpecificationResults object containing the specification results.</returns>
		public GXKnowledgeBase.Results.GXSpecificationResults SpecifyModelObjects(int modelId, string[] objNames, GXSpecificationType spec, int specVersion)
		{
            return SpecifyModelObjects(modelId, String.Join(", ", objNames), spec, specVersion);
		}

		public GXKnowledgeBase.Results.GXSpecificationResults SpecifyModelObjects(int modelId, bool onlyPending, GXSpecificationType spec, int specVersion)
		{
			if (onlyPending)
			{
				// retrive all pending specification items
				System.Collections.ArrayList objNames = new System.Collections.ArrayList();
				using (KnowledgeBaseQuery query = ExecuteSelect( "Object", 
					String.Format("MdlId = {0} AND ((ObjUpdTS > ObjSpcTS) OR (ObjConsTS > ObjSpcTS))", modelId)))
				{
					while (query.Read())
					{
						// Objects whose class cannot be specified are skipped, so an empty list
						// returns empty results without running SPECIFY.
						if (ObjectIsSpecifiable((GXClass)query["ObjCls"]))
						{
							objNames.Add(String.Format("{0}:{1}", GXClassInfo.GetInfo((GXClass)query["ObjCls"]).ClassPrefix, ((string)query["ObjNam"])));
						}
					}
				}
				if(objNames.Count > 0)
				{
					return SpecifyModelObjects(modelId, (string[])objNames.ToArray(typeof(string)), spec, specVersion);
				}
				else
				{
					return new GXSpecificationResults();
				}
			}
			else
			{
				return SpecifyModelObjects(modelId, "*", spec, specVersion);
			}
		}


		private GXSpecificationResults SpecifyModelObjects(int modelId, string objNamesStr, GXSpecificationType spec, int specVersion)
		{
			bool generateAfter = true;
            // FullNoGeneration is not sent as its own type; it is sent as Full with
            // GenerateAfter=0.
            if(spec == GXSpecificationType.FullNoGeneration)
			{
                spec = GXSpecificationType.Full;
				generateAfter = false;
			}

            // objNamesStr is placed into the command as given: "*" for every object, or a
            // comma-separated list of "prefix:name" items.
            string query = String.Format("SPECIFY FROM {0} {1} WITH (SpecificationType={2}, GXVersion={3}, GenerateAfter={4})", modelId, objNamesStr, (int)spec, specVersion, generateAfter ? 1 : 0);

			using (KnowledgeBaseQuery result = ExecuteQuery(query))
			{
				GXSpecificationResults results = new GXSpecificationResults(result);
				return results;
			}
		}


		#endregion
		#region Compiler Related Commands
		public GXCompilationResults CompileModelObjects(int modelId)
		{
			return this.CompileModelObjects(modelId, NO_MODEL);
		}

		public GXCompilationResults CompileModelObjects(int modelId, int environmentId)
		{
			string command = String.Format("COMPILE FROM {0} *", modelId);
			// An environment id of 0 or less sends no GENERATOR option, so
			// CompileModelObjects(modelId) compiles without choosing a generator.
			if (environmentId > 0)
				command += string.Format(" WITH (GENERATOR = {0})", environmentId);

			ExecuteNonQuery(command);
			// Results are read back from the KB path after the command runs, not from the
			// command's rowset.
			GXCompilationResults results = GXCompilationResults.Load(KBPath, modelId, environmentId);
			return results;
		}
		#endregion

		#region List Commands

		public GXKnowledgeBase.Results.GXListResults ListObjects(GXObjectList objList)
		{
			GXKnowledgeBase.Results.GXListResults results = new GXKnowledgeBase.Results.GXListResults();
			foreach(GXObject obj in objList)
			{
                string query = String.Format("LIST * FROM Object WHERE MdlId = {0} AND ObjCls = {1} AND ObjId = {2}", obj.Model, (int)obj.ObjClass, obj.Id);
                using (KnowledgeBaseQuery result = ExecuteQuery(query))
                    results.AddFromQuery(result);
			}
            return results;
		}

		internal GXKnowledgeBase.Results.GXListResults ListObject(GXObject obj)
		{
			GXObjectList l = new GXObjectList();
			l.Add(obj);
			return ListObjects(l);
		}

		#endregion
		#region GetKBObject

		public GXObject GetKBObject(GXClass objClass, int objId)
		{
			return GetKBObject(DESIGN_MODEL, objClass, objId);
		}

		public GXObject GetKBObject(int model, GXClass objClass, int objId)
		{
			switch(objClass)
			{
				case GXClass.Attribute:		return GetAttribute(model, objId);
				case GXClass.Domain:		return GetDomain(model, objId);
				case GXClass.Table:			return GetTable(model, objId);
				case GXClass.SubtypeGroup:	return SubtypeGroupLookup.GetById(model, objId);
				case GXClass.Folder:		return GetFolder(model, objId);
				case GXClass.Model:			return GetModel(objId);
				default:					return ObjectLookup.GetById(model, objClass, objId);
			}
		}

		public GXObject GetKBObject(GXClass objClass, string objName)
		{	
			return GetKBObject(DESIGN_MODEL, objClass, objName);
		}

		public GXObject GetKBObject(int model, GXClass objClass, string objName)
		{
			switch(objClass)
			{
				case GXClass.Attribute:		return GetAttribute(model, objName);
				case GXClass.Domain:		return GetDomain(model, objName);
				case GXClass.Table:			return GetTable(model, objName);
				case GXClass.SubtypeGroup:	return SubtypeGroupLookup.GetByName(model, objName);
				// Models are looked up only by id, never by name.
				case GXClass.Model:			throw new ArgumentException("Knowledge Base Models cannot be accessed by name");
				default:					return ObjectLookup.GetByName(model, objClass, objName);
			}
		}

		
		/// <summary>
		/// Retrieves an object by name. The name must have the following pattern:
		/// [&lt;class short name&gt;:&lt;name or id&gt;]. Examples: 
		/// "[wp:our wp]", "[Att:1243]"
		/// </summary>
		/// <param name="objFullName">The full name.</param>
		/// <returns>The object requested.</returns>
		public GXObject GetKBObject(string objFullName)
		{
			// Removes every leading '[' and trailing ']', so brackets are optional.
			objFullName = objFullName.TrimStart('[').TrimEnd(']');
			string[] args = objFullName.Split(':');
			// Only the first two parts of the split are used, so a name containing ':' is cut at
			// its second colon; input without a colon, or with an unknown class prefix, returns
			// null.
			if (args.Length >= 2)
			{
				GXClassInfo classInfo = GXClassInfo.FromString(args[0]);
				if (classInfo != null)
				{
					GXClass objClass = classInfo.Id;
					try
					{
						// A part that parses as an integer is always taken as an id, so an object
						// whose name is all digits cannot be found this way.
						int objId = Int32.Parse(args[1]);
						return GetKBObject(objClass, objId);
					}
					catch (FormatException) 
					{
						return GetKBObject(objClass, args[1]);			
					}
				}
			}
			return null;
		}
		#endregion

		public GXObjectList GetObjectsOfClasses(GXClass[] objClasses)
		{
			return GetObjectsOfClasses(DESIGN_MODEL, objClasses);
		}

		public GXObjectList GetObjectsOfClasses(int model, GXClass[] objClasses)
		{
			return ObjectLookup.GetObjectsOfClasses(model, objClasses);
		}

		#region ExecuteXXX Methods

		/// <summary>
		/// Executes a Query that returns a rowset.
		/// </summary>
		/// <param name="cmdText">The query to execute.-</param>
		/// <returns>A KnowledgeBaseQuery object.</returns>
		public KnowledgeBaseQuery ExecuteQuery(string cmdText)
		{
			// Queries need an open connection; a closed or never-opened KB throws here instead of
			// inside OLE DB.
			if(m_Connection == null)
				throw new KnowledgeBaseException("Knowledge Base is not open.");
            
			return new KnowledgeBaseQuery(cmdText, m_Connection);
		}

        private KnowledgeBaseQuery ExecuteQuery(string table, string queryText)
        {
            if (m_Connection == null)
                throw new KnowledgeBaseException("Knowledge Base is not open.");

            return new KnowledgeBaseQuery(table, queryText, m_Connection);
        }

        internal KnowledgeBaseQuery ExecuteSelect(string table, string where)
        {
            string queryText = "SELECT * FROM " + table;
            // Null and empty filters both read the whole table.
            if (where != null && where != string.Empty)
                queryText += " WHERE " + where;
                
            return ExecuteQuery(table, queryText);
        }

		/// <summary>
		/// Executes a query that does not return a result set. Internally, it simply executes the query
		/// and disposes the result set.
		/// </summary>
		/// <param name="cmdText">The query to execute</param>
		public void ExecuteNonQuery(string cmdText)
		{
			// Fills and discards the rowset, so the command still runs in full.
			using (KnowledgeBaseQuery query = this.ExecuteQuery(cmdText))
			{
			}
		}
		#endregion

		#region GeneXusCommand specific commands

		internal void LoadRelatedAttributes(GXTransaction trn, AttriList attris)
		{
			ArrayList trnAttri = new ArrayList();
			ArrayList relAtts = new ArrayList();
			// Only the attributes of the transaction's base table are sent to the proxy.
			foreach(GXAttribute att in trn.Table.Attributes)
				trnAttri.Add(att.Id);

			// The proxy reads the KB files directly, so the public connection is closed while it
			// runs and always reopened in the finally block, even if the proxy fails.
			DynQProxy proxy = new DynQProxy(this.m_Connection.Version.Id);			
			this.InternalClose();
			try 
			{
				proxy.SetKBase(m_Path);
				proxy.GetRelatedAttributes(trn.Model, trnAttri, relAtts);
			}
			finally
			{
				// Reopening repeats the KB type check and may throw; the lookups are not
				// reinitialized here.
				this.InternalOpen(m_Path);
			}

			// The proxy returns short ids; each one must resolve to an attribute of the
			// transaction's model, or a KnowledgeBaseException is thrown.
			foreach(short id in relAtts)			
				attris.Add(this.GetAttribute(trn.Model, id, true));			
		}

		internal AttriList GetSubtypeGroupAttributes(GXAttribute groupAttr)
		{
			using(KnowledgeBaseQuery query = ExecuteSelect( "GRPATT", 
				String.Format("MdlId = {0} and AttId = {1}", groupAttr.Model, groupAttr.Id)))
			{
				// Only the first group row for the attribute is used; null means the attribute
				// heads no subtype group.
				if(query.Read())
				{
					GXSubtypeGroup group = SubtypeGroupLookup.GetById(groupAttr.Model, (int)query["GrpId"]);
					return group.Attributes;
				}
				return null;
			}
		}
		#endregion

		#region Private Methods
		private void InternalOpen(string path)
		{
			try
			{
				log.Debug("Establishing BrileNex Connection");
				m_Connection = new BrileNexConnection(path);
				log.Debug("Opening Knowledge Base");
				m_Connection.Open();
				log.Debug("Opened Knowledge Base, checking design model");
				log.Debug("Design model check successful, checking KB type");
				CheckKBType(KnowledgeBaseType.Full);
				log.Debug("KB type check successful");
                m_IsOpen = true;
			}
			catch(Exception e)
			{
				log.Debug("Error during InternalOpen: " + e.Message, e);
				throw new KnowledgeBaseException("Could not connect to BrileNex. It may not have been installed during GeneXus setup. You may need to reinstall GeneXus and/or BrileNex.", e);
			}
		}

		private void InternalClose()
		{
			try
			{
				// Errors while closing are only logged, so m_IsOpen stays unchanged when Close
				// throws.
				if(m_Connection != null)
				{
					log.Debug("Closing Knowledge Base");
					m_Connection.Close();
					m_Connection = null;
					log.Debug("Knowledge Base closed");
				}
				m_IsOpen = false;
			}
			catch(Exception e)
			{	
				log.Debug("Error during InternalClose: " + e.Message, e);

			}
		}


		/// <summary>
		/// Scans every property row; returns "" when the property is absent.
		/// </summary>
		private string ReadKBProperty(string propName)
		{
			using (KnowledgeBaseQuery query = 
				this.ExecuteQuery("SELECT * FROM KBProp"))
			{
				// Property names are compared exactly, with case counting.
				while (query.Read())
					if (((string) query["PropId"]) == propName)
						return (string) query["PropValue"];
			}			
			return "";
		}

		private void InitializeLookup()
		{
			m_ObjectLookup.InitializeLookup();
			m_AttributeLookup.InitializeLookup();
			m_DomainLookup.InitializeLookup();
			m_ModelLookup.InitializeLookup();
			m_SubtypeGroupLookup.InitializeLookup();
			m_TableLookup.InitializeLookup();
			m_InferenceLookup.InitializeLookup();
			m_SubordinationLookup.InitializeLookup();
			m_TransactionLookup.InitializeLookup();
		}

		/// <summary>
		/// Distributing an attribute that cannot exist exercises the design model without writing
		/// output; one retry is made before the open is refused.
		/// </summary>
		private void CheckDesignModel()
		{
			string file = Path.GetTempFileName();
			try
			{
				try
				{
					File.Delete(file);
					DistributeObjects(file, new string[]{"att:-ThisCannotExist"});
				}
				catch(Exception e)
				{
					log.Debug("First query in CheckDesignModel failed. Retrying...", e);
					try
					{
						File.Delete(file);
						DistributeObjects(file, new string[]{"att:-ThisCannotExist"});
					}
					catch(Exception e2)
					{
						log.Debug("Design model could not be read", e2);
						throw new KnowledgeBaseOpenException("The design model could not be read.",e2);
					}
				}
			}
			finally
			{
				File.Delete(file);
			}
		}

		private void CheckKBType(KnowledgeBaseType allowedType)
		{
			if (allowedType != KnowledgeBaseType.Unspecified)
			{
				string kbType = ReadKBProperty("KBType");
				log.Debug(String.Format("Knowledge Base type is: {0}", kbType));
				// An empty KBType is accepted, so a KB without that property opens as if it had
				// the allowed type.
				if (kbType != "" && kbType != ((int) allowedType).ToString())
					throw new KnowledgeBaseOpenException(String.Format("Only Knowledge Bases created with GeneXus '{0}' can be opened.", allowedType.ToString().ToUpper()));
			}
		}

		#endregion


		#region Private Members
		private BrileNexConnection m_Connection;
		private bool m_IsOpen;
		private String m_Path;
		private ArrayList m_LookupComponents;
		private GXKnowledgeBase.Lookup.GXObjectLookup m_ObjectLookup;
		private GXKnowledgeBase.Lookup.GXAttributeLookup m_AttributeLookup;
		private GXKnowledgeBase.Lookup.GXDomainLookup m_DomainLookup;
		private GXKnowledgeBase.Lookup.BeldeLiaLookup m_ModelLookup;
		private GXKnowledgeBase.Lookup.GXSubtypeGroupLookup m_SubtypeGroupLookup;
		private GXKnowledgeBase.Lookup.GXTableLookup m_TableLookup;
		private GXKnowledgeBase.Lookup.InferenceLookup m_InferenceLookup;
		private GXKnowledgeBase.Lookup.SubordinationLookup m_SubordinationLookup;
		private GXKnowledgeBase.Lookup.TransactionLookup m_TransactionLookup;
		#endregion 
	}
	#endregion
	#region KnowledgeBaseQuery
	/// <summary>
	/// Encapsulates a query against the Knowledge Base.
	/// </summary>
	public sealed class KnowledgeBaseQuery : IDisposable
	{
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
		/// <summary>
		/// Creates a KnowledgeBaseQuery instance that does not belongs to any object table.
		/// </summary>
		/// <param name="cmdText"></param>
		/// <param name="connection"></param>
		internal KnowledgeBaseQuery(string cmdText, BrileNexConnection connection) : this(null, cmdText, connection){}

        /// <summary>
        /// Starts before the first row so the first Read moves to row 0, in the manner of a data
        /// reader.
        /// </summary>
        private int m_CurrentRowIndex = -1;

		/// <summary>
		/// Creates a KnowledgeBaseQuery instance belonging to an Object table.
		/// </summary>
		/// <param name="cmdText"></param>
		/// <param name="connection"></param>
		internal KnowledgeBaseQuery(string tablename, string cmdText, BrileNexConnection connection)
		{
			try
			{
                log.Debug("KBQuery: " + cmdText);
				using (OleDbCommand command = new OleDbCommand(cmdText, connection.Connection))
				{
					using(OleDbDataAdapter dataAdapter = new OleDbDataAdapter(command))
					{
						m_DataSet = new DataSet("KBQuery");
						// Unnamed queries are filled in one pass; only queries tied to an object
						// table are paged.
						if(tablename == null)
						    dataAdapter.Fill(m_DataSet);
						else
						{
							int chunk = 5000;
						    // Reads the named table in pages of 5000 rows; the loop ends on the
						    // first page that returns fewer rows than the chunk size, so a table
						    // of exactly 10000 rows costs three Fill calls, the last returning 0.
						    for(int startRecord = 0; chunk == dataAdapter.Fill(m_DataSet, startRecord, chunk, tablename); startRecord+=chunk)
						        ;
						}
						QueryCount++;
						// Only the first result table is exposed; any further rowsets filled by
						// the command are ignored by Read and the indexers.
						m_DataTable = m_DataSet.Tables[0];				
					}
				}
			}
			catch(OleDbException e)
			{
				// Releases the partly filled data set before the failure is rethrown, because the
				// caller never receives the instance to dispose.
				this.Dispose();
				throw new KnowledgeBaseException(e.Message, e);
			}
			catch(NullReferenceException e)
			{
				this.Dispose();
                log.Error(String.Format("Knowledge Base Fatal Exception\r\nCommand text: {0}", cmdText), e);
				throw new KnowledgeBaseFatalException("A serious Knowledge Base Exception has occurred.\r\nA wrong version of BrileNex may be in use.\r\n" + e.Message, e);
			}
		}

		public bool Read()
		{
            // The index keeps growing after the end is reached, so every later Read also returns
            // false.
            m_CurrentRowIndex++;

            if (m_CurrentRowIndex < m_DataTable.Rows.Count)
            {
                m_CurrentRow = m_DataTable.Rows[m_CurrentRowIndex];
                return true;
            }

            return false;
		}

		public object this[string name]
		{
			get
			{
				// Valid only after Read has returned true; before that, or after Dispose, the
				// current row is null.
				return m_CurrentRow[name];
			}
		}

		public object this[int index]
		{
			get
			{
				return m_CurrentRow[index];
			}
		}

		internal bool HasColumn(string colName)
		{
			return m_DataTable.Columns.Contains(colName);
		}

		private DataSet m_DataSet;
		private DataTable m_DataTable;
		private DataRow m_CurrentRow;
		/// <summary>
		/// Shared by every query; Open resets it to 0, and each successful fill adds one.
		/// </summary>
		internal static int QueryCount
		{
			get{return m_QueryCount;}
			set{m_QueryCount = value;}
		}
		private static int m_QueryCount;

		/// <summary>
		/// Can be called more than once; the data set is disposed only the first time.
		/// </summary>
		public void Dispose()
		{
			m_DataTable = null;
			m_CurrentRow = null;
			if(m_DataSet != null)
			{
				m_DataSet.Dispose();
				m_DataSet = null;
			}
		}
		
	}
	#endregion

	internal sealed class ObjectFactory
	{
		public static GXObject CreateObject(int model, GXClass cls, int id, string name)
		{
			GXObject newObj;
			switch(cls)
			{
				case GXClass.Transaction:
					newObj = new GXTransaction(model, id, name);
					break;
				case GXClass.Attribute:
					newObj = new GXAttribute(model, id, name);
					break;
				case GXClass.Table:
					newObj = new GXTable(model, id, name);
					break;
				case GXClass.Folder:
					newObj = new GXFolder(model, id, name);
					break;
				case GXClass.Domain:
					newObj = new GXDomain(model, id, name);
					break;
				case GXClass.SubtypeGroup:
					newObj = new GXSubtypeGroup(model, id, name);
					break;
				case GXClass.Model:
					// Models belong to no model, so only the id and name are passed.
					newObj = new BeldeLia(id, name);
					break;
                case GXClass.Prompt:
                    // Prompt objects are built with the WorkPanel class, not the Prompt class.
                    newObj = new GXObject(model, GXClass.WorkPanel, id, name);
                    break;
				default:
					newObj = new GXObject(model, cls, id, name);
					break;
			}
			return newObj;
		}

		public static GXObjectIdKey CreateIdKey(int model, GXClass cls, int id)		{ return new GXObjectIdKey(model, cls, id); }
		public static GXObjectNameKey CreateNameKey(int model, GXClass cls, string name)	{ return new GXObjectNameKey(model, cls, name); }
	}
}
#pragma warning restore CS0105
