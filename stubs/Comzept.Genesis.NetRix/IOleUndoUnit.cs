// Stand-in for Comzept.Genesis.NetRix.ComInterop.Interop.IOleUndoUnit of Comzept.Genesis.NetRix:
// OLE's undo unit, which the HTML editor's undo manager (395's ComplexUndoUnit) groups and runs.
namespace Comzept.Genesis.NetRix.ComInterop.Interop
{
	public interface IOleUndoUnit
	{
		/// <summary>Undoes (or redoes) the unit with the given undo manager.</summary>
		int Do(IOleUndoManager undoManager);
	}
}
