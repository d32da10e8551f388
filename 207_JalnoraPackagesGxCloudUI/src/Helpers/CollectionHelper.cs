/*
 * Pulls objects of type T out of a command context, whether the object itself, a selection
 * container's selected objects, or any enumerable. The single-match and unique-match lookups below
 * are built on that one enumeration.
 */
using Jalnora.Common.Framework.Selection;
using Jalnora.Common.Properties;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Jalnora.Packages.GxCloud.UI.Helpers
{
	internal class CollectionHelper<T> where T : class {
		static T Cast(object obj) {
			// When a direct cast fails, falls back to the wrapper returned by
			// PropertiesObject.GetFrom.
			return obj as T ?? PropertiesObject.GetFrom(obj) as T;
		}

		public static IEnumerable<T> TryGetObjectsFrom(object obj) {
			T t = obj as T;
			if (t != null)
				yield return t;
			else if (obj is ISelectionContainer selection) {
				// Only an explicit false stops the search; a container without
				// ISelectionContainerInfo is still searched.
				if ((selection as ISelectionContainerInfo)?.Support(typeof(T)) == false)
					yield break;

				if (selection.SelectedObjects is IEnumerable collection) {
					foreach (object child in collection) {
						T t2 = Cast(child);
						if (t2 != null)
							yield return t2;
					}

					// When SelectedObjects is enumerable, SelectedObject is never consulted, even
					// if no child matched.
					yield break;
				}

				t = Cast(selection.SelectedObject);
				if (t != null)
					yield return t;
			}
			else if (obj is IEnumerable) {
				foreach (object child in (IEnumerable)obj) {
					T t2 = Cast(child);
					if (t2 != null)
						yield return t2;
				}
			}
		}

		public static T TryGetObjectFrom(object obj) {
			return TryGetObjectsFrom(obj).FirstOrDefault();
		}

		/// <summary>
		/// Returns null unless exactly one match exists, and stops enumerating as soon as a second
		/// match appears.
		/// </summary>
		public static T TryGetOnlyOneObjectFrom(object obj) {
			T result = default, t;
			foreach (T t1 in TryGetObjectsFrom(obj)) {
				if (result == null)
					result = t1;
				else {
					t = default;
					return t;
				}
			}

			return result;
		}
	}
}
