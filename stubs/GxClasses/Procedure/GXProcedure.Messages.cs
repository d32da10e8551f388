// Stand-in for GeneXus.Procedure.GXProcedure of GxClasses.dll (see GXProcedure.cs): the messages a
// procedure adds, kept in its context's list (its caller's, when it is called).
using GeneXus.Application;

namespace GeneXus.Procedure
{
	public abstract partial class GXProcedure
	{
		protected msglist GX_msglist
		{
			get { return context.GX_msglist; }
		}
	}
}
