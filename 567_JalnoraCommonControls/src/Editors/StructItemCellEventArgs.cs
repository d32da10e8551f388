namespace Jalnora.Common.Controls.Editors
{
	public class StructItemCellEventArgs : StructItemEventArgs
	{
		public StructItemCellEventArgs(StructItem item, StructCell cell, object value) : base(item)
		{
			Cell = cell;
			Value = value;
		}

		public StructCell Cell { get; private set; }

		public object Value { get; set; }
	}
}
