/*
 * Reads the UseExternalGAM catalog property and returns true only when its text compares equal to
 * "True". defaultrepositoryguid calls this to choose where the repository GUID comes from. Each
 * entry point resets the result to false, calls initialize, and runs executePrivate, which makes
 * the lookup through getcatalogproperty on the shared context and then runs cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class getuseexternalgampropvalue : GXProcedure
	{
		public getuseexternalgampropvalue( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public getuseexternalgampropvalue( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out bool aP0_UseExternalGAM )
		{
			// The result defaults to false before the lookup.
			this.AV9UseExternalGAM = false ;
			initialize();
			executePrivate();
			aP0_UseExternalGAM=this.AV9UseExternalGAM;
		}

		public bool executeUdp( )
		{
			this.AV9UseExternalGAM = false ;
			initialize();
			executePrivate();
			aP0_UseExternalGAM=this.AV9UseExternalGAM;
			return AV9UseExternalGAM ;
		}

		public void executeSubmit( out bool aP0_UseExternalGAM )
		{
			getuseexternalgampropvalue objgetuseexternalgampropvalue;
			objgetuseexternalgampropvalue = new getuseexternalgampropvalue();
			objgetuseexternalgampropvalue.AV9UseExternalGAM = false ;
			objgetuseexternalgampropvalue.context.SetSubmitInitialConfig(context);
			objgetuseexternalgampropvalue.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objgetuseexternalgampropvalue );
			// The result is set from this instance, not from the queued worker.
			aP0_UseExternalGAM=this.AV9UseExternalGAM;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getuseexternalgampropvalue)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			GXt_char1 = AV8CatPropertyValue;
			new getcatalogproperty(context ).execute( "UseExternalGAM", out  GXt_char1) ;
			AV8CatPropertyValue = GXt_char1;
			// "True" gives true, while "False" or an empty property gives false.
			AV9UseExternalGAM = StringUtil.StrCmp(AV8CatPropertyValue, "True")==0;
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				// Connections are closed only when this instance owns its context.
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// Clears the working text and the temporary before each run.
			AV8CatPropertyValue = "";
			GXt_char1 = "";
			context.Gx_err = 0 ;
		}

		private string AV8CatPropertyValue ;
		private string GXt_char1 ;
		private bool AV9UseExternalGAM ;
		private bool aP0_UseExternalGAM ;
	}

}
