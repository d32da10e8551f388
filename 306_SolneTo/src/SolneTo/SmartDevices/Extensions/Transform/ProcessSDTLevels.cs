/*
 * Assigns generator type names to SDT structures and moves every nested level out of its parent.
 * Each nested level is renamed with the path of its ancestors' names and replaced in its parent's
 * items by a reference that keeps its original name. The level is then collected in a shared list,
 * which becomes the top level's Levels.
 */
namespace SolneTo.SmartDevices.Extensions.Transform
{
	using System.Collections.Generic;

	public class ProcessSDTLevels : Jalnora.Generators.Extensions.MetadataVisitor
	{
		public override bool Visitor(string path, System.Type t, object o, out object oNew)
		{
			oNew = o;
			if (o is Jalnora.Generators.Metadata.GXApp.Common.SDTTopLevel)
			{
				//Se procesa desde el lvl más interno al más esterno.
				Jalnora.Generators.Metadata.GXApp.Common.SDTTopLevel lvl = o as Jalnora.Generators.Metadata.GXApp.Common.SDTTopLevel;
				string lvlName;
				if (lvl.IsCollection)
				{
					// For a collection, the item name is appended rather than the level name, so
					// Customer with item CustomerItem gives Customer-CustomerItem.
					lvlName = string.Format("{0}-{1}", lvl.Name, lvl.CollectionItemName);
					lvl.GeneratorType = Jalnora.Generators.GeneratorType.FromType("gx_sdt", lvlName, 0, 0, lvl.IsCollection).ToString();
					lvl.ItemGeneratorType = Jalnora.Generators.GeneratorType.FromType("gx_sdt", lvlName, 0, 0, false).ToString();
				}
				else
				{
					lvlName = lvl.Name;
					lvl.GeneratorType = Jalnora.Generators.GeneratorType.FromType("gx_sdt", lvlName, 0, 0, lvl.IsCollection).ToString();
					lvl.ItemGeneratorType = null;
				}
				processSDTLevels(lvl, lvlName);
				// The levels field is never cleared, so it also holds levels collected by earlier
				// visits on this instance.
				lvl.Levels = levels;
				return true;
			}
			return false;
		}
		private void processSDTLevels(Jalnora.Generators.Metadata.GXApp.Common.SDTLevel lvl, string lvlName)
		{
			for (int i = 0; i < lvl.Items.Count; i++)
			{
				Jalnora.Generators.Metadata.GXApp.Common.SDTElement itm = lvl.Items[i];
				if (itm is Jalnora.Generators.Metadata.GXApp.Common.SDTLevel)
				{
					Jalnora.Generators.Metadata.GXApp.Common.SDTLevel itmLevel = itm as Jalnora.Generators.Metadata.GXApp.Common.SDTLevel;
					// A level that is already collected is skipped and stays in Items as a level
					// instead of a reference.
					if (!levels.Contains(itmLevel))
					{
						string itmLvlName;
						if (itmLevel.IsCollection)
						{
							itmLvlName = string.Format("{0}-{1}", lvlName, itmLevel.CollectionItemName);
							itmLevel.GeneratorType = Jalnora.Generators.GeneratorType.FromType("gx_sdt", itmLvlName, 0, 0, itmLevel.IsCollection).ToString();
							itmLevel.ItemGeneratorType = Jalnora.Generators.GeneratorType.FromType("gx_sdt", itmLvlName, 0, 0, false).ToString();
						}
						else
						{
							// Names build on the parent's path, so under Customer-CustomerItem a
							// level named Address becomes Customer-CustomerItem-Address.
							itmLvlName = string.Format("{0}-{1}", lvlName, itmLevel.Name);
							itmLevel.GeneratorType = Jalnora.Generators.GeneratorType.FromType("gx_sdt", itmLvlName, 0, 0, itmLevel.IsCollection).ToString();
							itmLevel.ItemGeneratorType = null;
						}
						// The reference keeps the original name, because the level itself now
						// carries the path name.
						string itmLvlOriginalName = itmLevel.Name;
						itmLevel.Name = itmLvlName;
						// Proceso en profundidad el siguiente nivel.
						processSDTLevels(itmLevel, itmLvlName);
						// Retengo el tipo del item.
						Jalnora.Generators.Metadata.GXApp.Common.SDTReference r = new Jalnora.Generators.Metadata.GXApp.Common.SDTReference
						{
							Name = itmLvlOriginalName,
							Type = "gx_sdt",
							TypeName = itmLvlName,
							IsCollection = itmLevel.IsCollection,
							CollectionItemName = itmLevel.CollectionItemName,
							GeneratorType = itmLevel.GeneratorType,
							ItemGeneratorType = itmLevel.ItemGeneratorType
						};
						lvl.Items[i] = r;
						// The level is added after its own children, so inner levels come before
						// outer ones in the list.
						levels.Add(itmLevel);
					}
				}
			}
		}
		List<Jalnora.Generators.Metadata.GXApp.Common.SDTLevel> levels = new List<Jalnora.Generators.Metadata.GXApp.Common.SDTLevel>();
	}
}
