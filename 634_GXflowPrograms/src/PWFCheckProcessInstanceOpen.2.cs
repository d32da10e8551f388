// Written from its callers: the body of pwfcheckprocessinstanceopen, which no part holds. Its
// other piece (PWFCheckProcessInstanceOpen.cs) calls it from execute and executeSubmit and gives
// its cursor P00R52 (the instance by id, status 1 only, one row at most) and the buffers that
// initialize binds; its summary says any row means the instance is open.
using System;
using GeneXus.Procedure;
namespace GXflow.Programs {
	public partial class pwfcheckprocessinstanceopen : GXProcedure
	{
		void executePrivate( )
		{
			AV9open = false ;
			/* Using cursor P00R52 */
			pr_default.execute(0, new Object[] {AV8WFInsPrcId});
			if ( (pr_default.getStatus(0) != 101) )
			{
				A261WFInsPrcOSta = P00R52_A261WFInsPrcOSta[0] ;
				A242WFInsPrcId = P00R52_A242WFInsPrcId[0] ;
				AV9open = true ;
			}
			pr_default.close(0);
			cleanup();
		}
	}
}
