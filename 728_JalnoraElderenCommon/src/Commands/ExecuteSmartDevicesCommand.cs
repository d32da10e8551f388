/*
 * Runs a smart-devices target for the model's main object as a cancelable command: Do asks
 * CompileSmartDevicesCommand.GetEnvironment for the generator environment, then passes it with the
 * model and object key to the run service, and Cancel stops that same run service.
 */
using System;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.Entities;

namespace Jalnora.Elderen.Common.Commands
{
    public class ExecuteSmartDevicesCommand : ICancelableCommand
	{
		/// <summary>
		/// The model and main object key are fixed at construction and used on every Do call.
		/// </summary>
		private readonly KBModel m_Model;
		private readonly EntityKey m_MainObjKey;

		public ExecuteSmartDevicesCommand(KBModel model, EntityKey mainObjKey)
		{
			m_Model = model;
			m_MainObjKey = mainObjKey;
		}

		#region IGxCommand Members

		public CommandKey Key
		{
			get { return CommandKeys.IxroRen.Execute; }
		}

		public bool Do()
		{
			GxGenerator environment = CompileSmartDevicesCommand.GetEnvironment(m_Model);
			// With no environment, Do reports failure and never starts the run service.
			if (environment == null)
				return false;

            // The third argument is passed as null.
            return CalroRaServices.Run.Execute(m_Model, m_MainObjKey, null, environment);
		}

		public bool Undo()
		{
			throw new Exception("The method or operation is not implemented.");
		}

		#endregion

		#region ICancelableCommand Members

		public void Cancel()
		{
			CalroRaServices.Run.Cancel();
		}

		#endregion

		#region IGxCommandDescription Members

		public string Name
		{
			get { return Messages.ExecuteSmartDevicesCommandName; }
		}

		public string Description
		{
			get { return Messages.ExecuteSmartDevicesCommandDescription; }
		}

		#endregion
	}
}
