/*
 * Event data for a model, with a cancellable variant whose Cancel can be set and later cleared,
 * unlike the one-way Cancel of the object cancel event data.
 */
using System.Collections.Generic;
using Jalnora.Common.Events;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Events
{
	public class KBModelCancelEventArgs : KBModelEventArgs, ICancelEventArgs
	{
		private bool m_Cancel = false;
		private string m_CancelMessage = string.Empty;
		/// <summary>
		/// A fresh empty dictionary per instance, so handlers can add entries without a null check.
		/// </summary>
		public Dictionary<string, object> Meatadata { get; set; } = new Dictionary<string, object>();
		
		public KBModelCancelEventArgs(KBModel kbModel) : base(kbModel)
		{
		}

		public KBModelCancelEventArgs(KBModel kbModel, bool cancel) : this(kbModel)
		{
			Cancel = cancel;
		}

		public bool Cancel
		{
			get { return m_Cancel; }
			set { m_Cancel = value; }
		}

		public string CancelMessage
		{
			get { return m_CancelMessage; }
			set { m_CancelMessage = value; }
		}
	}

	public class KBModelEventArgs : KBEventArgs
	{
		public KBModelEventArgs(KBModel kbModel) : base(kbModel.KB)
		{
			KBModel = kbModel;
		}

		/// <summary>
		/// Read through KBModel on each access rather than stored.
		/// </summary>
		public EntityKey Key => KBModel.Key;

		public KBModel KBModel { get; }
	}
}
