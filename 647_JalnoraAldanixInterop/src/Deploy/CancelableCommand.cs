/*
 * Base for the deploy steps. Key is always CommandKey.Empty, Do succeeds by default and Undo
 * throws NotSupportedException. Cancel only raises a flag that subclasses must poll through
 * CancelPending.
 */
using System;
using Jalnora.Common.Framework.Commands;

namespace Jalnora.Aldanix.Interop.Deploy
{
	internal abstract class CancelableCommand : ICancelableCommand
	{
		public CommandKey Key
		{
			get { return CommandKey.Empty; }
		}

		private bool	m_CancelPending;

		protected bool CancelPending
		{
			get { return m_CancelPending; }
		}
		#region ICommand Members

		public virtual bool Do()
		{
			return true;
		}

		public bool Undo()
		{
			throw new NotSupportedException();
		}

		#endregion
		#region ICancelableCommand Members

		public virtual void Cancel()
		{
			m_CancelPending = true;
		}
		#endregion
	}
}
