/*
 * Builds a comparison tree for the indexes of a data view. The tree has one root titled with the
 * object's name and a child per index, and each index has a Composition branch for its members and
 * a Platforms branch for its platforms. GetNodes walks the part's indexes and hands each one to
 * AddIndex, which calls GetIndexType and GetMemberOrder to turn enum values into display text.
 * Each node's value array is written in the order of the two columns from CreateColumns.
 * LoadNormalizedIcons registers the icons named by the ItemImage keys.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.Services.Comparer;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Messages = Jalnora.Elderen.UI.Resources.Messages;
using Images = Jalnora.Elderen.UI.Resources.Images;

namespace Jalnora.Packages.Comparer.UI.StructDiffHelpers
{
	internal class DataViewIndexesDiffHelper : StructDiffHelper<DataViewIndexesPart>
	{
		/// <summary>
		/// These keys are shared between the GetImage calls in this class and the registrations in
		/// LoadNormalizedIcons, and every key used here has an icon registered there.
		/// </summary>
		private static class ItemImage
		{
			public const string Root = "IndexesRoot";
			public const string Index = "Index";
			public const string IndexMember = "IndexMember";
			public const string IndexComposition = "IndexComposition";
			public const string Platform = "Platform";
			public const string Platforms = "Platforms";
		}

		public override StructNodes GetNodes(DataViewIndexesPart part)
		{
			// For a view named Orders the root reads "Orders Indexes". The single root node is
			// returned even when the part has no indexes.
			StructNode node = new StructNode("DataViewIndexes", "1", new string[]{string.Format("{0} Indexes", part.KBObject.Name)}, base.GetImage(ItemImage.Root));
			foreach(DataViewIndex index in part.Indexes)
			{
				this.AddIndex(index, node);
			}
			StructNodes nodes = new StructNodes();
			nodes.AddNode(node);
			return nodes;
		}

		private void AddIndex(DataViewIndex index, StructNode rootNode)
		{
			// The index's type text fills the second column, which the member nodes use for their
			// sort order.
			StructNode indexNode = new StructNode("DataViewIndex", index.Name, new string[]{index.Name, GetIndexType(index)}, base.GetImage(ItemImage.Index));
			rootNode.Nodes.AddNode(indexNode);
			StructNode compoNode = new StructNode("Members", "1", new string[]{"Composition"}, base.GetImage(ItemImage.IndexComposition));
			indexNode.Nodes.AddNode(compoNode);
			// Members are numbered by 1-based position, not by name, so the third member gets "3".
			// The same counter is reset to 0 before numbering platforms.
			int memberCount = 0;
			foreach(IndexMember member in index.DataViewIndexStructure.Members)
			{
				memberCount++;
				StructNode memberNode = new StructNode("Member", memberCount.ToString(), new string[]{member.Name, GetMemberOrder(member)}, base.GetImage(ItemImage.IndexMember));
				compoNode.Nodes.AddNode(memberNode);
			}
			StructNode platformNode = new StructNode("Platforms", "1", new string[]{"Platforms"}, base.GetImage(ItemImage.Platforms));
			indexNode.Nodes.AddNode(platformNode);
			memberCount = 0;
			foreach (DataViewIndexesPlatform platform in index.Platforms)
			{
				memberCount++;
				StructNode node = new StructNode("Platform", memberCount.ToString(), new string[]{platform.Description}, base.GetImage(ItemImage.Platform));
				platformNode.Nodes.AddNode(node);
			}
		}

		private static string GetMemberOrder(IndexMember member)
		{
			// Only Ascending maps to "Ascending", and every other order value is shown as
			// "Descending".
			if (member.Order != IndexOrder.Ascending)
			{
				return "Descending";
			}
			return "Ascending";
		}

		private static string GetIndexType(DataViewIndex index)
		{
			switch(index.IndexType)
			{
				case  IndexType.Duplicate:
					return "Duplicate";
				case  IndexType.Unique:
					return "Unique";
				// Any index type other than Duplicate or Unique falls here and is labelled
				// "Primary Key".
				default:
					return "Primary Key";
			}
		}

		protected override DiffColumn[] CreateColumns()
		{
			return new DiffColumn[]
			{
				new DiffColumn("Name", Messages.AttributeColumnDescription, 100),
				new DiffColumn("Order", Messages.OrderColumnDescription, 100)
			};
		}

		protected override void LoadNormalizedIcons()
		{
			// The base icons are loaded first, then one icon for each ItemImage key; members reuse
			// the generic structure-item image.
			base.LoadNormalizedIcons();
			base.AddNormalizedIcon(ItemImage.Root, Images.IndexesRoot);
			base.AddNormalizedIcon(ItemImage.Index, Images.Index);
			base.AddNormalizedIcon(ItemImage.IndexComposition, Images.IndexComposition);
			base.AddNormalizedIcon(ItemImage.IndexMember, Images.StructureItem);
			base.AddNormalizedIcon(ItemImage.Platforms, Images.GenericPlatforms);
			base.AddNormalizedIcon(ItemImage.Platform, Images.GenericPlatform);
		}
	}
}
