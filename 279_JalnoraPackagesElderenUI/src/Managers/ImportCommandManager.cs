/*
 * Decides whether an item from an export can be compared with the current knowledge base, and runs
 * that comparison. The enabled check looks the item's GUID up among current-model objects and then
 * among models. The handler splits items into two kinds. Knowledge base version and model items
 * are compared as a model clone filled from the export. Any other item is compared against the
 * object with the same key in the current model, or, for a table, against the table with the same
 * primary key.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.InteropServices;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework;
using Jalnora.Architecture.BL.Framework;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Udm.Framework;
using Jalnora.FrameworkDE;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Controls.Basic;

namespace Jalnora.Packages.Elderen.UI.Managers
{
	public class ImportCommandManager
	{
		/// <summary>
		/// Maps the result of the enabled check onto the command status.
		/// </summary>
		public static void QueryCompareExportItemWithCurrentRevision(IExportItem item, CommandStatus status)
		{
			if (ImportCommandManager.CompareExportItemWithCurrentRevisionEnabled(item))
			{
				status.State = CommandState.Enabled;
				return;
			}
			status.State = CommandState.Disabled;
		}
		public static bool CompareExportItemWithCurrentRevisionEnabled(IExportItem item)
		{
			EntityKey entityKey = UIServices.KB.CurrentModel.Objects.GetKey(item.Guid);
			// Used when no object in the current model has this GUID. The null-conditional gives
			// null when no model has it either.
			if (entityKey == null)
				entityKey = UIServices.KB.CurrentKB.Models.Get(item.Guid)?.Key;
			EntityKey key = entityKey;
			// Enabled when the found entity has the same type as the item. An entity found with a
			// different type falls through to the version check.
			if (key != null && key.Type == item.Type)
			{
				return true;
			}
			// Knowledge base version items are enabled even when the lookup finds nothing.
			if (item.Key != null && item.Key.Type == EntityType.BuiltInType.KnowledgeBaseVersion)
			{
				return true;
			}
			return false;
		}
		public static void HandleCompareExportItemWithCurrentRevision(IExportItem item, UIComparerOptions options = null)
		{
			if (item != null)
			{
				EntityKey key = item.Key;
				// A null options argument means the default comparer options.
				options = options ?? UIComparerOptions.Default;
				if (key != null && (key.Type == EntityType.BuiltInType.KnowledgeBaseVersion || key.Type == EntityType.BuiltInType.Model))
				{
					KBModel kbmodel;
					// A version item starts from a clone of the current model. A model item starts
					// from a clone of the model with the item's GUID. The export's environment
					// information is then read into that clone.
					if (item.Key != null && item.Key.Type == EntityType.BuiltInType.KnowledgeBaseVersion)
                    {
						kbmodel = UIServices.KB.CurrentModel.Clone();
					}
					else
                    {
						kbmodel = UIServices.KB.CurrentKB.Models.Get(item.Guid).Clone();
					}
					BLServices.KnowledgeManager.ReadEnvironmentItemInformation(item, ref kbmodel);
					KBObject kbobject = kbmodel.GetAs<KBObject>();
					kbobject["InMemory"] = true;
					// The other side of the comparison is the first model in GetVersionsDesc for
					// this model id. First throws if that sequence is empty.
					KBObject kbobject2 = UIServices.KB.CurrentKB.Models.GetVersionsDesc(kbmodel.Key.Id).First<KBModel>().GetAs<KBObject>();
					UIServices.Comparer.CompareObjects(kbobject2, kbobject, options);
					return;
				}
				MenuManager.LastContextData = null;
				KBObject kbobject3 = item.Object;
				kbobject3["InMemory"] = true;
				KBModel currentModel = UIServices.KB.CurrentModel;
				// Looks up the current model's object with the exported object's key. The result
				// can be null, and it is passed to the comparer that way.
				KBObject kbobject4 = currentModel.Objects.Get(kbobject3.Key);
				if (kbobject4 == null && kbobject3.Type == ObjClass.Table)
				{
					Table table = (Table)kbobject3;
					// For a table not found by key, the match is the table whose primary key has
					// the same attribute keys, in the exported table's primary-key order.
					kbobject4 = Table.GetWithKey(currentModel, (from att in table.TableStructure.PrimaryKey
																select att.Attribute.Key).ToList<EntityKey>());
				}
				UIServices.Comparer.CompareObjects(kbobject4, kbobject3, options);
			}
		}
	}
}
