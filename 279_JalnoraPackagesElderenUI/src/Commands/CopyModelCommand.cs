/*
 * Copies the working set's design model into its working model, and reports the copy in an output
 * section that is closed with a success flag either way. When both properties yield the same
 * model, nothing is copied and the command succeeds.
 */
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Common.Services;
using Jalnora.Packages.Elderen.UI.Resources;
using Jalnora.Common.Exceptions;
using System;
namespace Jalnora.Packages.Elderen.UI.Commands
{
	public class CopyModelCommand : IGxCommand, IGXCommandRequired
	{
		private readonly DevelopmentWorkingSet m_ModelSet;

		public CommandKey Key => new CommandKey(UIPackageGuid.IxroRen, "CopyModel");

		public CopyModelCommand(DevelopmentWorkingSet modelSet)
		{
			m_ModelSet = modelSet;
		}

		public bool Do()
		{
			// If the two models compare equal, no output section is opened and Do returns true.
			if (m_ModelSet.DesignModel != m_ModelSet.WorkingModel)
			{
				IOutputService output = CommonServices.Output;
				output.StartSection("Target Environment update", Messages.MMWorkingModelUpdate);
				try
				{
					UIServices.KB.CopyModel(m_ModelSet.DesignModel, m_ModelSet.WorkingModel);
					output.EndSection("Target Environment update", Messages.MMWorkingModelUpdate, success: true);
				}
				catch (Exception e)
				{
					// The section is closed with the same title and message that opened it, but
					// marked as failed, before the command reports failure.
					ExceptionManager.LogException(e);
					output.AddErrorLine(e.ToString());
					output.EndSection("Target Environment update", Messages.MMWorkingModelUpdate, success: false);
					return false;
				}
			}
			return true;
		}

		public bool Undo()
		{
			throw new NotSupportedException();
		}
	}
}
