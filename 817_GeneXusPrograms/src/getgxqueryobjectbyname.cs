using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Finds one query object in the design model by name (the query type, as 062's
	/// aSetQueryPropertyAJAX looks it up). Found tells whether the model holds it.
	/// </summary>
	public class getgxqueryobjectbyname : GXProcedure
	{
		public getgxqueryobjectbyname( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtGxKBModel aP0_DesignModel ,
							 string aP1_QueryName ,
							 out bool aP2_Found ,
							 out SdtGxQueryObject aP3_GxQueryObject )
		{
			context.Gx_err = 0;
			SdtGxKBObject GxKBObject = aP0_DesignModel.getbytypename("926a06b9-3417-4ab4-9f8c-09c2f626bb1c", aP1_QueryName);
			aP2_Found = ! GxKBObject.gxTpr_Isnull;
			aP3_GxQueryObject = new SdtGxQueryObject(context);
			if ( aP2_Found )
			{
				aP3_GxQueryObject = aP3_GxQueryObject.fromgxkbobject(GxKBObject);
			}
			exitApplication();
		}

		public override void initialize( )
		{
		}
	}

}
