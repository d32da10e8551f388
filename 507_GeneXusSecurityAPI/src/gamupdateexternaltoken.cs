/*
 * Writes a session's external token data back to its SESSION row. ExecutePrivate splits the
 * session's external token into two parts through gamexternaltokendecompose. It then runs one
 * UPDATE keyed by repository id and session token, setting the refresh token, expiry, both token
 * parts, a reload flag of false and the last access time. Afterwards it marks Session as updated
 * for the smart cache, and cleanup commits. The gamupdateexternaltoken__default helper supplies
 * the parameterized statement that pr_default executes.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Deploy;
using GeneXus.Mime;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Storage;
using GeneXus.Resources;
using GeneXus.HttpHandlerFactory;
using GeneXus.Procedure;
using GeneXus.Programs;
using System.Data.Common;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class gamupdateexternaltoken : GXProcedure
	{
		public gamupdateexternaltoken( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			// Both stores are fetched by name from the context. The UPDATE itself runs through
			// pr_default, whose helper reports GAM as its data store.
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamupdateexternaltoken( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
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
			AV9SesReload = false;
			// The two parts land in separate columns (SESEXTTOKEN2 and SESEXTTOKEN3). How the
			// token is split is decided by gamexternaltokendecompose, not here.
			new GeneXus.Security.API.gamexternaltokendecompose(context ).execute(  AV12Session.gxTpr_Externaltoken, out  AV10SesExtToken2, out  AV11SesExtToken3) ;
			AV14Sessions_1_repositoryid = AV8CacheRepository.gxTpr_Id;
			AV15Sessions_2_token = AV12Session.gxTpr_Token;
			// Each n flag set to false sends its value as non-null. In the argument array, each
			// nullable column is passed as its flag followed by its value, in ParDef order. These
			// are followed by reload, last access and the two WHERE keys.
			n1129SesExtTokenRefresh = false;
			n1128SesExtTokenExpires = false;
			n1127SesExtToken3 = false;
			n1067SesExtToken2 = false;
			/* Using cursor P00MU2 */
			pr_default.execute(0, new Object[] {n1129SesExtTokenRefresh, AV12Session.gxTpr_Externalrefreshtoken, n1128SesExtTokenExpires, AV12Session.gxTpr_Externalexpires, n1127SesExtToken3, AV11SesExtToken3, n1067SesExtToken2, AV10SesExtToken2, AV9SesReload, AV12Session.gxTpr_Lastaccess, AV14Sessions_1_repositoryid, AV15Sessions_2_token});
			// Closing cursor 0 right after executing is enough because an UPDATE returns no rows,
			// which is also why getResults is empty.
			pr_default.close(0);
			// Tells the smart cache provider that the Session table changed, so cached reads of it
			// can be refreshed.
			pr_default.SmartCacheProvider.SetUpdated("Session") ;
			/* End optimized UPDATE. */
			cleanup();
		}

		public override void cleanup( )
		{
			// The commit comes before the cursors are closed. As a result, the update is committed
			// by this procedure even when it runs nested in a caller's context.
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
			// Resets the working fields and builds pr_default around the helper below.
			// ExecutePrivate needs pr_default, which is why execute calls this before ExecuteImpl.
			AV9SesReload = false;
			AV10SesExtToken2 = "";
			AV11SesExtToken3 = "";
			AV15Sessions_2_token = "";
			A1129SesExtTokenRefresh = "";
			A1128SesExtTokenExpires = (DateTime)(DateTime.MinValue);
			A1127SesExtToken3 = "";
			A1067SesExtToken2 = "";
			A87SesLastAcc = (DateTime)(DateTime.MinValue);
			pr_default = new DataStoreProvider(context, new GeneXus.Security.API.gamupdateexternaltoken__default(),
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
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		private SdtCacheRepository AV8CacheRepository ;
		private SdtSessionSDT AV12Session ;
		private SdtSessionSDT aP1_Session ;
	}

	public class gamupdateexternaltoken__default : DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Shared by every instance of the helper and built only on the first call, while def is
		/// still null.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00MU2;
				 // Order must match the question marks: the six SET values come first, then
				 // repository id and session token for the WHERE clause. Only the first four
				 // columns accept null.
				 prmP00MU2 = new Object[] {
				new ParDef("?SesExtTokenRefresh",GXType.VarChar,2000,900){Nullable=true} ,
				new ParDef("?SesExtTokenExpires",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("?SesExtToken3",GXType.LongVarChar,8192,2048){Nullable=true} ,
				new ParDef("?SesExtToken2",GXType.VarChar,1024,250){Nullable=true} ,
				new ParDef("?SesReload",GXType.Boolean,4,0) ,
				new ParDef("?SesLastAcc",GXType.DateTime,10,5) ,
				new ParDef("?AV14Sessions_1_repositoryid",GXType.Int32,9,0) ,
				new ParDef("?AV15Sessions_2_token",GXType.Char,120,0)
				} ;
				// Only a row matching both the repository id and the session token is changed. If
				// nothing matches, nothing is updated.
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("P00MU2", "UPDATE \"SESSION\" SET \"SESEXTTOKENREFRESH\"=?, \"SESEXTTOKENEXPIRES\"=?, \"SESEXTTOKEN3\"=?, \"SESEXTTOKEN2\"=?, \"SESRELOAD\"=?, \"SESLASTACC\"=?  WHERE \"REPID\" = ? and \"SESTOKEN\" = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00MU2)
				}
			;
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
		}

		/// <summary>
		/// Binds the cursor to the GAM data store.
		/// </summary>
		public override String getDataStoreName( )
		{
			return "GAM";
		}

		public void setParameters( int cursor, IFieldSetter rslt, Object[] parms )
		{
			base.setParameters(cursor, rslt, parms);
		}
		public gamupdateexternaltoken__default() : base()
		{
		}
	}

}
