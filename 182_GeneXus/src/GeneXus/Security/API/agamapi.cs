using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
using System = GeneXus.Utils;
#if REPOSITORYGETSECURITYPOLICY_WAITS // repositorygetsecuritypolicy waits for gamgetsecuritypolicydata, which no part holds
	/// <summary>
	/// Returns the repository's default security policy together with any errors raised while
	/// loading it.
	/// </summary>
	public class repositorygetsecuritypolicy : GXProcedure
	{
		public repositorygetsecuritypolicy( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public repositorygetsecuritypolicy( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out SdtSecurityPolicySDT aP0_SecurityPolicy ,
                           out GXBaseCollection<SdtErrorSDT> aP1_Errors )
		{
			this.AV11SecurityPolicy = new SdtSecurityPolicySDT(context) ;
			this.AV15Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP0_SecurityPolicy=this.AV11SecurityPolicy;
			aP1_Errors=this.AV15Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( out SdtSecurityPolicySDT aP0_SecurityPolicy )
		{
			// aP1_Errors is a private field used only to satisfy the out parameter; the errors
			// reach the caller through the return value.
			execute(out aP0_SecurityPolicy, out aP1_Errors);
			return AV15Errors ;
		}

		public void executeSubmit( out SdtSecurityPolicySDT aP0_SecurityPolicy ,
                                 out GXBaseCollection<SdtErrorSDT> aP1_Errors )
		{
			this.AV11SecurityPolicy = new SdtSecurityPolicySDT(context) ;
			this.AV15Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP0_SecurityPolicy=this.AV11SecurityPolicy;
			aP1_Errors=this.AV15Errors;
		}

		protected override void ExecutePrivate( )
		{
			new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV15Errors) ;
			// If the repository connection cannot be obtained, returns at once with those errors
			// and an empty default policy; the policy lookup needs the repository that this call
			// fills in.
			if ( AV15Errors.Count > 0 )
			{
				cleanup();
				return;
			}
			// Reads the policy whose id is the repository's default security policy id; any errors
			// from this step replace the output error list.
			new gamgetsecuritypolicydata(context ).execute( AV9CacheRepository, AV9CacheRepository.gxTpr_Defaultsecuritypolicyid, true, ref  AV11SecurityPolicy, out  AV15Errors) ;
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			// Connections are closed only when this procedure created its own context; a context
			// passed in by a caller stays open for that caller.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV11SecurityPolicy = new SdtSecurityPolicySDT(context);
			AV15Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "genexus.security");
			AV9CacheRepository = new SdtCacheRepository(context);
			AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
		}

		private SdtSecurityPolicySDT AV11SecurityPolicy ;
		private GXBaseCollection<SdtErrorSDT> AV15Errors ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtCacheConnectionCli AV8CacheConnectionCli ;
		private SdtSecurityPolicySDT aP0_SecurityPolicy ;
		private GXBaseCollection<SdtErrorSDT> aP1_Errors ;
	}

}
namespace GeneXus.Security.API
{
using System = GeneXus.Utils;
#endif
	/// <summary>
	/// Ends every open session of one user in the given repository and then revokes that user's
	/// grants.
	/// </summary>
	public class gamendsessionsbyuser : GXProcedure
	{
		public gamendsessionsbyuser( )
		{
			DisconnectAtCleanup = true ;
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamendsessionsbyuser( IGxContext context )
		{
			DisconnectAtCleanup = true ;
			// Works on a clone of the caller's context, so the commit and the disconnect at
			// cleanup act on this procedure's own connections and not the caller's.
			context = context.UtlClone();
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
                           string aP1_UserGUID )
		{
			this.AV10CacheRepository = aP0_CacheRepository;
			this.AV9UserGUID = aP1_UserGUID;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 string aP1_UserGUID )
		{
			this.AV10CacheRepository = aP0_CacheRepository;
			this.AV9UserGUID = aP1_UserGUID;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			AV8Now = DateTimeUtil.Now( context);
			n1030SesRefreshToken = false;
			/* Using cursor P00C72 */
			pr_default.execute(0, new Object[] {AV8Now, AV9UserGUID});
			pr_default.close(0);
			// Marks the Session table as changed so cached query results over it are not served
			// stale after the update.
			pr_default.SmartCacheProvider.SetUpdated("Session") ;
			// Commits the session update before grants are revoked, so ended sessions stay
			// committed even if the revoke step fails.
			this.context.CommitDataStores("gamendsessionsbyuser",pr_default);
			// Grants are revoked only after the sessions are ended, so sessions already closed
			// cannot go on using a grant between the two steps.
			new gamrevokeusergrants(context ).execute(  AV10CacheRepository,  AV9UserGUID) ;
			this.cleanup();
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
			// DateTime.MinValue stands for an unset date until ExecutePrivate reads the current
			// time.
			AV8Now = (DateTime)(DateTime.MinValue);
			A94SesEndDate = DateTime.MinValue;
			pr_gam = new DataStoreProvider(context, new gamendsessionsbyuser__gam(),
				new Object[][] {
			}
			);
			pr_default = new DataStoreProvider(context, new gamendsessionsbyuser__default(),
				new Object[][] { new Object[] {
				}
			}
			);
		}

		private string AV9UserGUID ;
		private DateTime AV8Now ;
		private DateTime A94SesEndDate ;
		private bool n1030SesRefreshToken ;
		private IDataStoreProvider pr_default ;
		private IDataStoreProvider pr_gam ;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
		private SdtCacheRepository AV10CacheRepository ;
	}

	public class gamendsessionsbyuser__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

	public class gamendsessionsbyuser__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new UpdateCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // Ends only sessions not already in status F, R or E, so sessions closed earlier
				 // keep their original end date; each matched row gets status F, the current time
				 // as end date and an emptied refresh token.
				 def = new CursorDef[] {
				 new CursorDef("P00C72", "UPDATE \"Session\" SET SesEndDate=:SesEndDate, SesSts='F', SesRefreshToken=''  WHERE (UserGUID = :AV9UserGUID) AND (SesSts <> N'F' and SesSts <> N'R' and SesSts <> N'E')", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, new ParDef("SesEndDate",GXType.DateTime,10,5) ,new ParDef("AV9UserGUID",GXType.NVarChar,40,0){ ChkEmpty=true} )
			};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
namespace GeneXus.Security.API
{
using System = GeneXus.Utils;
using Jalnora.Security.API;
	/// <summary>
	/// Decides whether an access token is an SSO REST token and, if so, splits it into its server
	/// part and special part.
	/// </summary>
	public class gamspecialtokenisssorest : GXProcedure
	{
		public gamspecialtokenisssorest( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamspecialtokenisssorest( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_AccessToken ,
                           out string aP1_ServerToken ,
                           out string aP2_SpecialToken ,
                           out GxSimpleCollection<string> aP3_GAMArraySpecialToken ,
                           out bool aP4_isTokenSSORest )
		{
			this.AV8AccessToken = aP0_AccessToken;
			// Outputs are reset before each run so a reused instance never returns values from an
			// earlier token.
			this.AV15ServerToken = "" ;
			this.AV12SpecialToken = "" ;
			this.AV16GAMArraySpecialToken = new GxSimpleCollection<string>() ;
			this.AV11isTokenSSORest = false ;
			initialize();
			ExecutePrivate();
			aP1_ServerToken=this.AV15ServerToken;
			aP2_SpecialToken=this.AV12SpecialToken;
			aP3_GAMArraySpecialToken=this.AV16GAMArraySpecialToken;
			aP4_isTokenSSORest=this.AV11isTokenSSORest;
		}

		public bool executeUdp( string aP0_AccessToken ,
                                out string aP1_ServerToken ,
                                out string aP2_SpecialToken ,
                                out GxSimpleCollection<string> aP3_GAMArraySpecialToken )
		{
			// aP4_isTokenSSORest is a private field used only for the out parameter; the flag
			// reaches the caller through the return value.
			execute(aP0_AccessToken, out aP1_ServerToken, out aP2_SpecialToken, out aP3_GAMArraySpecialToken, out aP4_isTokenSSORest);
			return AV11isTokenSSORest ;
		}

		public void executeSubmit( string aP0_AccessToken ,
                                 out string aP1_ServerToken ,
                                 out string aP2_SpecialToken ,
                                 out GxSimpleCollection<string> aP3_GAMArraySpecialToken ,
                                 out bool aP4_isTokenSSORest )
		{
			this.AV8AccessToken = aP0_AccessToken;
			this.AV15ServerToken = "" ;
			this.AV12SpecialToken = "" ;
			this.AV16GAMArraySpecialToken = new GxSimpleCollection<string>() ;
			this.AV11isTokenSSORest = false ;
			SubmitImpl();
			aP1_ServerToken=this.AV15ServerToken;
			aP2_SpecialToken=this.AV12SpecialToken;
			aP3_GAMArraySpecialToken=this.AV16GAMArraySpecialToken;
			aP4_isTokenSSORest=this.AV11isTokenSSORest;
		}

		protected override void ExecutePrivate( )
		{
			AV12SpecialToken = "";
			GXt_objcol_char1 = new GxSimpleCollection<string>();
			new gamspecialtokengetparts(context ).execute( AV8AccessToken, out  GXt_objcol_char1) ;
			AV9aTokenSplit = GXt_objcol_char1;
			// A token that does not split into more than one part cannot be an SSO REST token; the
			// whole access token is then returned as the server token and the special token stays
			// empty.
			if ( AV9aTokenSplit.Count > 1 )
			{
				if ( new gamspecialtokenidentifyssorest(context ).executeUdp( AV9aTokenSplit, out  AV16GAMArraySpecialToken) )
				{
					AV11isTokenSSORest = true;
					AV15ServerToken = AV9aTokenSplit.Item(1);
					// GeneXus collections are 1-based, so Item(1) and Item(2) are the first two
					// parts of the split token. Only a count above 1 is checked before this, so
					// the identify step is relied on to accept only splits that have a second
					// part.
					AV12SpecialToken = AV9aTokenSplit.Item(2);
				}
				else
				{
					// Split tokens that are not identified as SSO REST also pass through unchanged
					// as the server token, with isTokenSSORest left false.
					AV15ServerToken = AV8AccessToken;
				}
			}
			else
			{
				AV15ServerToken = AV8AccessToken;
			}
			this.cleanup();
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
			AV15ServerToken = "";
			AV12SpecialToken = "";
			AV16GAMArraySpecialToken = new GxSimpleCollection<string>();
			AV9aTokenSplit = new GxSimpleCollection<string>();
			GXt_objcol_char1 = new GxSimpleCollection<string>();
		}

		private bool AV11isTokenSSORest ;
		private string AV8AccessToken ;
		private string AV15ServerToken ;
		private string AV12SpecialToken ;
		private GxSimpleCollection<string> AV16GAMArraySpecialToken ;
		private GxSimpleCollection<string> AV9aTokenSplit ;
		private GxSimpleCollection<string> GXt_objcol_char1 ;
		private string aP1_ServerToken ;
		private string aP2_SpecialToken ;
		private GxSimpleCollection<string> aP3_GAMArraySpecialToken ;
		private bool aP4_isTokenSSORest ;
	}

}
