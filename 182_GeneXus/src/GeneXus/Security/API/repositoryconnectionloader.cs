/*
 * Loads one repository connection record and its server address list from the GAM store into a
 * SdtRepositoryConnection. execute stores the repository id and user as key fields, creates an
 * empty result object, initializes both cursors, runs ExecutePrivate and hands the object back
 * through the out parameter; executeUdp returns it directly instead. ExecutePrivate copies the
 * matching connection row onto the result, then uses that row's connection name to query address
 * rows and appends one address entry per row. If no connection row matches, the freshly created
 * object comes back unfilled.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
	public class repositoryconnectionloader : GXProcedure {
		public repositoryconnectionloader( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context );
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Reuses the caller's context; IsMain stays false so cleanup does not close the caller's
		/// connections.
		/// </summary>
		public repositoryconnectionloader( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( int aP0_RepId ,
							 string aP1_RepConUser ,
							 out SdtRepositoryConnection aP2_Gxm1repositoryconnection )
		{
			this.A1RepId = aP0_RepId;
			this.A307RepConUser = aP1_RepConUser;
			// A new result object is created on every call, so nothing from an earlier call
			// carries over.
			this.Gxm1repositoryconnection = new SdtRepositoryConnection(context) ;
			initialize();
			ExecutePrivate();
			aP2_Gxm1repositoryconnection=this.Gxm1repositoryconnection;
		}

		public SdtRepositoryConnection executeUdp( int aP0_RepId ,
												   string aP1_RepConUser )
		{
			// The out argument lands in a private field; the returned Gxm1repositoryconnection is
			// the object execute assigned to it.
			execute(aP0_RepId, aP1_RepConUser, out aP2_Gxm1repositoryconnection);
			return Gxm1repositoryconnection ;
		}

		public void executeSubmit( int aP0_RepId ,
								   string aP1_RepConUser ,
								   out SdtRepositoryConnection aP2_Gxm1repositoryconnection )
		{
			this.A1RepId = aP0_RepId;
			this.A307RepConUser = aP1_RepConUser;
			// Same argument setup as execute, but the work is handed to SubmitImpl instead of
			// initialize and ExecutePrivate.
			this.Gxm1repositoryconnection = new SdtRepositoryConnection(context) ;
			SubmitImpl();
			aP2_Gxm1repositoryconnection=this.Gxm1repositoryconnection;
		}

		protected override void ExecutePrivate( )
		{
			/* Using cursor P001H2 */
			pr_default.execute(0, new Object[] {A1RepId, A307RepConUser});
			// Reads rows of cursor 0 until it reports status 101; the unconditional break at the
			// end of the body means at most the first matching row is used.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A261RepConName = P001H2_A261RepConName[0];
				A290RepConPwd = P001H2_A290RepConPwd[0];
				A776RepConLng = P001H2_A776RepConLng[0];
				A777RepConType = P001H2_A777RepConType[0];
				A264RepConKey = P001H2_A264RepConKey[0];
				A306RepConChaExpire = P001H2_A306RepConChaExpire[0];
				A295RepConSrvSpecify = P001H2_A295RepConSrvSpecify[0];
				A305RepConChaSrv = P001H2_A305RepConChaSrv[0];
				// Each nullable column arrives as a value plus its null flag, both read from index
				// 0 of the one-element buffers filled by getResults.
				n305RepConChaSrv = P001H2_n305RepConChaSrv[0];
				A278RepConChaDate = P001H2_A278RepConChaDate[0];
				n278RepConChaDate = P001H2_n278RepConChaDate[0];
				A265RepConCha = P001H2_A265RepConCha[0];
				n265RepConCha = P001H2_n265RepConCha[0];
				// The key fields come from the arguments rather than the row, which gives the same
				// values because the WHERE clause matches on both.
				Gxm1repositoryconnection.gxTpr_Repid = A1RepId;
				Gxm1repositoryconnection.gxTpr_Repconuser = A307RepConUser;
				Gxm1repositoryconnection.gxTpr_Repconpwd = A290RepConPwd;
				Gxm1repositoryconnection.gxTpr_Repconname = A261RepConName;
				Gxm1repositoryconnection.gxTpr_Repconlng = A776RepConLng;
				Gxm1repositoryconnection.gxTpr_Repcontype = A777RepConType;
				Gxm1repositoryconnection.gxTpr_Repconkey = A264RepConKey;
				Gxm1repositoryconnection.gxTpr_Repconchaexpire = A306RepConChaExpire;
				Gxm1repositoryconnection.gxTpr_Repconsrvspecify = A295RepConSrvSpecify;
				Gxm1repositoryconnection.gxTpr_Repconchasrv = A305RepConChaSrv;
				Gxm1repositoryconnection.gxTpr_Repconchadate = A278RepConChaDate;
				Gxm1repositoryconnection.gxTpr_Repconcha = A265RepConCha;
				/* Using cursor P001H3 */
				pr_default.execute(1, new Object[] {A1RepId, A261RepConName});
				// Cursor 1 was opened with this row's RepId and RepConName, so the list holds only
				// this connection's addresses; with no address rows the list stays empty.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A296RepConSrvCon = P001H3_A296RepConSrvCon[0];
					// A fresh address object is created for each row before it is added to the
					// list and filled.
					Gxm2repositoryconnection_addresslist = new SdtRepositoryConnection_Address(context);
					Gxm1repositoryconnection.gxTpr_Addresslist.Add(Gxm2repositoryconnection_addresslist, 0);
					// The stored server value is substituted at %1 of the localized "Copy of %1"
					// message, so the address holds that message text rather than the raw value.
					Gxm2repositoryconnection_addresslist.gxTpr_Repconsrvcon = StringUtil.Format( context.GetMessage( "Copy of %1", ""), A296RepConSrvCon, "", "", "", "", "", "", "", "");
					pr_default.readNext(1);
				}
				pr_default.close(1);
				if (true) break;
			}
			pr_default.close(0);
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

		/// <summary>
		/// Each cursor column gets a one-element array that getResults writes into; the arrays are
		/// registered with the provider in the same order as the buffer indexes getResults uses, so
		/// adding or removing a column means changing both lists together.
		/// </summary>
		public override void initialize( )
		{
			P001H2_A1RepId = new int[1] ;
			P001H2_A307RepConUser = new string[] {""} ;
			P001H2_A261RepConName = new string[] {""} ;
			P001H2_A290RepConPwd = new string[] {""} ;
			P001H2_A776RepConLng = new string[] {""} ;
			P001H2_A777RepConType = new string[] {""} ;
			P001H2_A264RepConKey = new string[] {""} ;
			P001H2_A306RepConChaExpire = new int[1] ;
			P001H2_A295RepConSrvSpecify = new bool[] {false} ;
			P001H2_A305RepConChaSrv = new string[] {""} ;
			P001H2_n305RepConChaSrv = new bool[] {false} ;
			P001H2_A278RepConChaDate = new DateTime[] {DateTime.MinValue} ;
			P001H2_n278RepConChaDate = new bool[] {false} ;
			P001H2_A265RepConCha = new string[] {""} ;
			P001H2_n265RepConCha = new bool[] {false} ;
			A261RepConName = "";
			A290RepConPwd = "";
			A776RepConLng = "";
			A777RepConType = "";
			A264RepConKey = "";
			A305RepConChaSrv = "";
			A278RepConChaDate = DateTime.MinValue;
			A265RepConCha = "";
			P001H3_A1RepId = new int[1] ;
			P001H3_A261RepConName = new string[] {""} ;
			P001H3_A296RepConSrvCon = new string[] {""} ;
			A296RepConSrvCon = "";
			// Initial value only; ExecutePrivate replaces it with a new object for each address
			// row.
			Gxm2repositoryconnection_addresslist = new SdtRepositoryConnection_Address(context);
			pr_default = new DataStoreProvider(context, new repositoryconnectionloader__default(),
				new Object[][] {
				new Object[] {
				P001H2_A1RepId, P001H2_A307RepConUser, P001H2_A261RepConName, P001H2_A290RepConPwd, P001H2_A776RepConLng, P001H2_A777RepConType, P001H2_A264RepConKey, P001H2_A306RepConChaExpire, P001H2_A295RepConSrvSpecify, P001H2_A305RepConChaSrv,
				P001H2_n305RepConChaSrv, P001H2_A278RepConChaDate, P001H2_n278RepConChaDate, P001H2_A265RepConCha, P001H2_n265RepConCha
				}
				, new Object[] {
				P001H3_A1RepId, P001H3_A261RepConName, P001H3_A296RepConSrvCon
				}
				}
			);
		}

		private int A1RepId ;
		private int A306RepConChaExpire ;
		private string A307RepConUser ;
		private string A261RepConName ;
		private string A290RepConPwd ;
		private string A776RepConLng ;
		private string A777RepConType ;
		private string A264RepConKey ;
		private string A305RepConChaSrv ;
		private string A265RepConCha ;
		private string A296RepConSrvCon ;
		private DateTime A278RepConChaDate ;
		private bool A295RepConSrvSpecify ;
		private bool n305RepConChaSrv ;
		private bool n278RepConChaDate ;
		private bool n265RepConCha ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtRepositoryConnection Gxm1repositoryconnection ;
		private IDataStoreProvider pr_default ;
		private int[] P001H2_A1RepId ;
		private string[] P001H2_A307RepConUser ;
		private string[] P001H2_A261RepConName ;
		private string[] P001H2_A290RepConPwd ;
		private string[] P001H2_A776RepConLng ;
		private string[] P001H2_A777RepConType ;
		private string[] P001H2_A264RepConKey ;
		private int[] P001H2_A306RepConChaExpire ;
		private bool[] P001H2_A295RepConSrvSpecify ;
		private string[] P001H2_A305RepConChaSrv ;
		private bool[] P001H2_n305RepConChaSrv ;
		private DateTime[] P001H2_A278RepConChaDate ;
		private bool[] P001H2_n278RepConChaDate ;
		private string[] P001H2_A265RepConCha ;
		private bool[] P001H2_n265RepConCha ;
		private int[] P001H3_A1RepId ;
		private string[] P001H3_A261RepConName ;
		private string[] P001H3_A296RepConSrvCon ;
		private SdtRepositoryConnection_Address Gxm2repositoryconnection_addresslist ;
		private SdtRepositoryConnection aP2_Gxm1repositoryconnection ;
	}

	public class repositoryconnectionloader__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // Built once into a static array shared by all instances. Cursor 0 filters on
				 // RepId and RepConUser; cursor 1 filters on RepId and RepConName, which ties
				 // address rows to the connection row read first.
				 def = new CursorDef[] {
					new CursorDef("P001H2", "SELECT RepId, RepConUser, RepConName, RepConPwd, RepConLng, RepConType, RepConKey, RepConChaExpire, RepConSrvSpecify, RepConChaSrv, RepConChaDate, RepConCha FROM RepositoryConnection WHERE RepId = :RepId and RepConUser = :RepConUser ORDER BY RepId, RepConUser ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("RepId",GXType.Int32,9,0) ,new ParDef("RepConUser",GXType.NChar,100,0){ChkEmpty=true} }, 1, GxCacheFrequency.OFF, true, true )
					,new CursorDef("P001H3", "SELECT RepId, RepConName, RepConSrvCon FROM RepositoryConnAdd WHERE RepId = :RepId and RepConName = :RepConName ORDER BY RepId, RepConName ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("RepId",GXType.Int32,9,0) ,new ParDef("RepConName",GXType.NChar,120,0){ChkEmpty=true} }, 100, GxCacheFrequency.OFF, false, false )
				 };
			 }
		}

		/// <summary>
		/// Copies the current row into the buffers registered in initialize, chosen by cursor
		/// index. Column positions are 1-based while buffer slots are 0-based, and each nullable
		/// column's flag comes from wasNull on the same column right after its value: for cursor 0,
		/// column 10 (RepConChaSrv) fills buf[9] and its null flag fills buf[10]. The length passed
		/// to getString matches the column width, such as 100 for RepConUser.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 100);
					((string[]) buf[2])[0] = rslt.getString(3, 120);
					((string[]) buf[3])[0] = rslt.getString(4, 254);
					((string[]) buf[4])[0] = rslt.getString(5, 15);
					((string[]) buf[5])[0] = rslt.getString(6, 30);
					((string[]) buf[6])[0] = rslt.getString(7, 32);
					((int[]) buf[7])[0] = rslt.getInt(8);
					((bool[]) buf[8])[0] = rslt.getBool(9);
					((string[]) buf[9])[0] = rslt.getString(10, 60);
					((bool[]) buf[10])[0] = rslt.wasNull(10);
					((DateTime[]) buf[11])[0] = rslt.getGXDateTime(11);
					((bool[]) buf[12])[0] = rslt.wasNull(11);
					((string[]) buf[13])[0] = rslt.getString(12, 254);
					((bool[]) buf[14])[0] = rslt.wasNull(12);
					break;
				case 1 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 120);
					((string[]) buf[2])[0] = rslt.getString(3, 60);
					break;
			}
		}

		/// <summary>
		/// Both cursors of this helper run against the GAM data store.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
