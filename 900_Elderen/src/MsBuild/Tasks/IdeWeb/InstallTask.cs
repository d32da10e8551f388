/*
 * Writes an .ico file into an icons folder under DeployPath for every KB object descriptor and
 * every KB object part descriptor that the package manager returns. Execute subscribes to output,
 * opens a report section, creates the folders, runs both icon loops, and closes the section with
 * their combined result. The folders must exist before the loops call File.Create.
 */
using System;
using Microsoft.Build.Framework;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.MsBuild.Common;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Packages;
using System.IO;
namespace Elderen.MsBuild.Tasks.IdeWeb
{
	public class InstallTask : JalnoraTask
	{
		/// <summary>
		/// This path is relative to DeployPath and is combined with it both when the folders are
		/// created and when each icon path is built.
		/// </summary>
		string m_iconsRelativePath = @"Resources\Icons";
		public string IconsRelativePath 
		{
			get { return m_iconsRelativePath; }
			set { m_iconsRelativePath = value; }
		}
		private string m_outputPath;
		public string DeployPath 
		{
			get { return m_outputPath; }
			set { m_outputPath = value; }
		}

		public override bool Execute()
		{
			bool suc = true;
			try
			{
				OutputSubscribe();
				CommonServices.Output.StartSection("Ide Web Deploy");
				EnsureFolders();
				// The first loop's result is assigned and the second is joined with &=, so the
				// part loop still runs after an object icon fails, and the task fails if either
				// loop did.
				suc = GenerateKBObjectIcons();
				suc &= GenerateKBObjectPartIcons();				
			}
			catch (Exception e)
			{
				// This is reached by exceptions other than IOException, which stop the whole run,
				// including an unset DeployPath failing in EnsureFolders.
				CommonServices.Output.AddErrorLine(e.Message);
				suc = false;
			}
			finally
			{
				CommonServices.Output.EndSection("Ide Web Deploy", suc);
			}
			OutputUnsubscribe();
			return suc;
		}

		private bool GenerateKBObjectIcons()
		{
			bool ok = true;
			string iconPath = Path.Combine(DeployPath, IconsRelativePath);
			CommonServices.Output.AddLine("");
			foreach (KBObjectDescriptor desc in PackageManager.Manager.GetKBObjectDescriptors())
			{
				try
				{
					CommonServices.Output.AddText(string.Format("Object: {0}...", desc.Name));
					// File.Create truncates an existing file, so when two descriptors share an Id
					// only the last icon is kept.
					using (Stream stream = File.Create(Path.Combine(iconPath, desc.Id.ToString() + ".ico")))
						desc.Icon.Save(stream);
				}
				catch (IOException e)
				{
					// Only IOException is handled for each item; the loop goes on to the next
					// descriptor.
					ok = false;
					CommonServices.Output.AddErrorLine(e.Message);
				}
			}
			return ok;
		}

		private bool GenerateKBObjectPartIcons()
		{			
			bool ok = true;
			string iconPath = Path.Combine(DeployPath, IconsRelativePath);
			CommonServices.Output.AddLine("");
			foreach (KBObjectPartDescriptor desc in PackageManager.Manager.GetKBObjectPartDescriptors())
			{
				try
				{
					CommonServices.Output.AddText(string.Format("Part: {0}...", desc.Name));
					using (Stream stream = File.Create(Path.Combine(iconPath, desc.Id.ToString() + ".ico")))
						desc.Icon.Save(stream);
				}
				catch (IOException e)
				{
					ok = false;
					CommonServices.Output.AddErrorLine(e.Message);
				}
			}
			return ok;
		}

		private void EnsureFolders()
		{
			if (!Directory.Exists(DeployPath))
			{
				Directory.CreateDirectory(DeployPath);
			}

			if (!Directory.Exists(Path.Combine(DeployPath,m_iconsRelativePath)))
			{
				Directory.CreateDirectory(Path.Combine(DeployPath, m_iconsRelativePath));
			}
		}
	}	
}
