namespace Jalnora.Architecture.UI.Framework.Packages
{
	/// <summary>
	/// What the model tree does with a node that changed.
	/// </summary>
	public enum TreeNodeAction
	{
		Added,
		Update,
		UpdateChildren,
		Reload,
		Layout,
		Repaint
	}
}
