/*
 * Runs the knowledge manager's export exploration on the given export file and collects each file
 * it reports through its ConversionEnd event. It then renames those files to .xml names based on
 * the export file's name, zips them into the output archive and deletes them. The handler is
 * attached only around the ExploreExport call, and the list it fills drives every later step.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.KMW;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.Zip;
using Jalnora.MsBuild.Common;
using Elderen.MsBuild.Tasks.Resources.Messages;
using Microsoft.Build.Framework;

namespace Elderen.MsBuild.Tasks
{
	public class ConvertExportFile : KBTask
	{
		/// <summary>
		/// Filled by the event handler during ExploreExport, then updated in place with the renamed
		/// paths so that zipping and cleanup use the new names.
		/// </summary>
		private readonly List<string> m_ConvertedFiles = new List<string>();

		private string m_ExportFile;

		[Required]
		public string File
		{
			set
			{
				m_ExportFile = JalnoraTask.ResolveFilePath(value);
			}
			get
			{
				return m_ExportFile;
			}
		}

		private string m_OutputFile;
		[Output]
		public string OutputFile
		{
			set
			{
                m_OutputFile = JalnoraTask.ResolveFilePath(value);
			}
			get
			{
				return m_OutputFile;
			}
		}

		protected override string Name => Messages.ConvertExportTask;

		protected override bool ExecuteTask()
		{
			IKnowledgeManagerService knowledgeManager = BLServices.KnowledgeManager;
			string fileName;
			string directoryName;
			try
			{
				ExploreExportOptions options = ExploreExportOptions.Default;
				knowledgeManager.ConversionEnd += KnowledgeManagerConversionEnd;
				// The out results are discarded, because only the conversion events matter here.
				knowledgeManager.ExploreExport(File, KB.DesignModel, options, out IList<IExportItem> _, out IList<ExportAction> _, out IList<IdentityMapItem> _, out KMFileInfo _, out KMSourceInfo _);
			}
			catch (Exception e)
			{
				CommonServices.Output.AddErrorLine(e);
				return false;
			}
			finally
			{
				// Detaching in finally means conversions reported after this call, even after an
				// exception, no longer reach this task's list.
				knowledgeManager.ConversionEnd -= KnowledgeManagerConversionEnd;
			}

			if (m_ConvertedFiles.Count == 0)
			{
				CommonServices.Output.AddErrorLine(Messages.NoExportFilesConverted);
				return false;
			}
			fileName = Path.GetFileNameWithoutExtension(m_ExportFile);
			// The first converted file's directory is the target for every rename and the root
			// passed to the zipper.
			directoryName = Path.GetDirectoryName(m_ConvertedFiles[0]);

			// For example, with Export.xpz, one file becomes Export.xml, while three files become
			// Export_1.xml, Export_2.xml and Export_3.xml.
			if (m_ConvertedFiles.Count == 1)
			{
				string source = m_ConvertedFiles[0];
				string dest = Path.Combine(directoryName, fileName + ".xml");
				System.IO.File.Move(source, dest);
				m_ConvertedFiles[0] = dest;
			}
			else
			{
				for (int i = 0; i < m_ConvertedFiles.Count; i++)
				{
					string source = m_ConvertedFiles[i];
					string dest = Path.Combine(directoryName, string.Format("{0}_{1}.xml", fileName, i + 1));
					System.IO.File.Move(source, dest);
					m_ConvertedFiles[i] = dest;
				}
			}

			// When no output is given, C:\kb\Export.xpz yields C:\kb\Export.v18.xpz beside the
			// source.
			if (string.IsNullOrEmpty(m_OutputFile))
				m_OutputFile = Path.Combine(Path.GetDirectoryName(m_ExportFile), fileName + ".v18" + Path.GetExtension(m_ExportFile));
			try
			{
				Zipper.ZipDirectory(directoryName, m_OutputFile, m_ConvertedFiles);
			}
			finally
			{
				// The renamed files are removed whether zipping succeeds or throws.
				foreach (var item in m_ConvertedFiles)
				{
					System.IO.File.Delete(item);
				}
			}
			return true;
		}

		private void KnowledgeManagerConversionEnd(object sender, ConversionEventArgs e)
		{
			m_ConvertedFiles.Add(e.NewFile);
		}
	}
}
