// Stand-in for GeneXus.Data.NTier.ADO.ICursorDef of GxClasses.dll, the runtime library of the
// generated programs: a cursor's definition as some helpers (454's pwfdebug, pwffireunsatcondition)
// type their definitions array; CursorDef is the one definition there is.
namespace GeneXus.Data.NTier.ADO
{
	public interface ICursorDef
	{
	}
}
