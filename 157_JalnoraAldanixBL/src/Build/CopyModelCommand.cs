/*
 * Refreshes the target model by copying the knowledge base's design model into it, wrapping the
 * work in a "Target Environment update" output section.
 */
using Jalnora.Architecture.BL;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Framework.Commands;
using Jalnora.Aldanix.Common.Resources;

namespace Jalnora.Aldanix.BL.Build
{
	internal class CopyModelCommand : BaseBuildCommand
	{

		private KBModel m_TargetModel;
		
		public CopyModelCommand(KBModel targetModel)
		{
			m_TargetModel = targetModel;
		}

		public override CommandKey Key => throw new System.NotImplementedException();

		protected override bool InternalDo()
		{
			bool success = true;

			IOutputTargetPlus output = OutputTarget;
			if (output != null)
				output.StartSection("Target Environment update", Messages.TargetEnvironmentUpdate);

			try
			{
				// Any exception here is logged and written to the output, and it makes the command
				// return false instead of propagating.
				m_TargetModel.KB.CopyModel(m_TargetModel.GetDesignModel(), m_TargetModel);
			}
			catch (System.Exception e)
			{
				success = false;
				ExceptionManager.LogException(e);
				if (output != null)
					output.AddErrorLine(e.ToString());
			}

			// The section is closed even after a failure, carrying the success flag.
			if (output != null)
				output.EndSection("Target Environment update", Messages.TargetEnvironmentUpdate, success);

			return success;
		}
	}
}
