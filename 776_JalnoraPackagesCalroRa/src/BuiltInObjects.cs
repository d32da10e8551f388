/*
 * Brings the Theme and Language objects in each knowledge base branch up to date with the
 * definition files loaded by DefinitionProvider. The version-level Update skips converting,
 * hosted, non-branch, invisible or already-flagged models. It then runs the per-type update inside
 * an event participation scope and sets a model flag so the work happens once per model. For each
 * template newer than the object's stored import date, it merges the new file over the copy saved
 * last time if such a copy exists; otherwise, or if the merge throws, it imports the file. After
 * either path it stores the template's date and bytes for the next comparison.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Comparer;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Tracing;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Definitions;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.CalroRa.Resources;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;

namespace Jalnora.Packages.CalroRa
{
	internal static class BuiltInObjects
	{
		#region Model
		/// <summary>
		/// Name of the model property whose bool value marks that a model's built-in objects were
		/// already processed.
		/// </summary>
		private const string FLAG_UPDATED_BUILT_IN_OBJECTS = "FLAG_UPDATED_BUILT_IN_OBJECTS";

		private static void SetBuiltInObjectsUpdated(KBModel model)
		{
			model.SilentSetPropertyValue(FLAG_UPDATED_BUILT_IN_OBJECTS, true);
		}

		private static bool AreBuiltInObjectsUpdated(KBModel model)
		{
			bool result = model.GetPropertyValue<bool>(FLAG_UPDATED_BUILT_IN_OBJECTS);
			return result;
		}
		#endregion

		/// <summary>
		/// Calls the version overload for every version KBVersion.GetAll(kb, true) returns; which
		/// versions actually get updated is decided there.
		/// </summary>
		public static void Update(KnowledgeBase kb, bool createdWithBaseTemplate)
		{
			foreach (KBVersion version in KBVersion.GetAll(kb, true))
				Update(version, createdWithBaseTemplate);
		}

		public static void Update(KBVersion version, bool createdWithBaseTemplate)
		{
			//Don't import built-in objects in an xpz being imported or in an hosted kb (the inteligence must already have updated it).
			if (version.KB.Converting ||
				KBPropertiesHelper.IsHostedKB(version.KB) ||
				!version.IsBranch ||
				!version.Visible ||
				AreBuiltInObjectsUpdated(version.Model))
				return;

			// One events object per version, so handlers joined through the scope see FireEvent
			// for both types; the scope ends before the flag is set.
			BuiltInObjectsEvents events = new BuiltInObjectsEvents();

			using (EventsService.Events.ScopedParticipation(events))
			{
				// Themes are processed before languages, each with its own named set of
				// definitions.
				Update(version, ObjClass.Theme, "Theme", events, createdWithBaseTemplate);
				Update(version, ObjClass.Language, "Language", events, createdWithBaseTemplate);
			}

			// Set even when single objects failed, because those errors are caught and reported
			// inside the per-type loop.
			SetBuiltInObjectsUpdated(version.Model);
		}

		private static void Update(KBVersion version, Guid type, string definitions, BuiltInObjectsEvents events, bool createdWithBaseTemplate)
		{
			KBModel model = version.Model;
			// Base options for this type; the import path below changes ImportType and
			// ClassConflicts on this same object before importing.
			ImportOptions options = ImportOptions.NoBackup;
			options.ThemeImportBehavior = ImportOptions.ThemeOptions.FileOverride;
			options.ClassConflicts = ImportOptions.ThemeClassConflict.KeepExisting;
			options.LanguageTranslations = ImportOptions.LanguageTranslationOptions.DoNotUpdate;
			options.OutputLevel = TraceLevel.Warning;

			foreach (ObjectTemplate template in DefinitionProvider.LoadDefinitionsFor(definitions))
			{
				// Only templates whose object already exists in the model are handled; missing
				// objects are skipped, not created.
				KBObject current = GetKBObject(model, type, template.Name);
				if (current == null)
					continue;

				DateTime lastUpdate;

				// Example: stored date 10:00 and FileLastUpdate 09:00 skips the template;
				// FileLastUpdate 11:00 goes on to update it.
				if (LoadImportDate(current, out lastUpdate) && lastUpdate >= template.FileLastUpdate)
					continue;

				// For a KB created from the base template the objects count as current: only the
				// date is recorded, with no merge, import or saved copy.
				if (createdWithBaseTemplate)
				{
					SaveImportDate(current, template.FileLastUpdate);
					continue;
				}

				try
				{
					// Handlers may set Cancel on the event args; a cancelled object is skipped
					// without recording a date.
					events.FireEvent(model, current.GetFullName());
					if (events.Cancel)
						continue;

					DateTime currentDate;
					byte[] currentContent;
					// Reads the template copy saved by an earlier update together with its date; a
					// date at or after the template's means there is nothing newer to apply.
					bool hasOutput = current.LoadVersionIndependentOutput(1700, 0, out currentDate, out currentContent);
					if (hasOutput && currentDate >= template.FileLastUpdate)
						continue;

					bool updated = false;

					if (hasOutput)
					{
						try
						{
							// The stored bytes go to a temporary file because GetMemoryModel reads
							// from a file path.
							string currentFile = FileHelper.GetTempFileName();
							File.WriteAllBytes(currentFile, currentContent);

							List<IExportItem> previousItems = GetMemoryModel(currentFile, model);
							List<IExportItem> newItems = GetMemoryModel(template.FileTemplate, model);
							// Merging happens only if the new template holds an item with the same
							// type, name and Guid as the object; otherwise hasOutput stays true
							// and no import follows either.
							if (newItems.FirstOrDefault(e => e.Type == current.Type && e.ObjectName == current.Name && e.Guid == current.Guid) != null)
							{
								IOutputService output = CommonServices.Output;
								output.AddLine(Messages.FormatUpdatingResourcesOfObjInVersion(current.GetFullName(), version.Name));
								updated = true;

								//This "merge" is used only to update the resources of objects.
								//This is dummy, it does not take into account object dependencies; only overrides the first element for the other.

								List<KeyValuePair<EntityKey, NodeType>> current1References =
									newItems.Select(item =>
										GetPair(item.Object != null ? item.Object.Key : item.Key, GetNodeType(item, previousItems))).
									ToList();

								// Source references mark each new item Updated when the previous
								// copy has an item with its Guid, else New; target references mark
								// previous items that resolve in the KB model as Updated and drop
								// the rest.
								List<KeyValuePair<EntityKey, NodeType>> current2References =
									previousItems.Select(item => new { item, obj = model.Objects.Get(item.Object != null ? item.Object.Key : item.Key) }).
									Where(c => c.obj != null).
									Select(c => GetPair(c.obj.Key, NodeType.Updated)).
									ToList();

								IMergeService mergeService = BLServices.Merge;
								// Uses the model of the first previous item and of the first new
								// item, so both lists must be non-empty; otherwise indexing throws
								// and the catch switches to the import path.
								mergeService.MergeModels(previousItems[0].Object.Model, model, newItems[0].Object.Model,
									new MergeModelOptions
									{
										ReferenceToSourceItems = current1References,
										ReferenceToTargetItems = current2References,
										OutputLevel = TraceLevel.Warning,
										ConflictResult = MergeModelOptions.OnConflictResultObject.Merge
									});
							}
						}
						catch (Exception ex)
						{
							// Any failure while writing, exploring or merging is traced at debug
							// level and leads to the full import below.
							TraceManager.Debug("Merging built in object", ex);

							//Anyway, we continue normally with the stadard structure update.
							hasOutput = false;
						}
					}

					if (!hasOutput)
					{
						//Eliminating all theme classes.
						options.ImportType = new ImportTypeSpecificOverwrite(type);
						// Items of this type are always included and overwrite existing theme
						// classes; other items follow the NewerObjects rule.
						options.ClassConflicts = ImportOptions.ThemeClassConflict.OverrideExisting;
						//This is dummy, it does not take into account object dependencies.
						if (GetMemoryModel(template.FileTemplate, model).FirstOrDefault(e => e.Type == current.Type && e.ObjectName == current.Name && e.Guid == current.Guid) != null)
						{
							if (!updated)
							{
								IOutputService output = CommonServices.Output;
								output.AddLine(Messages.FormatUpdatingResourcesOfObjInVersion(current.GetFullName(), version.Name));
							}

							BLServices.KnowledgeManager.ImportFile(template.FileTemplate, model, options);
						}
					}

					// Reached after a merge, an import or neither; the bytes saved next are what
					// the hasOutput check reads on the next run.
					SaveImportDate(current, template.FileLastUpdate);

					currentContent = File.ReadAllBytes(template.FileTemplate);
					current.SaveVersionIndependentOutput(1700, 0, template.FileLastUpdate, currentContent);
				}
				catch (Exception ex)
				{
					// An error on one object is reported and the loop continues with the next
					// template.
					IOutputTargetPlus output = CommonServices.Output;
					output.AddErrorLine(ex);
				}
			}
		}

		private static KeyValuePair<EntityKey, NodeType> GetPair(EntityKey key, NodeType type)
		{
			return new KeyValuePair<EntityKey, NodeType>(key, type);
		}

		/// <summary>
		/// Updated when compareModel has an item with the same Guid, otherwise New.
		/// </summary>
		private static NodeType GetNodeType(IExportItem item, IEnumerable<IExportItem> compareModel)
		{
			return compareModel.Any(it => it.Guid == item.Guid) ? NodeType.Updated : NodeType.New;
		}

		/// <summary>
		/// Builds detached export items for a file: explores it (throwing on failure), clones the
		/// KB model as a virtual target with a fresh Guid plus a temporary model whose object
		/// factory points at that target, then clones each item and prepares it for import into
		/// them.
		/// </summary>
		private static List<IExportItem> GetMemoryModel(string sourceFile, KBModel currentModel)
		{
			ExploreExportOptions exportOptions = ExploreExportOptions.Default;
			exportOptions.ThrowExceptionOnFailure = true;
			exportOptions.OutputLevel = TraceLevel.Warning;

			IList<IExportItem> items;
			IList<ExportAction> actions;
			IList<Jalnora.Architecture.Common.Services.KMW.IdentityMapItem> mappings;
			Jalnora.Architecture.Common.Services.KMW.KMFileInfo fileInfo;
			Jalnora.Architecture.Common.Services.KMW.KMSourceInfo info;
			BLServices.KnowledgeManager.ExploreExport(sourceFile, currentModel, exportOptions, out items, out actions, out mappings, out fileInfo, out info);

			KBModel targetModel = currentModel.Clone();
			targetModel.IsVirtual = true;
			targetModel.Guid = Guid.NewGuid();

			KBModel newTemporaryModel = targetModel.Clone();
			(newTemporaryModel.Objects as IKBModelObjectsConfiguration)?.SetObjectFactoryModel(targetModel);

			ImportOptions importOptions = ImportOptions.FullOverwrite;
			importOptions.OutputLevel = TraceLevel.Warning;

			var service = BLServices.KnowledgeManager.PrepareImport(fileInfo, info, targetModel, importOptions);

			List<IExportItem> retArray = new List<IExportItem>();
			foreach (IExportItem item in items)
			{
				IExportItem newItem = item.Clone();
				newItem.PrepareImport(targetModel, newTemporaryModel, service);
				retArray.Add(newItem);
			}
			new KBMemoryExportModelObjects(currentModel, newTemporaryModel, targetModel, service, retArray, mappings, new KBModelObjectsInitializer());

			return retArray;
		}

		/// <summary>
		/// Only Theme and Language are handled; any other type Guid throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		private static KBObject GetKBObject(KBModel model, Guid type, string name)
		{
			if (type == ObjClass.Theme)
				return Theme.Get(model, name);
			if (type == ObjClass.Language)
				return Language.Get(model, name);
			throw new ArgumentOutOfRangeException("type");
		}

		private static bool LoadImportDate(KBObject obj, out DateTime date)
		{
			return obj.LoadVersionIndependentDate(310, 0, out date);
		}

		/// <summary>
		/// Writes the date both version-independently and on the model entity; LoadImportDate reads
		/// back only the version-independent one.
		/// </summary>
		private static void SaveImportDate(KBObject obj, DateTime date)
		{
			obj.SaveVersionIndependentDate(310, 0, date);
			obj.SaveModelEntityDate(300, 0, date);
		}

		/// <summary>
		/// Import filter that always includes items of the given type, in both PreInclude and
		/// Include, and defers every other item to ImportType.NewerObjects.
		/// </summary>
		private class ImportTypeSpecificOverwrite : ImportType
		{
			private readonly Guid m_OverwriteType;

			public ImportTypeSpecificOverwrite(Guid overwriteType)
			{
				m_OverwriteType = overwriteType;
			}

			public override bool? PreInclude(IExportItem exportItem)
			{
				if (exportItem.Type == m_OverwriteType)
					return true;

				return Jalnora.Architecture.Common.Services.ImportType.NewerObjects.PreInclude(exportItem);
			}

			public override bool Include(IExportItem exportItem, KBObject current)
			{
				if (exportItem.Type == m_OverwriteType)
					return true;

				return Jalnora.Architecture.Common.Services.ImportType.NewerObjects.Include(exportItem, current);
			}
		}

		/// <summary>
		/// Publishes a broker event before each object update and keeps the args of the latest
		/// firing so the caller can check Cancel.
		/// </summary>
		private class BuiltInObjectsEvents
		{
			#region Members & Properties
			private BuiltInObjectUpdateEventArgs m_Args;

			public bool Cancel
			{
				// False until FireEvent has run at least once.
				get { return m_Args != null && m_Args.Cancel; }
			}

			public string CancelMessage
			{
				get { return m_Args.CancelMessage; }
			}
			#endregion

			[Microsoft.Practices.CompositeUI.EventBroker.EventPublication("event://KnowledgeBase/BeforeBuildInObjectUpdate")]
			private event EventHandler<BuiltInObjectUpdateEventArgs> BeforeBuiltInObjectUpdate;

			public void FireEvent(KBModel model, string name)
			{
				// New args on each firing, so a cancellation applies only to the object just
				// announced.
				m_Args = new BuiltInObjectUpdateEventArgs(model, name);

				if (BeforeBuiltInObjectUpdate != null)
					BeforeBuiltInObjectUpdate(this, m_Args);
			}
		}
	}
}
