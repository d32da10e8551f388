/*
 * Kinds of model change, Do, Undo and Redo, numbered from 0 to 2.
 */
namespace Jalnora.Aldanix.Diagram.UI
{
	public enum ModelChangeType
    {
        Do = 0,
        Undo = 1,
        Redo = 2,
	}
}
