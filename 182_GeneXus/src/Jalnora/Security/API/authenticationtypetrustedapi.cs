/*
 * Accepts an API mode string and a trusted-authentication-type SDT and hands back an error
 * collection. It uses the same entry points as the other procedures: execute, executeUdp and
 * executeSubmit. executePrivate only calls cleanup. The errors returned are therefore the
 * collection created at the start of each call.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
namespace Jalnora.Security.API
{
	public class authenticationtypetrustedapi : GXProcedure
	{
		public authenticationtypetrustedapi( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Shares the caller's context, so IsMain stays false and cleanup does not close the
		/// caller's connections.
		/// </summary>
		public authenticationtypetrustedapi( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_APIMode ,
		                     SdtAuthenticationTypeTrustedSDT aP1_AuthenticationTypeTrusted ,
		                     out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV8APIMode = aP0_APIMode;
			this.AV10AuthenticationTypeTrusted = aP1_AuthenticationTypeTrusted;
			this.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP2_Errors=this.AV15Errors;
		}

		/// <summary>
		/// Repeats execute's steps itself instead of calling execute, and also stores the errors in
		/// the aP2_Errors field before returning them.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_APIMode ,
		                                                 SdtAuthenticationTypeTrustedSDT aP1_AuthenticationTypeTrusted )
		{
			this.AV8APIMode = aP0_APIMode;
			this.AV10AuthenticationTypeTrusted = aP1_AuthenticationTypeTrusted;
			this.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP2_Errors=this.AV15Errors;
			return AV15Errors ;
		}

		public void executeSubmit( string aP0_APIMode ,
		                           SdtAuthenticationTypeTrustedSDT aP1_AuthenticationTypeTrusted ,
		                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			authenticationtypetrustedapi objauthenticationtypetrustedapi;
			// This separate instance gets a context configured from the caller's through
			// SetSubmitInitialConfig, and initialize runs before the instance is queued. The out
			// value is taken from the calling instance.
			objauthenticationtypetrustedapi = new authenticationtypetrustedapi();
			objauthenticationtypetrustedapi.AV8APIMode = aP0_APIMode;
			objauthenticationtypetrustedapi.AV10AuthenticationTypeTrusted = aP1_AuthenticationTypeTrusted;
			objauthenticationtypetrustedapi.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objauthenticationtypetrustedapi.context.SetSubmitInitialConfig(context);
			objauthenticationtypetrustedapi.initialize();
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),objauthenticationtypetrustedapi);
			aP2_Errors=this.AV15Errors;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((authenticationtypetrustedapi)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			cleanup();
		}

		/// <summary>
		/// Closes connections only when this procedure owns its context (IsMain), then calls
		/// exitApplication. Every path through executePrivate ends here.
		/// </summary>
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
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		/// <summary>
		/// Holds the mode and SDT given to execute, executeUdp or executeSubmit.
		/// </summary>
		private string AV8APIMode ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV15Errors ;
		private SdtAuthenticationTypeTrustedSDT AV10AuthenticationTypeTrusted ;
	}

}
