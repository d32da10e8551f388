/*
 * Builds the comparer's structure tree for a generators part: a "Generators" header node carrying
 * the part's properties, with one child per generator. Each child uses its category id as both
 * node type and id, its category name as label, and the icon GxGenerator.GetIcon returns for its
 * Generator value. Line-by-line diff is enabled.
 */
using System;
using Jalnora.Architecture.UI.Framework.Services.Comparer;
using Jalnora.Elderen.Common.ModelParts;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Entities;

namespace Jalnora.Packages.Elderen.UI.Comparer
{
	class GeneratorOutlinerDiffHelper : StructDiffHelper<ModelPartAsObjectPart<GeneratorsPart>>
	{
		public override StructNodes GetNodes(ModelPartAsObjectPart<GeneratorsPart> partHelper)
		{
			StructNodes nodes = new StructNodes();
			GeneratorsPart part = partHelper.ModelPart;

			var headerNode = new StructNode("Generators", "1", new string[] { "Generators" }, Images.Generators);
			SetExtendedInfo(headerNode, (PropertiesObject)partHelper.ModelPart);
			nodes.AddNode(headerNode);

			foreach (GxGenerator generator in part.Generators)
			{
				var generatorNode = new StructNode(generator.Category.Id.ToString(), generator.Category.Id.ToString(), new string[] { generator.Category.Name }, GxGenerator.GetIcon(generator.Generator));
				// Each generator node gets its properties with a filter that is true only for
				// definitions whose Export flag is "false".
				SetExtendedInfo(generatorNode, generator.Properties, (propinfo) =>
				{
					var def = generator.Properties.GetPropertyDefinition(propinfo.Name);
					return def.HasFlag("Export", out var outValue) && (outValue.Equals("false"));
				});
				headerNode.Nodes.AddNode(generatorNode);
			}

			return nodes;
		}

		public override bool ShowLineByLineDiff => true;
	}
}
