/*
 * Asks the user to pick an instance and starts it with the URL-unescaped parameter as one quoted
 * /ExternalCommand: argument. Inner quotes are backslash-escaped so they stay inside it, and
 * cancelling the dialog starts nothing.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace RenteVel.Commands
{
	internal class RunExternalCommand : ICommandExecutor
	{
		private readonly string m_Parameter;

		public RunExternalCommand(string parameter)
		{
			m_Parameter = parameter;
		}

		public void Execute()
		{
			using (var selectorForm = new ValmeTo())
			{
				if (selectorForm.ShowDialog() != DialogResult.OK)
				{
					return;
				}

				Process.Start(selectorForm.SelectedInstance.InstanceFullPath, "\"" + "/ExternalCommand:" + Uri.UnescapeDataString(m_Parameter).Replace("\"", "\\\"") + "\"");
			}
		}
	}
}
