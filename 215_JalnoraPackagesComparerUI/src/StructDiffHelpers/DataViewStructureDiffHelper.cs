/*
 * Builds the comparison tree for a data view's structure: a root titled "<name> Structure" with
 * the object's description, then a Composition branch of attributes and a Platforms branch of
 * platforms. GetNodes adds the composition before the platforms, so the children appear in that
 * order. Every node fills its values in the order of the three columns from CreateColumns:
 * internal name, external name and description. LoadNormalizedIcons registers an icon for each
 * ItemImage key used by the Add methods.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.Services.Comparer;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Messages = Jalnora.Elderen.UI.Resources.Messages;
using Images = Jalnora.Elderen.UI.Resources.Images;

namespace Jalnora.Packages.Comparer.UI.StructDiffHelpers
{
	internal class DataViewStructureDiffHelper : StructDiffHelper<DataViewStructurePart>
	{
		private static class ItemImage
		{
			public const string Root = "StructureRoot";
			public const string CompositionAttributes = "CompositionAttributes";
			public const string DataViewAttribute = "DataViewAttribute";
			public const string DataViewAttributeFormula = "DataViewAttributeFormula";
			public const string Platforms = "Platforms";
			public const string Platform = "Platform";
		}

		public override StructNodes GetNodes(DataViewStructurePart part)
		{
			// The empty middle value leaves the external-name column blank for the root, which
			// keeps the description in the third column.
			StructNode node = new StructNode("DataViewStructurePart", "1", new string[]{string.Format("{0} Structure", part.KBObject.Name), string.Empty, part.KBObject.Description}, base.GetImage(ItemImage.Root));
			this.AddComposition(node, part);
			this.AddPlatforms(node, part);
			StructNodes nodes = new StructNodes();
			nodes.AddNode(node);
			return nodes;
		}

		private void AddPlatforms(StructNode rootNode, DataViewStructurePart part)
		{
			StructNode platformsNode = new StructNode("DataViewPlatforms", "1", new string[]{"Platforms"}, base.GetImage(ItemImage.Platforms));
			rootNode.Nodes.AddNode(platformsNode);
			foreach(DataViewStructurePlatform platform in part.Platforms)
			{
				// A platform's second constructor argument is its Dbms value as text. Its
				// description fills both the first and the third column, and the external-name
				// column stays empty.
				StructNode node = new StructNode("DataViewStructurePlatform", platform.Dbms.ToString(), new string[]{platform.Description, string.Empty, platform.Description}, base.GetImage(ItemImage.Platform));
				platformsNode.Nodes.AddNode(node);
			}
		}

		private void AddComposition(StructNode rootNode, DataViewStructurePart part)
		{
			StructNode compositionNode = new StructNode("DataViewAttributes", "1", new string[]{"Composition"}, base.GetImage(ItemImage.CompositionAttributes));
			rootNode.Nodes.AddNode(compositionNode);
			foreach(Jalnora.Elderen.Common.Objects.DataViewAttribute attribute in part.Attributes)
			{
				// Formula attributes get their own icon, so flipping IsFormula alone changes the
				// image even when the names and description stay the same. Attributes are numbered
				// by internal name.
				StructNode node = new StructNode("DataViewAttribute", attribute.InternalName, new string[]{attribute.InternalName, attribute.ExternalName, attribute.Description}, base.GetImage(attribute.IsFormula ? ItemImage.DataViewAttributeFormula : ItemImage.DataViewAttribute));
				compositionNode.Nodes.AddNode(node);
			}
		}

		protected override DiffColumn[] CreateColumns()
		{
			return new DiffColumn[]
			{
				new DiffColumn("InternalName", Messages.InternalNameColumnDescription, 100),
				new DiffColumn("ExternalName", Messages.ExternalNameColumnDescription, 80),
				new DiffColumn("Description", Messages.DescriptionColumnDescription, 100)
			};
		}

		protected override void LoadNormalizedIcons()
		{
			// The base icons are loaded first. The root uses the data view image from the common
			// resources, and the other keys use images from the UI resources.
			base.LoadNormalizedIcons();
			base.AddNormalizedIcon(ItemImage.Root, Jalnora.Elderen.Common.Resources.Images.DataView);
			base.AddNormalizedIcon(ItemImage.CompositionAttributes, Jalnora.Elderen.UI.Resources.Images.CompositionAttributes);
			base.AddNormalizedIcon(ItemImage.DataViewAttribute, Jalnora.Elderen.UI.Resources.Images.StructureItem);
			base.AddNormalizedIcon(ItemImage.DataViewAttributeFormula, Jalnora.Elderen.UI.Resources.Images.TableAttributeFormula);
			base.AddNormalizedIcon(ItemImage.Platforms, Jalnora.Elderen.UI.Resources.Images.GenericPlatforms);
			base.AddNormalizedIcon(ItemImage.Platform, Jalnora.Elderen.UI.Resources.Images.GenericPlatform);
		}
	}
}
