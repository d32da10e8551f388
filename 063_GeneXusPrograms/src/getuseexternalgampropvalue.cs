/*
 * Reads the catalog property named UseExternalGAM through getcatalogproperty and turns its text
 * into a boolean result. The text passes through the scratch field GXt_char1 before it is
 * compared. execute and executeUdp run synchronously and return the flag, while executeSubmit runs
 * a new instance on the thread pool with the caller's submit configuration.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class getuseexternalgampropvalue : GXProcedure
	{
		public getuseexternalgampropvalue( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("GXquery") ;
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
			// Resetting the flag to false keeps a reused instance from returning an earlier
			// result.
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
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objgetuseexternalgampropvalue);
			aP0_UseExternalGAM=this.AV9UseExternalGAM;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((getuseexternalgampropvalue)stateInfo).executePrivate();
			}
			catch ( System.Exception e )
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
			// Only a value that StrCmp finds equal to "True" gives true, so "False" or any other
			// text gives false.
			AV9UseExternalGAM = (StringUtil.StrCmp(AV8CatPropertyValue, "True")==0) ;
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this instance built its own context in the
			// parameterless constructor, so an instance sharing a caller's context leaves them
			// open for that caller.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV8CatPropertyValue = "" ;
			GXt_char1 = "" ;
			context.Gx_err = 0;
		}

		private String AV8CatPropertyValue ;
		private String GXt_char1 ;
		private bool AV9UseExternalGAM ;
		private bool aP0_UseExternalGAM ;
	}

}
