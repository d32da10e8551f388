using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Whether the design model of the current metadata (the query context's) holds an object of
	/// the given type and name.
	/// </summary>
	public class existskbobject : GXProcedure
	{
		public existskbobject( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public bool executeUdp( string aP0_ObjectType ,
		                        string aP1_ObjectName )
		{
			this.AV8ObjectType = aP0_ObjectType;
			this.AV9ObjectName = aP1_ObjectName;
			this.AV10Exists = false ;
			initialize();
			executePrivate();
			return AV10Exists ;
		}

		void executePrivate( )
		{
			new getgxcontext(context ).execute( out  GxContext) ;
			new getgxquerycontext(context ).execute( out  AV11GXqueryContext) ;
			new getdesignmodel(context ).execute(  AV11GXqueryContext.gxTpr_Currentmetaid,  GxContext, out  AV12DesignModel) ;
			AV10Exists = ! AV12DesignModel.getbytypename(AV8ObjectType, AV9ObjectName).gxTpr_Isnull;
			cleanup();
		}

		public void cleanup( )
		{
			exitApplication();
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private string AV8ObjectType ;
		private string AV9ObjectName ;
		private bool AV10Exists ;
		private SdtGxContext GxContext ;
		private SdtGXqueryContext AV11GXqueryContext ;
		private SdtGxKBModel AV12DesignModel ;
	}

}
