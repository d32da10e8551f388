/*
 * Collects the objects that a smart-device main object reaches in a knowledge base model, grouped
 * by object class, and writes JSON metadata, deep-link files and per-platform zip packages from
 * them. The constructor creates one list per class and derives the application and apis file paths
 * from the main object. Serialize walks references from the main object and the model's generated
 * objects, fills those lists, adds fixed SDTs and procedures, and writes the metadata files. It
 * then runs a second walk that collects offline objects into a separate map. CreateZipProject and
 * CreateGeneratedList read what Serialize collected.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Jalnora.Architecture.Common.Cache;
using Jalnora.Architecture.Common.Packages;
using SolneTo.SmartDevices.CustomGenerators;
using Jalnora.Specifier.Helper;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parser;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using SolneTo.SmartDevices.Helpers;
using Jalnora.Architecture.Common.Objects;

namespace SolneTo.SmartDevices
{
	public class SmartDevicesProject
	{
		private List<KBObject> _attributes;
		public List<KBObject> Attributes
		{
			get { return _attributes; }
			set { _attributes = value; }
		}

		private List<KBObject> _sdts;
		public List<KBObject> SDTs
		{
			get { return _sdts; }
			set { _sdts = value; }
		}

		private List<KBObject> _transactions;
		public List<KBObject> Transactions
		{
			get { return _transactions; }
			set { _transactions = value; }
		}

		private List<KBObject> _procedures;
		public List<KBObject> Procedures
		{
			get { return _procedures; }
			set { _procedures = value; }
		}

		private List<KBObject> _dataProviders;
		public List<KBObject> DataProviders
		{
			get { return _dataProviders; }
			set { _dataProviders = value; }
		}

		/// <summary>
		/// Lazily yields procedures first, then data providers, so it reflects the lists as they
		/// are at enumeration time.
		/// </summary>
		public IEnumerable<KBObject> Objects
		{
			get
			{
				foreach (KBObject k in Procedures)
					yield return k;
				foreach (KBObject d in DataProviders)
					yield return d;
			}
		}

		private List<KBObject> _externalObjects;
		public List<KBObject> ExternalObjects
		{
			get { return _externalObjects; }
			set { _externalObjects = value; }
		}

		private List<KBObject> _domains;
		public List<KBObject> Domains
		{
			get { return _domains; }
			set { _domains = value; }
		}

		private List<KBObject> _workWithDevices;
		public List<KBObject> WorkWithDevicess
		{
			get { return _workWithDevices; }
			set { _workWithDevices = value; }
		}

		private List<KBObject> _dashboards;
		public List<KBObject> Dashboards
		{
			get { return _dashboards; }
			set { _dashboards = value; }
		}

		private List<KBObject> _SDPanels;
		public List<KBObject> SDPanels
		{
			get { return _SDPanels; }
			set { _SDPanels = value; }
		}

		/// <summary>
		/// Yields Work With Devices objects, then dashboards, then panels; this sequence drives
		/// both pattern serialization and the per-pattern metadata file names.
		/// </summary>
		public IEnumerable<KBObject> Patterns
		{
			get
			{
				foreach (KBObject k in WorkWithDevicess)
					yield return k;

				foreach (KBObject d in Dashboards)
					yield return d;

				foreach (KBObject s in SDPanels)
					yield return s;
			}
		}

		/// <summary>
		/// _allObjects maps each object class guid to the list that collects it in the first
		/// reference walk; _objects uses the same keys but holds only the objects found by the
		/// offline walk.
		/// </summary>
		private Dictionary<Guid, List<KBObject>> _objects;
		private Dictionary<Guid, List<KBObject>> _allObjects;
		private string _applicationFile;
		private string _apisFile;
		private KBModel _model;
		private KBObject _mainObject;
		private EntityKey _mainKey;

		public string ApplicationFile
		{
			get { return _applicationFile; }
			set { _applicationFile = value; }
		}

		public string ApisFile
		{
			get { return _apisFile; }
			set { _apisFile = value; }
		}

		public SmartDevicesProject(KBModel model, EntityKey mainKey)
		{
			_model = model;
			_mainKey = mainKey;
			SDTs = new List<KBObject>();
			Attributes = new List<KBObject>();
			Transactions = new List<KBObject>();
			Procedures = new List<KBObject>();
			DataProviders = new List<KBObject>();
			ExternalObjects = new List<KBObject>();
			Domains = new List<KBObject>();
			WorkWithDevicess = new List<KBObject>();
			Dashboards = new List<KBObject>();
			SDPanels = new List<KBObject>();

			// The map holds the same list instances that the properties return, so adding through
			// _allObjects[type] fills SDTs, Procedures and the rest; a list assigned through a
			// setter later is not in the map. OfflineDatabase has no property, and its entry
			// exists so that the walk accepts that class.
			_allObjects = new Dictionary<Guid, List<KBObject>>
			{
				{ObjClass.SDT, SDTs},
				{ObjClass.Attribute, Attributes},
				{ObjClass.Transaction, Transactions},
				{ObjClass.Procedure, Procedures},
				{ObjClass.DataProvider, DataProviders},
				{ObjClass.WorkWithDevices, WorkWithDevicess},
				{ObjClass.Dashboard, Dashboards},
				{ObjClass.SDPanel, SDPanels},
				{ObjClass.ExternalObject, ExternalObjects},
				{ObjClass.Domain,Domains},
				{ObjClass.OfflineDatabase, new List<KBObject>()}
			};
			_objects = new Dictionary<Guid, List<KBObject>>();
			// Every class accepted by the walks gets an empty list here, so indexing _objects by a
			// found key's type in Serialize cannot miss.
			foreach (Guid t in _allObjects.Keys) _objects.Add(t, new List<KBObject>());
			_mainObject = _model.Objects.Get(_mainKey);
			// Both paths sit in the model's metadata folder; the apis file lowercases the
			// qualified name, e.g. "Sales.App" gives apis_sales.app.js.
			ApplicationFile = Path.Combine(ApplicationMetadataGenerator.MetadataLocation(_model),
				ModelHelper.GetApplicationMetadataFileName(_mainObject));
			ApisFile = Path.Combine(ApplicationMetadataGenerator.MetadataLocation(_model),
				string.Format("apis_{0}.js", _mainObject.QualifiedName.ToString().ToLower()));
		}

		/// <summary>
		/// Appends to the caller's list without clearing it. Computed per-object names are
		/// lowercased, while the fixed names and the directory matches are added as they are.
		/// </summary>
		public void GetFilesForPlatform(string platform, List<string> files)
		{
			string metadataLocation = ApplicationMetadataGenerator.MetadataLocation(_model);
			files.Add(ApplicationFile);
			string filename = Path.Combine(metadataLocation, ModelHelper.GetVersionMetadataFileName(_mainObject, platform));
			files.Add(filename.ToLower());
			string properties = Path.Combine(metadataLocation, ModelHelper.GetPropertiesMetadataFileName(_mainObject));
			files.Add(properties.ToLower());
			string deeplinks = Path.Combine(metadataLocation, ModelHelper.GetDeepLinkMetadataFileName(_mainObject, platform));
			files.Add(deeplinks.ToLower());

			files.Add((Path.Combine(metadataLocation, "common.deeplinks.js")));
			files.Add((Path.Combine(metadataLocation, "devicecommon.deeplinks.js")));
			files.Add((Path.Combine(metadataLocation, "iOS.softkeyboard.common.js")));
			files.Add((Path.Combine(metadataLocation, "querydevicecommon.deeplinks.js")));
			files.Add((Path.Combine(metadataLocation, String.Format("apis_{0}.js", platform))));
			files.Add((Path.Combine(metadataLocation, "generatedevices.deeplinks.js")));
			files.Add((Path.Combine(metadataLocation, "deeplinks.js")));
			
			// Only non-empty signature files for this platform are included.
			Array.ForEach(Directory.GetFiles(metadataLocation, String.Format("*_signatures_{0}.js", platform)),
				file =>
				{
					FileInfo fi = new FileInfo(file);
					if (fi.Length > 0)
						files.Add(file);
				});

			// These query signature files are added whatever their size or platform.
			Array.ForEach(Directory.GetFiles(metadataLocation, "querydevice*_signatures*.js"), file => files.Add(file));

			// The ? wildcard matches exactly one character, so only names like customtypes_x.js
			// are picked up.
			Array.ForEach(Directory.GetFiles(metadataLocation, "customtypes_?.js"), file => files.Add(file));

			// Each transaction contributes a BC_<qualified name>.js entry, lowercased.
			foreach(KBObject transaction in this.Transactions)
			{
				string file = Path.Combine(metadataLocation, 
					string.Format("BC_{0}.js", transaction.QualifiedName.ToString()));
				files.Add(file.ToLower());
			}

			// The cast yields null for a pattern object that is not an IMultiSourceObject, and
			// that null is what reaches the file name helper.
			foreach (KBObject pattern in this.Patterns)
			{
				string content = Path.Combine(metadataLocation,
					ModelHelper.GetPatterMetadataFileName(pattern as IMultiSourceObject, platform));
				files.Add(content.ToLower());
			}
		}

		/// <summary>
		/// Returns without output when the model has no smart-device generator. Otherwise it builds
		/// one zip per platform whose ZipForiOS or ZipForAndroid flag is set.
		/// </summary>
		public void CreateZipProject()
		{
			GxEnvironment cydaRaGenerator = ApplicationMetadataGenerator.GetSDGen(_model);

			if (cydaRaGenerator == null) return;

			List<string> files = new List<string>();

			foreach (string platform in SDHelper.GetPlatforms())
			{
				if ((platform == SDHelper.iOS && cydaRaGenerator.Properties.GetPropertyValue<bool>("ZipForiOS")) ||
					(platform == SDHelper.Android && cydaRaGenerator.Properties.GetPropertyValue<bool>("ZipForAndroid")))
				{
					GetFilesForPlatform(platform, files);
				}
				// files is cleared at the end of each iteration, so it is non-empty only when this
				// platform's flag caused files to be gathered.
				if (files.Count > 0)
				{
					ApplicationZipGenerator.GenerateZipForMain(_model, _mainObject.QualifiedName.ToString(), platform, files);
				}
				files.Clear();
			}
		}

		public void CreateGeneratedList()
		{
			// Writes the offline objects in _objects, so it produces entries only after Serialize
			// has filled that map.
			if (ApplicationMetadataGenerator.GetSDGen(_model) == null) return;
			SmartDevicesReferences mg = new SmartDevicesReferences();
			mg.Load(_objects);
			mg.WriteFile(_model, _mainObject.QualifiedName.ToString());
		}

		private bool IsProcedureOrDataProvider(EntityKey key)
		{
			return key.Type == ObjClass.Procedure || key.Type == ObjClass.DataProvider;
		}

		private bool IsOffline(uint mask)
		{
			// Bit 2 marks offline visibility, so a mask of 2 or 3 counts as offline and a mask of
			// 1 does not.
			return (mask & 2u) == 2u;
		}

		/// <summary>
		/// An object set to "Inherit", or with no setting, passes its caller's mask through; e.g.
		/// an "Inherit" procedure called from an "Offline" object gets 2. Any other text throws.
		/// </summary>
		private uint MapVisibility(StoredValuesCache storedValuesCache, EntityKey key, uint callerMask)
		{
			string connectivity = storedValuesCache.NetworkConnectivity(key);
			switch (connectivity)
			{
				case null:
				case "Inherit":
					return callerMask;
				case "Online":
					return 1u;
				case "Offline":
					return 2u;
				default:
					throw new ArgumentOutOfRangeException();
			}
		}

		public void Serialize(ApplicationMetadataGenerator generator, SpecificationListHelper specHelper)
		{
			// avoid any entity comparison issues (e.g. comparisons by object reference)
			using (ScopedModelObjectCache tmp = new ScopedModelObjectCache())
			{
				StoredValuesCache storedValuesCache = new StoredValuesCache(_model, StoredValuesCache.StoreOption.External);

				IMultiSourceObject mainObject = _mainObject as IMultiSourceObject;

				KBModel model = mainObject.Model;
				KBObjectReference startupRef = model.GetPropertyValue<KBObjectReference>("StartupObject");

				KBModel designModel = mainObject.Model.GetDesignModel();

				// Keeps references from the model and its design model whose target type is
				// specifiable and is not the startup object. The query is evaluated when AddRange
				// enumerates it.
				IEnumerable<EntityKey> generatedObjects = model.GetReferencesFrom(model)
					.Concat(
						model.GetReferencesFrom(designModel))
					.Select(r => new {Ref = r, rTo = r.To})
					.Where(r => r.rTo.Type.IsSpecifiable())
					.Where(r => startupRef == null || r.rTo != startupRef.EntityKey)
					.Select(r => r.rTo);

				// The main object comes first among the walk's starting points.
				var roots = new List<EntityKey>() { _mainKey };
				roots.AddRange(generatedObjects);

				// Null when the property is unset; references pointing at this key are excluded
				// from both walks.
				EntityKey watchKey = _mainObject.GetPropertyValue<KBObjectReference>("SdtRecordWatched")?.EntityKey;

				// Follows only classes present in _allObjects. A reference is kept when the source
				// is a smart-device object, or the target is an attribute, SDT or domain, or
				// either end is a procedure or data provider whose mask is offline.
				// OfflineDatabase sources and the watched SDT are never followed. Masks come from
				// MapVisibility. ToList materializes the keys before any list is modified.
				foreach (EntityKey entityKey in KBObject.GetReferences(
						key=> _allObjects.ContainsKey(key.Type), (reference, fromMask, toMask) => 
						reference.From.Type != ObjClass.OfflineDatabase && reference.To != watchKey
						&& (reference.From.IsSDObject() || reference.To.Type == ObjClass.Attribute ||
							reference.To.Type == ObjClass.SDT || reference.To.Type == ObjClass.Domain
							|| (IsProcedureOrDataProvider(reference.From) && IsOffline(fromMask))
							|| (IsProcedureOrDataProvider(reference.To) && IsOffline(toMask))),
						_model, roots, 1,
						(key, callerMask)
							=> MapVisibility(storedValuesCache, key, callerMask)).ToList())
				{
					// OfflineDatabase keys land in the list that has no public property.
					_allObjects[entityKey.Type].Add(KBObject.Get(_model, entityKey));
				}

				// AddToNTD throws when the named object is missing from the model and skips
				// objects already present.
				AddToNTD(SDTs, ObjClass.SDT, "GeneXusAndroid.BLSavePointDevice");

				// These extra SDTs and the procedure are required only when the main object
				// targets Android.
				if (_mainObject.GetPropertyValue<string>("IncludeInApplication") == SDHelper.Android )
				{
					AddToNTD(SDTs, ObjClass.SDT,"GeneXusAndroid.AdjustSystemDeviceSettings");
					AddToNTD(SDTs, ObjClass.SDT,"GeneXusAndroid.NetworkInformation");
					AddToNTD(SDTs, ObjClass.SDT,"GeneXusAndroid.BLAppState");
					AddToNTD(Procedures, ObjClass.Procedure,"GeneXusAndroid.SD_bl_procedure");
				}
			
				Guid GeoLocationDomain = new Guid("fcdd3434-f380-4bf4-abd8-148e5671af3c");
				// The fixed external object is added only when that domain was collected; if the
				// model lacks the external object, it is silently skipped.
				if (Domains.Any(d => d.Guid == GeoLocationDomain))
				{
					Guid eo = new Guid("a94c404a-1ab1-4cfd-9ab8-cdd3d3bd8019");
					Jalnora.Elderen.Common.Objects.ExternalObject xo = Jalnora.Elderen.Common.Objects.ExternalObject.Get(_model, eo);
					if (xo != null)
						ExternalObjects.Add(xo);
				}

				// Writes the apis and application files now, so it sees every addition made above;
				// the offline walk below fills only _objects and never reaches these files.
				GenerateBpmProcedureUsedOperators(generator);

				// Add offline data providers
				HashSet<EntityKey> offlineSet = new HashSet<EntityKey>();
				// Non-smart-device keys always pass, while smart-device keys pass only once
				// offlineCalculation has recorded them as offline.
				Predicate<EntityKey> where = key =>
				{
					return !key.Type.IsSDObject() || offlineSet.Contains(key);
				};
				// A target must be a tracked class with a smart-device generator. It must also be
				// a smart-device object, an attribute, SDT, domain or offline database, or carry
				// an offline mask.
				Func<EntityReference, uint, uint, bool> which = (reference, fromMask, toMask) 
					=> this._allObjects.ContainsKey(reference.To.Type) 
					   && specHelper.GetObjectGenerators(reference.To).Any(Jalnora.Elderen.Common.Helpers.GeneratorHelper.IsSmartDeviceGenerator)
					   && reference.From.Type != ObjClass.OfflineDatabase 
					   && reference.To != watchKey
					   && (reference.To.IsSDObject() || reference.To.Type == ObjClass.Attribute ||
						   reference.To.Type == ObjClass.SDT || reference.To.Type == ObjClass.Domain
						   || reference.To.Type == ObjClass.OfflineDatabase || IsOffline(toMask));
				// Besides returning the mask, it records each offline key in offlineSet, which the
				// where filter reads.
				Func<EntityKey, uint, uint> offlineCalculation = (key, callerMask) =>
				{
					uint mask = MapVisibility(storedValuesCache, key, callerMask);
					if (IsOffline(mask))
						offlineSet.Add(key);
					return mask;
				};

				// Unlike the first walk, this one starts from the main object alone.
				IEnumerable<EntityKey> generatedOfflineObjects = KBObject.GetReferences(where, which, _model, new List<EntityKey> { _mainKey }, 1, offlineCalculation);

				foreach (EntityKey entityKey in generatedOfflineObjects.ToList())
				{
					_objects[entityKey.Type].Add(KBObject.Get(_model, entityKey));
				}

				GeneratePlatformSourceForDeeplinks();
			}
		}

		private void GenerateBpmProcedureUsedOperators(ApplicationMetadataGenerator generator)
		{
			// Only transactions whose SupportsBusinessProcess property is true are serialized as
			// business components.
			IEnumerable<KBObject> bplTransactions = this.Transactions.Where(trn => trn.GetPropertyValue<bool>("SupportsBusinessProcess"));

			// The apis file holds only the external objects.
			using (Jayrock.Json.JsonWriter writer = ApplicationMetadataGenerator.CreateWriter(ApisFile))
			{ 
				generator.SerializeEO(writer, this.ExternalObjects);
			}

			// Writes one JSON object with an "objects" array containing attributes, SDTs,
			// patterns, business-process transactions, then procedures and data providers, in that
			// order.
			using (Jayrock.Json.JsonWriter writer = ApplicationMetadataGenerator.CreateWriter(ApplicationFile))
			{
				writer.WriteStartObject();
				writer.WriteMember("objects");
				writer.WriteStartArray();
				generator.SerializeAttributes(writer, this.Attributes.Cast<Jalnora.Elderen.Common.Objects.Attribute>());
				generator.SerializeSDTs(writer, this.SDTs.Cast<SDT>());
				generator.SerializePatterns(writer, this.Patterns.Cast<IMultiSourceObject>());
				generator.SerializeBCs(writer, bplTransactions.Cast<Transaction>());
				generator.SerializeObjects(writer, Objects);
				writer.WriteEndArray();
				writer.WriteEndObject();
			}
		}

		/// <summary>
		/// The existence check runs before the duplicate check, so a missing object fails even if
		/// the list could already hold it.
		/// </summary>
		private void AddToNTD(List<KBObject> behaviorOrSDTSet, Guid objcetClass, string qName)
		{
			KBObject oBJ=KBObject.Get(_model,objcetClass, new QualifiedName(qName));
			if (oBJ == null)
				throw new ArgumentException(string.Format("Object {0} type {1} never added to {2}", qName, objcetClass.ToString(), _model.Name));
		
			if (!behaviorOrSDTSet.Contains(oBJ))
				behaviorOrSDTSet.Add(oBJ);
		}

		/// <summary>
		/// Uses the same per-platform ZipForiOS/ZipForAndroid test as CreateZipProject, so
		/// deep-link files are produced for exactly the platforms that get zips.
		/// </summary>
		private void GeneratePlatformSourceForDeeplinks()
		{
			GxEnvironment cydaRaGenerator = ApplicationMetadataGenerator.GetSDGen(_model);
			if (cydaRaGenerator == null) return;
			foreach (string platform in SDHelper.GetPlatforms())
			{
				if ((platform == SDHelper.iOS && cydaRaGenerator.Properties.GetPropertyValue<bool>("ZipForiOS")) ||
					(platform == SDHelper.Android && cydaRaGenerator.Properties.GetPropertyValue<bool>("ZipForAndroid")))
				{
					CreateDeepLinkList.GenerateDeepLinkFilesForMain(_model, _mainObject, platform);
				}
			}
		}
	}
}
