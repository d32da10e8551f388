/*
 * Exports knowledge base objects to XML export files and imports them back into models, and
 * serializes single objects or parts for copying and cloning. An import first explores the file:
 * GetExportFiles unzips an archive or keeps a lone .xml, ConvertToCurrentVersion upgrades older
 * formats, ExploreFile reads the Dependencies, Settings and Source headers, and ExploreDocument
 * turns each element into an export item or action, with AddItem dropping duplicates.
 * PrepareImport then picks the import task that consumes those items. Every Export overload wraps
 * a KnowledgeManagerExport task in a size-limited object cache and relays its request events
 * through this service's own events. Per-KB session state, kept as a KB session variable, tracks
 * running imports and exports and a cancel flag. BeforeImport and AfterImport fire only for the
 * outermost import on a KB.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.XPath;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

using Jalnora.Common;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Tracing;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Xml;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.KMW;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Defaults;
using Jalnora.Architecture.Common.Comparer;
using Jalnora.Architecture.Common.Modules;
using Jalnora.Architecture.BL.Framework;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Architecture.Common;
using Jalnora.Packages.KnowledgeManager.L10n;
using Jalnora.Packages.KnowledgeManager.Services;
using Jalnora.Packages.KnowledgeManager.Services.Import;
using Jalnora.Packages.KnowledgeManager.Services.Export;
using Jalnora.Packages.KnowledgeManager.Services.ExportItems;
using Jalnora.Packages.KnowledgeManager.Services.XpzToRocha;
using Jalnora.Packages.KnowledgeManager.Tasks;
using Jalnora.Packages.KnowledgeManager.KmwActions;
using Jalnora.Packages.KnowledgeManager.Helpers;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.ModelParts;
using Jalnora.Elderen.Common.KMW;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Packages.KnowledgeManager.ChangeDefender;
using Jalnora.Architecture.Common.Cache;
using Jalnora.Common.Entities;
using Mvp.Xml.Common.XPath;
using ICSharpCode.SharpZipLib.Zip;

namespace Jalnora.Packages.KnowledgeManager.Services
{
	/// <summary>
	/// Service kept in the services registry. It holds three instance registries: KMW actions
	/// grouped by package, export setting definitions, and import task factories. Export and import
	/// both go through it.
	/// </summary>
	[AttachToKBEventsBeforeOpen]
	[Guid("D346258C-9B51-4574-BA4B-9C8DDA50604D")]
	public class KnowledgeManagerService : AbstractService, IKnowledgeManagerService
	{
		/// <summary>
		/// Settings key that switches the import path. When an import's settings hold true for it,
		/// PrepareImport builds a DefendChangesImport instead of a KnowledgeManagerImport.
		/// GetChDefenderExpOpts writes true under this key into every change-propagation export, so
		/// importing such a file takes that path.
		/// </summary>
		internal const string IMPORT_IS_RECEIVE_CHANGES = "ReceiveChanges";
		/// <summary>
		/// Two-level registry: package Guid, then action name, then action. LoadAction resolves
		/// each Action element's packageGuid and name attributes through it and throws GxException
		/// when either level has no entry. The inner dictionaries use the default comparer, so
		/// action names are matched case-sensitively.
		/// </summary>
		private readonly Dictionary<Guid, IDictionary<string, IKmwAction>> m_KmwActions;
		/// <summary>
		/// Plain list filled by RegisterExportSetting and returned by ExportSettingsDefinition.
		/// Registering the same name twice gives two entries.
		/// </summary>
		private readonly IList<PropDefinition> m_ExportSettings;
		/// <summary>
		/// Ordered predicate-and-wrapper pairs. PrepareImport tries them in registration order and
		/// uses only the first whose predicate accepts the options.
		/// </summary>
		private readonly IList<KeyValuePair<Func<ImportOptions, bool>, Func<KnowledgeManagerVirtualImport, KnowledgeManagerVirtualImport>>> m_ImportTaskFactories;
		/// <summary>
		/// Static, so every service instance shares one open log writer per lower-cased log file
		/// path. GetWriter adds entries and ReleaseWriter closes and removes them; a writer stays
		/// open between those two calls.
		/// </summary>
		private static readonly Dictionary<string, XmlWriter> m_Writers = new Dictionary<string, XmlWriter>();
		/// <summary>
		/// Passed to CacheOptions.LimitSize for the scoped model object cache that each Export
		/// overload opens for the duration of its task.
		/// </summary>
		private const int EXPORT_CACHE_LIMIT = 500;

		/// <summary>
		/// The cancel flag lives in per-KB session state, so it is shared by every import and
		/// export running on that KB. GetSession creates the state on first access.
		/// </summary>
		public bool GetCancel(KnowledgeBase kb)
		{
			return GetSession(kb).Cancel;
		}
		/// <summary>
		/// CancelOperation sets this to true through the model's KB.
		/// </summary>
		public void SetCancel(KnowledgeBase kb, bool cancel)
		{
			GetSession(kb).Cancel = cancel;
		}

		/// <summary>
		/// Key of the session variable that holds KmwSessionState on each KnowledgeBase.
		/// </summary>
		private readonly Guid KMW_SESSION_DATA = new Guid("D0EB9AD3-3C31-476a-9910-18D43A2D2DC9");
		/// <summary>
		/// One converter per service. ConvertToCurrentVersion subscribes to its conversion events
		/// only for the length of each call.
		/// </summary>
		private readonly XpzConverterHelper m_XPZConverter = new XpzConverterHelper();

		/// <summary>
		/// Registers the three built-in export settings with their defaults, and the delete and
		/// metadata actions. Without those two actions, LoadAction would throw on Action elements
		/// that name them.
		/// </summary>
		public KnowledgeManagerService()
		{
			m_KmwActions = new Dictionary<Guid, IDictionary<String, IKmwAction>>();
			m_ExportSettings = new List<PropDefinition>();
			m_ImportTaskFactories = new List<KeyValuePair<Func<ImportOptions, bool>, Func<KnowledgeManagerVirtualImport, KnowledgeManagerVirtualImport>>>();

			RegisterExportSetting(new PropDefinition(IMPORT_IS_RECEIVE_CHANGES, typeof(bool)) { DefaultValue = false });
			RegisterExportSetting(new PropDefinition("ReferenceVersion", typeof(Guid)) { DefaultValue = Guid.Empty });
			RegisterExportSetting(new PropDefinition("ReferenceVersionName", typeof(string)) { DefaultValue = string.Empty });

			RegisterAction(new KmwDeleteAction());
			RegisterAction(new KmwMetadataAction());

		}

		/// <summary>
		/// Resolves the instance held by the services registry instead of constructing a new one,
		/// so callers share its registries and events.
		/// </summary>
		internal static KnowledgeManagerService Service
		{
			get
			{
				return Jalnora.Architecture.Common.Services.Services.GetService<KnowledgeManagerService>();
			}
		}

		/// <summary>
		/// Returns the KB objects to send in a partial update. These are matched objects that are
		/// newer than their copy in the file (or whose file copy has no date, or that are folders),
		/// followed by descendants found by AddPartialUpdatechild. Example: local 10:00 against
		/// file 09:00 is included; local 09:00 against file 10:00 is skipped.
		/// </summary>
		public List<KBObject> GetPartialUpdateObjects(KBModel model, String filePath)
		{
			var inKBdifferentVersionDate = new List<KBObject>();
			var list = new List<ExportItemHelper>();
			// The items are only available after LoadFromExportFile has run on the import, which
			// is why the load comes before the null check on Items.
			var import = PrepareImport(filePath, model, ImportOptions.Default);
			((KnowledgeManagerImport)import).LoadFromExportFile(ExploreExportOptions.Default);

			if (import == null || import.Items == null)
			{
				throw new InvalidDataException("Could not read export file");
			}

			// Only ExportItem entries that resolve to an existing object take part. Delete,
			// environment, version and property items are passed over.
			foreach (IExportItem item in import.Items)
			{
				ExportItem exportItem = item as ExportItem;

				if (exportItem != null)
				{
					// The item is prepared against the model before its key is looked up.
					item.PrepareImport(model, model, import);
					EntityKey key = ExportItem.TryGetKeyFromKB(exportItem, new OutputMessages());

					if (key != null)
					{
						KBObject obj = model.Objects.Get(key);
						if (obj != null)
						{
							// Every matched item is recorded here, unchanged ones included, so
							// that AddPartialUpdatechild can compare each child with its own
							// version date in the file.
							list.Add(new ExportItemHelper
							{
								Item = item,
								Key = key,
								Object = obj
							});

							TraceManager.DebugF($"GetPartialUpdateObjects: localObject:'{obj.GetFullName()}' VersionDate:'{obj.VersionDate}' -> remoteItem.VersionDate'{item.VersionDate}'");

							// Skip only when all three hold: the object is not a Folder, the file
							// item carries a real date (not DateTime.MinValue), and the local date
							// is not later. A folder, an undated item or a locally newer object is
							// kept.
							if (!(obj is Folder) && item.VersionDate != DateTime.MinValue && !(obj.VersionDate > item.VersionDate))
							{
								continue;
							}
							inKBdifferentVersionDate.Add(obj);
						}
					}
				}
			}

			// Descendants go into a separate list that is appended after the directly matched
			// objects.
			var newUpdate = new List<KBObject>();
			foreach (var obj in inKBdifferentVersionDate)
			{
				AddPartialUpdatechild(obj, newUpdate, list);
			}

			return new List<KBObject>(inKBdifferentVersionDate.Concat(newUpdate));
		}

		/// <summary>
		/// Walks the children depth first and recurses before deciding on the child itself, so a
		/// grandchild is added ahead of its parent. A child with no item in the file (matched by
		/// key) is added. A child that has one is added only when its local VersionDate is later
		/// than the file's.
		/// </summary>
		private static void AddPartialUpdatechild(KBObject parent, List<KBObject> list, List<ExportItemHelper> items)
		{
			foreach (var child in parent.Model.Objects.GetChildren(parent))
			{
				AddPartialUpdatechild(child, list, items);

				var hlp = items.FirstOrDefault(i => i.Key == child.Key);
				if (hlp == null)
				{
					list.Add(child);
				}
				else
				{
					TraceManager.DebugF($"AddPartialUpdatechild: child:'{child.GetFullName()}' VersionDate:'{child.VersionDate}' -> hlp.Item.VersionDate'{hlp.Item.VersionDate}'");
					if (child.VersionDate > hlp.Item.VersionDate)
						list.Add(child);
				}
			}
		}

		/// <summary>
		/// Maps each file item's Guid to the KB object that TryGetObjectFromKB resolves for it.
		/// Items with no match are left out. When a Guid repeats, only the first pair is kept,
		/// because the loop below skips keys already present.
		/// </summary>
		public IDictionary<Guid, KBObject> GetModelCorrspondingObjects(KBModel model, string filePath)
		{
			var import = PrepareImport(filePath, model, ImportOptions.Default);

			((KnowledgeManagerImport) import).LoadFromExportFile(ExploreExportOptions.Default);

			if (import == null || import.Items == null)
			{
				throw new InvalidDataException("Could not read export file");
			}

			// Deferred query, evaluated by the foreach below. Each lookup gets a fresh
			// OutputMessages, so its messages are dropped.
			var objGuidsInKb = from item in import.Items
					   let obj = TryGetObjectFromKB(model, import, item, new OutputMessages())
					   where obj != null
					   select new KeyValuePair<Guid, KBObject>(item.Guid, obj);

			var objInKb = new Dictionary<Guid, KBObject>();
			foreach (var pair in objGuidsInKb)
			{
				if (!objInKb.ContainsKey(pair.Key)) objInKb.Add(pair.Key, pair.Value);
			}

			return objInKb;
		}

		/// <summary>
		/// Explores the file first, with ReusableItems false so item contents are not kept. It then
		/// builds the import from the file and source information found, and runs it on the
		/// explored items, actions and identity map.
		/// </summary>
		public bool ImportFile(String sFileURL, KBModel model, ImportOptions options)
		{
			var exploreOpts = new ExploreExportOptions(options) { ReusableItems = false};
			IList<IExportItem> items;
			IList<ExportAction> actions;
			IList<IdentityMapItem> idMap;
			KMFileInfo fileInfo;
			KMSourceInfo sourceInfo;

			ExploreExport(sFileURL, model, exploreOpts, out items, out actions, out idMap, out fileInfo, out sourceInfo);

			// Replaces the caller's options.Settings with the settings read from the file's
			// Settings/Properties, or with an empty set. That decides the ReceiveChanges branch in
			// PrepareImport.
			options.Settings = exploreOpts.Settings ?? new ExportSettings();
			IKnowledgeManagerImport import = PrepareImport(fileInfo, sourceInfo, model, options);
			return import.Import(items, actions, idMap);
		}

		/// <summary>
		/// No source information is passed and the session id defaults to Guid.Empty.
		/// </summary>
		public IKnowledgeManagerImport PrepareImport(String kbxFile, KBModel model, ImportOptions options)
		{
			return PrepareImport(new KMFileInfo(kbxFile), null, model, options);
		}

		public IKnowledgeManagerImport PrepareImport(KMFileInfo fileinfo, KMSourceInfo sourceInfo, KBModel model, ImportOptions options)
		{
			return PrepareImport(fileinfo, sourceInfo, model, options, Guid.Empty);
		}

		/// <summary>
		/// Chooses the import task. When ReceiveChanges is set, a DefendChangesImport is returned
		/// and no factory is consulted. Otherwise the base KnowledgeManagerImport is handed to the
		/// first factory whose predicate accepts the options, and that factory's result is
		/// returned. The base task is returned unwrapped when no predicate matches.
		/// </summary>
		public IKnowledgeManagerImport PrepareImport(KMFileInfo fileinfo, KMSourceInfo sourceInfo, KBModel model,
			ImportOptions options, Guid sessionId)
		{
			KnowledgeManagerVirtualImport importTask;
			if (options.Settings.GetPropertyValue<bool>(IMPORT_IS_RECEIVE_CHANGES))
			{
				importTask = new DefendChangesImport(fileinfo, sourceInfo, model, options);
			}
			else
			{
				importTask = new KnowledgeManagerImport(this, model, fileinfo, sourceInfo, options, sessionId);
				foreach (var taskFactory in m_ImportTaskFactories)
				{
					if (taskFactory.Key(options))
					{
						return taskFactory.Value(importTask);
					}
				}
			}
			return importTask;
		}

		/// <summary>
		/// The cast throws InvalidCastException for any item that is not an EnvironmentItem.
		/// </summary>
		public void ReadEnvironmentItemInformation(IExportItem item, ref KBModel model)
		{
			((EnvironmentItem)item).ReadProperties(model);
		}

		/// <summary>
		/// For the master model, the current ATTNAME_LEN, OBJNAME_LEN and TBLNAME_LEN values are
		/// stored silently in the Old* properties while the new properties are read. The finally
		/// block silently resets those Old* properties, so they are cleared even when reading
		/// throws. Other models also have their name read, while the master model keeps its name.
		/// </summary>
		internal void ReadModelProperties(XPathNavigator navigator, KBModel model, OutputMessages messages, string[] ignoredProperties)
		{
			if (model.Type == ModelType.MasterModel)
			{
				var oldVals = new Dictionary<string, object>();

				try
				{
					oldVals.Add("OldSignificantAttributeNameLengthValue", model.GetPropertyValue("ATTNAME_LEN"));
					oldVals.Add("OldSignificantObjectNameLengthValue", model.GetPropertyValue("OBJNAME_LEN"));
					oldVals.Add("OldSignificantTableNameLengthValue", model.GetPropertyValue("TBLNAME_LEN"));

					foreach (string propName in oldVals.Keys)
					{
						model.SilentSetPropertyValue(propName, oldVals[propName]);
					}

					KBObject_KMFuncs.ReadProperties(navigator, model, messages, ignoredProperties, true);
				}
				finally
				{
					foreach (string propName in oldVals.Keys)
					{
						model.SilentResetProperty(propName);
					}
				}

			}
			else
			{
				KBObject_KMFuncs.ReadName(navigator, model);
				KBObject_KMFuncs.ReadProperties(navigator, model, messages, ignoredProperties, true);
			}
		}

		/// <summary>
		/// Reads the model's properties, then each Part child. Only the environments, data stores
		/// and deployment units parts are handled. Each of them loads its Properties element
		/// through KmwProperties before its own reader runs, and part types not listed are ignored.
		/// The model state is validated once all parts are read.
		/// </summary>
		public void ImportInModel(KBModel designModel, XPathNavigator navigator, KBModel model, OutputMessages messages, string[] ignoredProperties, ImportOptions options)
		{
			ReadModelProperties(navigator, model, messages, ignoredProperties);

			// set parts properties
			XPathNavigator navParts = navigator.Clone();
			// The selection runs on a clone, so iterating it does not move the caller's navigator.
			XPathNodeIterator nit = XPathCache.Select("Part", navParts);
			while (nit.MoveNext())
			{
				string typeStr = XPathNavHelper.ReadStr(nit.Current, "@type");
				// A type attribute that is not a valid Guid string makes the Guid constructor
				// throw, which stops the whole model import.
				Guid type = new Guid(typeStr);

				if (type == typeof(EnvironmentsPart).GUID)
				{
					EnvironmentsPart part = model.Parts.Get<EnvironmentsPart>();

					XPathNavigator partProps = nit.Current.SelectSingleNode("Properties");
					if (partProps != null)
					{
						KmwProperties.Read(part, partProps.OuterXml, messages);
					}
					XPathNavigator kmwPart = nit.Current;
					Generators.Read(designModel, part, kmwPart, messages, options);
				}
				else if (type == typeof(DataStoresPart).GUID)
				{
					DataStoresPart part = model.Parts.Get<DataStoresPart>();

					XPathNavigator partProps = nit.Current.SelectSingleNode("Properties");
					if (partProps != null)
					{
						KmwProperties.Read(part, partProps.OuterXml, messages);
					}
					XPathNavigator kmwPart = nit.Current;
					DataStores.Read(designModel, part, kmwPart, messages, options);
				}
				else if (type == typeof(DeploymentUnitsPart).GUID)
				{
					DeploymentUnitsPart part = model.Parts.Get<DeploymentUnitsPart>();

					XPathNavigator partProps = nit.Current.SelectSingleNode("Properties");
					if (partProps != null)
					{
						KmwProperties.Read(part, partProps.OuterXml, messages);
					}
					XPathNavigator kmwPart = nit.Current;
					DeploymentUnits.Read(designModel, part, kmwPart, messages, options);
				}
			}

			KBObject_KMFuncs.ValidateState(model, messages);
		}

		/// <summary>
		/// Explores the XML straight from the reader, without file conversion or dependency checks,
		/// into fresh lists. It then runs a KnowledgeManagerImport that has no file or source
		/// information.
		/// </summary>
		public bool ImportObjects(KBModel model, System.Xml.XmlReader reader, ImportOptions options)
		{
			List<IExportItem> items = new List<IExportItem>();
			List<ExportAction> actions = new List<ExportAction>();
			List<IdentityMapItem> idMap = new List<IdentityMapItem>();
			HashSet<string> allItems = new HashSet<string>();
			var objsRefsandDeps = new  Dictionary<Guid, IObjectReferencesAndDependencies>();
			var exploreOpts = new ExploreExportOptions(options) { ReusableItems = false };
			ExploreDocument(items, exploreOpts, actions, idMap, reader, null, allItems, ref objsRefsandDeps);
			KnowledgeManagerImport import = new KnowledgeManagerImport(this, model, null, null, options);

			return import.Import(items, actions, idMap);
		}

		public void ImportInObject(string file, KBObject obj)
		{
			ImportInObject(file, obj, ImportOptions.FullOverwrite);
		}

		/// <summary>
		/// Only the first file returned by GetExportFiles is read. For an archive that is the first
		/// extracted file. When the list is empty, nothing happens.
		/// </summary>
		public void ImportInObject(string file, KBObject obj, ImportOptions options)
		{
			List<String> xmlFiles = new List<String>(GetExportFiles(file));

			if (xmlFiles.Count >= 1)
			{
				using (XmlTextReader reader = new XmlTextReader(xmlFiles[0]))
				{
					ImportInObject(reader, obj, options);
				}
			}
		}

		public void ImportInObject(XmlReader streamReader, KBObject obj)
		{
			ImportInObject(streamReader, obj, ImportOptions.FullOverwrite);
		}

		/// <summary>
		/// Accepts four document shapes and tries them in order: a bare Object, an Object inside
		/// ExportFile, a bare Attribute, or an Attribute inside ExportFile. The first match is read
		/// with default resetting turned off, and with a resolver that indexes tables and
		/// attributes by name. Its messages stay local and are discarded.
		/// </summary>
		public void ImportInObject(XmlReader streamReader, KBObject obj, ImportOptions options)
		{
			XPathDocument doc = new XPathDocument(streamReader);
			XPathNavigator nav;

			if (XPathNavHelper.SelectSingleNode(doc.CreateNavigator(), "/Object", out nav) ||
				XPathNavHelper.SelectSingleNode(doc.CreateNavigator(), "/ExportFile/Objects/Object", out nav) ||
				XPathNavHelper.SelectSingleNode(doc.CreateNavigator(), "/Attribute", out nav) ||
				XPathNavHelper.SelectSingleNode(doc.CreateNavigator(), "/ExportFile/Attributes/Attribute", out nav))
			{
				// The reset happens only after a recognised root is found, so a document with an
				// unknown shape leaves obj untouched and only traces an error.
				obj.Reset();

				OutputMessages messages = new OutputMessages();
				ReadObject(obj, nav, null, options, new ReferenceResolver(BuildIndexes(nav)), messages, false);
			}
			else
			{
				System.Diagnostics.Trace.TraceError(Packages.KnowledgeManager.Resources.Messages.MENoObjectTagFound);
			}
		}

		public void ImportInPart(XmlReader streamReader, KBObjectPart part)
		{
			ImportInPart(streamReader, part, new OutputMessages());
		}

		public void ImportInPart(XmlReader streamReader, KBObjectPart part, OutputMessages output)
		{
			ImportInPart(streamReader, part, output, false);
		}

		public void ImportInPart(XmlReader streamReader, KBObjectPart part, OutputMessages output, bool ignorePartGuid)
		{
			ImportInPart(streamReader, part, output, ignorePartGuid, ImportOptions.FullOverwrite);
		}

		/// <summary>
		/// Reads one Part document into part. The part is read only when the document's type Guid
		/// equals the part's type, unless ignorePartGuid is set. The notifier's StartImportObject
		/// runs whenever a Part root is found, even if the type differs.
		/// </summary>
		public void ImportInPart(XmlReader streamReader, KBObjectPart part, OutputMessages output, bool ignorePartGuid,
			ImportOptions options)
		{
			XPathDocument doc = new XPathDocument(streamReader);
			XPathNavigator nav;

			if (XPathNavHelper.SelectSingleNode(doc.CreateNavigator(), "/Part", out nav))
			{
				var notifier = part.KBObject.TypeDescriptor?.Provider as ISupportKnowledgeManager;
				if (notifier != null)
				{
					notifier.StartImportObject(part.KBObject);
				}

				string typeStr = XPathNavHelper.ReadStr(nav, "@type");
				Guid type = new Guid(typeStr);

				if (type == part.Type || ignorePartGuid)
				{
					ReadPart(part, nav, options, new ReferenceResolver(BuildIndexes(nav)), output, false);
				}

				// call notifiers
				if (notifier != null && !part.KBObject.Flags.Importing)
				{
					var output2 = new OutputMessages();
					notifier.OnKBObjectReady(part.KBObject, null, output2);
				}
			}
			else
			{
				System.Diagnostics.Trace.TraceError(Packages.KnowledgeManager.Resources.Messages.MENoObjectTagFound);
			}
		}

		#region Events

		[KBEventPublication("event://KnowledgeBase/ExportKBObjectRequest")]
		public event EventHandler<KBObjectStatusArgs> ExportKBObjectRequest;
		[KBEventPublication("event://KnowledgeBase/ExportEntityRequest")]
		public event EventHandler<EntityStatusArgs> ExportEntityRequest;

		
		/// <summary>
		/// Raised with the requested object as sender.
		/// </summary>
		private void OnExportKBObjectRequest(KBObjectStatusArgs args)
		{
			if (ExportKBObjectRequest != null)
			{
				ExportKBObjectRequest(args.Object, args);
			}
		}

		/// <summary>
		/// Raised with a null sender.
		/// </summary>
		private void OnExportEntityRequest(EntityStatusArgs args)
		{
			if (ExportEntityRequest != null)
			{
				ExportEntityRequest(null, args);
			}
		}

		/// <summary>
		/// Both accessors are empty, so handlers added to this event are not stored and nothing is
		/// invoked through it.
		/// </summary>
		[KBEventPublication("event://KnowledgeBase/AfterKBObjectImport")]
		public event EventHandler<KBObjectStatusArgs> KBObjectImportFinish
		{
			add { }
			remove { }
		}

		/// <summary>
		/// Raised by OnBeforeImport only when the starting task is the only import running on its
		/// KB.
		/// </summary>
		[KBEventPublication("event://KnowledgeBase/BeforeImport")]
		public event EventHandler<KMImportEventArgs> BeforeImport;

		/// <summary>
		/// Raised by OnProgressImport only while exactly one import runs on the KB. A handler that
		/// sets Cancel aborts the import.
		/// </summary>
		[KBEventPublication("event://KnowledgeBase/ProgressImport")]
		public event EventHandler<KMImportEventArgs> ProgressImport;

		[KBEventPublication("event://KnowledgeBase/AfterImport")]
		public event EventHandler<KMImportEventArgs> AfterImport;

		/// <summary>
		/// Raised by GetParentKey when a parent object is missing. A handler can supply ParentKey
		/// on the args to have it used.
		/// </summary>
		[KBEventPublication("event://KnowledgeBase/MissingObjectParentImport")]
		public event EventHandler<MissingObjectParentImportArgs> MissingObjectParentImport;

		#endregion

		#region Export

		public List<EntityKey> GetExportObjectSet(KBModel model, List<EntityKey> objects, ExportOptions options)
		{
			return GetExportObjectSet(model, objects, null, options);
		}

		public List<EntityKey> GetExportObjectSet(KBModel model, List<EntityKey> objects, ICollection<EntityKey> excludeObjects, ExportOptions options)
		{
			return GetExportObjectSet(model, objects, excludeObjects, new ExportManager(), options);
		}

		/// <summary>
		/// Delegates to manager.ModifyList. A null manager returns null instead of throwing.
		/// </summary>
		public List<EntityKey> GetExportObjectSet(KBModel model, List<EntityKey> objects, ICollection<EntityKey> excludeObjects, IExportManager manager, ExportOptions options)
		{
			if (manager == null)
				return null;

			return manager.ModifyList(model, objects, excludeObjects, options);
		}

		#endregion

		#region IKnowledgeManagerService Members

		#region Export

		/// <param name="model">The model to export from</param>
		/// <param name="file">Output file</param>
		public bool Export(KBModel model, String file, ExportOptions options)
		{
			return Export(model, file, null, options);
		}

		/// <param name="model">The model to export from</param>
		/// <param name="file">Output file</param>
		/// <param name="actions">Additional actions to store in the export file</param>
		public bool Export(KBModel model, String file, IEnumerable<ExportAction> actions, ExportOptions options)
		{
			// The request handlers stay attached only for this task. They are removed in finally,
			// so an export that throws does not leave the service subscribed to it.
			IKnowledgeManagerExport task = new KnowledgeManagerExport(this, file, model, options);

			task.KBObjectRequest += export_KBObjectRequest;
			task.EntityRequest += export_EntityRequest;
			try
			{
				// The cache scope is disposed when the using block ends, before the handlers are
				// detached in finally.
				using (new ScopedModelObjectCache(CacheOptions.LimitSize(EXPORT_CACHE_LIMIT)))
				{
					return task.Export(actions);
				}
			}
			finally
			{
				task.KBObjectRequest -= export_KBObjectRequest;
				task.EntityRequest -= export_EntityRequest;
			}
		}

		public bool Export(KBModel model, IEnumerable<EntityKey> objects, String outputFile, ExportOptions options)
		{
			return Export(model, objects, null, outputFile, options);
		}

		public bool Export(KBModel model, IEnumerable<EntityKey> objects, IEnumerable<ExportAction> actions, string outputFile, ExportOptions options)
		{
			IKnowledgeManagerExport task = new KnowledgeManagerExport(this, outputFile, model, options);

			task.KBObjectRequest += export_KBObjectRequest;
			task.EntityRequest += export_EntityRequest;
			try
			{
				using (new ScopedModelObjectCache(CacheOptions.LimitSize(EXPORT_CACHE_LIMIT)))
				{
				return task.Export(objects, actions);
			}
			}
			finally
			{
				task.KBObjectRequest -= export_KBObjectRequest;
				task.EntityRequest -= export_EntityRequest;
			}
		}

		/// <summary>
		/// KBObjects are cast to Entity and go through the entity overload, so
		/// IncludeReferencedEntities applies to them too.
		/// </summary>
		public bool Export(KBModel model, IEnumerable<KBObject> objects, String outputFile, ExportOptions options)
		{
			return Export(model, objects.Cast<Entity>(), outputFile, options);
		}

		public bool Export(KBModel model, IEnumerable<Entity> objects, String outputFile, ExportOptions options)
		{
			return Export(model, objects, null, outputFile, options);
		}

		public bool Export(KBModel model, IEnumerable<KBObject> objects, IEnumerable<ExportAction> actions, String outputFile, ExportOptions options)
		{
			return Export(model, objects.Cast<Entity>(), actions, outputFile, options);
		}

		public bool Export(KBModel model, IEnumerable<Entity> objects, IEnumerable<ExportAction> actions, String outputFile, ExportOptions options)
		{
			IKnowledgeManagerExport task = new KnowledgeManagerExport(this, outputFile, model, options);
			task.KBObjectRequest += export_KBObjectRequest;
			task.EntityRequest += export_EntityRequest;
			try
			{
				using (new ScopedModelObjectCache(CacheOptions.LimitSize(EXPORT_CACHE_LIMIT)))
				{
					// When IncludeReferencedEntities is set, the set passed in is widened with
					// model.EntitiesAndReferences before export. Otherwise it is exported as
					// given.
					if(options.IncludeReferencedEntities)
					{
						var entities = model.EntitiesAndReferences(objects);
						return task.Export(entities, actions);
					}
				return task.Export(objects, actions);
			}
			}
			finally
			{
				task.KBObjectRequest -= export_KBObjectRequest;
				task.EntityRequest -= export_EntityRequest;
			}
		}

		#endregion

		#region Import


		/// <summary>
		/// Import log path inside the KB's user directory, one per KB user directory.
		/// </summary>
		internal static string GetLogFileName(KnowledgeBase kb)
		{
			return Path.Combine(kb.UserDirectory, "GxImport.log");
		}

		/// <summary>
		/// Returns the shared writer for this KB's log, creating it if needed. The lower-cased path
		/// is used as the key, so paths differing only in case share a writer. newWriter is true
		/// only when this call created the writer, so the caller can tell a fresh log from one
		/// already being written.
		/// </summary>
		internal static XmlWriter GetWriter(KnowledgeBase kb, out bool newWriter)
		{
			var fileName = GetLogFileName(kb).ToLower();
			if (m_Writers.ContainsKey(fileName))
			{
				newWriter = false;
				return m_Writers[fileName];
			}
			XmlWriterSettings settings = new XmlWriterSettings { Indent = true, IndentChars = "\t", Encoding = Encoding.UTF8 };
			XmlWriter xw = XmlWriter.Create(GetLogFileName(kb), settings);
			m_Writers.Add(fileName, xw);

			newWriter = true;
			return xw;
		}

		/// <summary>
		/// Closes and forgets the writer for this KB's log. It does nothing when no writer was
		/// opened.
		/// </summary>
		internal static void ReleaseWriter(KnowledgeBase kb)
		{
			var fileName = GetLogFileName(kb).ToLower();
			if (m_Writers.ContainsKey(fileName))
			{
				m_Writers[fileName].Close();
				m_Writers.Remove(fileName);
			}
		}

		/// <summary>
		/// Streams the import log and builds one ImportLogItem per /ImportLog/RowImport element.
		/// Name, the Type Guid and the Status enum are taken from each row. The whole row is copied
		/// to a new temporary file whose path goes in DataUri; those files are left for the caller.
		/// </summary>
		public IEnumerable<ImportLogItem> GetLogItems(KBModel model)
		{
			var retList = new List<ImportLogItem>();

			using (XmlTextReader xtr = new XmlTextReader(GetLogFileName(model.KB)))
			{
				var collection = new GotDotNet.XPath.XPathCollection();
				collection.Add(@"/ImportLog/RowImport");

				GotDotNet.XPath.XPathReader xpr = new GotDotNet.XPath.XPathReader(xtr, collection);

				while (xpr.ReadUntilMatch())
				{
					// Only element nodes are processed; other matched node kinds are skipped.
					if (xpr.NodeType != XmlNodeType.Element)
						continue;
					using (StringReader stringReader = new StringReader(xpr.ReadOuterXml()))
					{
						var navigator = new XPathDocument(stringReader);
						var nav = navigator.CreateNavigator();
						// Name and Type are read relative to the row's own document, whose root is
						// RowImport.
						var cout = XPathNavHelper.ReadStr(nav, "RowImport/Name");
						var id = XPathNavHelper.ReadStr(nav, "RowImport/Type");
						var status = Jalnora.Common.Helpers.Enums.EnumHelper.Parse<ImportLogItem.LogStatus>(XPathNavHelper.ReadStr(nav, "RowImport/Status"));
						var logLine = new ImportLogItem(status, new Guid(id), cout);

						// OmitXmlDeclaration keeps each temporary file to the bare RowImport
						// fragment.
						XmlWriterSettings settings = new XmlWriterSettings { Encoding = Encoding.UTF8, OmitXmlDeclaration = true};

						logLine.DataUri = FileHelper.GetTempFileName();
						using (XmlWriter xw = XmlWriter.Create(logLine.DataUri, settings))
						{
							// Write document
							xw.WriteRaw(nav.OuterXml);
						}

						retList.Add(logLine);
					}
				}
			}
			return retList.AsEnumerable();
		}

		#endregion
		#endregion IKnowledgeManagerService Members


		private void export_KBObjectRequest(object sender, KBObjectStatusArgs e)
		{
			OnExportKBObjectRequest(e);
		}

		private void export_EntityRequest(object sender, EntityStatusArgs e)
		{
			OnExportEntityRequest(e);
		}

		/// <summary>
		/// Copies by round trip: the source is serialized to KMW XML and imported into the
		/// destination with FullOverwrite. Copying an object onto itself returns at once, because
		/// ImportInObject would reset the destination before reading it.
		/// </summary>
		public void CopyKBObject(KBObject source, KBObject destination)
		{
			if (source == destination)
			{
				return;
			}
			string sContent = GetKmwRepresentation(source);

			using (StringReader stringReader = new StringReader(sContent))
			{
				using (XmlReader xmlr = new XmlTextReader(stringReader))
				{
					ImportInObject(xmlr, destination);
				}
			}
		}

		/// <summary>
		/// Serializes with internal Guids and internal qualified names skipped, extended attribute
		/// metadata included and the default object version. The text can then be loaded into a
		/// different object.
		/// </summary>
		internal static string GetKmwRepresentation (KBObject obj)
		{
			StringBuilder strBuilder = new StringBuilder();

			using (TextWriter sw = new StringWriter(strBuilder))
			{
				obj.Serialize(sw, SerializationMode.SkipInternalGuids | SerializationMode.ExtendedAttributesMetadata | SerializationMode.DefaultObjectVersion | SerializationMode.SkipInternalQualifiedName);
			}

			return strBuilder.ToString();
		}

		/// <summary>
		/// Same round trip for a single part. The serialized part type must equal the destination's
		/// type, because ImportInPart is called with ignorePartGuid false; otherwise nothing is
		/// read.
		/// </summary>
		public void CopyKBObjectPart(KBObjectPart source, KBObjectPart destination)
		{
			if (source == destination)
			{
				return;
			}

			StringBuilder strBuilder = new StringBuilder();

			using (TextWriter sw = new StringWriter(strBuilder))
			{
				source.Serialize(sw, SerializationMode.SkipInternalGuids | SerializationMode.ExtendedAttributesMetadata | SerializationMode.DefaultObjectVersion | SerializationMode.SkipInternalQualifiedName);
			}

			using (StringReader stringReader = new StringReader(strBuilder.ToString()))
			{
				using (XmlReader xmlr = new XmlTextReader(stringReader))
				{
					ImportInPart(xmlr, destination);
				}
			}
		}

		/// <summary>
		/// Creates a new object of the same type in the same model and fills it from a KmwWriter
		/// serialization of obj, with internal Guids skipped. Any exception is logged and rethrown.
		/// </summary>
		public KBObject Clone(KBObject obj)
		{
			try
			{
				StringBuilder strBuilder = new StringBuilder();
				StringWriter sw = new StringWriter(strBuilder);

				KBObject ret;
				using (KmwWriter wr = new KmwWriter(sw))
				{
					var options = ExportOptions.Default;
					options.SkipInternalGuids = true;
					wr.WriteObject(obj, CreateSerializationContext(obj.Model, options));

					using (StringReader stringReader = new StringReader(strBuilder.ToString()))
					{
						ret = KBObject.Create(obj.Model, obj.Type);
						using (XmlReader xmlr = new XmlTextReader(stringReader))
						{
							ImportInObject(xmlr, ret);
						}
					}
				}
				return ret;
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
				throw;
			}
		}

		/// <summary>
		/// Builds an interface copy of a module-exportable object, or returns null. The copy takes
		/// obj's general properties, is flagged ObjectIsInterface and keeps only parts whose
		/// descriptor HasInterface. Each remaining part's provider is then asked to
		/// ExtractInterface.
		/// </summary>
		public KBObject GetInterfaceObject(KBObject obj)
		{
			if (!KBObjectHelper.IsModuleExportable(obj))
			{
				return null;
			}

			KBObject ret = KBObject.Create(obj.Model, obj.Type);

			// move general properties
			ret.LoadFrom(obj);

			// set interface
			ret.SetPropertyValue("ObjectIsInterface", true);

			foreach (KBObjectPart part in ret.Parts.ToList())
			{
				KBObjectPartDescriptor partDescriptor = PackageManager.Manager.GetKBObjectPartDescriptor(part.Type);
				if (!partDescriptor.HasInterface)
				{
					ret.Parts.Remove(part.Type);
				}
			}

			// Providers may change parts that others depend on, so passes repeat until one makes
			// no change. The postfix decrement caps this at ten passes, as buffer runs from 10
			// down to 1.
			int buffer = 10; // intentos
			bool somethingChanged = true;
			while (somethingChanged && buffer-- > 0)
			{
				somethingChanged = false;

				foreach (KBObjectPart part in ret.Parts.ToList())
				{
					KBObjectPartDescriptor partDescriptor = PackageManager.Manager.GetKBObjectPartDescriptor(part.Type);
					IObjectPartTypeProvider3 provider = partDescriptor.Package as IObjectPartTypeProvider3;
					if (provider != null && provider.ExtractInterface(part))
					{
						somethingChanged = true;
					}
				}
			}

			return ret;
		}

		/// <summary>
		/// The object's own model is used.
		/// </summary>
		public void Serialize(KBObject obj, TextWriter textWriter, SerializationContext context)
		{
			Serialize(obj.Model, obj, textWriter, context);
		}

		public void Serialize(KBModel model, Entity obj, TextWriter textWriter, SerializationContext context)
		{
			Serialize(model, (object)obj, textWriter, context);
		}

		public void Serialize(KBObjectPart part, TextWriter textWriter, SerializationContext context)
		{
			Serialize(part.Model, part, textWriter, context);
		}

		/// <summary>
		/// Writes the objects as one ExportKBObjectList, with no Info or Source, through the given
		/// writer. The options come from the context, or ExportOptions.Default, and
		/// serializationMode replaces their SerializationMode only for this call. The finally block
		/// restores the previous mode even when writing throws.
		/// </summary>
		public void Serialize(KBModel model, IEnumerable<KBObject> objects, IKmwWriter kmwWriter, SerializationMode serializationMode, SerializationContext context)
		{
			var options = context.GetExportOptions() ?? ExportOptions.Default;
			var previousSerializationMode = options.SerializationMode;

			try
			{
				KnowledgeManagerContext.SetContext(context, model, options);
				// "Temporaly" override the serialization mode
				options.SerializationMode = serializationMode;
				ExportKBObjectList exportObjectList = new ExportKBObjectList(model, objects, null, options) { Info = null, Source = null};
				KmwElementAttribute kmwElementAttributes = KmwReader.ComposeOptions(exportObjectList, null);
				kmwWriter.WriteObject(exportObjectList, kmwElementAttributes, context);
				options.SerializationMode = previousSerializationMode;
			}
			finally
			{
				options.SerializationMode = previousSerializationMode;
			}
		}

		/// <summary>
		/// Uses the context's export options, or builds them from the context's
		/// KBObjectSerializationMode. Those options are stored in the context before a KmwWriter
		/// writes the object. Failures are logged and rethrown.
		/// </summary>
		public void Serialize(KBModel model, object serializableObject, TextWriter textWriter, SerializationContext context)
		{
			try
			{
				var options = context.GetExportOptions() ?? CreateExportOptionsFromContext(context);
				KnowledgeManagerContext.SetContext(context, model, options);
				using (KmwWriter wr = new KmwWriter(textWriter))
				{
					wr.WriteObject(serializableObject, context);
				}
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
				throw;
			}
		}

		/// <summary>
		/// Starts from ExportOptions.Default. Only when the context's mode equals
		/// GxSerializeUtils.ALL_Object are three metadata overrides added: tables report an empty
		/// guid, foreign-source indexes report an empty guid, and tables report an empty
		/// description while it is still default. Any other or missing mode leaves the defaults.
		/// </summary>
		private static ExportOptions CreateExportOptionsFromContext(SerializationContext context)
		{
			var options = ExportOptions.Default;
			var mode = SerializationMode.None;
			if(context.TryGetValue("KBObjectSerializationMode", out mode))
			{
				if(mode == GxSerializeUtils.ALL_Object)
				{
					options.ExtendedMetadata.AddMetadata<Table>("guid", t => Guid.Empty);
					options.ExtendedMetadata.AddMetadata<Genexus.Common.Objects.Index>("guid", i => i.Source == IndexSource.Foreign? Guid.Empty:i.Guid);
					options.ExtendedMetadata.AddMetadata<Table>("description", t => t.IsPropertyDefault("description") ? string.Empty : t.Description);
				}
			}
			return options;
		}

		#region Export Hooks


		/// <summary>
		/// Explores and discards the file and source information. It turns ExploreRefsDeps off
		/// through the overload it calls.
		/// </summary>
		public void ExploreExport(String sFile, KBModel model, 
			ExploreExportOptions options,
			out IList<IExportItem> objects, out IList<ExportAction> actions, out IList<IdentityMapItem> idMap)
		{
			KMFileInfo fileInfo;
			KMSourceInfo sourceInfo;
			ExploreExport(sFile, model, options, out objects, out actions, out idMap, out fileInfo, out sourceInfo);
		}

		/// <summary>
		/// Creates and stores the session state on first access, so a KB that has never imported
		/// still yields an empty state.
		/// </summary>
		internal KmwSessionState GetSession(KnowledgeBase kb)
		{
			KmwSessionState session = kb.GetSessionVariable(KMW_SESSION_DATA) as KmwSessionState;
			if (session == null)
			{
				session = new KmwSessionState();
				kb.SetSessionVariable(KMW_SESSION_DATA, session);
			}
			return session;
		}

		/// <summary>
		/// Turns ExploreRefsDeps off before exploring, so no references or dependencies are
		/// collected.
		/// </summary>
		public void ExploreExport(String sFile, KBModel model,
			ExploreExportOptions options,
			out IList<IExportItem> objects, out IList<ExportAction> actions, out IList<IdentityMapItem> idMap,
			out KMFileInfo fileInfo, out KMSourceInfo sourceInfo)
		{
			options.ExploreRefsDeps = false;
			Dictionary<Guid, IObjectReferencesAndDependencies> objsRefsandDeps;
			ExploreExport(sFile, model, options, out objects, out actions, out idMap, out fileInfo, out sourceInfo, out objsRefsandDeps);
		}

		/// <summary>
		/// Keeps the caller's ExploreRefsDeps value and discards only the dependency list.
		/// </summary>
		public void ExploreExport(String sFile, KBModel model,
			ExploreExportOptions options,
			out IList<IExportItem> objects, out IList<ExportAction> actions, out IList<IdentityMapItem> idMap,
			out KMFileInfo fileInfo, out KMSourceInfo sourceInfo, out Dictionary<Guid, IObjectReferencesAndDependencies> objsRefsandDeps)
		{
			IList<KBObjectDependency> dependencies;
			ExploreExport(sFile, model, options, out objects, out actions, out idMap, out fileInfo, out sourceInfo, out dependencies, out objsRefsandDeps);
		}

		public void ExploreExport(String sFile, KBModel model,
			ExploreExportOptions options,
			out IList<IExportItem> objects, out IList<ExportAction> actions, out IList<IdentityMapItem> idMap,
			out KMFileInfo fileInfo, out KMSourceInfo sourceInfo, out IList<KBObjectDependency> dependencies)
		{
			options.ExploreRefsDeps = false;
			Dictionary<Guid, IObjectReferencesAndDependencies> objsRefsandDeps;
			ExploreExport(sFile, model, options, out objects, out actions, out idMap, out fileInfo, out sourceInfo, out dependencies, out objsRefsandDeps);
		}

		/// <summary>
		/// Uses the ImportOptions stored in the explore settings, or Default with the explore
		/// output level. A temporary import task is kept in the session while exploring, so
		/// GetIsImporting reports true. It is removed in finally even when exploring throws.
		/// </summary>
		private void ExploreExport(String sFile, KBModel model,
			ExploreExportOptions options,
			out IList<IExportItem> objects, out IList<ExportAction> actions, out IList<IdentityMapItem> idMap,
			out KMFileInfo fileInfo, out KMSourceInfo sourceInfo,
			out IList<KBObjectDependency> dependencies, out Dictionary<Guid, IObjectReferencesAndDependencies> objsRefsandDeps)
		{
			ImportOptions importOptions = options?.Settings?.GetPropertyValue<ImportOptions>("ImportOptions");
			if (importOptions == null)
			{
				importOptions = ImportOptions.Default;
				importOptions.OutputLevel = options.OutputLevel;
			}
			KnowledgeManagerImport task = new KnowledgeManagerImport(this, model, new KMFileInfo(sFile), null, importOptions);
			GetSession(model.KB).Imports.Add(task);
				try
				{
					ExploreExport(sFile, model, options, importOptions, out objects, out actions, out idMap, out
						fileInfo, out sourceInfo, out dependencies, out objsRefsandDeps);
				}
				finally
				{
					GetSession(model.KB).Imports.Remove(task);
				}
			}

		/// <summary>
		/// Resolves the KB entity for any item kind. Export items resolve to objects and version
		/// items to the import's model. Environment items resolve to a model found by key or,
		/// depending on the identity type, by name. Delete items resolve to an object, a model or
		/// the import's model. KB property items resolve to the KB's properties, and any other kind
		/// gives null.
		/// </summary>
		public Entity TryGetEntityFromKB(KBModel model, IKnowledgeManagerImport import, IExportItem item, OutputMessages output)
		{
			Entity entity = null;

			if (item is ExportItem)
			{
				return TryGetObjectFromKB(model, import, item, output);
			}

			if (item is VersionItem)
			{
				entity = import.Model;
				return entity;
			}
			if (item is EnvironmentItem)
			{
				var environment = model.KB.GetEntity(item.Guid);
				if (environment != null)
				{
					// The environment's models are searched with the current model appended last,
					// and the match is made on the entity key.
					entity = model.Environment.Models.Concat(Enumerable.Repeat(model, 1)).FirstOrDefault(m => m.Key == environment.Key);
				}

				if (entity == null)
				{
					// With ByGuidAndName, a model that has the same name but another Guid is a
					// conflict and throws, and no name fallback is tried. Any other identity type
					// falls back to a case-insensitive name match.
					if (import.Options.ModelsIdentityType == ImportOptions.ModelIdentityType.ByGuidAndName)
					{
						if (model.Environment.Models.Any(mdl => mdl.Name == item.ObjectName && mdl.Guid != item.Guid))
						{
							throw new Genexus.Common.KMW.GuidNameConflictException(Genexus.Common.Resources.Messages.FormatImportErrorObjectsWithSameNameTypeButNotIdentity(item.GetFullName()));
						}
					}
					else
					{
						entity = model.Environment.Models.FirstOrDefault(m => m.Name.Equals(item.ObjectName, StringComparison.InvariantCultureIgnoreCase));
					}
				}

				return entity;
			}

			if (item is DeleteObjectItem)
			{
				entity = TryGetObjectFromKB(model, import, item, output);

				if (entity == null)
				{
					// A deletion may target a model rather than an object. The KB entity with that
					// Guid is looked up among the models, and the import's own model is returned
					// when the Guids match.
					entity = model.KB.GetEntity(item.Guid);
					if (entity != null)
					{
						entity =
							model.Environment.Models.Concat(Enumerable.Repeat(model, 1)).FirstOrDefault(m => m.Key == entity.Key);
					}

					if (entity == null && import.Model.Guid == item.Guid)
					{
						return import.Model;
					}
				}

				return entity;
			}

			if (item is KBPropertiesItem)
			{
				return model.KB.Properties;
			}

			return null;
		}

		/// <summary>
		/// Returns a match only when it is null, has the item's Guid, was found by table
		/// composition, or has a Guid that no other item in the file claims. Example: the file
		/// holds A (g1) and B (g2), and a KB object named A has g2; matching A by name returns null
		/// because g2 belongs to B. A Guid/name conflict also gives null.
		/// </summary>
		public KBObject TryGetObjectFromKB(KBModel model, IKnowledgeManagerImport import, IExportItem item, OutputMessages output)
		{
			ExportItem exportItem = item as ExportItem;
			if (exportItem != null)
			{
				try
				{
					ImportOptions.ObjectIdentityType identityType;
					var wrapperObj = exportItem.TryGetObjectFromKB(import, model, output, false, out identityType);
					return wrapperObj.IsNull() || wrapperObj.Guid == item.Guid || identityType == ImportOptions.ObjectIdentityType.ByTableComposition ||
						   import.Items.All(other => other.Guid != wrapperObj.Guid)
						? wrapperObj
						: null;
				}
				catch(Genexus.Common.KMW.GuidNameConflictException)
				{
					return null;
				}
			}
			var deleteItem = item as DeleteObjectItem;
			if (deleteItem != null)
			{
				// Deletions are resolved by Guid only.
				return model.Objects.Get(item.Guid);
			}
			return null;
		}

		/// <summary>
		/// Core exploration. An empty path throws ArgumentNullException. The source file is held
		/// open with FileShare.Read for the whole run, so it cannot be written while it is
		/// explored. On the first file that fails, objects and actions become null and exploring
		/// stops, while idMap and dependencies keep what was read. A GxException is thrown only
		/// when ThrowExceptionOnFailure is set.
		/// </summary>
		private void ExploreExport(String sFile, KBModel model,
			ExploreExportOptions options, ImportOptions importOptions,
			out IList<IExportItem> objects, out IList<ExportAction> actions, out IList<IdentityMapItem> idMap,
			out KMFileInfo fileInfo, out KMSourceInfo sourceInfo, out IList<KBObjectDependency> dependencies, out Dictionary<Guid, IObjectReferencesAndDependencies> objsRefsandDeps)
		{
			objsRefsandDeps = null;
			if (String.IsNullOrEmpty(sFile))
			{
				throw new System.ArgumentNullException("sFile");
			}

			using (GetFileLock(sFile))
			{
				objects = new List<IExportItem>();
				actions = new List<ExportAction>();
				idMap = new List<IdentityMapItem>();
				dependencies = new List<KBObjectDependency>();

				OutputFilter output = new OutputFilter(importOptions.OutputLevel);

				#region Validations
				// When IsDorveLia holds, the output shows a message without the file and the path
				// goes only to the debug trace.
				if (ProductVersionHelper.IsDorveLia)
				{
					output.AddLine(KnowledgeManager.Resources.Messages.ImportProcessNoFile);
					TraceManager.Debug(KnowledgeManager.Resources.Messages.FormatImportProcessFile(sFile));
				}
				else
					output.AddLine(KnowledgeManager.Resources.Messages.FormatImportProcessFile(sFile));

				fileInfo = new KMFileInfo(sFile);
				sourceInfo = null;

				bool foundError = false;
				var allItems = new HashSet<string>();

				// Each ExploreFile call assigns a new dictionary to objsRefsandDeps, so after an
				// archive with several files it holds what the last file produced.
				foreach (string file in GetExportFiles(sFile))
				{
					if (!(ExploreFile(file, options, output, objects, actions, idMap, model, fileInfo, ref sourceInfo, allItems, dependencies, out objsRefsandDeps)))
					{
						foundError = true;
						objects = null;
						actions = null;
						break;
					}
				}

				if (foundError && options.ThrowExceptionOnFailure)
				{
					throw new GxException("Errors were found reading the file");
				}

				// Unless ReusableItems is set, export items are told not to keep their content.
				if (!options.ReusableItems && objects != null)
				{
					foreach (ExportItem item in objects.OfType<ExportItem>())
					{
						item.KeepContent = false;
					}
				}
				#endregion
			}
		}

		/// <summary>
		/// Rethrows a missing file with a localized message. Other IO errors propagate as they are.
		/// </summary>
		private static FileStream GetFileLock(String filepath)
		{
			try
			{
				return File.Open(filepath, FileMode.Open, FileAccess.Read, FileShare.Read);
			}
			catch (FileNotFoundException)
			{
				throw new FileNotFoundException(KnowledgeManager.Resources.Messages.FormatImportFileNotFound(filepath), filepath);
			}
		}

		/// <summary>
		/// A null KB counts as not importing.
		/// </summary>
		public bool GetIsImporting(KnowledgeBase kb)
		{
			return kb == null ? false : GetSession(kb).Imports.Count > 0;
		}

		public bool GetIsExporting(KnowledgeBase kb)
		{
			return kb == null ? false : GetSession(kb).Exports.Count > 0;
		}
		
		/// <summary>
		/// The last task added, the innermost one when imports nest, is the current one.
		/// </summary>
		public IKnowledgeManagerImport GetCurrentImport(KnowledgeBase kb)
		{
			var tasks = GetSession(kb).Imports;
			return tasks.Count > 0 ? tasks[tasks.Count-1] : null;
		}

		public IKnowledgeManagerExport GetCurrentExport(KnowledgeBase kb)
		{
			var tasks = GetSession(kb).Exports;
			return tasks.Count > 0 ? tasks[tasks.Count-1] : null;
		}

		/// <summary>
		/// Registers the task without raising any event, unlike OnBeforeImport.
		/// </summary>
		internal void AddSessionImport(IKnowledgeManagerImport task)
		{
			OnBefore(task, GetSession(task.Model.KB).Imports);
		}

		internal void  RemoveSessionImport(IKnowledgeManagerImport task)
		{
			OnAfter(task, GetSession(task.Model.KB).Imports);
		}

		/// <summary>
		/// The task is added before the count is checked, so the first task on a KB sees 1.
		/// BeforeImport is raised and every package that supports the knowledge manager is told
		/// OnStartImporting. Nested imports skip both.
		/// </summary>
		internal void OnBeforeImport(IKnowledgeManagerImport task)
		{
			var tasks = GetSession(task.Model.KB).Imports;
			OnBefore(task, tasks);

			if (tasks.Count == 1)
			{
				if (BeforeImport != null)
				{
					BeforeImport(this, new KMImportEventArgs(task, KMImportEventArgs.ImportStep.Before));
				}

				// notify all the packages about importing GXM file
				foreach (IGxPackage package in PackageManager.Manager.Packages)
				{
					if (package is ISupportKnowledgeManager)
					{
						((ISupportKnowledgeManager)package).OnStartImporting();
					}
				}
			}
		}

		/// <summary>
		/// A handler sets Cancel to stop the import. GxSilentException carries that stop up the
		/// import without reporting an error.
		/// </summary>
		internal void OnProgressImport(IKnowledgeManagerImport task, KMImportEventArgs.ImportStep step)
		{
			var tasks = GetSession(task.Model.KB).Imports;
			if (tasks.Count == 1 && ProgressImport != null)
			{
				KMImportEventArgs args = new KMImportEventArgs(task, step);
				ProgressImport(task.Model, args);
				if (args.Cancel)
				{
					throw new GxSilentException();
				}
			}
		}

		/// <summary>
		/// The task is removed first. Once no import remains on the KB, packages get
		/// OnFinishImporting before AfterImport is raised, which is the reverse of the start order.
		/// </summary>
		internal void OnAfterImport(IKnowledgeManagerImport task)
		{
			var tasks = GetSession(task.Model.KB).Imports;
			OnAfter(task, tasks);

			if (tasks.Count == 0)
			{
				// notify all the packages about importing GXM file
				foreach (IGxPackage package in PackageManager.Manager.Packages)
				{
					if (package is ISupportKnowledgeManager)
					{
						((ISupportKnowledgeManager)package).OnFinishImporting();
					}
				}

				if (AfterImport != null)
				{
					AfterImport(task.Model, new KMImportEventArgs(task, KMImportEventArgs.ImportStep.Finish));
				}
			}
		}

		internal void OnBeforeExport(IKnowledgeManagerExport task)
		{
			OnBefore(task, GetSession(task.Model.KB).Exports);
		}

		internal void OnAfterExport(IKnowledgeManagerExport task)
		{
			OnAfter(task, GetSession(task.Model.KB).Exports);
		}

		private static void OnBefore<TTask>(TTask task, ICollection<TTask> currentTasks)
		{
			currentTasks.Add(task);
		}

		/// <summary>
		/// Removing a task that is not in the list leaves it unchanged.
		/// </summary>
		private static void OnAfter<TTask>(TTask task, IList<TTask> currentTasks)
		{
			currentTasks.Remove(task);
		}

		/// <summary>
		/// Any extension other than .xml, compared case-insensitively, is tried as a zip archive.
		/// Opening it and catching ZipException tells archives from plain files. Archives are
		/// extracted to a new temporary folder and its top-level files are returned. Example: a
		/// valid archive yields its extracted files; "a.txt" that is not a zip yields ["a.txt"];
		/// "A.XML" yields ["A.XML"].
		/// </summary>
		private static IEnumerable<string> GetExportFiles(string sourceFile)
		{
			bool useZipFile = !StringComparer.InvariantCultureIgnoreCase.Equals(Path.GetExtension(sourceFile), ".xml");

			if (useZipFile)
			{
				try
				{
					using (var zip = new ZipFile(sourceFile))
					{
					}
				}
				catch (ZipException)
				{
					useZipFile = false;
				}
			}

			if (useZipFile)
			{
				string dir = PathHelper.CreateTemporaryPath("KMWTemp");
				new FastZip().ExtractZip(sourceFile, dir, string.Empty);
				return Directory.GetFiles(dir);
			}
			else
			{
				return new[] { sourceFile };
			}
		}

		/// <summary>
		/// Explores one file of the export. It is converted to the current format first, and an
		/// empty converted name means the original file is read. The header elements are scanned
		/// next, then every item is read. The result is false when conversion fails, when any
		/// dependency check fails, or when any exception occurs; exceptions are written to the
		/// output and logged.
		/// </summary>
		private bool ExploreFile(String file,
			ExploreExportOptions options, IOutputTarget output,
			IList<IExportItem> objects, ICollection<ExportAction> actions, ICollection<IdentityMapItem> idMap,
			KBModel model, KMFileInfo originalFileInfo, ref KMSourceInfo sourceInfo, HashSet<string> allItems, ICollection<KBObjectDependency> dependencies, out Dictionary<Guid, IObjectReferencesAndDependencies> objsRefsandDeps)
		{
			objsRefsandDeps = new Dictionary<Guid, IObjectReferencesAndDependencies>();

			try
			{
				string convertedFile;
				KMFileInfo fileInfo;
				bool convertedFrom90;

				bool success = ConvertToCurrentVersion(model, file, out convertedFile,
					out fileInfo, out convertedFrom90);
				if (success == false)
				{
					return false;
				}

				if (String.IsNullOrEmpty(convertedFile) || convertedFile.Trim().Length == 0)
				{
					convertedFile = file;
				}

				if (fileInfo != null)
				{
					// Keeps the lowest format version seen across all files, with MajorVersion 0
					// meaning none is set yet. Example: a first file at 15.0.100 sets it, a second
					// at 14.2.5 lowers it, and a third at 15.1.0 leaves it at 14.2.5.
					if (originalFileInfo.MajorVersion == 0 ||
						fileInfo.MajorVersion < originalFileInfo.MajorVersion ||
						(fileInfo.MajorVersion == originalFileInfo.MajorVersion &&
						 (fileInfo.MinorVersion < originalFileInfo.MinorVersion ||
						  (fileInfo.MinorVersion == originalFileInfo.MinorVersion &&
						   fileInfo.Build < originalFileInfo.Build))))
					{
						originalFileInfo.MajorVersion = fileInfo.MajorVersion;
						originalFileInfo.MinorVersion = fileInfo.MinorVersion;
						originalFileInfo.Build = fileInfo.Build;
					}
				}

				// Headers are scanned only when convertedFrom90 is false. count holds how many
				// header elements are expected, two or three, and the loop stops once that many
				// elements have matched instead of reading to the end of the file.
				if (!convertedFrom90)
				{
					GotDotNet.XPath.XPathCollection collect = new GotDotNet.XPath.XPathCollection();
					int idxDependencies = collect.Add(@"/ExportFile/Dependencies");
					int count = 1;
					int idxProperties = collect.Add(@"/ExportFile/Settings/Properties");
					count++;
					int idxSourceInfo = -1;
					// Source is looked for only while no earlier file has supplied it, since
					// sourceInfo is shared by ref across the files of an archive.
					if (sourceInfo == null)
					{
						idxSourceInfo = collect.Add(@"/ExportFile/Source");
						count++;
					}
					int counter = 0;  // contador para cuando tienen que leersee ambos

					using (FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.Read))
					using (var xtr = XmlReader.Create(fs, new XmlReaderSettings { IgnoreComments = true, IgnoreWhitespace = true }))
					using (var xpr = new GotDotNet.XPath.XPathReader(xtr, collect))
					{
						while (counter < count && xpr.ReadUntilMatch())
						{
							if (xpr.NodeType != XmlNodeType.Element)
							{
								continue;
							}

							counter++;
							if (xpr.Match(idxDependencies))
							{
								// Each index is set to -1 once its element has been read.
								idxDependencies = -1;
								XmlReader dependencyReader = xpr.ReadSubtree();

								// A reader from ReadSubtree starts before its first node with an
								// empty Name, so it must be advanced onto the element before it is
								// loaded.
								while (dependencyReader.Name != "Dependencies")
								{
									dependencyReader.Read();
								}

								if (dependencyReader.Name == "Dependencies")
								{
									output.AddText(KnowledgeManager.Resources.Messages.CheckImportReferences);

									XPathNodeIterator nit =
										new XPathDocument(dependencyReader).CreateNavigator()
											.Select("Dependencies/Reference");

									while (nit.MoveNext())
									{
										try
										{
											XmlReader reference_reader = nit.Current.Clone().ReadSubtree();
											XmlReader depsReader = null;

											if (options.ExploreRefsDeps)
											{
												depsReader = nit.Current.Clone().ReadSubtree();
											}
											while (reference_reader.Name != "Reference")
											{
												reference_reader.Read();
											}

											KBObjectDependency dependency;
											// The non-short-circuit & makes CheckDependency run
											// for every reference after a failure too, so every
											// missing dependency is reported in one pass.
											success = CheckDependency(model, new XPathDocument(reference_reader).CreateNavigator(), output, out dependency) & success;

											dependencies.Add(dependency);

											// When references and dependencies are being explored
											// and dependency validation is skipped, a failed check
											// is forgiven. That reference's dependency data is
											// deserialized into objsRefsandDeps instead.
											if (options.ExploreRefsDeps && success == false && options.SkipDependencyValidation == true)
											{
												success = true;
												ObjectReferencesAndDependencies.DeserializeDependenciesFromXml(depsReader, ref objsRefsandDeps, idMap, dependency);
											}
										}
										catch (GxException exception)
										{
											success = false;
											output.AddErrorLine(exception.Message);
										}
									}
									output.AddLine(KnowledgeManager.Resources.Messages.Finished);
								}
							}
							else if (xpr.Match(idxProperties))
							{
								XmlReader propertyReader;

								idxProperties = -1;
								propertyReader = xpr.ReadSubtree();

								while (propertyReader.Name != "Properties")
								{
									propertyReader.Read();
								}

								if (propertyReader.Name == "Properties")
								{
									// The settings are created on demand and the file's properties
									// are merged into them. ImportFile later copies them into the
									// import options.
									if (options.Settings == null)
									{
										options.Settings = new ExportSettings();
									}
									options.Settings.DeserializeFromXml<StringStorage>(new XPathDocument(propertyReader).CreateNavigator());
								}
							}
							else if (sourceInfo == null && xpr.Match(idxSourceInfo))
							{
								idxSourceInfo = -1;
								sourceInfo = new KMSourceInfo();

								XmlReader sourceReader = xpr.ReadSubtree();

								while (sourceReader.Name != "Source")
								{
									sourceReader.Read();
								}

								if (sourceReader.Name == "Source")
								{
									XPathDocument doc = new XPathDocument(sourceReader);
									XPathNavigator nav = doc.CreateNavigator();

									XPathNavigator tmpNav = nav.SelectSingleNode("Source/@kb");
									if (tmpNav != null)
									{
										sourceInfo.KBGuid = new Guid(tmpNav.Value);
									}

									tmpNav = nav.SelectSingleNode("Source/@username");
									if (tmpNav != null)
									{
										sourceInfo.Username = tmpNav.Value;
									}

									tmpNav = nav.SelectSingleNode("Source/@UNCPath");
									if (tmpNav != null)
									{
										sourceInfo.UNCPath = tmpNav.Value;
									}

									XPathNodeIterator iter = nav.Select("Source/Version");
									while (iter.MoveNext())
									{
										XPathNavigator aux = iter.Current.Clone();

										Guid guid = Guid.Empty;
										string name = string.Empty;

										if (aux.MoveToFirstAttribute())
										{
											do
											{
												if (aux.Name == "guid")
												{
													guid = new Guid(aux.Value);
												}
												else if (aux.Name == "name")
												{
													name = aux.Value;
												}
											}
											while (aux.MoveToNextAttribute());
										}
										// A Version entry is kept only when both its guid and name
										// attributes are present.
										if (guid != Guid.Empty && name != string.Empty)
										{
											sourceInfo.AddVersionInfo(guid, name);
										}
									}
									// A Source with no usable versions is discarded, so a later
									// file in the archive can still supply one.
									if (sourceInfo.CountVersions == 0)
									{
										sourceInfo = null;
									}
								}
							}
						}
					}
				}

				output.AddText(KnowledgeManager.Resources.Messages.ImportPreparingObjectsForConversion);

				// Items are tagged with the original file name but with this file's own format
				// version.
				var newInfo = new KMFileInfo(originalFileInfo.FileName, fileInfo.MajorVersion, fileInfo.MinorVersion,
					fileInfo.Build);
				ExploreDocument(objects, options, actions, idMap, convertedFile, newInfo, allItems, ref objsRefsandDeps);

				output.AddLine(KnowledgeManager.Resources.Messages.Finished);

				return success;
			}
			catch (Exception err)
			{
				output.AddErrorLine("Parsing " + file);
				output.AddErrorLine(err.Message);
				ExceptionManager.LogException(err);
				return false;
			}
		}

		/// <summary>
		/// The user setting TreatMissingDependenciesAsErrors, true by default, decides severity. A
		/// missing package is an error that fails the check, or just a warning when the setting is
		/// off. A failed analyzer check is an error only when the setting is on; otherwise any
		/// message it returns becomes a warning. Example: with the setting off and the package
		/// missing, a warning is written and the result is true.
		/// </summary>
		private static bool CheckDependency(KBModel model, XPathNavigator navigator, IOutputTarget output, out KBObjectDependency dependency)
		{
			bool throwsExceptionOnFails = ConfigurationHelper.GetUserSetting("TreatMissingDependenciesAsErrors", true);
			dependency = KBObjectDependency.Parse(navigator);
			var package = PackageManager.Manager.GetPackage(dependency.Package);

			if (package == null)
			{
				if (throwsExceptionOnFails)
				{
					output.AddErrorLine(KnowledgeManager.Resources.Messages.FormatDependencyPackageNotFound(dependency.Package));
					return false;
				}
				output.AddWarningLine(KnowledgeManager.Resources.Messages.FormatDependencyPackageNotFound(dependency.Package));
				return true;
			}

			if (package is IDependencyAnalyzer)
			{
				string message;
				if (!(((IDependencyAnalyzer)package).Check(model, dependency, out message)) && throwsExceptionOnFails)
				{
					output.AddErrorLine(message);
					return false;
				}
				if (string.IsNullOrEmpty(message) == false)
				{
					output.AddWarningLine(message);
				}
			}

			return true;
		}

		/// <summary>
		/// Drops duplicates by two keys: the Guid string when the Guid is not empty, and a
		/// lower-cased "type:qualifiedName". When both keys are new the item is appended. Otherwise
		/// it replaces the first earlier item that shares either key, so the last occurrence in the
		/// file wins. Example: g1 "Foo" then g1 "Bar" leaves a single item, the Bar entry, at Foo's
		/// position.
		/// </summary>
		private static void AddItem(IExportItem item, IList<IExportItem> objects, HashSet<string> allItems)
		{
			string guid = item.Guid != Guid.Empty ? item.Guid.ToString() : null;
			string qualifiedName = string.Format("{0}:{1}", item.Type, item.QualifiedName).ToLowerInvariant();

			if (guid == null || allItems.Add(guid))
			{
				if (allItems.Add(qualifiedName))
				{
					objects.Add(item);
					return;
				}
			}

			// Buscar la que uso la guid o el nombre y ponerle item en su lugar
			int count = objects.Count;
			for (int i = 0; i < count; i++)
			{
				IExportItem other = objects[i];
				string otherGuid = other.Guid != Guid.Empty ? other.Guid.ToString() : null;
				string otherQualifiedName = string.Format("{0}:{1}", other.Type, other.QualifiedName).ToLowerInvariant();

				if ((guid == otherGuid && guid != null) || qualifiedName == otherQualifiedName)
				{
					objects[i] = item;
					return;
				}
			}
		}

		/// <summary>
		/// Reads items straight from an XML reader with fresh collections and returns only the
		/// items; actions and identity maps are discarded.
		/// </summary>
		public IEnumerable<IExportItem> ExploreDocument(XmlReader reader, ImportOptions options)
		{
			var items = new List<IExportItem>();
			var actions = new List<ExportAction>();
			var idmap = new List<IdentityMapItem>();
			var allItems = new HashSet<string>();
			var objsRefsandDeps = new Dictionary<Guid, IObjectReferencesAndDependencies>();
			var exploreOpts = new ExploreExportOptions(options) { ReusableItems = false };
			ExploreDocument(items, exploreOpts, actions, idmap, reader, null, allItems, ref objsRefsandDeps);
			return items;
		}

		private void ExploreDocument(IList<IExportItem> objects,
			ExploreExportOptions options, ICollection<ExportAction> actions, ICollection<IdentityMapItem> idMap,
			String file, KMFileInfo kminfo, HashSet<string> allItems, ref Dictionary<Guid, IObjectReferencesAndDependencies> objRefsandDeps)
		{
			using (FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.Read))
			{
				ExploreDocument(objects, options, actions, idMap, fs, kminfo, allItems, ref objRefsandDeps);
			}
		}
		
		/// <summary>
		/// XmlReader.Create leaves CloseInput false by default, so disposing this reader does not
		/// close the caller's stream.
		/// </summary>
		internal void ExploreDocument(IList<IExportItem> objects,
			ExploreExportOptions options, ICollection<ExportAction> actions, ICollection<IdentityMapItem> idMap,
			Stream stream, KMFileInfo kminfo, HashSet<string> allItems, ref Dictionary<Guid, IObjectReferencesAndDependencies> objRefsandDeps)
		{
			Stream fs = stream;
			using (
				var xtr = XmlReader.Create(fs, new XmlReaderSettings {IgnoreComments = true, IgnoreWhitespace = true}))
			{
				ExploreDocument(objects, options, actions, idMap, xtr, kminfo, allItems, ref objRefsandDeps);
			}
		}
		
		/// <summary>
		/// One streaming pass over the export body. Domains, attributes and objects become export
		/// items through AddItem. Actions become delete items or entries in actions, identity
		/// mappings go to idMap, and the KnowledgeBase element is read by LoadKBInformation.
		/// Internal references are read only when ExploreRefsDeps is set, and that check sits
		/// outside the else-if chain.
		/// </summary>
		private void ExploreDocument(IList<IExportItem> objects,
			ExploreExportOptions options, ICollection<ExportAction> actions, ICollection<IdentityMapItem> idMap,
			XmlReader reader, KMFileInfo kminfo, HashSet<string> allItems, ref Dictionary<Guid, IObjectReferencesAndDependencies> objRefsandDeps)
		{
			GotDotNet.XPath.XPathCollection collect = new GotDotNet.XPath.XPathCollection();
			objRefsandDeps = objRefsandDeps ?? new Dictionary<Guid, IObjectReferencesAndDependencies>();
			int idxDomain = collect.Add(@"/ExportFile/Domains/Domain");
			int idxAttribute = collect.Add(@"/ExportFile/Attributes/Attribute");
			int idxObject = collect.Add(@"/ExportFile/Objects/Object");
			int idxAction = collect.Add(@"/ExportFile/Actions/Action");
			int idxIdentityMapping = collect.Add(@"/ExportFile/ObjectsIdentityMapping/ObjectIdentity");
			int idxTableCompositionIdentityMapping = collect.Add(@"/ExportFile/ObjectsIdentityMapping/ObjectIdentityByTableComposition");
			int idxInternalReferences = collect.Add(@"/ExportFile/ObjectsInternalReferences/ObjectInformation");
			int idxKnowledgeBase = collect.Add(@"/ExportFile/KnowledgeBase");

			using (var xpr = new GotDotNet.XPath.XPathReader(reader, collect))
			{
				while (xpr.ReadUntilMatch())
				{
					if (xpr.NodeType != XmlNodeType.Element)
						continue;

					if (options.ExploreRefsDeps && xpr.Match(idxInternalReferences))
					{
						XmlReader referencesReader = xpr.ReadSubtree();
						ObjectReferencesAndDependencies.DeserializeReferencesFromXml(referencesReader, ref objRefsandDeps, idMap, options);
					}

					if (xpr.Match(idxAttribute))
					{
						XmlReader attributeReader = xpr.ReadSubtree();
						
						while (attributeReader.Name != "Attribute")
						{
							attributeReader.Read();
						}

						if (attributeReader.Name == "Attribute")
						{
							AttributeExportItem exportItem = new AttributeExportItem(attributeReader, kminfo);
							AddItem(exportItem, objects, allItems);
						}
					}
					else if (xpr.Match(idxObject))
					{
						XmlReader objReader = xpr.ReadSubtree();

						while (objReader.Name != "Object")
						{
							objReader.Read();
						}

						if (objReader.Name == "Object")
						{
							IExportItem exportItem = LoadExportItem(objReader, kminfo);
							// LoadExportItem returns null for load failures and for generated
							// prompts, and such items are not added. Items without a name are not
							// added either.
							if (exportItem != null && exportItem.ObjectName != null)
							{
								AddItem(exportItem, objects, allItems);
							}
						}
					}
					else if (xpr.Match(idxDomain))
					{
						XmlReader domainReader = xpr.ReadSubtree();

						while (domainReader.Name != "Domain")
						{
							domainReader.Read();
						}

						if (domainReader.Name == "Domain")
						{
							DomainExportItem exportItem = new DomainExportItem(domainReader, kminfo);
							AddItem(exportItem, objects, allItems);
						}
					}
					else if (xpr.Match(idxAction))
					{
						XmlReader actionReader = xpr.ReadSubtree();

						while (actionReader.Name != "Action")
						{
							actionReader.Read();
						}

						if (actionReader.Name == "Action")
						{
							ExportAction action = LoadAction(actionReader);
							// Delete actions become DeleteObjectItems with key id 0 so they can be
							// resolved like items. They are appended directly, without AddItem, so
							// they are not checked for duplicates.
							if (action is DeleteAction)
							{
								DeleteAction deleteAction = action as DeleteAction;
								var item = new DeleteObjectItem
								{
									Key = new EntityKey(deleteAction.Type, 0),
									Guid = deleteAction.Guid,
									ServerChecksum = deleteAction.ServerChecksum,
									ObjectName = deleteAction.ObjectName,
									ImportFileInfo = kminfo
								};
								// DateTime.MinValue means no deletion date was written, and the
								// item then keeps its default VersionDate.
								if (deleteAction.DeletionDate != DateTime.MinValue)
								{
									item.VersionDate = deleteAction.DeletionDate;
								}
								objects.Add(item);
							}
							else
							{
								actions.Add(action);
							}
						}
					}
					else if (xpr.Match(idxIdentityMapping))
					{
						XmlReader mapReader = xpr.ReadSubtree();

						ObjectIdentityMap identityMapItem = ObjectIdentityMap.DeserializeFromXml(mapReader);
						if (identityMapItem != null)
						{
							idMap.Add(identityMapItem);
						}
					}
					else if (xpr.Match(idxTableCompositionIdentityMapping))
					{
						XmlReader mapReader = xpr.ReadSubtree();

						TableCompositionIdentityMap identityMapItem = TableCompositionIdentityMap.DeserializeFromXml(mapReader);
						if (identityMapItem != null)
						{
							idMap.Add(identityMapItem);
						}
					}
					else if (xpr.Match(idxKnowledgeBase))
					{
						LoadKBInformation(xpr.ReadSubtree(), objects, allItems, kminfo);
					}
				}
			}
		}

		/// <summary>
		/// Streams the KnowledgeBase subtree and adds its Properties, every Environment and its
		/// Version as items, so they go through the same duplicate check as objects.
		/// </summary>
		private static void LoadKBInformation(XmlReader reader, IList<IExportItem> objects, HashSet<string> allItems, KMFileInfo kmInfo)
		{
			GotDotNet.XPath.XPathCollection collect = new GotDotNet.XPath.XPathCollection();
			int idxProperties = collect.Add(@"/KnowledgeBase/Properties");
			int idxVersion = collect.Add(@"/KnowledgeBase/Version");
			int idxEnvironment = collect.Add(@"/KnowledgeBase/Environments/Environment");
			using (GotDotNet.XPath.XPathReader xpr = new GotDotNet.XPath.XPathReader(reader, collect))
			{
				while (xpr.ReadUntilMatch())
				{
					if (xpr.NodeType != XmlNodeType.Element)
					{
						continue;
					}

					if (xpr.Match(idxProperties))
					{
						XmlReader propertyReader = xpr.ReadSubtree();

						while (propertyReader.Name != "Properties")
						{
							propertyReader.Read();
						}

						IExportItem exportItem = new KBPropertiesItem(propertyReader, kmInfo);
						AddItem(exportItem, objects, allItems);
					}
					else if (xpr.Match(idxEnvironment))
					{
						XmlReader environmentReader = xpr.ReadSubtree();

						while (environmentReader.Name != "Environment")
						{
							environmentReader.Read();
						}

						IExportItem exportItem = new EnvironmentItem(environmentReader, kmInfo);
						AddItem(exportItem, objects, allItems);
					}
					else if (xpr.Match(idxVersion))
					{
						XmlReader versionReader = xpr.ReadSubtree();

						while (versionReader.Name != "Version")
						{
							versionReader.Read();
						}

						IExportItem exportItem = new VersionItem(versionReader, kmInfo);
						AddItem(exportItem, objects, allItems);
					}
				}
			}
		}

		private ExportAction LoadAction(XmlReader reader)
		{
			// A missing packageGuid maps to Guid.Empty, which is also the package key that
			// GetAction(string) looks up.
			string sPackage = reader.GetAttribute("packageGuid");
			Guid packageGuid = String.IsNullOrEmpty(sPackage) ? Guid.Empty : new Guid(sPackage);

			IDictionary<String, IKmwAction> packageActions;
			if (!m_KmwActions.TryGetValue(packageGuid, out packageActions))
			{
				throw new GxException(KnowledgeManager.Resources.Messages.FormatUndefinedPackage(packageGuid));
			}

			string name = reader.GetAttribute("name");
			IKmwAction kmwAction;
			if (!packageActions.TryGetValue(name, out kmwAction))
			{
				throw new GxException(KnowledgeManager.Resources.Messages.FormatUndefinedKmwAction(name));
			}

			// Crear una instancia de la KMW concreta y configurarla con la data del XML
			ExportAction action = kmwAction.CreateAction();
			action.ReadFromXML(reader);
			return action;
		}

		/// <summary>
		/// The type, name and ResetTableCustomInfo attributes are read before ReadOuterXml consumes
		/// the reader. The type then picks the item class. Any failure while building the item is
		/// logged, reported to the common output, and gives null.
		/// </summary>
		private static IExportItem LoadExportItem(XmlReader reader, KMFileInfo kminfo)
		{ 
			Guid type = new Guid(reader.GetAttribute("type"));
			String objectName = reader.GetAttribute("name");
			String resetTable = reader.GetAttribute("ResetTableCustomInfo");
			String xmlString = ReadOuterXml(reader);

			IExportItem item = null;

			try
			{

				if (type == ObjClass.Table)
				{
					bool resetTableValue = false;
					// bool.TryParse ignores case, so "true" or "True" turns a table into a
					// ResetTableCustomInfoItem, and a missing or unparsable value gives a normal
					// TableExportItem.
					bool parseOk = string.IsNullOrEmpty(resetTable) == false && bool.TryParse(resetTable, out resetTableValue);
					if (parseOk && resetTableValue)
					{
						item = new ResetTableCustomInfoItem(xmlString, kminfo);
					}
					else
					{
						item = new TableExportItem(xmlString, kminfo);
					}
				}
				else if (type == ObjClass.Transaction)
				{
					item = new TransactionExportItem(xmlString, kminfo);
				}
				else if (type == ObjClass.Theme)
				{
					item = new ThemeExportItem(xmlString, kminfo);
				}
				else if (type == ObjClass.DataView)
				{
					item = new DataViewExportItem(xmlString, kminfo);
				}
				else
				{
					bool isUserPrompt;
					// IsPrompt may rewrite xmlString. A prompt that passes both checks becomes a
					// PromptExportItem only when it is a user prompt; otherwise item stays null
					// and is dropped.
					if (KBObjectHelper.MayBePrompt(type) && IsPrompt(objectName, ref xmlString, out isUserPrompt))
					{
						if (isUserPrompt)
						{
							item = new PromptExportItem(xmlString, type, kminfo);
						}
					}
					else
					{
						item = CreateExportItem(type, xmlString, kminfo);
					}
				}
			}
			catch (Exception e)
			{
				ExceptionManager.LogException(e);
				CommonServices.Output.AddErrorLine(KnowledgeManager.Resources.Messages.FormatCannotLoadExportItem(type, objectName));
			}

			return item;
		}

		/// <summary>
		/// Copies the reader's current node, without the XML declaration, into a chunked character
		/// list through BigXmlWriter, then builds one string of exactly that length. Above 5M
		/// characters a generation-2 collection is requested, forced above 10M. Example: 6M
		/// characters gives GCCollectionMode.Default and 12M gives Forced.
		/// </summary>
		private static string ReadOuterXml(XmlReader xmlReader)
		{
			var chars = new Jalnora.Common.Collections.LinkedArrayList<Char>(4096);
			var txtWriter = new BigXmlWriter(chars);
			using (XmlWriter writer = XmlWriter.Create(txtWriter, new XmlWriterSettings
			{
				OmitXmlDeclaration = true
			}))
			{
				writer.WriteNode(xmlReader, false);
			}

			if (chars.Count > 5 * 1024 * 1024) // big object, collect
			{
				GC.Collect(2, chars.Count > 10*1024*1024? GCCollectionMode.Forced: GCCollectionMode.Default);
			}

			var sb = new StringBuilder(chars.Count);
			foreach(var curChar in chars)
			{
				sb.Append(curChar);
			}

			return sb.ToString();
		}

		private static ExportItem CreateExportItem(Guid type, String objectXml, KMFileInfo kminfo)
		{
			return new ExportItem(objectXml, type, kminfo);
		}

		/// <summary>
		/// Reports a prompt only when the IsPrompt property equals "True", ignoring case, and the
		/// name matches one of the prompt name patterns. In that case isUserPrompt comes from
		/// IsUserPrompt. Otherwise IsPrompt and any PMPTAssocTable property are removed from the
		/// XML, xmlString is replaced and false is returned, so the object loads as an ordinary
		/// item.
		/// </summary>
		private static bool IsPrompt(string name, ref string xmlString, out bool isUserPrompt)
		{
			isUserPrompt = false;
			XmlDocument xmld = new XmlDocument();
			xmld.LoadXml(xmlString);
			bool isPrompt = String.Equals(xmld.DocumentElement.ReadStr(string.Format("Properties/Property[Name='{0}']/Value", "IsPrompt")), (true).ToString(), StringComparison.InvariantCultureIgnoreCase);
			if (isPrompt)
			{
				if (KBObjectHelper.PROMPT_NAME_REGEX_90.Match(name).Success || KBObjectHelper.PROMPT_NAME_REGEX.Match(name).Success)
				{
					isUserPrompt = string.Equals(xmld.DocumentElement.ReadStr(string.Format("Properties/Property[Name='{0}']/Value", "IsUserPrompt")), (true).ToString(), StringComparison.InvariantCultureIgnoreCase);
				}
				else
				{
					XmlNode properties = xmld.DocumentElement.SelectSingleNode("Properties");
					XmlNode isPromptNode = properties.SelectSingleNode(String.Format(@"Property[Name='{0}']", "IsPrompt"));
					properties.RemoveChild(isPromptNode);
					isPromptNode = properties.SelectSingleNode(String.Format(@"Property[Name='{0}']", "PMPTAssocTable"));
					if (isPromptNode != null)
					{
						properties.RemoveChild(isPromptNode);
					}
					isPrompt = false;
					xmlString = xmld.OuterXml;
				}
			}
			return isPrompt;
		}
		#endregion Export Hooks

		#region Import Hooks
		internal void ReadObject(KBObject obj, XPathNavigator nav, List<Guid> parts, ImportOptions options, IReferenceResolver resolver, OutputMessages output)
		{
			ReadObject(obj, nav, parts, options, resolver, output, true);
		}
		/// <summary>
		/// Objects without a type descriptor are skipped. The Importing flag is set only if it was
		/// clear and cleared only by the call that set it, so a nested read does not clear an outer
		/// import's flag. With ImportOnlyNormalizationData set, general properties are not read and
		/// only the Structure part is. The notifier is told before reading and after all parts are
		/// in.
		/// </summary>
		private static void ReadObject(KBObject obj, XPathNavigator nav, List<Guid> parts, ImportOptions options, IReferenceResolver resolver, OutputMessages output, bool resetDefaultIfMissing)
		{
			var descriptor = obj.TypeDescriptor;
			if (descriptor == null)
				return;

			var notifier = descriptor.Provider as ISupportKnowledgeManager;
			if (notifier != null)
			{
				notifier.StartImportObject(obj);
			}

			bool importing = !obj.Flags.Importing;
			if (importing)
			{
				obj.Flags.Importing = true;
			}

			bool onlyNormalizationData = obj.GetPropertyValue<bool>("ImportOnlyNormalizationData");
			if (!onlyNormalizationData)
			{
				KBObject_KMFuncs.ReadFrom(nav, obj.Model, obj, output, options.ShowPropertiesErrors);
			}

			// The parent is read before the parts, so parts are read into an object whose
			// ParentKey is already set.
			ReadParent(obj.Model, nav, obj, options, output);

			ReadObjectParts(obj, nav, parts, options, resolver, output, onlyNormalizationData, resetDefaultIfMissing);

			// call notifiers
			if (notifier != null)
			{
				notifier.OnKBObjectReady(obj, resolver, output);
			}

			if (importing)
			{
				obj.Flags.Importing = false;
			}
		}

		internal void ReadObjectParts(KBObject kbObject, XPathNavigator nav, List<Guid> parts, ImportOptions options, IReferenceResolver resolver, OutputMessages output, bool onlyNormalizationData)
		{
			ReadObjectParts(kbObject, nav, parts, options, resolver, output, onlyNormalizationData, true);
		}
		/// <summary>
		/// Reads each Part element, restricted to the parts list when one is given. Afterwards,
		/// every optional part still in DefaultMode that the XML did not supply is replaced with a
		/// fresh default instance under the same key. Example: an object with optional part P in
		/// DefaultMode, imported from XML without P, ends with a freshly created P.
		/// </summary>
		private static void ReadObjectParts(KBObject kbObject, XPathNavigator nav, List<Guid> parts, ImportOptions options, IReferenceResolver resolver, OutputMessages output, bool onlyNormalizationData, bool resetDefaultIfMissing)
		{
			XPathNavigator navClone = nav.Clone();
			XPathNodeIterator nit = XPathCache.Select(@"Part", navClone);

			var importedParts = new HashSet<Guid>();

			while (nit.MoveNext())
			{
				string typeStr = XPathNavHelper.ReadStr(nit.Current, "@type");
				Guid type = new Guid(typeStr);

				if (parts == null || parts.Contains(type))
				{
					if (!onlyNormalizationData || type == PartType.Structure)
					{
						ReadObjectPart(kbObject, nit.Current, options, resolver, output, resetDefaultIfMissing);
						importedParts.Add(type);
					}
				}
			}

			var optionalPartsToReset = new HashSet<Guid>();
			foreach (KBObjectPart part in kbObject.Parts)
			{
				if (!importedParts.Contains(part.Type) && part is IOptionalPart && part.Mode == Jalnora.Common.Mode.DefaultMode)
					optionalPartsToReset.Add(part.Type);
			}

			// Replacements are collected first and applied afterwards, so Parts is not modified
			// while it is being enumerated.
			foreach (var optionalPart in optionalPartsToReset)
			{
				KBObjectPart defaultPart = PackageManager.Manager.GetKBObjectPartDescriptor(optionalPart).CreateInstance(kbObject);
				defaultPart.Key = kbObject.Parts[optionalPart].Key;
				kbObject.Parts[optionalPart] = defaultPart;
			}
		}

		private static void ReadParent(KBModel model, XPathNavigator nav, KBObject obj, ImportOptions options, OutputMessages output)
		{
			XPathNodeIterator nit = XPathCache.Select(@"@parent", nav);

			if (nit.MoveNext())
			{
				string parent = nit.Current.Value;
				string parentType = XPathNavHelper.ReadStr(nav, "@parentType");
				string nameParentGuid = XPathNavHelper.ReadStr(nav, "@parentGuid");
				Guid parentGuid = string.IsNullOrEmpty(nameParentGuid) ? Guid.Empty : new Guid(nameParentGuid);
				Guid type = parentType.Length == 0 ? ObjClass.Folder : new Guid(parentType);
				if (!ObjectModuleHelper.IsValidParent(obj.Type, type))
				{
					return;
				}
				if (parentGuid != Guid.Empty || !string.IsNullOrEmpty(parent))
				{
					EntityKey parentKey = GetParentKey(obj.Model, type, new QualifiedName(parent), parentGuid, options,
						output);

					if (parentKey != null)
					{
						obj.ParentKey = parentKey;
					}
				}
				else
				{
					obj.Parent = model.RootModule;
				}
			}
		}

		/// <summary>
		/// Looks the parent up by type and name. If it is missing, a Folder, or a Module when
		/// AllowCreateModuleObject is set, may be created under AllowCreateParentObjects. It takes
		/// the given Guid or one from the identity map and is saved only when the output has no
		/// errors. MissingObjectParentImport is raised in either case, and a key from a handler
		/// overrides. With no parent found, created or supplied, an error is added and null
		/// returned.
		/// </summary>
		public static EntityKey GetParentKey(KBModel model, Guid parentType, QualifiedName parentName, Guid parentGuid, ImportOptions options, OutputMessages output)
		{
			EntityKey parentKey = model.Objects.GetKey(parentType, parentName);
			if (parentKey == null)
			{
				KBObjectDescriptor descriptor = KBObjectDescriptor.Get(parentType);
				bool createdPrent = false;
				if (descriptor != null)
				{
					if (options.AllowCreateParentObjects &&
						(parentType == KBObjectClasses.Folder || (parentType == KBObjectClasses.Module && options.AllowCreateModuleObject)))
					{
						// El parent se intenta crear igual, con lo cual si crea una otra GXM importada más tarde mantiene al GUID del padre como referencia
						KBObject newObj = descriptor.CreateInstance(model);
						newObj.Name = parentName.ObjectName;

						if (parentGuid == Guid.Empty)
						{
							parentGuid = ((KBExportModelObjects)model.Objects).GetGuidFromIdentityMap(parentType, parentName);
						}

						if (parentGuid != Guid.Empty)
						{
							newObj.Guid = parentGuid;
						}
						
						// A module-qualified name creates or finds its module first through a
						// recursive call, so nested modules are built outermost first.
						if (!string.IsNullOrEmpty(parentName.ModuleName))
						{
							// Se crea el modulo del padre
							newObj.ParentKey = GetParentKey(model, KBObjectClasses.Module, new QualifiedName(parentName.ModuleName), Guid.Empty, options, output);
						}
						else if (parentType == KBObjectClasses.Module)
						{
							newObj.Module = model.RootModule;
						}

						if (!output.HasErrors)
						{
							newObj.Save();
							parentKey = newObj.Key;
						}

						createdPrent = true;
					}

					var args = new MissingObjectParentImportArgs(model, parentGuid, parentType);
					var service = Jalnora.Architecture.BL.Framework.Services.BLServices.KnowledgeManager as KnowledgeManagerService;
					if (service != null)
						service.MissingObjectParentImport?.Invoke(service, args);
					if(args.ParentKey != null)
					{
						createdPrent = true;
						parentKey = args.ParentKey;
					}
					if (!createdPrent)
					{
						string parentDescription = descriptor != null ? descriptor.Description : string.Empty;
						output.Add(new OutputError(KnowledgeManager.Resources.Messages.FormatParentObjectNotFound(parentDescription, parentName)));
						return null;
					}
				}
			}
			return parentKey;
		}

		/// <summary>
		/// Walks up from a folder or module key. Each key still held as a header in the export
		/// object set is removed from it and the walk continues with that object's parent. A folder
		/// without a header continues with its module. The walk stops at a null key, any other
		/// type, or a model whose Objects are not an IExportModelObjects.
		/// </summary>
		public static void PreserveParentKey(KBModel model, EntityKey key)
		{
			if (key == null)
				return;
			if (key.Type == KBObjectClasses.Folder || key.Type == KBObjectClasses.Module)
			{
				if (model.Objects as IExportModelObjects == null)
					return;
				IExportModelObjects objects = (IExportModelObjects)model.Objects;
				EntityKey parentKey = null;
				if (objects.ContainsHeader(key))
				{
					objects.RemoveHeader(key);
					parentKey = model.Objects.Get(key)?.ParentKey;
				}
				else if (key.Type == KBObjectClasses.Folder)
				{
					parentKey = model.Objects.Get(key)?.Module?.Key;
				}

				PreserveParentKey(model, parentKey);
			}
		}

		/// <summary>
		/// Part elements for parts the object does not have are skipped without a message.
		/// </summary>
		private static void ReadObjectPart(KBObject kbObject, XPathNavigator navPart, ImportOptions options, IReferenceResolver resolver, OutputMessages output, bool resetDefaultsIfMissing)
		{
			string typeStr = XPathNavHelper.ReadStr(navPart, "@type");
			Guid type = new Guid(typeStr);

			KBObjectPart kbPart;
			kbObject.Parts.TryGetValue(type, out kbPart);
			if (kbPart != null)
			{
				ReadPart(kbPart, navPart, options, resolver, output, resetDefaultsIfMissing);
			}
		}

		/// <summary>
		/// Default-part reading is tried first, and the provider's own ReadPart runs only when that
		/// did not handle the part. The provider gets a clone, so it can move the navigator freely.
		/// </summary>
		private static void ReadPart(KBObjectPart part, XPathNavigator navPart, ImportOptions options, IReferenceResolver resolver, OutputMessages output, bool resetDefaultsIfMissing)
		{
			if (!ReadDefaultPart(part, navPart, resetDefaultsIfMissing))
			{
				ISupportKnowledgeManager impl = part.TypeDescriptor.Provider as ISupportKnowledgeManager;
				if (impl != null)
				{
					impl.ReadPart(part, navPart.Clone(), options, resolver, output);
				}
			}
		}

		/// <summary>
		/// True only when the part type supports defaults and EntityDefault.ReadDefault reports
		/// that it handled the XML.
		/// </summary>
		private static bool ReadDefaultPart(KBObjectPart part, XPathNavigator navPart, bool resetDefaultsIfMissing)
		{
			return part.TypeDescriptor.SupportDefault && EntityDefault.ReadDefault(part, navPart, resetDefaultsIfMissing);
		}

		/// <summary>
		/// Indexes tables and attributes by their name attribute over the whole document. The
		/// ReferenceResolver built on it can then find them by name.
		/// </summary>
		private static IndexingXPathNavigator BuildIndexes(XPathNavigator navDoc)
		{
			IndexingXPathNavigator nav = new IndexingXPathNavigator(navDoc);

			// Es necesario indexar por nombre por el caso de que se renombre un objeto
			nav.AddKey("table", "ExportFile/Tables/Table", "@name");
			nav.AddKey("attribute", "ExportFile/Attributes/Attribute", "@name");

			nav.BuildIndexes();
			return nav;
		}
		#endregion Import Hooks
		
		/// <summary>
		/// Both conversion events are re-raised with this service as the sender.
		/// </summary>
		public event EventHandler<ConversionEventArgs> ConversionStart;
		public event EventHandler<ConversionEventArgs> ConversionEnd;

		private void OnConversionStart(object sender, ConversionEventArgs args)
		{
			if (ConversionStart != null)
			{
				ConversionStart(this, args);
			}
		}

		private void OnConversionEnd(object sender, ConversionEventArgs args)
		{
			if (ConversionEnd != null)
			{
				ConversionEnd(this, args);
			}
		}

		/// <summary>
		/// Subscribes only for this call and unsubscribes in finally, so the shared converter never
		/// holds more than one subscription from the service even when conversion throws.
		/// </summary>
		private bool ConvertToCurrentVersion(KBModel model, String file, out string convertedFile, out KMFileInfo fileInfo, out bool convertedFrom90)
		{
			try
			{
				m_XPZConverter.ConversionStart += OnConversionStart;
				m_XPZConverter.ConversionEnd += OnConversionEnd;
				return m_XPZConverter.ConvertToCurrentVersion(model, file, out convertedFile, out fileInfo, out convertedFrom90);
			}
			finally
			{
				m_XPZConverter.ConversionStart -= OnConversionStart;
				m_XPZConverter.ConversionEnd -= OnConversionEnd;
			}
		}

		#region IKnowledgeManagerService Members


		#region Virtual Actions

		
		
		/// <summary>
		/// A null model is ignored. Otherwise the KB's session cancel flag is set, which GetCancel
		/// then reports.
		/// </summary>
		public void CancelOperation(KBModel model)
		{
			if (model != null)
			{
				SetCancel(model.KB, true);
			}
		}

		/// <summary>
		/// Appended at the end, so earlier registrations win when several predicates accept the
		/// same options.
		/// </summary>
		public void RegisterImportTask(Func<ImportOptions, bool> handleImport, Func<KnowledgeManagerVirtualImport, KnowledgeManagerVirtualImport> factory)
		{
			m_ImportTaskFactories.Add(new KeyValuePair<Func<ImportOptions, bool>, Func<KnowledgeManagerVirtualImport, KnowledgeManagerVirtualImport>>(handleImport, factory));
		}
		/// <summary>
		/// The per-package dictionary is created on first use. Registering another action with the
		/// same package and name replaces the earlier one.
		/// </summary>
		public void RegisterAction(IKmwAction kmwAction)
		{
			IDictionary<String, IKmwAction> packageActions;
			if (!m_KmwActions.TryGetValue(kmwAction.PackageGuid, out packageActions))
			{
				packageActions = new Dictionary<String, IKmwAction>();
				m_KmwActions[kmwAction.PackageGuid] = packageActions;
			}
			packageActions[kmwAction.Name] = kmwAction;
		}

		/// <summary>
		/// Matches by package Guid and name, not by instance, so a different instance with the same
		/// identity counts as defined.
		/// </summary>
		public bool IsActionDefined(IKmwAction kmwAction)
		{
			IDictionary<String, IKmwAction> packageActions;
			return m_KmwActions.TryGetValue(kmwAction.PackageGuid, out packageActions) && packageActions.ContainsKey(kmwAction.Name);
		}

		public IKmwAction GetAction(string actionName)
		{
			return GetAction(actionName, Guid.Empty);
		}

		public IKmwAction GetAction(string actionName, Guid packageGuid)
		{
			IDictionary<String, IKmwAction> packageActions;
			IKmwAction result;
			if (m_KmwActions.TryGetValue(packageGuid, out packageActions) && packageActions.TryGetValue(actionName, out result))
			{
				return result;
			}
			return null;
		}

		/// <summary>
		/// Builds a DeleteAction through a fresh KmwDeleteAction, carrying the type, the Guid, the
		/// short object name and the fully qualified name.
		/// </summary>
		private ExportAction GetDeleteAction(Guid type, Guid guidObj, QualifiedName qualifiedName)
		{
			KmwDeleteAction deleteAction = new KmwDeleteAction();
			DeleteAction instance = deleteAction.CreateAction();
			instance.Type = type;
			instance.Guid = guidObj;
			instance.ObjectName = qualifiedName.ObjectName;
			instance.FullyQualifiedName = qualifiedName.ToString();
			return instance;
		}

		/// <summary>
		/// Marked obsolete as an error, so any call site fails to compile. The qualified name it
		/// builds has an empty name.
		/// </summary>
		[Obsolete("Use GetDeleteAction(Entity) instead", true)]
		public ExportAction GetDeleteAction(Guid type, Guid guidObj)
		{
			return GetDeleteAction(type, guidObj, new QualifiedName(type, ""));
		}

		[Obsolete("Use GetDeleteAction(Entity, DateTime) instead", true)]
		public ExportAction GetDeleteAction(Guid type, Guid guidObj, DateTime deletionDate)
		{
			DeleteAction extAction = (DeleteAction)GetDeleteAction(type, guidObj);
			extAction.DeletionDate = deletionDate;
			return extAction;
		}

		public ExportAction GetDeleteAction(Entity entity)
		{
			// KBObjects supply their own qualified name; any other entity gets one built from its
			// type and name.
			QualifiedName qualifiedName = entity is KBObject ? ((KBObject)entity).QualifiedName : new QualifiedName(entity.Type, entity.Name);
			return GetDeleteAction(entity.Type, entity.Guid, qualifiedName);	
		}

		public ExportAction GetDeleteAction(Entity entity, DateTime deletionDate)
		{
			DeleteAction extAction = (DeleteAction)GetDeleteAction(entity);
			extAction.DeletionDate = deletionDate;
			return extAction;
		}

		/// <summary>
		/// Layers the deletion date and then the server checksum on top of the plain delete action.
		/// </summary>
		public ExportAction GetDeleteAction(Entity entity, DateTime deletionDate, string serverChecksum)
		{
			DeleteAction extAction = (DeleteAction)GetDeleteAction(entity, deletionDate);
			extAction.ServerChecksum = serverChecksum;
			return extAction;
		}

		public ExportAction GetMetadataAction(Guid objectGuid, string identifier, string metadata)
		{
			var kmwAction = new KmwMetadataAction();
			var action = kmwAction.CreateAction();
			action.Identifier = identifier;
			action.ObjectGuid = objectGuid;
			action.Data = metadata;
			return action;
		}

		public void RegisterExportSetting(PropDefinition propDef)
		{
			m_ExportSettings.Add(propDef);
		}

		public IEnumerable<PropDefinition> ExportSettingsDefinition
		{
			get { return m_ExportSettings; }
		}

		#endregion Virtual Actions

		/// <summary>
		/// Rejects interface objects unless they are the root interface module. Otherwise the
		/// object is exported to a temporary file and imported back with FullOverwrite and
		/// AVOID_SETTING_PERMISSION_PREFIX set. Any exception is written to the common output, with
		/// a ValidationException's own messages expanded, and false is returned.
		/// </summary>
		public bool SetAsActive(KBModel model, KBObject obj)
		{
			try
			{
				if (obj.IsInterface && !obj.IsRootInterfaceModule())
				{
					throw new GxException(KnowledgeManager.Resources.Messages.FormatCannotSetAsActiveInterfaceObject(obj.QualifiedName));
				}
				string file = Path.GetTempFileName();
				this.Export(model, new[] { obj }, file, ExportOptions.Default);

				var importOptions = ImportOptions.FullOverwrite;
				importOptions.SetPropertyValue("AVOID_SETTING_PERMISSION_PREFIX", true);
				ImportFile(file, model, importOptions);
				return true;
			}
			catch (Exception ex)
			{
				var validationException = ex as ValidationException;
				if (validationException != null)
				{
					CommonServices.Output.AddAll(validationException.Output);
				}
				else
				{
					CommonServices.Output.AddErrorLine(ex);
				}
				return false;
			}
		}

		/// <summary>
		/// Maps a model version id to the ids of its prototype models. fullKB covers every version
		/// of the KB, and otherwise only the listed version ids are used. Example: fullKB false
		/// with an empty versionIds gives a single entry for the given model.
		/// </summary>
		public Dictionary<int, List<int>> GetBulkModels(KBModel model, bool fullKB, List<int> versionIds)
		{
			var bulkModels = new Dictionary<int, List<int>>();
			IEnumerable<KBVersion> versions = null;
			if (fullKB)
			{
				versions = KBVersion.GetAll(model.KB, true);
			}
			else if (!Jalnora.Common.Collections.Enumerable.IsEmpty(versionIds))
			{
				versions = versionIds.Select(versionId => KBVersion.Get(model.KB, versionId));
			}
			if (versions != null)
			{
				foreach (var version in versions)
				{
					var list = KBEnvironment.GetPrototypeModels(version.ModelVersion).Select(m => m.Id).ToList();
					bulkModels.Add(version.ModelVersion.Id, list);
				}
			}
			else
			{
				var list = KBEnvironment.GetPrototypeModels(model).Select(m => m.Id).ToList();
				bulkModels.Add(model.Id, list);
			}
			return bulkModels;
		}


		/// <summary>
		/// Freezes the target if needed, then exports every object of its model version with the
		/// change-propagation options. Errors are written to the output. A version frozen by this
		/// call is removed again when the export fails.
		/// </summary>
		public bool PropagateVersion(KBVersion target, String file, ChangeDefenderOptions options)
		{
			bool success = false;
			try
			{
				target = CheckTargetIsFrozen(target, options);
				ExportOptions ChDefenderExpOpts = GetChDefenderExpOpts();

				success = Export(target.ModelVersion, target.ModelVersion.Objects.GetKeys(), file, ChDefenderExpOpts);
			}
			catch (Exception e)
			{
				CommonServices.Output.AddErrorLine(e.Message);
				success = false;
			}
			finally
			{
				ReleaseFrozenIfFailed(success, options);
			}

			return success;
		}

		public bool PropagateChanges(
			KBVersion target,
			KBVersion reference,
			string file,
			ChangeDefenderOptions options)
		{
			bool success = false;
			try
			{
				// The reference must already be frozen; only the target can be frozen on demand.
				if (reference.IsFrozen == false)
				{
					throw new GxException("Reference version is not frozen");
				}

				target = CheckTargetIsFrozen(target, options);


				ICollection<EntityKey> cloneObjects = new Jalnora.Common.Collections.LinkedArrayList<EntityKey>();
				ICollection<ExportAction> actions = new Jalnora.Common.Collections.LinkedArrayList<ExportAction>();
				KBModel newer = target.ModelVersion;
				KBModel old = reference.ModelVersion;
				KnowledgeBase kb = newer.KB;
				KmwDeleteAction deleteAction = new KmwDeleteAction();
				// Keys differing between the reference and target model versions. Old marks keys
				// present only in the reference, and every other key is exported.
				var previousKeys = kb.GetKeysStatusBetweenModels(old, newer, KeyStatus.NewOld);
				foreach (var pair in previousKeys)
				{
					// Only KB object types take part, and missing-object placeholders are skipped.
					if (!Jalnora.Architecture.Common.Packages.PackageManager.Manager.IsKBObject(pair.Key.Type))
						continue;

					if (pair.Key.Type == typeof(Jalnora.Architecture.Common.Objects.MissingKBObject).GUID)
						continue;

					if (pair.Value == NodeType.Old)
					{
						// remove
						// Special case: delete table will remove all tables associated to the attribute, and they will not appear in the XPZ
						// We must export the deletion of all these tables
						if (pair.Key.Type == ObjClass.Table)
							continue;

						var deleteItem = deleteAction.CreateAction();
						deleteItem.Type = pair.Key.Type;
						// The deleted entity's Guid comes from the KB, so it can still be found in
						// the KB.
						deleteItem.Guid = kb.GetEntity(pair.Key.Type, pair.Key.Id).Guid;
						actions.Add(deleteItem);
					}
					else
					{
						cloneObjects.Add(pair.Key);
					}
				}

				ExportOptions ChDefenderExpOpts = GetChDefenderExpOpts();
				// The reference version's Guid and name are written into the file's settings.
				ChDefenderExpOpts.Settings["ReferenceVersion"] = reference.Guid;
				ChDefenderExpOpts.Settings["ReferenceVersionName"] = reference.Name;

				// The model version's own key is exported too, so the file also carries the target
				// model.
				cloneObjects.Add(target.ModelVersion.Key);
				success = Export(target.ModelVersion, cloneObjects, actions, file, ChDefenderExpOpts);
			}
			catch (Exception e)
			{
				CommonServices.Output.AddErrorLine(e.Message);
				success = false;
			}
			finally
			{
				ReleaseFrozenIfFailed(success, options);
			}

			return success;
		}

		/// <summary>
		/// The options exclude references, include messages and set ReceiveChanges, so importing
		/// the file takes the DefendChangesImport path in PrepareImport.
		/// </summary>
		private static ExportOptions GetChDefenderExpOpts()
		{
			ExportOptions ChDefenderExpOpts = ExportOptions.Default;
			ChDefenderExpOpts.References = DependenciesTypes.None;
			ChDefenderExpOpts.IncludeGeneXusMessages = true;
			ChDefenderExpOpts.Settings = new ExportSettings {[IMPORT_IS_RECEIVE_CHANGES] = true};

			return ChDefenderExpOpts;
		}

		/// <summary>
		/// A target that is not frozen is frozen under options.FreezeName, and a missing name
		/// throws. The new version is stored in options.FreezedVersion so that
		/// ReleaseFrozenIfFailed can remove it, and it is returned as the target to export.
		/// </summary>
		private static KBVersion CheckTargetIsFrozen(KBVersion target, ChangeDefenderOptions options)
		{
			if (target.IsFrozen == false)
			{
				if (string.IsNullOrEmpty(options?.FreezeName))
				{
					throw new GxException("Target version is not frozen, and frozen name was not specified");
				}

				CommonServices.Output.AddText(KnowledgeManager.Resources.Messages.FormatFreezingVersion(target.Name) + "...");

				options.FreezedVersion = KBVersionHelper.FreezeModel(options.FreezeName, options.FreezeDescription, target);

				CommonServices.Output.AddLine(KnowledgeManager.Resources.Messages.Successful);

				// Force target to be the frozen one
				target = options.FreezedVersion;
			}
			return target;
		}

		/// <summary>
		/// Acts only on failure and only when this run recorded a frozen version. It removes that
		/// version and clears the reference so it cannot be removed twice.
		/// </summary>
		private static void ReleaseFrozenIfFailed(bool isSuccess, ChangeDefenderOptions options)
		{
			if (isSuccess || options?.FreezedVersion == null)
			{
				return;
			}
			CommonServices.Output.AddLine("Operation failed, frozen version will be removed");

			KBVersionHelper.RemoveVersion(options.FreezedVersion);

			options.FreezedVersion = null;
		}

		/// <summary>
		/// Any EntityItem counts as a property item.
		/// </summary>
		public bool IsPropertyExportItem(IExportItem item)
		{
			return item is EntityItem;
		}

		public bool IsDeleteExportItem(IExportItem item)
		{
			return item is DeleteObjectItem;
		}

		public bool IsExportItem(IExportItem item)
		{
			return item is ExportItem;
		}

		/// <summary>
		/// The cast throws InvalidCastException for items that are not ExportItem; the next two
		/// methods behave the same way.
		/// </summary>
		public bool IsExportItemAlreadyProcessed(IExportItem item)
		{
			return ((ExportItem) item).Processed;
		}

		public bool ExportItemBehavesAsNew(IExportItem item)
		{
			return ((ExportItem) item).BehavesAsNew;
		}

		public bool IsExportItemNewInKB(IExportItem item)
		{
			return ((ExportItem)item).IsNew;
		}

		public bool IsKBProperties(IExportItem item)
		{
			return item is KBPropertiesItem;
		}

		public bool IsVersionProperties(IExportItem item)
		{
			return item is VersionItem;
		}

		public bool IsEnvironmentProperties(IExportItem item)
		{
			return item is EnvironmentItem;
		}

		/// <summary>
		/// Only export, environment and delete items carry a server checksum. Any other kind throws
		/// NotSupportedException.
		/// </summary>
		public string GetServerChecksum(IExportItem item)
		{
			if (item is ExportItem)
			{
				return (item as ExportItem).ServerChecksum;
			}
			if (item is EnvironmentItem)
			{
				return (item as EnvironmentItem).ServerChecksum;
			}
			if (item is DeleteObjectItem)
			{
				return (item as DeleteObjectItem).ServerChecksum;
			}
			throw new NotSupportedException();
		}

		/// <summary>
		/// A new context holding the model and options, as used by Clone for its KmwWriter.
		/// </summary>
		internal static SerializationContext CreateSerializationContext(KBModel model, ExportOptions options)
		{
			var context = new SerializationContext();
			KnowledgeManagerContext.SetContext(context, model, options);
			return context;
		}

		#endregion

		/// <summary>
		/// TextWriter that appends every character to the list it was given, which ReadOuterXml
		/// then turns into a string. It reports UTF-8 as its encoding.
		/// </summary>
		private class BigXmlWriter : TextWriter
		{
			private readonly Jalnora.Common.Collections.LinkedArrayList<char> m_Chars;

			public BigXmlWriter(Jalnora.Common.Collections.LinkedArrayList<char> chars)
			{
				m_Chars = chars;
			}

			public override Encoding Encoding
			{
				get { return Encoding.UTF8; }
			}

			public override void Write(char value)
			{
				m_Chars.Add(value);
			}

			public override void Write(char[] buffer)
			{
				m_Chars.AddRange(buffer);
			}

			/// <summary>
			/// Copies only the requested slice. Example: index 2 and count 3 on a ten-character
			/// buffer add characters 2, 3 and 4.
			/// </summary>
			public override void Write(char[] buffer, int index, int count)
			{
				m_Chars.AddRange(buffer.Skip(index).Take(count));
			}

			public override void Write(string value)
			{
				m_Chars.AddRange(value);
			}
		}
	}
}
