/*
 * Shows file objects (ObjClass.WikiFileKBObject) in the model explorer: those under one module or,
 * when built with no module, all of them in the current model. Opening the node dispatches
 * FocusToolWindow to the Files tool window with the module, the type "File" and a title.
 * QueryState and Exec route OpenSelectedObject to the same action. With no module the node is
 * always visible; with a module it shows only when that module has file children.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.ModelExplorer.Nodes;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Framework.Commands;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resources;
using Images = Jalnora.Elderen.UI.Resources.Images;
using Messages = Jalnora.Packages.Elderen.UI.Resources.Messages;
using Module = Jalnora.Architecture.Common.Objects.Module;

namespace Jalnora.Packages.Elderen.UI.ModelTreeNodes
{
	using GeneXus = EldeRen;

	/// <summary>
	/// Class representing Files node in model explorer.
	/// </summary>
	internal class FilesNode : VirtualNode, IObjectList, IModuleNode
	{
        /// <summary>
        /// Stays null when the node is built without a module; Module then returns null and the
        /// node covers the whole model.
        /// </summary>
        private readonly KBObjectWeakReference<Module> m_Module;

		/// <summary>
		/// Initializes a new instance of <see cref="FilesNode"/> class.
		/// </summary>
		public FilesNode(Module module)
			: base(Resources.Messages.Files, Jalnora.Elderen.Common.Resources.Images.File, Jalnora.Elderen.Common.Resources.Images.File, false)
		{
		    // A null module leaves m_Module unset instead of wrapping null.
		    if (module != null)
		        m_Module = new KBObjectWeakReference<Module>(module);
		}

		public override void DoDefaultAction()
		{
			// With no command dispatcher available, opening the node does nothing.
			if (UIServices.CommandDispatcher != null)
			{
                var commandData = new Dictionary<string, object>();

				// The key is added even when Module is null, so the dictionary then holds a null
				// value under "Module".
				commandData.Add("Module", this.Module);
                commandData.Add("Type", "File");

				commandData.Add("Title", Messages.Files);

                // Dispatched with the ModelExplorerTree context and the Files tool window guid,
                // which selects the window to focus.
                UIServices.CommandDispatcher.Dispatch(CommandKeys.Core.FocusToolWindow,
				                                      new CommandData(commandData, CommandData.CmdContextType.ModelExplorerTree, GeneXus.UI.Resources.ToolWindowsGuid.Files));
			}
		}

		public override bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus state)
		{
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

		public override bool GetContextMenu(out Guid package, out string key)
		{
			package = UIPackageGuid.IxroRen;
			// The key selects the "Files" menu inside the IxroRen package.
			key = "Files";
			return true;
		}

		public IEnumerable<KBObject> GetObjects()
		{
            // With a module, only that module's file children; without one, every file object in
            // the current model.
            if (Module != null)
                return UIServices.KB.CurrentModel.Objects.GetChildren(Module, ObjClass.WikiFileKBObject);
            else
                return UIServices.KB.CurrentModel.Objects.GetAll(ObjClass.WikiFileKBObject);
		}

		public override bool Visible
		{
            get 
            {
                // The check short-circuits: with no module the node is always visible and
                // HasChildren is not called.
                return Module == null || UIServices.KB.CurrentModel.Objects.HasChildren(Module, ObjClass.WikiFileKBObject);
            }
		}

        #region IModuleNode Members

        public Module Module
        {
			get
			{
				// Guards against the unset weak reference left by a null module.
				if (m_Module == null)
					return null;

				return m_Module.Instance;
			}
        }

        #endregion
    }
}
