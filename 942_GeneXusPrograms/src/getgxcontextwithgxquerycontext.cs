/*
 * Builds a new SdtGxContext from an SdtGXqueryContext and registers it with the session service.
 * executePrivate first starts the protection helper's bl when it is not yet started and is allowed
 * to start. It then resolves the knowledge base: a blank location leaves no KB selected, and a
 * non-blank one is applied through SdtKB.setlocation only once bl is started. The session id is
 * copied in every case before registration. initialize must run before executePrivate because it
 * creates the helper, KB and session service objects that executePrivate uses.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using Jalnora.GXquery.SD;

namespace GeneXus.Programs {
	public class getgxcontextwithgxquerycontext : GXProcedure
	{
		public getgxcontextwithgxquerycontext( )
		{
			context = new GxContext( ) ;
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

		/// <summary>
		/// The output context is created from the running context before initialize, so
		/// executePrivate fills that same object and the caller receives it through aP1_GxContext.
		/// </summary>
		public void execute( SdtGXqueryContext aP0_GXqueryContext ,
							 out SdtGxContext aP1_GxContext )
		{
			this.AV20GXqueryContext = aP0_GXqueryContext;
			this.GxContext = new SdtGxContext(context) ;
			initialize();
			executePrivate();
			aP1_GxContext=this.GxContext;
		}

		/// <summary>
		/// Returns the object that execute also writes to its out parameter; the private
		/// aP1_GxContext field only absorbs that out value.
		/// </summary>
		public SdtGxContext executeUdp( SdtGXqueryContext aP0_GXqueryContext )
		{
			execute(aP0_GXqueryContext, out aP1_GxContext);
			return GxContext ;
		}

		/// <summary>
		/// Queues a separately initialized instance on the thread pool and returns without waiting
		/// for it.
		/// </summary>
		public void executeSubmit( SdtGXqueryContext aP0_GXqueryContext ,
								   out SdtGxContext aP1_GxContext )
		{
			getgxcontextwithgxquerycontext objgetgxcontextwithgxquerycontext;
			objgetgxcontextwithgxquerycontext = new getgxcontextwithgxquerycontext();
			objgetgxcontextwithgxquerycontext.AV20GXqueryContext = aP0_GXqueryContext;
			objgetgxcontextwithgxquerycontext.GxContext = new SdtGxContext(context) ;
			objgetgxcontextwithgxquerycontext.context.SetSubmitInitialConfig(context);
			objgetgxcontextwithgxquerycontext.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ), objgetgxcontextwithgxquerycontext );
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
				GXUtil.SaveToEventLog( "GXquery40U2HF" , e);
				throw e;
			}
		}

		void executePrivate( )
		{
			if ( ! AV15ProtectionHelper.gxTpr_Isblstarted && AV15ProtectionHelper.gxTpr_Canstartbl )
			{
				AV15ProtectionHelper.startbl();
			}
			AV9blOk = true;
			if ( AV9blOk )
			{
				// RTrim makes an all-space location count as blank, e.g. "   " becomes "" and
				// Kbselected is set false.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20GXqueryContext.gxTpr_Currentkblocation)) )
				{
					GxContext.gxTpr_Kbselected = false;
				}
				else
				{
					// When bl is not started, Kbselected is not assigned and keeps whatever value
					// the new SdtGxContext starts with.
					if ( AV15ProtectionHelper.gxTpr_Isblstarted )
					{
						if ( AV13KB.setlocation( AV20GXqueryContext.gxTpr_Currentkblocation) )
						{
							// The version id is cast to int and is looked up only after
							// setlocation succeeds, on the KB just located.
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
				// Runs whether or not a KB was selected, so every call registers a session.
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
