/*
 * Builds the comparison tree for a transaction structure part. A single root node for the
 * structure's root holds nested level and attribute nodes, which are produced recursively. Each
 * node carries three display values (name, type and description), an icon looked up by a TrnImages
 * key, and key/value extended info. LoadNormalizedIcons registers the icon for every key that
 * GetNodes and GetImageKey ask for. GetImageKey picks an attribute's icon from its formula, key,
 * subtype, redundant and description flags in a fixed priority order.
 */
namespace Jalnora.Packages.Comparer.UI.StructDiffHelpers
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using Jalnora.Architecture.Common.Comparer;
	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Architecture.UI.Framework.Services.Comparer;
	using Jalnora.Common.Helpers;
	using Jalnora.Common.Helpers.Structure;
	using Jalnora.Common.Properties;
	using Jalnora.Elderen.Common;
	using Jalnora.Elderen.Common.Objects;
	using Jalnora.Elderen.Common.Parts;
	using Jalnora.Elderen.UI.Resources;

	internal class TrnDiffHelper : StructDiffHelper<StructurePart>
	{
		/// <summary>
		/// The public constants are the icon keys shared by LoadNormalizedIcons and the GetImage
		/// calls, so a key added here needs a matching registration there.
		/// </summary>
		private static class TrnImages
		{
			private const string Key = "Key";
			private const string Subtype = "Subtype";
			private const string DescriptionAttribute = "Description";
			private const string Formula = "Formula";
			private const string Redundant = "Redundant";

			public const string Root = "Root";
			public const string Level = "Level";
			public const string Attribute = "Attribute";
			public const string AttributeKey = "AttributeKey";
			public const string AttributeSubtype = "AttributeSubtype";
			public const string AttributeKeySubtype = "AttributeKeySubtype";
			public const string AttributeFormula = "AttributeFormula";
			public const string AttributeRedundant = "AttributeRedundant";
			public const string AttributeSubtypeRedundant = "AttributeSubtypeRedundant";
			public const string AttributeFormulaRedundant = "AttributeFormulaRedundant";
			public const string AttributeDescription = "AttributeDescription";
			public const string AttributeKeyDescription = "AttributeKeyDescription";
			public const string AttributeSubtypeDescription = "AttributeSubtypeDescription";
			public const string AttributeKeySubtypeDescription = "AttributeKeySubtypeDescription";
		}

		/// <summary>
		/// The order of these columns matches the three-string data arrays built in GetNodes: name,
		/// type, description.
		/// </summary>
		protected override DiffColumn[] CreateColumns()
		{
			return new DiffColumn[]
				{
					new DiffColumn("Name", Jalnora.Elderen.UI.Resources.Messages.MMName, 100),
					new DiffColumn("Type", Jalnora.Elderen.UI.Resources.Messages.MMType, 80),
					new DiffColumn("Description", Jalnora.Elderen.UI.Resources.Messages.MMDescription, 100)
				};
		}

		/// <summary>
		/// Runs the base registration first, then adds one icon per public TrnImages key.
		/// </summary>
		protected override void LoadNormalizedIcons()
		{
			base.LoadNormalizedIcons();
			AddNormalizedIcon(TrnDiffHelper.TrnImages.Root, Jalnora.Elderen.Common.Resources.Images.Transaction);
			AddNormalizedIcon(TrnDiffHelper.TrnImages.Level, Jalnora.Elderen.UI.Resources.Images.StructureLevel);
			AddNormalizedIcon(TrnDiffHelper.TrnImages.Attribute, Jalnora.Elderen.UI.Resources.Images.StructureItem);
			AddNormalizedIcon(TrnDiffHelper.TrnImages.AttributeKey, Jalnora.Elderen.UI.Resources.Images.AttributeKey);
			AddNormalizedIcon(TrnDiffHelper.TrnImages.AttributeSubtype, Jalnora.Elderen.UI.Resources.Images.AttributeSubtype);
			AddNormalizedIcon(TrnDiffHelper.TrnImages.AttributeKeySubtype, Jalnora.Elderen.UI.Resources.Images.AttributeKeySubtype);
			AddNormalizedIcon(TrnDiffHelper.TrnImages.AttributeFormula, Jalnora.Elderen.UI.Resources.Images.AttributeFormula);
			AddNormalizedIcon(TrnDiffHelper.TrnImages.AttributeRedundant, Jalnora.Elderen.UI.Resources.Images.AttributeRedundant);
			AddNormalizedIcon(TrnDiffHelper.TrnImages.AttributeSubtypeRedundant, Jalnora.Elderen.UI.Resources.Images.AttributeSubtypeRedundant);
			AddNormalizedIcon(TrnDiffHelper.TrnImages.AttributeFormulaRedundant, Jalnora.Elderen.UI.Resources.Images.AttributeFormulaRedundant);
			AddNormalizedIcon(TrnDiffHelper.TrnImages.AttributeDescription, Jalnora.Elderen.UI.Resources.Images.AttributeDescription);
			AddNormalizedIcon(TrnDiffHelper.TrnImages.AttributeKeyDescription, Jalnora.Elderen.UI.Resources.Images.AttributeKeyDescription);
			AddNormalizedIcon(TrnDiffHelper.TrnImages.AttributeSubtypeDescription, Jalnora.Elderen.UI.Resources.Images.AttributeSubtypeDescription);
			AddNormalizedIcon(TrnDiffHelper.TrnImages.AttributeKeySubtypeDescription, Jalnora.Elderen.UI.Resources.Images.AttributeKeySubtypeDescription);
		}

		/// <summary>
		/// The root node always gets the key "1", so the roots of the two sides share one identity
		/// whatever their names. The result is a collection holding only this root, with every
		/// level and attribute below it.
		/// </summary>
		public override StructNodes GetNodes(StructurePart part)
		{
			StructNode root = new StructNode("StructureFirstLevel", "1",
				new string[] { part.Root.Name, part.Root.Type, part.Root.Description }, GetImage(TrnDiffHelper.TrnImages.Root));
			SetExtendedInfo(root, part.Root.Properties);

			// Fills the root's children from the private recursive overload, which walks the
			// root's items.
			root.Nodes.AddNodes(GetNodes(part.Root));

			StructNodes nodes = new StructNodes();
			nodes.AddNode(root);
			return nodes;
		}

		/// <summary>
		/// Yields one node per item of the given level, in item order. Attributes become leaf
		/// nodes, and levels become nodes whose children come from a recursive call on that level.
		/// Items that are neither type are skipped.
		/// </summary>
		private IEnumerable<StructNode> GetNodes(IInternalStructureItem trnLevel)
		{
			foreach (IStructureItem item in trnLevel.Items)
			{
				if (item is TransactionAttribute)
				{
					TransactionAttribute att = item as TransactionAttribute;
					// Attributes are keyed by their Guid, while levels are keyed by their name.
					StructNode node = new StructNode("StructureAttribute", att.Guid.ToString(),
						new string[] { att.Name, att.Attribute.GetPropertyValue<string>("DataTypeString"), att.Attribute.Description }, 
						GetImage(GetImageKey(att)));
					// Extended info always holds Nullable and Redundant first, followed by
					// Description Attribute and Image Attribute only when those flags are set.
					node.ExtendedInfo = new KeyPairInfo(GetTblAttInfo(att).Concat(GetMiscellaneousAttInfo(att)));
					yield return node;
				}
				else if (item is TransactionLevel)
				{
					TransactionLevel level = item as TransactionLevel;
					StructNode node = new StructNode("StructureLevel", level.Name,
						new string[] { level.Name, level.Type, level.Description }, GetImage(TrnDiffHelper.TrnImages.Level));
					SetExtendedInfo(node, level.Properties);
					node.ExtendedInfo = new KeyPairInfo(GetLevelInfo(level));
					node.Nodes.AddNodes(GetNodes(level));
					yield return node;
				}
			}
		}

		/// <summary>
		/// Yields an entry only for a flag that is true, so the value always starts with "True".
		/// For example, a description attribute that its parent marks as the default gives
		/// ("Description Attribute", "True (Default)").
		/// </summary>
		private static IEnumerable<KeyValuePair<string, string>> GetMiscellaneousAttInfo(TransactionAttribute att)
		{
			if (att.IsDescriptionAttribute)
			{
				string descrAttDefault = att.Parent.IsDescriptionAttributeDefault ? " (Default)" : string.Empty;
				yield return new KeyValuePair<string, string>("Description Attribute",
					string.Format("{0}{1}",att.IsDescriptionAttribute.ToString(), descrAttDefault));
			}
			if (att.IsImageAttribute)
			{
				string descrAttDefault = att.Parent.IsImageAttributeDefault ? " (Default)" : string.Empty;
				yield return new KeyValuePair<string, string>("Image Attribute",
					string.Format("{0}{1}", att.IsImageAttribute.ToString(), descrAttDefault));
			}
		}

		/// <summary>
		/// Always yields exactly two pairs, with values rendered by bool.ToString as "True" or
		/// "False".
		/// </summary>
		private static IEnumerable<KeyValuePair<string, string>> GetTblAttInfo(TransactionAttribute att)
		{
			yield return new KeyValuePair<string, string>("Nullable", att.IsNullable.ToString());
			yield return new KeyValuePair<string, string>("Redundant", att.IsRedundant.ToString());
		}

		private static IEnumerable<KeyValuePair<string, string>> GetLevelInfo(TransactionLevel level)
		{
			yield return new KeyValuePair<string, string>("Name", level.Name);
			yield return new KeyValuePair<string, string>("Description", level.Description);
			yield return new KeyValuePair<string, string>("Type", level.Type);
		}

		/// <summary>
		/// Checks run in priority order: formula first (only redundancy refines it), then key
		/// (subtype and description refine it, redundancy is ignored), then subtype (redundancy
		/// beats description), then plain attributes. For example, a key attribute with a supertype
		/// that is also the description attribute gets AttributeKeySubtypeDescription. A redundant
		/// description attribute with no formula, key or subtype gets AttributeRedundant, because
		/// redundancy is tested before the description flag.
		/// </summary>
		private static string GetImageKey(TransactionAttribute att)
		{
			if (att.Attribute.Formula != null)
			{
				if (att.IsRedundant)
				{
					return TrnDiffHelper.TrnImages.AttributeFormulaRedundant;
				}
				return TrnDiffHelper.TrnImages.AttributeFormula;
			}
			if (att.IsKey)
			{
				if (att.Attribute.SuperType != null)
				{
					if (!att.IsDescriptionAttribute)
					{
						return TrnDiffHelper.TrnImages.AttributeKeySubtype;
					}

					return TrnDiffHelper.TrnImages.AttributeKeySubtypeDescription;
				}

				if (!att.IsDescriptionAttribute)
				{
					return TrnDiffHelper.TrnImages.AttributeKey;
				}

				return TrnDiffHelper.TrnImages.AttributeKeyDescription;
			}

			if (att.Attribute.SuperType != null)
			{
				if (att.IsRedundant)
				{
					return TrnDiffHelper.TrnImages.AttributeSubtypeRedundant;
				}

				if (!att.IsDescriptionAttribute)
				{
					return TrnDiffHelper.TrnImages.AttributeSubtype;
				}

				return TrnDiffHelper.TrnImages.AttributeSubtypeDescription;
			}

			if (att.IsRedundant)
			{
				return TrnDiffHelper.TrnImages.AttributeRedundant;
			}

			if (!att.IsDescriptionAttribute)
			{
				return TrnDiffHelper.TrnImages.Attribute;
			}

			return TrnDiffHelper.TrnImages.AttributeDescription;
		}

		public override bool ShowLineByLineDiff
		{
			get { return true; }
		}
	}
}
