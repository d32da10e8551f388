/*
 * Builds an SdtGxContext from the UI context stored as XML in the web session under "Context",
 * selecting a knowledge base when a location is stored and can be opened. It then copies the
 * session and user fields and registers the result with the session service. initialize must run
 * before executePrivate because it obtains the web session and creates the working objects.
 */
namespace Jalnora.NormeTra
{
	using GeneXus.Application;
	using GeneXus.Data.NTier;
	using GeneXus.Http;
	using GeneXus.Procedure;
	using GeneXus.Utils;
	using System;

	/// <summary>
	/// GeneXus program
	/// </summary>
	public class contextget : GeneXus.Procedure.GXProcedure
	{
		public contextget( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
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

		public SdtGxContext executeUdp( )
		{
			execute(out aP0_GxContext);
			return GxContext ;
		}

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

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((contextget)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Parses the session's "Context" value into the UI context object.
			AV17UIContext.FromXml(AV18WebSession.Get("Context"), null, "", "");
			// Kbselected is false when the stored location is blank or when setlocation fails;
			// Currentversion and Knowledgebase are set only on success.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17UIContext.gxTpr_Currentkblocation)) )
			{
				if ( AV10KB.setlocation(AV17UIContext.gxTpr_Currentkblocation, AV17UIContext.gxTpr_Currentkbname) )
				{
					// The stored version id is cast to int before the version is looked up.
					GxContext.gxTpr_Currentversion = AV10KB.getversion((int)AV17UIContext.gxTpr_Currentversionid);
					GxContext.gxTpr_Knowledgebase = AV10KB;
					GxContext.gxTpr_Kbselected = true;
				}
				else
				{
					GxContext.gxTpr_Kbselected = false;
				}
			}
			else
			{
				GxContext.gxTpr_Kbselected = false;
			}
			// The session and user fields are copied whatever the outcome of the knowledge-base
			// selection.
			GxContext.gxTpr_Sessionid = AV17UIContext.gxTpr_Sessionid;
			GxContext.gxTpr_Userid = AV17UIContext.gxTpr_Userid;
			GxContext.gxTpr_Username = AV17UIContext.gxTpr_Username;
			// The context is registered with the session service before cleanup, which closes
			// connections only when IsMain is true.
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
		private SdtGxContext aP0_GxContext ;
		private SdtGxContext GxContext ;
		private SdtSessionService AV13SessionSerivce ;
		private SdtUIContext AV17UIContext ;
	}

}
