/*
 * Extends the designer command manager for a Windows Forms editor. It adds undo, redo, grid column
 * editing, go-to-event and insertion of attributes, variables and toolbox items. Handlers act on
 * the HostControl and on the WinFormEditor's selected control properties. Read-only state and
 * sizing rules come from the editor, by overriding IsReadOnly and CanChangeSize, so the base class
 * status queries follow the editor. Go-to-event has its own query, which picks enabled, disabled
 * or not-supported based on the selected control's Event property.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Framework.Commands;
using Jalnora.FrameworkDE.Controls;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Location;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.Form;
using Jalnora.WinEditor.Controls;
using Jalnora.WinEditor.DesignerControl;
using System.Drawing.Design;
using System.Windows.Forms;

namespace Jalnora.Packages.Editors.Win
{
    public class WinFormCommandManager : CommandManager
    {
        HostControl m_Control;
        WinFormEditor m_Editor;

        public WinFormCommandManager(HostControl control, WinFormEditor editor)
          : base(control.MenuService, control.DesignerHost)
        {
            // In this subclass AddCommand takes the handler first and the status query second, so
            // undo and redo are disabled while the editor is read-only.
            AddCommand(Architecture.UI.Framework.Commands.CommandKeys.Core.Undo, OnUndo, QueryReadOnly);
            AddCommand(Architecture.UI.Framework.Commands.CommandKeys.Core.Redo, OnRedo, QueryReadOnly);

            // WinColumns is registered without a status query, so read-only mode does not gate it
            // here.
            AddCommand(Architecture.UI.Framework.Commands.CommandKeys.WinFormEditor.WinColumns, OnColumns);
            AddCommand(Architecture.UI.Framework.Commands.CommandKeys.WinFormEditor.WinInsertGridColumn, OnInsertGridColumn, QueryReadOnly);
            AddCommand(Architecture.UI.Framework.Commands.CommandKeys.WinFormEditor.WinGoToEvent, HandleGoToEvent, QueryGoToEvent);

            AddCommand(Architecture.UI.Framework.Commands.CommandKeys.IxroRen.SelectAttributes, InsertAttributes, QueryReadOnly);
            AddCommand(Architecture.UI.Framework.Commands.CommandKeys.IxroRen.SelectVariables, InsertVariables, QueryReadOnly);

            AddCommand(Architecture.UI.Framework.Commands.CommandKeys.IxroRen.InsertToolboxItem, InsertToolboxItem, QueryReadOnly);

            m_Control = control;
            m_Editor = editor;
        }

        /// <summary>
        /// Reads the editor's ReadOnly flag on each call, so command status follows changes to it
        /// without any re-registration.
        /// </summary>
        protected override bool IsReadOnly
        {
            get { return m_Editor.ReadOnly; }
        }

        /// <summary>
        /// Forwards to the host control's own command execution by name and always reports success.
        /// </summary>
        public bool OnUndo(CommandData cmdData)
        {
            m_Control.ExecuteCommand("undo");
            return true;
        }

        public bool OnRedo(CommandData cmdData)
        {
            m_Control.ExecuteCommand("redo");
            return true;
        }

        /// <summary>
        /// Acts only when the selected control's properties implement IGridControl; otherwise it
        /// does nothing but still returns true. The dialog is shown modally over the host control
        /// and disposed when it closes.
        /// </summary>
        public bool OnColumns(CommandData cmdData)
        {
            IGridControl selectedProp = m_Editor.SelectedControlProperties as IGridControl;
            if (selectedProp != null)
            {
                using (GridColumns dialog = new GridColumns(selectedProp))
                {
                    dialog.ShowDialog(m_Control);
                }
            }
            return true;
        }

        public bool OnInsertGridColumn(CommandData cmdData)
        {
            // As in OnColumns, a selection without grid properties leaves the command a no-op that
            // still returns true.
            IGridControl igrid = m_Editor.SelectedControlProperties as IGridControl;
            if (igrid != null)
                igrid.ShowInsertColumnDialog(-1);
            return true;
        }

        /// <summary>
        /// Insertion and the success result are delegated to FormControlInserter; only the kind
        /// passed differs from InsertVariables.
        /// </summary>
        public bool InsertAttributes(CommandData cmdData)
        {
            return FormControlInserter.InsertAttVar(m_Editor, TypedObjectKind.Attribute);
        }

        public bool InsertVariables(CommandData cmdData)
        {
            return FormControlInserter.InsertAttVar(m_Editor, TypedObjectKind.Variable);
        }

        /// <summary>
        /// Expects the first command parameter to be an IToolboxItem whose drag data is a
        /// ToolboxItem. It returns false if parameters are missing, the cast fails, or the root
        /// control has no children.
        /// </summary>
        public bool InsertToolboxItem(CommandData cmdData)
        {
            if (cmdData.Parameters.Length > 0)
            {
                IToolboxItem toolboxItem = cmdData.Parameters[0] as IToolboxItem;
                if (toolboxItem != null)
                {
                    ToolboxItem item = toolboxItem.DragDataObject as ToolboxItem;
                    if (item != null)
                    {
                        if (m_Control.RootControl.Controls.Count > 0)
                        {
                            // New controls go into the root control's first child rather than into
                            // the root itself, which is why a childless root is rejected above.
                            Control parentContainer = m_Control.RootControl.Controls[0];
                            foreach (System.ComponentModel.IComponent component in item.CreateComponents(m_Control.DesignerHost))
                            {
                                // Components that are not Controls are created but not added to
                                // the container; the method still returns true even when none of
                                // the components is a Control.
                                if (component is Control)
                                {
                                    parentContainer.Controls.Add((Control)component);
                                }
                            }
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Starts disabled, so a missing selection or a missing Event property leaves the command
        /// disabled. Event references that exist but are not programmable for the edited object are
        /// reported as NotSupported.
        /// </summary>
        public bool QueryGoToEvent(CommandData cmdData, ref CommandStatus status)
        {
            status.State = CommandState.Disable;

            Common.Properties.PropertiesObject selectedProp = m_Editor.SelectedControlProperties;
            if (null != selectedProp)
            {
                GxEventReference gxEventReference = selectedProp.GetPropertyValue<GxEventReference>("Event");
                if (null != gxEventReference)
                {
                    if (gxEventReference.IsProgramableEvent(m_Editor.Object))
                        status.State = CommandState.Enable;
                    else
                        status.State = CommandState.NotSupported;
                }
            }

            return true;
        }

        public bool HandleGoToEvent(CommandData cmdData)
        {
            Common.Properties.PropertiesObject selectedProp = m_Editor.SelectedControlProperties;
            if (null != selectedProp)
            {
                // Reads the same Event property as QueryGoToEvent, but does not check
                // IsProgramableEvent; only a non-empty event name is required.
                GxEventReference gxEventReference = selectedProp.GetPropertyValue<GxEventReference>("Event");
                if (null != gxEventReference)
                {
                    string eventName = gxEventReference.ToString();
                    if (!string.IsNullOrEmpty(eventName))
                    {
                        // Opens the edited object's Events part with a position that targets the
                        // named event.
                        UIServices.Objects.Open(m_Editor.Object,
                          OpenDocumentOptions.ObjectVersionPart(
                            PartType.Events,
                            new EventPosition(m_Editor.Object.Parts[PartType.Events], eventName)));
                        return true;
                    }
                }
            }
            // Reached when there is no selection, no event reference, or an empty event name.
            return false;
        }

        /// <summary>
        /// Blocks the sizing commands for VCL forms: when the selected form class type is
        /// FormType.VCL, QueryCanSize disables SameWidth, SameHeight, SameSize and SizeToGrid.
        /// </summary>
        protected override bool CanChangeSize()
        {
            return m_Editor.SelectedFormClass.Type != FormType.VCL;
        }
    }
}
