/*
 * Model explorer node for the workflow's global properties. It loads the GlobalWorkflowProperties
 * instance of the current design model the first time Data is read, and hands that object to the
 * framework for display and saving. The node offers no context menu.
 */
using System;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.ModelExplorer.Nodes;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Core.UI;
using Jalnora.Aldanix.Common.Entities;
using Jalnora.Aldanix.Common.Resources;

namespace Jalnora.Aldanix.UI.ModelExplorerNodes
{
    internal class GlobalWorkflowPropsNode : VirtualNode
    {
        #region Variables

        /// <summary>
        /// Cached on the first read of Data and reused on every later read.
        /// </summary>
        private GlobalWorkflowProperties m_Data;

        #endregion

        #region Constructor

        public GlobalWorkflowPropsNode()
            : base(Messages.GlobalProperties, Images.Settings, Images.Settings, false)
        { }

        #endregion

        #region Properties

        public override object Data
        {
            get
            {
                if (m_Data == null)
                {
                    m_Data = GlobalWorkflowProperties.GetInstance(UIServices.KB.WorkingEnvironment.DesignModel);
                }
                return m_Data;
            }
        }

        public override ISaveableNodeData DataToSave
        {
            get
            {
                // Wraps the field that Data fills, the same object Data returned, for the
                // framework's save step.
                return new SaveableEntityWraper(m_Data);
            }
        }

        #endregion
 
        #region Methods
		/// <summary>
		/// Returning false with an empty package and a null key tells the caller that this node has
		/// no context menu.
		/// </summary>
		public override bool GetContextMenu(out Guid package, out string key)
		{
			package = Guid.Empty;
			key = null;
			return false;
		}
		#endregion
	}
}
