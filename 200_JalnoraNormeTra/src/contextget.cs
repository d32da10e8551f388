/*
 * Builds a GxContext result from the UI context stored as XML under the "Context" session key. If
 * that context names a knowledge base location that opens, the result gets the knowledge base and
 * its current version and is marked as selected; otherwise it is marked as not selected. Session
 * and user identifiers are copied in either case, and the result is registered with the session
 * service.
 */
using System;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Data.NTier;
namespace Jalnora.NormeTra {
	public class contextget : GXProcedure {
		/// <summary>
		/// Standalone entry point: it owns a new context, so IsMain is true and cleanup closes that
		/// context's connections.
		/// </summary>
		public contextget( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		/// <summary>
		/// Runs inside a caller's context; IsMain false leaves the caller's connections open.
		/// </summary>
		public contextget( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out SdtGxContext aP0_GxContext )
		{
			this.GxContext = new SdtGxContext(context) ;
			// initialize replaces GxContext with a fresh instance, and that instance is the one
			// executePrivate fills and the out parameter receives.
			initialize();
			executePrivate();
			aP0_GxContext=this.GxContext;
		}

		public SdtGxContext executeUdp( )
		{
			execute(out aP0_GxContext);
			return GxContext ;
		}

		public void executeSubmit( out SdtGxContext aP0_GxContext )
		{
			contextget objcontextget;
			// The work runs on a separate instance handed to Submit, with its context set up from
			// this one.
			objcontextget = new contextget();
			objcontextget.GxContext = new SdtGxContext( context);
			objcontextget.context.SetSubmitInitialConfig(context);
			objcontextget.initialize();
			Submit( executePrivateCatch,objcontextget);
			aP0_GxContext=this.GxContext;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((contextget)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV17UIContext.FromXml(AV18WebSession.Get("Context"), null, "", "");
			// A blank or whitespace-only location skips the knowledge base lookup entirely.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV17UIContext.gxTpr_Currentkblocation))) )
			{
				if ( AV10KB.setlocation(AV17UIContext.gxTpr_Currentkblocation, AV17UIContext.gxTpr_Currentkbname) )
				{
					this.GxContext.gxTpr_Currentversion = AV10KB.getversion((int)(AV17UIContext.gxTpr_Currentversionid));
					this.GxContext.gxTpr_Knowledgebase = AV10KB;
					GxContext.gxTpr_Kbselected = true;
				}
				else
				{
					GxContext.gxTpr_Kbselected = false;
				}
			}
			else
			{
				this.GxContext.gxTpr_Kbselected = false;
			}
			this.GxContext.gxTpr_Sessionid = AV17UIContext.gxTpr_Sessionid;
			this.GxContext.gxTpr_Userid = AV17UIContext.gxTpr_Userid;
			this.GxContext.gxTpr_Username = AV17UIContext.gxTpr_Username;
			AV13SessionSerivce.registersession1(GxContext);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only a procedure that created its own context closes connections here.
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
			GxContext = new SdtGxContext( context);
			AV17UIContext = new SdtUIContext(context);
			AV18WebSession = context.GetSession();
			AV10KB = new SdtKBEO(context);
			AV13SessionSerivce = new SdtSessionService(context);
		}

		private GeneXus.Http.IGxSession AV18WebSession ;
		private SdtKBEO AV10KB ;
		private SdtUIContext AV17UIContext ;
		private SdtGxContext aP0_GxContext ;
		private SdtGxContext GxContext ;
		private SdtSessionService AV13SessionSerivce ;
	}

}
