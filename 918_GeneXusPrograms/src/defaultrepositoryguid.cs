/*
 * Returns the repository GUID to use. If the UseExternalGAM catalog flag reads as true, the GUID
 * is taken from the ExternalGAMDefaultRepositoryGUID catalog property; otherwise a fixed GUID
 * literal is returned. Both lookups run on this procedure's context. The public entry points reset
 * the output, call initialize, and run executePrivate, which ends with cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class defaultrepositoryguid : GXProcedure
	{
		public defaultrepositoryguid( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public defaultrepositoryguid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out string aP0_RepositoryGUID )
		{
			// The output is reset on every call, so nothing from an earlier run carries over.
			this.AV8RepositoryGUID = "" ;
			initialize();
			executePrivate();
			aP0_RepositoryGUID=this.AV8RepositoryGUID;
		}

		public String executeUdp( )
		{
			this.AV8RepositoryGUID = "" ;
			initialize();
			executePrivate();
			aP0_RepositoryGUID=this.AV8RepositoryGUID;
			return AV8RepositoryGUID ;
		}

		public void executeSubmit( out string aP0_RepositoryGUID )
		{
			defaultrepositoryguid objdefaultrepositoryguid;
			objdefaultrepositoryguid = new defaultrepositoryguid();
			objdefaultrepositoryguid.AV8RepositoryGUID = "" ;
			objdefaultrepositoryguid.context.SetSubmitInitialConfig(context);
			objdefaultrepositoryguid.initialize();
			// The worker computes its own GUID; the out value here comes from this instance, not
			// the worker.
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objdefaultrepositoryguid );
			aP0_RepositoryGUID=this.AV8RepositoryGUID;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((defaultrepositoryguid)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			GXt_boolean1 = AV9UseExternalGAM;
			// getuseexternalgampropvalue turns the UseExternalGAM catalog text into a bool.
			new getuseexternalgampropvalue(context ).execute(out  GXt_boolean1) ;
			AV9UseExternalGAM = GXt_boolean1;
			if ( AV9UseExternalGAM )
			{
				GXt_char2 = AV8RepositoryGUID;
				// The external GUID is whatever text the catalog property holds, with no further
				// checking here.
				new getcatalogproperty(context ).execute( "ExternalGAMDefaultRepositoryGUID", out  GXt_char2) ;
				AV8RepositoryGUID = GXt_char2;
			}
			else
			{
				// Fixed GUID used whenever external GAM is not enabled.
				AV8RepositoryGUID = "065b8483-b07f-421b-b0f4-83a97f7bc487";
			}
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				// Connections are closed only when this instance created its own context.
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			GXt_char2 = "";
			context.Gx_err = 0 ;
		}

		private string AV8RepositoryGUID ;
		private string GXt_char2 ;
		private bool AV9UseExternalGAM ;
		private bool GXt_boolean1 ;
		private string aP0_RepositoryGUID ;
	}

}
