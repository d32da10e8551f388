/*
 * Tells whether the current session holds a role with a given external id. After loading the
 * cached repository connection, it reads the session in GET mode with type 1. It then walks the
 * session's roles and stops at the first whose trimmed external id equals the trimmed argument.
 * Errors from the session read are saved to the repository. Any error leaves the result false.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Net.Mail;
using GeneXus.Mail;
using System.Net.Security;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
	public class repositoryusercheckrolebyexternalid : GXProcedure {
		public repositoryusercheckrolebyexternalid( ) {
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme( "Modern" , false );
		}
		public repositoryusercheckrolebyexternalid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_ExternalId ,
							 out bool aP1_isOK )
		{
			this.AV8ExternalId = aP0_ExternalId;
			this.AV9isOK = false ;
			initialize();
			ExecutePrivate();
			aP1_isOK=this.AV9isOK;
		}

		public bool executeUdp( string aP0_ExternalId )
		{
			execute(aP0_ExternalId, out aP1_isOK);
			return AV9isOK ;
		}

		public void executeSubmit( string aP0_ExternalId ,
								   out bool aP1_isOK )
		{
			this.AV8ExternalId = aP0_ExternalId;
			this.AV9isOK = false ;
			SubmitImpl();
			aP1_isOK=this.AV9isOK;
		}

		protected override void ExecutePrivate( )
		{
			// The result stays false unless a matching role is found, including when a call fails.
			AV9isOK = false;
			new gamgetrepositoryconnection(context ).execute( ref  AV11CacheRepository, out  AV10CacheConnectionCli, out  AV12Errors ) ;
			if ( AV12Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++RepositoryUserCheckRoleByExternalId ====== START ---") ;
				context.StatusMessage( "GAMTrace-Parm1:"+AV8ExternalId) ;
			}
			// The session is read in GET mode with type 1, and its Roles collection is what gets
			// searched.
			AV16SessionPar.gxTpr_Mode = "GET";
			AV16SessionPar.gxTpr_Type = 1;
			new gamsessionapiread(context ).execute( AV11CacheRepository,  AV16SessionPar, out  AV15Session, out  AV12Errors ) ;
			if ( AV12Errors.Count == 0 )
			{
				if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-&Session.Roles:"+AV15Session.gxTpr_Roles.ToJSonString(false)) ;
				}
				AV18GXV1 = 1;
				// The collection is 1-based, so the index runs from 1 to Count. An empty role list
				// leaves isOK false.
				while ( AV18GXV1 <= AV15Session.gxTpr_Roles.Count )
				{
					AV13RoleItem = ((SdtSessionRoleSDT)AV15Session.gxTpr_Roles.Item(AV18GXV1));
					// Both sides are trimmed before comparing, so an external id of " admin "
					// matches "admin". The loop breaks on the first match.
					if ( StringUtil.StrCmp(StringUtil.Trim( AV13RoleItem.gxTpr_Externalid), StringUtil.Trim( AV8ExternalId)) == 0 )
					{
						AV9isOK = true;
						if (true) break;
					}
					AV18GXV1 = (int)(AV18GXV1+1);
				}
			}
			// This also catches errors returned by the session read, not just ones from the
			// connection step, which already returned.
			if ( AV12Errors.Count > 0 )
			{
				new gamsaverepositoryerror(context ).execute(  AV12Errors) ;
			}
			if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&isOK:"+StringUtil.BoolToStr( AV9isOK)) ;
				context.StatusMessage( "GAMTrace-&Errors:"+AV12Errors.ToJSonString(false)) ;
				context.StatusMessage( "GAMTrace-==++-RepositoryUserCheckRoleByExternalId ====== END !!!") ;
			}
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this instance created its own context.
		/// </summary>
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
			AV11CacheRepository = new SdtCacheRepository(context);
			AV10CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV16SessionPar = new SdtAPISessionParSDT(context);
			AV15Session = new SdtSessionSDT(context);
			AV13RoleItem = new SdtSessionRoleSDT(context);
		}

		private int AV18GXV1 ;
		private bool AV9isOK ;
		private string AV8ExternalId ;
		private bool aP1_isOK ;
		private SdtCacheRepository AV11CacheRepository ;
		private SdtCacheConnectionCli AV10CacheConnectionCli ;
		private GXBaseCollection<SdtErrorSDT> AV12Errors ;
		private SdtAPISessionParSDT AV16SessionPar ;
		private SdtSessionSDT AV15Session ;
		private SdtSessionRoleSDT AV13RoleItem ;
	}

}
