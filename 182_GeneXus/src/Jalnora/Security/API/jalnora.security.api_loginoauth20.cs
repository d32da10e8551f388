/*
 * Starts a login through the login procedure for a named authentication type, with an empty user
 * name and password. It first gets a repository connection. If that step reports errors, they go
 * to the repository error saver and no login is attempted. The login's success flag and errors
 * stay in private fields and are not handed back, so execute and executeSubmit take only the type
 * name.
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
	public class loginoauth20 : GXProcedure
	{
		public loginoauth20( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}
		public loginoauth20( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}
		public void execute( string aP0_AuthenticationTypeName )
		{
			this.AV13AuthenticationTypeName = aP0_AuthenticationTypeName;
			// initialize creates the parameter object and the empty credentials that
			// executePrivate relies on, so it must run first.
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_AuthenticationTypeName )
		{
			loginoauth20 objloginoauth20;
			objloginoauth20 = new loginoauth20();
			objloginoauth20.AV13AuthenticationTypeName = aP0_AuthenticationTypeName;
			objloginoauth20.context.SetSubmitInitialConfig(context);
			objloginoauth20.initialize();
			// Runs on a thread-pool thread. Any exception is written to the event log by
			// executePrivateCatch and rethrown there.
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objloginoauth20);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((loginoauth20)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk",e);
				throw e;
			}
		}

		void executePrivate( )
		{
		   new gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository, out  AV9CacheConnectionCli, out  AV11Errors) ;
		   if ( AV11Errors.Count > 0 )
		   {
		      new gamsaverepositoryerror(context ).execute(  AV11Errors) ;
		   }
		   else
		   {
		      // The type name travels inside the additional parameters object. The name and
		      // password passed alongside it are the empty strings set in initialize.
		      AV8AdditionalParameters.gxTpr_Authenticationtypename = AV13AuthenticationTypeName;
		      new login(context ).execute(  AV14UserName,  AV15UserPassword,  AV8AdditionalParameters, out  AV12isOK, out  AV11Errors) ;
		   }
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
			AV10CacheRepository = new SdtCacheRepository(context);
			AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
			AV8AdditionalParameters = new SdtLoginAdditionalParametersSDT(context);
			AV14UserName = "";
			AV15UserPassword = "";
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private string AV13AuthenticationTypeName ;
		private string AV15UserPassword ;
		private bool AV12isOK ;
		private string AV14UserName ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private SdtLoginAdditionalParametersSDT AV8AdditionalParameters ;
		private SdtCacheConnectionCli AV9CacheConnectionCli ;
		private SdtCacheRepository AV10CacheRepository ;
	}

}
