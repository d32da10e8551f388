/*
 * Builds an SdtGxContext for the current user from the UI context stored as XML in the web session
 * under Context. When that context names a KB location, the KB is opened there and the requested
 * version is attached; otherwise, or if opening fails, Kbselected is false. Session and user
 * details are then copied over, and the result is registered with the session service before being
 * returned through the out parameter.
 */
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using System;
namespace Jalnora.NormeTra {
	public class contextget : GXProcedure
	{
		public contextget( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		public contextget( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out SdtGxContext aP0_GxContext )
		{
			this.GxContext = new SdtGxContext(context) ;
			initialize();
			executePrivate();
			aP0_GxContext=this.GxContext;
		}

		/// <summary>
		/// Returns the filled context directly instead of through an out parameter.
		/// </summary>
		public SdtGxContext executeUdp( )
		{
			execute(out aP0_GxContext);
			return GxContext;
		}

		/// <summary>
		/// Runs the work on a separate instance through Submit; SetSubmitInitialConfig configures
		/// that instance's context from this one. executePrivateCatch writes any exception from
		/// that run to the event log and rethrows it.
		/// </summary>
		public void executeSubmit( out SdtGxContext aP0_GxContext )
		{
			contextget objcontextget;
			objcontextget = new contextget();
			objcontextget.GxContext = new SdtGxContext(context) ;
			objcontextget.context.SetSubmitInitialConfig(context);
			objcontextget.initialize();
			Submit( executePrivateCatch,objcontextget);
			aP0_GxContext=this.GxContext;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((contextget)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
				throw ;
			}
		}

		private void executePrivate( )
		{
			AV17UIContext.FromXml(AV18WebSession.Get("Context"), null, "", "");
			// A blank or missing location means no KB is selected, and a location that setlocation
			// rejects is handled the same way. The version is looked up by the UI context's
			// version id.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV17UIContext.gxTpr_Currentkblocation)) )
			{
				GxContext.gxTpr_Kbselected = false;
			}
			else
			{
				if ( AV10KB.setlocation(AV17UIContext.gxTpr_Currentkblocation, AV17UIContext.gxTpr_Currentkbname) )
				{
					GxContext.gxTpr_Currentversion = AV10KB.getversion((int)(AV17UIContext.gxTpr_Currentversionid));
					GxContext.gxTpr_Knowledgebase = AV10KB;
					GxContext.gxTpr_Kbselected = true;
				}
				else
				{
					GxContext.gxTpr_Kbselected = false;
				}
			}
			GxContext.gxTpr_Sessionid = AV17UIContext.gxTpr_Sessionid;
			GxContext.gxTpr_Userid = AV17UIContext.gxTpr_Userid;
			GxContext.gxTpr_Username = AV17UIContext.gxTpr_Username;
			AV13SessionSerivce.registersession1(GxContext) ;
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

		protected void CloseOpenCursors()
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

		private IGxSession AV18WebSession ;
		private SdtKBEO AV10KB ;
		private SdtSessionService AV13SessionSerivce ;
		private SdtUIContext AV17UIContext ;
		private SdtGxContext aP0_GxContext ;
		private SdtGxContext GxContext ;
	}

}
