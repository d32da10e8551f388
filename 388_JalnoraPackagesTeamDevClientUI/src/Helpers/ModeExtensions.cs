/*
 * Maps a Mode to the localized past-tense label shown for a change; Insert, Update and Delete each
 * have a resource string.
 */
using Jalnora.Common;
using Jalnora.Packages.TeamDevClient.UI.Resources;

namespace Jalnora.Packages.TeamDevClient.UI.Helpers
{
	internal static class ModeExtensions
	{
		internal static string GetActionName(this Mode mode)
		{
			string mode2;
			switch (mode)
			{
				case Mode.Insert:
					mode2 = Jalnora.Packages.TeamDevClient.UI.Resources.Messages.Inserted;
					break;
				case Mode.Update:
					mode2 = Jalnora.Packages.TeamDevClient.UI.Resources.Messages.Modified;
					break;
				case Mode.Delete:
					mode2 = Jalnora.Packages.TeamDevClient.UI.Resources.Messages.Deleted;
					break;
				// Any other mode falls back to its enum name and writes a debug trace.
				default:
					mode2 = mode.ToString();
					Jalnora.Common.Tracing.TraceManager.Debug("Trying to get action name from mode:" + mode2, null);
					break;
			}
			return mode2;
		}
	}
}
