/*
 * Narrows a list of object histories to those named in a selection string and resolves histories
 * back to entities. GetSelectedObjects turns the selection into namespace/name pairs with
 * ObjectNameListHelper.GetObjectsName and keeps only histories for which FindObject returns an
 * entity. FindObject resolves the history and matches it case-insensitively against those pairs.
 * GetModelOrKBObjectFromHistory resolves a history to a versioned model or a KB object.
 */
using Jalnora.Architecture.Common.Helpers;
using ObjectNameListHelper = Elderen.MsBuild.Tasks.Helper.ObjectListHelper;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using System.Collections.Generic;
using System.Linq;

namespace NormeTra.MsBuild.Tasks.Helpers
{
	public static class ObjectSelectionHelper
	{
		public static void GetSelectedObjects(KBModel model, IList<KBObjectHistory> objects, string selectedObjects)
		{
			// Get selected objects.
			var list = ObjectNameListHelper.GetObjectsName(model, selectedObjects).ToList();

			// Remove objects that are not in selected list.
			for (int i = objects.Count - 1; i >= 0; i--)
			{
				// The loop runs from the end so that RemoveAt does not shift the entries still to
				// be checked; a null from FindObject means the history is dropped.
				if (FindObject(model, list, objects[i]) == null)
					objects.RemoveAt(i);
			}
		}

		public static Entity FindObject(KBModel model, IEnumerable<KeyValuePair<string, string>> list, EntityHistory history)
		{
			Entity obj = model.Objects.GetVersion(history.Key, history.Version);
			// For model histories the lookup uses only the key in the KB's model collection and
			// replaces the versioned result.
			if (history.Type == EntityType.BuiltInType.Model)
				obj = model.KB.Models.Get(history.Key);

			// A pair matches when its key equals the type namespace, or "Models" for an entity
			// that is not a KBObject, and its value equals the qualified name, or the plain Name,
			// ignoring case in both.
			if (obj != null && list.Any(kv => string.Equals(kv.Key, obj is KBObject ? ((KBObject)obj).TypeDescriptor.Namespace : "Models", System.StringComparison.OrdinalIgnoreCase)
				&& string.Equals(kv.Value, obj is KBObject ? ((KBObject)obj).QualifiedNameString : obj.Name, System.StringComparison.OrdinalIgnoreCase)))
			{
				return obj;
			}
			return null;
		}

		public static Entity GetModelOrKBObjectFromHistory(KBModel model, KBObjectHistory history)
		{
			if (history.Type == EntityType.BuiltInType.Model)
				return model.KB.Models.GetVersion(model, history.Key, history.Version);
			else
				return KBObject.GetFromEntityHistory(model, history);
		}
	}
}
