/*
 * Builds an SdtGxContext from a GXquery context. It starts the protection helper when that is
 * possible, selects the knowledge base at the requested location with the requested version, and
 * then registers the resulting context with the session service. The execute, executeUdp and
 * executeSubmit entry points all lead to executePrivate. initialize must run first, because it
 * creates the protection helper, KB and session service objects that executePrivate uses.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Data.NTier;
using GxClasses.Web;
namespace GeneXus.Programs {
	public class getgxcontextwithgxquerycontext : GXProcedure {
		public getgxcontextwithgxquerycontext( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);

			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Reuses the caller's context, and IsMain false keeps cleanup from closing the caller's
		/// connections.
		/// </summary>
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
			this.GxContext = new SdtGxContext(context) ;
			initialize();
			executePrivate();
			aP1_GxContext=this.GxContext;
		}

		public SdtGxContext executeUdp( SdtGXqueryContext aP0_GXqueryContext )
		{
			execute(aP0_GXqueryContext, out aP1_GxContext);
			return GxContext ;
		}

		public void executeSubmit( SdtGXqueryContext aP0_GXqueryContext ,
								   out SdtGxContext aP1_GxContext )
		{
			getgxcontextwithgxquerycontext objgetgxcontextwithgxquerycontext;
			objgetgxcontextwithgxquerycontext = new getgxcontextwithgxquerycontext();
			objgetgxcontextwithgxquerycontext.AV20GXqueryContext = aP0_GXqueryContext;
			// The queued instance receives its own new SdtGxContext, which is built against this
			// object's context.
			objgetgxcontextwithgxquerycontext.GxContext = new SdtGxContext(context) ;
			objgetgxcontextwithgxquerycontext.context.SetSubmitInitialConfig(context);
			objgetgxcontextwithgxquerycontext.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ),objgetgxcontextwithgxquerycontext);
			aP1_GxContext=this.GxContext;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getgxcontextwithgxquerycontext)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Records the exception in the event log and rethrows it, because no caller is
				// waiting on the worker thread.
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The helper is started only when it is not already running and it reports that it can
			// start. Otherwise its current state is kept.
			if ( ! ( AV15ProtectionHelper.gxTpr_Isblstarted || ! AV15ProtectionHelper.gxTpr_Canstartbl ) )
			{
				AV15ProtectionHelper.startbl();
			}
			AV9blOk = true;
			if ( AV9blOk )
			{
				// RTrim makes an all-space location count as empty, so a location of "   " leaves
				// Kbselected false without touching the KB.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20GXqueryContext.gxTpr_Currentkblocation)) )
				{
					GxContext.gxTpr_Kbselected = false;
				}
				else
				{
					// When the helper is not started, no location is set and Kbselected keeps
					// whatever value the new SdtGxContext already had.
					if ( AV15ProtectionHelper.gxTpr_Isblstarted )
					{
						if ( AV13KB.setlocation( AV20GXqueryContext.gxTpr_Currentkblocation) )
						{
							// The stored version id is narrowed to int before the KB looks up that
							// version.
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
				// The session id is copied and the session is registered whether or not a
				// knowledge base was selected.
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			// All three service objects are recreated on each run, so no KB location or session
			// survives from a previous call.
			AV15ProtectionHelper = new SdtProtectionHelper(context);
			AV13KB = new SdtKB(context);
			AV18SessionSerivce = new SdtSessionService(context);
			/*GeneXus formulas. */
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
