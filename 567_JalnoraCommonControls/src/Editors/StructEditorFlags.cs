namespace Jalnora.Common.Controls.Editors
{
	/// <summary>
	/// The transient states of a <see cref="StructEditor"/> that its handlers check.
	/// </summary>
	public class StructEditorFlags
	{
		public StructEditorFlags(StructEditor editor)
		{
			Editor = editor;
		}

		public StructEditor Editor { get; private set; }

		public bool Initializing { get; set; }
		public bool Finalizing { get; set; }
		public bool Clearing { get; set; }
		public bool Loading { get; set; }
		public bool PendingSelectionChanged { get; set; }
		public bool PostItemOnCancel { get; set; }
		public bool CalculatingTooltip { get; set; }

		/// <summary>The item just inserted whose first cell is being edited.</summary>
		public StructItem EditingInsertedItem { get; set; }
		public StructItem KillingInsertedItem { get; set; }
		public StructItem UpdatingItem { get; set; }
		public StructCell PostingItemCell { get; set; }
		/// <summary>The cell whose value was last posted; null when the post was refused.</summary>
		public StructCell PostedItemCell { get; set; }
		public StructCell ProcessingCell { get; set; }
	}
}
