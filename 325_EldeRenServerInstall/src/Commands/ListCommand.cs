/*
 * Writes every known instance as indented XML, to a file when an output path is given and
 * otherwise to the console. The root element carries the version of the setup program. Each
 * instance becomes an element with its id, paths, version, database and pool settings, and whether
 * its version equals the setup version.
 */
using System;
using System.Text;
using System.IO;
using System.Xml;
using EldeRen.Server.InstanceManager.Core;

namespace EldeRen.Server.Install.Commands
{
	class ListCommand : Command
	{
		public ListCommand(InstallCommandParser cmdParser) : base(cmdParser)
		{
		}

		public override int Execute()
		{
			return ListInstances(CmdLineParser.OutputFile);
		}

		static int ListInstances(string outputFile)
		{
			if (string.IsNullOrEmpty(outputFile))
				return ListInstances(Console.Out);

			StreamWriter outputStreamWriter = null;
			try
			{
				// Opens the file in overwrite mode with UTF-16 encoding.
				outputStreamWriter = new System.IO.StreamWriter(outputFile,false,System.Text.Encoding.Unicode);
				int res = (ListInstances(outputStreamWriter));
				outputStreamWriter.Close();
				return res;
			}
			catch (Exception e)
			{
				Console.WriteLine(string.Format(Resources.ListInstancesErrorFormat, outputFile, e.Message));
				return 1; 
			}
			finally
			{
				// Close has already run on success, so this Dispose only matters after an
				// exception.
				if (outputStreamWriter != null)
					outputStreamWriter.Dispose();
			}
		}

		static int ListInstances(TextWriter writer)
		{
			XmlWriterSettings settings = new XmlWriterSettings          
			{
				Indent = true,
				IndentChars = "\t"
			};

			using (XmlWriter w = XmlWriter.Create(writer, settings))
			{
				w.WriteStartDocument();
				// WriteElement is used as a disposable scope, so each element's children are
				// written inside its using block.
				using (w.WriteElement("DorveLiaInstallations"))
				{
				  // The setup version is read once, before the loop, and compared with each
				  // instance's version further down.
				  GxVersion installedVersion = ProgramHelper.GetSetupVersion();
				  w.WriteAttributeString("CurrentVersion", installedVersion.VersionNumbers);
				  foreach (Instance instance in Instance.GetInstances(false, true))
					{
					  using (w.WriteElement("Instance"))
					  {
						  w.WriteAttributeString("Id", instance.Id);
						  w.WriteElementString("InstanceName", instance.FullInstanceName);
						  w.WriteElementString("InstallPath", instance.InstallPath);
						  w.WriteElementString("FullVersion", instance.GxVersion.VersionNumbers);
						  w.WriteElementString("IsCurrentVersion", (instance.GxVersion == installedVersion).ToString());
						  w.WriteElementString("ProductCode", instance.ProductCode);
						  w.WriteElementString("VirtualDir", instance.VirtualDir);
						  w.WriteElementString("UninstallPath", instance.UninstallPath);
						  w.WriteElementString("AppPoolName", instance.AppPoolName);
						  w.WriteElementString("SQLInstance", instance.SQLInstance);
						  w.WriteElementString("DBName", instance.DBName);
						  w.WriteElementString("IsSecure", instance.IsSecure.ToString());
						  w.WriteElementString("GamDBName", instance.GamDBName);						}
					}
				}
			}
			// Reaching here means no exception occurred, so the listing reports success.
			return 0;
		}
	}
}
