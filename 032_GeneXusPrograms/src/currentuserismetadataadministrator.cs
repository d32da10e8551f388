using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Whether the current user, as the session's query context gives its user type and repository
	/// mode, is a metadata administrator (the rule is userismetadataadministrator's).
	/// (Written for this build from its callers and from currentuserisgxqueryadministrator beside
	/// it; no part holds it.)
	/// </summary>
	public class currentuserismetadataadministrator : GXProcedure
	{
		public currentuserismetadataadministrator( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out bool aP0_Result )
		{
			initialize();
			executePrivate();
			aP0_Result=this.AV9Result;
		}

		public bool executeUdp( )
		{
			execute(out AV9Result);
			return AV9Result ;
		}

		void executePrivate( )
		{
			GXt_SdtGXqueryContext1 = AV8GXqueryContext;
			new getgxquerycontext(context ).execute( out  GXt_SdtGXqueryContext1) ;
			AV8GXqueryContext = GXt_SdtGXqueryContext1;
			GXt_boolean2 = AV9Result;
			new userismetadataadministrator(context ).execute(  AV8GXqueryContext.gxTpr_Multiplerepositories,  AV8GXqueryContext.gxTpr_Usertype, out  GXt_boolean2) ;
			AV9Result = GXt_boolean2;
		}

		public override void initialize( )
		{
			AV8GXqueryContext = new SdtGXqueryContext(context);
			GXt_SdtGXqueryContext1 = AV8GXqueryContext;
			AV9Result = false;
		}

		private SdtGXqueryContext AV8GXqueryContext ;
		private SdtGXqueryContext GXt_SdtGXqueryContext1 ;
		private bool AV9Result ;
		private bool GXt_boolean2 ;
	}
}
