namespace Jalnora.Common.Controls.Editors
{
	/// <summary>
	/// An operation run on one item by an <see cref="EditorOperation"/>.
	/// </summary>
	public delegate bool ItemOperation(StructItem item);
}
