using System;
using GeneXus.Application;
using GeneXus.Procedure;
namespace QueryViewer.Services.data.recordset
{
	/// <summary>
	/// What an empty collection parameter's placeholder becomes: a list that holds no value and a
	/// condition that is never true, so that the query gives no rows and its IN stays well formed (the
	/// text 164's version of gxpl_sustituteselectparameters writes for it, for any DBMS and type).
	/// </summary>
	public class gxpl_getsafenullcollectioncond : GXProcedure
	{
		public gxpl_getsafenullcollectioncond( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public override void initialize( )
		{
		}

		public void execute( string aP0_DBMS ,
							 string aP1_DB2iSeriesDateDatatype ,
							 string aP2_Type ,
							 out string aP3_Condition )
		{
			aP3_Condition = " (NULL) and 1=2";
		}
	}
}
