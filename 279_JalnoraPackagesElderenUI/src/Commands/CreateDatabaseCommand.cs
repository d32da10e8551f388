/*
 * Asks the specifier service to create the database for the destination model; only the "to" model
 * is passed to the service, and Do reports success whenever the call returns without throwing.
 */
using System;

using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Services;

namespace Jalnora.Packages.Elderen.UI.Commands
{
	public class CreateDatabaseCommand : IGxCommand
	{
		protected KBModel m_ModelFrom;
		protected KBModel m_ModelTo;

		public CreateDatabaseCommand (KBModel from, KBModel to)
		{
			m_ModelFrom = from;
			m_ModelTo = to;
		}

		public CommandKey Key
		{
			get { return CommandKeys.IxroRen.CreateDatabase; }
		}

		public bool Do ()
		{
			CalroRaServices.Specifier.CreateDatabase (m_ModelTo);
			return true;
		}

		public bool Undo ()
		{
			throw new Exception ("The method or operation is not implemented.");
		}
	}
}
