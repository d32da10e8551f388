namespace Jalnora.Architecture.UI.Framework.Editors
{
	/// <summary>
	/// An editor that holds the editors it loads as inner controls, added and removed as they are
	/// loaded (706's LayoutEditorLoader, the base of the smart-device layout loaders). Written from
	/// its callers: they call no member of its own.
	/// </summary>
	public class EditorContainerDynamic : BaseEditor
	{
	}
}
