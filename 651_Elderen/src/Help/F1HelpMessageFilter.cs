/*
 * Filters application messages so that pressing F1 without Ctrl opens help through the help
 * manager's provider before any control handles the key. Returning true consumes the keystroke,
 * while every other message, and Ctrl+F1, passes on unchanged.
 */
using System;
using System.Windows.Forms;
using Elderen.Win;
using System.Drawing.Printing;
using Jalnora.Core.UI;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.Reflection;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Common.Properties;
using Jalnora.Common.Localization;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Common.Diagnostics;
using System.Resources;
using Jalnora.Packages.Definition;
using Jalnora.Common.Framework;
namespace Help
{
   internal class F1HelpMessageFilter : System.Windows.Forms.IMessageFilter
   {
      #region PreFilterMessage
      [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining) ]
      bool System.Windows.Forms.IMessageFilter.PreFilterMessage(
      ref System.Windows.Forms.Message message)
      {
         int msg;
         msg = message.Msg;
         // 0x100 is the Win32 key-down message and wParam 112 is the F1 virtual-key code, so only
         // the key press is caught and the matching key-up still passes through.
         if (msg == 0x100)
         {
            if ((int)(System.IntPtr)message.WParam == 112)
            {
               // With Ctrl held the key is not consumed, leaving Ctrl+F1 to any other handler.
               if (!Jalnora.Common.Helpers.Interop.NativeMethods.ControlKeyPressed)
               {
                  ShowHelp(); 
                  // True stops the message from being dispatched, so the focused control never
                  // receives this F1.
                  return true;
               }
            }
         }
         return false;
      }
      #endregion
      #region ShowHelp
      [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining) ]
      private void ShowHelp()
      {
         Jalnora.Core.UI.Help.HelpManager.Provider.Help(); 
      }
      #endregion
   }
}
