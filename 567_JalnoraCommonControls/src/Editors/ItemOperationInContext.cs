namespace Jalnora.Common.Controls.Editors
{
	/// <summary>
	/// An operation run on one item that also sees the whole operation (its other items).
	/// </summary>
	public delegate bool ItemOperationInContext(StructItem item, EditorOperation contextOperation);
}
