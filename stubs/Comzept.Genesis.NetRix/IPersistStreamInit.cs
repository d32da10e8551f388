// Stand-in for Comzept.Genesis.NetRix.ComInterop.Interop.IPersistStreamInit of
// Comzept.Genesis.NetRix: InitNew starts a document empty, ready to be filled.
namespace Comzept.Genesis.NetRix.ComInterop.Interop
{
	public interface IPersistStreamInit
	{
		void InitNew();
	}
}
