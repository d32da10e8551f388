// Stand-in for Comzept.Genesis.NetRix.ComInterop.Interop.IOleUndoManager of Comzept.Genesis.NetRix:
// OLE's undo manager, which an undo unit (395's ComplexUndoUnit) is given when it runs.
// No built code calls a member of it.
namespace Comzept.Genesis.NetRix.ComInterop.Interop
{
	public interface IOleUndoManager
	{
	}
}
