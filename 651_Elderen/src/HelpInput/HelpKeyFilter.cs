/*
 * Message filter that catches an F1 key press (WM_KEYDOWN with virtual key 0x70) made without
 * Control, opens help through the help provider and consumes the message.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Jalnora.Common.Helpers.Interop;
using Jalnora.Core.UI.Help;

namespace HelpInput
{
	internal class HelpKeyFilter : IMessageFilter
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		bool IMessageFilter.PreFilterMessage(ref Message m)
		{
			int msg = m.Msg;
			if (msg == 256 && m.WParam == (global::System.IntPtr)112 && !NativeMethods.ControlKeyPressed)
			{
				HelpKeyFilter.ShowHelp();
				return true;
			}
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void ShowHelp()
		{
			HelpManager.Provider.Help();
		}
	}
}
