/*
 * Builds a GxContext result from the UI context stored in the web session under "Context". It
 * deserializes that XML, tries to point a KB object at the stored location and name, and sets a
 * flag for whether a knowledge base is selected. When one is, the result also gets the KB object
 * and the version found by the stored version id. Session id, user id and user name are copied in
 * every case, and the filled result is registered with the session service before cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.NormeTra
{
	public class contextget : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: it creates and owns its context, so IsMain makes cleanup close
		/// that context's connections.
		/// </summary>
		public contextget( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		/// <summary>
		/// Shares the caller's context; with IsMain false, cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public contextget( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out SdtGxContext aP0_GxContext )
		{
			this.GxContext = new SdtGxContext( context ) ;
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
			// Runs the work on a fresh instance through Submit, with any exception logged and
			// rethrown by executePrivateCatch.
			contextget objcontextget;
			objcontextget = new contextget();
			objcontextget.GxContext = new SdtGxContext( context ) ;
			objcontextget.context.SetSubmitInitialConfig(context);
			objcontextget.initialize();
			Submit( executePrivateCatch,objcontextget);
			aP0_GxContext=this.GxContext;
		}

		private void executePrivateCatch( Object stateInfo )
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
			// A blank or whitespace-only location skips setlocation entirely and reports no KB
			// selected; otherwise setlocation's success decides the flag.
			if ( ! (! string.IsNullOrEmpty(StringUtil.RTrim( AV17UIContext.gxTpr_Currentkblocation))) )
			{
				GxContext.gxTpr_Kbselected = false;
			}
			else if ( AV10KB.setlocation(AV17UIContext.gxTpr_Currentkblocation, AV17UIContext.gxTpr_Currentkbname) )
			{
				// Reached only after setlocation succeeded; the stored version id is cast to int
				// for the lookup.
				GxContext.gxTpr_Currentversion = AV10KB.getversion((int)(AV17UIContext.gxTpr_Currentversionid));
				GxContext.gxTpr_Knowledgebase = AV10KB;
				GxContext.gxTpr_Kbselected = true;
			}
			else
			{
				GxContext.gxTpr_Kbselected = false;
			}
			GxContext.gxTpr_Sessionid = AV17UIContext.gxTpr_Sessionid;
			GxContext.gxTpr_Userid = AV17UIContext.gxTpr_Userid;
			GxContext.gxTpr_Username = AV17UIContext.gxTpr_Username;
			// Registration comes after every field is set, so the session service receives the
			// final selection and user data.
			AV13SessionSerivce.registersession1(GxContext);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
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
			GxContext = new SdtGxContext(context);
			AV17UIContext = new SdtUIContext(context);
			AV18WebSession = context.GetSession();
			AV10KB = new SdtKBEO(context);
			AV13SessionSerivce = new SdtSessionService(context);
		}

		private GeneXus.Http.IGxSession AV18WebSession ;
		private SdtKBEO AV10KB ;
		private SdtGxContext aP0_GxContext ;
		private SdtGxContext GxContext ;
		private SdtSessionService AV13SessionSerivce ;
		private SdtUIContext AV17UIContext ;
	}

}
