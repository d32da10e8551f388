/*
 * Writes a session's external token data back to its stored Session row. gamexternaltokendecompose
 * first splits the session's external token into two parts. These are written together with the
 * refresh token, expiry time and last-access time through one UPDATE cursor keyed by repository id
 * and session token. The helper class holds that cursor's definition, built once into a static
 * field, and cleanup commits the change before closing.
 */
using System;
using System.Net.Mail;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	public class gamupdateexternaltoken : GXProcedure
	{
		private int AV14Sessions_1_repositoryid ;
		private String AV15Sessions_2_token ;
		private DateTime A1128SesExtTokenExpires ;
		private DateTime A87SesLastAcc ;
		private bool AV9SesReload ;
		private bool n1129SesExtTokenRefresh ;
		private bool n1128SesExtTokenExpires ;
		private bool n1127SesExtToken3 ;
		private bool n1067SesExtToken2 ;
		private bool A287SesReload ;
		private String AV11SesExtToken3 ;
		private String A1127SesExtToken3 ;
		private String AV10SesExtToken2 ;
		private String A1129SesExtTokenRefresh ;
		private String A1067SesExtToken2 ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtCacheRepository AV8CacheRepository ;
		private SdtSessionSDT AV12Session ;
		private SdtSessionSDT aP1_Session ;
		private IDataStoreProvider pr_default ;
		public gamupdateexternaltoken( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true ;
			context.SetDefaultTheme("Modern", false);
		}

		public gamupdateexternaltoken( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Nothing here assigns AV12Session, so the caller gets back the same session object it
		/// passed in.
		/// </summary>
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
			/* GeneXus formulas */
			AV9SesReload = false ;
			// The two decomposed parts fill SesExtToken2 and SesExtToken3; the other external
			// fields are taken straight from the session.
			new gamexternaltokendecompose(context ).execute(  AV12Session.gxTpr_Externaltoken, out  AV10SesExtToken2, out  AV11SesExtToken3) ;
			AV14Sessions_1_repositoryid = AV8CacheRepository.gxTpr_Id ;
			AV15Sessions_2_token = AV12Session.gxTpr_Token ;
			/* Using cursor P00MU2 */
			n1129SesExtTokenRefresh = false ;
			// All four null flags are cleared, so no nullable column is marked as null by its
			// flag.
			n1128SesExtTokenExpires = false ;
			n1127SesExtToken3 = false ;
			n1067SesExtToken2 = false ;
			// The array follows the ParDef order: each of the four nullable parameters takes its
			// null flag and then its value, and the four others take one value each, so 8
			// definitions need 4×2 + 4 = 12 entries. SesReload is always written as false.
			pr_default.execute(0, new Object[] {n1129SesExtTokenRefresh, AV12Session.gxTpr_Externalrefreshtoken, n1128SesExtTokenExpires, AV12Session.gxTpr_Externalexpires, n1127SesExtToken3, AV11SesExtToken3, n1067SesExtToken2, AV10SesExtToken2, AV9SesReload, AV12Session.gxTpr_Lastaccess, AV14Sessions_1_repositoryid, AV15Sessions_2_token});
			pr_default.close(0);
			// Marks the Session table as updated so the provider's smart cache knows it changed.
			pr_default.SmartCacheProvider.SetUpdated("Session") ;
			/* End optimized UPDATE. */
			cleanup();
		}

		/// <summary>
		/// The commit comes first, so the UPDATE is saved before cursors close and, when this
		/// object owns the context, before connections close.
		/// </summary>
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
			AV9SesReload = false ;
			AV10SesExtToken2 = "" ;
			AV11SesExtToken3 = "" ;
			AV15Sessions_2_token = "" ;
			A1129SesExtTokenRefresh = "" ;
			A1128SesExtTokenExpires = (DateTime)(DateTime.MinValue) ;
			A1127SesExtToken3 = "" ;
			A1067SesExtToken2 = "" ;
			A87SesLastAcc = (DateTime)(DateTime.MinValue) ;
			// The update cursor returns no rows, so its buffer list is empty.
			pr_default = new DataStoreProvider(context, new gamupdateexternaltoken__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
		}

	}

	public class gamupdateexternaltoken__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new UpdateCursor(def[0])
			};
		}

		private static CursorDef[] def ;
		/// <summary>
		/// Built only on the first call; every later instance reuses the static array.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00MU2 ;
				prmP00MU2 = new Object[] {
				new ParDef("SesExtTokenRefresh",GXType.VarChar,2000,900){Nullable = true, ChkEmpty = true} ,
				new ParDef("SesExtTokenExpires",GXType.DateTime,10,5){Nullable = true} ,
				new ParDef("SesExtToken3",GXType.LongVarChar,8192,2048){Nullable = true, ChkEmpty = true} ,
				new ParDef("SesExtToken2",GXType.VarChar,1024,250){Nullable = true, ChkEmpty = true} ,
				new ParDef("SesReload",GXType.Boolean,4,0) ,
				new ParDef("SesLastAcc",GXType.DateTime,10,5) ,
				new ParDef("AV14Sessions_1_repositoryid",GXType.Int32,9,0) ,
				new ParDef("AV15Sessions_2_token",GXType.Char,120,0){ChkEmpty = true}
				};
				 // If no row has this repository id and token, the UPDATE changes nothing, and the
				 // code does not check the affected count.
				 def = new CursorDef[] {
					 new CursorDef("P00MU2", "UPDATE \"Session\" SET SesExtTokenRefresh=:SesExtTokenRefresh, SesExtTokenExpires=:SesExtTokenExpires, SesExtToken3=:SesExtToken3, SesExtToken2=:SesExtToken2, SesReload=:SesReload, SesLastAcc=:SesLastAcc  WHERE RepId = :AV14Sessions_1_repositoryid and SesToken = :AV15Sessions_2_token", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00MU2)
				};
			}
		}

		/// <summary>
		/// Left empty because an UPDATE returns no result set.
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

		void IDataStoreHelper.setParameters( int cursor ,
											 IFieldSetter rslt ,
											 Object[] parms )
		{
			base.setParameters(cursor, rslt, parms);
		}

	}

}
