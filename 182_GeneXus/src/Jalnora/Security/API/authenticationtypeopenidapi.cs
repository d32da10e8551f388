/*
 * Wraps an OpenID authentication-type request, made of an API mode string and an
 * SdtAuthenticationTypeOpenIdSDT, as a GXProcedure with three entry points. execute runs
 * synchronously and hands back an error collection, executeUdp returns that collection directly,
 * and executeSubmit queues a separate instance on the thread pool. Each path stores the inputs in
 * fields, builds a fresh ErrorSDT collection and calls initialize to reset context.Gx_err. It then
 * runs executePrivate, which calls cleanup.
 */
namespace Jalnora.Security.API
{
	using GeneXus.Procedure;
	using GeneXus.Utils;
	using System;
	using GeneXus.Application;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using System.Xml.Serialization;
	/// <summary>
	/// GeneXus Security (GAM)
	/// </summary>
	public class authenticationtypeopenidapi : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it creates its own context and loads the data stores, and IsMain
		/// set to true makes cleanup close that context's connections.
		/// </summary>
		public authenticationtypeopenidapi( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Nested constructor: it shares the caller's context, so IsMain is false and cleanup
		/// leaves the caller's connections open.
		/// </summary>
		public authenticationtypeopenidapi( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_APIMode ,
							 SdtAuthenticationTypeOpenIdSDT aP1_AuthenticationTypeOpenId ,
							 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV8APIMode = aP0_APIMode;
			this.AV11AuthenticationTypeOpenId = aP1_AuthenticationTypeOpenId;
			// A new collection on each call keeps errors from an earlier run on this instance out
			// of the result.
			this.AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP2_Errors=this.AV16Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_APIMode ,
														 SdtAuthenticationTypeOpenIdSDT aP1_AuthenticationTypeOpenId )
		{
			// aP2_Errors is a field that only receives the out value; the returned AV16Errors is
			// the same collection.
			execute(aP0_APIMode, aP1_AuthenticationTypeOpenId, out aP2_Errors);
			return AV16Errors ;
		}

		public void executeSubmit( string aP0_APIMode ,
								   SdtAuthenticationTypeOpenIdSDT aP1_AuthenticationTypeOpenId ,
								   out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			authenticationtypeopenidapi objauthenticationtypeopenidapi;
			objauthenticationtypeopenidapi = new authenticationtypeopenidapi();
			objauthenticationtypeopenidapi.AV8APIMode = aP0_APIMode;
			objauthenticationtypeopenidapi.AV11AuthenticationTypeOpenId = aP1_AuthenticationTypeOpenId;
			objauthenticationtypeopenidapi.AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objauthenticationtypeopenidapi.context.SetSubmitInitialConfig(context);
			objauthenticationtypeopenidapi.initialize();
			// The worker instance, not this one, is the state handed to executePrivateCatch, so
			// the fields set above are the ones it runs with.
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objauthenticationtypeopenidapi);
			aP2_Errors=this.AV16Errors;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((authenticationtypeopenidapi)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Exceptions raised on the pool thread are written to the event log before being
				// rethrown.
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw e;
			}
		}

		void executePrivate( )
		{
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
			context.Gx_err = 0;
		}

		private string AV8APIMode ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV16Errors ;
		private SdtAuthenticationTypeOpenIdSDT AV11AuthenticationTypeOpenId ;
	}

}
