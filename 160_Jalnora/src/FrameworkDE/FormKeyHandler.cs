/*
 * Application message filter that turns key-down messages into form designer menu commands while
 * the form editor holds focus. Each key combination in the table maps to a command id, and a flag
 * says whether the selection captured before the command is put back afterwards.
 */
using System.Collections;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace Jalnora.FrameworkDE
{
	public class FormKeyHandler : IMessageFilter
	{
		/// <summary>
		/// The standard Windows WM_KEYDOWN message value; all other messages pass through
		/// untouched.
		/// </summary>
		private const int KEY_PRESSED_MESSAGE = 0x100;

		private Hashtable keyTable = new Hashtable();
		private IFormEditor_ForKeyHandler baseControl;

		public FormKeyHandler(IFormEditor_ForKeyHandler baseControl)
		{
			this.baseControl = baseControl;

			// Arrow moves keep the selection by default, so the same components stay selected
			// after they are moved.
			keyTable[Keys.Left]							= new CommandWrapper(MenuCommands.KeyMoveLeft);
			keyTable[Keys.Right]						= new CommandWrapper(MenuCommands.KeyMoveRight);
			keyTable[Keys.Up]							= new CommandWrapper(MenuCommands.KeyMoveUp);
			keyTable[Keys.Down]							= new CommandWrapper(MenuCommands.KeyMoveDown);

			// Tab, Shift+Tab and Escape exist to change the selection, so it is not restored after
			// them.
			keyTable[Keys.Tab]							= new CommandWrapper(MenuCommands.KeySelectNext, false);
			keyTable[Keys.Tab | Keys.Shift]				= new CommandWrapper(MenuCommands.KeySelectPrevious, false);

			keyTable[Keys.Escape]						= new CommandWrapper(FormCommands.KeySelectParent, false);
		}

		public bool PreFilterMessage(ref Message m)
		{
			if (m.Msg != KEY_PRESSED_MESSAGE)
				return false;
			return ProcessKey(ref m);
		}


		private bool ProcessKey(ref Message m)
		{
			// Combines the virtual key code with the modifiers held at that moment; for example,
			// Tab with Shift held gives Keys.Tab | Keys.Shift, which matches the Shift+Tab entry,
			// while Ctrl+Left matches nothing and passes through.
			Keys key = (Keys)(m.WParam.ToInt32() | (int)Control.ModifierKeys);

			CommandWrapper wrapper = keyTable[key] as CommandWrapper;

			if (wrapper != null && baseControl.ContainsFocus)
			{
				IMenuCommandService menuService = baseControl.MenuService;
				ISelectionService selectionService = baseControl.SelectionService;
				// Captured before the command runs, so it can be restored afterwards.
				ICollection components = selectionService.GetSelectedComponents();

				MenuCommand mc = menuService.FindCommand(wrapper.CommandID);

				// A command unknown to the menu service is still invoked globally; a known one
				// runs only when it is supported and enabled.
				if (mc == null || IsSupportedCommand(mc))
				{
					menuService.GlobalInvoke(wrapper.CommandID);
					if (wrapper.RestoreSelection)
						selectionService.SetSelectedComponents(components);
				}
				// The key is consumed even when the command was not run because it was unsupported
				// or disabled.
				return true;
			}
			return false;
		}

		private static bool IsSupportedCommand (MenuCommand menuCommand) => menuCommand.Supported && menuCommand.Enabled;

		/// <summary>
		/// Pairs a command id with the flag that controls restoring the selection; the
		/// single-argument constructor sets the flag to true.
		/// </summary>
		protected class CommandWrapper
		{
			private CommandID commandID;
			private bool restoreSelection;

			public CommandID CommandID
			{
				get { return commandID; }
			}

			public bool RestoreSelection
			{
				get { return restoreSelection; }
			}

			public CommandWrapper(CommandID commandID) : this(commandID, true)
			{
			}

			public CommandWrapper(CommandID commandID, bool restoreSelection)
			{
				this.commandID = commandID;
				this.restoreSelection = restoreSelection;
			}
		}
	}
}
