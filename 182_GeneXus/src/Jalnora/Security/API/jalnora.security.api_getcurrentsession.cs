/*
 * Reads the current session from the security repository and returns it with any errors.
 * executePrivate first gets a repository connection and stops if that step reports errors.
 * Otherwise it asks the session read procedure for a "GET" of type 1 and takes that procedure's
 * session and error list as the results. initialize must run before executePrivate, because it
 * creates the repository, connection and parameter objects passed on there. execute and executeUdp
 * do this on this instance, while executeSubmit queues a new instance on the thread pool.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Data.NTier;
using Jalnora.Security;
using System.Web.UI;
namespace Jalnora.Security.API
{
	public class getcurrentsession : GXProcedure
	{
		public getcurrentsession( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}
		public getcurrentsession( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}
		public void execute( out SdtSessionSDT aP0_Session ,
							out GXBaseCollection<SdtErrorSDT> aP1_Errors )
		{
			// Each call gets fresh objects, so a previous call's session or errors are never
			// returned again. If the connection step fails, the session stays as this empty
			// object.
			this.AV10Session = new SdtSessionSDT(context) ;
			this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP0_Session=this.AV10Session;
			aP1_Errors=this.AV14Errors;
		}

		/// <summary>
		/// Returns the errors directly and hands the session back through the out parameter.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( out SdtSessionSDT aP0_Session )
		{
			this.AV10Session = new SdtSessionSDT(context) ;
			this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP0_Session=this.AV10Session;
			aP1_Errors=this.AV14Errors;
			return AV14Errors ;
		}

		public void executeSubmit( out SdtSessionSDT aP0_Session ,
								  out GXBaseCollection<SdtErrorSDT> aP1_Errors )
		{
			getcurrentsession objgetcurrentsession;
			objgetcurrentsession = new getcurrentsession();
			objgetcurrentsession.AV10Session = new SdtSessionSDT(context) ;
			objgetcurrentsession.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objgetcurrentsession.context.SetSubmitInitialConfig(context);
			objgetcurrentsession.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objgetcurrentsession);
			aP0_Session=this.AV10Session;
			aP1_Errors=this.AV14Errors;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getcurrentsession)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk",e);
				throw e;
			}
		}

		void executePrivate( )
		{
		   // The repository is passed by ref and may be filled in here. The error list is replaced
		   // by the callee's output, so the check below sees only this step's errors.
		   new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV13CacheConnectionCli, out  AV14Errors) ;
		   if ( AV14Errors.Count > 0 )
		   {
		      // The early exit still runs cleanup, so a main instance closes its connections on
		      // this path too.
		      cleanup();
		      return  ;
		   }
		   AV11SessionPar.gxTpr_Mode = "GET";
		   AV11SessionPar.gxTpr_Type = 1;
		   // Overwrites both the session and the error list, so the caller gets whatever this read
		   // returns.
		   new gamsessionapiread(context ).execute(  AV9CacheRepository,  AV11SessionPar, out  AV10Session, out  AV14Errors) ;
		   cleanup();
		}

		public override void cleanup( )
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
			AV9CacheRepository = new SdtCacheRepository(context);
			AV13CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV11SessionPar = new SdtAPISessionParSDT(context);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private SdtSessionSDT aP0_Session ;
		private GXBaseCollection<SdtErrorSDT> aP1_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV14Errors ;
		private SdtCacheConnectionCli AV13CacheConnectionCli ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtSessionSDT AV10Session ;
		private SdtAPISessionParSDT AV11SessionPar ;
	}

}
