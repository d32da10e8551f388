// Stand-in for GeneXus.Http.GXNullWebComponent of GxClasses.dll, the runtime library of the
// generated programs: the component in a page's slot that holds none; it draws nothing.
namespace GeneXus.Http
{
	public class GXNullWebComponent : GXWebComponent
	{
		public override void SetPrefix(string sPPrefix) { }
		public override void webExecute() { }
	}
}
