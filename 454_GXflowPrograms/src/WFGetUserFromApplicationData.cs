/*
 * Takes a value from a process instance's application data and returns it as a user code only if
 * it matches an active, non-internal user. With index 0 the value comes from pwfgetchar for the
 * given attribute; otherwise pwfgetvaluebyindex receives the index as well. The value is trimmed
 * and upper-cased, then looked up in WFUsers through the cursor that
 * pwfgetuserfromapplicationdata__default defines. The code is kept only if a row with
 * WFUsrInternal 0 and WFUsrDel 0 matches; otherwise the result is "N/A". The error code from the
 * value lookup stays internal and is not returned.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using System;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
	public class pwfgetuserfromapplicationdata : GXProcedure
	{
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		private string GXflowDataStore
		{
			get { if (_GXflowDataStore == null) { if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; } return _GXflowDataStore;}
		}
		private string GXflowDBSchema
		{
			get { if (_GXflowDBSchema == null) { if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; } return _GXflowDBSchema;}
		}
		private string GXFlowDeclareRI
		{
			get { if (_GXFlowDeclareRI == null) { if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; } return _GXFlowDeclareRI;}
		}

		private string GXflowDBSchemaPrefix
		{
			get { if (GXflowDBSchema != String.Empty) return GXflowDBSchema + "."; else return String.Empty;  }
		}

		/// <summary>
		/// Standalone entry point: it owns a new context, so IsMain is true and cleanup closes its
		/// connections.
		/// </summary>
		public pwfgetuserfromapplicationdata()
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Shares the caller's context; IsMain is false, so its connections stay open after
		/// cleanup.
		/// </summary>
		public pwfgetuserfromapplicationdata( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// initialize must run before ExecutePrivate, since it builds pr_default and the result
		/// buffers that the WFUsers lookup fills.
		/// </summary>
		public void execute( long aP0_WFInsPrcId ,
			string aP1_WFAttId ,
			short aP2_index ,
			out string aP3_WFUsrCod )
		{
			this.AV15WFInsPrcId = aP0_WFInsPrcId;
			this.AV13WFAttId = aP1_WFAttId;
			this.AV10index = aP2_index;
			this.AV18WFUsrCod = "" ;
			initialize();
			ExecutePrivate();
			aP3_WFUsrCod=this.AV18WFUsrCod;
		}

		/// <summary>
		/// Returns the resolved code, or "N/A", directly instead of through an out parameter.
		/// </summary>
		public string executeUdp( long aP0_WFInsPrcId ,
			string aP1_WFAttId ,
			short aP2_index )
		{
			execute(aP0_WFInsPrcId, aP1_WFAttId, aP2_index, out aP3_WFUsrCod);
			return AV18WFUsrCod ;
		}

		/// <summary>
		/// Copies the inputs and resets the output, then leaves execution to SubmitImpl rather than
		/// calling initialize and ExecutePrivate here.
		/// </summary>
		public void executeSubmit( long aP0_WFInsPrcId ,
			string aP1_WFAttId ,
			short aP2_index ,
			out string aP3_WFUsrCod )
		{
			this.AV15WFInsPrcId = aP0_WFInsPrcId;
			this.AV13WFAttId = aP1_WFAttId;
			this.AV10index = aP2_index;
			this.AV18WFUsrCod = "" ;
			SubmitImpl();
			aP3_WFUsrCod=this.AV18WFUsrCod;
		}

		protected override void ExecutePrivate()
		{
			AV18WFUsrCod = "N/A";
			// Index 0 reads the attribute through pwfgetchar; any other index is passed on to
			// pwfgetvaluebyindex.
			if ( AV10index == 0 )
			{
				// GXt_int1 carries the error code through the called procedure's out argument and
				// is copied back to AV14WFError afterwards.
				GXt_int1 = AV14WFError;
				new GXflow.Programs.pwfgetchar(context ).execute(  AV15WFInsPrcId,  AV13WFAttId, out  AV18WFUsrCod, out  GXt_int1) ;
				AV14WFError = GXt_int1;
			}
			else
			{
				GXt_int1 = AV14WFError;
				new GXflow.Programs.pwfgetvaluebyindex(context ).execute(  AV15WFInsPrcId,  AV13WFAttId,  AV10index, out  AV18WFUsrCod, out  GXt_int1) ;
				AV14WFError = GXt_int1;
			}
			// The value is normalised before matching; for example, "  abc " becomes "ABC".
			AV18WFUsrCod = StringUtil.Upper( StringUtil.Trim( AV18WFUsrCod));
			// This flag is set only when the cursor returns a row, so it shows whether an active
			// user with this code exists.
			AV23GXLvl12 = 0;
			/* Using cursor P00EJ2 */
			pr_default.execute(0, new Object[] {AV18WFUsrCod});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A80WFUsrCod = P00EJ2_A80WFUsrCod[0];
				A480WFUsrDel = P00EJ2_A480WFUsrDel[0];
				A479WFUsrInternal = P00EJ2_A479WFUsrInternal[0];
				AV23GXLvl12 = 1;
				// One matching row is enough to confirm the code, so the loop stops after the
				// first.
				if (true) break;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
			}
			pr_default.close(0);
			// No active, non-internal user has that code, so the caller gets "N/A" instead of the
			// value that was read.
			if ( AV23GXLvl12 == 0 )
			{
				AV18WFUsrCod = "N/A";
			}
			cleanup();
		}

		public override void cleanup()
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize()
		{
			AV18WFUsrCod = "";
			// These are single-element buffers whose order must match buf[0], buf[1] and buf[2] in
			// getResults.
			P00EJ2_A80WFUsrCod = new string[] {""} ;
			P00EJ2_A480WFUsrDel = new short[1] ;
			P00EJ2_A479WFUsrInternal = new short[1] ;
			A80WFUsrCod = "";
			pr_default = new DataStoreProvider(context, new pwfgetuserfromapplicationdata__default(),
				new Object[][] {
					new Object[] {
					P00EJ2_A80WFUsrCod, P00EJ2_A480WFUsrDel, P00EJ2_A479WFUsrInternal
					}
				}
			);
		}

		private short AV10index ;
		private short AV14WFError ;
		private short GXt_int1 ;
		private short AV23GXLvl12 ;
		private short A480WFUsrDel ;
		private short A479WFUsrInternal ;
		private long AV15WFInsPrcId ;
		private string AV13WFAttId ;
		private string AV18WFUsrCod ;
		private string A80WFUsrCod ;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default ;
		private string[] P00EJ2_A80WFUsrCod ;
		private short[] P00EJ2_A480WFUsrDel ;
		private short[] P00EJ2_A479WFUsrInternal ;
		private string aP3_WFUsrCod ;
	}

	/// <summary>
	/// Supplies the fixed WFUsers query, its single parameter and the column mapping for the one
	/// cursor used by pwfgetuserfromapplicationdata.
	/// </summary>
	public class pwfgetuserfromapplicationdata__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		private string GXflowDataStore
		{
			get { if (_GXflowDataStore == null) { if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; } return _GXflowDataStore;}
		}
		private string GXflowDBSchema
		{
			get { if (_GXflowDBSchema == null) { if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; } return _GXflowDBSchema;}
		}
		private string GXFlowDeclareRI
		{
			get { if (_GXFlowDeclareRI == null) { if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; } return _GXFlowDeclareRI;}
		}

		private string GXflowDBSchemaPrefix
		{
			// Adds "schema." only when GXflowDBSchema is set, so the WFUsers table name stays
			// unqualified otherwise.
			get { if (GXflowDBSchema != String.Empty) return GXflowDBSchema + "."; else return String.Empty;  }
		}

		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
			};
		}

		private void cursorDefinitions( )
		{
			// def is static and is built once, then shared by every instance.
			if ( def == null )
			{
				Object[] prmP00EJ2;
				 prmP00EJ2 = new Object[] {
				new ParDef("@AV18WFUsrCod",GXType.NVarChar,100,40)
				};
				// The query filters on the exact code and on WFUsrInternal = 0 and WFUsrDel = 0,
				// with the schema prefix applied. TIME_TO_TIME, unlike the OFF setting, allows the
				// provider to reuse cached results for this lookup.
				def= new CursorDef[] {
						new CursorDef("P00EJ2", "SELECT [WFUsrCod], [WFUsrDel], [WFUsrInternal] FROM " + GXflowDBSchemaPrefix + "[WFUsers] WITH (NOLOCK) WHERE ([WFUsrCod] = @AV18WFUsrCod) AND ([WFUsrInternal] = 0) AND ([WFUsrDel] = 0) ORDER BY [WFUsrCod] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EJ2,1,GxCacheFrequency.TIME_TO_TIME,false,true )
					 };
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Column ordinals follow the SELECT list: WFUsrCod, then WFUsrDel, then
				// WFUsrInternal.
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					return;
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
                                             IFieldSetter stmt ,
                                             Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

	}

}
