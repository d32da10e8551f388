namespace Jalnora.Architecture.UI.Framework.Editors
{
	/// <summary>
	/// How an editor's selection changes when a control is selected.
	/// </summary>
	public enum SelectType
	{
		/// <summary>The control becomes the only selected one.</summary>
		New,
		/// <summary>The control is added to the current selection.</summary>
		Add
	}
}
