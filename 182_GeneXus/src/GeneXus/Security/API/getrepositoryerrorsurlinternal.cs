/*
 * Returns the error URL stored in the web session under "GAMErrorURL". When asked, it removes the
 * entry after reading it. initialize must run first because it fetches the session that
 * ExecutePrivate reads.
 */
using System;
namespace GeneXus.Security.API
{
	using GeneXus.Application;
	using GeneXus.Data.NTier;
	using GeneXus.Http;
	using GeneXus.Procedure;
	using GeneXus.Utils;
	using System.Web;
	using System.Web.SessionState;

	public class getrepositoryerrorsurlinternal : GXProcedure
	{
		private short AV11EnableTracing ;
		private bool AV10DeleteWS ;
		private String AV8URL ;
		private IGxSession AV9WebSession ;
		private String aP2_URL ;
		public getrepositoryerrorsurlinternal( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public getrepositoryerrorsurlinternal( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( short aP0_EnableTracing ,
							 bool aP1_DeleteWS ,
							 out String aP2_URL )
		{
			this.AV11EnableTracing = aP0_EnableTracing;
			this.AV10DeleteWS = aP1_DeleteWS;
			this.AV8URL = "" ;
			initialize();
			ExecutePrivate();
			aP2_URL=this.AV8URL;
		}

		public String executeUdp( short aP0_EnableTracing ,
								  bool aP1_DeleteWS )
		{
			execute(aP0_EnableTracing, aP1_DeleteWS, out aP2_URL);
			return AV8URL ;
		}

		public void executeSubmit( short aP0_EnableTracing ,
								   bool aP1_DeleteWS ,
								   out String aP2_URL )
		{
			this.AV11EnableTracing = aP0_EnableTracing;
			this.AV10DeleteWS = aP1_DeleteWS;
			this.AV8URL = "" ;
			SubmitImpl();
			aP2_URL=this.AV8URL;
		}

		protected override void ExecutePrivate( )
		{
			// The value is read before any removal, so the caller still gets the URL when DeleteWS
			// is true.
			AV8URL = AV9WebSession.Get("GAMErrorURL");
			// When true, the entry is removed, so a later call returns the URL only if something
			// stores it again.
			if ( AV10DeleteWS )
			{
				AV9WebSession.Remove("GAMErrorURL");
			}
			// Any positive value logs the flag and the URL that was read.
			if ( AV11EnableTracing > 0 )
			{
				context.StatusMessage( "GAMTrace-GetRepositoryErrorsURLInternal - &DeleteWS:"+StringUtil.Trim( StringUtil.BoolToStr( AV10DeleteWS))+context.GetMessage( "   &URL:", "")+StringUtil.Trim( AV8URL)) ;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV8URL = "";
			AV9WebSession = context.GetSession();
		}

	}

}
