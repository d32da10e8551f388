/*
 * Reads one property value of a knowledge-base object from the KBObjectProperties table. The row
 * is keyed by metadata id, object type, object name and property id, and the value falls back to
 * getkbobjectpropertydefaultvalue when no row matches. executePrivate opens cursor P005V2 through
 * pr_default, a DataStoreProvider that initialize builds around the helper class
 * getkbobjectpropertyindb__default. That helper holds the SQL text, binds the four keys in order
 * and copies each result column into one-element arrays, which the loop then reads. A value found
 * in the table is trimmed, while a default value is used exactly as returned.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data;
namespace GeneXus.Programs
{
	public class getkbobjectpropertyindb : GXProcedure
	{
		/// <summary>
		/// Every named data store is resolved up front, and IsMain is set to true so that cleanup
		/// closes the connections this context opened.
		/// </summary>
		public getkbobjectpropertyindb( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDB2400 = context.GetDataStore("DB2400");
			dsDB2Common = context.GetDataStore("DB2Common");
			dsAS400 = context.GetDataStore("AS400");
			dsInformix = context.GetDataStore("Informix");
			dsMySQL = context.GetDataStore("MySQL");
			dsPostgreSQL = context.GetDataStore("PostgreSQL");
			dsOracle = context.GetDataStore("Oracle");
			dsSQLServer = context.GetDataStore("SQLServer");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// The caller's context is reused, and IsMain is false so that the caller keeps ownership
		/// of the open connections.
		/// </summary>
		public getkbobjectpropertyindb( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDB2400 = context.GetDataStore("DB2400");
			dsDB2Common = context.GetDataStore("DB2Common");
			dsAS400 = context.GetDataStore("AS400");
			dsInformix = context.GetDataStore("Informix");
			dsMySQL = context.GetDataStore("MySQL");
			dsPostgreSQL = context.GetDataStore("PostgreSQL");
			dsOracle = context.GetDataStore("Oracle");
			dsSQLServer = context.GetDataStore("SQLServer");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The output starts empty, and executePrivate then sets it on both the found path and the
		/// default path.
		/// </summary>
		public void execute( String aP0_MetaId ,
							 String aP1_KBObjectType ,
							 String aP2_KBObjectName ,
							 String aP3_KBObjectPropertyId ,
							 out String aP4_KBObjectPropertyValue )
		{
			this.AV8MetaId = aP0_MetaId;
			this.AV11KBObjectType = aP1_KBObjectType;
			this.AV12KBObjectName = aP2_KBObjectName;
			this.AV9KBObjectPropertyId = aP3_KBObjectPropertyId;
			this.AV10KBObjectPropertyValue = "" ;
			initialize();
			executePrivate();
			aP4_KBObjectPropertyValue=this.AV10KBObjectPropertyValue;
		}

		public String executeUdp( String aP0_MetaId ,
								  String aP1_KBObjectType ,
								  String aP2_KBObjectName ,
								  String aP3_KBObjectPropertyId )
		{
			this.AV8MetaId = aP0_MetaId;
			this.AV11KBObjectType = aP1_KBObjectType;
			this.AV12KBObjectName = aP2_KBObjectName;
			this.AV9KBObjectPropertyId = aP3_KBObjectPropertyId;
			this.AV10KBObjectPropertyValue = "" ;
			initialize();
			executePrivate();
			aP4_KBObjectPropertyValue=this.AV10KBObjectPropertyValue;
			return AV10KBObjectPropertyValue ;
		}

		/// <summary>
		/// The lookup runs on a new instance queued to the thread pool. The out value is copied
		/// from this instance at once, before that work has run.
		/// </summary>
		public void executeSubmit( String aP0_MetaId ,
								   String aP1_KBObjectType ,
								   String aP2_KBObjectName ,
								   String aP3_KBObjectPropertyId ,
								   out String aP4_KBObjectPropertyValue )
		{
			getkbobjectpropertyindb objgetkbobjectpropertyindb;
			objgetkbobjectpropertyindb = new getkbobjectpropertyindb();
			objgetkbobjectpropertyindb.AV8MetaId = aP0_MetaId;
			objgetkbobjectpropertyindb.AV11KBObjectType = aP1_KBObjectType;
			objgetkbobjectpropertyindb.AV12KBObjectName = aP2_KBObjectName;
			objgetkbobjectpropertyindb.AV9KBObjectPropertyId = aP3_KBObjectPropertyId;
			objgetkbobjectpropertyindb.AV10KBObjectPropertyValue = "" ;
			objgetkbobjectpropertyindb.context.SetSubmitInitialConfig(context);
			objgetkbobjectpropertyindb.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objgetkbobjectpropertyindb);
			aP4_KBObjectPropertyValue=this.AV10KBObjectPropertyValue;
		}

		/// <summary>
		/// Any exception from the background run is logged to the event log and rethrown.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((getkbobjectpropertyindb)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			// AV15GXLvl1 records whether the cursor produced a row, and a value of 0 after the
			// loop selects the default lookup.
			AV15GXLvl1 = 0;
			/* Using cursor P005V2 */
			pr_default.execute(0, new Object[] {AV8MetaId, AV11KBObjectType, AV12KBObjectName, AV9KBObjectPropertyId});
			// Status 101 ends the loop, so when no row matches, the body never runs and the flag
			// stays 0.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// These one-element arrays were filled by getResults for the current row, in the
				// order of the SELECT list.
				A15KBObjectPropertyId = P005V2_A15KBObjectPropertyId[0];
				A18KBObjectName = P005V2_A18KBObjectName[0];
				A17KBObjectType = P005V2_A17KBObjectType[0];
				A8MetaId = P005V2_A8MetaId[0];
				A16KBObjectPropertyValue = P005V2_A16KBObjectPropertyValue[0];
				AV15GXLvl1 = 1;
				// Trim removes leading and trailing blanks, so a stored value of "True" padded
				// with spaces is returned as "True".
				AV10KBObjectPropertyValue = StringUtil.Trim( A16KBObjectPropertyValue);
				// All four key columns are bound, so only the first matching row is used and the
				// loop stops after it.
				if (true) break;
			}
			// The cursor is closed before the nested default procedure runs on the same context.
			pr_default.close(0);
			if ( AV15GXLvl1 == 0 )
			{
				GXt_char1 = AV10KBObjectPropertyValue;
				// When no row matched, the default value for the property id alone is used, and
				// the object type and name play no part in it.
				new getkbobjectpropertydefaultvalue(context ).execute( AV9KBObjectPropertyId, out  GXt_char1) ;
				AV10KBObjectPropertyValue = GXt_char1;
			}
			cleanup();
		}

		public void cleanup( )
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

		/// <summary>
		/// The result arrays must exist before the DataStoreProvider is built, because it is handed
		/// these arrays as the buffers for cursor 0. Their order here sets the buf indexes 0 to 4
		/// that getResults writes into.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P005V2_A15KBObjectPropertyId = new String[] {""} ;
			P005V2_A18KBObjectName = new String[] {""} ;
			P005V2_A17KBObjectType = new String[] {""} ;
			P005V2_A8MetaId = new String[] {""} ;
			P005V2_A16KBObjectPropertyValue = new String[] {""} ;
			A15KBObjectPropertyId = "";
			A18KBObjectName = "";
			A17KBObjectType = "";
			A8MetaId = "";
			A16KBObjectPropertyValue = "";
			GXt_char1 = "";
			pr_default = new DataStoreProvider(context, new getkbobjectpropertyindb__default(),
				new Object[][] {
					new Object[] {
					P005V2_A15KBObjectPropertyId, P005V2_A18KBObjectName, P005V2_A17KBObjectType, P005V2_A8MetaId, P005V2_A16KBObjectPropertyValue
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV15GXLvl1 ;
		private String AV8MetaId ;
		private String AV11KBObjectType ;
		private String AV12KBObjectName ;
		private String AV9KBObjectPropertyId ;
		private String AV10KBObjectPropertyValue ;
		private String scmdbuf ;
		private String A15KBObjectPropertyId ;
		private String A18KBObjectName ;
		private String A17KBObjectType ;
		private String A8MetaId ;
		private String A16KBObjectPropertyValue ;
		private String GXt_char1 ;
		private IGxDataStore dsDB2400 ;
		private IGxDataStore dsDB2Common ;
		private IGxDataStore dsAS400 ;
		private IGxDataStore dsInformix ;
		private IGxDataStore dsMySQL ;
		private IGxDataStore dsPostgreSQL ;
		private IGxDataStore dsOracle ;
		private IGxDataStore dsSQLServer ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private String[] P005V2_A15KBObjectPropertyId ;
		private String[] P005V2_A18KBObjectName ;
		private String[] P005V2_A17KBObjectType ;
		private String[] P005V2_A8MetaId ;
		private String[] P005V2_A16KBObjectPropertyValue ;
		private String aP4_KBObjectPropertyValue ;
	}

	/// <summary>
	/// This helper supplies cursor P005V2's SQL, its parameter metadata, parameter binding and
	/// result reading to the DataStoreProvider.
	/// </summary>
	public class getkbobjectpropertyindb__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The definitions are static, so they are built on the first getCursors call and then
		/// shared by every instance.
		/// </summary>
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// The definitions are built only while def is still null, and later calls reuse the
		/// existing array.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP005V2;
				 // Each entry gives the parameter name, a Char type, a length and a scale. The
				 // lengths are 36 for the metadata id, 36 for the type, 100 for the name and 20
				 // for the property id.
				 prmP005V2 = new Object[] {
				new Object[] {"@AV8MetaId",SqlDbType.Char,36,0} ,
				new Object[] {"@AV11KBObjectType",SqlDbType.Char,36,0} ,
				new Object[] {"@AV12KBObjectName",SqlDbType.Char,100,0} ,
				new Object[] {"@AV9KBObjectPropertyId",SqlDbType.Char,20,0}
				} ;
				 // The NOLOCK hint makes SQL Server read without taking shared locks, so
				 // uncommitted changes from other transactions can be seen. The four @
				 // placeholders are matched, in order, by setParameters.
				 def = new CursorDef[] {
					new CursorDef("P005V2", "SELECT [KBObjectPropertyId], [KBObjectName], [KBObjectType], [MetaId], [KBObjectPropertyValue] FROM [KBObjectProperties] WITH (NOLOCK) WHERE [MetaId] = @AV8MetaId and [KBObjectType] = @AV11KBObjectType and [KBObjectName] = @AV12KBObjectName and [KBObjectPropertyId] = @AV9KBObjectPropertyId ORDER BY [MetaId], [KBObjectType], [KBObjectName], [KBObjectPropertyId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005V2, 1,0,false,true )
			};
			 }
		}

		/// <summary>
		/// Column positions 1 to 5 follow the SELECT list, and each read is capped at the column's
		/// declared width: 20, 100, 36, 36 and 100.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((String[]) buf[0])[0] = rslt.getString(1, 20);
						((String[]) buf[1])[0] = rslt.getString(2, 100);
						((String[]) buf[2])[0] = rslt.getString(3, 36);
						((String[]) buf[3])[0] = rslt.getString(4, 36);
						((String[]) buf[4])[0] = rslt.getString(5, 100);
						return;
			}
		}

		/// <summary>
		/// The parms come from the execute call in executePrivate in this order: metadata id,
		/// object type, object name and property id. They are bound to positions 1 to 4 in that
		/// same order.
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameter(1, (String)parms[0]);
						stmt.SetParameter(2, (String)parms[1]);
						stmt.SetParameter(3, (String)parms[2]);
						stmt.SetParameter(4, (String)parms[3]);
						return;
			}
		}

	}

}
