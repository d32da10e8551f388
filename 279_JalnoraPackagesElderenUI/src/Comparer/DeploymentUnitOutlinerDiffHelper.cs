/*
 * Builds the structure tree the comparer shows for a deployment units part. It has one
 * "DeploymentUnits" header node carrying the part's own properties, with one child per deployment
 * unit. Each child has node type "DeploymentUnit", its category id as node id and its category
 * name as label. Line-by-line diff is enabled for this tree.
 */
using System;
using Jalnora.Architecture.UI.Framework.Services.Comparer;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.ModelParts;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Common.Properties;

namespace Jalnora.Packages.Elderen.UI.Comparer
{
	class DeploymentUnitOutlinerDiffHelper : StructDiffHelper<ModelPartAsObjectPart<DeploymentUnitsPart>>
	{
		public override StructNodes GetNodes(ModelPartAsObjectPart<DeploymentUnitsPart> partHelper)
		{
			StructNodes nodes = new StructNodes();
			DeploymentUnitsPart part = partHelper.ModelPart;

			var headerNode = new StructNode("DeploymentUnits", "1", new string[] { "DeploymentUnits" }, Images.DeploymentUnitCategory);
			SetExtendedInfo(headerNode, (PropertiesObject)partHelper.ModelPart);
			nodes.AddNode(headerNode);

			foreach (GxDeploymentUnit deployUnit in part.DeploymentUnits)
			{
				var deployUnitNode = new StructNode("DeploymentUnit", deployUnit.Category.Id.ToString(), new string[] { deployUnit.Category.Name }, Images.DeploymentUnitCategory);
				// The filter is true for a property whose definition has an Export flag equal to
				// "false".
				SetExtendedInfo(deployUnitNode, deployUnit.Properties, (propinfo) =>
				{
					var def = deployUnit.Properties.GetPropertyDefinition(propinfo.Name);
					return def.HasFlag("Export", out var outValue) && (outValue.Equals("false"));
				});
				headerNode.Nodes.AddNode(deployUnitNode);
			}

			return nodes;
		}

		public override bool ShowLineByLineDiff => true;
	}
}
