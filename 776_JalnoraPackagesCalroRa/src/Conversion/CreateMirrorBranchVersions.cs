using System;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Common.Exceptions;

namespace Jalnora.Packages.CalroRa.Conversion
{
	/// <summary>Searches for visible branches and creates the mirrors trunks ("main copy").</summary>
	internal class CreateMirrorBranchVersions : BaseConversion
	{
		public override string Id { get { return "CREATE_MIRROR_BRANCH_VERSIONS"; } }

		public override bool Execute(KnowledgeBase kb)
		{
			bool success = true;
			try
			{
				// Only hosted knowledge bases get mirror versions.
				if (KBPropertiesHelper.IsHostedKB(kb))
				{
					// Any exception stops the remaining versions and reports failure, so the whole
					// step runs again next open.
					foreach (KBVersion version in KBVersion.GetAll(kb, true))
					{
						// Search only by visible branch versions, since visible trunk versions have always had its mirror.
						if (version.IsBranch && version.Visible)
						{
							KBVersionHelper.CreateMirrorVersion(version);
						}
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
				CommonServices.Output.AddErrorLine(ex);
				success = false;
			}

			return success;
		}
	}
}
