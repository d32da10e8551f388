/*
 * Sorts a tree of menu entries so that each entry lands before the entry named by its
 * `insertBefore`, and folds popups that carry a `refid` into the popup they point to. `SortItems`
 * recurses into child collections, then flattens groups into their parent's list. It places
 * entries that have no target first and then inserts the rest. Next it merges and removes the
 * referencing popups, and finally sorts every popup it registered. The static helpers match keys
 * and read `insertBefore` from `Command`, `Popup` and `Group` definitions.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Packages.Definition;

namespace Jalnora.FrameworkDE
{
	internal class MenuCollection : MenuCollectionItem
	{
		protected List<MenuCollectionItem> m_Items;

		/// <summary>
		/// Set once `SortItems` starts, so the recursive calls and the final popup pass sort each
		/// collection only once.
		/// </summary>
		protected bool m_Sorted;

		public IList<MenuCollectionItem> Items => m_Items;

		public bool Sorted => m_Sorted;

		/// <summary>
		/// `SortItems` treats a popup with a null `Tag` as open to receive merged children;
		/// `TryAddPopup` sets it to an empty string when popups are locked.
		/// </summary>
		public object Tag
		{
			get;
			set;
		}

		public MenuCollection(object definition, IMenuResolver resolver, IEnumerable<MenuCollectionItem> items)
			: base(definition, resolver)
		{
			// A null sequence gives an empty list; otherwise the items are copied, so removals
			// during sorting leave the caller's sequence untouched.
			m_Items = (items == null) ? new List<MenuCollectionItem>() : new List<MenuCollectionItem>(items);
			m_Sorted = false;
		}

		public void SortItems(bool lockPopups)
		{
			m_Sorted = true;
			List<MenuCollectionItem> sortedItems = new List<MenuCollectionItem>();
			Dictionary<string, List<MenuCollection>> popups = new Dictionary<string, List<MenuCollection>>();
			Dictionary<string, List<MenuCollection>> popupsToMerge = new Dictionary<string, List<MenuCollection>>();
			int index = 0;
			while (index < m_Items.Count)
			{
				MenuCollection collection = m_Items[index] as MenuCollection;
				if (collection != null)
				{
					// Popups are skipped here because merged children may still be added to them;
					// they are sorted in the last pass instead.
					if (!(collection.Definition is Popup) && !collection.Sorted)
					{
						collection.SortItems(lockPopups);
					}
					if (collection.Definition is Group)
					{
						foreach (MenuCollectionItem child in collection.Items)
						{
							TryAddPopup(child as MenuCollection, popups, popupsToMerge, lockPopups);
						}
					}
					else
					{
						TryAddPopup(collection, popups, popupsToMerge, lockPopups);
					}
				}
				// Entries with no `insertBefore` go straight to `sortedItems` in their original
				// order, with groups replaced by their children. The entries that remain all wait
				// for a target.
				string insertBefore = GetInsertBefore(m_Items[index]);
				if (string.IsNullOrEmpty(insertBefore))
				{
					if (collection != null && collection.Definition is Group)
					{
						foreach (MenuCollectionItem child in collection.Items)
						{
							sortedItems.Add(child);
						}
					}
					else
					{
						sortedItems.Add(m_Items[index]);
					}
					// The index is not advanced after a removal, because the next entry shifts
					// into this slot.
					m_Items.RemoveAt(index);
				}
				else
				{
					index++;
				}
			}
			index = 0;
			// Each pass scans the remaining entries and inserts any whose target is already in
			// `sortedItems`. After a pass with no insertion, one entry is forced in, so the loop
			// always ends.
			int insertIndex = -1;
			string lastInsertBefore = null;
			bool noneInserted = true;
			while (m_Items.Count > 0)
			{
				string itemInsertBefore = GetInsertBefore(m_Items[index]);
				if (itemInsertBefore != lastInsertBefore)
				{
					lastInsertBefore = itemInsertBefore;
					// The position is looked up again only when the target name changes, so
					// consecutive entries with the same target reuse the running `insertIndex`.
					insertIndex = FindInsertBeforeIndex(sortedItems, itemInsertBefore, popups);
				}
				if (insertIndex != -1)
				{
					noneInserted = false;
					MenuCollection insertedCollection = m_Items[index] as MenuCollection;
					if (insertedCollection != null && insertedCollection.Definition is Group)
					{
						foreach (MenuCollectionItem child in insertedCollection.Items)
						{
							// Post-incrementing keeps the inserted entries in order. For example,
							// if A and B both target X at index 3, A goes to 3, B to 4, and X
							// moves to 5.
							sortedItems.Insert(insertIndex++, child);
						}
					}
					else
					{
						sortedItems.Insert(insertIndex++, m_Items[index]);
					}
					m_Items.RemoveAt(index);
				}
				else
				{
					index++;
				}
				// Until the end of the list is reached, the scan goes on; a removal leaves `index`
				// on the next entry.
				if (index != m_Items.Count)
				{
					continue;
				}
				if (noneInserted)
				{
					// When no target was found, the first remaining entry is appended. If the
					// second entry targets it, `insertIndex` is preset to its slot so that the
					// second entry goes in just before it.
					if (m_Items.Count > 1 && (string.IsNullOrEmpty(lastInsertBefore) || insertIndex == -1) && CompareInsertBeforeIndex(m_Items[0], GetInsertBefore(m_Items[1]), popups))
					{
						lastInsertBefore = m_Items[0].Key;
						insertIndex = sortedItems.Count;
					}
					sortedItems.Add(m_Items[0]);
					m_Items.RemoveAt(0);
				}
				index = 0;
				noneInserted = true;
			}
			// Merge phase: each key in `popupsToMerge` is a `refid`, looked up among the popups
			// that have no `refid`. With `lockPopups` any target counts; otherwise only one whose
			// `Tag` is null does.
			foreach (KeyValuePair<string, List<MenuCollection>> merge in popupsToMerge)
			{
				if (merge.Value.Count <= 0)
				{
					continue;
				}
				bool hasTarget = false;
				if (popups.TryGetValue(merge.Key, out List<MenuCollection> targets))
				{
					if (lockPopups)
					{
						hasTarget = true;
					}
					else
					{
						foreach (MenuCollection target in targets)
						{
							if (target.Tag == null)
							{
								hasTarget = true;
								break;
							}
						}
					}
				}
				// With no usable target, the first candidate (or the first with a null `Tag` when
				// not locked) is taken out of the merge list and registered as the target, so it
				// stays in the menu.
				if (!hasTarget)
				{
					targets = (targets ?? new List<MenuCollection>());
					if (lockPopups)
					{
						targets.Add(merge.Value[0]);
						merge.Value.RemoveAt(0);
					}
					else
					{
						for (index = 0; index < merge.Value.Count; index++)
						{
							MenuCollection candidate = merge.Value[index];
							if (candidate.Tag == null)
							{
								targets.Add(candidate);
								merge.Value.RemoveAt(index);
								break;
							}
						}
					}
					popups[merge.Key] = targets;
				}
				if (targets == null)
				{
					continue;
				}
				// The children of the remaining sources are appended to every target whose `Tag`
				// is null.
				if (lockPopups)
				{
					foreach (MenuCollection target in targets)
					{
						if (target.Tag != null)
						{
							continue;
						}
						foreach (MenuCollection source in merge.Value)
						{
							foreach (MenuCollectionItem child in source.Items)
							{
								target.Items.Add(child);
							}
						}
					}
					continue;
				}
				foreach (MenuCollection target in targets)
				{
					if (target.Tag != null)
					{
						continue;
					}
					foreach (MenuCollection source in merge.Value)
					{
						foreach (MenuCollectionItem child in source.Items)
						{
							target.Items.Add(child);
						}
					}
				}
			}
			// The sources that were merged are removed from the result, and their
			// first/last-in-group flags pass to the neighbouring entry so the group's edges stay
			// marked.
			foreach (List<MenuCollection> mergedList in popupsToMerge.Values)
			{
				foreach (MenuCollection merged in mergedList)
				{
					int position = sortedItems.IndexOf(merged);
					if (position == -1)
					{
						continue;
					}
					if (merged.IsFirstInGruop && !merged.IsLastInGruop && position + 1 < sortedItems.Count)
					{
						sortedItems[position + 1].IsFirstInGruop = true;
					}
					if (merged.IsLastInGruop && !merged.IsFirstInGruop && position > 0)
					{
						sortedItems[position - 1].IsLastInGruop = true;
					}
					sortedItems.RemoveAt(position);
				}
			}
			// Popups are sorted only now, so that children merged into them are ordered too.
			foreach (List<MenuCollection> popupList in popups.Values)
			{
				foreach (MenuCollection popup in popupList)
				{
					if (!popup.Sorted)
					{
						popup.SortItems(lockPopups);
					}
				}
			}
			m_Items = sortedItems;
			if (Definition is Group && m_Items.Count > 0)
			{
				m_Items[0].IsFirstInGruop = true;
				m_Items[m_Items.Count - 1].IsLastInGruop = true;
				// The group's children take the group's own `insertBefore`, so they keep its place
				// after the parent flattens the group into its list.
				OverrideChildrenInsertBefore();
			}
		}

		/// <summary>
		/// Returns the index of the first entry that `CompareInsertBeforeIndex` accepts, or -1.
		/// </summary>
		private static int FindInsertBeforeIndex(IList<MenuCollectionItem> lookIn, string insertBefore, IDictionary<string, List<MenuCollection>> popups)
		{
			for (int i = 0; i < lookIn.Count; i++)
			{
				if (CompareInsertBeforeIndex(lookIn[i], insertBefore, popups))
				{
					return i;
				}
			}
			return -1;
		}

		private static bool CompareInsertBeforeIndex(MenuCollectionItem lookInItem, string insertBefore, IDictionary<string, List<MenuCollection>> popups)
		{
			// Matches an exact key or the `refid::package` form of a command key, so a bare
			// command id matches that command in any package.
			if (lookInItem.Key == insertBefore || lookInItem.Key.StartsWith(insertBefore + "::"))
			{
				Popup popup = lookInItem.Definition as Popup;
				// A popup whose `refid` is a registered popup key is not accepted as an anchor,
				// since it is merged away and removed later.
				if (popup == null || string.IsNullOrEmpty(popup.refid) || !popups.ContainsKey(popup.refid))
				{
					return true;
				}
			}
			return false;
		}

		private void OverrideChildrenInsertBefore()
		{
			string insertBefore = GetInsertBefore(this);
			foreach (MenuCollectionItem item in m_Items)
			{
				object obj = (item == null) ? null : item.Definition;
				if (obj == null)
				{
					continue;
				}
				Command command = obj as Command;
				if (command != null)
				{
					command.insertBefore = insertBefore;
					continue;
				}
				Popup popup = obj as Popup;
				if (popup != null)
				{
					popup.insertBefore = insertBefore;
					continue;
				}
				Group group = obj as Group;
				if (group != null)
				{
					group.insertBefore = insertBefore;
				}
			}
		}

		/// <summary>
		/// Registers a popup under its `Key`: popups without a `refid` go into `popups` as merge
		/// targets, and those with one go into `popupsToMerge`. Null or non-popup input is ignored.
		/// </summary>
		private static void TryAddPopup(MenuCollection candPopupCol, IDictionary<string, List<MenuCollection>> popups, IDictionary<string, List<MenuCollection>> popupsToMerge, bool lockPopups)
		{
			if (candPopupCol == null)
			{
				return;
			}
			Popup popup = candPopupCol.Definition as Popup;
			if (popup != null)
			{
				if (lockPopups && candPopupCol.Tag == null)
				{
					candPopupCol.Tag = string.Empty;
				}
				IDictionary<string, List<MenuCollection>> target = string.IsNullOrEmpty(popup.refid) ? popups : popupsToMerge;
				if (!target.TryGetValue(candPopupCol.Key, out List<MenuCollection> list))
				{
					list = new List<MenuCollection>();
					target[candPopupCol.Key] = list;
				}
				list.Add(candPopupCol);
			}
		}

		/// <summary>
		/// Returns null for a null item or for any definition other than `Command`, `Popup` or
		/// `Group`.
		/// </summary>
		private static string GetInsertBefore(MenuCollectionItem item)
		{
			string result = null;
			object obj = (item == null) ? null : item.Definition;
			if (obj != null)
			{
				Command command = obj as Command;
				if (command != null)
				{
					result = command.insertBefore;
				}
				else
				{
					Popup popup = obj as Popup;
					if (popup != null)
					{
						result = popup.insertBefore;
					}
					else
					{
						Group group = obj as Group;
						if (group != null)
						{
							result = group.insertBefore;
						}
					}
				}
			}
			return result;
		}
	}
}
