/*
 * Works out which knowledge base objects a build must process, which of them need specification
 * and which are main objects, and exposes the results through the IObjectListCommand properties
 * once Do returns true. Do picks a mode: an empty request or one made only of modules uses
 * dependency mode, split into rebuild and regeneration, while any other request expands each key
 * through its build configuration and, when BuildCalled is set, walks the reference graph
 * breadth-first in FlattenReferences. Several filters (CheckResourcesAndFilterSpecNeeded,
 * CanGenerate, GetSpecifyObjectList) add to AllList or MainObjects as a side effect, so Do creates
 * those collections before the filters run. Cancel sets a flag that loops and filters check; a
 * cancelled Do returns false without logging. SpecHelper is rebuilt on each Do call, and every
 * helper here depends on it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Cache;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Build;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.ModelParts;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Services;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Commands
{
	public class ObjectListCalcCommand : IObjectListCommand
	{
		readonly DevelopmentWorkingSet m_ModelSet;
		readonly IList<EntityKey> m_ToBuildObjKeys;
		/// <summary>
		/// May be null; Do only reads ShowObjListCalcOutput from it, through a null-conditional.
		/// </summary>
		readonly BuildCommandFactory.CheckReorgNeeded m_CheckReorg;
		/// <summary>
		/// Only StopOnMainObjects changes how FlattenReferences walks; any other value uses the
		/// full walk.
		/// </summary>
		readonly CallTreeType m_CallTreeType;
		/// <summary>
		/// Stays null for a Build All rebuild, so ObjectsToProcess is null in that case.
		/// </summary>
		ICollection<EntityKey> m_Objects;
		/// <summary>
		/// Object types declared by the registered generators; filled only when the generators
		/// service implements IGeneratorsService2, otherwise it stays null.
		/// </summary>
		readonly HashSet<Guid> m_RequiredTypes;

		/// <summary>
		/// Set by Cancel. Iterators stop quietly on it, while CheckResourcesAndFilterSpecNeeded and
		/// CanGenerate throw OperationCanceledException instead.
		/// </summary>
		bool m_Cancel;

		/// <summary>
		/// Types that GetSpecifyObjectListForModule yields even when no specification is needed.
		/// </summary>
		private static readonly IEnumerable<Guid> ForcedModuleGeneration = new HashSet<Guid> { ObjClass.API };

		const bool ForceGeneratorCall = true;

		internal ObjectListCalcCommand(DevelopmentWorkingSet modelSet, IList<EntityKey> toBuildObjKeys, BuildOptions options, BuildCommandFactory.CheckReorgNeeded checkReorg)
		{
			m_ModelSet = modelSet;
			// A null request becomes empty, which Do treats as Build All.
			m_ToBuildObjKeys = toBuildObjKeys ?? Array.Empty<EntityKey>();
			m_CheckReorg = checkReorg;
			BuildOptions = options;
			// Full is passed as the fallback when the user setting is absent.
			m_CallTreeType = (CallTreeType)ConfigurationHelper.GetUserSetting("CallTreeForBuild", (int)CallTreeType.Full);
			if (CalroRaServices.Generators is IGeneratorsService2 generatorsService2)
				m_RequiredTypes = new HashSet<Guid>(generatorsService2.Generators.SelectMany(gen => gen.Objects));
		}

		#region IObjectListCommand

		public BuildOptions BuildOptions { get; }

		public IEnumerable<EntityKey> ObjectsToProcess => m_Objects;
		public ICollection<EntityKey> BuildObjects => m_ToBuildObjKeys;
		public ICollection<EntityKey> ObjectsToSpecify { get; private set; }
		public ICollection<EntityKey> AllList { get; private set; }
		public ICollection<EntityKey> MainObjects { get; private set; }
		/// <summary>
		/// Recomputed on every access, and throws if MainObjects is still null.
		/// </summary>
		public ICollection<EntityKey> SDMains => MainObjects.Where(KBObjectHelper.IsSDObject).ToList();
		public bool CallSpecifier { get; private set; }
		public bool CallGenerator => ForceGeneratorCall;

		public void Cancel()
		{
			m_Cancel = true;
		}

		#endregion IObjectListCommand

		#region specify

		/// <summary>
		/// Lazy: AllList grows only while the caller enumerates, and a cancel ends the sequence
		/// early with a partial result.
		/// </summary>
		IEnumerable<EntityKey> GetSpecifyObjectList(IEnumerable<EntityKey> keysToAnalyze)
		{
			foreach (EntityKey key in keysToAnalyze)
			{
				if (m_Cancel)
					break;
				AllList.Add(key);
				if (SpecHelper.IsSpecificationNeeded(key))
					yield return key;
			}
		}

		IEnumerable<EntityKey> GetSpecifyObjectListForModule(IEnumerable<EntityKey> keysToAnalyze)
		{
			SpecHelper.ReferencesCache.PreLoadReferences();
			KBModel kbModel = m_ModelSet.WorkingModel;
			GeneratorType mainGenerator = kbModel.GetAs<BeldeLia>().Generator.GeneratorType;
			foreach (EntityKey objKey in keysToAnalyze)
			{
				if (m_Cancel)
					break;
				AllList.Add(objKey);
				// An API key that also needs specification is yielded twice; Do collects the
				// result into a HashSet, so it appears once.
				if (ForcedModuleGeneration.Contains(objKey.Type))
					yield return objKey;
				IEnumerable<GeneratorType> generators = SpecHelper.GetObjectGenerators(objKey);
				// An object with its own generators is checked against them; otherwise it is
				// checked against the model's main generator.
				bool isCalled = generators.Any() ?
					SpecHelper.IsSpecificationNeeded(objKey, generators) :
					SpecHelper.IsSpecificationNeeded(objKey, mainGenerator);
				if (isCalled)
					yield return objKey;
			}
		}

		/// <summary>
		/// Resources and shared-generator types are left out of AllList and never specified. A key
		/// becomes a main object when it is main and StoredCache.GenerateObject allows it.
		/// </summary>
		bool CheckResourcesAndFilterSpecNeeded(EntityKey key)
		{
			if (m_Cancel)
				throw new OperationCanceledException();
			if (KBObjectHelper.IsResource(key) || SpecificationListHelper.TypeSharesGenerator(key.Type))
				return false;
			AllList.Add(key);
			if (!MainObjects.Contains(key) && IsMain(key) && SpecHelper.StoredCache.GenerateObject(key))
				MainObjects.Add(key);
			return SpecHelper.IsSpecificationNeeded(key);
		}

		/// <summary>
		/// Required generator types pass at once without a main check. Any other type needs an
		/// environment generator for its type and at least one object generator, and a key that
		/// passes is recorded as main when IsMain holds.
		/// </summary>
		bool CanGenerate(EntityKey key)
		{
			if (m_Cancel)
				throw new OperationCanceledException();

			if (m_RequiredTypes.Contains(key.Type))
				return true;
			if (SpecHelper.EnvironmentGenerators.Any(gen => ModelDefinitionsHelper.CanGenerate(gen, key.Type)) && SpecHelper.GetObjectGenerators(key).Any())
			{
				if (!MainObjects.Contains(key) && IsMain(key))
					MainObjects.Add(key);
				return true;
			}
			return false;
		}

		/// <summary>
		/// A key required by some package counts as main even when its type is not callable.
		/// </summary>
		bool IsMain(EntityKey key)
		{
			return (KBObjectHelper.IsCallable(key.Type) && SpecHelper.StoredCache.IsMain(key)) || SpecHelper.StoredCache.IsRequiredBySomePackage(key);
		}

		bool IsGenerable(EntityKey key)
		{
			// CanGenerate always runs first, so a key can be registered as main even when a
			// generate exclusion then rejects it. Shared-generator types pass regardless.
			return (CanGenerate(key) && !KBObjectHelper.HasGenerateExclusion(m_ModelSet.WorkingModel, key, SpecHelper.StoredCache)) || SpecificationListHelper.TypeSharesGenerator(key.Type);
		}

		/// <summary>
		/// Under RunTime translation every language is checked; otherwise only the single target
		/// language is checked. A cancel returns false.
		/// </summary>
		bool UsedLanguageChanged()
		{
			KBModel kbModel = m_ModelSet.WorkingModel;
			string translationType = kbModel.GetPropertyValue<string>("TranslationType");

			if (translationType == "RunTime")
			{
				foreach (EntityKey lang in kbModel.Objects.GetKeys(ObjClass.Language))
				{
					if (m_Cancel)
						return false;
					if (SpecHelper.IsSpecificationNeeded(lang, GeneratorType.None))
						return true;
				}
			}
			else
			{
				LanguageReference langRef = null;
				if (translationType == "Static")
					langRef = kbModel.GetPropertyValue<LanguageReference>("idTRANSLATE_TO_LANGUAGE");
				// Used when translation is not Static, or when the model property is null.
				langRef ??= kbModel.KB.Properties.GetPropertyValue<LanguageReference>("TranslateToLanguageId");
				if (langRef != null)
				{
					KBObject obj = KBObject.Get(kbModel, langRef.ObjKey);
					if (obj != null)
					{
						return SpecHelper.IsSpecificationNeeded(obj, GeneratorType.None);
					}
				}
			}
			return false;
		}

		bool IsRequired(EntityKey obj)
		{
			return KBObjectHelper.IsSpecifiable(obj.Type) || m_RequiredTypes.Contains(obj.Type);
		}

		IEnumerable<Guid> RequiredTypes => KBObjectHelper.SpecifiableTypes.Concat(m_RequiredTypes);

		/// <summary>
		/// Returns false on any exception, including cancellation. The output properties are then
		/// only partly set.
		/// </summary>
		public bool Do()
		{
			if (m_CheckReorg?.ShowObjListCalcOutput ?? false)
				CommonServices.Output.AddLine(Messages.MMObjectListCalc);

			KBModel kbModel = m_ModelSet.WorkingModel;
			SpecHelper = new SpecificationListHelper(kbModel);
			try
			{
				CallSpecifier = true;
				bool needRebuild = ((this.BuildOptions & BuildOptions.Rebuild) != 0);
				// Both caches live only for this computation and are disposed before the catch
				// block runs.
				using (new ScopedModelObjectCache())
				using (new KBObject.CompositeCache())
				{
					bool buildAll = m_ToBuildObjKeys.Count == 0;
					// All is true on an empty list, so this is also true for Build All. That is
					// why buildAll is tested first below.
					bool onlyModuleBuild = m_ToBuildObjKeys.All(key => key.Type == KBObjectClasses.Module);

					// Dependencies building mode
					if (buildAll || onlyModuleBuild)
					{
						if (needRebuild)
						{
							// Null lists stand for every object, with nothing filtered.
							if (buildAll)	// Build All: anything is dependent of anything
							{
								m_Objects = null;
								ObjectsToSpecify = null;
								AllList = null;
							}
							else // Build Module
							{
								// Every required member of each requested module, deduplicated,
								// with no specification filter.
								m_Objects =
									new HashSet<EntityKey>(
										m_ToBuildObjKeys.Select(moduleKey => new { moduleKey, module = Module.Get(kbModel, moduleKey.Id) })
											.SelectMany(a => a.module.GetAllMembers(), (a, obj) => new { a, obj })
											.Where(a => IsRequired(a.obj.Key))
											.Select(a => a.obj.Key));
								ObjectsToSpecify = m_Objects.Where(key => KBObjectHelper.IsSpecifiable(key.Type)).ToList();
								AllList = m_Objects.ToList();
							}
						}
						else
						{
							// Created before the specification filters run, because
							// GetSpecifyObjectList and GetSpecifyObjectListForModule add to it.
							AllList = new HashSet<EntityKey>();
							if (buildAll)	// Build All with Regeneration
							{
								m_Objects = RequiredTypes.SelectMany(type => kbModel.Objects.GetKeys(type), (type, objKey) => objKey).ToList();
								ObjectsToSpecify = new HashSet<EntityKey>(GetSpecifyObjectList(m_Objects));
							}
							else			// Build Module with Regeneration
							{
								m_Objects =
									m_ToBuildObjKeys.Select(moduleKey => new { moduleKey, module = Module.Get(kbModel, moduleKey.Id) })
										.SelectMany(a => a.module.GetAllMembers(), (a, obj) => new { a, obj })
										.Where(a => IsRequired(a.obj.Key))
									.Select(a => a.obj.Key).ToList();
								ObjectsToSpecify = new HashSet<EntityKey>(GetSpecifyObjectListForModule(m_Objects));
							}
							// The language check at the end can still turn CallSpecifier back on.
							if (ObjectsToSpecify.Count == 0)
								CallSpecifier = false;
						}

						if (buildAll)
						{
							// Stored mains plus objects required by a package, kept only when
							// callable and StoredCache.GenerateObject allows them; module builds
							// get none.
							MainObjects =
								new HashSet<EntityKey>(
									SpecHelper.StoredCache.GetMains().Concat(SpecHelper.StoredCache.GetRequiredByPackage())
										.Where(mainKey => KBObjectHelper.IsCallable(mainKey.Type) && SpecHelper.StoredCache.GenerateObject(mainKey)));
						}
						else
							MainObjects = Array.Empty<EntityKey>();
					}
					else // Batch building mode
					{
						// A set, so a program reached from several requested keys is listed once.
						HashSet<EntityKey> programsToBuild = new HashSet<EntityKey>();
						foreach (EntityKey key in m_ToBuildObjKeys)
						{
							foreach (EntityKey program in BuildConfiguration.GetBuildConfiguration(key.Type).ObjectsToBuild(key, m_ModelSet, BuildOptions))
							{
								programsToBuild.Add(program);
							}
						}

						// Without BuildCalled only the expanded programs are used, and no
						// reference walk takes place.
						if (!BuildOptions.HasFlag(BuildOptions.BuildCalled))
						{
							AllList = new HashSet<EntityKey>(programsToBuild);
							m_Objects = AllList;
							ObjectsToSpecify = m_Objects.Where(key => KBObjectHelper.IsSpecifiable(key.Type)).ToList();
							MainObjects = new HashSet<EntityKey>(AllList.Where(IsMain));
						}
						else
						{
							// Created before the walk, because CanGenerate and
							// CheckResourcesAndFilterSpecNeeded add to it.
							MainObjects = new HashSet<EntityKey>();
							if (needRebuild)
							{
								// The walk still traverses through keys that CanGenerate rejects;
								// this filter only trims what is returned.
								AllList = GetReferences(CanGenerate, programsToBuild).Select(r => r.Key).ToList();
								m_Objects = AllList;
								ObjectsToSpecify = m_Objects.Where(key => KBObjectHelper.IsSpecifiable(key.Type)).ToList();
							}
							else
							{
								AllList = new HashSet<EntityKey>();
								m_Objects = GetReferences(IsRequired, programsToBuild).Select(r => r.Key).ToList();
								// The filter also fills AllList and MainObjects, so those are
								// complete only after ToList finishes.
								ObjectsToSpecify = m_Objects.Where(CheckResourcesAndFilterSpecNeeded).ToList();
								if (ObjectsToSpecify == null || ObjectsToSpecify.Count == 0)
									CallSpecifier = false;
							}
						}
						// Runs only in batch mode.
						CheckOfflineSyncToSpecify();
					}

					if (!CallSpecifier)
						CallSpecifier = UsedLanguageChanged();
				}
			}
			catch (Exception e)
			{
				if (!m_Cancel)
				{
					ExceptionManager.LogException(e);
					CommonServices.Output.AddErrorLine(e.ToString());
				}
				return false;
			}
			return true;
		}

		/// <summary>
		/// For each SD main whose connectivity is "idOffline", its offline database is added for
		/// specification when it has no spec time for any front-end generator, or when a
		/// specifiable object it references is newer than the earliest spec time. Example: spec
		/// times 10:00 and 09:00 give 09:00; a child stamped 09:30 adds the database.
		/// </summary>
		void CheckOfflineSyncToSpecify()
		{
			if (MainObjects == null)
				return;

			foreach (EntityKey dataSelector in SDMains)
			{
				if (!(SpecHelper.StoredCache.NetworkConnectivity(dataSelector) == "idOffline"))
					continue;

				Func<EntityKey, bool> filter = key => key.Type == ObjClass.OfflineDatabase;
				// The result is a HashSet, so with several offline databases which one is taken is
				// not defined.
				EntityKeyReference offlineDatabaseRef = GetReferences(filter, new List<EntityKey> { dataSelector }).FirstOrDefault();
				if (offlineDatabaseRef == null)
					continue;
				OfflineDatabase offlineDatabase = OfflineDatabase.Get(m_ModelSet.WorkingModel, offlineDatabaseRef.Key.Id);
				if (offlineDatabase == null)
					continue;

				DateTime minimumCompileTime = DateTime.MinValue;
				foreach (GeneratorType frontEndGenerator in SpecificationListHelper.FrontendEnabledGenerators(m_ModelSet.WorkingModel))
				{
					if (SpecificationListHelper.GetSpecTime(offlineDatabase, frontEndGenerator, out DateTime generatorCompileTimeStamp))
					{
						// MinValue marks that no spec time has been found yet.
						if (minimumCompileTime == DateTime.MinValue || minimumCompileTime > generatorCompileTimeStamp)
							minimumCompileTime = generatorCompileTimeStamp;
					}
				}
				if (minimumCompileTime > DateTime.MinValue)
				{
					Func<EntityKey, bool> specifyFilter = key => key.Type != ObjClass.OfflineDatabase && KBObjectHelper.IsSpecifiable(key.Type);
					foreach (EntityKeyReference child in GetReferences(specifyFilter, new List<EntityKey> { dataSelector }))
					{
						KBObject childObj = KBObject.Get(m_ModelSet.WorkingModel, child.Key);
						if (childObj != null && childObj.Timestamp > minimumCompileTime)
						{
							ObjectsToSpecify.Add(offlineDatabase.Key);
							break;
						}
					}
				}
				else
				{
					ObjectsToSpecify.Add(offlineDatabase.Key);
				}
			}
		}

		HashSet<EntityKeyReference> GetReferences(Func<EntityKey, bool> returnFilter, IEnumerable<EntityKey> rootBuildObjects)
		{
			try
			{
				// The return filter applies to the walk's output; traversal is governed by
				// referenceFilter inside FlattenReferences. A cancel thrown by a filter inside the
				// walk turns into a null result here.
				return new HashSet<EntityKeyReference>(FlattenReferences(rootBuildObjects).Where(refKey => returnFilter(refKey.Key)));
			}
			catch (OperationCanceledException)
			{
				return null;
			}
		}

		bool IsBatchRoot(EntityKey key)
		{
			if (key.Type == ObjClass.Procedure)
				return SpecHelper.StoredCache.CallProtocol(key) == "CLINE" || SpecHelper.StoredCache.ExposeAsService(key);
			else if (key.Type == ObjClass.DataProvider || key.Type == ObjClass.API)
				return true;
			return false;
		}

		/// <summary>
		/// Breadth-first walk. Roots are the requested keys plus references held by the working and
		/// design models and, when enabled, dynamic transaction data providers. Each reference is
		/// yielded before its children are queued.
		/// </summary>
		IEnumerable<EntityKeyReference> FlattenReferences(IEnumerable<EntityKey> rootObjKeys)
		{
			Func<EntityKey, bool> referenceFilter;
			if (m_CallTreeType == CallTreeType.StopOnMainObjects)
			{
				// Main objects are never queued, so the walk stops at them; they still appear as
				// roots.
				referenceFilter = key => !IsMain(key) && IsGenerable(key);
			}
			else
			{
				SpecHelper.ReferencesCache.PreLoadReferences();
				referenceFilter = IsGenerable;
			}

			// These references are not check at BL, when called in the generated code, but break the UI generation like the usage of a master page in any object
			HashSet<EntityKey> refsToIgnore = new HashSet<EntityKey>();
			KBModel workingModel = m_ModelSet.WorkingModel;
			KBModel designModel = m_ModelSet.DesignModel;
			KBObjectReference startupRef = workingModel.GetPropertyValue<KBObjectReference>("StartupObject");
			if (startupRef != null)
				refsToIgnore.Add(startupRef.EntityKey);
			WebPanelReference masterPageRef = designModel.GetPropertyValue<WebPanelReference>("idMASTER_PAGE");
			if (masterPageRef != null)
				refsToIgnore.Add(masterPageRef.ObjKey);
			masterPageRef = workingModel.GetPropertyValue<WebPanelReference>("idMASTER_PAGE");
			if (masterPageRef != null)
				refsToIgnore.Add(masterPageRef.ObjKey);

			// Lazy, so it is evaluated only when the queue below is built.
			IEnumerable<EntityKey> dynTrnInternalDeps =
				workingModel.GetReferences()
					.Concat(designModel.GetReferences())
					.Select(r => new { r, r.To })
					.Where(a => IsRequired(a.To))
					.Where(a => !refsToIgnore.Contains(a.To))
					.Where(a => !SpecHelper.StoredCache.IsMasterPage(a.To))
					.Select(a => a.To);

			IEnumerable<EntityKey> populateDPObjs;
			if (Properties.MODEL.GetPopulateData(workingModel))
			{
				// Only data providers flagged idIsDynTrnDP whose linked transaction runs at
				// creation time.
				populateDPObjs =
					workingModel.Objects.GetByPropertyValue("idIsDynTrnDP", true).
						Select(dp => new { dp, trn = dp.GetPropertyValue<KBObjectReference>("idDynTrnTRN").GetKBObject(dp.Model) }).
						Where(a => a.trn?.GetPropertyValue<string>("idDynTrnExecTime") == "idDynTrnExecTime_CREATION").
						Select(a => a.dp.Key);
			}
			else
			{
				populateDPObjs = Array.Empty<EntityKey>();
			}

			List<EntityKey> rootObjectKeys = rootObjKeys.ToList();
			bool onlyBatch = rootObjectKeys.All(IsBatchRoot);
			HashSet<EntityKeyReference> visited = new HashSet<EntityKeyReference>();
			// visited.Add runs before Select, so a root repeated across the three sources is
			// queued once.
			Queue<EntityKeyReference> toVisit = new Queue<EntityKeyReference>(
				rootObjectKeys.Concat(dynTrnInternalDeps).Concat(populateDPObjs)
					.Where(rootKey => visited.Add(new EntityKeyReference(rootKey, "")))
					.Select(rootKey => new EntityKeyReference(rootKey, "")));

			ReferenceKeyCache refCache = SpecHelper.ReferencesCache;
			while (toVisit.Any())
			{
				EntityKeyReference key = toVisit.Dequeue();
				yield return key;
				// When every root is a batch root, or the reference came in as BL, web, win and SD
				// children are skipped.
				bool includeInBatch = onlyBatch || key.Info == EntityKeyReference.BL;
				// A reference is marked visited before the filter runs, so one the filter rejects
				// is never offered again by another path.
				foreach (EntityKeyReference refTo in refCache.GetReferencesFrom(key.Key).Where(refTo => visited.Add(refTo)).Where(refTo => referenceFilter(refTo.Key)))
				{
					if (!includeInBatch || IncludeInBatch(refTo.Key))
						toVisit.Enqueue(refTo);
				}
			}
		}

		static bool IncludeInBatch(EntityKey key)
		{
			// Currently web and win references are included in the batch.
			// SD references cannot be traversed since they add more references (i.e: a DataSelector refers to
			// all tables in the DP).
			return !KBObjectHelper.IsWebObject(key.Type) && !KBObjectHelper.IsWinObject(key.Type) && !KBObjectHelper.IsSDObject(key.Type);
		}

		#endregion

		public CommandKey Key => default;

		/// <summary>
		/// Nothing to undo; the computation changes no model state.
		/// </summary>
		public bool Undo() { return true; }

		public SpecificationListHelper SpecHelper { get; private set; }
	}
}
