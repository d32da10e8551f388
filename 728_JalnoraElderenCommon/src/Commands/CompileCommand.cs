/*
 * Command that compiles one object of a model through CalroRaServices.Run and forwards
 * cancellation to the same service. Do returns the service's result.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Framework.Commands;
using Jalnora.Elderen.Common.Services;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.UI.Framework.Commands;

namespace Jalnora.Elderen.Common.Commands
{
	public class CompileCommand : ICancelableCommand
	{
		private readonly KBModel m_Model;
		private readonly EntityKey m_ObjKey;

		/// <summary>
		/// Stores the model and the object key; nothing is compiled until Do runs.
		/// </summary>
		public CompileCommand(KBModel model, EntityKey key)
		{
			m_Model = model;
			m_ObjKey = key;
		}

        #region Commands

        public CommandKey Key => CommandKeys.IxroRen.Compile;
        public bool Do()
		{
			return CalroRaServices.Run.Compile(m_Model, m_ObjKey);
		}

		public bool Undo()
		{
			throw new Exception("The method or operation is not implemented.");
		}
        public void Cancel()
        {
            CalroRaServices.Run.Cancel();
        }

        #endregion
    }
}
