/*
 * Writes JSON specification files for REST-exposed knowledge-base objects (transactions,
 * procedures, data providers, APIs and offline databases) into the model's spec folder. There are
 * two entry points. Specify handles explicit requests, either for the whole model or for a list of
 * keys. The save and delete event handlers queue an object for a background worker or remove its
 * files, and both are suppressed during batch operations. Serialize turns each object into a
 * RestEntry through KBObjectToRestObject; while parameters are built, ReadSDT gathers referenced
 * structured types into the shared SDTs dictionary, which Serialize writes out and clears after
 * each object. currentBuildSDTs is cleared only at the end of a whole run, so each structure is
 * built once per run.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Services;

using Microsoft.Practices.CompositeUI.EventBroker;

using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Entities;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.OpenAPI;

using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Tracing;
using Jalnora.Elderen.Common.Parts;
using System.IO;
using System.Linq;
using Jalnora.Elderen.Common.Parts.SDT;
using static System.FormattableString;
using Jalnora.Packages.RestServiceDL.Generator.Common;
using System.ComponentModel;
using Jalnora.Elderen.Common.CustomTypes.RuleDefinition;
using Jalnora.Elderen.Common.Objects.Components;

namespace Jalnora.Packages.RestServiceDL.Generator
{
	/// <summary>
	/// REST specifier service exposed under the id returned by Id. The fields below are shared by
	/// explicit Specify calls and the background worker started by object-save events.
	/// </summary>
	[Guid("8E627A0A-6D8D-4985-B0E8-AF371D8B6993")]
	public class SpecificatorService : Jalnora.Architecture.Common.Services.AbstractServiceWithProgress, Jalnora.Elderen.Common.Services.IRestServiceDLSpecifierService
	{
		/// <summary>
		/// Set between the BeforeBatchOperation and AfterBatchOperation events. While it is true,
		/// save and delete events neither queue objects nor delete specs, so a batch operation does
		/// not trigger one serialization per object.
		/// </summary>
		bool m_InBatchOperation = false;

		/// <summary>
		/// Objects waiting for background serialization. Its Changed event starts the worker, and
		/// an object that is already waiting is not added twice.
		/// </summary>
		private ProcessQueue<KBObject> m_localQueue = new ProcessQueue<KBObject>();
		/// <summary>
		/// Runs ProcessQueue off the calling thread. It is started only when it is not already
		/// busy.
		/// </summary>
		private BackgroundWorker m_worker = new BackgroundWorker();

		/// <summary>
		/// Structured types found while building the current object's entry, filled by ReadSDT.
		/// Serialize writes them right after the object's own file and then clears them.
		/// </summary>
		private Dictionary<String, RestEntry> SDTs = new Dictionary<string, RestEntry>();
		/// <summary>
		/// Full names of structured types already built during the current run. ReadSDT uses it to
		/// skip rebuilding a type referenced by several objects or by itself. It is cleared only at
		/// the end of a run, so each type is written once per run, next to the first object that
		/// references it.
		/// </summary>
		private HashSet<string> currentBuildSDTs = new HashSet<string>();

		public SpecificatorService()
			: base()
		{
			// Enqueueing raises Changed, which starts the worker; the worker then drains the queue
			// in ProcessQueue.
			m_localQueue.Changed += new EventHandler(LocalQueue_Changed);
			m_worker.DoWork += new DoWorkEventHandler(ProcessQueue);
		}

		protected override void OnUnload(EventArgs e)
		{
			base.OnUnload(e);
			// Detaching means later enqueues no longer start the worker.
			m_localQueue.Changed -= LocalQueue_Changed;
		}

		public override System.Guid Id
		{
			get
			{
				// The service id comes from CalroRaServicesGuid and is separate from the Guid
				// attribute on the class.
				return CalroRaServicesGuid.SRestServiceDLSpecifierService;
			}
		}

		/// <summary>
		/// A null key list means full regeneration through SpecifyAll. Otherwise each key is looked
		/// up and its object serialized if any API kind is enabled for it. The result is the AND of
		/// all per-object results, and an exception is reported to the output window and turned
		/// into false instead of propagating.
		/// </summary>
		public bool Specify(Jalnora.Architecture.Common.Objects.KBModel targetModel, IEnumerable<EntityKey> objsToSpecify)
		{
			bool ok = true;
			try
			{
				// Specify does not throw exceptions
				if (objsToSpecify == null)
				{
					ok = SpecifyAll(targetModel);
				}
				else
				{
					foreach (EntityKey key in objsToSpecify)
					{
						KBObject obj = targetModel.Objects.Get(key);
						if (SpecifyApiEnabled(targetModel,obj))
							ok &= Serialize(obj);
					}
					// Cleared after the loop rather than per object, so a structure shared by
					// several objects in this call is written only once.
					currentBuildSDTs.Clear();
				}
			}
			catch (Exception ex)
			{
				CommonServices.Output.AddErrorLine(ex);
				ok = false;
			}
			return ok;
		}

		/// <summary>
		/// Returns true for a transaction, procedure, data provider or API whose IsRest flag is
		/// set, and for any offline database whatever its flags. It returns false for other object
		/// kinds, and for null, since every "as" cast then yields null.
		/// </summary>
		internal bool IsRest(KBObject obj)
		{
			Jalnora.Elderen.Common.Objects.Transaction bc = obj as Jalnora.Elderen.Common.Objects.Transaction;
			if ((bc != null) && bc.IsRest)
			{
				return true;
			}

			Jalnora.Elderen.Common.Objects.Procedure procedure = obj as Jalnora.Elderen.Common.Objects.Procedure;
			if ((procedure != null) && procedure.IsRest)
			{
				return true;
			}

			Jalnora.Elderen.Common.Objects.DataProvider dataProvider = obj as Jalnora.Elderen.Common.Objects.DataProvider;
			if ((dataProvider != null) && dataProvider.IsRest)
			{
				return true;
			}

			Jalnora.Elderen.Common.Objects.API API = obj as Jalnora.Elderen.Common.Objects.API;
			if ((API != null) && API.IsRest)
			{
				return true;
			}

			if (obj as Jalnora.Elderen.Common.Objects.OfflineDatabase != null)
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Full regeneration. Makes sure the spec folder exists and deletes its .json files. It
		/// then serializes each object that has an API kind enabled, whose generator list from
		/// SpecificationListHelper contains the model's current generator, and whose generator
		/// passes Helper.ValidGenerator.
		/// </summary>
		private bool SpecifyAll(KBModel model)
		{
			bool ok = true;

			BeldeLia beldeLia = model.GetAs<BeldeLia>();
			GxGenerator gxGenerator = beldeLia.Generator;

			// Clean spec folder
			DirectoryInfo specFolder = new DirectoryInfo(Helper.GetSpecFolder(model));

			if (!specFolder.Exists)
			{
				Directory.CreateDirectory(specFolder.FullName);
			}
			else
			{
				// Only top-level files matching *.json are removed; files with other extensions
				// stay.
				foreach (var fi in specFolder.GetFiles(string.Format("*.{0}", "json")))
				{
					fi.Delete();
				}
			}

			SpecificationListHelper helper = new SpecificationListHelper(model);

			// Spec only valid types
			bool hasAny = false;
			foreach (KBObject obj in model.Objects.GetAll())
			{
				if (SpecifyApiEnabled(model, obj))
				{
					// Example: the model's generator is of type G and an object lists generators
					// {G, H}. Then validTypes is {G} when ValidGenerator(G) holds, and the object
					// is serialized. An object that lists only H is skipped.
					IEnumerable<GeneratorType> validTypes = helper.GetObjectGenerators(obj.Key).Where(genType => genType == gxGenerator.GeneratorType && Helper.ValidGenerator(genType));
					if (validTypes.Any())
					{
						if (!hasAny)
						{
							hasAny = true;
						}
						ok &= Serialize(obj);
					}
				}
			}
			// Ends the run, so the next Specify or queue drain builds structures again.
			currentBuildSDTs.Clear();
			return ok;
		}

		[EventSubscription("event://KnowledgeBase/BeforeBatchOperation")]
		private void OnBeforeBatchOperation(object sender, BatchOperationEventArgs args)
		{
			m_InBatchOperation = true;
		}

		[EventSubscription("event://KnowledgeBase/AfterBatchOperation")]
		private void OnAfterBatchOperation(object sender, BatchOperationEventArgs args)
		{
			m_InBatchOperation = false;
		}

		/// <summary>
		/// An object qualifies if OData, OpenAPI or gRPC generation is on. The first two also
		/// require IsRest; gRPC checks only the object's boolean property.
		/// </summary>
		private bool SpecifyApiEnabled(KBModel model, KBObject obj)
		{
			return GenerateODataEnabled(model, obj) || GenerateOpenApiEnabled(model, obj) || GenerateGrpcApiEnabled(model, obj);
		}

		/// <summary>
		/// Three-way rule. "Yes" on the object enables OpenAPI. "UMPV" defers to the generator's
		/// GENERATE_OPEN_API property and enables only when that is "Yes". Any other value
		/// disables. Example: object "UMPV" with generator "No" gives false.
		/// </summary>
		private bool GenerateOpenApiEnabled(KBModel model, KBObject obj)
		{
			if (!IsRest(obj))
				return false;

			// Check object value
			if (obj.GetPropertyValue<String>("GENERATE_OPEN_API") == "Yes")
				return true;
			else
			// check model value
			if ((obj.GetPropertyValue<String>("GENERATE_OPEN_API") == "UMPV") && (model.GetAs<BeldeLia>().Generator.Properties.GetPropertyValue<String>("GENERATE_OPEN_API") == "Yes"))
				return true;
			else
				return false;
		}

		/// <summary>
		/// A version is returned only when the object itself says "Yes". When OpenAPI is enabled
		/// through "UMPV", the version is empty.
		/// </summary>
		private string GenerateOpenApiVersion(KBObject obj)
		{
			if (obj.GetPropertyValue<String>("GENERATE_OPEN_API") == "Yes")
				return obj.GetPropertyValue<String>("OPEN_API_VERSION");
			else
				return string.Empty;
		}

		/// <summary>
		/// Applies the same three-way rule as OpenAPI to GENERATE_ODATA_API: "Yes", or "UMPV" with
		/// the generator set to "Yes".
		/// </summary>
		private bool GenerateODataEnabled(KBModel model, KBObject obj)
		{
			if (!IsRest(obj))
				return false;

			// Check object value
			if (obj.GetPropertyValue<String>("GENERATE_ODATA_API") == "Yes")
				return true;
			else
			// check model value
			if ((obj.GetPropertyValue<String>("GENERATE_ODATA_API") == "UMPV") && (model.GetAs<BeldeLia>().Generator.Properties.GetPropertyValue<String>("GENERATE_ODATA_API") == "Yes"))
				return true;
			else
				return false;
		}

		/// <summary>
		/// Depends only on the object's GENERATE_GRPC_API boolean. It does not call IsRest and does
		/// not read the model argument.
		/// </summary>
		private bool GenerateGrpcApiEnabled(KBModel model, KBObject obj)
		{
			if (obj.GetPropertyValue<Boolean>("GENERATE_GRPC_API"))
				return true;
			else
				return false;
		}

		/// <summary>
		/// Outside batch operations, queues a qualifying object for background serialization; the
		/// handler returns without waiting for the spec to be written.
		/// </summary>
		[EventSubscription("event://KnowledgeBase/AfterSaveKBObject")]
		public void OnObjectSaved(object sender, KBObjectEventArgs args)
		{
			if (!m_InBatchOperation && SpecifyApiEnabled(args.Model, args.KBObject))
			{
				AddToQueue(args.KBObject);
			}
		}

		/// <summary>
		/// Outside batch operations, removes the object's own spec files synchronously. Files of
		/// structured types written alongside it are not touched.
		/// </summary>
		[EventSubscription("event://KnowledgeBase/AfterDeleteKBObject")]
		public void OnObjectDeleted(object sender, KBObjectEventArgs args)
		{
			if (!m_InBatchOperation && SpecifyApiEnabled(args.Model, args.KBObject))
			{
				DeleteSpec(args.KBObject);
			}
		}

		/// <summary>
		/// Objects that are null or have no outgoing references are not queued.
		/// </summary>
		private void AddToQueue(KBObject kbObject)
		{
			if (kbObject == null)
			{
				return;
			}

			// only serialize if it has any method
			if (kbObject.GetReferencesTo().Any())
				m_localQueue.Enqueue(kbObject);
		}

		/// <summary>
		/// An already running worker is not restarted. Its loop in ProcessQueue keeps dequeuing
		/// until Count reaches zero, so items added meanwhile are still handled.
		/// </summary>
		private void LocalQueue_Changed(object sender, EventArgs e)
		{
			if (!m_worker.IsBusy)
			{
				m_worker.RunWorkerAsync();
			}
		}

		/// <summary>
		/// Drains the queue on the worker thread and ignores each Serialize result, since Serialize
		/// reports its own failures. It clears currentBuildSDTs once the queue is empty, so the
		/// next burst of saves rebuilds structures.
		/// </summary>
		private void ProcessQueue(object sender, DoWorkEventArgs e)
		{
			while (m_localQueue.Count > 0)
			{
				KBObject kbObject = m_localQueue.Dequeue();
				Serialize(kbObject);
			}
			currentBuildSDTs.Clear();
		}

		/// <summary>
		/// Writes the object's entry as &lt;QualifiedName&gt;.json in the spec folder, creating the
		/// folder if needed. It then writes one file per structured type gathered in SDTs and
		/// clears SDTs. A null object counts as success, and an exception is reported to output and
		/// trace and yields false. If KBObjectToRestObject returns null, no object file is written,
		/// but gathered types still are.
		/// </summary>
		private bool Serialize(KBObject kbObject)
		{
			bool ok = true;
			string outputFile;
			try
			{
				if (kbObject == null)
				{
					// Specify does not throw exceptions
					return true;
				}

				var beldeLia = kbObject.Model.GetAs<BeldeLia>();

				string specFolder = Helper.GetSpecFolder(kbObject.Model);

				if (!Directory.Exists(specFolder))
				{
					Directory.CreateDirectory(specFolder);
				}
				outputFile = Path.Combine(specFolder, string.Format("{0}.{1}", kbObject.QualifiedName, "json"));

				TraceManager.DebugF($"Specifying {kbObject.QualifiedName}");

				var restObj = KBObjectToRestObject(kbObject.Model, kbObject);
				if (restObj != null)
					JsonHelper.Serialize<RestEntry>(outputFile, restObj);

				foreach (RestEntry entry in SDTs.Values)
				{
					// The structure's FullName is set in LoadSDTLevels through
					// GetFullNameWithModule, so the file name carries the module prefix when the
					// type has one.
					outputFile = Path.Combine(specFolder, string.Format("{0}.{1}", entry.SDT.FullName, "json"));
					JsonHelper.Serialize<RestEntry>(outputFile, entry);
				}

				// Clearing here keeps one object's types out of the next object's output.
				// currentBuildSDTs still holds their names, so they are not built again later in
				// the same run.
				SDTs.Clear();
			}
			catch (Exception ex)
			{
				CommonServices.Output.AddErrorLine(Messages.FormatErrorSpecifying(kbObject.QualifiedName));
				Jalnora.Common.Tracing.TraceManager.Error(Messages.FormatErrorSpecifying(kbObject.QualifiedName), ex);
				ok = false;
			}
			return ok;
		}

		/// <summary>
		/// Fills common fields first, then API-only fields, then content for the object's kind. A
		/// transaction adds its level tree, a procedure or data provider its parameters, and an API
		/// its base path and entry-point methods. Building parameters can add types to SDTs through
		/// ReadSDT. A null object gives null, and an exception is traced and also gives null.
		/// </summary>
		public RestEntry KBObjectToRestObject(KBModel model, KBObject obj)
		{
			if (obj == null)
			{
				// Specify does not throw exceptions
				return null;
			}

			Jalnora.Elderen.Common.Objects.Transaction bc = obj as Jalnora.Elderen.Common.Objects.Transaction;
			Jalnora.Elderen.Common.Objects.Procedure procedure = obj as Jalnora.Elderen.Common.Objects.Procedure;
			Jalnora.Elderen.Common.Objects.DataProvider dataProvider = obj as Jalnora.Elderen.Common.Objects.DataProvider;
			Jalnora.Elderen.Common.Objects.OfflineDatabase offline = obj as Jalnora.Elderen.Common.Objects.OfflineDatabase;
			Jalnora.Elderen.Common.Objects.API API = obj as Jalnora.Elderen.Common.Objects.API;

			try
			{
				RestEntry entry = new RestEntry();

				entry.Name = obj.Name;
				entry.HasGAM = false;
				entry.FullName = obj.QualifiedName.ToString();
				entry.Description = obj.Description;
				// An object that is both a data provider and an offline database is not flagged as
				// a data provider.
				entry.IsDP = (dataProvider != null && offline == null);
				entry.IsAPI = (API != null);
				entry.IsBC = (bc != null);
				entry.IsSDT = false;
				entry.isOpenAPI = GenerateOpenApiEnabled(model, obj);
				entry.openAPIVersion = GenerateOpenApiVersion(obj);
				// True only when OpenAPI is on through the model-level value ("UMPV"), not through
				// the object's own "Yes".
				entry.isUseEnvironmentPropertyValueOpenAPI = entry.isOpenAPI && (obj.GetPropertyValue<String>("GENERATE_OPEN_API") == "UMPV");
				entry.isOData = GenerateODataEnabled(model, obj);
				entry.IsGrpc = false;
				entry.IsSD = KBObjectHelper.IsSDObject(obj.Guid);
				entry.GrpcNameSpace = string.Empty;

				entry.EntryPointMethods = new List<RestMethod>();

				if (API != null)
				{
					entry.isOpenAiPlugin = API.GenOpenAiPlugin;
					entry.openAiHumanDesc = API.OpenAiHumanDescription;
					entry.openAiModelDesc = API.OpenAiModelDescription;

					entry.IsGrpc = GenerateGrpcApiEnabled(model, API);
					entry.GrpcNameSpace = API.GetPropertyValue<string>("GRPC_NAMESPACE");
					// HasGAM is true unless IntegratedSecurityLevel is exactly "SecurityNone". The
					// same test is repeated for each kind below, and for an API it is copied onto
					// every method.
					entry.HasGAM  = (obj.GetPropertyValue<string>("IntegratedSecurityLevel") != "SecurityNone");
				}
				else
				{
					entry.isOpenAiPlugin = false;
					entry.openAiHumanDesc = "";
					entry.openAiModelDesc = "";
					entry.IsGrpc = false;
					entry.GrpcNameSpace = "";
				}

				if (bc != null)
				{
					entry.SDT = new RestStructure();
					// The root level's full name is the object's qualified name; sublevels append
					// their type to it.
					LoadBusinessComponentLevels(bc.Structure.Root, entry.SDT, entry.FullName);
					entry.HasGAM = (obj.GetPropertyValue<string>("IntegratedSecurityLevel") != "SecurityNone");
				}
				else if (procedure != null)
				{
					entry.Parameters = GetParameters(procedure.Model, procedure.GetSignatures(), entry.isOpenAPI, entry.isOData);
					entry.HasGAM = (obj.GetPropertyValue<string>("IntegratedSecurityLevel") != "SecurityNone");
				}
				else if (dataProvider != null)
				{
					entry.Parameters = GetParameters(dataProvider.Model, dataProvider.GetSignatures(), entry.isOpenAPI, entry.isOData);
					entry.HasGAM = (obj.GetPropertyValue<string>("IntegratedSecurityLevel") != "SecurityNone");
				}
				else if (API != null)
				{
					entry.BasePath = API.GetPropertyValue<string>("SERVICES_BASE_PATH");
					entry.EntryPointMethods = GetEPMethods(API, API.Model, API.GetPublicMethods(), entry.isOpenAPI, entry.isOData);

					// Set overload exeptional cases
					List<Jalnora.Elderen.Common.OpenAPI.RestMethod> AMethodOL = new List<RestMethod>();
					// Groups overloads that share a ymlId. A method whose ymlId matches an earlier
					// one is inserted right after the first method with that ymlId and flagged
					// ymlSkipPath; the first keeps ymlSkipPath false. Example: ymlIds A1, B, A2,
					// A3 in that order give A1, A3, A2, B.
					foreach (Jalnora.Elderen.Common.OpenAPI.RestMethod mth in entry.EntryPointMethods)
					{
						mth.HasGAM = entry.HasGAM;
						int indexPrev = AMethodOL.FindIndex(m => m.ymlId == mth.ymlId);
						if (indexPrev >= 0)
						{
							// Overload set: skip path adding after de last item of the overload.
							mth.ymlSkipPath = true;
							AMethodOL.Insert(indexPrev + 1, mth);
						}
						else
						{
							mth.ymlSkipPath = false;
							AMethodOL.Add(mth);
						}						
					}
					entry.EntryPointMethods = AMethodOL;
				}

				return entry;
			}
			catch (Exception ex)
			{
				TraceManager.Error(Messages.FormatErrorSpecifying(obj.QualifiedName), ex);
				return null;
			}
		}

		/// <summary>
		/// Recursively mirrors a transaction's level tree. It fills the level's attributes, then
		/// creates a collection RestStructure for each child level. The child's full name is the
		/// parent's full name, a dot and the child's type. Example: root "Invoice" with child type
		/// "Line" gives "Invoice.Line", and that level's child "Detail" gives
		/// "Invoice.Line.Detail".
		/// </summary>
		private void LoadBusinessComponentLevels(TransactionLevel rootLevel, RestStructure targetRootLevel, String rootLevelFullName)
		{
			LoadLevelAttributes(rootLevel, targetRootLevel);

			targetRootLevel.FullName = rootLevelFullName;
			targetRootLevel.Name = rootLevel.Name;

			IEnumerable<TransactionLevel> levels = rootLevel.GetItems<TransactionLevel>();
			// SubLevels is created only when there is at least one child level; for a leaf level
			// it keeps whatever value it had.
			if ((targetRootLevel.SubLevels == null) && (levels != null) && (levels.Count() > 0))
				targetRootLevel.SubLevels = new List<RestStructure>();

			foreach (TransactionLevel level in levels)
			{
				RestStructure restLevel = new RestStructure
				{
					Name = level.Name,
					IsCollection = true,
					FullName = rootLevelFullName + "." + level.Type,
					Attributes = new List<RestParm>(),
					ParentLevel = level.Parent != null ? level.Parent.Name : string.Empty
				};

				LoadBusinessComponentLevels(level, restLevel, restLevel.FullName);

				targetRootLevel.SubLevels.Add(restLevel);
			}
		}

		/// <summary>
		/// Converts a level's attributes to RestParms. A non-key attribute is marked as a filter
		/// attribute when it is the only member of a unique index on the level's table, or when it
		/// is the level's description attribute. It is nullable when IsNullable is Blank, and its
		/// default comes from RestParmDefaultValue.
		/// </summary>
		private void LoadLevelAttributes(TransactionLevel level, RestStructure restLevel)
		{
			IEnumerable<TransactionAttribute> attributes = level.GetItems<TransactionAttribute>();
			// When a level has no attributes the list is left as it was, possibly null; the loop
			// below then adds nothing.
			if ((restLevel.Attributes == null) && (attributes != null) && (attributes.Count() > 0))
				restLevel.Attributes = new List<RestParm>();

			List<Jalnora.Elderen.Common.Objects.Attribute> indexAttributes = new List<Jalnora.Elderen.Common.Objects.Attribute>();
			foreach (TableIndex index in level.AssociatedTable.TableIndexes.Indexes)
			{
				// Only single-column unique indexes count; a composite unique index marks none of
				// its columns.
				if (index.Index.IndexStructure.Members.Count == 1)
				{
					if (index.Index.IndexType==IndexType.Unique)
					{
						Jalnora.Elderen.Common.Parts.IndexMember member = index.Index.IndexStructure.Members[0];
						indexAttributes.Add(member.Attribute);
					}
				}
			}

			foreach (TransactionAttribute item in attributes)
			{
				bool isSecondaryIdxIniSlood = false;
				if (indexAttributes.Contains(item.Attribute))
				{
					isSecondaryIdxIniSlood = true;
				}

				restLevel.Attributes.Add(new RestParm
				{
					Name = item.Name,
					Length = item.Attribute.Length,
					Decimals = item.Attribute.Decimals,
					Description = item.Attribute.Description,
					Sign = item.Attribute.Signed == true ? 1 : 0,
					IsKey = item.IsKey,
					IsFilterAtt = ((!item.IsKey) && (isSecondaryIdxIniSlood || item.IsDescriptionAttribute)),
					Type = item.Attribute.Type,
					IsNullable = (item.IsNullable == TableAttribute.IsNullableValue.Blank),
					IsPathParameter = false,
					DefaultValue = RestParmDefaultValue(item.Attribute.TypeName, item.Attribute.Type, item.Attribute.Length)
				});
			}
		}

		/// <summary>
		/// Get a json encodec expression that repesents a valid not null value for a field of given type
		/// </summary>
		/// <param name="pTypeName">the external type, necessary for structures </param>
		/// <param name="pType">the native type</param>
		/// <param name="pLen">the length</param>
		string RestParmDefaultValue(string pTypeName, eDBType pType, int pLen)
		{
			String DefVal = "";


			// Returns a source-like literal. Numbers give "0", dates "DateTime.Now", UUIDs
			// "Guid.NewGuid()", and strings, binary and unlisted types an empty quoted string.
			// Objects and collections give a constructor call on pTypeName, for example OBJECT
			// with "Customer" gives "new Customer()".
			switch (pType)
			{
				case eDBType.NUMERIC:
				case eDBType.INT:
					DefVal = "0";
					break;

				case eDBType.DATE:
				case eDBType.DATETIME:
					DefVal = "DateTime.Now";
					break;

				case eDBType.UUID:
					DefVal = "Guid.NewGuid()";
					break;

				case eDBType.CHARACTER:
				case eDBType.LONGVARCHAR:
				case eDBType.VARCHAR:
				case eDBType.BINARY:
					DefVal = "\"\"";
					break;

				case eDBType.OBJECT:
				case eDBType.GX_SDT_COLLECTION:
					DefVal = "new " + pTypeName + "()";
					break;
				default:
					DefVal = "\"\"";
					break;
			}
			return DefVal;

		}


		/// <summary>
		/// Dispatches on the runtime kind of the level; anything that is not an SDTLevel is cast to
		/// TransactionLevel.
		/// </summary>
		private string GetFullName(object level)
		{

			if (level is Jalnora.Elderen.Common.Parts.SDT.SDTLevel)
				return GetFullNameWithModule(level as Jalnora.Elderen.Common.Parts.SDT.SDTLevel);
			else
				return GetFullNameWithModule(level as Jalnora.Elderen.Common.Parts.TransactionLevel);
		}

		/// <summary>
		/// Recursively builds a RestStructure from an SDT or transaction level. It loads the
		/// current level's items, then adds a child RestStructure for each nested SDTLevel and then
		/// for each TransactionLevel. SDT children keep their collection flag and item name;
		/// transaction children are named by their plain name and marked non-collection.
		/// </summary>
		private void LoadSDTLevels<T>(KBModel model, StructureItem<T> rootLevel, RestStructure targetRootLevel, bool openapi, bool odata)
		{
			LoadSDTLevelAttributes(model, rootLevel, targetRootLevel, openapi, odata);
			targetRootLevel.FullName = GetFullName(rootLevel);
			targetRootLevel.Name = rootLevel.Name;

			IEnumerable<SDTLevel> sdtLevels = rootLevel.GetItems<SDTLevel>();
			if ((targetRootLevel.SubLevels == null) && (sdtLevels != null) && (sdtLevels.Count() > 0))
				targetRootLevel.SubLevels = new List<RestStructure>();

			foreach (SDTLevel currentLevel in sdtLevels)
			{
				RestStructure restLevel = new RestStructure()
				{
					Name = currentLevel.Name,
					FullName = currentLevel.FullName,
					Attributes = new List<RestParm>(),
					ParentLevel = currentLevel.Parent != null ? currentLevel.Parent.FullName : string.Empty,
					IsCollection = currentLevel.IsCollection,
					CollectionItemName = currentLevel.IsCollection ? currentLevel.CollectionItemName : string.Empty,
				};

				LoadSDTLevels(model, currentLevel, restLevel, openapi, odata);

				targetRootLevel.SubLevels.Add(restLevel);
			}

			// Transaction-level children are appended after SDT-level children, sharing the same
			// SubLevels list.
			IEnumerable<Jalnora.Elderen.Common.Parts.TransactionLevel> bcLevels = rootLevel.GetItems<TransactionLevel>();
			if ((targetRootLevel.SubLevels == null) && (bcLevels != null) && (bcLevels.Count() > 0))
				targetRootLevel.SubLevels = new List<RestStructure>();

			foreach (Jalnora.Elderen.Common.Parts.TransactionLevel currentLevel in bcLevels)
			{
				RestStructure restLevel = new RestStructure()
				{
					Name = currentLevel.Name,
					FullName = currentLevel.Name,
					Attributes = new List<RestParm>(),
					ParentLevel = currentLevel.Parent != null ? currentLevel.Parent.Name : string.Empty,
					IsCollection = false
				};

				LoadSDTLevels(model, currentLevel, restLevel, openapi, odata);

				targetRootLevel.SubLevels.Add(restLevel);
			}
		}

		/// <summary>
		/// Converts leaf items to RestParms. An SDT item of collection-of-structure type is
		/// resolved through ReadSDT, which may register one more type in SDTs. Other SDT items copy
		/// length, decimals, sign, type and collection flag, and transaction attributes copy these
		/// from their underlying attribute. Non-leaf items recurse into a new RestStructure.
		/// </summary>
		private void LoadSDTLevelAttributes<T>(KBModel model, StructureItem<T> level, RestStructure restLevel, bool openapi, bool odata)
		{
			IList<IStructureItem> attributes = level.Items;

			if (restLevel.Attributes == null)
				restLevel.Attributes = new List<RestParm>();

			foreach (IStructureItem currentItem in attributes)
			{
				if (currentItem.IsLeafItem)
				{
					Jalnora.Elderen.Common.Parts.SDT.SDTItem sdtItem = currentItem as SDTItem;
					if (sdtItem != null)
					{
						RestParm newAttribute = new RestParm() { Name = sdtItem.Name, Description = sdtItem.Description };
						newAttribute.JsonName = sdtItem.GetPropertyValue<string>("idJsonName");
						AttCustomType attCustomType = sdtItem.GetPropertyValue<AttCustomType>("ATTCUSTOMTYPE");
						eDBType type = (eDBType)attCustomType.DataType;
						if (type == eDBType.GX_SDT_COLLECTION)
						{
							ReadSDT(model, attCustomType, false, newAttribute, type, openapi, odata);
							// The parameter is a collection if either the referenced type, as
							// ReadSDT found it, or the item itself is a collection.
							newAttribute.IsCollection = newAttribute.IsCollection || sdtItem.IsCollection;
							restLevel.Attributes.Add(newAttribute);
						}
						else
						{
							newAttribute.Length = sdtItem.Length;
							newAttribute.Decimals = sdtItem.Decimals;
							newAttribute.Sign = sdtItem.Signed == true ? 1 : 0;
							newAttribute.Description = sdtItem.Description;
							newAttribute.Type = sdtItem.Type;
							newAttribute.IsCollection = sdtItem.IsCollection;
							restLevel.Attributes.Add(newAttribute);
						}
					}
					else
					{
						Jalnora.Elderen.Common.Parts.TransactionAttribute trnAttribute = currentItem as TransactionAttribute;
						if (trnAttribute != null)
						{
							RestParm newAttribute = new RestParm() { Name = trnAttribute.Name, Description = trnAttribute.Attribute.Description };
							eDBType type = trnAttribute.Attribute.Type;
							newAttribute.Length = trnAttribute.Attribute.Length;
							newAttribute.Description = trnAttribute.Attribute.Description;
							newAttribute.Decimals = trnAttribute.Attribute.Decimals;
							newAttribute.Sign = trnAttribute.Attribute.Signed == true ? 1 : 0;
							newAttribute.Type = trnAttribute.Attribute.Type;
							newAttribute.IsCollection = trnAttribute.Attribute.IsCollection;
							restLevel.Attributes.Add(newAttribute);
						}
					}
				}
				else
				{
					Jalnora.Elderen.Common.Parts.SDT.SDTLevel sdtLevel = currentItem as Jalnora.Elderen.Common.Parts.SDT.SDTLevel;
					if (sdtLevel != null)
					{
						RestStructure subLevel = new RestStructure()
						{
							Name = sdtLevel.Name,
							FullName = sdtLevel.FullName,
							ParentLevel = restLevel.FullName
						};

						if (subLevel.SubLevels == null)
							subLevel.SubLevels = new List<RestStructure>();

						subLevel.SubLevels.Add(subLevel);

						LoadSDTLevelAttributes(model, sdtLevel, subLevel, openapi, odata);
					}
					else
					{
						// Any non-leaf item that is not an SDTLevel is treated as a transaction
						// level.
						Jalnora.Elderen.Common.Parts.TransactionLevel bcLevel = currentItem as Jalnora.Elderen.Common.Parts.TransactionLevel;

						RestStructure subLevel = new RestStructure()
						{
							Name = bcLevel.Name,
							FullName = bcLevel.Name,
							ParentLevel = restLevel.FullName,
						};

						if (subLevel.SubLevels == null)
							subLevel.SubLevels = new List<RestStructure>();

						subLevel.SubLevels.Add(subLevel);

						LoadSDTLevelAttributes(model, bcLevel, subLevel, openapi, odata);
					}
				}
			}
		}

		/// <summary>
		/// Builds one RestMethod per API signature. Name, path, overload and path markers decide
		/// each method's Id, GrpcName, ymlPath and ymlId. A null signature list gives an empty
		/// list.
		/// </summary>
		public List<RestMethod> GetEPMethods(Jalnora.Elderen.Common.Objects.API apiObj, KBModel model, IEnumerable<Signature> signatures, bool openApi, bool odata)
		{

			List<Jalnora.Elderen.Common.OpenAPI.RestMethod> AMethod = new List<RestMethod>();
			Jalnora.Elderen.Common.OpenAPI.RestMethod mth;

			if (signatures == null)
				return AMethod;
			foreach (Jalnora.Elderen.Common.Objects.Signature s in signatures)
			{
				mth = new RestMethod();
				mth.Name = s.Data.Name;

				string mid = mth.Name;
				string gname = mth.Name;
				int iUnderescorePosition = -1;
				// Verb suffixes are cut at the last "__". Example: "Orders__get" has "__" at
				// position 6, so mid and gname become "Orders". A name that is exactly "__get"
				// gives position 0 and is handled below like an unsuffixed name.
				if (mid.EndsWith("__get") || mid.EndsWith("__post") || mid.EndsWith("__put") || mid.EndsWith("__patch") || mid.EndsWith("__delete"))
				{
					iUnderescorePosition = mth.Name.LastIndexOf("__");
					mid = mth.Name.Substring(0, iUnderescorePosition);
					gname = mid;
				}
				
				if (!string.IsNullOrEmpty(s.Data.PathAttributes))
				{
					// Quotes, apostrophes and slashes are stripped from both ends, so
					// "\"/orders/{&id}/\"" becomes "orders/{&id}". The path then replaces the name
					// as the method's Id, while GrpcName keeps the name without its suffix.
					mth.PathAttributes = s.Data.PathAttributes.TrimStart(new char[] { '"', '\'', '/' }).TrimEnd(new char[] { '"', '\'', '/' });
					mid = mth.PathAttributes;
				}

				if (!string.IsNullOrEmpty(s.Data.SecurityPrefixAttributes))
				{
					mth.SecurityPrefixAttributes = s.Data.SecurityPrefixAttributes.TrimStart(new char[] { '"', '\'', '/' }).TrimEnd(new char[] { '"', '\'', '/' });
				}

				if (!string.IsNullOrEmpty(s.Data.SecurityModeAttribute))
				{
					mth.SecurityModeAttribute = s.Data.SecurityModeAttribute.TrimStart(new char[] { '"', '\'', '/' }).TrimEnd(new char[] { '"', '\'', '/' });
				}

				// An earlier method with the same Id makes this one an overload. Only the first
				// method with a given Id gets ymlPath true, in both branches below.
				Jalnora.Elderen.Common.OpenAPI.RestMethod mthOverLoad = AMethod.FirstOrDefault(m => m.Id == mid);
				mth.ymlPath = false;
				mth.ymlSkipPath = false;
				if (iUnderescorePosition>0)
				{
					// Is from transactionName
					if (mthOverLoad == null)
					{
						mth.ymlPath = true;
					}
					mth.Id = mid;
					mth.GrpcName = gname;
				}
				else
				{
					if (mthOverLoad == null)
					{
						mth.ymlPath = true;
						mth.Id = mid;
						mth.GrpcName = mth.Name;
					}
					else
					{
						mth.Id = mid;
						mth.GrpcName = gname;
					}
				}
				mth.CamelName = s.Data.Name;

				mth.Description = s.Data.Name;
				mth.UserDescription = string.IsNullOrEmpty(s.Data.UserDocumentation) ? s.Data.Name : s.Data.UserDocumentation;
				mth.ModelDescription = string.IsNullOrEmpty(s.Data.ModelDocumentation) ? s.Data.Name : s.Data.ModelDocumentation;
				
				mth.VerbAttributes = "";

				IEnumerable<Signature> sig = new List<Signature>() { s };
				// Parameters for this single signature, with aliases taken from the API's
				// variables.
				mth.Parameters = GetParameters(apiObj, model, sig, openApi, odata);

				mth.VerbAttributes = s.Data.VerbAttributes;
				// Aux RestParm with path markup {&....} or name 
				string ymlid = mth.Id;
				// Resolves path markers. For each input parameter, "{&CamelName}" or a bare
				// "&CamelName" in the Id, matched ignoring case, becomes "{PathName}" in ymlId,
				// and the parameter is flagged as a path parameter; Id keeps the original text.
				// Example: Id "orders/{&id}" with a parameter whose CamelName is "Id" and PathName
				// "id" gives ymlId "orders/{id}".
				if (mth.Id.Contains("{&")||mth.Id.Contains("&"))
				{
					foreach (RestParm rp in mth.InParameters)
					{
						rp.IsPathParameter = false;
						string sPathMarkerCurly = "{&" + rp.CamelName + "}";
						string sPathNameMarkerCurly = "{" + rp.PathName + "}";
						if (ymlid.IndexOf(sPathMarkerCurly, StringComparison.InvariantCultureIgnoreCase) >= 0)
						{
							ymlid = Helper.Replace(ymlid, sPathMarkerCurly,sPathNameMarkerCurly, StringComparison.InvariantCultureIgnoreCase);
							rp.IsPathParameter = true;
						}
						else
						{
							// The braced form is tried first because applying the bare rule to
							// "{&id}" would keep the outer braces and give "{{id}}".
							string sPathMarker = "&" + rp.CamelName;
							if (ymlid.IndexOf(sPathMarker, StringComparison.InvariantCultureIgnoreCase) >= 0)
							{
								ymlid = Helper.Replace(ymlid, sPathMarker, sPathNameMarkerCurly, StringComparison.InvariantCultureIgnoreCase);
								rp.IsPathParameter = true;
							}
						}

					}
				}
				mth.ymlId = ymlid;


				AMethod.Add(mth);
			}
			return AMethod;
		}

		/// <summary>
		/// Overload without an API object, so no variable aliases are looked up.
		/// </summary>
		public List<RestParm> GetParameters(KBModel model, IEnumerable<Signature> signatures, bool openApi, bool odata)
		{
			return GetParameters(null, model, signatures, openApi, odata);
		}

		/// <summary>
		/// Walks each signature's Parameter list in step with its ParameterDefinition list,
		/// matching them by position, and emits one RestParm per parameter. Native types copy
		/// scalar details from the parameter's typed object; other types go through ReadSDT. A null
		/// signature list gives an empty list.
		/// </summary>
		public List<RestParm> GetParameters(Jalnora.Elderen.Common.Objects.API apiObj, KBModel model, IEnumerable<Signature> signatures, bool openApi, bool odata)
		{
			List<RestParm> parameters = new List<RestParm>();

			VariablesPart apiVars = null;
			if (apiObj != null)
			{
				apiVars = apiObj.Parts.Get<VariablesPart>();
			}
	
			if (signatures == null)
				return parameters;
			foreach (Signature signature in signatures)
			{
				IEnumerator<ParameterDefinition> propertiesEnum = signature.Data.GetParameters().GetEnumerator();

				foreach (Parameter parm in signature.Parameters)
				{
					propertiesEnum.MoveNext();
					var properties = propertiesEnum.Current;
					// The alias is the API variable's idVarServiceExtName when an API is given and
					// declares a variable with this parameter's name; otherwise it is empty.
					string sAlias = apiVars==null || apiVars.GetVariable(parm.Name)==null ? "" : apiVars.GetVariable(parm.Name).GetPropertyValue<string>("idVarServiceExtName");

					RestParm newParm = new RestParm()
					{
						Name = parm.Name, // Name (in the signature) is the identificator
					    
					};
					newParm.Alias = string.IsNullOrEmpty(sAlias) ? "" : sAlias;
					newParm.Inout = parm.Accessor;
					newParm.Sign = 0;
					// The RestParm is added before its type details are filled; the code below
					// completes the same instance.
					parameters.Add(newParm);

					eDBType type = (eDBType)properties.Type.DataType;
					if (IsNativeType(model, type))
					{
						ITypedObject typedObject = parm.Object;
						newParm.Type = typedObject.Type;
						newParm.Length = typedObject.Length;
						newParm.Decimals = typedObject.Decimals;
						newParm.Sign = (typedObject.Signed == true ? 1 : 0);
						newParm.IsCollection = typedObject.IsCollection;
					}
					else
					{
						ReadSDT(model, properties.Type, properties.IsCollection, newParm, type, openApi, odata);
					}
				}
			}

			return parameters;
		}


		/// <summary>
		/// Resolves a structure type reference and fills restParm's type name, collection flag and
		/// description. SDT references also set JSON name, external name and wrapped flag, and
		/// transaction references set IsBCSDT. The first time a full name is seen in a run, the
		/// type's whole RestEntry is built and stored in SDTs for Serialize to write. A reference
		/// that deserializes to null leaves restParm unchanged.
		/// </summary>
		private void ReadSDT(KBModel model, AttCustomType customType, bool isCollection, RestParm restParm, eDBType infoType, bool openapi, bool odata)
		{
			var typeReference = StructureTypeReference.Deserialize(customType);

			if (typeReference != null)
			{
				bool isNestedCollection = false;
				if (typeReference.Type == ObjClass.SDT || typeReference.Type == typeof(Jalnora.Elderen.Common.Parts.SDT.SDTLevelEntity).GUID)
				{
					SDTLevel sdtLevel = (SDTLevel)StructureInfoProvider.GetItem(model, typeReference, ref isNestedCollection, ref infoType);

					string strFullName = GetFullNameWithModule(sdtLevel);
					restParm.SDTType = strFullName;

					// Collection if the caller says so or if GetItem reported, through its ref
					// argument, that the item sits inside a collection.
					restParm.IsCollection = isCollection || isNestedCollection;
					restParm.IsBCSDT = false;
					restParm.Description = sdtLevel.Description;
					restParm.JsonName = sdtLevel.ItemEntity.GetPropertyValue<string>("idJsonName");
					restParm.ExternalName = sdtLevel.ItemEntity.GetPropertyValue<string>("idVarServiceExtName");
					string JsonInputFormat = sdtLevel.SDT.GetPropertyValue<string>("JsonInputFormat");
					// IsWrapped is true exactly when the SDT's JsonInputFormat equals
					// "JsonInputWrapped".
					restParm.IsWrapped = JsonInputFormat.Equals("JsonInputWrapped");
					if (sdtLevel.IsCollection)
					{
						restParm.CollectionItemName = sdtLevel.CollectionItemName;
					}

					if (!currentBuildSDTs.Contains(strFullName))
					{
						RestStructure loopSDTStructure = new RestStructure();
						loopSDTStructure.IsCollection = sdtLevel.IsCollection;
						if (loopSDTStructure.IsCollection)
						{
							loopSDTStructure.CollectionItemName = sdtLevel.CollectionItemName;
						}

						RestEntry loopSDTEntry = new RestEntry();
						// The name is recorded and the entry stored before LoadSDTLevels recurses.
						// A type reached again while its own levels are loaded is therefore not
						// rebuilt, and the recursion ends.
						currentBuildSDTs.Add(strFullName);
						SDTs.Add(strFullName, loopSDTEntry);
						LoadSDTLevels(model, sdtLevel, loopSDTStructure, openapi, odata);
						loopSDTEntry.SDT = loopSDTStructure;
						loopSDTEntry.IsSDT = true;
						loopSDTEntry.isOpenAPI = openapi;
						loopSDTEntry.isOData = odata;
						loopSDTEntry.FullName = GetFullNameWithModule(sdtLevel);
						loopSDTEntry.Description = sdtLevel.Description;
						loopSDTEntry.Name = sdtLevel.Name;
					}
				}
				else if (typeReference.Type == ObjClass.Transaction)
				{
					// GetItem may update isCollection through ref, and that value then sets the
					// parameter's collection flag.
					TransactionLevel level = (TransactionLevel)StructureInfoProvider.GetItem(Jalnora.Elderen.Common.Objects.Transaction.Get(model, typeReference.Id), typeReference, ref isCollection, ref infoType);

					restParm.IsBCSDT = true;
					string strFullName = GetFullNameWithModule(level);
					restParm.SDTType = strFullName;
					restParm.Description = level.Description;
					restParm.IsCollection = isCollection;

					if (!currentBuildSDTs.Contains(strFullName))
					{
						RestStructure loopSDTStructure = new RestStructure();
						RestEntry loopSDTEntry = new RestEntry();
						currentBuildSDTs.Add(strFullName);
						SDTs.Add(level.Name, loopSDTEntry);
						LoadSDTLevels(model, level, loopSDTStructure, openapi, odata);
						loopSDTEntry.SDT = loopSDTStructure;
						loopSDTEntry.IsSDT = true;
						loopSDTEntry.isOpenAPI = openapi;
						loopSDTEntry.isOData = odata;
						loopSDTEntry.FullName = strFullName;
						loopSDTEntry.Description = level.Description;
						loopSDTEntry.Name = level.Name;
					}
				}
			}
		}

		/// <summary>
		/// SDT levels are named by their FullName, prefixed with the owning SDT's module.
		/// </summary>
		public string GetFullNameWithModule(SDTLevel level)
		{
			return GetFullNameWithModule(level.SDT.QualifiedName.ModuleName, level.FullName);
		}

		/// <summary>
		/// Transaction levels are named by FullType, prefixed with the owning transaction's module.
		/// </summary>
		public string GetFullNameWithModule(TransactionLevel level)
		{
			return GetFullNameWithModule(level.Transaction.QualifiedName.ModuleName, level.FullType);
		}

		/// <summary>
		/// Example: module "Billing" and name "Invoice.Line" give "Billing.Invoice.Line"; a null or
		/// empty module returns the name unchanged.
		/// </summary>
		public string GetFullNameWithModule(string moduleName, string fullName)
		{
			if (!string.IsNullOrEmpty(moduleName))
				return moduleName + "." + fullName;
			else
				return fullName;
		}

		/// <summary>
		/// Native means a standard type that is also listed in the model's basic type table;
		/// anything else is read as a structure through ReadSDT.
		/// </summary>
		private static bool IsNativeType(KBModel model, eDBType type)
		{
			return BasicDataTypeInfo.IsStandardType(type) && BasicDataTypeInfo.Types(model).ContainsKey(type);
		}

		/// <summary>
		/// Deletes the object's spec files with the .json and .mjson extensions when present,
		/// creating the spec folder first if it is missing. A null object is ignored.
		/// </summary>
		private void DeleteSpec(KBObject kbObject)
		{
			if (kbObject == null)
			{
				return;
			}

			var beldeLia = kbObject.Model.GetAs<BeldeLia>();
			// Delete output file(s) if exist.
			string specFolder = Helper.GetSpecFolder(kbObject.Model);

			if (!Directory.Exists(specFolder))
			{
				Directory.CreateDirectory(specFolder);
			}

			foreach (string ext in new string[] { "json", "mjson" })
			{
				string outputFile = Path.Combine(specFolder, string.Format("{0}.{1}", kbObject.QualifiedName, ext));
				if (File.Exists(outputFile))
				{
					File.Delete(outputFile);
				}
			}
		}
	}
}

namespace Jalnora.Packages.RestServiceDL.Generator.Common
{
	/// <summary>
	/// First-in, first-out queue whose Enqueue and Dequeue lock the inner queue. Enqueue ignores an
	/// item that is already waiting, using the queue's default equality, and raises Changed only
	/// when an item is actually added. Count and enumeration read the inner queue without locking.
	/// </summary>
	public class ProcessQueue<T> : System.Collections.IEnumerable
	{
		internal Queue<T> localQueue = new Queue<T>();

		public event EventHandler Changed;

		public void Enqueue(T item)
		{
			lock (localQueue)
			{
				if (!localQueue.Contains(item))
				{
					localQueue.Enqueue(item);
					// Changed is raised while the lock is held, so handlers run inside it.
					OnChanged();
				}
			}
		}

		public T Dequeue()
		{
			lock (localQueue)
			{
				// Callers check Count first; Queue<T>.Dequeue throws InvalidOperationException
				// when the queue is empty.
				T item = localQueue.Dequeue();
				return item;
			}
		}

		public int Count
		{
			get { return localQueue.Count; }
		}

		private void OnChanged()
		{
			// Copying the delegate to a local means an unsubscribe between the null check and the
			// call cannot leave a null handler to invoke.
			EventHandler localQueueChanged = this.Changed;
			if (localQueueChanged != null)
			{
				localQueueChanged(this, EventArgs.Empty);
			}
		}

		#region IEnumerable Members

		/// <summary>
		/// Enumerates the inner queue directly, outside the lock.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			return localQueue.GetEnumerator();
		}

		#endregion
	}
}
