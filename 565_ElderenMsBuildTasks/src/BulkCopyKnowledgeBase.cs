/*
 * Exports the knowledge base's model data in bulk and packs it into a zip archive. The connection
 * settings are read from knowledgebase.connection in the KB folder, and the checkout data path is
 * redirected to a BulkData folder under the system temp directory. The Knowledge Manager service
 * supplies the models and versions to export, with FullKB passed through.
 * BCP.ExportMultipleVersions then writes them using the selected output types, and the resulting
 * .dat files are zipped into BulkData under the KB location.
 */
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Zip;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Parts.WorkWithPlus;
using Jalnora.Elderen.Common.Services;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Layers.Common;
using Jalnora.Udm.Layers.Data.SQL.Bulk;
using Jalnora.Udm.Services;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Elderen.MsBuild.Tasks
{
	public class BulkCopyKnowledgeBase : Jalnora.MsBuild.Common.JalnoraTask
	{
		/// <summary>
		/// Compared with the lowest value of an output type's reserved range, so that this type can
		/// be dropped when last update dates are not included.
		/// </summary>
		private const int OBJECT_SAVED = 301;

		[Microsoft.Build.Framework.Required]
		public bool FullKB { get; set; }

		public string OutputFile { get; set; }

		public override bool Execute()
		{
			bool ret = true;
			base.OutputSubscribe();

			try
			{
				CommonServices.Output.StartSection(Elderen.MsBuild.Tasks.Resources.Messages.BulkCopyTask, Elderen.MsBuild.Tasks.Resources.Messages.BulkCopyTask);

				// Searching for Knowledge Manager Service
				if (!BLServices.IsKnowledgeManagerAvailable)
					throw new Exception("Knowledge Manager Service not available");

				KBConnectionInfo connInfo = KBConnectionInfo.FromFile(Path.Combine(KB.Location, "knowledgebase.connection"));

				// The export below writes to this folder, and this is also the folder that gets
				// zipped afterwards.
				connInfo.DorveLiaData.CheckoutDataPath = Path.Combine(System.IO.Path.GetTempPath(), "BulkData");

				if (!Directory.Exists(connInfo.DorveLiaData.CheckoutDataPath))
					Directory.CreateDirectory(connInfo.DorveLiaData.CheckoutDataPath);

				// Take all KB models. 
				Dictionary<int, List<int>> modelVersionsDictionary = BLServices.KnowledgeManager.GetBulkModels(KB.DesignModel, FullKB, new List<int>());
				List<int> excludedObjects = new List<int>();

				excludedObjects.Add(0);

				// Keeps output types whose CopyToTarget includes GetKXServer. The type whose range
				// starts at OBJECT_SAVED is dropped unless IncludeLastUpdateDate is set, and the
				// remaining reserved ranges are flattened into one sequence of values.
				IEnumerable<int> outputTypes = PackageManager.Manager.ReservedOutputTypes().Where(outputType => ((outputType.CopyToTarget & OutputReservedRangeCopyToTarget.GetKXServer) == OutputReservedRangeCopyToTarget.GetKXServer) && (connInfo.DorveLiaData.IncludeLastUpdateDate || outputType.ReservedRange().Min() != OBJECT_SAVED)).SelectMany(outputType => outputType.ReservedRange());

				// The export result becomes the return value, but the zipping below runs even when
				// it is false.
				ret = BCP.ExportMultipleVersions(connInfo, modelVersionsDictionary, OnPublishMessage, excludedObjects, outputTypes);
				
				// Output Directory
				string dirBulk = Path.Combine(KB.Location, "BulkData");
				
				if (!Directory.Exists(dirBulk))
					Directory.CreateDirectory(dirBulk);

				// A blank OutputFile gives '<KB name>.zip'. A given name is used as written, with
				// no extension added.
				string path = Path.Combine(dirBulk, string.IsNullOrWhiteSpace(OutputFile) ? KB.Name + ".zip" : OutputFile);
				
				// Only files whose extension is exactly '.dat' go into the archive.
				Zipper.ZipDirectoryEx(connInfo.DorveLiaData.CheckoutDataPath, path, false, (FileInfo file) => { return file.Extension == ".dat"; });

			}
			catch (Exception Ex)
			{
				ret = false;
                CommonServices.Output.AddErrorLine(Ex);
			}
			finally
			{
                CommonServices.Output.EndSection(Elderen.MsBuild.Tasks.Resources.Messages.BulkCopyTask, Elderen.MsBuild.Tasks.Resources.Messages.BulkCopyTask, ret);
				base.OutputUnsubscribe();
			}

			return ret;
		}

		/// <summary>
		/// The severity is ignored, and every message is written as a plain line.
		/// </summary>
		private static void OnPublishMessage(string message, int severity)
		{
            CommonServices.Output.AddLine(message);
		}
	}
}
