/*
 * Returns the external id of the user in the current session, or an empty string if the repository
 * connection or the session read fails. executePrivate opens the repository connection and reads
 * the session through gamsessionapiread. On a read error it passes the errors to
 * gamsaverepositoryerror instead of returning them.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Mail;
using GeneXus.Management;
using GeneXus.Metadata;
using GeneXus.Security;
using GeneXus.Services;
using System.Security.Cryptography;
using RSACryptoServiceProvider = System.Security.Cryptography.RSACryptoServiceProvider;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using Jalnora.Security.API;

namespace Jalnora.Security.API {
	public class getcurrentuserexternalid : GXProcedure {
		/// <summary>
		/// Standalone constructor: it builds and loads its own context and sets IsMain, so cleanup
		/// closes the connections.
		/// </summary>
		public getcurrentuserexternalid( )
		{
				context = new GeneXus.Application.GxContext( );
				DataStoreUtil.LoadDataStores( context);
				IsMain = true;
				context.SetDefaultTheme("Modern");

		}

		/// <summary>
		/// Nested constructor: it shares the caller's context, so cleanup leaves the connections
		/// open.
		/// </summary>
		public getcurrentuserexternalid( IGxContext context )
		{
				this.context = context;
				IsMain = false;
		}

		public void  release( )
		{
		}

		public void execute( out string aP0_UserExternalId )
		{
			this.AV16UserExternalId = "" ;
			initialize();
			executePrivate();
			aP0_UserExternalId=this.AV16UserExternalId;
		}

		/// <summary>
		/// Returns the id directly and also stores it in the aP0_UserExternalId field.
		/// </summary>
		public string executeUdp(  )
		{
			this.AV16UserExternalId = "" ;
			initialize();
			executePrivate();
			aP0_UserExternalId=this.AV16UserExternalId;
			return AV16UserExternalId ;
		}

		/// <summary>
		/// Queues the work on a thread-pool instance; the out value comes from this instance's
		/// field, not from the background run.
		/// </summary>
		public void executeSubmit( out string aP0_UserExternalId )
		{
			getcurrentuserexternalid objgetcurrentuserexternalid;
			objgetcurrentuserexternalid = new getcurrentuserexternalid();
			objgetcurrentuserexternalid.AV16UserExternalId = "" ;
			objgetcurrentuserexternalid.context.SetSubmitInitialConfig(context);
			objgetcurrentuserexternalid.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(executePrivateCatch), objgetcurrentuserexternalid);
			aP0_UserExternalId=this.AV16UserExternalId;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getcurrentuserexternalid)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Reset first, so every failing path returns "".
			AV16UserExternalId = "";
			new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV11Errors) ;
			if ( AV11Errors.Count > 0 )
			{
				this.cleanup();
				return  ;
			}
			// The session is read with mode "READ" and type 1.
			AV13SessionPar.gxTpr_Mode = "READ";
			AV13SessionPar.gxTpr_Type = 1;
			new gamsessionapiread(context ).execute( AV9CacheRepository, AV13SessionPar, out  AV12Session, out  AV11Errors) ;
			// The id is taken only when the read reports no errors; otherwise the errors are
			// recorded through gamsaverepositoryerror and the caller gets "".
			if ( AV11Errors.Count == 0 )
			{
				AV16UserExternalId = AV12Session.gxTpr_User.gxTpr_Externalid;
			}
			else
			{
				new gamsaverepositoryerror(context ).execute(  AV11Errors) ;
			}
			this.cleanup();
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

		/// <summary>
		/// Creates empty objects for executePrivate to fill, including the session parameter object
		/// that it sets before the read.
		/// </summary>
		public override void initialize( )
		{
			AV9CacheRepository = new SdtCacheRepository(context);
			AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV11Errors = new GeneXus.Utils.GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
			AV13SessionPar = new SdtAPISessionParSDT(context);
			AV12Session = new SdtSessionSDT(context);
			/*GeneXus formulas. */
			context.Gx_err = 0;
		}

		private string AV16UserExternalId ;
		private string aP0_UserExternalId ;
		private GeneXus.Utils.GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private SdtCacheConnectionCli AV8CacheConnectionCli ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtSessionSDT AV12Session ;
		private SdtAPISessionParSDT AV13SessionPar ;
	}

}
