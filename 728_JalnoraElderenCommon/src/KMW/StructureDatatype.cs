using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Services;
using System.Xml;
using System.Xml.XPath;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Elderen.Common.Parts.SDT;
using System.Linq;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Parts;

namespace Jalnora.Elderen.Common.KMW
{
	/// <summary>
	/// Rebuilds the tree of a structured data type from XML. It reuses existing items where it can,
	/// matching by guid anywhere in the tree and otherwise by name among the old siblings.
	/// </summary>
	internal class StructureDatatype
	{
		public static void ReadStructure(SDTStructurePart structure, IReferenceResolver resolver, XPathNavigator xPath, OutputMessages importMessages)
		{
			if (xPath.MoveToFirstChild())
			{
				// Indexes every old item by guid before the tree is cleared, so an item that moved
				// to another level can still be found. A duplicate guid makes Add throw.
				IDictionary<Guid, ISDTStructureItem> oldItems = new Dictionary<Guid, ISDTStructureItem>();
				foreach (ISDTStructureItem item in structure.Root.GetAllItems<ISDTStructureItem>())
				{
					oldItems.Add(item.ItemEntity.Guid, item);
				}

				IList<IStructureItem> oldChildren = structure.Root.Items.ToList();
				structure.Root.Items.Clear();
				do
				{
					if (xPath.Name.Equals("Level"))
					{
						XmlDocument doc = new XmlDocument();
						doc.Load(xPath.ReadSubtree());

						HashSet<Guid> incomingGuids;
						StructureXmlItem incomingItem = StructureXmlItem.Create(doc.SelectSingleNode("Level"), out incomingGuids);
						DeserializeSDTLevel(structure, structure.Root, incomingItem, oldChildren, oldItems, incomingGuids, importMessages);
						// Only the first "Level" child is imported; the rest are ignored.
						break;
					}
				} while (xPath.MoveToNext());
			}

		}

		private static void DeserializeSDTProperties(IStructureItem member, XmlNode source, OutputMessages importMessages)
		{
			KmwProperties.Read(member, source, importMessages);

			// Entities being updated are marked dirty so the property changes are saved.
			if (member.Content is Entity && ((Entity)member.Content).Mode == Jalnora.Common.Mode.Update)
				((Entity)member.Content).Dirty = true;
		}

		/// <summary>
		/// Immutable snapshot of one XML node. Building the tree fills incomingGuids with every
		/// guid in the import, including Guid.Empty for nodes without one.
		/// </summary>
		private class StructureXmlItem
		{
			public readonly Guid Guid;
			public readonly string Name;
			public readonly XmlNode Node;
			public readonly IEnumerable<StructureXmlItem> Children;

			private StructureXmlItem(XmlNode node, Guid guid, string name, IEnumerable<StructureXmlItem> children, HashSet<Guid> incomingGuids)
			{
				incomingGuids.Add(guid);
				Guid = guid;
				Name = name;
				Node = node;
				// ToList forces the lazy Select, so the children are created, and their guids
				// recorded, before the constructor returns.
				Children = children.ToList();
			}

			public static StructureXmlItem Create(XmlNode node, out HashSet<Guid> incomingGuids)
			{
				incomingGuids = new HashSet<Guid>();
				return CreateItem(node, incomingGuids);
			}

			private static StructureXmlItem CreateItem(XmlNode node, HashSet<Guid> incomingGuids)
			{
				Guid guid = Guid.Empty;
				string name;
				IEnumerable<StructureXmlItem> children;

				if (node.Name == "Level")
				{
					XmlNode levelInfo = GetLevelInfo(node);
					if (levelInfo != null && levelInfo.Attributes["guid"] != null)
						guid = new Guid(levelInfo.Attributes["guid"].Value);

					// Levels carry "Name" and items carry "name"; a missing attribute throws
					// NullReferenceException.
					name = node.Attributes["Name"].Value;
					children = node.SelectNodes("Item|Level").Cast<XmlNode>().Select(child => CreateItem(child, incomingGuids));
				}
				else
				{
					if (node.Attributes["guid"] != null)
						guid = new Guid(node.Attributes["guid"].Value);

					name = node.Attributes["name"].Value;
					children = Enumerable.Empty<StructureXmlItem>();
				}

				return new StructureXmlItem(node, guid, name, children, incomingGuids);
			}

			public bool IsLevel()
			{
				return Node.Name == "Level";
			}

			public XmlNode GetLevelInfo()
			{
				return GetLevelInfo(Node);
			}

			private static XmlNode GetLevelInfo(XmlNode node)
			{
				return node.SelectSingleNode("LevelInfo");
			}
		}

		private static SDTItem GetItem(SDTStructurePart part, StructureXmlItem incomingItem, IEnumerable<IStructureItem> oldItems, IDictionary<Guid, ISDTStructureItem> allOldItems, HashSet<Guid> incomingGuids)
		{
			SDTItem newItem;
			ISDTStructureItem sdt;
			if (incomingItem.Guid != Guid.Empty && allOldItems.TryGetValue(incomingItem.Guid, out sdt))
				newItem = sdt as SDTItem;
			else
			{
				// The name fallback looks only at old siblings in the same parent, and the
				// comparison is ordinal and case-sensitive.
				newItem = oldItems.OfType<SDTItem>().FirstOrDefault(item => string.Equals(incomingItem.Name, item.Name));

				// A name match whose guid belongs to another incoming node is rejected, so one
				// existing item is never claimed twice.
				if (newItem != null && incomingGuids.Contains(newItem.ItemEntity.Guid))
					//We have a local object but with other guid, so we should not use it
					//because we do not know the idenity of the level (if the child is now a level -> whe should add it)
					newItem = null;
			}

			if (newItem == null)
			{
				//We did not find existing item, so we try to get it by guid
				//it is possible that we got the item in another place of the structure,
				//so we should look for it instead of creating a new one
				if (incomingItem.Guid != Guid.Empty)
				{
					//Create entity with the source guid (the same one so calls do not need to be changed)
					Entity entity = part.Model.Objects.GetEntity(incomingItem.Guid);
					if (entity != null)
					{
						SDTItemEntity itemEntity = new SDTItemEntity(part);
						// Copies data from the model entity with that guid into a new item entity,
						// keeping the guid so references to it stay valid.
						Entity.LoadFrom(itemEntity, entity);
						newItem = new SDTItem(part, itemEntity);
					}
				}

				if (newItem == null)
					newItem = new SDTItem(part);
			}
			else
			{
				//We found an item with the same name, so we reset the information to update
				//the old one instead of create a new one
				newItem.ItemEntity.Reset();
			}

			if (incomingItem.Guid != Guid.Empty)
				newItem.ItemEntity.Guid = incomingItem.Guid;

			newItem.Name = incomingItem.Name;

			return newItem;
		}

		/// <summary>
		/// Same matching as GetItem for levels. childItems returns the reused level's old children
		/// for matching one level down; a new level returns none.
		/// </summary>
		private static SDTLevel GetLevel(SDTStructurePart part, StructureXmlItem incomingLevel, IEnumerable<IStructureItem> oldItems, IDictionary<Guid, ISDTStructureItem> allOldItems, HashSet<Guid> incomingGuids, out IList<IStructureItem> childItems)
		{
			SDTLevel newLevel;
			ISDTStructureItem sdt;

			if( incomingLevel.Guid != Guid.Empty && allOldItems.TryGetValue(incomingLevel.Guid, out sdt))
				newLevel = sdt as SDTLevel;
			else
			{
				newLevel = oldItems.OfType<SDTLevel>().FirstOrDefault(level => string.Equals(incomingLevel.Name, level.Name));

				if (newLevel != null && incomingGuids.Contains(newLevel.ItemEntity.Guid))
					//We have a local object but with other guid, so we should not use it
					//because we do not know the idenity of the level (maybe it was an item and now is a level)
					newLevel = null;
			}

			if (newLevel == null)
			{
				if (incomingLevel.Guid != Guid.Empty)
				{
					Entity entity = part.Model.Objects.GetEntity(incomingLevel.Guid);
					if (entity != null)
					{
						SDTLevelEntity levelEntity = new SDTLevelEntity(part);
						Entity.LoadFrom(levelEntity, entity);
						newLevel = new SDTLevel(part, levelEntity);
					}
				}

				if (newLevel == null)
				{
					newLevel = new SDTLevel(part);
				}
				childItems = new IStructureItem[0];
			}
			else
			{
				childItems = newLevel.Items.ToList();
				newLevel.ItemEntity.Reset();
				// Children are detached here and added back only if the XML still lists them.
				newLevel.Items.Clear();
			}
			return newLevel;
		}

		private static void DeserializeSDTLevel(SDTStructurePart part, SDTLevel level, StructureXmlItem incomingLevel, IList<IStructureItem> oldChildItems, IDictionary<Guid, ISDTStructureItem> allOldItems, HashSet<Guid> incomingGuids, OutputMessages importMessages)
		{
			if (incomingLevel.Guid != Guid.Empty)
				level.ItemEntity.Guid = incomingLevel.Guid;

			level.Name = incomingLevel.Name;
			DeserializeSDTProperties(level, incomingLevel.GetLevelInfo(), importMessages);

			foreach (StructureXmlItem incomingChild in incomingLevel.Children)
			{
				if (incomingChild.IsLevel())
				{
					IList<IStructureItem> oldGrandChildItems;
					SDTLevel newChild = GetLevel(part, incomingChild, oldChildItems, allOldItems, incomingGuids, out oldGrandChildItems);
					DeserializeSDTLevel(part, newChild, incomingChild, oldGrandChildItems, allOldItems, incomingGuids, importMessages);
					level.Items.Add(newChild);
				}
				else
				{
					SDTItem newChild = GetItem(part, incomingChild, oldChildItems, allOldItems, incomingGuids);
					DeserializeSDTProperties(newChild, incomingChild.Node, importMessages);
					level.Items.Add(newChild);
				}
			}
		}
	}
}
