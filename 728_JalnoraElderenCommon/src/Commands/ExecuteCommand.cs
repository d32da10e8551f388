/*
 * Runs one model object through the run service with a parameter string, and Do returns the
 * service's result. Do is virtual and the object key is protected, so a subclass can change how
 * execution happens. Undo always throws.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Common.Framework.Commands;
using Jalnora.Elderen.Common.Packages;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Services;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Commands
{
	public class ExecuteCommand : IGxCommand, IGxCommandDescription
	{
		private readonly KBModel m_Model;
		protected readonly EntityKey m_ObjKey;
		private readonly string m_Params;

		public ExecuteCommand(KBModel model, EntityKey key, string executeParams)
		{
			m_Model = model;
			m_ObjKey = key;
			m_Params = executeParams;
		}

		public CommandKey Key
		{
			get
			{
				return CommandKeys.IxroRen.Execute;
			}
		}

		public virtual bool Do()
		{
			// The parameter string is passed through unchanged; this command neither parses nor
			// validates it.
			return CalroRaServices.Run.Execute(m_Model, m_ObjKey, m_Params);
		}
		public bool Undo()
		{
			throw new Exception("The method or operation is not implemented.");
		}

		#region IGxCommandDescription Members

		public string Name
		{
			get
			{
				return Messages.ExecuteCommandName;
			}
		}

		public string Description
		{
			get
			{
				return Messages.ExecuteCommandDescription;
			}
		}

		#endregion
	}
}
