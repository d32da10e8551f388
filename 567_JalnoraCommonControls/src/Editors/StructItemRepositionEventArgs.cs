namespace Jalnora.Common.Controls.Editors
{
	public class StructItemRepositionEventArgs : StructItemEventArgs
	{
		public StructItemRepositionEventArgs(StructItem item, StructPosition oldPosition, StructPosition newPosition) : base(item)
		{
			OldPosition = oldPosition;
			NewPosition = newPosition;
		}

		public StructPosition OldPosition { get; private set; }

		public StructPosition NewPosition { get; private set; }
	}
}
