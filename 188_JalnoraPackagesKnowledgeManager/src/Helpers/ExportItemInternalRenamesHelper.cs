/*
 * Two-step rename handling for import. HasInternalRenames records each current item whose name
 * differs from its incoming counterpart, moves it to a temporary name and saves it. PerformRenames
 * then applies the recorded new names. The GUID-keyed map passed to both calls carries the old and
 * new names between them.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Packages.KnowledgeManager.Tasks;
using Jalnora.Udm.Framework;

namespace Jalnora.Packages.KnowledgeManager.Helpers
{
	internal static class ExportItemInternalRenamesHelper
	{
		/// <param name="elementsToRename">A map of element GUID to Key = Old name and Value = New Name</param>
		internal static bool HasInternalRenames(KBObject associatedObject, IEnumerable<KBObject> newItems, Func<KBObject, Entity, KBObject> getCurrentItem, Dictionary<Guid, KeyValuePair<string, string>> elementsToRename)
		{
			bool r = false;
			if (associatedObject != null)
			{

				foreach (KBObject newItem in newItems)
				{
					KBObject currentItem = getCurrentItem(associatedObject, newItem);
					if (currentItem != null && !string.Equals(currentItem.Name, newItem.Name, StringComparison.InvariantCultureIgnoreCase))
					{
						// An existing entry is kept, unless this pair shares one GUID, in which
						// case it overwrites the entry.
						if (!elementsToRename.ContainsKey(currentItem.Guid) || currentItem.Guid == newItem.Guid)
						{
							elementsToRename[currentItem.Guid] = new KeyValuePair<string, string>(currentItem.Name, newItem.Name);
						}

						KnowledgeManagerImport.SetNewTemporaryName(currentItem, "R");
						currentItem.Save();
						r = true;
					}
				}
			}
			return r;
		}

		/// <summary>
		/// Only items found in the map change. Each rename saves the associated object and adds a
		/// warning giving the new and old names.
		/// </summary>
		internal static void PerformRenames(KBObject associatedObject, IEnumerable<KBObject> currentItems, Dictionary<Guid, KeyValuePair<string, string>> elementsToRename, OutputMessages output)
		{
			foreach (KBObject item in currentItems)
			{
				if (elementsToRename.TryGetValue(item.Guid, out KeyValuePair<string, string> rename))
				{
					item.Name = rename.Value;
					associatedObject.Save();
					output.Add(new OutputError(Messages.FormatImportOverwriteObjectSameGuid(item.Name, rename.Key), MessageLevel.Warning));
				}
			}
		}
	}
}
