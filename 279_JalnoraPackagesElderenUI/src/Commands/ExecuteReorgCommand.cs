/*
 * Runs a reorganization of one model through an injected run service. The IsCreateDatabase flag,
 * set before Do, decides whether the reorganization also creates the database.
 */
using System;

using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Services;

namespace Jalnora.Packages.Elderen.UI.Commands
{
	public class ExecuteReorgCommand : IGxCommand
	{
		private readonly IRunService service;
		private readonly KBModel m_Model;

		private bool m_IsCreateDatabase;

		public ExecuteReorgCommand (IRunService service, KBModel model)
		{
			this.service = service;
			m_Model = model;
		}

		public CommandKey Key
		{
			get { return CommandKeys.IxroRen.ExecuteReorganization; }
		}

		public bool IsCreateDatabase
		{
			get { return m_IsCreateDatabase; }
			set { m_IsCreateDatabase = value; }
		}

		public bool Do ()
		{
			// The flag maps to ReorganizeOptions.CreateDB when true and ReorganizeOptions.None
			// otherwise; the service's own result is returned as the command's result.
			return service.Reorganize (m_Model, IsCreateDatabase ? ReorganizeOptions.CreateDB : ReorganizeOptions.None);
		}

		public bool Undo ()
		{
			throw new Exception ("The method or operation is not implemented.");
		}
	}
}
