/*
 * Decides which objects of a model need their specification rebuilt, and for which generators each
 * object must be produced. The generator answer comes from GetObjectGenerators. On its first call
 * it fills a per-instance cache with fixed lists for main, connectivity and package-required
 * objects. Other objects get their generators by walking upward through the objects that reference
 * them. The "needs specification" answer compares stored output dates with object, interface and
 * reference timestamps. Along the way it follows references recursively, guards against cycles
 * with a check stack, and memoizes each reference's verdict per specification timestamp in a
 * shared cache.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Language.Resources;
using Jalnora.Common.Properties;
using Jalnora.Common.Tracing;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.ModelParts;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;

namespace Jalnora.Elderen.Common.Helpers
{
	/// <summary>
	/// Holds per-model caches, so one instance should be reused across many queries on the same
	/// model; results reflect the model state at the time each cache was filled.
	/// </summary>
	public class SpecificationListHelper
	{
		/// <summary>
		/// A null model throws at once; the default generator and all caches are bound to this
		/// model for the instance's lifetime.
		/// </summary>
		public SpecificationListHelper(KBModel targetModel)
		{
			TargetModel = targetModel ?? throw new ArgumentNullException("targetModel");
			DefaultGen = TargetModel.GetAs<BeldeLia>().Generator.GeneratorType;
			m_VerifiedReferences = new ReferenceCheckCache();
			m_InterfaceCache = new ObjectInterfaceCache();
			StoredCache = new StoredValuesCache(targetModel);
			ReferencesCache = new ReferenceKeyCache(targetModel);
		}

		/// <summary>
		/// Remembers, per referenced key and specification timestamp, whether that reference forced
		/// re-specification, so later objects sharing the reference skip the recursive check.
		/// </summary>
		readonly ReferenceCheckCache m_VerifiedReferences;

		#region internal structs
		// struct for avoiding two dictionaries (ms spec cache performance)
		internal struct GetObjGensState
		{
			/// <summary>
			/// Bit flags combined in m_Flags: a state can carry both, and setting one never clears
			/// the other.
			/// </summary>
			const byte HAS_GENERATOR = 1;
			const byte GENERATE_DEFAULT = 2;
			readonly byte m_Flags;
			/// <summary>
			/// The struct is immutable, so every setter returns a new copy that the caller must
			/// store back into the visit dictionary.
			/// </summary>
			private GetObjGensState(IEnumerator<EntityKey> callers, byte flags)
			{
				this.Callers = callers;
				this.m_Flags = flags;
			}
			/// <summary>
			/// Null on a default-constructed state, which the caller search uses to mean the node
			/// has not been expanded yet.
			/// </summary>
			public IEnumerator<EntityKey> Callers { get; }
			public bool HasGenerator => HasFlag(HAS_GENERATOR);
			public bool GenerateWithDefault => HasFlag(GENERATE_DEFAULT);
			bool HasFlag(byte flag) => (m_Flags & flag) == flag;
			/// <summary>
			/// Creates a live enumerator that the caller search advances one caller per loop turn
			/// and must dispose when the node is popped.
			/// </summary>
			public GetObjGensState SetCallers(IEnumerable<EntityKey> callers)
			{
				return new GetObjGensState(callers.GetEnumerator(), m_Flags);
			}
			public GetObjGensState SetHasGenerator()
			{
				return new GetObjGensState(Callers, (byte)(m_Flags | HAS_GENERATOR));
			}
			public GetObjGensState SetGenerateWithDefault()
			{
				return new GetObjGensState(Callers, (byte)(m_Flags | GENERATE_DEFAULT));
			}
		}
		#endregion internal structs

		static readonly Guid s_WFDiagramType = new Guid("B5F00807-9DA8-4cf9-B408-7554F2B6A8EE");
		/// <summary>
		/// Types whose UsedObject references make an object count as reachable in
		/// HasSpecialKindOfInvoker: the built-in model type plus the diagram type held in
		/// s_WFDiagramType.
		/// </summary>
		static readonly IEnumerable<Guid> s_SpecialInvokerTypes = new[] { EntityType.BuiltInType.Model, s_WFDiagramType };

		readonly ObjectInterfaceCache m_InterfaceCache;
		/// <summary>
		/// Null until the first GetObjectGenerators call builds it; afterwards it maps each key to
		/// its base generator list, before the per-call JS, offline-database and disabled-frontend
		/// adjustments.
		/// </summary>
		IDictionary<EntityKey, IEnumerable<GeneratorType>> m_GeneratorsCache;

		#region model cached properties
		bool? m_HasOneGeneratorOnly;
		ICollection<GeneratorType> m_EnvironmentGenerators;
		DateTime? m_CopyModelDate;
		#endregion

		KBModel TargetModel { get; }
		GeneratorType DefaultGen { get; }
		/// <summary>
		/// Loaded from the model once and reused; dynamic-property checks compare against this
		/// date.
		/// </summary>
		DateTime CopyModelDate => m_CopyModelDate ?? (m_CopyModelDate = TargetModel.CopyModelDate).Value;

		internal StoredValuesCache StoredCache { get; }

		internal ReferenceKeyCache ReferencesCache { get; }

		/// <summary>
		/// Distinct generator types of the model, disabled frontend generators included,
		/// materialized on first use.
		/// </summary>
		public ICollection<GeneratorType> EnvironmentGenerators => m_EnvironmentGenerators ?? (m_EnvironmentGenerators = GetModelGeneratorTypes(TargetModel).ToList());

		/// <summary>
		/// True only when exactly one generator type exists; this enables the shortcut at the start
		/// of GetObjectGenerators.
		/// </summary>
		bool HasOneGeneratorOnly => m_HasOneGeneratorOnly ?? (m_HasOneGeneratorOnly = (EnvironmentGenerators?.Count == 1)).Value;

		/// <summary>
		/// Rejects keys whose type is not a KB object before checking the single generator through
		/// the list overload.
		/// </summary>
		public bool IsSpecificationNeeded(EntityKey objKey, GeneratorType genType)
		{
			return PackageManager.Manager.IsKBObject(objKey.Type)
			  && IsSpecificationNeeded(objKey, Enumerable.Repeat(genType, 1));
		}

		/// <summary>
		/// Unlike the key overloads, the object is already loaded, so only the exclusion test runs
		/// before the per-generator check.
		/// </summary>
		public bool IsSpecificationNeeded(KBObject obj, GeneratorType genType)
		{
			return !ShouldExclude(obj.Key) && InternalIsSpecificationNeeded(obj, genType);
		}

		/// <summary>
		/// Objects excluded from generation and interface objects never need specification.
		/// </summary>
		bool ShouldExclude(EntityKey objKey)
		{
            return TargetModel.HasGenerateExclusion(objKey, StoredCache) || StoredCache.IsInterface(objKey);
        }

		/// <summary>
		/// Non-specifiable types are rejected first; references are preloaded in bulk because both
		/// the generator search and the timestamp checks read them repeatedly.
		/// </summary>
		public bool IsSpecificationNeeded(EntityKey objKey)
		{
            if (!objKey.Type.IsSpecifiable())
				return false;
			ReferencesCache.PreLoadReferences();
			return IsSpecificationNeeded(objKey, GetObjectGenerators(objKey));
		}

		/// <summary>
		/// A key whose object cannot be loaded yields false; otherwise any one generator needing a
		/// specification is enough.
		/// </summary>
		public bool IsSpecificationNeeded(EntityKey objKey, IEnumerable<GeneratorType> generators)
		{
			if (ShouldExclude(objKey))
				return false;

			KBObject obj = KBObject.Get(TargetModel, objKey);
			return obj != null
				&& generators.Any(genType => InternalIsSpecificationNeeded(obj, genType));
		}

		/// <summary>
		/// Generators that cannot build the type are skipped unless the object is a resource; the
		/// output id checked is the generator's specifier output.
		/// </summary>
		private bool InternalIsSpecificationNeeded(KBObject obj, GeneratorType genType)
		{
			if (!ModelDefinitionsHelper.CanGenerate(genType, obj.Type) && !obj.IsResource() )
				return false;

			int specId = KBObjectHelper.GetSpecifierOutputTypeId(genType);
			return PrivateIsSpecificationNeeded(obj, genType, specId);
		}

		/// <summary>
		/// Lets the caller supply the output type id and optionally skip the exclusion test; the
		/// generator-type capability check is not applied here.
		/// </summary>
		public bool IsSpecificationNeeded(KBObject obj, GeneratorType genType, int outputTypeId, bool checkGenerateExclusion = true)
		{
            return (!checkGenerateExclusion || !ShouldExclude(obj.Key)) && PrivateIsSpecificationNeeded(obj, genType, outputTypeId);
		}

		/// <summary>
		/// Only references are checked against the given timestamp; the object's own timestamp and
		/// interface are not compared, and exclusion is looked up on the object's own model.
		/// </summary>
		public bool IsSpecificationNeeded(KBObject obj, GeneratorType genType, int outputTypeId, DateTime specTimestamp)
		{
            return
				!obj.Model.HasGenerateExclusion(obj.Key, StoredCache) &&
                ReferencesTriggersSpecification(obj, genType, specTimestamp, new HashSet<EntityKey> { obj.Key });
		}

		/// <summary>
		/// Returns false when no output for the generator's specifier id was recorded; the stored
		/// hash is read but discarded.
		/// </summary>
		public static bool GetSpecTime(KBObject obj, GeneratorType genType, out DateTime specTime)
		{
			int specId = KBObjectHelper.GetSpecifierOutputTypeId(genType);
			Byte[] specHash;
			return obj.Model.LoadLastEntityOutput(obj.Key, specId, out specTime, out specHash);
		}

		/// <summary>
		/// Checks run cheapest first, and the first one that decides stops the rest. Interfaces and
		/// components never need a spec. A missing stored date always does. A newer object or
		/// interface timestamp does, and so do dynamic properties changed since the copy date.
		/// Prompts from a non-target model are skipped. Only then are references walked.
		/// </summary>
		private bool PrivateIsSpecificationNeeded(KBObject obj, GeneratorType genType, int specId)
		{
			if (obj.IsInterface)
				return false;

			if (obj.IsComponent)
				return false;

			bool isMainModel = TargetModel.Id == obj.Model.Id;
			DateTime specTimestamp;
			// The stored date is read from TargetModel even when obj belongs to another model.
			if (!TargetModel.LoadEntityDate(obj.Key, specId, OutputClass.OUTPUT, out specTimestamp))
			{
				// never created
				TraceManager.DebugF($"{obj.GetFullName()} has no specified date for generator {genType} and output {specId}");
				return true;
			}

			if (obj.Timestamp > specTimestamp)
			{
				TraceManager.DebugF($"{obj.GetFullName()} timestamp '{obj.Timestamp}' is greater than specTimestamp '{specTimestamp}' for generator {genType} and output {specId}");
				return true;
			}

			var objInterface = m_InterfaceCache.LoadObjectInterface(obj);
			if (objInterface.Timestamp > specTimestamp)
			{
				TraceManager.DebugF($"{obj.GetFullName()} objInterface.Timestamp '{objInterface.Timestamp}' is greater than specTimestamp '{specTimestamp}' for generator {genType} and output {specId}");
				return true;
			}

			if (objInterface.HaveDynamicPropertiesChanged(CopyModelDate))
			{
				TraceManager.DebugF($"{obj.GetFullName()} has dynamic properties changes after CopyModelDate '{CopyModelDate}'");
				return true;
			}

			// This test sits after the timestamp checks, so a changed prompt from another model
			// still returns true above.
			if (!isMainModel && obj.IsPrompt())
				return false;

			// The check stack starts with the object itself so a self-reference is never followed.
			return ReferencesTriggersSpecification(obj, genType, specTimestamp, new HashSet<EntityKey> { obj.Key });
		}

		/// <summary>
		/// Two passes: the first returns on any reference already cached as triggering and collects
		/// the uncached ones; the second evaluates those, caching each verdict. Cached results are
		/// tried first so that a known trigger costs no recursion.
		/// </summary>
		private bool ReferencesTriggersSpecification(KBObject obj, GeneratorType genType, DateTime specTimestamp, HashSet<EntityKey> checkStack)
		{
			var references = ReferencesCache.GetReferencesFrom(obj.Key).Select(r => r.Key);
			IList<EntityKey> notVerifiedReferences = new List<EntityKey>();
			foreach (EntityKey refKey in references)
			{
				// Keys already on the current check path are skipped to avoid infinite recursion
				// through cycles.
				if (checkStack.Contains(refKey))
					continue;

				// Callable references the generator cannot build do not affect this generator's
				// specification.
				if (refKey.Type.IsCallable() && !ModelDefinitionsHelper.CanGenerate(genType, refKey.Type))
					continue;

				if (!m_VerifiedReferences.ContainsResult(refKey, specTimestamp, out bool result))
				{
					notVerifiedReferences.Add(refKey);
				}
				else if (result)
				{
					TraceManager.DebugF($"{obj.GetFullName()} reference to '{refKey}' triggersSpecification for specTimestamp '{specTimestamp}'");
					return true;
				}
			}
			foreach (EntityKey refKey in notVerifiedReferences)
			{
				// The key stays on the check stack only while its own subtree is evaluated, then
				// is removed so sibling paths may visit it.
				checkStack.Add(refKey);
				var result = ReferenceTriggersSpecification(obj.Key, refKey, specTimestamp, checkStack) || IsDynTrnReference(obj, refKey, specTimestamp);
				checkStack.Remove(refKey);
				// The verdict is cached under the spec timestamp, so another object with the same
				// timestamp reuses it.
				m_VerifiedReferences.AddResult(refKey, result, specTimestamp);
				if (result)
				{
					TraceManager.DebugF($"{obj.GetFullName()} reference to '{refKey}' triggersSpecification for specTimestamp '{specTimestamp}'");
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// True only when a transaction references the data provider derived from its own guid and
		/// that data provider changed after the specification.
		/// </summary>
		private bool IsDynTrnReference(KBObject obj, EntityKey refKey, DateTime specTimestamp)
		{
			// DynTrn has reference to DP created from Business Component
			if (obj.Type != ObjClass.Transaction || refKey.Type != ObjClass.DataProvider)
				return false;

			Guid dpGuid = KBObjectHelper.GetDPGuidForDynTrn(obj.Guid);
			DataProvider dp = DataProvider.Get(TargetModel, dpGuid);
			return dp?.Key == refKey && dp.Timestamp > specTimestamp;
		}

		internal static IEnumerable<GeneratorType> GetModelGeneratorTypes(KBModel model)
		{
			// Disabled frontend generators are kept here; duplicates of the same type collapse
			// through Distinct.
			return GetModelGenerators(model, filterDisabledSD: false).Select(gen => gen.GeneratorType).Distinct();
		}

		/// <summary>
		/// With filtering on, non-frontend generators are always kept and frontend ones only if
		/// enabled.
		/// </summary>
		internal static IEnumerable<GxGenerator> GetModelGenerators(KBModel model, bool filterDisabledSD = true)
		{
			IEnumerable<GxGenerator> generators = model.Parts.Get<GeneratorsPart>().Generators;
			if (filterDisabledSD)
			{
				generators = generators.Where(gen => !GeneratorHelper.IsFrontendGenerator(gen.GeneratorType) || GeneratorHelper.IsFrontendGeneratorEnabled(gen));
			}
			return generators;
		}

		public static IEnumerable<GeneratorType> FrontendEnabledGenerators(KBModel target) => FrontendGenerators(target, true, false);
		internal static IEnumerable<GeneratorType> SmartDevicesDisabledGenerators(KBModel target) => FrontendGenerators(target, false, true);
		static IEnumerable<GeneratorType> SmartDevicesAllGenerators(KBModel target) => FrontendGenerators(target, true, true);
		/// <summary>
		/// Returns frontend generators only when the model contains a SmartDevices generator;
		/// otherwise, or when both flags are false, the result is empty. Both flags true keeps
		/// every frontend generator, and one flag keeps only enabled or only disabled ones.
		/// </summary>
		static IEnumerable<GeneratorType> FrontendGenerators(KBModel target, bool includeEnabled, bool includeDisabled)
		{
			if (!(includeEnabled || includeDisabled))
			{
				return Enumerable.Empty<GeneratorType>();
			}
			List<GxGenerator> list = GetModelGenerators(target, filterDisabledSD: false).ToList();
			if (list.Any(gen => gen.GeneratorType == GeneratorType.SmartDevices))
			{
				list = list.FindAll(gen => GeneratorHelper.IsFrontendGenerator(gen.GeneratorType));
				if (includeEnabled && !includeDisabled)
				{
					list = list.FindAll(GeneratorHelper.IsFrontendGeneratorEnabled);
				}
				else if (!includeEnabled && includeDisabled)
				{
					list = list.FindAll(gen => !GeneratorHelper.IsFrontendGeneratorEnabled(gen));
				}
				return list.Select(gen => gen.GeneratorType);
			}
			return Enumerable.Empty<GeneratorType>();
		}

		#region Methods for testing

		/// <summary>
		/// Any failure while reading the file, such as a missing spec file, makes the method return
		/// 0 instead of throwing.
		/// </summary>
		public long GetSpecCRC(KBObject kbObject, int genId)
		{
			string specPath = GetSpecPath(kbObject.Model.Environment.TargetModel, kbObject, genId);
			try
			{
				long crc32 = FileHelper.ComputeCRC32(new System.IO.FileInfo(specPath));
				return crc32;
			}
			catch { }

			return 0;
		}

		/// <summary>
		/// Main procedures and data providers get an "a" prefix on the spec file name; other types
		/// use the qualified name unchanged.
		/// </summary>
		public string GetSpecPath(KBModel model, KBObject kbObject, int genId)
		{
			string spcName = kbObject.GetSignificantQualifiedNameString();
			if (kbObject.Key.Type == ObjClass.Procedure || kbObject.Key.Type == ObjClass.DataProvider)
			{
				if (StoredCache.IsMain((kbObject.Key)))
				{
					spcName = "a" + spcName;
				}
			}
			return GetSpecPath(model, kbObject, genId, spcName);
		}

		/// <summary>
		/// The folder and extension derive from the model id. For model id 5 and genId 12 the path
		/// is KB location, "GXSPC005", "Gen12", then "&lt;name&gt;.sp0", since 5 / 100 is 0 in
		/// integer division.
		/// </summary>
		internal static string GetSpecPath(KBModel model, KBObject kbObject, int genId, string spcName)
		{
			return System.IO.Path.Combine(
				System.IO.Path.Combine(
					System.IO.Path.Combine(kbObject.KB.Location,
						$"GXSPC{model.Id:D3}"),
					$"Gen{genId:D2}"),
				$"{spcName}.sp{model.Id / 100}");
		}

		#endregion

		/// <summary>
		/// Caller types for which the generator search keeps the current generator set instead of
		/// filtering by the caller's own type.
		/// </summary>
		internal static bool TypeSharesGenerator(Guid type)
		{
			return type == ObjClass.Attribute ||
				   type == ObjClass.DataSelector ||
				   type == ObjClass.ExternalObject ||
                   type == ObjClass.QueryDashboard;
		}

		/// <summary>
		/// Resolves the generator list in three stages. A one-time cache of fixed lists comes
		/// first. Keys not in it get a depth-first walk over their callers. Then per-call
		/// adjustments are applied: JS for client-script procedures, enabled frontends for offline
		/// databases, and removal of disabled frontends for connectivity-aware types.
		/// </summary>
		public IEnumerable<GeneratorType> GetObjectGenerators(EntityKey objKey)
		{
            if (StoredCache.IsInterface(objKey))
				return Enumerable.Empty<GeneratorType>();

			// With a single generator in the environment, an object that would be built anyway
			// when unreachable gets every environment generator without any search.
			if (HasOneGeneratorOnly && ShouldGenerateUnreachableObject(TargetModel, objKey, DefaultGen))
				return EnvironmentGenerators;

			IList<GeneratorType> defaultGenList = new List<GeneratorType>() { DefaultGen };

			// Built once; later loops overwrite earlier entries, so offline connectivity wins over
			// online and main assignments, and package-required keys only fill gaps.
			if (m_GeneratorsCache == null)
			{
				IList<GeneratorType> sdOfflineGenerators = null;
				m_GeneratorsCache = new Dictionary<EntityKey, IEnumerable<GeneratorType>>();

				foreach (EntityKey key in StoredCache.GetMains())
				{
					if (key.IsSDObject())
						continue;

					var genPart = TargetModel.Parts.Get<GeneratorsPart>();
					// A main with an AppGenerator reference gets exactly that generator; otherwise
					// it shares the default single-element list.
					TargetModel.Objects.GetPropertyValue(key, "AppGenerator", out GeneratorCategoryReference appGenRef);
					m_GeneratorsCache[key] = appGenRef != null ? new List<GeneratorType> { genPart.GetGenerator(appGenRef.Identifier).GeneratorType } : defaultGenList;
				}

				// Online connectivity resolves to the default list itself, while offline builds
				// all frontend generators once through the ref argument.
				IList<GeneratorType> allSDGenerators =
					GetGeneratorsForConnectivity(TargetModel, "idOnline", defaultGenList, ref sdOfflineGenerators);
				IList<GeneratorType> offlineGenerators =
					GetGeneratorsForConnectivity(TargetModel, "idOffline", defaultGenList, ref sdOfflineGenerators);
				IList<GeneratorType> serviceGenerators =
					offlineGenerators.Concat(defaultGenList).ToList();

				foreach (EntityKey key in StoredCache.GetWithConnectivity("idOnline"))
				{
					if (key.IsSDObject() || !StoredCache.IsMain(key))
					{
						m_GeneratorsCache[key] = allSDGenerators;
					}
				}

				foreach (EntityKey key in StoredCache.GetWithConnectivity("idOffline"))
				{
					// Offline data providers and procedures exposed as services also get the
					// default generator appended after the offline ones.
					if (MayBeSDServiceProvider(key.Type))
					{
						m_GeneratorsCache[key] = !StoredCache.ExposeAsService(key)
							? offlineGenerators
							: serviceGenerators;
					}
					else
						m_GeneratorsCache[key] = offlineGenerators;
				}

				foreach (KeyValuePair<EntityKey, IEnumerable<GeneratorType>> kv in m_GeneratorsCache)
				{
					// Only entries that ended up empty change here, gaining the default generator
					// when the key qualifies as an unreachable object to build.
					AddDefaultGeneratorIfHasNone(TargetModel, kv.Key, DefaultGen, (IList<GeneratorType>)kv.Value);
				}

				foreach (EntityKey key in StoredCache.GetRequiredByPackage())
				{
					if (!m_GeneratorsCache.ContainsKey(key))
						m_GeneratorsCache[key] = defaultGenList;
				}
			}

			IEnumerable<GeneratorType> generatorsResult;
			if (!m_GeneratorsCache.TryGetValue(objKey, out generatorsResult))
			{
				//Builds a new GeneratorsList with the objects that shares the same index
				var objGens = new List<GeneratorType>();

				// visitHash is used for avoiding recursion
				// cache for max generators from callers (in the root it is just the objKeyGens)
				var objMaxGens = new List<GeneratorType>(EnvironmentGenerators.Where(gen => ModelDefinitionsHelper.CanGenerate(gen, objKey.Type)));
				// Each visited key records the largest generator set its path allows; the root
				// starts with every environment generator able to build the object's type.
				var maxCallerGensHash = new Dictionary<EntityKey, IList<GeneratorType>> { { objKey, objMaxGens } };
				var visitHash = new Dictionary<EntityKey, GetObjGensState> { { objKey, new GetObjGensState() } };
				var visitStack = new Stack<EntityKey>(visitHash.Keys);
				// iterative dfs
				// look for everyone that makes a ref to the current obj key
				// loop while sdhasgenerator != all gens
				while (visitStack.Any())
				{
					var keyToSearch = visitStack.Peek();
					GetObjGensState state = visitHash[keyToSearch];
					var maxGensToSearchCurrentObj = maxCallerGensHash[keyToSearch];
					// first search
					if (state.Callers == null)
					{
						if (m_GeneratorsCache.TryGetValue(keyToSearch, out IEnumerable<GeneratorType> fixedGenerators))
						{
							// Only cached generators within the path's allowed set are taken.
							foreach (var genType in fixedGenerators.Where(maxGensToSearchCurrentObj.Contains))
							{
								AddGenerator(objGens, genType, objKey.Type, visitStack, visitHash);
							}

							visitHash.Remove(visitStack.Pop());
						}
						else
						{
							var references = ReferencesCache.GetReferencesTo(keyToSearch).Select(r => r.Key);
							AddGeneratorsForCaller(objKey, maxGensToSearchCurrentObj, objGens, DefaultGen, TargetModel, StoredCache, visitStack, visitHash);
							visitHash[keyToSearch] = visitHash[keyToSearch].SetCallers(references);
						}
					}
					// we already searched him, search his callers
					else if (state.Callers.MoveNext())
					{
						EntityKey callerKey = state.Callers.Current;
						if (!callerKey.Type.IsSpecifiable() && !TypeSharesGenerator(callerKey.Type))
							continue;
						// Example: if the allowed set is {A, B} and the caller's type can only be
						// built by A, the caller continues with {A}. Callers that share
						// generators, or that have the current node's type, keep the whole set.
						IList<GeneratorType> maxCurrentsGensAllowed = !TypeSharesGenerator(callerKey.Type) && callerKey.Type != keyToSearch.Type ? maxGensToSearchCurrentObj.Where(gen => ModelDefinitionsHelper.CanGenerate(gen, callerKey.Type)).ToList() : maxGensToSearchCurrentObj;
						// A caller allowing no generator is dropped. Otherwise it is (re)visited
						// only if it brings a generator missing from its recorded maximum and not
						// every allowed generator is already found.
						if (!maxCurrentsGensAllowed.Any())
							continue;

						// if maxCurrentGens are not equal or are different, there is a new change of gens; return to the stack of the first caller
						if ((!maxCallerGensHash.TryGetValue(callerKey, out var maxCallerGens) ||
							maxCurrentsGensAllowed.Any(gen => !maxCallerGens.Contains(gen))) &&
							!maxCurrentsGensAllowed.All(objGens.Contains))
						{
							// Add new different : current - (inclusion set)
							if (maxCallerGens == null)
								maxCallerGensHash.Add(callerKey, maxCurrentsGensAllowed);
							else
							{
								// The stored list is copied before merging because it may be the
								// same instance as another node's allowed set.
								maxCallerGens = maxCallerGens.ToList();
								foreach (var genType in maxCurrentsGensAllowed)
								{
									if (!maxCallerGens.Contains(genType))
									{
										maxCallerGens.Add(genType);
									}
								}
								// replace
								maxCallerGensHash[callerKey] = maxCallerGens;
							}

							// A caller not on the current path is pushed with a fresh state; one
							// already on the path closes a cycle.
							if (!visitHash.ContainsKey(callerKey))
							{
								visitHash.Add(callerKey, new GetObjGensState());
								visitStack.Push(callerKey);
							}
							else
							{
								// cycle
								// we are assuming that there are no direct relation between a generator state (it can be pushed to main gen or pushed to super app gen)
								// so the max generators in a cycle will not change the sum, else we need to recheck callers
								// some classes overrides the generator types from their type
								MarkCycle(TargetModel, visitStack, visitHash, callerKey, DefaultGen);
							}
						}
						else if (visitHash.ContainsKey(callerKey))
						{
							// If we are in the ref flow of the current callerKey we need to mark the cycle
							// BUT we shouldn't make this check if we will evaluate all the references to the callerkey
							// because this check is skipping ref that are triggered and thais causing that some sd server
							// could not be generated because the sd provider was considered as web and not sd
							MarkCycle(TargetModel, visitStack, visitHash, callerKey, DefaultGen);
						}
					}
					// no more callers
					else
					{
						// A transaction caller with any frontend generator found also pulls in the
						// default generator.
						if (keyToSearch.Type == ObjClass.Transaction && AnySDGenerator(objGens))
						{
							// SD application generator > Provider Server: we need to create the DataProvider (for web DP and the standard DP) but we also need to create the SDServer (S....)
							// this code should run before the GeneratorCategory code because it adds the DefaultGen, meaning that the txagent should still be a main that way (but if it is pushed like when we add categories directly to it, we need to add the cons here)
							AddGenerator(objGens, DefaultGen, objKey.Type, visitStack, visitHash);
						}

						// Runs on the node being finished: if nothing on its path produced a
						// generator, it may still get the default one.
						CheckIfObjectIsUnreachableAndShouldBeTreatedAsMain(TargetModel, objKey, objGens, DefaultGen, visitStack, visitHash);

						// The node's caller enumerator is released before it leaves the stack.
						state.Callers.Dispose();
						visitHash.Remove(visitStack.Pop()); // remove end node
					}

					// Stops as soon as the found list is as long as the candidate list for the
					// root.
					if (objGens.Count == objMaxGens.Count)
						break;
				}
				// After an early break, nodes still on the stack hold open enumerators that must
				// be disposed.
				while (visitStack.Any())
					visitHash[visitStack.Pop()].Callers?.Dispose();

                // The computed list is cached even when empty, so the search runs once per key.
                AddDefaultGeneratorIfHasNone(TargetModel, objKey, DefaultGen, objGens);

				m_GeneratorsCache.Add(objKey, objGens);
				generatorsResult = objGens;
			}

			if (objKey.Type == ObjClass.Procedure)
			{
                if (StoredCache.ExposeAsClientScript(objKey))
				{
					generatorsResult = generatorsResult.Concat(Enumerable.Repeat(GeneratorType.JS, 1));
				}
			}
			else if (objKey.Type == ObjClass.OfflineDatabase)
			{
				generatorsResult = generatorsResult.Concat(FrontendEnabledGenerators(TargetModel));
			}

            if (KBObjectHelper.SupportConnectivityProperty(objKey))
			{
				generatorsResult = generatorsResult.Except(SmartDevicesDisabledGenerators(TargetModel));
			}

			return generatorsResult;
		}

		/// <summary>
		/// Mutates the given list in place, and only when it is empty.
		/// </summary>
		internal static void AddDefaultGeneratorIfHasNone(KBModel model, EntityKey objKey, GeneratorType defaultGen, IList<GeneratorType> generators)
		{
			if (generators.Count == 0 && ShouldGenerateUnreachableObject(model, objKey, defaultGen))
				generators.Add(defaultGen);
		}

		/// <summary>
		/// Looks only at the node on top of the stack; a node already marked as having a generator
		/// is left alone.
		/// </summary>
		internal static void CheckIfObjectIsUnreachableAndShouldBeTreatedAsMain(
			KBModel model, EntityKey objKey, IList<GeneratorType> generators, GeneratorType defaultGen,
			Stack<EntityKey> visitStack, IDictionary<EntityKey, GetObjGensState> visitHash)
		{
			EntityKey key = visitStack.Peek();
			GetObjGensState state = visitHash[key];

			if (state.HasGenerator)
				return;

			if (state.GenerateWithDefault || ShouldGenerateUnreachableObject(model, key, defaultGen))
			{
				AddGenerator(generators, defaultGen, objKey.Type, visitStack, visitHash);
			}
		}

		/// <summary>
		/// Memoized in the model's scoped cache under a string combining the key and the default
		/// generator. Types the default generator cannot build are always false. Otherwise any
		/// listed condition is enough: web-facing or text-screen types, dynamic call expansion,
		/// prompts, services, special invokers, or public objects of non-root modules.
		/// </summary>
		internal static bool ShouldGenerateUnreachableObject(KBModel model, EntityKey objKey, GeneratorType defaultGen)
		{
			string key = "ShouldGenerateUnreachableObject:" + objKey + ":" + defaultGen.ToString();

			if (!ScopedValuesCache.TryGetValue<bool>(model, key, out bool value))
			{
				value = defaultGen.CanGenerate(objKey.Type) && (
                    ShouldGenerateUnreachableObjectsOfType(defaultGen, objKey.Type) ||
                    HasExpandDynamicCalls(model, objKey) ||
					KBObjectHelper.IsPrompt(model, objKey) ||
					KBObjectHelper.IsService(objKey.Type) ||
					HasSpecialKindOfInvoker(model, objKey) ||
                    IsPublicInSubModule(model, objKey));

				ScopedValuesCache.SetValue(model, key, value);
			}

			return value;
		}

		static bool ShouldGenerateUnreachableObjectsOfType(GeneratorType defaultGen, Guid type)
		{
			// Text-screen types count only for generators that compile objects with no mains.
			return type.HasWebInterface() || (GxGenerator.ShouldCompileNoMainsGenerator(defaultGen) && type.IsTextScreenObject());
		}

		private static bool HasExpandDynamicCalls(KBModel model, EntityKey objKey)
		{
			// Reads a generator property of the model; SDT objects never qualify.
			return objKey.Type != ObjClass.SDT &&
				model.GetAs<BeldeLia>().Generator.Properties.GetPropertyValue<string>("EXPAND_DYNAMIC_CALL") == "Yes";
		}

		private static bool HasSpecialKindOfInvoker(KBModel model, EntityKey objKey)
		{
			// Reference from Data Model or WF Diagram
			return model.GetReferencesTo(objKey, LinkType.UsedObject, s_SpecialInvokerTypes).Any();
		}

        static bool IsPublicInSubModule(KBModel model, EntityKey objKey)
        {
            // Disabled by the hidden feature flag, and never applied to SD objects or objects that
            // cannot be loaded.
            if (!HiddenFeatureFlag.BuildPublicUnreachablesInSubModules || objKey.IsSDObject())
                return false;
            KBObject obj = KBObject.Get(model, objKey);
            return obj != null && !obj.Module.IsRoot && obj.IsPublic;
        }

        public static bool AnySDGenerator(IEnumerable<GeneratorType> gens)
		{
			return gens.Any(GeneratorHelper.IsFrontendGenerator);
		}

		/// <summary>
		/// Only "idOnline", "idInherit" and "idOffline" are accepted; any other value throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		internal static IList<GeneratorType> GetGeneratorsForConnectivity(KBModel target, string connectivity, IList<GeneratorType> defaultGenList, ref IList<GeneratorType> sdOfflineGenerators)
		{
			switch (connectivity)
			{
				case "idOnline":
				case "idInherit":
					return defaultGenList;
				case "idOffline":
					return sdOfflineGenerators ?? (sdOfflineGenerators = SmartDevicesAllGenerators(target).ToList());
				default:
					throw new ArgumentOutOfRangeException("connectivity");
			}
		}

		internal static void AddGeneratorsForCaller(EntityKey objKey,
		  ICollection<GeneratorType> maxCurrentGens,
		  ICollection<GeneratorType> generators,
		  GeneratorType defaultGen,
		  KBModel targetModel,
		  StoredValuesCache storedCache,
		  Stack<EntityKey> visitStack, IDictionary<EntityKey, GetObjGensState> visitHash)
		{
			// Does nothing unless the default generator is allowed on this path and not yet found.
			if (!maxCurrentGens.Contains(defaultGen) || generators.Contains(defaultGen))
				return;
			EntityKey key = visitStack.Peek();
			// if the caller is sd or service and is allowed in the max gens current of the caller and doesn't contains that gen already add the default
			if (MayBeSDServiceProvider(key.Type))
			{
				// An online service provider does not add a frontend default generator; otherwise
				// the default is added only when the provider is exposed as a service.
				if (GetConnectivitySupport(key, targetModel, storedCache) == "idOnline" && GeneratorHelper.IsFrontendGenerator(defaultGen))
					return;

				if (GetExposeAsService(key, targetModel, storedCache))
					AddGenerator(generators, defaultGen, objKey.Type, visitStack, visitHash);
			}
			else if (key.Type == ObjClass.OfflineDatabase || key.Type == ObjClass.SuperApp)
			{
				// sd offline, we should always expose, because every sd transaction generates the SD provider
				AddGenerator(generators, defaultGen, objKey.Type, visitStack, visitHash);
			}
		}

		internal static bool MayBeSDServiceProvider(Guid objType)
		{
			return objType == ObjClass.DataProvider || objType == ObjClass.Procedure;
		}

		private static bool GetExposeAsService(EntityKey key, KBModel targetModel, StoredValuesCache storedCache)
		{
			// With a stored cache the cache answers; the property lookups below run only when no
			// cache is passed.
			if (storedCache != null)
				return storedCache.ExposeAsService(key);

			// API
			if (key.Type == ObjClass.API)
				return true;

			// procedure
			if (key.Type == ObjClass.Procedure)
			{
				// A missing web-service property falls back to the call protocol test.
				if (!targetModel.Objects.GetPropertyValue(key, "idISPRCWEBSERVICE", out bool isWebService))
					return HasWebInterface(targetModel, key);

				return isWebService;
			}

			// Data provider
			if (key.Type == ObjClass.DataProvider)
			{
				if (!targetModel.Objects.GetPropertyValue(key, "idISWEBSERVICE", out bool dpIsWebService))
					return HasWebInterface(targetModel, key);

				return dpIsWebService;
			}

			// Transaction
			if (key.Type == ObjClass.Transaction)
			{
				// A transaction counts only when its property exists and is true.
				return targetModel.Objects.GetPropertyValue(key, "idISBCWEBSERVICE", out bool isBCWs) && isBCWs;
			}

			return false;
		}

		private static bool HasWebInterface(KBModel targetModel, EntityKey key)
		{
			if (targetModel.Objects.GetPropertyValue(key, "CALL_PROTOCOL", out string choice) &&
				(choice == "SOAP" || choice == "HTTP"))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Without a cache, a missing connectivity property is treated as "idInherit".
		/// </summary>
		private static string GetConnectivitySupport(EntityKey key, KBModel targetModel, StoredValuesCache storedCache)
		{
			if (storedCache != null)
				return storedCache.NetworkConnectivity(key);

			if (!targetModel.Objects.GetPropertyValue(key, "idConnectivitySupport", out string strResult))
				return "idInherit";
			return strResult;
		}

		/// <summary>
		/// Marks every node on the path as having a generator even when the generator itself is
		/// skipped as a duplicate or unsupported for the type.
		/// </summary>
		internal static void AddGenerator(
			ICollection<GeneratorType> generators,
			GeneratorType genType,
			Guid objType,
			Stack<EntityKey> visitStack,
			IDictionary<EntityKey, GetObjGensState> visitHash)
		{
			if (!generators.Contains(genType) && ModelDefinitionsHelper.CanGenerate(genType, objType))
				generators.Add(genType);

			foreach (EntityKey visitKey in visitStack)
			{
				// assume that visit stack is less than 5 items and dict is greater, if not change to data structure with fast get by index
				visitHash[visitKey] = visitHash[visitKey].SetHasGenerator();
			}
		}

		// check that all the cycle has gens if not add default gen and stay in the cycle, in that case we need to remove from the hash
		internal static void MarkCycle(KBModel model, Stack<EntityKey> visitStack, IDictionary<EntityKey, GetObjGensState> visitHash, EntityKey origin, GeneratorType defaultGen)
		{
			// Walks the stack from its top down to the cycle's origin, marking those nodes as
			// having a generator. If any of them qualifies as an unreachable object to build, the
			// origin is flagged to take the default generator when it finishes.
			bool generateWithDefault = false;
			foreach (EntityKey visitKey in visitStack)
			{
				if (visitKey == origin)
					break;

				generateWithDefault = generateWithDefault || ShouldGenerateUnreachableObject(model, visitKey, defaultGen);

				visitHash[visitKey] = visitHash[visitKey].SetHasGenerator();
			}

			if (generateWithDefault)
			{
				visitHash[origin] = visitHash[origin].SetGenerateWithDefault();
			}
		}

		/// <summary>
		/// Reference kinds are tested in order. Themes matter only to themes, and images, wiki
		/// files and design systems only to design systems. Other resources, generator categories
		/// and types without a descriptor are ignored. Attributes and domains recurse. Callable
		/// objects compare their interface, and anything else triggers when deleted or newer than
		/// the spec.
		/// </summary>
		private bool ReferenceTriggersSpecification(EntityKey objKey, EntityKey refKey, DateTime specTimestamp,
			HashSet<EntityKey> checkStack)
		{
			if (refKey.Type == ObjClass.Theme)
			{
				return objKey.Type == ObjClass.Theme && ChangedBaseTheme(refKey, specTimestamp, checkStack);
			}

			if (refKey.Type == ObjClass.Image || refKey.Type == ObjClass.WikiFileKBObject || refKey.Type == ObjClass.DesignSystem)
			{
				return objKey.Type == ObjClass.DesignSystem && ChangedObjectInterface(refKey, specTimestamp, checkStack);
			}

			if (refKey.IsResource())
				return false;

			// optimization with ReferenceCheckCache two refs could have the same att or domain
			if (refKey.Type == ObjClass.GeneratorCategory || PackageManager.Manager.GetKBObjectDescriptor(refKey.Type) == null)
				return false;

			if (refKey.Type == ObjClass.Attribute || refKey.Type == ObjClass.Domain)
			{
				return ChangedAttDomainReference(refKey, specTimestamp, checkStack);
			}

			if (refKey.HasCallInterface())
			{
				if (ChangedObjectInterface(refKey, specTimestamp, checkStack))
					return true;
			}
			else
			{
				KBObject obj = TargetModel.Objects.Get(refKey);
				if (obj == null || obj.Timestamp > specTimestamp)
					return true;
			}

			return false;
		}

		private bool ChangedObjectInterface(EntityKey objKey, DateTime specTimestamp, HashSet<EntityKey> checkStack)
		{
			// Interfaces are loaded through the shared cache, so repeated checks of the same key
			// avoid reloading.
			ObjectInterface objInterface = m_InterfaceCache.LoadObjectInterface(TargetModel, objKey);

			if (objInterface.Timestamp > specTimestamp)
			{
				TraceManager.DebugF($"{objKey} objInterface.Timestamp '{objInterface.Timestamp}' is greater than specTimestamp '{specTimestamp}'");
				return true;
			}

			foreach (EntityKey refKey in objInterface)
			{
				// Add returns false when the key is already on the path, which both prevents
				// cycles and skips the later Remove.
				if (!checkStack.Add(refKey))
					continue;

				if (refKey.Type == ObjClass.Attribute || refKey.Type == ObjClass.Domain)
				{
					if (ChangedAttDomainReference(refKey, specTimestamp, checkStack))
					{
						TraceManager.DebugF($"{objKey} reference to '{refKey}' triggersSpecification for specTimestamp '{specTimestamp}'");
						return true;
					}
				}
				else if (refKey.Type == ObjClass.SDT)
				{
					if (ChangedObjectInterface(refKey, specTimestamp, checkStack))
					{
						TraceManager.DebugF($"{objKey} reference to '{refKey}' triggersSpecification for specTimestamp '{specTimestamp}'");
						return true;
					}
				}
				checkStack.Remove(refKey);
			}

			if (objInterface.HaveDynamicPropertiesChanged(CopyModelDate))
			{
				TraceManager.DebugF($"{objKey} has dynamic properties changes after CopyModelDate '{CopyModelDate}'");
				return true;
			}


			return false;
		}

		/// <summary>
		/// A missing or newer attribute or domain triggers; otherwise only attribute and domain
		/// references are followed, using the same cache-first, then recurse-and-cache, two passes
		/// as ReferencesTriggersSpecification.
		/// </summary>
		private bool ChangedAttDomainReference(EntityKey objKey, DateTime specTimestamp, HashSet<EntityKey> checkStack)
		{
			KBObject obj = TargetModel.Objects.Get(objKey);

			if (obj == null)
			{
				TraceManager.DebugF($"Missing att or dom with key '{objKey}'");
				return true;
			}

			if (obj.Timestamp > specTimestamp)
			{
				TraceManager.DebugF($"{obj.GetFullName()} timestamp '{obj.Timestamp}' is greater than specTimestamp '{specTimestamp}'");
				return true;
			}

			var references = ReferencesCache.GetReferencesFrom(objKey).Select(r => r.Key);
			IList<EntityKey> notVerifiedReferences = new List<EntityKey>();
			foreach (EntityKey refKey in references)
			{
				if (refKey.Type != ObjClass.Attribute && refKey.Type != ObjClass.Domain)
					continue;

				if (checkStack.Contains(refKey))
					continue;

				bool result;
				if (!m_VerifiedReferences.ContainsResult(refKey, specTimestamp, out result))
				{
					notVerifiedReferences.Add(refKey);
				}
				else if (result)
				{
					TraceManager.DebugF($"{obj.GetFullName()} reference to '{refKey}' triggersSpecification for specTimestamp '{specTimestamp}'");
					return true;
				}
			}

			foreach (EntityKey refKey in notVerifiedReferences)
			{
				checkStack.Add(refKey);
				var result = ChangedAttDomainReference(refKey, specTimestamp, checkStack);
				checkStack.Remove(refKey);
				m_VerifiedReferences.AddResult(refKey, result, specTimestamp);
				if (result)
				{
					TraceManager.DebugF($"{obj.GetFullName()} reference to '{refKey}' triggersSpecification for specTimestamp '{specTimestamp}'");
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Follows the chain of referenced base themes; a deleted or newer theme anywhere along it
		/// triggers, and each verdict is cached per spec timestamp.
		/// </summary>
		private bool ChangedBaseTheme(EntityKey thmKey, DateTime specTimestamp, HashSet<EntityKey> checkStack)
		{
			// the theme was changed or deleted
			Theme obj = Theme.Get(TargetModel, thmKey.Id);
			if (obj == null || obj.Timestamp > specTimestamp)
				return true;

			var references = ReferencesCache.GetReferencesFrom(obj.Key).Select(r => r.Key);
			IList<EntityKey> notVerifiedReferences = new List<EntityKey>();
			foreach (EntityKey refKey in references)
			{
				if (refKey.Type != ObjClass.Theme)
					continue;

				if (checkStack.Contains(refKey))
					continue;

				bool result;
				if (!m_VerifiedReferences.ContainsResult(refKey, specTimestamp, out result))
				{
					notVerifiedReferences.Add(refKey);
				}
				else if (result)
				{
					return true;
				}
			}

			foreach (EntityKey refKey in notVerifiedReferences)
			{
				checkStack.Add(refKey);
				var result = ChangedBaseTheme(refKey, specTimestamp, checkStack);
				checkStack.Remove(refKey);
				m_VerifiedReferences.AddResult(refKey, result, specTimestamp);
				if (result)
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Builds a fresh helper, so no cache survives between calls; keys already present in the
		/// list are not added twice.
		/// </summary>
		public static void GetReferencesToSpecify(KBModel targetModel, int genId, IList<KBObject> kbObjects, IList<EntityKey> keys)
		{
			SpecificationListHelper helper = new SpecificationListHelper(targetModel);
			foreach (EntityKey key in KBObject.GetReferences(key => helper.IsSpecificationNeeded(key, (GeneratorType)genId),
																refTo => refTo.Type.IsSpecifiable() || TypeSharesGenerator(refTo.Type),
																targetModel,
																kbObjects.Select(obj => obj.Key), LinkType.UsedClass))
			{
				if (!keys.Contains(key))
					keys.Add(key);
			}
		}

		public static bool AnySDWithOfflineConnectivity(KBModel model)
		{
			// True when any object has the offline connectivity property value.
			return model.Objects.GetByPropertyValue("idConnectivitySupport", "idOffline").Any();
		}

		public Module GetModule(int id)
		{
			return Module.Get(this.TargetModel, id);
		}
	}
}
