namespace Jalnora.Common.Controls.Editors
{
	/// <summary>
	/// What a <see cref="StructEditor"/> allows; derived editors set them in DefineSettings.
	/// </summary>
	public class StructEditorSettings
	{
		public bool ImmediateEdit { get; set; }
		public bool PreserveColumnSettings { get; set; }
		public bool SupportUndoRedo { get; set; } = true;
		public bool SupportIndent { get; set; }
		public bool SupportReorder { get; set; } = true;
		public bool SupportDrag { get; set; } = true;
		// copy and paste of items (344's StructEditorPlus; a derived editor answers the paste query itself)
		public bool SupportCopy { get; set; } = true;
		public bool SupportPaste { get; set; } = true;
		public bool EditOnEnter { get; set; }
		public bool InsertAfterLastColumn { get; set; }
	}
}
