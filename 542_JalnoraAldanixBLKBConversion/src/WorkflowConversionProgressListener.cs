/*
 * Receives conversion progress notifications and ignores every step it is given.
 */
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Aldanix.BL.KBConversion
{
	public class WorkflowConversionProgressListener : IKBConversionProgressListener
	{
		#region Methods

		public void NotifyStep(IKBConversionStep step)
		{
		}

		#endregion
	}
}
