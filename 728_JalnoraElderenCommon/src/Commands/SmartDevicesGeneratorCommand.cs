/*
 * Runs a single fixed generator over the model, passing the object list through a shared
 * in-process bag, and forwards cancellation to the generator service.
 */
using System;
using Jalnora.Elderen.Common.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.UI.Framework;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Resources;

namespace Jalnora.Elderen.Common.Commands
{
	public class SmartDevicesGeneratorCommand : ICancelableCommand, IGxCommandDescription
	{
		/// <summary>
		/// This id is passed to the generator service as the generator to run.
		/// </summary>
		private const int SmartDevicesGeneratorId = 26;

		private readonly KBModel m_Model;
		private readonly IObjectListCommand m_List;

		public SmartDevicesGeneratorCommand(KBModel model, IObjectListCommand list)
		{
			m_Model = model;
			m_List = list;
		}

		#region IGxCommand Members

		public CommandKey Key
		{
			get { return CommandKeys.IxroRen.Generate; }
		}

		public bool Do()
		{
			// The list is published before Generate is called, so anything reading this bag entry
			// during generation sees this command's list.
			Jalnora.Common.Helpers.SharedMemory.InProcessBag.GetBag("SmartDevicesGenerator")["GxObjectList"] = m_List;
			return CalroRaServices.Generators.Generate(m_Model, SmartDevicesGeneratorId, false);
		}

		public bool Undo()
		{
			// This command cannot be undone; Undo always throws.
			throw new Exception("The method or operation is not implemented.");
		}

		#endregion

		#region ICancelableCommand Members

		public void Cancel()
		{
			CalroRaServices.Generators.Cancel();
		}

		#endregion

		#region IGxCommandDescription Members

		public string Name
		{
			get { return Messages.SmartDevicesGeneratorCommandName; }
		}

		public string Description
		{
			get { return Messages.SmartDevicesGeneratorCommandDescription; }
		}

		#endregion

	}
}
