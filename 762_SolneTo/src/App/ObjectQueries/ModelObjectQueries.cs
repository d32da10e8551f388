/*
 * Answers queries over a knowledge-base model for the device-pattern generators: which pattern
 * objects (dashboards, work-with-devices, panels) exist, and which SDTs, domains, attributes,
 * procedures, data providers, images and translation messages they reach through entity
 * references. Most queries start from the pattern objects that getPatternObjects yields and
 * collect the targets of their references into hash sets to drop duplicates. GetSDTs stores its
 * reference closure in the shared static s_SDTsVisited, and GetAttributes, and through it
 * GetImages and GetTranslationMessages, read that list. GetSDTs should therefore run before those
 * queries, and ClearSdtCache resets the shared state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Jalnora.Architecture.Common.Cache;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers.IO;
using SolneTo.SmartDevices;
using SolneTo.SmartDevices.CustomGenerators;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parser;
using Jalnora.Udm.Framework;
using Attribute = Jalnora.Elderen.Common.Objects.Attribute;

namespace App.ObjectQueries
{
	internal class ModelObjectQueries
	{
		#region Class members

		private const string sSDTStructurePath = "u";
		private const string sSDTName = "w";
		private const string sSDTDescription = "d";
		private const string sSDTProperties = "p";
		private static readonly Guid[] s_WWDevicesPatterns = new Guid[] { ObjClass.Dashboard, ObjClass.WorkWithDevices, ObjClass.SDPanel };
		/// <summary>
		/// Shared between GetSDTs, which replaces it, and GetAttributes, which reads it; until
		/// GetSDTs runs it is empty, so attributes reached only through SDTs are missed.
		/// </summary>
		private static List<SDT> s_SDTsVisited = new List<SDT>();

		#endregion

		public static void ClearSdtCache()
		{
			s_SDTsVisited.Clear();
		}

		/// <summary>
		/// Lazy: the model is not queried until the result is enumerated.
		/// </summary>
		public static IEnumerable<IMultiSourceObject> GetMultiSourceObjects(KBModel k)
		{
			return getPatternObjects(k, s_WWDevicesPatterns);
		}

		public static IEnumerable<IMultiSourceObject> GetFlaggedMultiSourceObjects(KBModel k)
		{
			// Keeps only pattern objects whose DashboardScreen property is true.
			return GetMultiSourceObjects(k).Where(obj => ((KBObject)obj).GetPropertyValue<bool>("DashboardScreen"));
		}

		public static IEnumerable<IMultiSourceObject> GetMultiSourceObjectsById(KBModel k, Guid patternObject)
		{
			// Same lookup restricted to one pattern class, keeping objects whose MultiForm
			// property is true.
			return getPatternObjects(k, Enumerable.Repeat(patternObject, 1)).Where(obj => ((KBObject)obj).GetPropertyValue<bool>("MultiForm"));
		}

		/// <summary>
		/// Iterator over each requested class in order; objects of that class that do not implement
		/// IMultiSourceObject are skipped, since the type pattern fails on null.
		/// </summary>
		private static IEnumerable<IMultiSourceObject> getPatternObjects(KBModel k, IEnumerable<Guid> patterns)
		{
			foreach (Guid pattern in patterns)
			{
				foreach (KBObject o in k.Objects.GetAll(pattern))
				{
					if (o as IMultiSourceObject is IMultiSourceObject obj)
						yield return obj;
				}
			}
		}

		/// <summary>
		/// Maps the object's entity type to its output folder; unlike GetObjectTypeNameFromClass,
		/// an unknown type throws instead of returning an empty string.
		/// </summary>
		internal static string GetPatternOutputFolder(IMultiSourceObject k)
		{
			Guid type = ((Jalnora.Udm.Framework.Entity)k).Type;

			if (type == ObjClass.Dashboard)
			{
				return Platform.DashboardOutput;
			}
			else if (type == ObjClass.WorkWithDevices)
			{
				return Platform.WorkWithDevicesOutput;
			}
			else if (type == ObjClass.SDPanel)
			{
				return Platform.SDPanelOutput;
			}
			else
			{
				throw new ArgumentOutOfRangeException($"Error in {nameof(GetPatternOutputFolder)}");
			}
		}

		internal static string GetObjectTypeNameFromClass(Guid k)
		{
			if (k == ObjClass.Dashboard)
			{
				return Platform.DashboardOutput;
			}
			else if (k == ObjClass.WorkWithDevices)
			{
				return Platform.WorkWithDevicesOutput;
			}
			else if (k == ObjClass.SDPanel)
			{
				return Platform.SDPanelOutput;
			}
			else
			{
				// Unknown classes are reported on the output and yield an empty string, so callers
				// must handle an empty result.
				CommonServices.Output.AddErrorLine(Strings.ObjectTypeNotSupported);
				return string.Empty;
			}
		}

		/// <summary>
		/// Copies the packaged web files chosen for the platform into a per-object folder named
		/// subfolder + "_" + object name + "mobile" under the mobile target path.
		/// </summary>
		internal static void CopyApplicationFiles(KBObject kbObject, string subfolder)
		{
			BeldeLia wsModel = kbObject.Model.GetAs<BeldeLia>();
			string sourcePath = Path.Combine(wsModel.WebTargetFullPath, "packaged");
			string outputPath = Path.Combine(wsModel.MobileTargetFullPath, subfolder + "_" + kbObject.Name + "mobile");
			if (!Directory.Exists(outputPath))
				Directory.CreateDirectory(outputPath);

			// Each pair's key supplies the target file name and its value is passed to
			// CopyIfNecessary as the source.
			Dictionary<string, string> filesToPack = ApplicationZipGenerator.GetFilesForPlatform(subfolder, new List<string>(Directory.GetFiles(sourcePath, "*")));
			foreach (KeyValuePair<string, string> item in filesToPack)
			{
				// The application manifest is not copied for the SD patterns output.
				if (subfolder == Platform.SD_PATTERNS_OUTPUT && Path.GetFileName(item.Key) == Platform.APPLICATION_MANIFEST_NAME)
					continue;

				// The extension is dropped before ".min." is replaced, so "app.min.core.js"
				// becomes "app.core", while "main.min.js" becomes "main.min" because no dot
				// follows "min".
				string targetFileName = Path.GetFileNameWithoutExtension(item.Key).Replace(".min.", ".");
				// The whole combined path, output folder included, is lowercased.
				FileHelper.CopyIfNecessary(item.Value, Path.Combine(outputPath, targetFileName).ToLower());
			}
		}

		public static IEnumerable<Domain> GetDomains(KBModel k)
		{
			return Domain.GetAll(k);
		}

		/// <summary>
		/// Builds the closure of SDTs reachable from the pattern objects, directly or through
		/// SDT-typed domains, and returns the shared list itself, so a later ClearSdtCache empties
		/// the list the caller holds.
		/// </summary>
		public static IEnumerable<SDT> GetSDTs(KBModel k)
		{
			using (ScopedModelObjectCache cache = new ScopedModelObjectCache())
			{
				s_SDTsVisited = new List<SDT>(GetReferenceEntityObjects<SDT>(k));
				HashSet<Domain> domainsInStructure = GetReferenceEntityObjects<Domain>(k);

				foreach (Domain d in domainsInStructure.Where(x => x.Type == eDBType.GX_SDT))
				{
					if (d.GetAssociatedObject() is SDT assoc && !s_SDTsVisited.Contains(assoc))
						s_SDTsVisited.Add(assoc);
				}

				// The index loop runs over a list that grows while it runs, so SDTs added by a
				// reference are scanned in turn. If A references B and B references A, the list
				// goes [A], then [A, B], and B's back-reference is skipped by Contains, which ends
				// the loop.
				for (int i = 0; i < s_SDTsVisited.Count; i++)
				{
					SDT sdt = s_SDTsVisited[i];

					foreach (Jalnora.Udm.Framework.References.EntityReference reference in sdt.GetReferences())
					{
						SDT reference_sdt = null;
						if (reference.To.Type == ObjClass.SDT)
						{
							reference_sdt = (SDT)sdt.Model.Objects.Get(reference.To);
						}
						else if (reference.To.Type == ObjClass.Domain)
						{
							// A domain that does not resolve is skipped, and so is one whose type
							// is not SDT.
							Domain domain = (Domain)sdt.Model.Objects.Get(reference.To);
							if (domain != null && domain.Type == eDBType.GX_SDT)
							{
								reference_sdt = domain.GetAssociatedObject() as SDT;
							}
						}

						if (reference_sdt != null && !s_SDTsVisited.Contains(reference_sdt))
							s_SDTsVisited.Add(reference_sdt);
					}
				}
				return s_SDTsVisited;
			}
		}

		/// <summary>
		/// Gathers objects of TObject's descriptor type that any pattern object references
		/// directly; with no descriptor for the type the set stays empty.
		/// </summary>
		private static HashSet<TObject> GetReferenceEntityObjects<TObject>(KBModel k) where TObject : KBObject
		{
			using (ScopedModelObjectCache cache = new ScopedModelObjectCache())
			{
				HashSet<TObject> collection = new HashSet<TObject>();
				KBObjectDescriptor descriptor = KBObjectDescriptor.Get<TObject>();
				if (descriptor != null)
				{
					foreach (IMultiSourceObject obj in GetMultiSourceObjects(k))
					{
						setReferenceEntityObjects(obj, collection, descriptor.Id);
					}
				}
				return collection;
			}
		}

		public static IEnumerable<TObject> GetReferencedObjects<TObject>(IMultiSourceObject k) where TObject : KBObject
		{
			using (ScopedModelObjectCache cache = new ScopedModelObjectCache())
			{
				HashSet<TObject> collection = new HashSet<TObject>();
				KBObjectDescriptor descriptor = KBObjectDescriptor.Get<TObject>();
				if (descriptor != null)
				{
					setReferenceEntityObjects(k, collection, descriptor.Id);
				}
				return collection;
			}
		}

		/// <summary>
		/// Reference targets that the model cannot resolve come back null and are not added.
		/// </summary>
		private static void setReferenceEntityObjects<TObject>(IMultiSourceObject k, HashSet<TObject> collection, Guid objDescriptorId) where TObject : KBObject
		{
			foreach (Jalnora.Udm.Framework.References.EntityReference r in ((IKBObject)k).Object.GetReferences().Where(r => r.To.Type == objDescriptorId))
			{
				TObject obj = (TObject)((IKBObject)k).Model.Objects.Get(r.To);
				if (obj != null && !collection.Contains(obj))
					collection.Add(obj);
			}
		}

		/// <summary>
		/// Iterator, so its cache scope stays open until enumeration ends or the enumerator is
		/// disposed, and nothing is collected until the first item is requested.
		/// </summary>
		public static IEnumerable<Attribute> GetAttributes(KBModel model)
		{
			using (ScopedModelObjectCache cache = new ScopedModelObjectCache())
			{
				HashSet<Attribute> collection = GetReferenceEntityObjects<Attribute>(model);

				foreach (SDPanel panel in model.Objects.GetAll(ObjClass.SDPanel))
				{
					foreach (Jalnora.Udm.Framework.References.EntityReference r in ((Jalnora.Udm.Framework.Entity)panel).GetReferences().Where(x => (x.To.Type == ObjClass.Attribute)))
					{
						Attribute attr = Attribute.Get(model, r.To.Id);
						if (attr != null && !collection.Contains(attr))
							collection.Add(attr);
					}
				}

				foreach (SDT sdt in s_SDTsVisited)
				{
					foreach (Jalnora.Udm.Framework.References.EntityReference r in sdt.GetReferences().Where(x => (x.To.Type == ObjClass.Attribute)))
					{
						Attribute attr = Attribute.Get(model, r.To.Id);
						if (attr != null && !collection.Contains(attr))
							collection.Add(attr);
					}
				}

				// Procedure parameters are matched to attributes by name, not by reference.
				foreach (Jalnora.Elderen.Common.Objects.Procedure p in GetProcedures(model))
				{
					foreach (Signature signature in p.GetSignatures())
					{
						foreach (Parameter parameter in signature.Parameters)
						{
							if (parameter.IsAttribute)
							{
								Attribute attr = Attribute.Get(model, parameter.Name);
								if (attr != null && !collection.Contains(attr))
									collection.Add(attr);
							}
						}
					}
				}

				StoredValuesCache svc = new StoredValuesCache(model, StoredValuesCache.StoreOption.Persistent);
				foreach (Transaction t in model.Objects.GetAll(ObjClass.Transaction))
				{
					// Only business-component transactions flagged as SD panel transactions add
					// their whole structure's attributes.
					if (svc.IsBusinessComponent(t.Key) && t.GetPropertyValue<bool>(Jalnora.Common.Properties.Transaction.SDPanelTransaction))
					{
						IEnumerable<Jalnora.Elderen.Common.Parts.TransactionAttribute> attributes = t.Structure.GetAttributes();
						foreach (Attribute attr in attributes.Select(x => x.Attribute))
						{
							if (!collection.Contains(attr))
								collection.Add(attr);
						}
					}
				}

				// Referenced attributes are buffered in a separate set because adding to a HashSet
				// while enumerating it throws. The expansion covers one level only: attributes
				// found here are not expanded again.
				HashSet<Attribute> auxiliarCollection = new HashSet<Attribute>();
				foreach (Attribute attr in collection)
				{
					foreach (Jalnora.Udm.Framework.References.EntityReference r in attr.GetReferences().Where(x => (x.To.Type == ObjClass.Attribute)))
					{
						Attribute attr1 = Attribute.Get(model, r.To.Id);
						if (attr1 != null && !collection.Contains(attr1))
							auxiliarCollection.Add(attr1);
					}
				}

				foreach (Attribute item in auxiliarCollection)
					collection.Add(item);

				foreach (Attribute attr in collection)
				{
					yield return attr;
				}
			}
		}

		public static IEnumerable<Jalnora.Elderen.Common.Objects.Procedure> GetProcedures(KBModel k)
		{
			// Only procedures whose IsMain and ExecutedInServer properties are both true.
			return Jalnora.Elderen.Common.Objects.Procedure.GetAll(k).Where(p => p.GetPropertyValue<bool>("IsMain") && p.GetPropertyValue<bool>("ExecutedInServer"));
		}

		public static IEnumerable<DataProvider> GetDataProviders(KBModel k)
		{
			// Only data providers that are enabled and whose WSProtocol is "REST".
			return DataProvider.GetAll(k).Where(dp => dp.GetPropertyValue<bool>("Enabled") && dp.GetPropertyValue<string>("WSProtocol") == "REST");
		}

		public static IEnumerable<Image> GetImages(KBModel k)
		{
			return getAssociatedObjects<Image>(k);
		}

		public static IEnumerable<TranslationMessage> GetTranslationMessages(KBModel k)
		{
			// Referenced keys are turned into messages through the knowledge base by id.
			return getAssociatedObjects(k, ObjClass.TranslationMessage).Select(m => TranslationMessage.Get(k.KB, m.Id));
		}

		private static IEnumerable<TKBObject> getAssociatedObjects<TKBObject>(KBModel k) where TKBObject : KBObject
		{
			// Matches references against typeof(TKBObject).GUID; keys that resolve to null or to
			// another type are dropped by OfType.
			return getAssociatedObjects(k, typeof(TKBObject).GUID).Select(key => k.Objects.Get(key)).OfType<TKBObject>();
		}

		private static IEnumerable<EntityKey> getAssociatedObjects(KBModel k, Guid type)
		{
			// Source objects are the pattern objects, themes of type "THEMEBASE", every domain and
			// the attributes from GetAttributes. The attributes depend on s_SDTsVisited, so this
			// result depends on whether GetSDTs ran first.
			System.Collections.Generic.IEnumerable<KBObject> objs = GetMultiSourceObjects(k).Cast<KBObject>()
				.Concat(Theme.GetAll(k).Where(obj => obj.GetPropertyValue<string>("Type") == "THEMEBASE").Cast<KBObject>())
				.Concat(Domain.GetAll(k).Cast<KBObject>())
				.Concat(GetAttributes(k).Cast<KBObject>());

			// Distinct removes keys reached from several source objects; the whole chain stays
			// lazy until enumerated.
			IEnumerable<EntityKey> result = objs
				.SelectMany(obj => obj.GetReferences().Where(r => r.To.Type == type).Select(r => r.To))
				.Distinct();
			return result;
		}
	}
}
