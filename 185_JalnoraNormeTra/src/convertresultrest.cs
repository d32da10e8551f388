/*
 * Copies the status and message of a SdtResultEO into a new SdtResultSDT. execute returns the
 * result through an out parameter, executeUdp returns it as a value, and executeSubmit runs the
 * conversion in the background. Every one of these reaches executePrivate, which builds the result
 * and then closes the instance.
 */
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using System;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace Jalnora.NormeTra
{
	public class convertresultrest : GXProcedure
	{
		public convertresultrest( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		public convertresultrest( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtResultEO aP0_ResultEO ,
							 out SdtResultSDT aP1_ResultSDT )
		{
			this.AV9ResultEO = aP0_ResultEO;
			// executePrivate replaces this object with a new one, so the caller receives the
			// object created there.
			this.AV8ResultSDT = new SdtResultSDT(context) ;
			initialize();
			executePrivate();
			aP1_ResultSDT=this.AV8ResultSDT;
		}

		public SdtResultSDT executeUdp( SdtResultEO aP0_ResultEO )
		{
			execute(aP0_ResultEO, out aP1_ResultSDT);
			return AV8ResultSDT ;
		}

		public void executeSubmit( SdtResultEO aP0_ResultEO ,
								   out SdtResultSDT aP1_ResultSDT )
		{
			convertresultrest objconvertresultrest;
			objconvertresultrest = new convertresultrest();
			objconvertresultrest.AV9ResultEO = aP0_ResultEO;
			objconvertresultrest.AV8ResultSDT = new SdtResultSDT(context) ;
			objconvertresultrest.context.SetSubmitInitialConfig(context);
			objconvertresultrest.initialize();
			// The submitted instance gets its own context, which copies this context's submit
			// configuration.
			Submit( executePrivateCatch,objconvertresultrest);
			aP1_ResultSDT=this.AV8ResultSDT;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((convertresultrest)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV8ResultSDT = new SdtResultSDT(context);
			// Only status and message are copied, and a null input object makes these reads throw.
			AV8ResultSDT.gxTpr_Status = AV9ResultEO.gxTpr_Status;
			AV8ResultSDT.gxTpr_Message = AV9ResultEO.gxTpr_Message;
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this instance owns its context.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// A new result object for each run, so a reused instance does not keep an earlier
			// status or message.
			AV8ResultSDT = new SdtResultSDT(context);
		}

		private SdtResultEO AV9ResultEO ;
		private SdtResultSDT AV8ResultSDT ;
		private SdtResultSDT aP1_ResultSDT ;
	}

}
