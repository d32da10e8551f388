/*
 * Stores a session's external token data on its row in the GAM Session table. The session's
 * ExternalToken is split by gamexternaltokendecompose into two parts, SesExtToken2 and
 * SesExtToken3. One UPDATE, P00MU2, then writes those parts together with the external refresh
 * token, the expiry, the last access time and a reload flag. The row is matched by repository id
 * and session token. cleanup commits the data stores, and the session object passed by ref is not
 * changed here.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Security;
using GeneXus.Cryptography;
using GeneXus.Utils.Jwt;
using GeneXus.Utils.Jwt.Claims;
using GeneXus.Utils.Jwt.Logger;
using GeneXus.Utils.Jwt.RequestResponse;
using GeneXus.Utils.Jwt.SecurityTokens;
using GeneXus.Utils.Jwt.SignatureMethods;
using GAMCommon;
using GeneXus.Data;
using GeneXus.Data.ADO;
using System.Data.Common;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using NetSqlParser;
namespace GeneXus.Security.API {
	public class gamupdateexternaltoken : GXProcedure {
		public gamupdateexternaltoken( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = this.context.GetDataStore("GAM");dsDefault = this.context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamupdateexternaltoken( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore("Gam");
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 ref SdtSessionSDT aP1_Session )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV12Session = aP1_Session;
			initialize();
			ExecuteImpl();
			aP1_Session=this.AV12Session;
		}

		public SdtSessionSDT executeUdp( SdtCacheRepository aP0_CacheRepository )
		{
			execute(aP0_CacheRepository, ref aP1_Session);
			return AV12Session ;
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   ref SdtSessionSDT aP1_Session )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV12Session = aP1_Session;
			SubmitImpl();
			aP1_Session=this.AV12Session;
		}

		protected override void ExecutePrivate( )
		{
			// SesReload is always written as false by this update.
			AV9SesReload = false;
			new gamexternaltokendecompose(context ).execute( AV12Session.gxTpr_Externaltoken, out  AV10SesExtToken2, out  AV11SesExtToken3) ;
			AV14Sessions_1_repositoryid = AV8CacheRepository.gxTpr_Id;
			AV15Sessions_2_token = AV12Session.gxTpr_Token;
			// Clearing the null flags makes the four nullable columns receive the values passed
			// rather than NULL.
			n1129SesExtTokenRefresh = false;
			n1128SesExtTokenExpires = false;
			n1127SesExtToken3 = false;
			n1067SesExtToken2 = false;
			/* Using cursor P00MU2 */
			pr_default.execute(0, new Object[] {n1129SesExtTokenRefresh, AV12Session.gxTpr_Externalrefreshtoken, n1128SesExtTokenExpires, AV12Session.gxTpr_Externalexpires, n1127SesExtToken3, AV11SesExtToken3, n1067SesExtToken2, AV10SesExtToken2, AV9SesReload, AV12Session.gxTpr_Lastaccess, AV14Sessions_1_repositoryid, AV15Sessions_2_token});
			pr_default.close(0);
			// Tells the smart cache that Session rows changed, so cached reads are refreshed.
			pr_default.SmartCacheProvider.SetUpdated("Session") ;
			cleanup();
		}

		public override void cleanup( )
		{
			context.CommitDataStores("gamupdateexternaltoken",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV9SesReload = false;
			AV10SesExtToken2 = "";
			AV11SesExtToken3 = "";
			AV15Sessions_2_token = "";
			A1129SesExtTokenRefresh = "";
			A1128SesExtTokenExpires = (DateTime)(DateTime.MinValue);
			A1127SesExtToken3 = "";
			A1067SesExtToken2 = "";
			A87SesLastAcc = (DateTime)(DateTime.MinValue);
			pr_default = new DataStoreProvider(context, new gamupdateexternaltoken__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
		}

		private int AV14Sessions_1_repositoryid ;
		private string AV15Sessions_2_token ;
		private DateTime A1128SesExtTokenExpires ;
		private DateTime A87SesLastAcc ;
		private bool AV9SesReload ;
		private bool n1129SesExtTokenRefresh ;
		private bool n1128SesExtTokenExpires ;
		private bool n1127SesExtToken3 ;
		private bool n1067SesExtToken2 ;
		private bool A287SesReload ;
		private string AV11SesExtToken3 ;
		private string A1127SesExtToken3 ;
		private string AV10SesExtToken2 ;
		private string A1129SesExtTokenRefresh ;
		private string A1067SesExtToken2 ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private SdtCacheRepository AV8CacheRepository;
		private SdtSessionSDT AV12Session;
		private SdtSessionSDT aP1_Session;
	}

	/// <summary>
	/// Supplies the cursor definition for gamupdateexternaltoken, which has a single UPDATE
	/// statement bound to the GAM data store.
	/// </summary>
	public class gamupdateexternaltoken__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			// def is static, so the parameter and cursor definitions are built on the first call
			// and shared by every instance afterwards.
			if ( def == null )
			 {
				 Object[] prmP00MU2;
				 // The ParDef sizes match the declared column lengths, for example 2000 for the
				 // refresh token, 8192 for SesExtToken3 and 1024 for SesExtToken2. The session
				 // token key is a 120-character NChar.
				 prmP00MU2 = new Object[] {
				 new ParDef("SesExtTokenRefresh",GXType.NVarChar,2000,900){Nullable=true,ChkEmpty=true} ,
				 new ParDef("SesExtTokenExpires",GXType.DateTime,10,5){Nullable=true} ,
				 new ParDef("SesExtToken3",GXType.VarChar,8192,2048){Nullable=true,ChkEmpty=true} ,
				 new ParDef("SesExtToken2",GXType.NVarChar,1024,250){Nullable=true,ChkEmpty=true} ,
				 new ParDef("SesReload",GXType.Boolean,4,0) ,
				 new ParDef("SesLastAcc",GXType.DateTime,10,5) ,
				 new ParDef("AV14Sessions_1_repositoryid",GXType.Int32,9,0) ,
				 new ParDef("AV15Sessions_2_token",GXType.NChar,120,0){ChkEmpty=true}
				 };
				 // The WHERE clause uses RepId and SesToken. If no session matches, nothing
				 // changes and no error is raised by the calling code.
				 def= new CursorDef[] {
					 new CursorDef("P00MU2", "UPDATE \"Session\" SET SesExtTokenRefresh=:SesExtTokenRefresh, SesExtTokenExpires=:SesExtTokenExpires, SesExtToken3=:SesExtToken3, SesExtToken2=:SesExtToken2, SesReload=:SesReload, SesLastAcc=:SesLastAcc  WHERE RepId = :AV14Sessions_1_repositoryid and SesToken = :AV15Sessions_2_token", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00MU2)
				 };
			 }
		}

		/// <summary>
		/// Left empty because the only cursor is an UPDATE and returns no columns.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		public gamupdateexternaltoken__default( ) : base()
		{ }

		void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter rslt ,
                                           Object[] parms )
		{
			// Parameter binding uses the base class implementation and the ParDef list.
			base.setParameters( cursor, rslt, parms);
		}
	}

}
