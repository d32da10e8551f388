/*
 * Lists environments with two special cases. Environments with the SmartDevice UI type but some
 * other generator are hidden at this level. Environments with the SmartDevice generator become
 * expandable SmartDevicesEnvironmentNode entries, and those entries list exactly the environments
 * hidden here.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.ModelExplorer.Nodes;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.ModelParts;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common;
using Jalnora.Common;
using Jalnora.Packages.Elderen.UI.Resources;
using Jalnora.Architecture.Common.Resources;
using Jalnora.Elderen.Common.Helpers;

namespace Jalnora.Packages.Elderen.UI.ModelTreeNodes
{
	public class AdvancedEnvironmentsNode : EnvironmentsNode
	{
		public AdvancedEnvironmentsNode (KBModel model) : base (model)
		{
		}

		protected override bool FilterNode (GxEnvironment obj)
		{
			// True means excluded; the base filter still applies, so an environment is dropped if
			// either rule rejects it.
			return (obj.UIType == UIType.SmartDevice && obj.GeneratorType != GeneratorType.SmartDevice) || base.FilterNode (obj);
		}

		protected override IModelTreeNode GetNode (GxEnvironment obj)
		{
			if (obj.GeneratorType == GeneratorType.SmartDevice)
				return new SmartDevicesEnvironmentNode (obj);

			return base.GetNode (obj);
		}
	}
}
