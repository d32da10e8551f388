// Stand-in for GeneXus.Http.GXWebProcedure of GxClasses.dll, the runtime library of the generated
// programs: the base of the procedures called through a URL, a handler like the web panels'.
namespace GeneXus.Http
{
	public abstract class GXWebProcedure : GXHttpHandler
	{
	}
}
