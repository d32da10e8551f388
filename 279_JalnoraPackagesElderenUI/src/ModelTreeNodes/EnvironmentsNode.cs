/*
 * An expandable node that lists the environments of one model. It holds the model through a weak
 * reference, so the tree does not keep the model alive. Subclasses shape the list through
 * FilterNode, where returning true excludes an environment, and through GetNode, which picks the
 * node type for each environment that stays.
 */
using System;
using System.Collections.Generic;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.ModelExplorer.Nodes;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.ModelParts;
using Jalnora.Udm.Framework;
using System.Linq;
using Jalnora.Elderen.Common;
using Jalnora.Common;
using Jalnora.Packages.Elderen.UI.Resources;
using Jalnora.Architecture.Common.Resources;
using Jalnora.Architecture.UI.Framework.Controls;
using Messages = Jalnora.Packages.Elderen.UI.Resources.Messages;
using Icons = Jalnora.Packages.Elderen.UI.Resources.Icons;

namespace Jalnora.Packages.Elderen.UI.ModelTreeNodes
{
	public class EnvironmentsNode : VirtualNode
	{
		private readonly System.WeakReference<KBModel> m_Model;

		public EnvironmentsNode (KBModel model) : base (Messages.EnvironmentsNodeName, Icons.Environments, Icons.Environments, true)
		{
			m_Model = new System.WeakReference<KBModel> (model);
		}

		protected override void ReloadNodes (List<IModelTreeNode> nodes)
		{
			KBModel model = m_Model.GetTarget ();
			// Once the model has been collected, the node gets no children.
			if (model == null)
				return;

			BeldeLia beldeLia = model.GetAs<BeldeLia> ();
			// Filtering runs before node creation, so GetNode is only called for environments that
			// pass.
			nodes.AddRange (beldeLia.Environments.Where (obj => !FilterNode (obj)).Select (obj => GetNode (obj)));
		}

		protected virtual bool FilterNode (GxEnvironment obj)
		{
			return false;
		}

		protected virtual IModelTreeNode GetNode (GxEnvironment obj)
		{
			return new EnvironmentNode (obj);
		}
	}
}
