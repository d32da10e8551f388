/*
 * Removes one user-info property, identified only by its id, from an OAuth 2.0 authentication type
 * by calling a user-info property API with the "Delete" action. execute runs the work
 * synchronously and hands back the success flag and the error list. executeUdp does the same but
 * also returns the errors. executeSubmit queues the work on a thread pool using a separate
 * instance. Each entry point stores its arguments in fields and calls initialize before
 * executePrivate, which resolves the repository connection first and, when tracing is on, writes
 * status messages around the call.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Xml.Serialization;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Jalnora.Security;
namespace Jalnora.Security.API
{
	public class authenticationoauth20userinforemoveproperty : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context and loads the data stores; IsMain being true
		/// makes cleanup close the connections afterwards.
		/// </summary>
		public authenticationoauth20userinforemoveproperty( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Nested use: shares the caller's context, so cleanup leaves that context's connections
		/// open.
		/// </summary>
		public authenticationoauth20userinforemoveproperty( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( SdtAuthenticationTypeOauth20SDT aP0_AuthenticationTypeOauth20 ,
                           string aP1_PropertyId ,
                           out bool aP2_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV8AuthenticationTypeOauth20 = aP0_AuthenticationTypeOauth20;
			this.AV14PropertyId = aP1_PropertyId;
			this.AV12isOK = false ;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP2_isOK=this.AV12isOK;
			aP3_Errors=this.AV11Errors;
		}

		/// <summary>
		/// Runs the same steps as execute, with the error list also returned as the result.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtAuthenticationTypeOauth20SDT aP0_AuthenticationTypeOauth20 ,
                                                     string aP1_PropertyId ,
                                                     out bool aP2_isOK )
		{
			this.AV8AuthenticationTypeOauth20 = aP0_AuthenticationTypeOauth20;
			this.AV14PropertyId = aP1_PropertyId;
			this.AV12isOK = false ;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP2_isOK=this.AV12isOK;
			aP3_Errors=this.AV11Errors;
			return AV11Errors ;
		}

		public void executeSubmit( SdtAuthenticationTypeOauth20SDT aP0_AuthenticationTypeOauth20 ,
                                 string aP1_PropertyId ,
                                 out bool aP2_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			authenticationoauth20userinforemoveproperty objauthenticationoauth20userinforemoveproperty;
			// A new instance with its own context, configured from this one, runs the queued work;
			// this method returns without waiting for it.
			objauthenticationoauth20userinforemoveproperty = new authenticationoauth20userinforemoveproperty();
			objauthenticationoauth20userinforemoveproperty.AV8AuthenticationTypeOauth20 = aP0_AuthenticationTypeOauth20;
			objauthenticationoauth20userinforemoveproperty.AV14PropertyId = aP1_PropertyId;
			objauthenticationoauth20userinforemoveproperty.AV12isOK = false ;
			objauthenticationoauth20userinforemoveproperty.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objauthenticationoauth20userinforemoveproperty.context.SetSubmitInitialConfig(context);
			objauthenticationoauth20userinforemoveproperty.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)), objauthenticationoauth20userinforemoveproperty);
			aP2_isOK=this.AV12isOK;
			aP3_Errors=this.AV11Errors;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((authenticationoauth20userinforemoveproperty)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and then rethrown on the pool thread.
				GXUtil.SaveToEventLog("GeneXus 16 U4 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV12isOK = false;
			// The connection lookup replaces AV11Errors with its own error list; any entry in it
			// ends the run here with isOK still false and no delete attempted.
			new gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository, out  AV9CacheConnectionCli, out  AV11Errors) ;
			if ( AV11Errors.Count > 0 )
			{
				cleanup();
				if (true) return;
			}
			// Tracing is on for any positive Enabletracing value on the repository.
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++AuthenticationOauth20UserInfoRemoveProperty ====== START ---") ;
				context.StatusMessage( "GAMTrace-Parm1:"+AV8AuthenticationTypeOauth20.ToJSonString(false, true)) ;
			}
			// Only the Id is set on the property; the API receives it together with the
			// authentication type's Name.
			AV13Property = new SdtPropertySimpleSDT(context);
			AV13Property.gxTpr_Id = AV14PropertyId;
			// isOK and Errors are taken directly from the delete call, so they reflect only that
			// call's outcome.
			new authtypeuserinfopropertyapi(context ).execute( AV10CacheRepository, "Delete", AV8AuthenticationTypeOauth20.gxTpr_Name, AV13Property, out  AV12isOK, out  AV11Errors) ;
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&isOK:"+AV12isOK) ;
				context.StatusMessage( "GAMTrace-&Errors.:"+AV11Errors.ToJSonString(false)) ;
				context.StatusMessage( "GAMTrace-==++-AuthenticationOauth20UserInfoRemoveProperty ====== END !!!") ;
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
			// Fresh objects are created on each run, so values from an earlier call on the same
			// instance do not carry over.
			AV10CacheRepository = new SdtCacheRepository(context);
			AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV13Property = new SdtPropertySimpleSDT(context);
			context.Gx_err = 0;
		}

		private string AV14PropertyId ;
		private bool AV12isOK ;
		private bool aP2_isOK ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private SdtAuthenticationTypeOauth20SDT AV8AuthenticationTypeOauth20 ;
		private SdtPropertySimpleSDT AV13Property ;
		private SdtCacheConnectionCli AV9CacheConnectionCli ;
		private SdtCacheRepository AV10CacheRepository ;
	}

}
