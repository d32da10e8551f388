/*
 * An expandable node for an environment whose generator is SmartDevice. Its children are every
 * environment in the same model that has the SmartDevice UI type but another generator. So each
 * such node shows the same set, which is the set AdvancedEnvironmentsNode hides from the top
 * level.
 */
using System.Collections.Generic;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.ModelExplorer.Nodes;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.ModelParts;
using Jalnora.Udm.Framework;
using System.Linq;
using Jalnora.Elderen.Common;
using Jalnora.Common;
using Jalnora.Packages.Elderen.UI.Resources;
using Jalnora.Architecture.Common.Resources;
using Jalnora.Elderen.Common.Helpers;

namespace Jalnora.Packages.Elderen.UI.ModelTreeNodes
{
	public class SmartDevicesEnvironmentNode : EnvironmentNode
	{
		public SmartDevicesEnvironmentNode (GxEnvironment obj) : base (obj, true)
		{
		}

		protected override void ReloadNodes (List<IModelTreeNode> nodes)
		{
			KBModel model = m_Object.Model;
			if (model == null)
				return;

			BeldeLia beldeLia = model.GetAs<BeldeLia> ();
			// The query covers the whole model, not just this node's environment.
			IEnumerable<GxEnvironment> query = beldeLia.Environments;
			query = query.Where (obj => obj.UIType == UIType.SmartDevice);
			query = query.Where (obj => obj.GeneratorType != GeneratorType.SmartDevice);
			nodes.AddRange (query.Select (obj => new SDEnvironmentNode (obj)));
		}

		/// <summary>
		/// A child entry that is shown only while GeneratorHelper reports the SmartDevice generator
		/// enabled for its environment; Visible is re-evaluated on each read.
		/// </summary>
		private class SDEnvironmentNode : EnvironmentNode
		{
			public SDEnvironmentNode (GxEnvironment obj) : base (obj)
			{
			}

			public override bool Visible
			{
				get
				{
					return GeneratorHelper.IsSDGeneratorEnabled (m_Object);
				}
			}
		}
	}
}
