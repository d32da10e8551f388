/*
 * Exports business process diagrams as a CompositeCommand of steps. A plain export writes metadata
 * straight to location. A full deploy file fills a unique temp folder with platform binaries,
 * Platform.info, metadata and, optionally, runtime metadata, then zips that folder to location.
 * The temp folder is removed in finally. Cancel can arrive from another thread, and m_Lock lets it
 * reach the command being built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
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
using Jalnora.Aldanix.Parsing.GX;
using Jalnora.Aldanix.Parsing.Analysis;
using Jalnora.Aldanix.Parsing;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.Common.Cache;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Aldanix.Common.Resources;
using Jalnora.Architecture.Common.Exceptions;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common;
using Jalnora.Aldanix.Common.Helpers;

namespace Jalnora.Aldanix.Interop.Deploy
{
	public class DeployExportManager : IExportManager<DeployExportOptions>
	{
		/// <summary>
		/// Guards the creation and assignment of m_Command against a concurrent Cancel.
		/// </summary>
		private readonly object	m_Lock = new object();
		private CompositeCommand	m_Command;
		private bool	m_CancelPending;

		private bool InternalExport(string location, KBModel targetModel, IEnumerable<BusinessProcessDiagramObject> diagrams, DeployExportOptions options, IOutputTargetPlus output, object context)
		{
			bool result;
			string title;

			if (options.CreateFullDeployFile)
				title = Resources.Messages.CreateBusinessProcessesDeployFile;
			else
				title = Resources.Messages.ExportBusinessProcesses;

			if (output != null)
				output.StartSection(title, title);

			string targetLocation = location;
			try
			{
				lock (m_Lock)
				{
					// A new composite is built for each export. m_CancelPending is never cleared,
					// so after one Cancel every later export on this instance yields false.
					m_Command = new CompositeCommand(false);

					if (options.CreateFullDeployFile)
					{
						// The GUID suffix gives each full export its own temp folder under the
						// system temp path.
						targetLocation = Path.Combine(Path.GetTempPath(), "AldanixDeploy" + Guid.NewGuid().ToString());
						m_Command.AddCommand(new CopyBinariesCommand(options.PlatformDirectory, targetLocation));
						m_Command.AddCommand(new CreateFileInfoCommand(targetModel, targetLocation));
					}
					m_Command.AddCommand(new ExportMetadataCommand(targetModel, targetLocation, options, diagrams, output, context));
					// Runtime metadata is added only for a full deploy file when at least one
					// Include option is set.
					if ((options.IncludeRuntimeInfo && options.CreateFullDeployFile))
					{
						m_Command.AddCommand(new ExportRuntimeMetadataCommand(targetModel, targetLocation, options, output));
					}
				}

				// A cancel that lands during Do turns the result false, even if every step
				// returned true.
				result = m_Command.Do() && !m_CancelPending;

				if ((!m_CancelPending) && result && options.CreateFullDeployFile)
				{
					// The filter accepts every file, so the whole temp folder goes into the
					// archive at location.
					Zipper.ZipDirectoryEx(targetLocation, location, true, f => true);
					if (output != null)
						CommonServices.Output.AddLine(String.Format(Resources.Messages.DeployFileCreateAt, location));
				}
			}
			catch (Exception e)
			{
				result = false;
				ExceptionManager.LogException(e);

				CommonServices.Output.AddErrorLine(String.Format(Common.Resources.Messages.UnexpectedError));
				CommonServices.Output.AddErrorLine(e);
			}
			finally
			{
				// For a plain export targetLocation equals location, so the exported output is
				// never deleted.
				if (options.CreateFullDeployFile && targetLocation != location && Directory.Exists(targetLocation))
					Directory.Delete(targetLocation, true);
			}

			// Runs after the catch block, so the section is closed on failure too, with result
			// false.
			if (output != null)
				output.EndSection(title, title, result);

			return result;
		}

		#region IExportManager Members
		public bool Export(string location, KBModel targetModel, DeployExportOptions options, IOutputTargetPlus output)
		{
			// Exports every diagram in the design model, with no context.
			return Export(location, targetModel, BusinessProcessDiagramObject.GetAll(targetModel.GetDesignModel()), options, output, null);
		}

		public bool Export(string location, KBModel targetModel, IEnumerable<BusinessProcessDiagramObject> diagrams, DeployExportOptions options, IOutputTargetPlus output, object context)
		{
			// Warns only when no diagrams were given and the model has no diagram entities at all.
			// The export still runs afterwards.
			if (diagrams == null || !diagrams.Any())
			{
				if(!targetModel.GetDesignModel().HasEntities(typeof(BusinessProcessDiagramObject).GUID))
				{
					output.AddWarningLine(Resources.Messages.NoBusinessProcessInKB);
				}						
			}

			return InternalExport(location, targetModel, diagrams, options, output, context);
		}

		/// <summary>
		/// If Cancel runs before an export builds its command, m_Command is null or the previous
		/// command, and only the flag takes effect.
		/// </summary>
		public void Cancel()
		{
			lock (m_Lock)
			{
				m_CancelPending = true;

				if (m_Command != null)
					m_Command.Cancel();
			}
		}
		#endregion
	}
}
