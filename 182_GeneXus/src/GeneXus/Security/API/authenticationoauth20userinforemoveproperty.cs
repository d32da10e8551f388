/*
 * Removes one user-info property, chosen by its id, from an OAuth 2.0 authentication type. The
 * public entry points copy their arguments into fields, run the procedure and copy isOK and Errors
 * back out. ExecutePrivate first obtains the cached repository and stops early if that produced
 * errors. It then asks authtypeuserinfopropertyapi to delete the property under the authentication
 * type's name. When the repository has tracing enabled, the input and the outcome are also written
 * as status messages.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class authenticationoauth20userinforemoveproperty : GXProcedure
	{
		/// <summary>
		/// Standalone use: the procedure builds its own context and loads the data stores, and
		/// IsMain makes cleanup close that context's connections.
		/// </summary>
		public authenticationoauth20userinforemoveproperty( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Called from another procedure: the caller's context is shared and IsMain stays false, so
		/// cleanup leaves the connections open for the caller.
		/// </summary>
		public authenticationoauth20userinforemoveproperty( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtAuthenticationTypeOauth20SDT aP0_AuthenticationTypeOauth20 ,
							 String aP1_PropertyId ,
							 out bool aP2_isOK ,
							 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV8AuthenticationTypeOauth20 = aP0_AuthenticationTypeOauth20;
			this.AV14PropertyId = aP1_PropertyId;
			this.AV12isOK = false ;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// initialize runs after the field assignments and replaces AV11Errors with a new empty
			// collection; it does not touch the copied inputs.
			initialize();
			ExecutePrivate();
			aP2_isOK=this.AV12isOK;
			aP3_Errors=this.AV11Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtAuthenticationTypeOauth20SDT aP0_AuthenticationTypeOauth20 ,
														 String aP1_PropertyId ,
														 out bool aP2_isOK )
		{
			// Returns the errors and hands isOK back through the out parameter, so callers can use
			// the procedure as a function.
			execute(aP0_AuthenticationTypeOauth20, aP1_PropertyId, out aP2_isOK, out aP3_Errors);
			return AV11Errors ;
		}

		public void executeSubmit( SdtAuthenticationTypeOauth20SDT aP0_AuthenticationTypeOauth20 ,
								   String aP1_PropertyId ,
								   out bool aP2_isOK ,
								   out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV8AuthenticationTypeOauth20 = aP0_AuthenticationTypeOauth20;
			this.AV14PropertyId = aP1_PropertyId;
			this.AV12isOK = false ;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP2_isOK=this.AV12isOK;
			aP3_Errors=this.AV11Errors;
		}

		protected override void ExecutePrivate( )
		{
			AV12isOK = false;
			// The connection lookup fills AV10CacheRepository and replaces AV11Errors; on any
			// error the method returns with isOK still false.
			new gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository, out  AV9CacheConnectionCli, out  AV11Errors) ;
			if ( AV11Errors.Count > 0 )
			{
				cleanup();
				if (true) return;
			}
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++AuthenticationOauth20UserInfoRemoveProperty ====== START ---");
				context.StatusMessage( "GAMTrace-Parm1:" + AV8AuthenticationTypeOauth20.ToJSonString(false, true));
			}
			// Only the Id is set on the property, so the delete call gets nothing but the id to go
			// on; isOK and Errors both come from that call's result.
			AV13Property = new SdtPropertySimpleSDT(context);
			AV13Property.gxTpr_Id = AV14PropertyId;
			new authtypeuserinfopropertyapi(context ).execute(  AV10CacheRepository,  "Delete",  AV8AuthenticationTypeOauth20.gxTpr_Name,  AV13Property, out  AV12isOK, out  AV11Errors) ;
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&isOK:" + AV12isOK);
				context.StatusMessage( "GAMTrace-&Errors.:" + AV11Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==++-AuthenticationOauth20UserInfoRemoveProperty ====== END !!!");
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV10CacheRepository = new SdtCacheRepository(context);
			AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV13Property = new SdtPropertySimpleSDT(context);
		}

		private String AV14PropertyId ;
		private bool AV12isOK ;
		private SdtAuthenticationTypeOauth20SDT AV8AuthenticationTypeOauth20 ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private SdtCacheRepository AV10CacheRepository ;
		private SdtCacheConnectionCli AV9CacheConnectionCli ;
		private SdtPropertySimpleSDT AV13Property ;
		private bool aP2_isOK ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
	}

}
