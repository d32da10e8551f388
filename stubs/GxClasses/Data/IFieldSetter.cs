// Stand-in for GeneXus.Data.NTier.IFieldSetter of GxClasses.dll, the runtime library of the
// generated programs: what a helper's setParameters gives a cursor's parameter values to. The
// parts' helpers set no parameter, so no member is called.
namespace GeneXus.Data.NTier
{
	public interface IFieldSetter
	{
	}
}
