/*
 * Adds a property to an OAuth 2.0 authentication type. It loads the repository cache and its
 * connection, then passes the type's name and the property to authtypeuserinfopropertyapi with the
 * "Insert" operation. Callers use execute, executeUdp or executeSubmit. Each stores the inputs in
 * fields, resets isOK to false and the error list, runs initialize and then executePrivate, which
 * writes the results back into those fields. When the repository has tracing enabled, the input
 * and the outcome are written as status messages.
 */
using System;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using System.Threading;

namespace Jalnora.Security.API
{
	public class authenticationoauth20userinfosetproperty : GXProcedure
	{
		/// <summary>
		/// This constructor creates its own context and loads the data stores. Setting IsMain to
		/// true makes cleanup close the connections this instance owns.
		/// </summary>
		public authenticationoauth20userinfosetproperty( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Shares the caller's context, so cleanup leaves the caller's connections open.
		/// </summary>
		public authenticationoauth20userinfosetproperty( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Working copies of the isOK and Errors results; execute and executeUdp copy them to the
		/// out parameters once executePrivate returns.
		/// </summary>
		bool AV12isOK ;
		bool aP2_isOK ;
		GXBaseCollection<SdtErrorSDT> aP3_Errors ;
		GXBaseCollection<SdtErrorSDT> AV11Errors ;
		SdtAuthenticationTypeOauth20SDT AV8AuthenticationTypeOauth20 ;
		SdtPropertySimpleSDT AV13Property ;
		SdtCacheConnectionCli AV9CacheConnectionCli ;
		SdtCacheRepository AV10CacheRepository ;

		public void release( )
		{
		}

		public void execute( SdtAuthenticationTypeOauth20SDT aP0_AuthenticationTypeOauth20 ,
							 SdtPropertySimpleSDT aP1_Property ,
							 out bool aP2_isOK ,
							 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV8AuthenticationTypeOauth20 = aP0_AuthenticationTypeOauth20;
			this.AV13Property = aP1_Property;
			this.AV12isOK = false ;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			// initialize must run first, because it creates the repository and connection objects
			// that executePrivate hands to gamgetrepositoryconnection.
			initialize();
			executePrivate();
			aP2_isOK=this.AV12isOK;
			aP3_Errors=this.AV11Errors;
		}

		/// <summary>
		/// Does the same work as execute, but returns the error list instead of passing it through
		/// an out parameter.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtAuthenticationTypeOauth20SDT aP0_AuthenticationTypeOauth20 ,
														 SdtPropertySimpleSDT aP1_Property ,
														 out bool aP2_isOK )
		{
			this.AV8AuthenticationTypeOauth20 = aP0_AuthenticationTypeOauth20;
			this.AV13Property = aP1_Property;
			this.AV12isOK = false ;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP2_isOK=this.AV12isOK;
			aP3_Errors=this.AV11Errors;
			return AV11Errors ;
		}

		public void executeSubmit( SdtAuthenticationTypeOauth20SDT aP0_AuthenticationTypeOauth20 ,
								   SdtPropertySimpleSDT aP1_Property ,
								   out bool aP2_isOK ,
								   out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			authenticationoauth20userinfosetproperty objauthenticationoauth20userinfosetproperty;
			objauthenticationoauth20userinfosetproperty = new authenticationoauth20userinfosetproperty();
			objauthenticationoauth20userinfosetproperty.AV8AuthenticationTypeOauth20 = aP0_AuthenticationTypeOauth20;
			objauthenticationoauth20userinfosetproperty.AV13Property = aP1_Property;
			objauthenticationoauth20userinfosetproperty.AV12isOK = false ;
			objauthenticationoauth20userinfosetproperty.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objauthenticationoauth20userinfosetproperty.context.SetSubmitInitialConfig(context);
			objauthenticationoauth20userinfosetproperty.initialize();
			// Queues the new instance's executePrivate on the thread pool through
			// executePrivateCatch, so this method returns before that work finishes.
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(Object)(objauthenticationoauth20userinfosetproperty));
			aP2_isOK=this.AV12isOK;
			aP3_Errors=this.AV11Errors;
		}

		private void executePrivateCatch(Object stateInfo)
		{
			try
			{
				((authenticationoauth20userinfosetproperty)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				// Logs the exception to the event log before rethrowing it to the thread-pool
				// caller.
				GXUtil.SaveToEventLog("GeneXus 16 U4 - Trunk", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			AV12isOK = false ;
			new gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository, out  AV9CacheConnectionCli, out  AV11Errors) ;
			// An error while getting the connection ends the run early, with isOK still false and
			// those errors returned.
			if ( AV11Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++AuthenticationOauth20UserInfoSetProperty ====== START ---") ;
				context.StatusMessage( "GAMTrace-Parm1:" + AV8AuthenticationTypeOauth20.ToJSonString(false, true)) ;
			}
			// The API call overwrites both isOK and Errors, so the caller sees its outcome
			// directly.
			new authtypeuserinfopropertyapi(context ).execute( AV10CacheRepository, "Insert", AV8AuthenticationTypeOauth20.gxTpr_Name, AV13Property, out  AV12isOK, out  AV11Errors) ;
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&isOK:" + AV12isOK) ;
				context.StatusMessage( "GAMTrace-&Errors.:" + AV11Errors.ToJSonString(false)) ;
				context.StatusMessage( "GAMTrace-==++-AuthenticationOauth20UserInfoSetProperty ====== END !!!") ;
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
			// Fresh cache objects for each run; executePrivate fills them through the by-ref and
			// out arguments of gamgetrepositoryconnection.
			AV10CacheRepository = new SdtCacheRepository(context);
			AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

	}

}
