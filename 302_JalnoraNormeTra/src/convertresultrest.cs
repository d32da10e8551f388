/*
 * Turns a SdtResultEO into a SdtResultSDT by copying its status and message, so callers such as
 * getbuilddetailsinternal can pass an outcome back in SDT form. execute does the copy on the
 * calling thread. executeUdp wraps execute and returns the SDT directly. executeSubmit prepares a
 * fresh instance with the same input and hands it to Submit.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using System;
namespace Jalnora.NormeTra
{
	public class convertresultrest : GXProcedure
	{
		public convertresultrest( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB");
		}

		/// <summary>
		/// Shares the caller's context and sets IsMain to false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public convertresultrest( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtResultEO aP0_ResultEO ,
							 out SdtResultSDT aP1_ResultSDT )
		{
			this.AV9ResultEO = aP0_ResultEO;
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
			// The copy runs on a separate instance that has its own new context, and the out value
			// is read from this instance's own field rather than from the submitted object.
			objconvertresultrest = new convertresultrest();
			objconvertresultrest.AV9ResultEO = aP0_ResultEO;
			objconvertresultrest.AV8ResultSDT = new SdtResultSDT(context) ;
			objconvertresultrest.context.SetSubmitInitialConfig(context);
			objconvertresultrest.initialize();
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
				// Records the exception under a fixed label, then rethrows it so the failure still
				// propagates.
				GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// A new SDT is built on each run, and only Status and Message are set from the input.
			AV8ResultSDT = new SdtResultSDT(context);
			AV8ResultSDT.gxTpr_Status = AV9ResultEO.gxTpr_Status;
			AV8ResultSDT.gxTpr_Message = AV9ResultEO.gxTpr_Message;
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections close only for an instance built with the parameterless constructor,
			// where IsMain is true.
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
			AV8ResultSDT = new SdtResultSDT(context);
		}

		private SdtResultSDT aP1_ResultSDT ;
		private SdtResultSDT AV8ResultSDT ;
		private SdtResultEO AV9ResultEO ;
	}

}
