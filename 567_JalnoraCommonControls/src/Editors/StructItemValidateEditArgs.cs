namespace Jalnora.Common.Controls.Editors
{
	/// <summary>
	/// Lets listeners refuse an edited value (Valid false, with ErrorText) before it is set.
	/// </summary>
	public class StructItemValidateEditArgs : StructItemCellEventArgs
	{
		public StructItemValidateEditArgs(StructItem item, StructCell cell, object value) : base(item, cell, value)
		{
			Valid = true;
			ErrorText = string.Empty;
		}

		public bool Valid { get; set; }

		public string ErrorText { get; set; }
	}
}
