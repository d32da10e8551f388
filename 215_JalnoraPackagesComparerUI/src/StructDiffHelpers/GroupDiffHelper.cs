/*
 * Builds a comparison tree for a group: one root named after the object, with a child per member.
 * Each child shows the subtype and supertype names and descriptions in the four columns from
 * CreateColumns. Each member's second constructor argument is its subtype's GUID. Key subtypes get
 * a separate icon, which is registered in LoadNormalizedIcons.
 */
using Jalnora.Architecture.UI.Framework.ImageManagement;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.Services.Comparer;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts;
using Messages = Jalnora.Elderen.UI.Resources.Messages;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Elderen.Common.Resources;

namespace Jalnora.Packages.Comparer.UI.StructDiffHelpers
{
	internal class GroupDiffHelper : StructDiffHelper<GroupStructurePart>
	{
		private static class GroupImage
		{
			public const string Root = "Root";

			public const string Member = "Member";

			public const string MemberKey = "MemberKey";
		}

		public override StructNodes GetNodes(GroupStructurePart part)
		{
			StructNode root = new StructNode("GroupStructurePart", "1", new string[]{part.KBObject.Name}, base.GetImage(GroupImage.Root));
			foreach(GroupMember m in part.Members)
			{
				string[] values = {
					m.Subtype.Name, m.Subtype.Description, m.Supertype.Name, m.Supertype.Description
				};
				string img = GroupImage.Member;
				// Only RegularKey subtypes get the key icon, and every other attribute class uses
				// the plain member icon.
				if (m.Subtype.Class == AttributeClass.RegularKey)
					img = GroupImage.MemberKey;
				// The subtype GUID, not its name, is passed as the second argument, so renaming a
				// subtype does not change it.
				StructNode structNode = new StructNode("GroupSubtype", m.Subtype.Guid.ToString(), values, base.GetImage(img));
				root.Nodes.AddNode(structNode);
			}

			StructNodes nodes = new StructNodes();
			nodes.AddNode(root);
			return nodes;
		}

		protected override void LoadNormalizedIcons()
		{
			base.LoadNormalizedIcons();
			base.AddNormalizedIcon(GroupImage.Root, Genexus.Common.Resources.Images.Group);
			base.AddNormalizedIcon(GroupImage.Member, Genexus.UI.Resources.Images.StructureItem);
			base.AddNormalizedIcon(GroupImage.MemberKey, Genexus.UI.Resources.Images.AttributeKey);
		}

		protected override DiffColumn[] CreateColumns()
		{
			// Both description columns share one header text and are told apart only by their
			// column names.
			return new DiffColumn[]
			{
				new DiffColumn("Subtype", Messages.MMSubtype, 80),
				new DiffColumn("Subtype.Description", Messages.MMDescription, 80),
				new DiffColumn("Supertype", Messages.MMSupertype, 80),
				new DiffColumn("Supertype.Description", Messages.MMDescription, 80),
			};
		}

	}
}
