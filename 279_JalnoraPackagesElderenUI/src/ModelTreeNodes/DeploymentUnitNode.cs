/*
 * Wraps one GxDeploymentUnit as a leaf node in the model explorer. Its text, data, saved data and
 * selected icon all come from the unit. It shows no context menu, and activating it opens the
 * unit's Category as a document at its current version.
 */
using System;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Architecture.UI.Framework.ModelExplorer.Nodes;
using System.Drawing;
using Jalnora.Architecture.Common.Resources;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Core.UI;

namespace Jalnora.Packages.Elderen.UI.ModelTreeNodes
{
    public class DeploymentUnitNode : VirtualNode
    {
        protected readonly GxDeploymentUnit m_Object;

        /// <summary>
        /// Returning false with an empty package and key means the node has no context menu.
        /// </summary>
        public override bool GetContextMenu(out Guid package, out string key)
        {
            package = Guid.Empty;
            key = "";
            return false;
        }

        public override void DoDefaultAction()
        {
            // Opens the unit's Category, not the unit object itself, always at its current
            // version.
            UIServices.DocumentManager.OpenDocument(m_Object.Category, OpenDocumentOptions.CurrentVersion);
        }


        public DeploymentUnitNode(GxDeploymentUnit obj)
            : this(obj, false)
        { }

        protected DeploymentUnitNode(GxDeploymentUnit obj, bool isContainer)
            : base("", null, null, isContainer)
        {
            m_Object = obj;
        }

        public GxDeploymentUnit DeploymentUnit
        {
            get { return m_Object; }
        }

        public override string Text
        {
            // Concatenating with "" gives an empty label instead of throwing when m_Object is
            // null.
            get { return m_Object + ""; }
        }

        public override object Data
        {
            get { return m_Object; }
        }

        public override ISaveableNodeData DataToSave
        {
            get
            {
                return new SaveableEntityWraper(m_Object.Model);
            }
        }

        public override Icon SelectedIcon
        {
            get { return Jalnora.Elderen.Common.ModelParts.DeploymentUnitDefinitionFactory.GetIcon(m_Object); }
        }

    }
}
