/*
 * Runs a browser-document command chosen by MiscCommandTarget and returns whether it was issued.
 * Copy and SelectAll go through HtmlDocument.ExecCommand, and the rest go through the DOM
 * document's IOleCommandTarget.
 */
using Jalnora.Common.Exceptions;
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Jalnora.FrameworkDE.WebUtils.BrowserCustomization;

namespace Jalnora.FrameworkDE.WebUtils
{
	public class InteropHelper
	{
		public enum MiscCommandTarget
		{
			Find = 1,
			ViewSource = 2,
			Options = 3,
			Copy = 4,
			SellectAll = 5
		}

		public static bool ExecCmd(HtmlDocument document, MiscCommandTarget cmd)
		{
			if (document == null)
			{
				return false;
			}
			if (cmd == MiscCommandTarget.Copy)
			{
				document.ExecCommand("Copy", false, null);
				return true;
			}
			if (cmd == MiscCommandTarget.SellectAll)
			{
				document.ExecCommand("SelectAll", false, null);
				return true;
			}
			object obj = new object();
			Guid guid = new Guid("ED016940-BD5B-11CF-BA4E-00C04FD70816"); // MSHTML CGID - CMD_ID_MSHTML

			try
			{
                IOleCommandTarget cmdTarget = (IOleCommandTarget)document.DomDocument;
                if (cmdTarget != null)
                {
                    // The enum member's numeric value is sent as the command id, so renumbering a
                    // member changes which command runs.
                    cmdTarget.Exec(ref guid, (uint)cmd, 0, ref obj, ref obj);
                }
                else
                {
                    return false;
                }
			}
			catch (Exception ex)
			{
				// A failing Options command is swallowed and still returns true; any other failure
				// is logged and returns false.
				if (cmd != MiscCommandTarget.Options)
				{
					ExceptionManager.LogException(ex);
					return false;
				}
			}

			return true;
		}
	}

}
