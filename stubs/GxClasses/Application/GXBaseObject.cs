// Stand-in for GeneXus.Application.GXBaseObject of GxClasses.dll, the runtime library of the
// generated programs: the base of the generated objects (the procedures), holding the context
// they run in; the mock providers (GeneXus.Mock.IGxMock) take the objects by it.
namespace GeneXus.Application
{
	public abstract class GXBaseObject
	{
		/// <summary>
		/// The context the object runs in: its own when it runs as the main program, else its
		/// caller's.
		/// </summary>
		protected IGxContext context;
	}
}
