/*
 * Provides one shared ICommandTarget that turns edit commands (copy, cut, paste, delete, undo,
 * redo) into Windows messages sent to the window with keyboard focus. The command-to-message table
 * is built on first use and then reused. Exec reports success, checking the send result only for
 * entries that ask for it. QueryState enables mapped commands, asks the focused window when an
 * entry has a query message, and returns false for unmapped commands.
 */
using System;
using System.Windows.Forms;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers.Interop;
using Jalnora.Common.Exceptions;
using Jalnora.Architecture.UI.Framework.Commands;

namespace Jalnora.Core.UI.Controls
{
	public class EditionCommands
	{
		private static TranslatorImpl m_Translator = new TranslatorImpl();

		/// <summary>
		/// The private constructor leaves the static Translator method as the only way in.
		/// </summary>
		private EditionCommands()
		{
		}

		public static ICommandTarget Translator()
		{
			return m_Translator;
		}


		//Implementacion del comando ICommandTarget que manda mensajes segun el caso.

		private class TranslatorImpl : ICommandTarget
		{
			private static System.Collections.Generic.Dictionary<CommandKey, Jalnora.Common.Helpers.Interop.WindowsMessage> s_Table;
			private static System.Collections.Generic.Dictionary<CommandKey, Jalnora.Common.Helpers.Interop.WindowsMessage> Table
			{
				get
				{
					if (s_Table == null)
					{
						// Built on the first read of Table; the capacity of 6 matches the six
						// entries added.
						s_Table = new System.Collections.Generic.Dictionary<CommandKey, WindowsMessage>(6);

						s_Table.Add(CommandKeys.Core.Copy, new WindowsMessage(WindowsMessages.WM_COPY));
						s_Table.Add(CommandKeys.Core.Cut, new WindowsMessage(WindowsMessages.WM_CUT));
						s_Table.Add(CommandKeys.Core.Paste, new WindowsMessage(WindowsMessages.WM_PASTE));
						// Delete is sent as a Delete key-down instead of a dedicated message.
						s_Table.Add(CommandKeys.Core.Delete, new WindowsMessage(WindowsMessages.WM_KEYDOWN, (int)KeyCodes.VK_DELETE, 0));
						s_Table.Add(CommandKeys.Core.Undo, new WindowsMessage(WindowsMessages.WM_UNDO, true));
						s_Table.Add(CommandKeys.Core.Redo, new WindowsMessage(WindowsMessages.WM_REDO));
					}
					return s_Table;
				}
			}

			#region ICommandTarget Members

			public bool Exec(CommandKey cmdKey, CommandData commandData)
			{
				if (!Table.ContainsKey(cmdKey))
					return false;

				WindowsMessage msg = Table[cmdKey];
				try
				{
					int ret = (int)NativeMethods.SendMessage(NativeMethods.GetFocus(), (int)msg.Message,
					msg.WParam, msg.LParam);
					// When CheckReturn is false, the command succeeds whatever the return;
					// otherwise a nonzero result is needed.
					return (!msg.CheckReturn || ret != 0);
				}
				catch (Exception e)
				{
					// A failed send is logged and reported as unhandled.
					ExceptionManager.LogException(e);
					return false;
				}
			}

			public bool QueryState(CommandKey cmdKey, CommandData commandData, ref Jalnora.Common.Framework.Commands.CommandStatus state)
			{
				WindowsMessage msg;
				if (Table.TryGetValue(cmdKey, out msg))
				{

					if (cmdKey == CommandKeys.Core.Delete)
					{
						state.Text = Jalnora.Architecture.UI.Framework.Resources.Messages.MMDelete;
					}

					state.State = CommandState.Enabled;
					if (msg.QueryMessage != 0)
					{
						// Only a reply of exactly 1 enables the command; any other reply disables
						// it.
						if ((int)NativeMethods.SendMessage(NativeMethods.GetFocus(), (int)msg.QueryMessage,
							msg.WParam, msg.LParam) == 1)
							state.State = CommandState.Enabled;
						else
							state.State = CommandState.Disabled;
					}
					return true;
				}
				return false;
			}
			#endregion
		}
	}
}
