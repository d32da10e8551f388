/*
 * Opens a knowledge base in an application instance, passing the directory that holds the
 * parameter file as a /KB: argument. The instance is read from that file's InstallationPath
 * element when it matches a known valid installation. Otherwise the user picks one in a selection
 * dialog. An empty or unreadable file, a missing element or no match falls through to the dialog,
 * and cancelling it starts nothing.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using RenteVel.Installations;

namespace RenteVel.Commands
{
	internal class OpenKnowledgeBaseCommand : ICommandExecutor
	{
		private readonly string m_Parameter;

		public OpenKnowledgeBaseCommand(string parameter)
		{
			m_Parameter = parameter;
		}

		public void Execute()
		{
			InstanceItem selectedInstance = GetFromGxw() ?? ChooseInstance();
			if (selectedInstance != null)
			{
				// The whole /KB: argument is quoted so a directory containing spaces stays one
				// argument.
				Process.Start(selectedInstance.InstanceFullPath, "\"" + "/KB:" + Path.GetDirectoryName(m_Parameter) + "\"");
			}
		}

		private InstanceItem GetFromGxw()
		{
			try
			{
				using (var gxwFile = File.OpenRead(m_Parameter))
				{
					if (gxwFile.Length > 0)
					{
						var gxwDoc = new XmlDocument();
						gxwDoc.Load(gxwFile);
						var installationDir = gxwDoc.DocumentElement["InstallationPath"]?.FirstChild?.Value;
						if (!string.IsNullOrEmpty(installationDir))
						{
							string gxwExeFullPath = Path.GetFullPath(InstallationsHandler.GetExeFullPath(installationDir));
							// Both paths go through GetFullPath and are compared
							// case-insensitively, so differently written forms of the same path
							// still match.
							InstanceItem gxwInstance = InstallationsHandler.GetAll().FirstOrDefault(instance =>
								string.Equals(Path.GetFullPath(instance.InstanceFullPath), gxwExeFullPath, StringComparison.OrdinalIgnoreCase));
							if (gxwInstance != null)
							{
								return gxwInstance;
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				Logger.LogException(ex);
			}

			return null;
		}

		private InstanceItem ChooseInstance()
		{
			using (var selectorForm = new ValmeTo())
			{
				if (selectorForm.ShowDialog() == DialogResult.OK)
				{
					return selectorForm.SelectedInstance;
				}
			}

			return null;
		}
	}
}
