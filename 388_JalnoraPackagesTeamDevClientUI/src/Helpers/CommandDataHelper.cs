/*
 * Resolves the context of a UI command into the knowledge-base model or objects it targets. Each
 * method tests the command's Context against a fixed series of types (KBModel, EntityKey,
 * Selection, grid SelectedRowsCollection, model tree) and resolves the first one that matches
 * through UIServices.KB. GetEntitiesFromSelection and EntitiesFromSelection return nothing when
 * ExistsCurrentModelLock is true. Otherwise they prefer a model over plain objects, and
 * GetObjectFromSelection serves as the shared fallback that turns the remaining contexts into
 * objects.
 */
using System.Collections.Generic;
using System.Linq;

using Infragistics.Win.UltraWinGrid;

using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Framework.Selection;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.Multiuser;

namespace Jalnora.Packages.TeamDevClient.UI.Helpers
{
	internal static class CommandDataHelper
	{
		/// <summary>
		/// True when the current model's state is "DorveLia"; every entity lookup here then yields
		/// nothing.
		/// </summary>
		private static bool ExistsCurrentModelLock()
		{
			KBModel model = UIServices.KB.CurrentModel;
			return model != null &&
				   KBStateManager.GetCurrentState(model.KB.Location, model.Id) == "DorveLia";
		}

		/// <summary>
		/// Checks the context as KBModel, then EntityKey, then Selection, then
		/// SelectedRowsCollection, and stops at the first type that matches. An EntityKey sets
		/// found to true whatever the key's type, even when the lookup returns null, so callers
		/// must still test model for null. For grid rows only the first history row is examined,
		/// and only when it is a Model.
		/// </summary>
		internal static bool TryGetModelFromCommandData(CommandData data, out KBModel model)
		{
			bool found = false;
			model = null;

			//the current selected model
			KBModel modelData = data.Context as KBModel;
			if (modelData != null)
			{
				model = modelData;
				found = true;
			}
			else
			{
				//you want information from a model object
				EntityKey key = data.Context as EntityKey;
				if (key != null)
				{
					model = UIServices.KB.CurrentKB.Models.Get(key);
					found = true;
				}
				else
				{
					Selection selection = data.Context as Selection;
					if (selection != null)
					{
						KBModel KBModelSelected = selection.SelectedObject as KBModel;
						if (KBModelSelected != null)
						{
							model = KBModelSelected;
							found = true;
						}
					}
					else
					{
						SelectedRowsCollection rows = data.Context as SelectedRowsCollection;
						if (rows != null)
						{
							KBObjectHistory history = rows.GetGenericHistoryObjects().FirstOrDefault();
							if (history?.Type == EntityType.BuiltInType.Model)
							{
								model = UIServices.KB.CurrentKB.Models.Get(history.Key);
								found = true;
							}
						}
					}
				}
			}

			return found;
		}

		internal static IEnumerable<Entity> GetEntitiesFromSelection(CommandData data)
		{
			if (ExistsCurrentModelLock())
			{
				return Enumerable.Empty<Entity>();
			}

			// Both checks are needed because an EntityKey context can report success with a null
			// model.
			if (TryGetModelFromCommandData(data, out KBModel model) && model != null)
			{
				return Enumerable.Repeat(model, 1);
			}

			return GetObjectFromSelection(data);
		}

		/// <summary>
		/// Takes objects from the first source that applies: the selected node of a model tree when
		/// that node is an object list, then the history rows of a grid resolved against the
		/// current model with unresolvable rows dropped, then whatever KBObjectSelectionHelper
		/// finds in the context. A model tree whose node is not an object list falls through to the
		/// later checks.
		/// </summary>
		internal static IEnumerable<KBObject> GetObjectFromSelection(CommandData data)
		{
			IModelTree tree = data.Context as IModelTree;
			if (tree != null)
			{
				//Context for task perform from "Current Task" explorer
				if (tree.SelectedNode is Jalnora.Architecture.UI.Framework.ModelExplorer.Nodes.IObjectList objList)
				{
					return objList.GetObjects();
				}
			}

			SelectedRowsCollection rows = data.Context as SelectedRowsCollection;
			if (rows != null)
			{
				// Deferred query: rows are resolved only when the caller enumerates, against the
				// model that is current at that moment.
				return
					from history in rows.GetHistoryObjects()
					select new { history = history, obj = KBObject.GetFromEntityHistory(UIServices.KB.CurrentModel, history) } into c
					where c.obj != null
					select c.obj;
			}

			return KBObjectSelectionHelper.TryGetKBObjectsFrom(data.Context);
		}

		/// <summary>
		/// Models from EntitiesFromSelection are converted with GetAs; every other entity is cast
		/// directly to KBObject.
		/// </summary>
		internal static IEnumerable<KBObject> GetObjectsOrModelObjectsFromSelection(CommandData data)
		{
			return
				from ent in EntitiesFromSelection(data)
				select ent is KBModel mod ? mod.GetAs<KBObject>() : (KBObject)ent;
		}

		/// <summary>
		/// Iterator method, so nothing here runs, including the state check, until the result is
		/// enumerated. Unlike GetEntitiesFromSelection it resolves every grid row, not only the
		/// first, and yields models and objects mixed.
		/// </summary>
		internal static IEnumerable<Entity> EntitiesFromSelection(CommandData data)
		{
			if (ExistsCurrentModelLock())
			{
				yield break;
			}

			KBModel modelData = data.Context as KBModel;
			if (modelData != null)
			{
				yield return modelData;
			}
			else
			{
				EntityKey key = data.Context as EntityKey;
				if (key != null)
				{
					// A Model key that resolves yields only that model; otherwise the same key is
					// tried as an object of the current model.
					if (key.Type == EntityType.BuiltInType.Model)
					{
						KBModel model = UIServices.KB.CurrentKB.Models.Get(key);
						if (model != null)
						{
							yield return model;
							yield break;
						}
					}

					KBObject obj = UIServices.KB.CurrentModel.Objects.Get(key);
					if (obj != null)
					{
						yield return obj;
					}
				}
				else
				{
					SelectedRowsCollection rows = data.Context as SelectedRowsCollection;
					if (rows != null)
					{
						foreach (KBObjectHistory history in rows.GetGenericHistoryObjects().Where(hist => hist != null))
						{
							if (history.Type == EntityType.BuiltInType.Model)
							{
								// Model rows are fetched at the version the row records, not the
								// latest one.
								KBModel mod = UIServices.KB.CurrentKB.Models.GetVersion(UIServices.KB.CurrentModel, history.Key, history.Version);
								if (mod != null)
								{
									yield return mod;
								}
							}
							else
							{
								// Yielded as returned, without the null filter that
								// GetObjectFromSelection applies.
								yield return KBObject.GetFromEntityHistory(UIServices.KB.CurrentModel, history);
							}
						}
					}
					else
					{
						Selection selection = data.Context as Selection;
						if (selection != null)
						{
							KBModel KBModelSelected = selection.SelectedObject as KBModel;
							if (KBModelSelected != null)
							{
								yield return KBModelSelected;
								yield break;
							}
						}

						// Model trees and any other context types are handled by
						// GetObjectFromSelection.
						foreach (KBObject kbObject in GetObjectFromSelection(data))
						{
							yield return kbObject;
						}
					}
				}
			}
		}
	}
}
