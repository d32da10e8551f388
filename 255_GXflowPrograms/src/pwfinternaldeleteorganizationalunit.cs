/*
 * Deletes one restriction row from WFRestr1, identified by a code and value pair, but only when no
 * other table still refers to that pair. executePrivate probes WFUsers1, WFURR and WFPrcIns in
 * that order, using single-row queries defined in the helper class below. The first hit sets error
 * 131 and stops before anything is deleted. If all three probes come back empty, it runs the
 * delete and reports 113 when no row matched; otherwise the error stays 0 and the database cache
 * is cleared. initialize must run before executePrivate, because it builds the cursor provider and
 * the one-slot arrays that the helper's getResults fills.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using System;
using System.Drawing.Imaging;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
namespace GXflow.Programs {
	public class pwfinternaldeleteorganizationalunit : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: it creates its own context and loads the data stores. IsMain is
		/// therefore true, so cleanup closes the connections this instance opened.
		/// </summary>
		public pwfinternaldeleteorganizationalunit( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = (IGxDataStore)(context.GetDataStore("GAM"));
			dsDefault = (IGxDataStore)(context.GetDataStore(GXflowDataStore));


			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Nested entry point that reuses the caller's context. IsMain is false, so cleanup leaves
		/// the caller's connections open.
		/// </summary>
		public pwfinternaldeleteorganizationalunit( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = (IGxDataStore)(context.GetDataStore("GAM"));
			dsDefault = (IGxDataStore)(context.GetDataStore(GXflowDataStore));
		}

		public void execute( string aP0_WFRstCod ,
		                     string aP1_WFRstValue ,
		                     out short aP2_WFError )
		{
			// The error starts at 0 and stays 0 on success. 131 means the pair is still referenced
			// elsewhere, and 113 means no restriction row was deleted.
			this.AV12WFRstCod = aP0_WFRstCod;
			this.AV17WFRstValue = aP1_WFRstValue;
			this.AV10WFError = 0 ;
			initialize();
			executePrivate();
			aP2_WFError=this.AV10WFError;
		}

		public short executeUdp( string aP0_WFRstCod ,
		                         string aP1_WFRstValue )
		{
			// Gives the same error code as execute, but as a return value instead of an out
			// parameter.
			execute(aP0_WFRstCod, aP1_WFRstValue, out aP2_WFError);
			return AV10WFError ;
		}

		public void executeSubmit( string aP0_WFRstCod ,
		                           string aP1_WFRstValue ,
		                           out short aP2_WFError )
		{
			pwfinternaldeleteorganizationalunit objpwfinternaldeleteorganizationalunit;
			// The work runs on a fresh instance with its own context, which copies the submit
			// settings from this one. executePrivate is handed to Submit through
			// executePrivateCatch.
			objpwfinternaldeleteorganizationalunit = new pwfinternaldeleteorganizationalunit();
			objpwfinternaldeleteorganizationalunit.AV12WFRstCod = aP0_WFRstCod;
			objpwfinternaldeleteorganizationalunit.AV17WFRstValue = aP1_WFRstValue;
			objpwfinternaldeleteorganizationalunit.AV10WFError = 0 ;
			objpwfinternaldeleteorganizationalunit.context.SetSubmitInitialConfig(context);
			objpwfinternaldeleteorganizationalunit.initialize();
			Submit( executePrivateCatch,objpwfinternaldeleteorganizationalunit);
			aP2_WFError=this.AV10WFError;
		}

		/// <summary>
		/// Logs any failure of the submitted run to the event log and then rethrows it instead of
		/// swallowing it.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pwfinternaldeleteorganizationalunit)stateInfo).executePrivate() ;
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 17 U10 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			/* Using cursor P00QH2 */
			pr_default.execute(0, new Object[] {AV12WFRstCod, AV17WFRstValue});
			// Status 101 marks an exhausted cursor, so the body runs only when a WFUsers1 row has
			// this code and value. Because the body returns, it runs at most once, and the copied
			// columns are not read again.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A443WFRstValue = P00QH2_A443WFRstValue[0];
				A442WFRstCod = P00QH2_A442WFRstCod[0];
				A80WFUsrCod = P00QH2_A80WFUsrCod[0];
				// The same code, 131, is set by all three probes, so the code alone does not tell
				// which table still holds a reference.
				AV10WFError = 131;
				// Closes the cursor before the early return, because the close after the loop is
				// skipped on this path.
				pr_default.close(0);
				cleanup();
				return  ;
			}
			pr_default.close(0);
			/* Using cursor P00QH3 */
			pr_default.execute(1, new Object[] {AV12WFRstCod, AV17WFRstValue});
			// Second probe: a WFURR row with the same pair also blocks the deletion.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A442WFRstCod = P00QH3_A442WFRstCod[0];
				A443WFRstValue = P00QH3_A443WFRstValue[0];
				A474WFURRolCod = P00QH3_A474WFURRolCod[0];
				A80WFUsrCod = P00QH3_A80WFUsrCod[0];
				AV10WFError = 131;
				pr_default.close(1);
				cleanup();
				return  ;
			}
			pr_default.close(1);
			/* Using cursor P00QH4 */
			pr_default.execute(2, new Object[] {AV12WFRstCod, AV17WFRstValue});
			// Third probe, on WFPrcIns. Its cursor definition turns caching off, unlike the two
			// probes before it.
			while ( (pr_default.getStatus(2) != 101) )
			{
				A443WFRstValue = P00QH4_A443WFRstValue[0];
				A442WFRstCod = P00QH4_A442WFRstCod[0];
				A242WFInsPrcId = P00QH4_A242WFInsPrcId[0];
				AV10WFError = 131;
				pr_default.close(2);
				cleanup();
				return  ;
			}
			pr_default.close(2);
			// This flag becomes 1 only when the delete cursor's status is not 101, that is, when a
			// row matched.
			AV23GXLvl32 = 0;
			/* Using cursor P00QH5 */
			pr_default.execute(3, new Object[] {AV12WFRstCod, AV17WFRstValue});
			// For the delete, any status other than 101 means a row was removed. For example, a
			// pair with no WFRestr1 row leaves the flag at 0 and produces error 113.
			if ( (pr_default.getStatus(3) != 101) )
			{
				AV23GXLvl32 = 1;
			}
			pr_default.close(3);
			// Marks WFRestr1 as changed in the smart cache before the outcome is checked, so this
			// happens whether or not a row was deleted.
			dsDefault.SmartCacheProvider.SetUpdated("WFRestr1") ;
			if ( AV23GXLvl32 == 0 )
			{
				AV10WFError = 113;
				cleanup();
				return  ;
			}
			// Only a successful deletion reaches this cache clear.
			GeneXus.Utils.CacheAPI.Database.Clear();
			cleanup();
		}

		public override void cleanup( )
		{
			this.CloseOpenCursors();
			// Connections are closed only when this instance created the context.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// Each one-slot array is a buffer that the helper's getResults writes one column into.
			// The order of the arrays in each group below must match the column order used there.
			scmdbuf = "";
			P00QH2_A443WFRstValue = new string[] {""} ;
			P00QH2_A442WFRstCod = new string[] {""} ;
			P00QH2_A80WFUsrCod = new string[] {""} ;
			A443WFRstValue = "";
			A442WFRstCod = "";
			A80WFUsrCod = "";
			P00QH3_A442WFRstCod = new string[] {""} ;
			P00QH3_A443WFRstValue = new string[] {""} ;
			P00QH3_A474WFURRolCod = new int[1] ;
			P00QH3_A80WFUsrCod = new string[] {""} ;
			P00QH4_A443WFRstValue = new string[] {""} ;
			P00QH4_A442WFRstCod = new string[] {""} ;
			P00QH4_A242WFInsPrcId = new long[1] ;
			// The cursor numbers passed to pr_default follow this outer array. Entries 0 to 2 are
			// the three probes, and entry 3 is the delete, which has no result buffers.
			pr_default = new DataStoreProvider(context, new pwfinternaldeleteorganizationalunit__default(),
				new Object[][] {
					new Object[] {
					P00QH2_A443WFRstValue, P00QH2_A442WFRstCod, P00QH2_A80WFUsrCod
					}
					, new Object[] {
					P00QH3_A442WFRstCod, P00QH3_A443WFRstValue, P00QH3_A474WFURRolCod, P00QH3_A80WFUsrCod
					}
					, new Object[] {
					P00QH4_A443WFRstValue, P00QH4_A442WFRstCod, P00QH4_A242WFInsPrcId
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			} 
		}

		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			} 
		}

		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			} 
		}

		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + "."; 
				else
					return string.Empty;
			} 
		}


		short AV10WFError ;
		/// <summary>
		/// Set to 1 when the delete matched a row, and 0 otherwise.
		/// </summary>
		short AV23GXLvl32 ;
		int A474WFURRolCod ;
		long A242WFInsPrcId ;
		string scmdbuf ;
		string AV12WFRstCod ;
		string AV17WFRstValue ;
		string A443WFRstValue ;
		string A442WFRstCod ;
		string A80WFUsrCod ;
		private static string _GXflowDataStore = null ;
		private static string _GXflowDBSchema = null ;
		private static string _GXFlowDeclareRI = null ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00QH2_A443WFRstValue ;
		private string[] P00QH2_A442WFRstCod ;
		private string[] P00QH2_A80WFUsrCod ;
		private string[] P00QH3_A442WFRstCod ;
		private string[] P00QH3_A443WFRstValue ;
		private int[] P00QH3_A474WFURRolCod ;
		private string[] P00QH3_A80WFUsrCod ;
		private string[] P00QH4_A443WFRstValue ;
		private string[] P00QH4_A442WFRstCod ;
		private long[] P00QH4_A242WFInsPrcId ;
		private short aP2_WFError ;
	}

	public class pwfinternaldeleteorganizationalunit__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The order of this array fixes the cursor numbers used by executePrivate. The first three
		/// cursors read rows, and the fourth only executes the delete.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
				,new UpdateCursor(def[3])
			};
		}

		public override string getDataStoreName()
		{
			return GXflowDataStore;
		}

     private void cursorDefinitions()
     {
        // The definitions are built once into a static array. The schema prefix inside their SQL
        // is therefore taken from configuration on first use and kept for the rest of the process.
        if ( def == null )
        {
         Object[] prmP00QH2;
         // Both parameters are 50-character NVarChar values, matching the :AV12WFRstCod and
         // :AV17WFRstValue placeholders in each statement.
         prmP00QH2 = new Object[] {
         new ParDef("AV12WFRstCod",GXType.NVarChar,50,0){ChkEmpty=true} ,
         new ParDef("AV17WFRstValue",GXType.NVarChar,50,0){ChkEmpty=true}
         };
         Object[] prmP00QH3;
         prmP00QH3 = new Object[] {
         new ParDef("AV12WFRstCod",GXType.NVarChar,50,0){ChkEmpty=true} ,
         new ParDef("AV17WFRstValue",GXType.NVarChar,50,0){ChkEmpty=true}
         };
         Object[] prmP00QH4;
         prmP00QH4 = new Object[] {
         new ParDef("AV12WFRstCod",GXType.NVarChar,50,0){ChkEmpty=true} ,
         new ParDef("AV17WFRstValue",GXType.NVarChar,50,0){ChkEmpty=true}
         };
         Object[] prmP00QH5;
         prmP00QH5 = new Object[] {
         new ParDef("AV12WFRstCod",GXType.NVarChar,50,0){ChkEmpty=true} ,
         new ParDef("AV17WFRstValue",GXType.NVarChar,50,0){ChkEmpty=true}
         };
         // Each probe wraps its SELECT in an outer query limited to rownum <= 1, so at most one
         // row is fetched, which is all an existence check needs.
         def= new CursorDef[] {
             new CursorDef("P00QH2", "SELECT * FROM (SELECT WFRstValue, WFRstCod, WFUsrCod FROM "+ GXflowDBSchemaPrefix+"WFUsers1 WHERE WFRstCod = :AV12WFRstCod and WFRstValue = :AV17WFRstValue ORDER BY WFRstCod, WFRstValue) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00QH2,1, GxCacheFrequency.TIME_TO_TIME,false, true )
             ,new CursorDef("P00QH3", "SELECT * FROM (SELECT WFRstCod, WFRstValue, WFURRolCod, WFUsrCod FROM "+ GXflowDBSchemaPrefix+"WFURR WHERE (WFRstCod = :AV12WFRstCod) AND (WFRstValue = :AV17WFRstValue) ORDER BY WFRstCod) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00QH3,1, GxCacheFrequency.TIME_TO_TIME,false, true )
             ,new CursorDef("P00QH4", "SELECT * FROM (SELECT WFRstValue, WFRstCod, WFInsPrcId FROM "+ GXflowDBSchemaPrefix+"WFPrcIns WHERE WFRstCod = :AV12WFRstCod and WFRstValue = :AV17WFRstValue ORDER BY WFRstCod, WFRstValue) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00QH4,1, GxCacheFrequency.OFF,false, true )
             ,new CursorDef("P00QH5", "DELETE FROM "+ GXflowDBSchemaPrefix+"WFRestr1  WHERE WFRstCod = :AV12WFRstCod and WFRstValue = :AV17WFRstValue", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00QH5)
         };
        }
     }

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					// Column ordinals start at 1 and land in the buffer slots in the same order as
					// the arrays registered in initialize. For example, cursor 1 puts its third
					// column, WFURRolCod, into the int array.
					case 0 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						((string[]) buf[2])[0] = rslt.getVarchar(3);
						return;
					case 1 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((string[]) buf[3])[0] = rslt.getVarchar(4);
						return;
					case 2 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						return;
			}
		}

		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			} 
		}

		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			} 
		}

		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			} 
		}

		private string GXflowDBSchemaPrefix
		{
			get
			{
				// An empty schema leaves table names bare, while a schema of "flow" turns WFRestr1
				// into "flow.WFRestr1".
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + "."; 
				else
					return string.Empty;
			} 
		}

		private static CursorDef[] def ;
		private static string _GXflowDataStore = null ;
		private static string _GXflowDBSchema = null ;
		private static string _GXFlowDeclareRI = null ;
	}

}
