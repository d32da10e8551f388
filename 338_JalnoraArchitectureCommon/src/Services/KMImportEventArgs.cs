/*
 * Event data for an import that handlers can stop through Cancel, which starts false, while Import
 * and CurrentStep have private setters and Model always returns null.
 */
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Events;

namespace Jalnora.Architecture.Common.Services
{
	public class KMImportEventArgs : KBEventArgs
	{
		private IKnowledgeManagerImport mImport;
		private ImportStep mCurrentStep;
		private bool mCancel = false;
		public IKnowledgeManagerImport Import
		{
			get { return mImport; }
			private set { mImport = value; }
		}
		public ImportStep CurrentStep
		{
			get { return mCurrentStep; }
			private set { mCurrentStep = value; }
		}
		public bool Cancel
		{
			get { return mCancel; }
			set { mCancel = value;}
		}
		public KBModel Model { get { return null; } }

		/// <summary>
		/// Numbered 0 to 5 in declaration order, from Start to ImportKB_Ending.
		/// </summary>
		public enum ImportStep { Start, BeforeUpdates, AfterUpdates, AfterDeletes, End, ImportKB_Ending }
	}
}
