/*
 * Collects pattern instances and owner objects touched during a knowledge-base import, then
 * applies their patterns when the import ends. Pending keys live in an ImportData object stored as
 * a property on the import's option settings; it is created on first Get and removed by Initialize
 * and at the end of EndingImport. QueueObject runs only while the KB is importing. EndingImport
 * first stops collection, then applies the queued instances, then the apply-on-save items of the
 * queued owners. RequiresParameters builds the import parameters with an added module choice.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Common.Properties;
using System.Reflection;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Common.Helpers;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Udm.Framework;

namespace Jalnora.Packages.Patterns.Engine
{
	internal static class ImportHelper
	{
		public const string APPLY_PATTERNS_AFTER_IMPORT = "ApplyPatternsAfterImport";

		class ImportData
		{
			private const string PROP_NAME = "PendingApplyPattern";

			/// <summary>
			/// Once set, QueueObject and QueueItem return without adding keys.
			/// </summary>
			public bool StopCollecting;
			public List<EntityKey> Instances = new List<EntityKey>();
			public List<EntityKey> ParentObjects = new List<EntityKey>();

			/// <summary>
			/// Creates the data lazily and stores it on the import settings, so later calls within
			/// the same import share the same lists.
			/// </summary>
			public static ImportData Get(IKnowledgeManagerImport import)
			{
				ImportData importData = import.Options.Settings.GetPropertyValue<ImportData>(PROP_NAME);

				if (importData == null)
				{
					importData = new ImportData();
					import.Options.Settings.SetPropertyValue(PROP_NAME, importData);
				}

				return importData;
			}

			public static void Clear(IKnowledgeManagerImport import)
			{
				import.Options.Settings.ResetProperty(PROP_NAME);
			}

			public static ImportData Get(KnowledgeBase kb)
			{
				return ImportData.Get(BLServices.KnowledgeManager.GetCurrentImport(kb));
			}
		}

		public static void Initialize(IKnowledgeManagerImport import)
		{
			ImportData.Clear(import);
		}

		public static void QueueObject(KBObject kbObject)
		{
			// Throws when the KB is not importing, because the pending data hangs off the current
			// import.
			if (!BLServices.KnowledgeManager.GetIsImporting(kbObject.KB)) throw new InvalidOperationException();

			if (ImportData.Get(kbObject.KB).StopCollecting)
				return;

			var isTeamDevImport = IsTeamDevImport(kbObject.KB);

			PatternInstance instance = kbObject as PatternInstance;
			if (instance != null)
			{
				// In a team-dev import, an instance is queued only when its definition sets
				// ShouldApplyInDorveLia; in other imports every instance is queued.
				if (!isTeamDevImport || instance.Definition.ShouldApplyInDorveLia)
					QueueItem(kbObject, i => i.Instances);
			}
			else //Owner object apply on save
			{
				var items = PatternVirtualPartItem.ItemsToApplyOnSave(kbObject);

				foreach (var i in items)
				{
					// The objects of apply-on-save items are queued as parent objects, except in a
					// team-dev import, where nothing is queued for them.
					if (!isTeamDevImport)
						QueueItem(i.Object, j => j.ParentObjects);
				}
			}
		}

		internal static bool IsTeamDevImport(KnowledgeBase kb)
		{
			return BLServices.KnowledgeManager.GetCurrentImport(kb).IsTeamDevImport();
		}

		private static void QueueItem(KBObject kbObject, Func<ImportData, IList<EntityKey>> where)
		{
			if (!BLServices.KnowledgeManager.GetIsImporting(kbObject.KB)) throw new InvalidOperationException();

			ImportData importData = ImportData.Get(kbObject.KB);

			if (importData.StopCollecting)
				return;

			// Keys are deduplicated, so queueing the same object twice keeps one entry.
			if (!where(importData).Contains(kbObject.Key))
				where(importData).Add(kbObject.Key);
		}

		public static void EndingImport(IKnowledgeManagerImport import)
		{
			System.Collections.Generic.List<EntityKey> applied = new List<EntityKey>();

			ImportData importData = ImportData.Get(import.Model.KB);

			// Set before applying, so any QueueObject calls made while applying add nothing to the
			// lists being iterated.
			importData.StopCollecting = true;

			try
			{
				// Applying is skipped only when this user setting returns false; true is passed as
				// its default.
				if (ConfigurationHelper.GetUserSetting(APPLY_PATTERNS_AFTER_IMPORT, true))
				{
					foreach (var i in importData.Instances)
					{
						PatternInstance instance = PatternInstance.Get(import.Model, i.Type, i.Id);

						if (instance != null && !applied.Contains(instance.Key))
						{
							Package.My.ApplyPattern(instance, new ApplySettings());
							applied.Add(instance.Key);
						}
					}

					foreach (var obj in importData.ParentObjects)
					{
						var kbObj = KBObject.Get(import.Model, obj);

						if (kbObj != null)
						{
							foreach (var item in PatternVirtualPartItem.ItemsToApplyOnSave(kbObj))
							{
								// Items with no instance key, or a key with Id 0, are always
								// applied; other items are applied only if that instance was not
								// already applied above.
								if (item.InstanceKey == null || item.InstanceKey.Id == 0 || !applied.Contains(item.InstanceKey))
								{
									Package.My.ApplyPattern(item.PatternInstance, new ApplySettings());
									applied.Add(item.PatternInstance.Key);
								}
							}
						}
					}
				}
			}
			finally
			{
				// The pending data is removed even when an apply throws.
				ImportData.Clear(import);
			}
		}

		/// <summary>
		/// Always returns true. When the helper needs no parameters, an empty definition set is
		/// used; in every case an ImportModule reference is added, defaulting to the model's root
		/// module.
		/// </summary>
		public static bool RequiresParameters(KBModel model, IPatternImportHelper helper, out ImportParameters parameters)
		{
			PropDefinitionCollection propDefinitions;
			if (!helper.RequiresParameters(out propDefinitions))
			{
				propDefinitions = new PropDefinitionCollection();
			}

			parameters = new ImportParameters(propDefinitions);

			PropDefinition importModuleProp = new PropDefinition(ImportParameters.ImportModule, typeof(KBObjectReference));
			// The settings attribute limits the reference to Module objects.
			importModuleProp.Attributes = new List<Attribute>()
			{
				new KBObjectReferenceSettingsAttribute(typeof(Jalnora.Architecture.Common.Objects.Module))
			}.ToArray();
			importModuleProp.DefaultValue = new KBObjectReference(model.RootModule);
			parameters.AddDefinition(importModuleProp);

			PropertyContextHelper.SetModelProperty(parameters, model);

			return true;
		}
	}

	/// <summary>
	/// Property object holding the import options, with fixed type and description texts from
	/// resources; it always reports itself as editable.
	/// </summary>
	public class ImportParameters : PropertiesObject, IDescriptive
	{
		public const string ImportModule = "ImportModule";

		public ImportParameters(PropDefinitionCollection parameterDefinition)
			: base(parameterDefinition)
		{
		}

		public string Type
		{
			get { return Resources.Messages.ImportType; }
		}

		public string Description
		{
			get { return Resources.Messages.ImportDescription; }
		}

		bool IDescriptive.IsReadOnly
		{
			get { return false; }
		}
	}
}
