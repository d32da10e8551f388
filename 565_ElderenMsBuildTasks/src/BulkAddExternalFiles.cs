/*
 * Adds many files in one task run by calling AddExternalFile.AddExternaFile for each file item.
 * All files share one parent module, one IfExists mode and an optional comma-separated filter of
 * file names. Objects is matched to Files by position, so the i-th object item names the i-th
 * file.
 */
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Wiki;
using Jalnora.MsBuild.Common;
using Jalnora.Udm.Framework;
using Microsoft.Build.Framework;
using Microsoft.Build.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Elderen.MsBuild.Tasks
{
	public class BulkAddExternalFiles : JalnoraTask
	{

		[Required]
		public ITaskItem[] Files { get; set; }
		public ITaskItem[] Objects { get; set; }

		public string Filter { get; set; }

		public string Parent { get; set; }

		public string IfExists { get; set; } = WhenExistsMode.Ignore.ToString();

		private List<string> GetArray(string vals)
		{
			if (!string.IsNullOrEmpty(vals))
				return new List<string>(vals.Split(','));
			else
				return null;
		}

		public override bool Execute()
		{
			base.OutputSubscribe();
			bool ret = false;
			Jalnora.Architecture.Common.CommonServices.Output.StartSection(Resources.Messages.BulkAddExternalFiles, Resources.Messages.BulkAddExternalFiles);
			try
			{
				Jalnora.Architecture.Common.Objects.Module parent = Jalnora.Architecture.Common.Objects.Module.Get(KB.DesignModel, new Jalnora.Architecture.Common.Objects.QualifiedName(Parent ?? KB.DesignModel.RootModule.Name));

				var extFilter = GetArray(Filter);

				for (int i = 0; i < Files.Length; i++)
				{
					ITaskItem item = Files[i];
					// When Objects is missing or shorter than Files, the name is null and
					// AddExternaFile derives it from the file name.
					ITaskItem objName = Objects?.ElementAtOrDefault(i);

					string file = System.IO.Path.GetFileName(item.ItemSpec);
					// As in the fonts task, the filter is compared with the lowercased file name
					// and its entries are not trimmed.
					if (extFilter == null || extFilter.Contains(file.ToLower()))
					{
						ret = AddExternalFile.AddExternaFile(item.ItemSpec, objName?.ItemSpec, IfExists, parent, KB);
					}
				}
				// The result becomes true after the loop whatever each file returned. Only an
				// exception makes the task report false.
				ret = true;
			}
			catch (Exception Ex)
			{
                Jalnora.Architecture.Common.CommonServices.Output.AddErrorLine(Ex);
				ret = false;
			}
			finally
			{
				Jalnora.Architecture.Common.CommonServices.Output.EndSection(Resources.Messages.BulkAddExternalFiles, Resources.Messages.BulkAddExternalFiles, ret);
				base.OutputUnsubscribe();
			}

			return ret;
		}
	}
}
