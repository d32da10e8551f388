/*
 * Opens help for a control. On smartphones the request is ignored; when the HELP_MODE preference
 * is WINHTML it shells apphlp.chm from the static physical path, and otherwise it opens the given
 * topic file under that path with Windows Forms help.
 */
using System;
using System.IO;
using System.Windows.Forms;
using EldeRen.Configuration;

namespace com.elderen.ui {
	public class Help
	{
		public static void showHelp(object control, string topic)
		{
			if (ClientPreferences.IsSmartPhone)
			{
				//Ignore Smartphone Help request
			}
			else
			{
				string target;
				if (ClientPreferences.getHELP_MODE().Equals("WINHTML"))
				{
					target = Path.Combine(EldeRen.Application.GxContext.StaticPhysicalPath(), "apphlp.chm");
					EldeRen.Utils.GXUtil.Shell("'" + target + "'", 0);
				}
				else
				{
					target = Path.Combine(EldeRen.Application.GxContext.StaticPhysicalPath(), topic);
					System.Windows.Forms.Help.ShowHelp((Control)control, target);
				}
			}
		}
	}
}
