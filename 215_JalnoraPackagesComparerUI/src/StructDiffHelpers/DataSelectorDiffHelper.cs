/*
 * Builds the comparison tree for a data selector structure. The root node carries the object's
 * name and has four group nodes: Parameters, Conditions, Orders and DefinedBy, in the order
 * GetNodes calls their builders. Each group's children get ids from their 1-based position in the
 * source collection. Icons are registered under the ItemImage keys in LoadNormalizedIcons and
 * fetched through GetImage. Rows for attributes and variables carry three values that line up with
 * the Name, Type and Description columns from CreateColumns.
 */
using Jalnora.Architecture.UI.Framework.Services.Comparer;
using Jalnora.Elderen.Common.Parts;
using System.Drawing;
using Image = System.Drawing.Image;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Types;
using ArtImages = Jalnora.Elderen.UI.Resources.Images;
using Messages = Jalnora.Elderen.UI.Resources.Messages;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resources;

namespace Jalnora.Packages.Comparer.UI.StructDiffHelpers
{
	internal class DataSelectorDiffHelper : StructDiffHelper<DataSelectorStructurePart>
	{
		#region Private Clases

		/// <summary>
		/// Every key that this class passes to GetImage is one of these names, and each one is
		/// registered in LoadNormalizedIcons.
		/// </summary>
		private static class ItemImage
		{
			public const string Root = "Root";
			public const string DefinedBy = "DefinedBy";
			public const string Attribute = "Attribute";
			public const string AttributeFormula = "AttributeFormula";
			public const string Parameters = "Parameters";
			public const string ParamAttribute = "ParamAttribute";
			public const string ParamVariable = "ParamVariable";
			public const string Conditions = "Conditions";
			public const string Condition = "Condition";
			public const string Orders = "Orders";
			public const string OrderAscending = "OrderAscending";
			public const string OrderDescending = "OrderDescending";
		}

		#endregion

		public override StructNodes GetNodes(DataSelectorStructurePart part)
		{
			// The root has a fixed id of "1", and its only text is the selector object's name.
			StructNode root = new StructNode("DataSelectorStructure", "1", new string[] { part.KBObject.Name });
			// The call order sets the order of the group nodes under the root.
			AddParameters(root, part);
			AddConditions(root, part);
			AddOrders(root, part);
			AddDefinedBy(root, part);
			StructNodes nodes = new StructNodes();
			nodes.AddNode(root);
			return nodes;
		}

		#region Private methods

		private void AddDefinedBy(StructNode rootNode, DataSelectorStructurePart part)
		{
			StructNode definedByNode = new StructNode(DataSelectorDiffHelper.ItemImage.DefinedBy, "1", new string[] { "DefinedBy" },GetImage(DataSelectorDiffHelper.ItemImage.DefinedBy));
			rootNode.Nodes.AddNode(definedByNode);

			// The id is the attribute's 1-based position, so the third attribute gets "3" whatever
			// its name is.
			int copy = 0;
			foreach (DataSelectorAttribute attribute in part.Root.DefinedByAttributes)
			{
				copy++;
				// Attributes with a formula get the formula icon, and all others get the plain
				// attribute icon.
				definedByNode.Nodes.AddNode(new StructNode("DataSelectorAttribute", copy.ToString(), GetData(attribute.Attribute), GetImage(attribute.Attribute.Formula == null ? DataSelectorDiffHelper.ItemImage.Attribute : DataSelectorDiffHelper.ItemImage.AttributeFormula)));
			}
		}

		/// <summary>
		/// The three values fill the Name, Type and Description columns in that order. Because it
		/// takes a PropertiesObject, it serves both attribute and variable parameters.
		/// </summary>
		private static string[] GetData(PropertiesObject att)
		{
			return new string[]{
				att.GetPropertyValue<string>("Name"),
				att.GetPropertyValue<string>("DataTypeString"),
				att.GetPropertyValue<string>("Description")
				};
		}

		private void AddOrders(StructNode rootNode, DataSelectorStructurePart part)
		{
			StructNode ordersNode = new StructNode("DataSelectorOrders", "1", new string[] { "Orders" }, GetImage(DataSelectorDiffHelper.ItemImage.Orders));
			rootNode.Nodes.AddNode(ordersNode);

			int copy = 0;
			foreach (DataSelectorOrderItem order in part.Root.Orders)
			{
				copy++;
				ordersNode.Nodes.AddNode(new StructNode("DataSelectorOrder", copy.ToString(), new string[] { order.ToString() }, GetOrderImage(order)));
			}
		}

		/// <summary>
		/// Uses one direction icon when every ordered item shares a direction, and the generic
		/// Orders icon otherwise. For example, ascending, ascending gives OrderAscending;
		/// ascending, descending gives Orders; and an empty order also gives Orders. Any first type
		/// other than Ascending counts as descending.
		/// </summary>
		private Image GetOrderImage(DataSelectorOrderItem order)
		{
			string imageName;
			// The using block disposes of the enumerator, including on the early break.
			using (System.Collections.Generic.IEnumerator<DataSelectorOrderedItem> enu = order.Order.OrderedItems.GetEnumerator())
			{
				if (enu.MoveNext())
				{
					eDataSelectorOrderType first = enu.Current.Type;
					imageName = first == eDataSelectorOrderType.Ascending ? DataSelectorDiffHelper.ItemImage.OrderAscending : DataSelectorDiffHelper.ItemImage.OrderDescending;
					// The scan stops at the first item whose direction differs from the first
					// item's, because one mismatch already decides the result.
					while (enu.MoveNext())
					{
						if (enu.Current.Type != first)
						{
							imageName = DataSelectorDiffHelper.ItemImage.Orders;
							break;
						}
					}
				}
				else
				{
					imageName = DataSelectorDiffHelper.ItemImage.Orders;
				}
			}
			return GetImage(imageName);
		}

		private void AddConditions(StructNode rootNode, DataSelectorStructurePart part)
		{
			StructNode conditionsNode = new StructNode("DataSelectorConditions", "1", new string[] { "Conditions" }, GetImage(DataSelectorDiffHelper.ItemImage.Conditions));
			rootNode.Nodes.AddNode(conditionsNode);

			int copy = 0;
			foreach (DataSelectorCondition condition in part.Root.Conditions)
			{
				copy++;
				// A condition is shown by its source text alone.
				conditionsNode.Nodes.AddNode(new StructNode("DataSelectorCondition", copy.ToString(), new string[] { condition.Source.Source }, GetImage(DataSelectorDiffHelper.ItemImage.Condition)));
			}
		}

		private void AddParameters(StructNode rootNode, DataSelectorStructurePart part)
		{
			StructNode parametersNode = new StructNode("DataSelectorParameters", "1", new string[] { "Parameters" }, GetImage(DataSelectorDiffHelper.ItemImage.Parameters));
			rootNode.Nodes.AddNode(parametersNode);

			int copy = 0;
			// The counter advances for every parameter, including ones that are neither an
			// attribute nor a variable and are skipped. So ids can have gaps: if the second
			// parameter is skipped, the third still gets "3".
			foreach (DataSelectorParameter parameter in part.Parameters)
			{
				copy++;
				// This is an exact Type comparison, so content of a subclass type matches neither
				// branch.
				if (parameter.ContentType == typeof(Jalnora.Elderen.Common.Objects.Attribute))
				{
					Jalnora.Elderen.Common.Objects.Attribute att = (Jalnora.Elderen.Common.Objects.Attribute)parameter.Content;
					parametersNode.Nodes.AddNode(new StructNode("DataSelectorParameter", copy.ToString(), GetData(att), GetImage(DataSelectorDiffHelper.ItemImage.ParamAttribute)));
				}
				else if (parameter.ContentType == typeof(Jalnora.Elderen.Common.Variable))
				{
					Jalnora.Elderen.Common.Variable variable = (Jalnora.Elderen.Common.Variable)parameter.Content;
					parametersNode.Nodes.AddNode(new StructNode("DataSelectorParameter", copy.ToString(), GetData(variable), GetImage(DataSelectorDiffHelper.ItemImage.ParamVariable)));
				}
			}
		}

		protected override DiffColumn[] CreateColumns()
		{
			// The column order must match the order of the values returned by GetData.
			return new DiffColumn[]{
				new DiffColumn("Name", Messages.MMStructure, 400),
				new DiffColumn("Type", Messages.MMType, 60),
				new DiffColumn("Description", Messages.MMDescription, 150)
				};
		}

		protected override void LoadNormalizedIcons()
		{
			// The base icons are loaded first, and the selector-specific keys are then added on
			// top.
			base.LoadNormalizedIcons();
			AddNormalizedIcon(DataSelectorDiffHelper.ItemImage.Root, Images.DataSelector);
			AddNormalizedIcon(DataSelectorDiffHelper.ItemImage.DefinedBy, ArtImages.DataSelectorLevelStruct);
			AddNormalizedIcon(DataSelectorDiffHelper.ItemImage.Parameters, ArtImages.Arguments);
			AddNormalizedIcon(DataSelectorDiffHelper.ItemImage.ParamAttribute, ArtImages.ArgumentAttribute);
			AddNormalizedIcon(DataSelectorDiffHelper.ItemImage.ParamVariable, ArtImages.Pattern_Parameter);
			AddNormalizedIcon(DataSelectorDiffHelper.ItemImage.Conditions, ArtImages.Conditions);
			AddNormalizedIcon(DataSelectorDiffHelper.ItemImage.Condition, ArtImages.Condition);
			AddNormalizedIcon(DataSelectorDiffHelper.ItemImage.Orders, ArtImages.Orders);
			AddNormalizedIcon(DataSelectorDiffHelper.ItemImage.OrderAscending, ArtImages.OrderAscending);
			AddNormalizedIcon(DataSelectorDiffHelper.ItemImage.OrderDescending, ArtImages.OrderDescending);
			AddNormalizedIcon(DataSelectorDiffHelper.ItemImage.Attribute, ArtImages.StructureItem);
			AddNormalizedIcon(DataSelectorDiffHelper.ItemImage.AttributeFormula, ArtImages.AttributeFormula);
		}
		#endregion
	}
}
