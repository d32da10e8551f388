/*
 * Shows a module's domains as a single node in the model explorer; the node is hidden when the
 * module has no domains. The module is held through a KBObjectWeakReference, and Module,
 * GetObjects and Visible all read it through that reference. Opening the node, by default action
 * or through the OpenSelectedObject command, calls ShowDomains for the module. QueryState enables
 * that command so Exec can receive it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Module = Jalnora.Architecture.Common.Objects.Module;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.ModelExplorer.Nodes;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Framework.Commands;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.Elderen.UI.Resources;

namespace Jalnora.Packages.Elderen.UI.ModelTreeNodes
{
    /// <summary>
    /// Class representing Domains node in model explorer.
    /// </summary>
    internal class DomainsNode : VirtualNode, IObjectList, IModuleNode
    {
        /// <summary>
        /// Holds the module weakly; the Module property reads it through Instance.
        /// </summary>
        private readonly KBObjectWeakReference<Module> m_Module;

        /// <summary>
        /// Initializes a new instance of <see cref="DomainsNode"/> class.
        /// </summary>
        /// <param name="module"></param>
        public DomainsNode(Module module)
            : base(Messages.DomainsNodeName, Jalnora.Elderen.UI.Resources.Images.Domain, Jalnora.Elderen.UI.Resources.Images.Domain, false)
        {
            m_Module = new KBObjectWeakReference<Module>(module);
        }

        public override void DoDefaultAction()
        {
            // Hands the module to the IxroRen commands, which show its domains.
            Commands.IxroRen.ShowDomains(this.Module);
        }

        public override bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus state)
        {
            // Only OpenSelectedObject is claimed and enabled; returning false for any other key
            // leaves that command to other handlers.
            if (cmdKey == CommandKeys.Core.OpenSelectedObject)
            {
                state.State = CommandState.Enabled;
                return true;
            }

            return false;
        }

        public override bool Exec(CommandKey cmdKey, CommandData commandData)
        {
            // Routes OpenSelectedObject to the same action as a double-click.
            if (cmdKey == CommandKeys.Core.OpenSelectedObject)
            {
                DoDefaultAction();
                return true;
            }
            return false;
        }

        public override bool GetContextMenu(out Guid package, out string key)
        {
            package = UIPackageGuid.IxroRen;
            // The key selects the "Domains" menu inside the IxroRen package.
            key = "Domains";
            return true;
        }

        public IEnumerable<KBObject> GetObjects()
        {
            // Returns every domain of the current module.
            return Domain.GetAll(this.Module);
        }

        public override bool Visible
        {
            // Builds the domain query again on each read; Any stops at the first domain found, so
            // an empty module hides the node.
            get { return GetObjects().Any(); }
        }

        #region IModuleNode Members

        public Module Module
        {
            get { return m_Module.Instance; }
        }
        #endregion
    }
}
