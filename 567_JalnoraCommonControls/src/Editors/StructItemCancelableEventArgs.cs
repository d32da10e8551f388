namespace Jalnora.Common.Controls.Editors
{
	/// <summary>
	/// Lets listeners cancel an insert, delete or reposition, or change the position it goes to.
	/// </summary>
	public class StructItemCancelableEventArgs : StructItemEventArgs
	{
		public StructItemCancelableEventArgs(StructItem item, StructPosition position) : base(item)
		{
			Position = position;
		}

		public StructPosition Position { get; set; }

		public bool Cancel { get; set; }
	}
}
