/*
 * Builds a GxContext object from a GXquery context. It starts the protection helper when allowed,
 * opens the knowledge base at the query context's location, and records the selected version and
 * knowledge base. It then copies the session id and registers the resulting context with the
 * session service. initialize must run before executePrivate because it creates the helper,
 * knowledge base and session service objects that executePrivate uses. execute and executeUdp run
 * in-line, while executeSubmit queues the work on a fresh instance.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class getgxcontextwithgxquerycontext : GXProcedure
	{
		public getgxcontextwithgxquerycontext( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public getgxcontextwithgxquerycontext( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( SdtGXqueryContext aP0_GXqueryContext ,
                            out SdtGxContext aP1_GxContext )
		{
			this.AV20GXqueryContext = aP0_GXqueryContext;
			// Each call gets a new output object bound to this instance's context.
			this.GxContext = new SdtGxContext(context) ;
			initialize();
			executePrivate();
			aP1_GxContext=this.GxContext;
		}

		public SdtGxContext executeUdp( SdtGXqueryContext aP0_GXqueryContext )
		{
			this.AV20GXqueryContext = aP0_GXqueryContext;
			this.GxContext = new SdtGxContext(context) ;
			initialize();
			executePrivate();
			aP1_GxContext=this.GxContext;
			return GxContext ;
		}

		public void executeSubmit( SdtGXqueryContext aP0_GXqueryContext ,
                                  out SdtGxContext aP1_GxContext )
		{
			getgxcontextwithgxquerycontext objgetgxcontextwithgxquerycontext;
			objgetgxcontextwithgxquerycontext = new getgxcontextwithgxquerycontext();
			objgetgxcontextwithgxquerycontext.AV20GXqueryContext = aP0_GXqueryContext;
			objgetgxcontextwithgxquerycontext.GxContext = new SdtGxContext(context) ;
			objgetgxcontextwithgxquerycontext.context.SetSubmitInitialConfig(context);
			objgetgxcontextwithgxquerycontext.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch),objgetgxcontextwithgxquerycontext);
			aP1_GxContext=this.GxContext;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((getgxcontextwithgxquerycontext)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			// The start is skipped when the helper is already started or may not start. The
			// knowledge base branch below checks Isblstarted again because this start may not have
			// happened.
			if ( ! AV15ProtectionHelper.gxTpr_Isblstarted && AV15ProtectionHelper.gxTpr_Canstartbl )
			{
				AV15ProtectionHelper.startbl();
			}
			AV9blOk = true;
			if ( AV9blOk )
			{
				// An empty or all-space location means no knowledge base is selected.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20GXqueryContext.gxTpr_Currentkblocation)) )
				{
					GxContext.gxTpr_Kbselected = false;
				}
				else
				{
					// When the helper is not started, Kbselected is not assigned here and keeps
					// whatever value the new SdtGxContext started with.
					if ( AV15ProtectionHelper.gxTpr_Isblstarted )
					{
						if ( AV13KB.setlocation(AV20GXqueryContext.gxTpr_Currentkblocation) )
						{
							// The version id is narrowed to int before the lookup.
							GxContext.gxTpr_Currentversion = AV13KB.getversion((int)(AV20GXqueryContext.gxTpr_Currentversionid));
							GxContext.gxTpr_Knowledgebase = AV13KB;
							GxContext.gxTpr_Kbselected = true;
						}
						else
						{
							GxContext.gxTpr_Kbselected = false;
						}
					}
				}
				// The session id is copied and the session registered whether or not a knowledge
				// base was selected.
				GxContext.gxTpr_Sessionid = AV20GXqueryContext.gxTpr_Sessionid;
				AV18SessionSerivce.registersession1(GxContext);
			}
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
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
			AV15ProtectionHelper = new SdtProtectionHelper(context);
			AV13KB = new SdtKB(context);
			AV18SessionSerivce = new SdtSessionService(context);
			context.Gx_err = 0;
		}

		private bool AV9blOk ;
		private SdtKB AV13KB ;
		private SdtGxContext aP1_GxContext ;
		private SdtGxContext GxContext ;
		private SdtGXqueryContext AV20GXqueryContext ;
		private SdtProtectionHelper AV15ProtectionHelper ;
		private SdtSessionService AV18SessionSerivce ;
	}

}
