/*
 * Recursively copies every file under the platform directory into the target directory, keeping
 * relative subfolders and overwriting existing files.
 */
using System;
using System.IO;
using Jalnora.Common.Helpers.Zip;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Properties;
using System.Xml.Serialization;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Aldanix.Common.Entities;
using Jalnora.Aldanix.Common.Objects;
using Jalnora.Aldanix.Diagram;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.Common.Cache;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Aldanix.Common.Resources;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common;
using Jalnora.Aldanix.Common.Helpers;

namespace Jalnora.Aldanix.Interop.Deploy
{
	internal class CopyBinariesCommand : CancelableCommand
	{
		private readonly string	m_PlatformDir;
		private readonly string	m_TargetDir;

		public CopyBinariesCommand(string platformDir, string targetDir)
		{
			m_PlatformDir = platformDir;
			m_TargetDir = targetDir;
		}

		public override bool Do()
		{
			if (!Directory.Exists(m_TargetDir))
				Directory.CreateDirectory(m_TargetDir);

			foreach (string sSourceFile in Directory.GetFiles(m_PlatformDir, "*.*", SearchOption.AllDirectories))
			{
				// Cancel is checked before each file. Stopping early still returns true and leaves
				// a partial copy.
				if (CancelPending)
					break;
				// With platform "C:\plat", target "C:\tmp\x" and source "C:\plat\bin\a.dll", the
				// destination is "C:\tmp\x\bin\a.dll". Replace swaps every occurrence of the
				// platform path in the string.
				string sDestFile = sSourceFile.Replace(m_PlatformDir, m_TargetDir);

				FileInfo fileInfo = new FileInfo(sDestFile);
				if(fileInfo.Directory != null && !fileInfo.Directory.Exists)
				{
					Directory.CreateDirectory(fileInfo.Directory.FullName);
				}
				File.Copy(sSourceFile, sDestFile, true);
			}
			return true;
		}
	}
}
