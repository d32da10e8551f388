/*
 * Saves a checksum for each object of the knowledge base. It covers the active version, or every
 * version when AllVersions is set. Only objects with no stored checksum are handled, unless
 * ReplaceExistent is set, in which case every object is recalculated. Execute subscribes to output
 * and opens a section before the work. The finally block closes the section, unselects the output
 * and unsubscribes, so logging is torn down even when a version throws. The result is false when
 * KB is null or any exception is caught.
 */
using System;
using Microsoft.Build.Framework;
using Microsoft.Build.Utilities;
using Jalnora.MsBuild.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Cache;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;

namespace Elderen.MsBuild.Tasks
{
	public class CalculateChecksums : JalnoraTask
	{
		private const string c_Output = "Calculate Checksums Task";
		private const string c_Section = "Calculate Checksums";

		public bool ReplaceExistent { set; get; }
		public bool AllVersions { set; get; }

		public override bool Execute()
		{
			bool ret = false;

			if (KB != null)
			{
				this.OutputSubscribe();
				try
				{
					CommonServices.Output.StartSection(c_Output, c_Section);
					CommonServices.Output.SelectOutput(c_Output);

					if (AllVersions)
					{
						foreach (KBVersion version in KBVersion.GetAll(KB, true))
						{
							CalculateChecksumsInVersion(version);
						}
					}
					else
					{
						CalculateChecksumsInVersion(KBVersion.GetActive(KB));
					}
					// Set only after every requested version has been processed, so an exception
					// in any version leaves the result false for EndSection and the caller.
					ret = true;
				}
				catch (System.Exception ex)
				{
					CommonServices.Output.AddErrorLine(ex);
				}
				finally
				{
					CommonServices.Output.EndSection(c_Output, c_Section, ret);
					CommonServices.Output.UnselectOutput(c_Output);
					this.OutputUnsubscribe();
				}
			}
			return ret;
		}

		void CalculateChecksumsInVersion(KBVersion version)
		{
			// The model object cache is scoped to one version's loop and limited to 500 entries.
			using (new ScopedModelObjectCache(CacheOptions.LimitSize(500)))
			{
				foreach (KBObject kbObj in version.Model.Objects)
				{
					byte[] checksumOfObject;
					// The return value tells whether a checksum was already stored for the object,
					// and it selects between the two log messages.
					bool hadMetadata = Checksum.Load(kbObj, out checksumOfObject);
					if (!hadMetadata ||
						ReplaceExistent)
					{
						if (hadMetadata)
							CommonServices.Output.AddLine(string.Format("Checksum for {0} will be recalculated", kbObj.GetFullName()));
						else
							CommonServices.Output.AddLine(string.Format("Calculating checksum for {0}", kbObj.GetFullName()));
						Checksum.Save(kbObj);
					}
				}
			}
		}

	}
} // namespace Genexus.MsBuild.Tasks
