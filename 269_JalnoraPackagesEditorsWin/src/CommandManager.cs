/*
 * Connects the framework's core command keys for editing, ordering, alignment, sizing and spacing
 * to the designer's standard menu commands, with status queries that switch them on or off. The
 * constructor registers every pair through the base chain's AddCommand, which receives the
 * IMenuCommandService. Most editing commands are gated by QueryReadOnly; the four sizing commands
 * are gated by QueryCanSize, which also checks CanChangeSize. Subclasses set the actual rules by
 * overriding IsReadOnly and CanChangeSize, both of which default to permissive values here.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Common.Framework.Commands;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;

namespace Jalnora.Packages.Editors.Win
{
    public class CommandManager : ToMenuServiceCommandChain
    {
        /// <summary>
        /// Designer host from which the lazily loaded services are requested; it is set once in the
        /// constructor.
        /// </summary>
        IDesignerHost m_DesignerHost;
        public CommandManager(IMenuCommandService menuService, IDesignerHost designerHost) : base(menuService)
        {
            // Stored before any service property is read, because the lazy getters dereference it.
            m_DesignerHost = designerHost;

            //Commands for IToMenuServiceCommandHandler (take from the designer)
            AddCommand(Architecture.UI.Framework.Commands.CommandKeys.Core.Cut, QueryReadOnly, StandardCommands.Cut);
            // Copy is the only command here registered without a status query, so the read-only
            // flag does not gate it in this class.
            AddCommand(Architecture.UI.Framework.Commands.CommandKeys.Core.Copy, StandardCommands.Copy);
            AddCommand(Architecture.UI.Framework.Commands.CommandKeys.Core.Paste, QueryReadOnly, StandardCommands.Paste);
            AddCommand(Architecture.UI.Framework.Commands.CommandKeys.Core.Delete, QueryReadOnly, StandardCommands.Delete);
            AddCommand(Architecture.UI.Framework.Commands.CommandKeys.Core.BringToFront, QueryReadOnly, StandardCommands.BringToFront);
            AddCommand(Architecture.UI.Framework.Commands.CommandKeys.Core.SendToBack, QueryReadOnly, StandardCommands.SendToBack);
            AddCommand(Architecture.UI.Framework.Commands.CommandKeys.Core.ControlsAlignLeft, QueryReadOnly, StandardCommands.AlignLeft);
            AddCommand(Architecture.UI.Framework.Commands.CommandKeys.Core.ControlsAlignCenter, QueryReadOnly, StandardCommands.AlignVerticalCenters);
            AddCommand(Architecture.UI.Framework.Commands.CommandKeys.Core.ControlsAlignRight, QueryReadOnly, StandardCommands.AlignRight);
            AddCommand(Architecture.UI.Framework.Commands.CommandKeys.Core.ControlsAlignTop, QueryReadOnly, StandardCommands.AlignTop);
            AddCommand(Architecture.UI.Framework.Commands.CommandKeys.Core.ControlsAlignMiddle, QueryReadOnly, StandardCommands.AlignHorizontalCenters);
            AddCommand(Architecture.UI.Framework.Commands.CommandKeys.Core.ControlsAlignBottom, QueryReadOnly, StandardCommands.AlignBottom);
            AddCommand(Architecture.UI.Framework.Commands.CommandKeys.Core.HorizontalCenter, QueryReadOnly, StandardCommands.CenterHorizontally);
            AddCommand(Architecture.UI.Framework.Commands.CommandKeys.Core.VerticalCenter, QueryReadOnly, StandardCommands.CenterVertically);
            AddCommand(Architecture.UI.Framework.Commands.CommandKeys.Core.AlignToGrid, QueryReadOnly, StandardCommands.AlignToGrid);
            // The four sizing commands use QueryCanSize rather than QueryReadOnly, so a subclass
            // can turn them off through CanChangeSize while alignment and spacing stay available.
            AddCommand(Architecture.UI.Framework.Commands.CommandKeys.Core.SameWidth, QueryCanSize, StandardCommands.SizeToControlWidth);
            AddCommand(Architecture.UI.Framework.Commands.CommandKeys.Core.SameHeight, QueryCanSize, StandardCommands.SizeToControlHeight);
            AddCommand(Architecture.UI.Framework.Commands.CommandKeys.Core.SameSize, QueryCanSize, StandardCommands.SizeToControl);
            AddCommand(Architecture.UI.Framework.Commands.CommandKeys.Core.SizeToGrid, QueryCanSize, StandardCommands.SizeToGrid);
            AddCommand(Architecture.UI.Framework.Commands.CommandKeys.Core.HorizontalMakeEqualSpace, QueryReadOnly, StandardCommands.HorizSpaceMakeEqual);
            AddCommand(Architecture.UI.Framework.Commands.CommandKeys.Core.HorizontalIncreaseSpace, QueryReadOnly, StandardCommands.HorizSpaceIncrease);
            AddCommand(Architecture.UI.Framework.Commands.CommandKeys.Core.HorizontalDecreaseSpace, QueryReadOnly, StandardCommands.HorizSpaceDecrease);
            AddCommand(Architecture.UI.Framework.Commands.CommandKeys.Core.HorizontalRemoveSpace, QueryReadOnly, StandardCommands.HorizSpaceConcatenate);
            AddCommand(Architecture.UI.Framework.Commands.CommandKeys.Core.VerticalMakeEqualSpace, QueryReadOnly, StandardCommands.VertSpaceMakeEqual);
            AddCommand(Architecture.UI.Framework.Commands.CommandKeys.Core.VerticalIncreaseSpace, QueryReadOnly, StandardCommands.VertSpaceIncrease);
            AddCommand(Architecture.UI.Framework.Commands.CommandKeys.Core.VerticalDecreaseSpace, QueryReadOnly, StandardCommands.VertSpaceDecrease);
            AddCommand(Architecture.UI.Framework.Commands.CommandKeys.Core.VerticalRemoveSpace, QueryReadOnly, StandardCommands.VertSpaceConcatenate);
        }
        /// <summary>
        /// Defaults to false, so in this class every command gated by QueryReadOnly is enabled;
        /// subclasses override it to reflect their editor's state.
        /// </summary>
        protected virtual bool IsReadOnly
        {
            get { return false; }
        }
        /// <summary>
        /// Cache for the designer's selection service, filled on first access through
        /// SelectionService.
        /// </summary>
        ISelectionService selectionService;
        private ISelectionService SelectionService
        {
            get
            {
                // The lookup is retried on each access while the host returns null; once a service
                // is found it is kept.
                if (selectionService == null)
                {
                    selectionService = (ISelectionService)m_DesignerHost.GetService(typeof(ISelectionService));
                }
                return selectionService;
            }
        }

        /// <summary>
        /// Cache for the designer's name creation service, filled on first access in the same way
        /// as the selection service.
        /// </summary>
        INameCreationService nameCreationService;
        private INameCreationService NameCreationService
        {
            get
            {
                if (nameCreationService == null)
                {
                    nameCreationService = (INameCreationService)m_DesignerHost.GetService(typeof(INameCreationService));
                }
                return nameCreationService;
            }
        }

        /// <summary>
        /// Status query shared by most commands: it enables the command exactly when the editor is
        /// not read-only and ignores the command data.
        /// </summary>
        public bool QueryReadOnly(CommandData commandData, ref CommandStatus status)
        {
            status.Enable(!IsReadOnly);
            return true;
        }

        /// <summary>
        /// Both conditions must hold: a read-only editor disables sizing even when CanChangeSize
        /// returns true.
        /// </summary>
        public bool QueryCanSize(CommandData commandData, ref CommandStatus status)
        {
            status.Enable(!IsReadOnly && CanChangeSize());
            return true;
        }

        /// <summary>
        /// Extension point for QueryCanSize; returning true here leaves only the read-only flag to
        /// decide.
        /// </summary>
        protected virtual bool CanChangeSize()
        {
            return true;
        }
    }
}
