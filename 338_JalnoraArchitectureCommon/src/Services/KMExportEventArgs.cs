/*
 * Event data for an export that handlers can cancel by setting Cancel, which starts false; Export
 * has a private setter, and Model always returns null.
 */
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Events;

namespace Jalnora.Architecture.Common.Services
{
	public class KMExportEventArgs : KBEventArgs
	{
		private IKnowledgeManagerExport	mExport;
		private bool					mCancel = false;

		public IKnowledgeManagerExport Export
		{
			get { return mExport; }
			private set { mExport = value; }
		}

		public bool Cancel
		{
			get { return mCancel; }
			set { mCancel = value;}
		}

		public KBModel Model { get { return null; } }
	}
}
