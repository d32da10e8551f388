/*
 * Output finds the registered tool window by the GUID of the GxOutput type, and returns null if
 * none is registered or it is not an IOutputTarget.
 */
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Core.UI.Controls;

namespace Jalnora.Core.UI.ToolWindows
{
	public class ToolWindows
	{
		public static IOutputTarget Output
		{
			get
			{
				IToolWindow tw;
				UIServices.ToolWindows.TryGet(typeof(GxOutput).GUID, out tw);
				return tw as IOutputTarget;
			}
		}
	}
}
