/*
 * Gathers the smart-device pattern objects of a model, meaning dashboards, Work With Devices
 * objects and SD panels, along with the objects they reference, and builds the metadata file names
 * and folders used when generating them. The base step is GetPatterns or GetAll, which yield
 * pattern instances lazily. The reference collectors, GetAttributes and GetAllKeysOfType, run on
 * top of these by walking the entity references of those instances. GetAttributes also reads the
 * static sdtReferenced list, so ClearCaches resets state that is shared across calls. Because most
 * results are deferred LINQ queries or iterators, the model is read when the caller enumerates,
 * not when the method is called.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using Jalnora.Architecture.Common.Cache;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.IO;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Commands;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parser;
using Jalnora.Elderen.Common.Parts;
using SolneTo.SmartDevices.CustomGenerators;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using Attribute = Jalnora.Elderen.Common.Objects.Attribute;

namespace SolneTo.SmartDevices
{
	internal class ModelHelper
	{
		/// <summary>
		/// Sets both the pattern types that GetAll enumerates when no explicit list is given and
		/// the order in which they come out.
		/// </summary>
		private static readonly Guid[] PatternTypes = new Guid[]
		{
			ObjClass.Dashboard,
			ObjClass.WorkWithDevices,
			ObjClass.SDPanel
		};

		/// <summary>
		/// Shared across all callers. GetAttributes reads it and ClearCaches empties it.
		/// </summary>
		private static List<SDT> sdtReferenced = new List<SDT>();

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void ClearCaches()
		{
			ModelHelper.sdtReferenced.Clear();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static IEnumerable<IMultiSourceObject> GetAll(KBModel model, IObjectListCommand list)
		{
			// An explicit ObjectsToSpecify list takes priority. Without one, every pattern of the
			// three types in PatternTypes is returned.
			bool flag = list != null && list.ObjectsToSpecify != null;
			if (flag)
			{
				foreach (EntityKey entityKey in list.ObjectsToSpecify)
				{
					// Keys that fail IsSDObject are skipped silently, as are keys that resolve to
					// null or to an object that is not an IMultiSourceObject.
					bool flag2 = !entityKey.IsSDObject();
					if (!flag2)
					{
						IMultiSourceObject multiSourceObject = model.Objects.Get(entityKey) as IMultiSourceObject;
						bool flag3 = multiSourceObject != null;
						if (flag3)
						{
							yield return multiSourceObject;
						}
					}
				}
			}
			else
			{
				foreach (IMultiSourceObject multiSourceObject2 in ModelHelper.GetPatterns(model, ModelHelper.PatternTypes))
				{
					yield return multiSourceObject2;
				}
			}
			yield break;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static IEnumerable<IMultiSourceObject> GetMains(KBModel model, IObjectListCommand list)
		{
			// The two branches differ. With MainObjects present, the result is an eager list of
			// exactly those SD objects. Otherwise it is a deferred filter over GetAll, keeping
			// items whose PropMainObject is true, and GetAll may itself be narrowed by
			// ObjectsToSpecify.
			bool flag = list != null && list.MainObjects != null;
			IEnumerable<IMultiSourceObject> result;
			if (flag)
			{
				List<IMultiSourceObject> list2 = new List<IMultiSourceObject>();
				foreach (EntityKey key in list.MainObjects)
				{
					bool flag2 = key.IsSDObject();
					if (flag2)
					{
						IMultiSourceObject multiSourceObject = KBObject.Get(model, key) as IMultiSourceObject;
						bool flag3 = multiSourceObject != null;
						if (flag3)
						{
							list2.Add(multiSourceObject);
						}
					}
				}
				result = list2;
			}
			else
			{
				result = from m in ModelHelper.GetAll(model, list)
				where m.GetPropertyValue<bool>(GXObject.PropMainObject)
				select m;
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static IEnumerable<IMultiSourceObject> GetMains(KBModel model, Guid patternId)
		{
			return from pattern in ModelHelper.GetPatterns(model, new Guid[] { patternId })
			where pattern.GetPropertyValue<bool>(GXObject.PropMainObject)
			select pattern;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static IEnumerable<IMultiSourceObject> GetPatterns(KBModel model, IEnumerable<Guid> patterns)
		{
			foreach (Guid guid in patterns)
			{
				// Objects of the type that are not IMultiSourceObject are dropped. The output is
				// grouped by the order of the given type ids.
				foreach (KBObject kbobject in model.Objects.GetAll(guid))
				{
					IMultiSourceObject multiSourceObject = kbobject as IMultiSourceObject;
					bool flag = multiSourceObject == null;
					if (!flag)
					{
						yield return multiSourceObject;
					}
				}
			}
			yield break;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetPatternExtension(Guid type)
		{
			// Unknown types throw here, while GetTypeId logs an error and returns a marker string
			// instead.
			bool flag = type == ObjClass.Dashboard;
			string result;
			if (flag)
			{
				result = "sbdsh";
			}
			else
			{
				bool flag2 = type == ObjClass.SDPanel;
				if (flag2)
				{
					result = "sdpnl";
				}
				else
				{
					bool flag3 = type == ObjClass.WorkWithDevices;
					if (!flag3)
					{
						throw new Exception("ObjectTypeNotSupported");
					}
					result = "wwsd";
				}
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetPatternExtension(IMultiSourceObject obj)
		{
			return ModelHelper.GetPatternExtension(obj.Type);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetPatterMetadataFileName(Guid type, string qualifiedName, string platform)
		{
			// Example: an SD panel named Home on platform Android becomes "Home_sdpnl", then
			// "Home_sdpnl_Android", and is returned as "home_sdpnl_android.json". A dashboard
			// never gets the platform suffix, so it yields "home_sbdsh.json".
			string text = string.Format("{0}_{1}", qualifiedName, ModelHelper.GetPatternExtension(type));
			bool flag = type != ObjClass.Dashboard && !string.IsNullOrEmpty(platform);
			if (flag)
			{
				text = text + "_" + platform;
			}
			return text.ToLower() + ".json";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetPatterMetadataFileName(IMultiSourceObject pattern, string platform)
		{
			return ModelHelper.GetPatterMetadataFileName(pattern.Type, pattern.QualifiedName.ToString(), platform);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetApplicationMetadataFileName(KBObject kbObj)
		{
			return ModelHelper.GetApplicationMetadataFileName(kbObj.QualifiedName.ToString());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetApplicationMetadataFileName(string qualifiedName)
		{
			return qualifiedName.ToLower() + "_application.json";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetPropertiesMetadataFileName(KBObject kbObj)
		{
			return ModelHelper.GetPropertiesMetadataFileName(kbObj.QualifiedName.ToString());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetPropertiesMetadataFileName(string qualifiedName)
		{
			return qualifiedName.ToLower() + "_properties.json";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetVersionMetadataFileName(KBObject kbObj, string platform)
		{
			// Unlike the other name builders, this adds no extension and lowercases only the
			// qualified name, not the platform.
			return string.Format("{0}_{1}_version", kbObj.QualifiedName.ToString().ToLower(), platform);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetDeepLinkMetadataFileName(KBObject kbObj, string platform)
		{
			return string.Format("{0}_{1}.deeplink", kbObj.QualifiedName.ToString().ToLower(), platform);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static string GetTypeId(Guid guid)
		{
			bool flag = guid == ObjClass.Dashboard;
			string result;
			if (flag)
			{
				result = "SB";
			}
			else
			{
				bool flag2 = guid == ObjClass.WorkWithDevices;
				if (flag2)
				{
					result = "WWSD";
				}
				else
				{
					bool flag3 = guid == ObjClass.SDPanel;
					if (flag3)
					{
						result = "SDP";
					}
					else
					{
						// Reports the unsupported type to the output and carries on. Callers
						// receive "ERROR" as the id rather than an exception.
						CommonServices.Output.AddErrorLine(Strings.ObjectTypeNotSupported);
						result = "ERROR";
					}
				}
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void CopyMetadata(KBObject kbObj, string platform, string targetFolder)
		{
			BeldeLia beldeLia = kbObj.Model.GetAs<BeldeLia>();
			string text = Path.Combine(beldeLia.WebTargetFullPath, "Uwf");
			// targetFolder is appended by plain concatenation, not Path.Combine, so it must start
			// with a backslash to become its own path segment.
			bool flag = !targetFolder.StartsWith("\\");
			if (flag)
			{
				targetFolder = "\\" + targetFolder;
			}
			// Example: platform "Android", qualified name "My_App" and folder "meta" give
			// "Android\MyApp\meta" under the mobile target path. Underscores are removed from the
			// object name.
			string text2 = Path.Combine(beldeLia.MobileTargetFullPath, platform + "\\" + kbObj.QualifiedName.ToString().Replace("_", "") + targetFolder);
			bool flag2 = !Directory.Exists(text2);
			if (flag2)
			{
				Directory.CreateDirectory(text2);
			}
			// Source files are the .json files in the Uwf folder under the web target.
			// GetFilesForPlatform maps them to pairs: the key supplies the destination name and
			// the value is the source handed to CopyIfNecessary.
			foreach (KeyValuePair<string, string> keyValuePair in ApplicationZipGenerator.GetFilesForPlatform(platform, new List<string>(Directory.GetFiles(text, "*.json"))))
			{
				// For the Chrome platform, one specific script file is left out of the copy.
				bool flag3 = platform == "Chrome" && Path.GetFileName(keyValuePair.Key) == "GeneXusXEv3.Mobile.js";
				if (!flag3)
				{
					// The destination name loses its extension and underscores, and the whole
					// destination path is lowercased.
					string text3 = Path.GetFileNameWithoutExtension(keyValuePair.Key).Replace("_", "");
					FileHelper.CopyIfNecessary(keyValuePair.Value, Path.Combine(text2, text3).ToLower());
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static IEnumerable<Domain> GetDomains(KBModel model)
		{
			return Domain.GetAll(model);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static HashSet<T> GetHashSetReferencedByPatterns<T>(KBModel model) where T : KBObject
		{
			HashSet<T> result;
			// The ScopedModelObjectCache is disposed when this block ends. The set is fully filled
			// inside the block before it is returned.
			using (new ScopedModelObjectCache())
			{
				HashSet<T> hashSet = new HashSet<T>();
				KBObjectDescriptor t = KBObjectDescriptor.Get<T>();
				bool flag = t != null;
				if (flag)
				{
					foreach (IMultiSourceObject obj in ModelHelper.GetAll(model, null))
					{
						// Each pattern adds its direct references of type T. Only one level is
						// collected: references of the referenced objects are not followed.
						ModelHelper.FillReferences<T>(obj, hashSet, t.Id);
					}
				}
				result = hashSet;
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static IEnumerable<TObject> CollectReferences<TObject>(IMultiSourceObject instance) where TObject : KBObject
		{
			IEnumerable<TObject> result;
			// Same as GetHashSetReferencedByPatterns but for a single instance. If T has no
			// descriptor, the result is an empty set.
			using (new ScopedModelObjectCache())
			{
				HashSet<TObject> hashSet = new HashSet<TObject>();
				KBObjectDescriptor t = KBObjectDescriptor.Get<TObject>();
				bool flag = t != null;
				if (flag)
				{
					ModelHelper.FillReferences<TObject>(instance, hashSet, t.Id);
				}
				result = hashSet;
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void FillReferences<T>(IMultiSourceObject instance, HashSet<T> hashss, Guid objDescriptorId) where T : KBObject
		{
			// Filters the instance's references to the descriptor id of T, then resolves each
			// target through the instance's own model. Targets that resolve to null are skipped,
			// and the HashSet removes duplicates.
			foreach (EntityReference entityReference in from r in instance.Object.GetReferences()
			where r.To.Type == objDescriptorId
			select r)
			{
				T t = (T)((object)instance.Model.Objects.Get(entityReference.To));
				bool flag = t != null && !hashss.Contains(t);
				if (flag)
				{
					hashss.Add(t);
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static IEnumerable<Attribute> GetAttributes(KBModel model)
		{
			// Being an iterator, this method keeps the cache scope open until enumeration ends or
			// the enumerator is disposed.
			using (new ScopedModelObjectCache())
			{
				// Attributes are collected in stages: direct references from all patterns, then
				// references from each SD panel, then from the shared sdtReferenced list, then
				// HTTP procedure parameters, then business component transactions.
				HashSet<Attribute> hashSet = ModelHelper.GetHashSetReferencedByPatterns<Attribute>(model);
				foreach (KBObject panel in model.Objects.GetAll(ObjClass.SDPanel))
				{
					foreach (EntityReference reference in panel.GetReferences())
					{
						bool flag = reference.To.Type == ObjClass.Attribute;
						if (flag)
						{
							Attribute attribute = Attribute.Get(model, reference.To.Id);
							bool flag2 = attribute != null && !hashSet.Contains(attribute);
							if (flag2)
							{
								hashSet.Add(attribute);
							}
						}
					}
				}
				foreach (SDT sdt in ModelHelper.sdtReferenced)
				{
					foreach (EntityReference reference2 in sdt.GetReferences())
					{
						bool flag3 = reference2.To.Type == ObjClass.Attribute;
						if (flag3)
						{
							Attribute attribute2 = Attribute.Get(model, reference2.To.Id);
							bool flag4 = attribute2 != null && !hashSet.Contains(attribute2);
							if (flag4)
							{
								hashSet.Add(attribute2);
							}
						}
					}
				}
				foreach (KBObject proc in ModelHelper.GetHttpProcs(model))
				{
					// The cast holds because GetHttpProcs draws from Procedure.GetAll. Parameters
					// are resolved to attributes by name, not by key.
					foreach (Signature signature in ((Procedure)proc).GetSignatures())
					{
						foreach (Parameter parameter in signature.Parameters)
						{
							bool isAttribute = parameter.IsAttribute;
							if (isAttribute)
							{
								Attribute attribute3 = Attribute.Get(model, parameter.Name);
								bool flag5 = attribute3 != null && !hashSet.Contains(attribute3);
								if (flag5)
								{
									hashSet.Add(attribute3);
								}
							}
						}
					}
				}
				StoredValuesCache storedValuesCache = new StoredValuesCache(model, StoredValuesCache.StoreOption.BusinessComponents);
				foreach (Transaction transaction in model.Objects.GetAll(ObjClass.Transaction))
				{
					// A transaction contributes only if it is a business component according to
					// the stored-values cache and is also marked to be exposed to smart devices.
					// All of its structure attributes are then added.
					bool flag6 = storedValuesCache.IsBusinessComponent(transaction.Key) && transaction.GetPropertyValue<bool>(Transaction.PropExposeToSmartDevices);
					if (flag6)
					{
						foreach (Attribute attribute4 in from ta in transaction.Structure.GetAttributes()
						select ta.Attribute)
						{
							bool flag7 = !hashSet.Contains(attribute4);
							if (flag7)
							{
								hashSet.Add(attribute4);
							}
						}
					}
				}
				// Attributes referenced by the collected ones go into a separate set first,
				// because adding to hashSet while enumerating it would throw
				// InvalidOperationException. This covers one level only, so references of those
				// related attributes are not followed.
				HashSet<Attribute> related = new HashSet<Attribute>();
				foreach (Attribute attribute5 in hashSet)
				{
					foreach (EntityReference reference3 in attribute5.GetReferences())
					{
						bool flag8 = reference3.To.Type == ObjClass.Attribute;
						if (flag8)
						{
							Attribute attribute6 = Attribute.Get(model, reference3.To.Id);
							bool flag9 = attribute6 != null && !hashSet.Contains(attribute6);
							if (flag9)
							{
								related.Add(attribute6);
							}
						}
					}
				}
				foreach (Attribute attribute7 in related)
				{
					hashSet.Add(attribute7);
				}
				foreach (Attribute attribute8 in hashSet)
				{
					yield return attribute8;
				}
			}
			yield break;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static IEnumerable<KBObject> GetHttpProcs(KBModel model)
		{
			// Qualifying procedures are main objects that are also created in a package. Both
			// properties must be true.
			return from p in Procedure.GetAll(model)
			where p.GetPropertyValue<bool>(Procedure.PropIsMain) && p.GetPropertyValue<bool>(GXObject.PropCreateInPackage)
			select p;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static IEnumerable<KBObject> GetHttpDataProviders(KBModel model)
		{
			// Only data providers that are web-remote and whose type property is exactly
			// "procedure" are included.
			return from p in DataProvider.GetAll(model)
			where p.GetPropertyValue<bool>(DataProvider.PropIsWebRemote) && p.GetPropertyValue<string>(DataProvider.PropType) == "procedure"
			select p;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static IEnumerable<Transaction> GetBCs(KBModel model)
		{
			// Because GetAll<T> draws only from referenced keys, this returns business-component
			// transactions that something in the pattern scope references, not every transaction
			// in the model.
			return from t in ModelHelper.GetAll<Transaction>(model)
			where t.GetPropertyValue<bool>(Transaction.PropBusinessComponent)
			select t;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static IEnumerable<Image> GetAllImages(KBModel model)
		{
			return ModelHelper.GetAll<Image>(model);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static IEnumerable<TranslationMessage> GetAllMessages(KBModel model)
		{
			// As with GetAll<T>, only messages reached through references are returned, resolved
			// by id through the model's KB.
			return from k in ModelHelper.GetAllKeysOfType(model, ObjClass.TranslationMessage)
			select TranslationMessage.Get(model.KB, k.Id);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static IEnumerable<TKBObject> GetAll<TKBObject>(KBModel model) where TKBObject : KBObject
		{
			// Looks up the key type through the reflected type GUID of TKBObject. OfType drops
			// keys that resolve to null or to a different type.
			return (from obj in ModelHelper.GetAllKeysOfType(model, typeof(TKBObject).GUID)
			select model.Objects.Get(obj)).OfType<TKBObject>();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static IEnumerable<EntityKey> GetAllKeysOfType(KBModel model, Guid type)
		{
			// Reference sources are all patterns, themes whose target theme is "gxdef", all
			// domains, and every attribute from GetAttributes. Enumerating this query therefore
			// runs the full GetAttributes collection. The target keys of the matching references
			// are de-duplicated with Distinct.
			return (from obj in ModelHelper.GetAll(model, null).Cast<KBObject>().Concat(from itm in Theme.GetAll(model)
			where itm.GetPropertyValue<string>(Theme.PropTargetTheme) == "gxdef"
			select itm).Concat(from itm in Domain.GetAll(model).Cast<KBObject>()
			select itm).Concat(from itm in ModelHelper.GetAttributes(model)
			select itm)
			from r in obj.GetReferences()
			where r.To.Type == type
			select r).Select((EntityReference r) => r.To).Distinct<EntityKey>();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static IEnumerable<IMultiSourceObject> GetSDPanels(KBModel kBModel)
		{
			List<Guid> patterns = new List<Guid>
			{
				ObjClass.SDPanel
			};
			return ModelHelper.GetPatterns(kBModel, patterns);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static IEnumerable<IMultiSourceObject> GetWWs(KBModel kBModel)
		{
			List<Guid> patterns = new List<Guid>
			{
				ObjClass.WorkWithDevices
			};
			return ModelHelper.GetPatterns(kBModel, patterns);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static IEnumerable<IMultiSourceObject> GetDashboards(KBModel kBModel)
		{
			List<Guid> patterns = new List<Guid>
			{
				ObjClass.Dashboard
			};
			return ModelHelper.GetPatterns(kBModel, patterns);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static GxEnvironment getEnviromentFromModel(KBModel model, GeneratorType genType)
		{
			BeldeLia beldeLia = model.GetAs<BeldeLia>();
			// Returns the environment whose Generator value equals the integer value of genType,
			// as chosen by the lookup on the model's BeldeLia part.
			return beldeLia.GetEnvironment((GxEnvironment searchenv) => searchenv.Generator == (int)genType);
		}
	}
}
