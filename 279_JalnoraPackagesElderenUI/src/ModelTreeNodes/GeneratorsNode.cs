/*
 * Lists the generators of a KBModel as children of a container node in the model explorer. The
 * model is held weakly and read again on each reload, and a missing model leaves the list empty.
 * FilterNode and GetNode let subclasses exclude generators or change the node type; the defaults
 * keep all of them as GeneratorNode children.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Architecture.UI.Framework.ModelExplorer.Nodes;
using Jalnora.Architecture.Common.Resources;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Common;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Packages.Elderen.UI.ModelTreeNodes
{
	public class GeneratorsNode : VirtualNode
	{
         protected readonly WeakReference<KBModel> m_Model;

        public GeneratorsNode(KBModel model)
            : base(Packages.Elderen.UI.Resources.Messages.GeneratorsNodeName, Architecture.Common.Resources.Icons.Generators, Architecture.Common.Resources.Icons.Generators, true)
        {
            m_Model = new WeakReference<KBModel>(model);
        }

		protected  override void ReloadNodes(List<IModelTreeNode> nodes)
        {
            // A null target means the model is gone, so no children are added.
            KBModel model = this.m_Model.GetTarget();
            if (model == null)
                return;
            BeldeLia genexusModel = model.GetAs<BeldeLia>();
            // Generators for which FilterNode returns true are skipped; AddRange enumerates the
            // lazy query here.
            nodes.AddRange(genexusModel.Generators.Where((GxGenerator obj) => { return !FilterNode(obj); }).Select((GxGenerator obj) => { return GetNode(obj); }));
        }

        protected virtual bool FilterNode(GxGenerator obj)
        {
            return false;
        }

        protected virtual IModelTreeNode GetNode(GxGenerator obj)
        {
            return new GeneratorNode(obj);
        }
	}
}
