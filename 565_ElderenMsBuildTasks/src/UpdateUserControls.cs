/*
 * Resets the CalroRaServices user controls manager and always returns true, without using any
 * output section.
 */
using Microsoft.Build.Framework;
using Microsoft.Build.Utilities;
using Jalnora.MsBuild.Common;
using Jalnora.Elderen.Common.Services;

namespace Elderen.MsBuild.Tasks
{
	public class UpdateUserControls : JalnoraTask
	{
		public override bool Execute()
		{
			CalroRaServices.UserControlsManager.Reset();
			return true;
		}
	}
} // namespace Genexus.MsBuild.Tasks
