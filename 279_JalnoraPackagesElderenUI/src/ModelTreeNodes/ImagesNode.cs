/*
 * Shows image objects (ObjClass.Image) in the model explorer: those under one module, or all
 * images in the current model when built without a module. Opening the node, by default action or
 * through OpenSelectedObject, dispatches the IxroRen ShowImages command in the global context,
 * carrying the module, the type "Image" and a title. With no module the node is always visible;
 * otherwise it shows only when the module has image children.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;
using Module = Jalnora.Architecture.Common.Objects.Module;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.ModelExplorer.Nodes;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Framework.Commands;
using Images = Jalnora.Elderen.UI.Resources.Images;
using Messages = Jalnora.Packages.Elderen.UI.Resources.Messages;
using Jalnora.Elderen.Common;

namespace Jalnora.Packages.Elderen.UI.ModelTreeNodes
{
	/// <summary>
	/// Class representing Image Files node in model explorer.
	/// </summary>
	internal class ImagesNode : VirtualNode, IObjectList, IModuleNode
	{
        /// <summary>
        /// Null when the node was built without a module; Module then returns null.
        /// </summary>
        private readonly KBObjectWeakReference<Module> m_Module;

		/// <summary>
		/// Initializes a new instance of <see cref="ImagesNode"/> class.
		/// </summary>
		public ImagesNode(Module module)
			: base(Messages.Images, Images.Image, Images.Image, false)
		{
			// A null module leaves the reference unset, so Module later returns null instead of
			// wrapping null.
			if (module != null)
			    m_Module = new KBObjectWeakReference<Module>(module);
		}

		public override void DoDefaultAction()
		{
            // Read once into a local so the null check and the dispatch use the same dispatcher.
            var commandDispatcherService = UIServices.CommandDispatcher;
            if (commandDispatcherService != null)
            {
                var commandData = new Dictionary<string, object>();
                // Added even when Module is null, in which case the value stored is null.
                commandData.Add("Module", this.Module);
                commandData.Add("Type", "Image");
                commandData.Add("Title", Messages.Images);
                // Unlike FilesNode, this uses the Global context and names no tool window guid.
                var cmd = new CommandData(commandData, CommandData.CmdContextType.Global);
                commandDispatcherService.Dispatch(CommandKeys.IxroRen.ShowImages, cmd);
            }
		}

		public override bool GetContextMenu(out Guid package, out string key)
		{
			package = UIPackageGuid.IxroRen;
			// The menu key is "ImagesNode", not "Images", and it must match the key the IxroRen
			// package registers.
			key = "ImagesNode";
			return true;
		}

		public override bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus state)
		{
			// Only OpenSelectedObject is handled; any other key returns false and is left to other
			// handlers.
			if (cmdKey == CommandKeys.Core.OpenSelectedObject)
			{
				state.State = CommandState.Enabled;
				return true;
			}

			return false;
		}

		public override bool Exec(CommandKey cmdKey, CommandData commandData)
		{
			if (cmdKey == CommandKeys.Core.OpenSelectedObject)
			{
				DoDefaultAction();
				return true;
			}

			return false;
		}

		public IEnumerable<KBObject> GetObjects()
        {
            // With a module, only its image children; without one, every image in the current
            // model.
            if (Module != null)
                return UIServices.KB.CurrentModel.Objects.GetChildren(Module, ObjClass.Image);
            else
                return UIServices.KB.CurrentModel.Objects.GetAll(ObjClass.Image);
        }

		public override bool Visible
		{
            get 
            {
                // Short-circuits: with no module the node is shown and HasChildren is never
                // called.
                return Module == null || UIServices.KB.CurrentModel.Objects.HasChildren(Module, ObjClass.Image);
            }
        }

        #region IModuleNode Members

        public Module Module
        {
			get
			{
				// Covers the unset reference left by a null module.
				if (m_Module == null)
					return null;

				return m_Module.Instance;
			}
        }

        #endregion
    }
}
