/*
 * Merges knowledge-base content three ways (base, left, right) or two ways (left, right): whole
 * objects, single parts, property sets, source lines, XML documents and complete models. Model
 * merges collect changed keys between a reference model and the source and target models. They
 * clone renamed copies of the three models and lazily yield merged objects to an export into a
 * temporary XML file, which is then imported into the target. Object merges copy one side when
 * another side is unchanged; otherwise they merge properties, then the Variables part, then the
 * other parts, then categories. Each part goes to a helper registered by part type GUID or to the
 * nested default helper, and unresolved conflicts go to an IMergeObserver whose Conflicted flag is
 * checked after each step.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.XPath;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Cache;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Comparer;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Events.Merge;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Location;
using Jalnora.Architecture.Common.Modules;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Properties;
using Jalnora.Common.Resources;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Packages.Comparer.BL.Helpers;
using Jalnora.Packages.Comparer.BL.Model;
using Jalnora.Packages.Comparer.BL.Resources;
using Jalnora.Packages.Comparer.BL.Tasks;
using Jalnora.Udm.Architecture.Common;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.Helpers;
using CommonMessages = Jalnora.Architecture.Common.Resources.Messages;

namespace Jalnora.Packages.Comparer.BL.Services
{
	/// <summary>
	/// <see cref="IMergeService"/> implementation.
	/// </summary>
	public class MergeService : AbstractService, IMergeService
	{
		#region Fields

		/// <summary>
		/// Part merge helpers keyed by the part type GUID. Registering again under the same GUID
		/// replaces the earlier helper, and the whole map is emptied when the service unloads.
		/// </summary>
		private readonly ConcurrentDictionary<Guid, IMergePartHelper> m_MergePartHelpers;
		/// <summary>
		/// Property merge helpers keyed by "objectTypeGuid::propertyName". The invariant-culture
		/// ignore-case comparer makes property name case irrelevant, and every access takes a lock
		/// because this is a plain Dictionary.
		/// </summary>
		private readonly IDictionary<string, IMergePropertyHelper> m_MergePropertyHelpers;
		/// <summary>
		/// Fallback helper for part types that have no registered helper here and none in the
		/// comparer service. It is also registered explicitly for ThemeStylesPart.
		/// </summary>
		private readonly IMergePartHelper m_DefaultPartHelper;

		#endregion

		#region Creation methods

		/// <summary>
		/// Initializes a new instance of the MergeService class.
		/// </summary>
		public MergeService()
		{
			m_MergePartHelpers = new ConcurrentDictionary<Guid, IMergePartHelper>();
			m_MergePropertyHelpers = new Dictionary<string, IMergePropertyHelper>(StringComparer.InvariantCultureIgnoreCase);
			// Created before the registrations below, because the ThemeStylesPart registration
			// obtains this same instance through GetDefaultPartHelper.
			m_DefaultPartHelper = new DefaultPartHelper(this);

			// Each generic registration keys the helper by typeof(TPart).GUID, the same value
			// GetPartHelper later receives as a part type.
			RegisterPartHelper<WebFormPart>(new WebFormMergeHelper());
			RegisterPartHelper<StencilLayoutPart>(new StencilLayoutMergeHelper());
			RegisterPartHelper<ThemeStylesPart>(GetDefaultPartHelper());
			RegisterPartHelper<EventsPart>(new EventsMergeHelper());
		}

		#endregion

		#region IGxService members

		/// <summary>
		/// Gets the unique ID of the service.
		/// </summary>
		/// <value>The service's unique ID.</value>
		/// <requirements>
		/// The property value must remain constant across different instances
		/// of the service.
		/// </requirements>
		public override Guid Id
		{
			get { return BLServicesGuid.SMergeService; }
		}

		/// <summary>
		/// Unloads unmanaged resources when the service is unloaded.
		/// </summary>
		/// <param name="e">An EventArgs that contains the event data.</param>
		/// <requirements>
		/// There should be no memory leaks when the service is repeatedly
		/// loaded and unloaded from a service provider.
		/// </requirements>
		protected override void OnUnload(EventArgs e)
		{
			// Only the part helper map is emptied here before the base unload runs.
			m_MergePartHelpers.Clear();
			base.OnUnload(e);
		}

		#endregion

		#region IMergeService members

		public KBObject MergeObjects(KBObject baseObj, KBObject leftObj, KBObject rightObj, KBModel targetModel)
		{
			// Null options make the full overload create default options and a default
			// MergeObserver.
			return MergeObjects(baseObj, leftObj, rightObj, targetModel, null);
		}

		/// <summary>
		/// Three-way object merge that returns a new object in targetModel, or null as soon as the
		/// observer reports a conflict. Base and targetModel must be non-null, all three objects
		/// must share one type, and none may be an interface object.
		/// </summary>
		public KBObject MergeObjects(KBObject baseObj, KBObject leftObj, KBObject rightObj, KBModel targetModel, MergeObjectOptions options)
		{
			if (baseObj == null)
				throw new ArgumentNullException("baseObj");

			if (targetModel == null)
				throw new ArgumentNullException("targetModel");

			if (baseObj.Type != leftObj.Type)
				throw new GxException(Messages.InconsistentObjectTypes);

			if (baseObj.Type != rightObj.Type)
				throw new GxException(Messages.InconsistentObjectTypes);

			if (baseObj.IsInterface || leftObj.IsInterface || rightObj.IsInterface)
				throw new InvalidOperationException("Merge of interface objects is an unsupported operation");

			if (options == null)
				options = new MergeObjectOptions();

			if (options.Observer == null)
				options.Observer = new MergeObserver();

			// Reset so that a Conflicted flag left over from an earlier merge with a reused
			// observer does not abort this merge at its first check.
			options.Observer.Conflicted = false;

			// Both caches live only for this merge and are disposed on every exit, including the
			// early null returns.
			using (new ScopedModelObjectCache())
			using (new KBObject.CompositeCache())
			{

				options.Observer.OnKBObjectMergeStarted(this, new KBObjectMergeStartedEventArgs(baseObj, leftObj, rightObj));

				// The result starts as an empty instance of left's type in the target model, then
				// takes its Name and Guid from base.
				KBObject resultObj = (KBObject)leftObj.TypeDescriptor.CreateInstance(targetModel);

				// Only tables also take the left object's Id. Every other type keeps the Id its
				// new instance was given.
				if (leftObj.Type == ObjClass.Table)
                    resultObj.SetId(leftObj.Id);

				resultObj.Name = baseObj.Name;
				resultObj.Guid = baseObj.Guid;

				// Each flag is true unless all bits of its AvoidObjectComparison value are set in
				// options. GetMergedObjects sets Left, Right and Both, so none of the equality
				// checks below run and the full merge always happens there.
				bool mergeLeft = (options.AvoidComparison & AvoidObjectComparison.Left) != AvoidObjectComparison.Left;
				bool mergeRight = (options.AvoidComparison & AvoidObjectComparison.Right) != AvoidObjectComparison.Right;
				bool mergeBoth = (options.AvoidComparison & AvoidObjectComparison.Both) != AvoidObjectComparison.Both;

				// If left still equals base, only right changed and right is copied whole. If
				// right equals base, left is copied. If both sides made the same change, left is
				// copied.
				if (mergeLeft && BLServices.Comparer.AreEqualInContent(baseObj, leftObj))
				{
					CopyKBObject(rightObj, resultObj);
				}
				else if (mergeRight && BLServices.Comparer.AreEqualInContent(baseObj, rightObj))
				{
					CopyKBObject(leftObj, resultObj);
				}
				else if (mergeBoth && BLServices.Comparer.AreEqualInContent(leftObj, rightObj))
				{
					CopyKBObject(leftObj, resultObj);
				}
				else
				{
					// Properties are merged first. A conflict the observer does not resolve makes
					// this method return null, and the partly filled result is discarded.
					MergeProperties(baseObj.Type, baseObj, leftObj, rightObj, resultObj, options.Observer, null);

					if (options.Observer.Conflicted)
						return null;

					// The Variables part is merged before every other part, and the loop below
					// skips VariablesPart instances so that part is not merged twice.
					if (resultObj.TypeDescriptor.Parts.Contains(PartType.Variables))
					{
						VariablesPart basePart = baseObj.Parts.Get<VariablesPart>();
						VariablesPart leftPart = leftObj.Parts.Get<VariablesPart>();
						VariablesPart rightPart = rightObj.Parts.Get<VariablesPart>();

						MergeParts(basePart, leftPart, rightPart, resultObj, options);

						if (options.Observer.Conflicted)
							return null;
					}

					// Parts are enumerated from base. Left and right parts are looked up by the
					// base part's type, and virtual parts and parts the comparer excludes are
					// skipped.
					foreach (KBObjectPart basePart in baseObj.Parts)
					{
						if (!basePart.IsVirtualPart() && (basePart as VariablesPart == null) &&
							(BLServices.Comparer.ShouldComparePart(baseObj.Type, basePart.Type)))
						{
							KBObjectPart leftPart = leftObj.Parts[basePart.Type];
							KBObjectPart rightPart = rightObj.Parts[basePart.Type];

							MergeParts(basePart, leftPart, rightPart, resultObj, options);

							if (options.Observer.Conflicted)
								return null;
						}
					}

					// Merge Categories
					MergeCategories(baseObj, leftObj, rightObj, resultObj);

					if (options.Observer.Conflicted)
						return null;

                    // Drops any cached XPath document of the result so later builds read the
                    // merged content instead of the empty instance.
                    XPathDocBuilder.RemoveFromCache(resultObj);
				}

				// The finished event is raised only on the paths that return an object, never
				// after a conflict.
				options.Observer.OnKBObjectMergeFinished(this, new KBObjectMergeFinishedEventArgs(baseObj, leftObj, rightObj, resultObj));

				return resultObj;
			}
		}

		public KBObject MergeObjects(KBObject leftObj, KBObject rightObj, KBModel targetModel, bool ignoreConflicts)
		{
			return MergeObjects(leftObj, rightObj, targetModel, ignoreConflicts, null);
		}

		/// <summary>
		/// Two-way merge without a common ancestor. Name and Guid come from left, and the object is
		/// always returned; conflicts are reported only through the observer. Without an observer,
		/// ignoreConflicts selects IgnoreConflictsObserver and otherwise MergeObserver is used.
		/// </summary>
		public KBObject MergeObjects(KBObject leftObj, KBObject rightObj, KBModel targetModel, bool ignoreConflicts, IMergeObserver observer)
		{
			if (targetModel == null)
				throw new ArgumentNullException("targetModel");

			if (leftObj.Type != rightObj.Type)
				throw new GxException(Messages.InconsistentObjectTypes);

			if (observer == null)
			{
				if (ignoreConflicts)
					observer = new IgnoreConflictsObserver();
				else
					observer = new MergeObserver();
			}

			KBObject resultObj = (KBObject)leftObj.TypeDescriptor.CreateInstance(targetModel);
			resultObj.Name = leftObj.Name;
			resultObj.Guid = leftObj.Guid;

			// Identical sides are copied from left. Otherwise the Variables part goes first, then
			// each remaining non-virtual left part with the right part of the same type.
			if (BLServices.Comparer.AreEqualInContent(leftObj, rightObj))
			{
				CopyKBObject(leftObj, resultObj);
			}
			else
			{
				// Variables Part need to be merged first, otherwise there could be problems for getting
				// Attributes not merged correctly.
				if (resultObj.TypeDescriptor.Parts.Contains(PartType.Variables))
				{
					VariablesPart leftPart = leftObj.Parts.Get<VariablesPart>();
					VariablesPart rightPart = rightObj.Parts.Get<VariablesPart>();

					MergeParts(leftPart, rightPart, resultObj, ignoreConflicts, observer);
				}

				foreach (KBObjectPart leftPart in leftObj.Parts)
				{
					if (!leftPart.IsVirtualPart() && (leftPart as VariablesPart == null))
					{
						KBObjectPart rightPart = rightObj.Parts[leftPart.Type];

						MergeParts(leftPart, rightPart, resultObj, ignoreConflicts, observer);
					}
				}

                XPathDocBuilder.RemoveFromCache(resultObj);
			}

			return resultObj;
		}

		public void MergeParts(KBObjectPart basePart, KBObjectPart leftPart, KBObjectPart rightPart, KBObject targetObj)
		{
			MergeParts(basePart, leftPart, rightPart, targetObj, null);
		}

		/// <summary>
		/// Three-way part merge in the order: silent return for virtual or non-compared parts,
		/// whole-part copy when one side is unchanged or both agree, a registered or default
		/// helper, and finally the observer. The target part is looked up by leftPart.Type, which
		/// the type checks make equal to base's.
		/// </summary>
		public void MergeParts(KBObjectPart basePart, KBObjectPart leftPart, KBObjectPart rightPart, KBObject targetObj, MergeObjectOptions options)
		{
			if (basePart == null)
				throw new ArgumentNullException("basePart");

			if (targetObj == null)
				throw new ArgumentNullException("targetObj");

			if (basePart.IsVirtualPart())
				return;

			if (!BLServices.Comparer.ShouldComparePart(basePart.KBObject.Type, basePart.Type))
				return;

			if (basePart.Type != leftPart.Type)
				throw new GxException(Messages.InconsistentPartTypes);

			if (basePart.Type != rightPart.Type)
				throw new GxException(Messages.InconsistentPartTypes);

			if (options == null)
				options = new MergeObjectOptions();

			if (options.Observer == null)
				options.Observer = new MergeObserver();

			// Same decision order as in MergeObjects: unchanged left means right's edits win,
			// unchanged right means left's win, and equal sides copy left.
			if (BLServices.Comparer.AreEqualInContent(basePart, leftPart, false))
			{
				// copy the right part
				CopyKBObjectPart(rightPart, targetObj.Parts[leftPart.Type], options.Observer);
				return;
			}

			if (BLServices.Comparer.AreEqualInContent(basePart, rightPart, false))
			{
				// copy the left part
				CopyKBObjectPart(leftPart, targetObj.Parts[leftPart.Type], options.Observer);
				return;
			}

			if (BLServices.Comparer.AreEqualInContent(leftPart, rightPart, false))
			{
				CopyKBObjectPart(leftPart, targetObj.Parts[leftPart.Type], options.Observer);
				return;
			}

			// Third try: Merge with useful algorithms for diff.
			Guid partType = leftPart.Type;

			try
			{
				// Returns the registered helper, the default helper, or null when the comparer
				// service has its own helper for this part type and none is registered here.
				IMergePartHelper helper = GetPartHelper(partType);

				if (helper != null)
				{
					helper.MergeParts(basePart, leftPart, rightPart, targetObj, options.Observer);
					return;
				}
			}
			catch (Exception ex)
			{
				// The failure is logged and the observer marked conflicted before rethrowing. In a
				// model merge, GetMergedObjects catches it and falls back to the source object.
				ExceptionManager.LogException(ex);
				options.Observer.Conflicted = true;
				throw;
			}

			// Fourth try: Ask the user to resolve the conflict
			ResolvePartConflict(basePart, leftPart, rightPart, targetObj, options.Observer);
		}

		/// <summary>
		/// Validates that the target and source are two distinct development versions, optionally
		/// backs up the target, and then merges the three versions' models.
		/// </summary>
		public bool MergeVersions(KBVersion frozenReference, KBVersion developmentTarget, KBVersion developmentSource, MergeVersionOptions options)
		{
			if (!frozenReference.IsFrozen && frozenReference.Visible)
				throw new ArgumentException("frozenReference must be a frozen version", "frozenReference");

			if (!developmentTarget.IsBranch)
				throw new ArgumentException("developmentTarget must be a development version", "developmentTarget");

			if (!developmentSource.IsBranch)
				throw new ArgumentException("developmentSource must be a development version", "developmentSource");

			if (developmentTarget == developmentSource)
				throw new InvalidOperationException("Source and Target cannot be same version");

			if (options == null)
				options = new MergeVersionOptions();

			// Progress messages are passed through a filter set to the requested output level.
			OutputFilter output = new OutputFilter(options.OutputLevel);

			// Create a backup of the development taget version before merging
			if (options.CreateBackup)
			{
				// A failed backup is only reported in the output. The merge still proceeds.
				try
				{
					output.AddText("Creating backup...");
					KBVersionHelper.BackupVersion(developmentTarget, Messages.AutomaticBackupVersionName, Messages.AutomaticBackupVersionDescription);
					output.AddLine("Success");
				}
				catch (Exception ex)
				{
					output.AddLine("Failed: " + ex.Message);
				}
			}

			KBModel refModel = frozenReference.Model;
			KBModel tgtModel = developmentTarget.Model;
			KBModel srcModel = developmentSource.Model;

			return MergeModels(refModel, tgtModel, srcModel, options);
		}

		public bool MergeModels(KBModel refModel, KBModel tgtModel, KBModel srcModel)
		{
			return MergeModels(refModel, tgtModel, srcModel, null);
		}

		/// <summary>
		/// Exports the merged objects to a temporary XML file and imports that file into tgtModel
		/// with full overwrite. Returns false when the export reports failure or is cancelled.
		/// </summary>
		public bool MergeModels(KBModel refModel, KBModel tgtModel, KBModel srcModel, MergeModelOptions options)
		{
			if (options == null)
				options = new MergeModelOptions();

			// A random name stripped of its extension gets ".xml" in the temp folder. For example
			// "k3f1x2.d0q" becomes "k3f1x2.xml".
			string mergeFile = Path.Combine(Path.GetTempPath(), Path.GetFileNameWithoutExtension(Path.GetRandomFileName()) + ".xml");
			try
			{
				if (MergeModels(refModel, tgtModel, srcModel, options, mergeFile))
				{
					ImportOptions importOptions = ImportOptions.FullOverwrite;
					// Model-level properties are imported only when they were also exported, since
					// the export adds the model entity under the same MergeModelProperties option.
					importOptions.SetPropertyValue("ImportKBInformation", options.MergeModelProperties);
					importOptions.FailIfCantDelete = false;
					importOptions.OutputLevel = options.OutputLevel;
					importOptions.AllowMissingCategories = false;
					return BLServices.KnowledgeManager.ImportFile(mergeFile, tgtModel, importOptions);
				}
			}
			finally
			{
				// Runs even when the export or the import throws, so the temporary file does not
				// outlive the call.
				if (File.Exists(mergeFile))
					File.Delete(mergeFile);
			}

			return false;
		}

		/// <summary>
		/// Model files are merged by InMemoryExportMergeTask instead of the export and import path
		/// used above.
		/// </summary>
		public bool MergeModels(string refModelFile, KBModel tgtModel, string srcModelFile)
		{
			InMemoryExportMergeTask mergeTask = new InMemoryExportMergeTask(refModelFile, tgtModel, srcModelFile);
			return mergeTask.Merge();
		}

		/// <summary>
		/// Builds the merge plan and exports it to filename, returning the export's result. Object
		/// merging runs lazily while the export enumerates GetMergedObjects.
		/// </summary>
		public bool MergeModels(KBModel refModel, KBModel tgtModel, KBModel srcModel, MergeModelOptions options, string filename)
		{
			// Model merges default to an observer that ignores conflicts, unlike object and part
			// merges, which default to MergeObserver.
			if (options.Observer == null)
				options.Observer = new IgnoreConflictsObserver();

			// namedEntities holds created or renamed entities per key and is later turned into
			// rename and module maps. extraObjects collects the reference-to-source status pairs
			// that GetMergedObjects and the delete actions process.
			IDictionary<EntityKey, Entity> namedEntities = new Dictionary<EntityKey, Entity>();
			KnowledgeBase kb = refModel.KB;
			IDictionary<EntityKey, NodeType> extraObjects = new Dictionary<EntityKey, NodeType>();
			// The reference-to-source status is computed only when the caller did not supply it,
			// and it is stored back into options.
			if (options.ReferenceToSourceItems == null)
				options.ReferenceToSourceItems = kb.GetKeysStatusBetweenModels(refModel, srcModel, KeyStatus.Created | KeyStatus.Deleted | KeyStatus.Modified);

			foreach (KeyValuePair<EntityKey, NodeType> pair in options.ReferenceToSourceItems)
			{
				// to include objects that the type is not supported
				KBObjectDescriptor objDescriptor = PackageManager.Manager.GetKBObjectDescriptor(pair.Key.Type);
				// Keys of types without a descriptor and deleted keys are queued unchanged. They
				// cannot be loaded as objects from the source model.
				if (objDescriptor == null)
				{
					extraObjects.Add(pair);
					continue;
				}

				if (pair.Value == NodeType.Deleted)
				{
					extraObjects.Add(pair);
					continue;
				}

				KBObject srcObj = srcModel.Objects.Get(pair.Key);

				// Source objects last stamped before SinceDate are left out of the merge entirely.
				if (srcObj.Timestamp < options.SinceDate)
				{
					continue;
				}

				// Modified objects count as renamed only when their source name differs from the
				// reference name. Success entries are skipped, and every other status is queued in
				// extraObjects.
				switch (pair.Value)
				{
					case NodeType.Modified:
					{
						if (refModel.Objects.GetName(pair.Key).ObjectName != srcObj.Name)
						{
							AddNamedObject(pair.Key, namedEntities, srcObj);
						}
						break;
					}
					case NodeType.Created:
						AddNamedObject(pair.Key, namedEntities, srcObj);
						break;
					case NodeType.Success:
						continue;
				}
				extraObjects.Add(pair);
			}

			// Deletions in the target are not requested. Target status entries only feed
			// namedEntities and are never queued for merging themselves.
			if (options.ReferenceToTargetItems == null)
				options.ReferenceToTargetItems = kb.GetKeysStatusBetweenModels(refModel, tgtModel, KeyStatus.Created | KeyStatus.Modified);

			foreach (KeyValuePair<EntityKey, NodeType> pair in options.ReferenceToTargetItems)
			{
				// to include objects that the type is not supported
				KBObjectDescriptor objDescriptor = PackageManager.Manager.GetKBObjectDescriptor(pair.Key.Type);
				if (objDescriptor == null)
					continue;

				KBObject tgtObj = tgtModel.Objects.Get(pair.Key);

				if (pair.Value == NodeType.Created)
				{
					AddNamedObject(pair.Key, namedEntities, tgtObj);
				}
				else
				{
					if (refModel.Objects.GetName(pair.Key).ObjectName != tgtObj.Name)
					{
						AddNamedObject(pair.Key, namedEntities, tgtObj);
					}
				}
			}

			// Both maps share namedEntities' keys. For example, a created object named "Customer"
			// in module M gives nameChanges[k] = "Customer" and moduleChanges[k] = M's key.
			IDictionary<EntityKey, string> nameChanges = namedEntities.ToDictionary(
				pair => pair.Key, pair => pair.Value.Name);
			IDictionary<EntityKey, EntityKey> moduleChanges = namedEntities.ToDictionary(
				pair => pair.Key, pair => GetModuleKey(pair.Value));

			// A virtual clone of the target with the renames and module moves applied. It is the
			// model the export writes.
			KBModel mdlToExport = CreateFakeModel(tgtModel, nameChanges, moduleChanges);

			IKmwAction dltAction = BLServices.KnowledgeManager.GetAction("Delete");
			List<ExportAction> actions = new List<ExportAction>();
			if (dltAction != null)
			{
				// Each deleted key becomes a "Delete" export action carrying its type and the Guid
				// read from the reference model, where the deleted object still exists. No actions
				// are built when that action is unavailable.
				actions = extraObjects.Where(pair => pair.Value == NodeType.Deleted)
					.Select(pair => SetupDeleteAction(refModel, pair.Key, dltAction)).ToList();
			}

			try
			{
				ExportOptions expOptions = ExportOptions.Default;
				// No dependencies are pulled in, so only the yielded objects and, optionally, the
				// model entity are written.
				expOptions.References = DependenciesTypes.None;
				expOptions.IncludeGeneXusMessages = true;
				expOptions.OutputLevel = options.OutputLevel;
				IEnumerable<Entity> modelEntities = Enumerable.Empty<Entity>();
				if (options.MergeModelProperties)
				{
					modelEntities = Enumerable.Repeat((Entity)mdlToExport, 1);
				}
				expOptions.SerializationMode = SerializationMode.UnspecifiedAllProperties | SerializationMode.PartContents | SerializationMode.AllChildren;

				using (new KBObject.CompositeCache())
				{
					// Results of model type are exported as their Model, and the model entity is
					// appended last when model properties are merged.
					return BLServices.KnowledgeManager.Export(mdlToExport,
						GetMergedObjects(refModel, srcModel, tgtModel, mdlToExport,
						nameChanges, moduleChanges, extraObjects, options).Select(toExport =>
						toExport.Type == EntityType.BuiltInType.Model ? (Entity)toExport.Model : (Entity)toExport)
						                  .Concat(modelEntities), actions, filename, expOptions);

				}
			}
			catch (CancelOpenException)
			{
				// GetMergedObjects throws CancelOpenException when the observer cancels, and that
				// ends the merge with false.
				return false;
			}
		}

		/// <summary>
		/// Non-objects, objects using a global name and objects in the root module get
		/// EntityKey.Empty as their module.
		/// </summary>
		private static EntityKey GetModuleKey(Entity entity)
		{
			KBObject obj = entity as KBObject;
			if (obj == null || (obj.UsesGlobalName() || obj.Module.IsRoot))
				return EntityKey.Empty;

			return obj.Module.Key;
		}

		/// <summary>
		/// Lazy iterator with two passes. The first pass yields objects whose outcome follows from
		/// equality checks and defers the rest. The second pass runs a full three-way merge per
		/// deferred item, with target as left and source as right.
		/// </summary>
		private IEnumerable<KBObject> GetMergedObjects(KBModel refModel, KBModel srcModel, KBModel tgtModel, KBModel fakeModel,
			IDictionary<EntityKey, string> renames, IDictionary<EntityKey, EntityKey> modules,
			IEnumerable<KeyValuePair<EntityKey, NodeType>> status, MergeModelOptions options)
		{
			List<KeyValuePair<EntityKey, NodeType>> toMergeItems = new List<KeyValuePair<EntityKey, NodeType>>();

			// All three sides are viewed through clones carrying the same renames, so objects are
			// compared under common names.
			KBModel fakeRefModel = CreateFakeModel(refModel, renames, modules);
			KBModel fakeSrcModel = CreateFakeModel(srcModel, renames, modules);
			KBModel fakeTgtModel = CreateFakeModel(tgtModel, renames, modules);
			// fakeModel and its clone share one MergeModelObjects wrapper, and the original object
			// collection uses the clone as its factory model. The AddMergedObject call below
			// registers objects with this wrapper.
			KBModel fakeModelToExport = fakeModel.Clone();

			IKBModelObjects objToExport = fakeModel.Objects;
			MergeModelObjects mergeObjectsFactory = new MergeModelObjects(fakeModel);
			fakeModelToExport.Objects = mergeObjectsFactory;
			objToExport.SetObjectFactoryModel(fakeModelToExport);
			fakeModel.Objects = mergeObjectsFactory;

			if (options.MergeModelProperties)
			{
				// Model properties are merged three ways with the target as left and the source as
				// right. Names, descriptions and the length settings returned by
				// GetModelIgnoreProps are excluded.
				MergeProperties(EntityType.BuiltInType.Model, fakeRefModel, fakeTgtModel, fakeSrcModel, fakeModel, options.Observer, new HashSet<string>(GetModelIgnoreProps()));
			}

			// Disables the equality checks inside MergeObjects, since this method already performs
			// them before deferring an item.
			options.AvoidComparison = AvoidObjectComparison.Left | AvoidObjectComparison.Right | AvoidObjectComparison.Both;

			foreach (KeyValuePair<EntityKey, NodeType> item in status)
			{
				if (item.Value == NodeType.Deleted)
					continue;

				KBObject refObj;
				KBObject srcObj;
				KBObject tgtObj;
				GetFakeObjects(fakeSrcModel, fakeTgtModel, fakeRefModel, srcModel, tgtModel, refModel, item, options, out refObj, out srcObj, out tgtObj);

				// No target object and no reference object means the object is new in the source.
				// It is yielded as is and registered with the wrapper when the iterator resumes.
				// With a reference but no target object, nothing is yielded.
				if (tgtObj == null)
				{
					if (refObj == null)
					{
						options.Observer.OnAvoidedMerge(this, new KBObjectOnAvoidedMergeEventArgs(refObj, srcObj, tgtObj, KBObjectOnAvoidedMergeEventArgs.EqualInContent.IgnoreContent));
						yield return srcObj;
						mergeObjectsFactory.AddMergedObject(srcObj);
					}
				}
				else
				{
					if (refObj == null)
					{
						// A missing reference is replaced by an empty instance with the source's
						// name and Guid and the target's parent, so every item can be compared and
						// merged three ways.
						refObj = (KBObject)tgtObj.TypeDescriptor.CreateInstance(fakeModel);
						refObj.Name = srcObj.Name;
						refObj.Guid = srcObj.Guid;
						refObj.ParentKey = tgtObj.ParentKey;
					}

					// Reference equal to source means the source did not change, so the target is
					// exported only if a rename must be written. Source equal to target gives the
					// same result, and reference equal to target means only the source changed.
					if (BLServices.Comparer.AreEqualInContent(refObj, srcObj))
					{
						options.Observer.OnAvoidedMerge(this, new KBObjectOnAvoidedMergeEventArgs(refObj, srcObj, tgtObj, KBObjectOnAvoidedMergeEventArgs.EqualInContent.Left));
						if (renames.ContainsKey(item.Key))
							yield return tgtObj;
					}
					else if (BLServices.Comparer.AreEqualInContent(srcObj, tgtObj))
					{
						options.Observer.OnAvoidedMerge(this, new KBObjectOnAvoidedMergeEventArgs(refObj, srcObj, tgtObj, KBObjectOnAvoidedMergeEventArgs.EqualInContent.Both));
						if (renames.ContainsKey(item.Key))
							yield return srcObj;
					}
					else if (BLServices.Comparer.AreEqualInContent(refObj, tgtObj))
					{
						options.Observer.OnAvoidedMerge(this, new KBObjectOnAvoidedMergeEventArgs(refObj, srcObj, tgtObj, KBObjectOnAvoidedMergeEventArgs.EqualInContent.IgnoreContent));
						yield return srcObj;
					}
					else
					{
						toMergeItems.Add(item);
					}
				}
			}

			OutputFilter output = new OutputFilter(options.OutputLevel);

			// Objects are fetched again through GetFakeObjects because the first pass kept only
			// the keys.
			foreach (KeyValuePair<EntityKey, NodeType> item in toMergeItems)
			{
				KBObject refObj;
				KBObject srcObj;
				KBObject tgtObj;
				GetFakeObjects(fakeSrcModel, fakeTgtModel, fakeRefModel, srcModel, tgtModel, refModel, item, options, out refObj, out srcObj, out tgtObj);

				if (refObj == null)
				{
					refObj = (KBObject)tgtObj.TypeDescriptor.CreateInstance(fakeModel);
					refObj.Name = srcObj.Name;
					refObj.Guid = srcObj.Guid;
					refObj.ParentKey = tgtObj.ParentKey;
				}

				KBObject result;
				try
				{
					// Possible outcomes: cancel gives null, which throws CancelOpenException
					// below. A conflict either skips the item or exports the source with a
					// warning. A merged object is stamped with the UTC time and an info message.
					// An exception exports the source with a warning.
					result = MergeObjects(refObj, tgtObj, srcObj, fakeModel, options);
					if (options.Observer.Canceled)
					{
						result = null;
					}
					else if (options.Observer.Conflicted)
					{
						if (options.ConflictResult == MergeModelOptions.OnConflictResultObject.SkipOnConflict)
							continue;

						result = srcObj;
						AddOutput(CommonMessages.FormatConflictInObjectMustBeSolvedManually(tgtObj.GetFullName()), tgtObj, srcObj, MessageLevel.Warning, output);
					}
					else if (result != null)
					{
						result.LastUpdate = DateTime.UtcNow;
						AddOutput(CommonMessages.FormatConflictInObjectResolvedWithMerge(tgtObj.GetFullName()), tgtObj, srcObj, MessageLevel.Info, output);
					}
				}
				catch
				{
					result = srcObj;
					AddOutput(CommonMessages.FormatConflictInObjectMustBeSolvedManually(tgtObj.GetFullName()), tgtObj, srcObj, MessageLevel.Warning, output);
				}
				
				if (result == null)
					throw new CancelOpenException();

				yield return result;
			}
		}

		/// <summary>
		/// Resolves the reference, source and target sides of one status entry. Model keys come
		/// from the option model maps, tables are matched by primary key, and other objects by key.
		/// SpecificVersion is copied from the real model so each clone object reads that model's
		/// version.
		/// </summary>
		private void GetFakeObjects(KBModel fakeSrcModel, KBModel fakeTgtModel, KBModel fakeRefModel,
			KBModel srcModel, KBModel tgtModel, KBModel refModel,
			KeyValuePair<EntityKey, NodeType> pair, MergeModelOptions options, out KBObject refObj, out KBObject srcObj, out KBObject tgtObj)
		{
			if (pair.Key.Type == EntityType.BuiltInType.Model)
			{
				srcObj = options.ReferenceToSourceModels.First(modelPair => modelPair.Key == pair.Key.Id).Value.GetAs<KBObject>();
			}
			else
			{
				srcObj = fakeSrcModel.Objects.Get(pair.Key);
				srcObj.SpecificVersion = srcModel.Objects.Get(pair.Key).VersionId;
			}

			if (srcObj.Type == ObjClass.Table)
			{
				// In tables the discrimination is made by the list of attributes keys, because the guid is
				// that same in many environments.
				IList<EntityKey> keysPK = (from att in ((Table)srcObj).TableStructure.PrimaryKey select att.Attribute.Key).ToList();
				tgtObj = Table.GetWithKey(fakeTgtModel, keysPK);
				refObj = Table.GetWithKey(fakeRefModel, keysPK);
				if (tgtObj != null)
					tgtObj.SpecificVersion = Table.GetWithKey(tgtModel, keysPK).VersionId;

				if (refObj != null)
					refObj.SpecificVersion = Table.GetWithKey(refModel, keysPK).VersionId;
			}
			else if (srcObj.Type == EntityType.BuiltInType.Model)
			{
				tgtObj = null;
				refObj = null;
				// The target model side is filled only for Modified entries. The reference side
				// stays null when no entry matches.
				KBModel modelProp = options.ReferenceToTargetModels.FirstOrDefault(environment => environment.Key == pair.Key.Id).Value;
				if (modelProp != null)
					refObj = modelProp.GetAs<KBObject>();

				if (pair.Value == NodeType.Modified)
				{
					tgtObj = options.ReferenceModels.FirstOrDefault(environment => environment.Key == pair.Key.Id).Value.GetAs<KBObject>();
				}
			}
			else
			{
				tgtObj = fakeTgtModel.Objects.Get(srcObj.Key);
				if (tgtObj != null)
					tgtObj.SpecificVersion = tgtModel.Objects.Get(pair.Key).VersionId;

				// Created items have no reference object, which makes the callers build an empty
				// one.
				if (pair.Value == NodeType.Created)
				{
					refObj = null;
				}
				else
				{
					refObj = fakeRefModel.Objects.Get(srcObj.Key);
					if (refObj != null)
						refObj.SpecificVersion = refModel.Objects.Get(pair.Key).VersionId;
				}
			}
		}

		/// <summary>
		/// Model property names that MergeProperties skips when merging model-level properties.
		/// </summary>
		private static IEnumerable<string> GetModelIgnoreProps()
		{
			yield return "name";
			yield return "description";
			yield return "user";
			yield return "type";
			yield return "ATTNAME_LEN";
			yield return "OBJNAME_LEN";
			yield return "TBLNAME_LEN";
		}

		/// <summary>
		/// The Guid is read from the KB's model list for model keys and from the model's objects
		/// for everything else.
		/// </summary>
		private static ExportAction SetupDeleteAction(KBModel model, EntityKey key, IKmwAction dltAction)
		{
			ExportAction metaAction = dltAction.CreateAction();
			metaAction["Type"] = key.Type;
			metaAction["Guid"] = ((key.Type == EntityType.BuiltInType.Model) ? (Entity)model.KB.Models.Get(key) : model.Objects.Get(key)).Guid;
			return metaAction;
		}

		/// <summary>
		/// Records obj under objKey unless an entry with the same name already exists, in which
		/// case the entry is removed. For example, if the source pass recorded key K as "Orders"
		/// and the target pass finds K also named "Orders", K is dropped, while "Order2" would
		/// replace it.
		/// </summary>
		private static void AddNamedObject(EntityKey objKey, IDictionary<EntityKey, Entity> namedEntities, KBObject obj)
		{
			// When both sides record the same SDT, its level entities are paired recursively
			// before the SDT entry itself is updated.
			if (objKey.Type == ObjClass.SDT)
			{
				Entity currentNamedObject;
				if (namedEntities.TryGetValue(objKey, out currentNamedObject))
				{
					SDT currentSDT = (SDT)currentNamedObject;
					SDT newSDT = (SDT)obj;
					SDTLevel currentEntity = currentSDT.SDTStructure.Root;
					SDTLevel newEntity = newSDT.SDTStructure.Root;
					FixNamedLevels(currentEntity, newEntity, namedEntities);
				}
			}

			Entity current;
			if (namedEntities.TryGetValue(objKey, out current) && obj.Name == current.Name)
				namedEntities.Remove(objKey);
			else
				namedEntities[objKey] = obj;
		}

		/// <summary>
		/// Pairs old and new sublevels of an SDT level by name first and otherwise by composition,
		/// mapping each old level's entity key to the matched new level entity and recursing into
		/// the pair. Unmatched new levels map their own key to themselves. Sublevel names in newLvl
		/// must be unique, or Add throws.
		/// </summary>
		private static void FixNamedLevels(IInternalStructureItem oldLvl, IInternalStructureItem newLvl, IDictionary<EntityKey, Entity> namedEntities)
		{
			IDictionary<string, SDTLevel> newSubLevelsByName = new Dictionary<string, SDTLevel>();
			IDictionary<string, Queue<SDTLevel>> newSubLevelByComposition = new Dictionary<string, Queue<SDTLevel>>();
			foreach (IStructureItem newSubLvl in newLvl.Items)
			{
				if (newSubLvl is SDTLevel)
				{
					SDTLevel newSubLevel = (SDTLevel)newSubLvl;
					newSubLevelsByName.Add(newSubLvl.Name, newSubLevel);
					string compositionKey = GetCompositionKey(newSubLevel);
					Queue<SDTLevel> sameCompositionSubLevels;
					if (!newSubLevelByComposition.TryGetValue(compositionKey, out sameCompositionSubLevels))
					{
						sameCompositionSubLevels = new Queue<SDTLevel>();
						newSubLevelByComposition.Add(compositionKey, sameCompositionSubLevels);
					}
					sameCompositionSubLevels.Enqueue(newSubLevel);
				}
			}

			foreach (IStructureItem oldSubLvl in oldLvl.Items)
			{
				if (oldSubLvl is SDTLevel)
				{
					SDTLevel oldSubLevel = (SDTLevel)oldSubLvl;
					SDTLevel newSubLevel;
					if (newSubLevelsByName.TryGetValue(oldSubLevel.Name, out newSubLevel))
					{
						string compositionKey = GetCompositionKey(newSubLevel);
						Queue<SDTLevel> sameCompositionSubLevels = newSubLevelByComposition[compositionKey];
						FixMatchedSubLevel(newSubLevelsByName, newSubLevelByComposition, sameCompositionSubLevels, oldSubLevel, newSubLevel, compositionKey, namedEntities);
					}
					else
					{
						string compositionKey = GetCompositionKey(oldSubLevel);
						Queue<SDTLevel> sameCompositionSubLevels;
						if (newSubLevelByComposition.TryGetValue(compositionKey, out sameCompositionSubLevels))
						{
							// The earliest enqueued new level with the same composition is taken.
							SDTLevel sameCompositionSubLevel = sameCompositionSubLevels.Peek();
							FixMatchedSubLevel(newSubLevelsByName, newSubLevelByComposition, sameCompositionSubLevels, oldSubLevel, sameCompositionSubLevel, compositionKey, namedEntities);
						}
					}
				}
			}

			foreach (SDTLevel newSubLevel in newSubLevelsByName.Values)
				namedEntities[newSubLevel.ItemEntity.Key] = newSubLevel.ItemEntity;
		}

		/// <summary>
		/// Removes the matched new level from the name index and from its composition queue,
		/// dropping the queue when it empties, so it cannot be matched again. It then records the
		/// mapping and recurses into both levels.
		/// </summary>
		private static void FixMatchedSubLevel(IDictionary<string, SDTLevel> newSubLevels, IDictionary<string, Queue<SDTLevel>> byComposition, Queue<SDTLevel> levelWithComposition,
			SDTLevel oldSubLvl, SDTLevel newSubLvl, string compKey, IDictionary<EntityKey, Entity> namedEntities)
		{
			levelWithComposition.Dequeue();
			if (levelWithComposition.Count == 0)
				byComposition.Remove(compKey);
			newSubLevels.Remove(newSubLvl.Name);
			namedEntities[oldSubLvl.ItemEntity.Key] = newSubLvl.ItemEntity;
			FixNamedLevels(oldSubLvl, newSubLvl, namedEntities);
		}

		/// <summary>
		/// Concatenates the names of a level's direct items. For example, items Id and Name give
		/// "::Id::Name", and a level with no items gives an empty string.
		/// </summary>
		private static string GetCompositionKey(IInternalStructureItem level)
		{
			StringBuilder sb = new StringBuilder();
			foreach (IStructureItem item in level.Items)
			{
				sb.Append("::").Append(item.Name);
			}
			return sb.ToString();
		}

		public void MergeParts(KBObjectPart leftPart, KBObjectPart rightPart, KBObject targetObj, bool ignoreConflicts)
		{
			MergeParts(leftPart, rightPart, targetObj, ignoreConflicts, null);
		}

		/// <summary>
		/// Two-way part merge. Equal parts copy left. Otherwise the comparer's diff script is
		/// applied to the left and right XML when RemarkNodes accepts it, and the observer is asked
		/// when it does not. Import errors throw GxException.
		/// </summary>
		public void MergeParts(KBObjectPart leftPart, KBObjectPart rightPart, KBObject targetObj, bool ignoreConflicts, IMergeObserver observer)
		{
			if (targetObj == null)
				throw new ArgumentNullException("targetObj");

			if (leftPart.Type != rightPart.Type)
				throw new GxException(Messages.InconsistentPartTypes);

			if (observer == null)
			{
				if (ignoreConflicts)
					observer = new IgnoreConflictsObserver();
				else
					observer = new MergeObserver();
			}

			KBObjectPart targetPart = targetObj.Parts[leftPart.Type];

			// First try: copy the left part
			if (BLServices.Comparer.AreEqualInContent(leftPart, rightPart, false))
			{
				CopyKBObjectPart(leftPart, targetPart, observer);
				return;
			}

			// Second try: Merge XMLs.
			DiffNodes script;
			BLServices.Comparer.CompareParts(leftPart, rightPart, new ComparePartOptions(false, true), out script);
			if (RemarkNodes(script, ignoreConflicts))
			{
				XPathDocument leftDoc = XPathDocBuilder.BuildPartForMerge(leftPart);
				XPathDocument rightDoc = XPathDocBuilder.BuildPartForMerge(rightPart);
				XPathDocument result = XmlMergeHelper.ApplyChanges(leftDoc, rightDoc, script);

				XPathNavigator navigator = result.CreateNavigator();
				// The cached XML of the target part is dropped before importing over it.
				XPathDocBuilder.RemoveFromCache(targetPart);
				OutputMessages output = new OutputMessages();
				BLServices.KnowledgeManager.ImportInPart(navigator.ReadSubtree(), targetPart, output);
				if (output.HasErrors)
					throw new GxException(output.FullText);
			}
			else
			{
				// Third try: Allow the user to resolve the conflict
				// This method changes the Observer.Conflicted state.
				ResolvePartConflict(null, leftPart, rightPart, targetObj, observer);
			}
		}

		/// <summary>
		/// The observer fills eventParams.Result. Unless it leaves Conflicted set, that part is
		/// copied into the target part of left's type. basePart is null for two-way merges.
		/// </summary>
		private void ResolvePartConflict(KBObjectPart basePart, KBObjectPart leftPart, KBObjectPart rightPart, KBObject targetObj, IMergeObserver observer)
		{
			PartConflictFoundEventArgs eventParams = new PartConflictFoundEventArgs(basePart, leftPart, rightPart);
			observer.OnPartConflictFound(this, eventParams);
			if (!observer.Conflicted)
				CopyKBObjectPart(eventParams.Result, targetObj.Parts[leftPart.Type], observer);
		}

		#endregion

		#region ISourceService members

		public IList<string> Merge(IList<string> baseLines, IList<string> leftLines, IList<string> rightLines)
		{
			return Merge(baseLines, leftLines, rightLines, null);
		}

		/// <summary>
		/// Returns the automatic line merge, or otherwise the observer's result. Returns null when
		/// the observer leaves Conflicted set.
		/// </summary>
		public IList<string> Merge(IList<string> baseLines, IList<string> leftLines, IList<string> rightLines, IMergeObserver observer)
		{
			if (observer == null)
				observer = new MergeObserver();

			// First try: Change to left or right if the other is not changed
			IList<string> result = SourceMergeHelper.MergeStringLists(baseLines, leftLines, rightLines);
			// A null result means the helper could not merge the lines automatically.
			if (result != null)
				return result;

			// Last try: Allow the user to resolve the conflict
			SourceConflictFoundEventArgs eventParams = new SourceConflictFoundEventArgs(baseLines, leftLines, rightLines);
			observer.OnSourceConflictFound(this, eventParams);
			return (observer.Conflicted) ? null : eventParams.Result;
		}

		#endregion

		#region IXmlService members

		public XPathDocument Merge(XPathDocument baseDoc, XPathDocument leftDoc, XPathDocument rightDoc)
		{
			return XmlMergeHelper.MergeXml(baseDoc, leftDoc, rightDoc);
		}

		#endregion

		#region IMergeService.Parts members

		/// <summary>
		/// Registers under typeof(TObjectPart).GUID. A null helper throws ArgumentNullException.
		/// </summary>
		public void RegisterPartHelper<TObjectPart>(IMergePartHelper partHelper) where TObjectPart : KBObjectPart
		{
			RegisterPartHelper(typeof(TObjectPart).GUID, partHelper);
		}

		public void RegisterPartHelper<TObjectPart>(MergePartHelper<TObjectPart> partHelper)
			where TObjectPart : KBObjectPart
		{
			RegisterPartHelper(typeof(TObjectPart).GUID, partHelper);
		}

		public void RegisterPartHelper(Guid partGuid, IMergePartHelper partHelper)
		{
			if (partHelper == null)
				throw new ArgumentNullException("partHelper");

			m_MergePartHelpers[partGuid] = partHelper;
		}

		public IMergePartHelper GetDefaultPartHelper()
		{
			return m_DefaultPartHelper;
		}

		/// <summary>
		/// A null result tells MergeParts to skip helpers and go straight to the observer.
		/// </summary>
		public IMergePartHelper GetPartHelper(Guid partType)
		{
			IMergePartHelper partHelper;
			m_MergePartHelpers.TryGetValue(partType, out partHelper);
			if (partHelper == null)
			{
				ComparerService comparerService = BLServices.Comparer as ComparerService;
				if (comparerService == null || !comparerService.HasPartHelper(partType))
					partHelper = m_DefaultPartHelper;
			}

			return partHelper;
		}

		#endregion

		#region IMergeService.Properties members

		/// <summary>
		/// Key example: for object type g and property "Source", the key is g.ToString() +
		/// "::Source". Keys are compared ignoring case, and a later registration replaces an
		/// earlier one.
		/// </summary>
		public void RegisterPropertyHelper(Guid propObjType, string propName, IMergePropertyHelper propHelper)
		{
			lock (m_MergePropertyHelpers)
			{
				m_MergePropertyHelpers[propObjType.ToString() + "::" + propName] = propHelper;
			}
		}

		/// <summary>
		/// Returns null when no helper is registered for this object type and property name.
		/// </summary>
		private IMergePropertyHelper GetPropertyHelper(Guid propObjType, string propName)
		{
			IMergePropertyHelper propHelper;
			lock (m_MergePropertyHelpers)
			{
				if (!m_MergePropertyHelpers.TryGetValue(propObjType.ToString() + "::" + propName, out propHelper))
					return null;
			}

			return propHelper;
		}

		#endregion

		#region Protected members

		/// <summary>
		/// Three-way merge of each serializable property of base into resultProp. Values travel as
		/// StringStorage strings so they can move between different objects. Example: base "1",
		/// left "1", right "2" means only right changed, so the result becomes "2".
		/// </summary>
		private void MergeProperties(Guid propObjType, PropertiesObject baseProp, PropertiesObject leftProp, PropertiesObject rightProp,
			PropertiesObject resultProp, IMergeObserver observer, ICollection<string> ignoreProps)
		{
			PropertySerializerFilter filter = new PropertySerializerFilter();
			foreach (PropertyManager.PropertySpecDescriptor prop in baseProp.GetPropertiesDescriptors())
			{
				if (ignoreProps != null && ignoreProps.Contains(prop.Name))
					continue;

				if (!filter.ShouldSerialize(prop, false))
					continue;

				// Both sides at default means the result is reset to default.
				if (leftProp.IsPropertyDefault(prop.Name) && rightProp.IsPropertyDefault(prop.Name))
				{
					if (!resultProp.IsPropertyDefault(prop.Name))
						resultProp.ResetProperty(prop.Name);
					continue;
				}

				string stringRightProp = rightProp.ConvertPropertyValueToString<StringStorage>(prop.Name, rightProp[prop.Name]);

				// Base and left at default means only right set the property, so right's value is
				// taken. The next check does the same for left.
				if (baseProp.IsPropertyDefault(prop.Name) && leftProp.IsPropertyDefault(prop.Name))
				{
					resultProp[prop.Name] = resultProp.ConvertPropertyValueFromString<StringStorage>(prop.Name, stringRightProp);
					continue;
				}

				string stringLeftProp = leftProp.ConvertPropertyValueToString<StringStorage>(prop.Name, leftProp[prop.Name]);

				if (baseProp.IsPropertyDefault(prop.Name) && rightProp.IsPropertyDefault(prop.Name))
				{
					resultProp[prop.Name] = resultProp.ConvertPropertyValueFromString<StringStorage>(prop.Name, stringLeftProp);
					continue;
				}


				string stringBaseProp = baseProp.ConvertPropertyValueToString<StringStorage>(prop.Name, baseProp[prop.Name]);

				// An unchanged left means right decides, and a default right resets the result.
				// The next check mirrors this with the sides swapped.
				if (stringBaseProp == stringLeftProp)
				{
					if (rightProp.IsPropertyDefault(prop.Name))
					{
						if (!resultProp.IsPropertyDefault(prop.Name))
							resultProp.ResetProperty(prop.Name);
					}
					else
					{
						resultProp[prop.Name] = resultProp.ConvertPropertyValueFromString<StringStorage>(prop.Name, stringRightProp);
					}
					continue;
				}

				if (stringBaseProp == stringRightProp)
				{
					if (leftProp.IsPropertyDefault(prop.Name))
					{
						if (!resultProp.IsPropertyDefault(prop.Name))
							resultProp.ResetProperty(prop.Name);
					}
					else
					{
						resultProp[prop.Name] = resultProp.ConvertPropertyValueFromString<StringStorage>(prop.Name, stringLeftProp);
					}
					continue;
				}

				if (stringLeftProp == stringRightProp)
				{
					resultProp[prop.Name] = resultProp.ConvertPropertyValueFromString<StringStorage>(prop.Name, stringLeftProp);
					continue;
				}

				// Values differ on all three sides, so a registered property helper gets the first
				// try.
				IMergePropertyHelper helper = GetPropertyHelper(propObjType, prop.Name);

				if (helper != null && helper.TryMergeProperty(prop.Definition, baseProp, leftProp, rightProp, resultProp))
				{
					continue;
				}

				// This method changes the Observer.Conflicted state.
				Property baseProperty = baseProp.GetProperty(prop.Name);
				Property leftProperty = leftProp.GetProperty(prop.Name);
				Property rightProperty = rightProp.GetProperty(prop.Name);
				PropertyConflictFoundEventArgs eventParams = new PropertyConflictFoundEventArgs(baseProperty, leftProperty, rightProperty);
				// A conflict the observer leaves unresolved stops the loop, and properties later
				// in the list are not merged.
				observer.OnPropertyConflictFound(this, eventParams);
				if (observer.Conflicted)
					break;

				// The observer's chosen property belongs to some PropertiesObject. Its value, or
				// its default state, is copied into the result.
				PropertiesObject result = (PropertiesObject)eventParams.Result.Context.Instance;
				if (result.IsPropertyDefault(prop.Name))
				{
					if (!resultProp.IsPropertyDefault(prop.Name))
						resultProp.ResetProperty(prop.Name);
				}
				else
				{
					string stringObjProp = result.ConvertPropertyValueToString<StringStorage>(prop.Name, result[prop.Name]);
					resultProp[prop.Name] = resultProp.ConvertPropertyValueFromString<StringStorage>(prop.Name, stringObjProp);
				}
			}
		}

		/// <summary>
		/// Categories are matched by name. A base category survives only if both sides still have
		/// it, and any category added on either side is added once. Example: base {A,B}, left
		/// {A,C}, right {A,B,D} gives A, C, D.
		/// </summary>
		private static void MergeCategories(Entity baseObj, Entity leftObj, Entity rightObj, Entity resultObj)
		{
			IDictionary<string, Entity> baseCategories = GetCategories(baseObj);
			IDictionary<string, Entity> leftCategories = GetCategories(leftObj);
			IDictionary<string, Entity> rightCategories = GetCategories(rightObj);

			foreach (KeyValuePair<string, Entity> kvp in baseCategories)
			{
				string categoryName = kvp.Key;

				if (leftCategories.ContainsKey(categoryName) && rightCategories.ContainsKey(categoryName))
					resultObj.AddCategory(kvp.Value);

				leftCategories.Remove(categoryName);
				rightCategories.Remove(categoryName);
			}

			foreach (KeyValuePair<string, Entity> kvp in leftCategories)
			{
				resultObj.AddCategory(kvp.Value);
				rightCategories.Remove(kvp.Key);
			}

			foreach (KeyValuePair<string, Entity> kvp in rightCategories)
				resultObj.AddCategory(kvp.Value);
		}

		/// <summary>
		/// Indexes an entity's categories by name. For duplicate names, the last one enumerated
		/// wins.
		/// </summary>
		private static IDictionary<string, Entity> GetCategories(Entity kbObject)
		{
			IDictionary<string, Entity> categories = new Dictionary<string, Entity>();
			foreach (Entity category in kbObject.Categories)
				categories[category.Name] = category;
			return categories;
		}

		/// <summary>
		/// After the knowledge manager copies the content, the cached XML is dropped and the source
		/// Guid is set again on the destination.
		/// </summary>
		private static void CopyKBObject(KBObject source, KBObject destination)
		{
			BLServices.KnowledgeManager.CopyKBObject(source, destination);
			XPathDocBuilder.RemoveFromCache(destination);
			destination.Guid = source.Guid;
		}

		/// <summary>
		/// Copies a part by serializing all its properties and contents to an XML string and
		/// importing that into the destination with full overwrite. Copying a part onto itself is a
		/// no-op, and import errors throw GxException.
		/// </summary>
		internal static void CopyKBObjectPart(KBObjectPart source, KBObjectPart destination, IMergeObserver observer)
		{
			if (source == destination)
				return;

			StringBuilder sb = new StringBuilder();
			using (TextWriter writer = new StringWriter(sb))
			{
				source.Serialize(writer, SerializationMode.AllProperties | SerializationMode.Contents);
			}
			XPathDocBuilder.RemoveFromCache(destination);
			OutputMessages output = new OutputMessages();
			ImportOptions options = ImportOptions.FullOverwrite;
			// in this scenario will be considered table structure changes will be ignored
			options.TableStructure = ImportOptions.TableStructureOptions.IncomingChangesOnly;
			using (StringReader sr = new StringReader(sb.ToString()))
			{
				using (XmlReader reader = new XmlTextReader(sr))
				{
					BLServices.KnowledgeManager.ImportInPart(reader, destination, output, true, options);
				}
			}
			if (output.HasErrors)
				throw new GxException(output.FullText);
		}

		/// <summary>
		/// Walks the diff script recursively and returns false at the first conflict that is not
		/// ignored. Deleted nodes become Success, Success nodes are checked through their children,
		/// and ignored conflicts become Success together with their children. Other node types are
		/// left as they are.
		/// </summary>
		private static bool RemarkNodes(IEnumerable<DiffNode> script, bool ignoreConflicts)
		{
			foreach (DiffNode node in script)
			{
				switch (node.NodeType)
				{
					case NodeType.Deleted:
						// If the node is deleted on the right part, it is the same to delete it right now.
						node.NodeType = NodeType.Success;
						break;

					case NodeType.Success:
						if (!RemarkNodes(node.Nodes, ignoreConflicts))
							return false;
						break;

					case NodeType.Conflict:
						if (ignoreConflicts)
						{
							node.NodeType = NodeType.Success;
							RemarkNodes(node.Nodes, true);
						}
						else
						{
							return false;
						}
						break;
				}
			}
			return true;
		}

		#endregion

		#region Static Helper Methods

		/// <summary>
		/// Adds a message whose comparer position pairs the opened object's version with the
		/// compared entity. It also carries an object position unless the object's type has no
		/// parts.
		/// </summary>
		private static void AddOutput(string message, KBObject toOpen, Entity toCompare, MessageLevel msgLevel, OutputFilter output)
		{
			ComparerSideKey keyOpen = GetComparerKey(toOpen, true);
			ComparerSideKey keyComp = GetComparerKey(toCompare, false);

			IComparerPosition posCompare = new ComparerPosition(keyOpen, keyComp);
			OutputError error;

			if (toOpen.TypeDescriptor.Parts.Count == 0)
			{
				error = new OutputError(message, msgLevel, posCompare);
			}
			else
			{
				IKBObjectPosition position = new KBObjectAnyPosition(toOpen);
				error = new OutputError(message, msgLevel, position, posCompare);
			}

			output.Add(error);
		}

		private static ComparerSideKey GetComparerKey(Entity obj, bool versionSpecific)
		{
			// The version is 0 for the compared side, so it is not bound to a specific version.
			return new ComparerSideKey(obj.Key, versionSpecific ? obj.VersionId : 0);
		}

		/// <summary>
		/// Clones a model as a virtual model with a fresh Guid. It resets its properties to the
		/// exportable ones, reloads them from the source's XML, and then applies the renames and
		/// module moves.
		/// </summary>
		private static KBModel CreateFakeModel(KBModel sourceModel, IDictionary<EntityKey, string> renames, IDictionary<EntityKey, EntityKey> modules)
		{
			KBModel fakeModel = sourceModel.Clone();
			fakeModel.IsVirtual = true;
			fakeModel.Guid = Guid.NewGuid();
			fakeModel.ResetExportablePropertiesOnly();
			fakeModel.DeserializeFromXml(sourceModel.SerializeToXml());
			RenamesModelObjects.Setup(fakeModel, renames, modules);
			return fakeModel;
		}

		#endregion

		/// <summary>
		/// Default helper for merging objects using the Diff-Merge algorithm.
		/// </summary>
		private class DefaultPartHelper : IMergePartHelper
		{
			/// <summary>
			/// Owning service, used for line merges, property merges and conflict resolution.
			/// </summary>
			private readonly MergeService m_Service;

			public DefaultPartHelper(MergeService service)
			{
				m_Service = service;
			}

			#region IMergePartHelper Memebers
			/// <summary>
			/// Source parts are merged by default flags or line by line, then their properties are
			/// merged. Other parts are merged as XML, and a null merge or a failed import goes to
			/// the observer.
			/// </summary>
			public void MergeParts(KBObjectPart basePart, KBObjectPart leftPart, KBObjectPart rightPart, KBObject targetObj, IMergeObserver observer)
			{
				KBObjectPart targetPart = targetObj.Parts[basePart.Type];

				ISource basePartSource, leftPartSource, rightPartSource, resultPartSource;

				if ((basePart is ISource))
				{
					basePartSource = (ISource)basePart;
					leftPartSource = (ISource)leftPart;
					rightPartSource = (ISource)rightPart;
					resultPartSource = targetPart as ISource;

					// Both sides at default keeps the target default. When only one side changed a
					// default part, that side's source is taken unchanged.
					if (leftPart.IsDefault && rightPart.IsDefault)
					{
						targetPart.Default.SilentSetIsDefault(true);
					}
					else if (basePart.IsDefault && leftPart.IsDefault)
					{
						resultPartSource.Source = rightPartSource.Source;
					}
					else if (basePart.IsDefault && rightPart.IsDefault)
					{
						resultPartSource.Source = leftPartSource.Source;
					}
					else
					{
						// The line merge may already consult the observer. A null result then goes
						// through ResolvePartConflict and returns before any property merge.
						IList<string> baseLines = SourceMergeHelper.GetLinesList(basePartSource.Source);
						IList<string> leftLines = SourceMergeHelper.GetLinesList(leftPartSource.Source);
						IList<string> rightLines = SourceMergeHelper.GetLinesList(rightPartSource.Source);

						// This method changes the Observer.Conflicted state
						IList<string> newSource = m_Service.Merge(baseLines, leftLines, rightLines, observer);
						if (newSource != null)
						{
							resultPartSource.Source = SourceMergeHelper.GetSource(newSource);
						}
						else
						{
							// This method changes the Observer.Conflicted state
							m_Service.ResolvePartConflict(basePart, leftPart, rightPart, targetObj, observer);
							return;
						}
					}

					// Part properties are merged only after the source has been set, and the
					// cached XML of the target part is dropped.
					m_Service.MergeProperties(basePart.Type, basePart, leftPart, rightPart, targetPart, observer, null);
					XPathDocBuilder.RemoveFromCache(targetPart);
					return;
				}

				/* Part not Source */
				XPathDocument xBase = XPathDocBuilder.BuildPartForMerge(basePart);
				XPathDocument xLeft = XPathDocBuilder.BuildPartForMerge(leftPart);
				XPathDocument xRight = XPathDocBuilder.BuildPartForMerge(rightPart);

				// A null result means the XML merge could not combine the three documents.
				XPathDocument xResult = XmlMergeHelper.MergeXml(xBase, xLeft, xRight);

				if (xResult != null)
				{
					try
					{
						XPathDocBuilder.RemoveFromCache(targetPart);
						using (XmlReader reader = xResult.CreateNavigator().ReadSubtree())
						{
							BLServices.KnowledgeManager.ImportInPart(reader, targetPart, new OutputMessages(), true);
						}
					}
					catch (Exception ex)
					{
						// The failed import is logged and the part is handed to the observer like
						// an unmergeable one.
						ExceptionManager.LogException(ex);
						m_Service.ResolvePartConflict(basePart, leftPart, rightPart, targetObj, observer);
					}
				}
				else
				{
					// This method sets the observer.Conflicted to TRUE
					m_Service.ResolvePartConflict(basePart, leftPart, rightPart, targetObj, observer);
				}
			} 
			#endregion
		}
	}
}
