/*
 * A read-only task that publishes the name of the version behind the knowledge base's design model
 * through the VersionName output and echoes it to the build output. ExecuteTask returns true on
 * every path it completes, so a failure can only show up as an exception.
 */
using Elderen.MsBuild.Tasks.Resources;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.MsBuild.Common;

namespace Elderen.MsBuild.Tasks
{
	/// <summary>
	/// Returns the active Version Name of the Knowledge Base
	/// </summary>
	public class GetActiveVersion : KBTask
	{
		protected override string Name
		{
			get { return Messages.GetActiveVersion; }
		}

		[Microsoft.Build.Framework.Output]
		public string VersionName { get; private set; }

		protected override bool ExecuteTask()
		{
			KBModel model = KB.DesignModel;
			VersionName = model.KBVersion.Name;
			CommonServices.Output.AddLine(Messages.FormatDisplayActiveVersionName(VersionName));

			return true;
		}
	}

}
