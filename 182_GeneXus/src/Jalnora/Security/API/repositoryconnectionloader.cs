/*
 * Loads one repository connection record, together with its list of server addresses, into an
 * SdtRepositoryConnection. executePrivate opens cursor 0 on gam.RepositoryConnection, filtered by
 * repository id and connection user, and copies the first row into the result SDT. It then opens
 * cursor 1 on gam.RepositoryConnAdd for that repository and connection name and appends one
 * address item per row. The helper class repositoryconnectionloader__default defines the SQL,
 * binds the parameters and copies each fetched column into the single-element buffer arrays that
 * initialize registers with the data store provider. When no connection row matches, the caller
 * gets back the empty SDT created before the query.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace Jalnora.Security.API
{
	public class repositoryconnectionloader : GXProcedure
	{
		/// <summary>
		/// Standalone use: this constructor creates and owns a context, so cleanup closes its
		/// connections.
		/// </summary>
		public repositoryconnectionloader()
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Nested use: this constructor works inside the caller's context and leaves its
		/// connections open.
		/// </summary>
		public repositoryconnectionloader(IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void release()
		{
		}

		public void execute(int aP0_RepId, string aP1_RepConUser, out SdtRepositoryConnection aP2_Gxm1repositoryconnection)
		{
			this.A1RepId = aP0_RepId;
			this.A307RepConUser = aP1_RepConUser;
			// The SDT is created before the query, so the out value is an empty, non-null object
			// when no row matches.
			this.Gxm1repositoryconnection = new SdtRepositoryConnection(context) ;
			initialize();
			executePrivate();
			aP2_Gxm1repositoryconnection=this.Gxm1repositoryconnection;
		}

		public SdtRepositoryConnection executeUdp(int aP0_RepId, string aP1_RepConUser)
		{
			this.A1RepId = aP0_RepId;
			this.A307RepConUser = aP1_RepConUser;
			this.Gxm1repositoryconnection = new SdtRepositoryConnection(context) ;
			initialize();
			executePrivate();
			aP2_Gxm1repositoryconnection=this.Gxm1repositoryconnection;
			return Gxm1repositoryconnection ;
		}

		public void executeSubmit(int aP0_RepId, string aP1_RepConUser, out SdtRepositoryConnection aP2_Gxm1repositoryconnection)
		{
			repositoryconnectionloader objrepositoryconnectionloader;
			objrepositoryconnectionloader = new repositoryconnectionloader();
			objrepositoryconnectionloader.A1RepId = aP0_RepId;
			objrepositoryconnectionloader.A307RepConUser = aP1_RepConUser;
			objrepositoryconnectionloader.Gxm1repositoryconnection = new SdtRepositoryConnection(context) ;
			objrepositoryconnectionloader.context.SetSubmitInitialConfig(context);
			objrepositoryconnectionloader.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objrepositoryconnectionloader);
			aP2_Gxm1repositoryconnection=this.Gxm1repositoryconnection;
		}

		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((repositoryconnectionloader)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		private void executePrivate()
		{
			/* Using cursor P001H2 */
			pr_default.execute(0, new Object[] {A1RepId, A307RepConUser});
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Each field is read from slot 0 of the buffer arrays that getResults fills for
				// the current row of cursor 0.
				A261RepConName = P001H2_A261RepConName[0] ;
				A290RepConPwd = P001H2_A290RepConPwd[0] ;
				A776RepConLng = P001H2_A776RepConLng[0] ;
				A777RepConType = P001H2_A777RepConType[0] ;
				A264RepConKey = P001H2_A264RepConKey[0] ;
				A306RepConChaExpire = P001H2_A306RepConChaExpire[0] ;
				A295RepConSrvSpecify = P001H2_A295RepConSrvSpecify[0] ;
				A305RepConChaSrv = P001H2_A305RepConChaSrv[0] ;
				// The n-prefixed flags hold the wasNull result for the nullable columns. They are
				// read here, but only the value fields are copied into the SDT.
				n305RepConChaSrv = P001H2_n305RepConChaSrv[0] ;
				A278RepConChaDate = P001H2_A278RepConChaDate[0] ;
				n278RepConChaDate = P001H2_n278RepConChaDate[0] ;
				A265RepConCha = P001H2_A265RepConCha[0] ;
				n265RepConCha = P001H2_n265RepConCha[0] ;
				// The key values come from the input fields, which are the same values the WHERE
				// clause filters on.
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
				while ( (pr_default.getStatus(1) != 101) )
				{
					A296RepConSrvCon = P001H3_A296RepConSrvCon[0] ;
					// A new Address object is created for each row, so every list entry is a
					// separate item.
					Gxm2repositoryconnection_addresslist = new SdtRepositoryConnection_Address(context);
					Gxm1repositoryconnection.gxTpr_Addresslist.Add(Gxm2repositoryconnection_addresslist, 0);
					// The stored text is built by StringUtil.Format, using the localized message
					// as the pattern and the column value as %1. The result therefore depends on
					// the translation in effect.
					Gxm2repositoryconnection_addresslist.gxTpr_Repconsrvcon = StringUtil.Format( context.GetMessage( "Copy of %1", ""), A296RepConSrvCon, "", "", "", "", "", "", "", "");
					pr_default.readNext(1);
				}
				// Cursor 1 is closed after all its rows are read and before the outer loop exits.
				pr_default.close(1);
				// Only the first row of cursor 0 is used, and any further rows for the same id and
				// user are ignored.
				if (true) break;
			}
			pr_default.close(0);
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			scmdbuf = "";
			// Single-element arrays act as row buffers. getResults writes each column into index
			// 0, and executePrivate reads it back after every fetch.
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
			A278RepConChaDate = (DateTime)(DateTime.MinValue);
			A265RepConCha = "";
			P001H3_A1RepId = new int[1] ;
			P001H3_A261RepConName = new string[] {""} ;
			P001H3_A296RepConSrvCon = new string[] {""} ;
			A296RepConSrvCon = "";
			Gxm2repositoryconnection_addresslist = new SdtRepositoryConnection_Address(context);
			// The buffer groups are registered in cursor order. The first set receives cursor 0's
			// columns by position and the second receives cursor 1's, matching the buf indexes
			// used in getResults.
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
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private int A1RepId ;
		private int A306RepConChaExpire ;
		private string A307RepConUser ;
		private string scmdbuf ;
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
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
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
		private SdtRepositoryConnection aP2_Gxm1repositoryconnection ;
		private SdtRepositoryConnection Gxm1repositoryconnection ;
		private SdtRepositoryConnection_Address Gxm2repositoryconnection_addresslist ;
	}

	/// <summary>
	/// Supplies the cursor definitions, parameter binding and result mapping that the
	/// DataStoreProvider uses for this procedure.
	/// </summary>
	public class repositoryconnectionloader__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors()
		{
			// Cursor objects are created on each call and wrap the shared definitions, which are
			// built only once.
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0]) ,new ForEachCursor(def[1])
			};
		}

		/// <summary>
		/// This field is static, so it is shared by every helper instance and filled the first time
		/// getCursors runs.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions()
		{
			if ( def == null )
			 {
				Object[] cmdBufferP001H2;
				 // Parameter descriptors are listed in bind order: the repository id as a 32-bit
				 // integer, then the user as an NVarChar of up to 100 characters.
				 cmdBufferP001H2=new Object[] {new Object[]{"RepId",GXType.Int32,9,0} ,new Object[]{"RepConUser",GXType.NVarChar,100,0}
				};
				Object[] cmdBufferP001H3;
				 // The address query has the same shape but is keyed by the connection name, which
				 // is up to 120 characters.
				 cmdBufferP001H3=new Object[] {new Object[]{"RepId",GXType.Int32,9,0} ,new Object[]{"RepConName",GXType.NVarChar,120,0}
				};
				 def = new CursorDef[] {
					new CursorDef("P001H2", "SELECT RepId, RepConUser, RepConName, RepConPwd, RepConLng, RepConType, RepConKey, RepConChaExpire, RepConSrvSpecify, RepConChaSrv, RepConChaDate, RepConCha FROM gam.RepositoryConnection WHERE RepId = ? and RepConUser = ? ORDER BY RepId, RepConUser  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, cmdBufferP001H2,1,0,true,true )
					,new CursorDef("P001H3", "SELECT RepId, RepConName, RepConSrvCon FROM gam.RepositoryConnAdd WHERE RepId = ? and RepConName = ? ORDER BY RepId, RepConName  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, cmdBufferP001H3,100,0,false,false )
				};
			 }
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					// Column numbers are 1-based and follow the SELECT list, while buffer indexes
					// follow the array order registered in initialize. Each nullable column takes
					// two slots; for example, column 10 fills buf[9] with its value and buf[10]
					// with wasNull(10).
					case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((string[]) buf[1])[0] = rslt.getString(2, 100);
						((string[]) buf[2])[0] = rslt.getString(3, 120);
						((string[]) buf[3])[0] = rslt.getString(4, 254);
						((string[]) buf[4])[0] = rslt.getString(5, 3);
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
					// Address rows fill only three slots: the id, the connection name and the
					// server value, which is read at up to 60 characters.
					case 1 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((string[]) buf[1])[0] = rslt.getString(2, 120);
						((string[]) buf[2])[0] = rslt.getString(3, 60);
						break;
			}
		}

		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						// Parameters are bound by 1-based position to the ? markers, in the order
						// executePrivate packs them into parms.
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						break;
					case 1 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						break;
			}
		}

		public string getDataStoreName( )
		{
			// Names GAM as the data store for these cursors, whose queries read tables in the gam
			// schema.
			return "GAM";
		}

	}

}
