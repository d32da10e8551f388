/*
 * Resolves the type of an authentication type from its name. ExecutePrivate loads the cached
 * repository and returns early with those errors if there are any. Otherwise it passes the name to
 * gamvalidrepositoryauthenticationtype. Only when that call reports the name as valid is the
 * authentication's Type copied into the output. An unknown name yields an empty Type, and this
 * code adds no error for it.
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
	public class authenticationtypegettypebyname : GXProcedure
	{
		public authenticationtypegettypebyname( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public authenticationtypegettypebyname( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( String aP0_Name ,
							 out String aP1_Type ,
							 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV13Name = aP0_Name;
			this.AV14Type = "" ;
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP1_Type=this.AV14Type;
			aP2_Errors=this.AV10Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( String aP0_Name ,
														 out String aP1_Type )
		{
			// Returns the error collection and hands Type back through the out parameter.
			execute(aP0_Name, out aP1_Type, out aP2_Errors);
			return AV10Errors ;
		}

		public void executeSubmit( String aP0_Name ,
								   out String aP1_Type ,
								   out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV13Name = aP0_Name;
			this.AV14Type = "" ;
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP1_Type=this.AV14Type;
			aP2_Errors=this.AV10Errors;
		}

		protected override void ExecutePrivate( )
		{
			AV11isOK = false;
			new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV10Errors) ;
			if ( AV10Errors.Count > 0 )
			{
				cleanup();
				if (true) return;
			}
			// The name is copied into a separate variable because the validation call takes it by
			// ref and can rewrite it; AV13Name keeps the caller's value.
			AV19UserAuthTypeName = AV13Name;
			new gamvalidrepositoryauthenticationtype(context ).execute(  AV9CacheRepository,  true, out  AV18MasterAuthRepositoryGUID, ref  AV19UserAuthTypeName, out  AV12AuthenticationType, out  AV17isValidAuthType) ;
			// When validation fails, AV14Type keeps the empty string set in initialize.
			if ( AV17isValidAuthType )
			{
				AV14Type = AV12AuthenticationType.gxTpr_Type;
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
			AV14Type = "";
			AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV9CacheRepository = new SdtCacheRepository(context);
			AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV19UserAuthTypeName = "";
			AV18MasterAuthRepositoryGUID = "";
			AV12AuthenticationType = new SdtCacheRepository_Authentication(context);
		}

		private String AV13Name ;
		private String AV14Type ;
		private String AV19UserAuthTypeName ;
		private String AV18MasterAuthRepositoryGUID ;
		private bool AV11isOK ;
		private bool AV17isValidAuthType ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV10Errors ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtCacheConnectionCli AV8CacheConnectionCli ;
		private SdtCacheRepository_Authentication AV12AuthenticationType ;
		private String aP1_Type ;
	}

}
