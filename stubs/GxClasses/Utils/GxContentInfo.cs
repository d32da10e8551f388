// Stand-in for GeneXus.Utils.GxContentInfo of GxClasses.dll, the runtime library of the generated
// programs: what a business component's GetContentInfo answers about the content it serves. The
// workflow's business components answer none (null), so no member of it is called.
namespace GeneXus.Utils
{
	public class GxContentInfo
	{
	}
}
