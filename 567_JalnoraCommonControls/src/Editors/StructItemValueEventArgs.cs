using Jalnora.Common.Properties;

namespace Jalnora.Common.Controls.Editors
{
	/// <summary>
	/// An item whose selection object changed outside the grid, with the change. Written from its
	/// callers (344's StructEditorPlus.OnAfterExternalEditItem, 168's SDTEditor reading Changed.Name).
	/// </summary>
	public class StructItemValueEventArgs : StructItemEventArgs
	{
		public StructItemValueEventArgs(StructItem item, PropertyValueChangedArgs changed) : base(item)
		{
			Changed = changed;
		}

		public PropertyValueChangedArgs Changed { get; private set; }
	}
}
