/*
 * Consumes F1 key presses made without Ctrl and opens help through the help provider; every other
 * message passes on unchanged.
 */
using System.Windows.Forms;
using Jalnora.Common.Helpers.Interop;
using Jalnora.Core.UI.Help;

namespace Elderen.Win
{
	internal class MessageFilter : IMessageFilter
	{
		bool IMessageFilter.PreFilterMessage(ref Message m)
		{
			if (m.Msg == (int)WindowsMessages.WM_KEYDOWN)
			{
				if ((int)m.WParam == (int)Keys.F1)
				{
					if (!NativeMethods.ControlKeyPressed)
					{
						ShowHelp();
						// Returning true stops the message from reaching the focused control.
						return true;
					}
				}
			}
			return false;
		}

		private static void ShowHelp()
		{
			HelpManager.Provider.Help();
		}
	}
}
