/*
 * Supports copying worklist rows from one user code to another in the worklist table.
 * pwfcopyworklist__default defines three cursors. Cursor 0 reads the target user's rows. Cursor 1
 * reads the source user's rows, with SQL built at run time so it can exclude item ids held in a
 * collection. Cursor 2 is a batched INSERT. The DataStoreProvider created in initialize links
 * those cursors to the P00QP* arrays that receive each row. execute runs initialize before
 * ExecutePrivate, and cleanup closes connections only when the procedure created its own context.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GXflow.Programs
{
	/// <summary>
	/// GeneXus Program
	/// </summary>
	public class pwfcopyworklist : GXProcedure
	{
		/// <summary>
		/// These static caches are shared by every instance; each is filled from configuration on
		/// first read and then reused.
		/// </summary>
		private static string _GXflowDataStore=null ;
		private static string _GXflowDBSchema=null ;
		private static string _GXFlowDeclareRI=null ;
		private string GXflowDataStore
		{
			get
			{
				if( _GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore="Default";
				}
				return _GXflowDataStore ;
			}
		}
		private string GXflowDBSchema
		{
			get
			{
				if( _GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema="";
				}
				return _GXflowDBSchema ;
			}
		}
		private string GXFlowDeclareRI
		{
			get
			{
				if( _GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI="";
				}
				return _GXFlowDeclareRI ;
			}
		}
		private string GXflowDBSchemaPrefix {
			get
			{
				// A configured schema such as "wf" becomes the prefix "wf.", which qualifies every
				// table name in the SQL below.
				if( GXflowDBSchema != string.Empty)
					return GXflowDBSchema + "." ;
				else return string.Empty;
			}
		}

		/// <summary>
		/// Standalone entry: it creates and owns a new context, loads the data stores, and resolves
		/// the GAM store and the configured workflow store. Setting IsMain makes cleanup close the
		/// connections.
		/// </summary>
		public pwfcopyworklist( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore) ;
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Runs inside a caller's context; IsMain false leaves the caller's connections open when
		/// cleanup runs.
		/// </summary>
		public pwfcopyworklist( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore) ;
		}

		/// <summary>
		/// The target code is copied into a field before initialize and ExecutePrivate and copied
		/// back afterwards, so any change made during the run reaches the caller through the ref
		/// parameter.
		/// </summary>
		public void execute( string aP0_WFUsrCod_From ,
		                     ref string aP1_WFUsrCod_To )
		{
			this.AV12WFUsrCod_From = aP0_WFUsrCod_From;
			this.AV13WFUsrCod_To = aP1_WFUsrCod_To;
			initialize();
			ExecutePrivate();
			aP1_WFUsrCod_To=this.AV13WFUsrCod_To;
		}

		/// <summary>
		/// Function-style wrapper: it passes the field aP1_WFUsrCod_To as the ref argument and
		/// returns the resulting target code.
		/// </summary>
		public string executeUdp( string aP0_WFUsrCod_From )
		{
			execute(aP0_WFUsrCod_From, ref aP1_WFUsrCod_To);
			return AV13WFUsrCod_To ;
		}

		/// <summary>
		/// Copies parameters the same way as execute, but hands the run to SubmitImpl instead of
		/// calling initialize and ExecutePrivate itself.
		/// </summary>
		public void executeSubmit( string aP0_WFUsrCod_From ,
		                           ref string aP1_WFUsrCod_To )
		{
			this.AV12WFUsrCod_From = aP0_WFUsrCod_From;
			this.AV13WFUsrCod_To = aP1_WFUsrCod_To;
			SubmitImpl();
			aP1_WFUsrCod_To=this.AV13WFUsrCod_To;
		}

		/// <summary>
		/// Tells the base class that this procedure holds a batch cursor, namely the INSERT at
		/// index 2.
		/// </summary>
		protected override bool BatchCursorHolder( )
		{
			return true ;
		}

		/// <summary>
		/// Flushes the pending inserts on cursor 2. If the batch reports status 1, each rejected
		/// row is read back into the P00QP4 buffers and executed again on its own. Gx_err and
		/// Gx_emsg are overwritten on each retry, so afterwards they reflect only the last retried
		/// row.
		/// </summary>
		protected  void Executebatchp00qp4( )
		{
			// Registers the arrays that readNextErrorRecord fills, in the column order
			// getErrorResults writes: item id, user code, role code.
			pr_default.setErrorBuffers(2, new Object[]{ P00QP4_A384WFWrkLstItemId, P00QP4_A385WFWrkLstUsrCod, P00QP4_A386WFWrkLstRolCod});
			pr_default.executeBatch( 2);
			if ( (pr_default.getStatus(2) == 1) )
			{
				while ( pr_default.readNextErrorRecord(2) == 1 )
				{
					A384WFWrkLstItemId = P00QP4_A384WFWrkLstItemId[0] ;
					A385WFWrkLstUsrCod = P00QP4_A385WFWrkLstUsrCod[0] ;
					A386WFWrkLstRolCod = P00QP4_A386WFWrkLstRolCod[0] ;
					pr_default.execute(2, new Object[] {A384WFWrkLstItemId, A385WFWrkLstUsrCod, A386WFWrkLstRolCod});
					pr_default.close(2);
					// Marks WFWorklist as changed for the smart cache after every single-row
					// retry, whether or not the retry succeeded.
					pr_default.SmartCacheProvider.SetUpdated("WFWorklist") ;
					if ( (pr_default.getStatus(2) == 1) )
					{
						context.Gx_err = 1 ;
						Gx_emsg = context.GetMessage( "GXM_noupdate", "");
					}
					else
					{
						context.Gx_err = 0 ;
						Gx_emsg = "" ;
					}
					// Restores the current-row fields from the W* saved values after each retry.
					A384WFWrkLstItemId = W384WFWrkLstItemId ;
					A385WFWrkLstUsrCod = W385WFWrkLstUsrCod ;
					A386WFWrkLstRolCod = W386WFWrkLstRolCod ;
				}
			}
			pr_default.close(2);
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
		/// Resets the fields a run uses and builds the provider. The inner arrays are the
		/// per-cursor result buffers, listed in the column order getResults writes for cursors 0
		/// and 1. The empty third entry belongs to the insert cursor, which returns no rows.
		/// </summary>
		public override void initialize( )
		{
			AV24Pgmname = "";
			AV19cacheUserToWorklist = new SdtWFCacheUserWorklist(context);
			P00QP2_A385WFWrkLstUsrCod = new string[] {""} ;
			P00QP2_A386WFWrkLstRolCod = new int[1] ;
			P00QP2_A384WFWrkLstItemId = new long[1] ;
			A385WFWrkLstUsrCod = "";
			AV22currentUserToWorklist = new GxSimpleCollection<long>();
			P00QP3_A386WFWrkLstRolCod = new int[1] ;
			P00QP3_A385WFWrkLstUsrCod = new string[] {""} ;
			P00QP3_A384WFWrkLstItemId = new long[1] ;
			W385WFWrkLstUsrCod = "";
			P00QP4_A384WFWrkLstItemId = new long[1] ;
			P00QP4_A385WFWrkLstUsrCod = new string[] {""} ;
			P00QP4_A386WFWrkLstRolCod = new int[1] ;
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new pwfcopyworklist__default(),
				new Object[][]{
				new Object[] {
				P00QP2_A385WFWrkLstUsrCod, P00QP2_A386WFWrkLstRolCod, P00QP2_A384WFWrkLstItemId
				}
				, new Object[] {
				P00QP3_A386WFWrkLstRolCod, P00QP3_A385WFWrkLstUsrCod, P00QP3_A384WFWrkLstItemId
				}
				, new Object[] {
				}
			}
			);
			AV24Pgmname = "PWFCopyWorklist";
			/* GeneXus formulas. */
			AV24Pgmname = "PWFCopyWorklist";
		}

		private int A386WFWrkLstRolCod ;
		private int AV22currentUserToWorklist_Count ;
		private int GX_INS168 ;
		private int W386WFWrkLstRolCod ;
		private int BatchSize ;
		private long A384WFWrkLstItemId ;
		private long W384WFWrkLstItemId ;
		private string AV24Pgmname ;
		private string Gx_emsg ;
		private string AV12WFUsrCod_From ;
		private string AV13WFUsrCod_To ;
		private string A385WFWrkLstUsrCod ;
		private string W385WFWrkLstUsrCod ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private string aP1_WFUsrCod_To ;
		private SdtWFCacheUserWorklist AV19cacheUserToWorklist ;
		private IDataStoreProvider pr_default ;
		private string[] P00QP2_A385WFWrkLstUsrCod ;
		private int[] P00QP2_A386WFWrkLstRolCod ;
		private long[] P00QP2_A384WFWrkLstItemId ;
		private GxSimpleCollection<long> AV22currentUserToWorklist ;
		private int[] P00QP3_A386WFWrkLstRolCod ;
		private string[] P00QP3_A385WFWrkLstUsrCod ;
		private long[] P00QP3_A384WFWrkLstItemId ;
		private long[] P00QP4_A384WFWrkLstItemId ;
		private string[] P00QP4_A385WFWrkLstUsrCod ;
		private int[] P00QP4_A386WFWrkLstRolCod ;
	}

	public class pwfcopyworklist__default : DataStoreHelperBase, IDataStoreHelper
	{
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// Builds the SQL for cursor 1. The source-user filter is always added. The exclusion of
		/// ids in AV22currentUserToWorklist is added only when its count does not exceed numeric
		/// setting 1141. For example, with a count of 3 and a setting of 500, the query gains a
		/// negated IN clause over those three ids; with a count of 600, it returns every row of the
		/// source user.
		/// </summary>
		protected Object[] conditional_P00QP3(IGxContext context, long A384WFWrkLstItemId
													  , GxSimpleCollection<long> AV22currentUserToWorklist
													  , int AV22currentUserToWorklist_Count
													  , string AV12WFUsrCod_From
													  , string A385WFWrkLstUsrCod
													  )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			string scmdbuf;
			short[] GXv_int4 = new short[1];
			Object[] GXv_Object5 = new Object[2];
			scmdbuf = "SELECT [WFWrkLstRolCod], [WFWrkLstUsrCod], [WFWrkLstItemId] FROM " + GXflowDBSchemaPrefix + "[WFWorklist] WITH (NOLOCK)";
			AddWhere(sWhereString, "([WFWrkLstUsrCod] = @AV12WFUsrCod_From)");
			if ( ! ( (AV22currentUserToWorklist_Count>new pwfgetsettingnumeric(context).executeUdp( (short)(1141))) ) )
			{
				// ValueList renders the collection as an SQL Server value list between
				// "[WFWrkLstItemId] IN (" and ")", and the whole clause is wrapped in Not.
				AddWhere(sWhereString, "(Not " + new GxDbmsUtils( new GeneXus.Data.GxSqlServer()).ValueList((System.Collections.IList)AV22currentUserToWorklist, "[WFWrkLstItemId] IN (", ")") + ")");
			}
			scmdbuf += sWhereString;
			scmdbuf += " ORDER BY [WFWrkLstUsrCod]";
			GXv_Object5[0] = scmdbuf;
			GXv_Object5[1] = GXv_int4;
			return GXv_Object5;
		}

		/// <summary>
		/// Only cursor 1 has dynamic SQL. dynConstraints must hold, in order, a long, the id
		/// collection, its int count and two strings, or the casts throw InvalidCastException.
		/// Other cursors go to the base implementation.
		/// </summary>
		public override Object[] getDynamicStatement(int cursor, IGxContext context, Object[] dynConstraints )
		{
			switch (cursor)
			{
					case 1 :
						return conditional_P00QP3(context, (long)dynConstraints[0] , (GxSimpleCollection<long>)dynConstraints[1] , (int)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// These indexes must match those the procedure uses: 0 and 1 are the reads, and 2 is the
		/// batched insert whose rejected rows Executebatchp00qp4 retries.
		/// </summary>
		public  ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0]),new ForEachCursor(def[1]),new BatchUpdateCursor(def[2])};
		}

		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00QP2;
				prmP00QP2 = new Object[] {
				new ParDef("@AV13WFUsrCod_To", GXType.VarChar, 100, 40)
				};
				Object[] prmP00QP3;
				prmP00QP3 = new Object[] {
				new ParDef("@AV12WFUsrCod_From", GXType.VarChar, 100, 40)
				};
				Object[] prmP00QP4;
				prmP00QP4 = new Object[] {
				new ParDef("@WFWrkLstItemId", GXType.Int64, 10, 0) ,
				new ParDef("@WFWrkLstUsrCod", GXType.VarChar, 100, 40) ,
				new ParDef("@WFWrkLstRolCod", GXType.Int32, 6, 0)
				};
				// The text "scmdbuf" in P00QP3 is only a placeholder; the real statement comes
				// from getDynamicStatement. Both reads run with caching off.
				def= new CursorDef[] {
				new CursorDef("P00QP2", "SELECT [WFWrkLstUsrCod], [WFWrkLstRolCod], [WFWrkLstItemId] FROM " + GXflowDBSchemaPrefix + "[WFWorklist] WITH (NOLOCK) WHERE [WFWrkLstUsrCod] = @AV13WFUsrCod_To ORDER BY [WFWrkLstUsrCod] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00QP2,100, GxCacheFrequency.OFF , true,false )
				,new CursorDef("P00QP3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00QP3,100, GxCacheFrequency.OFF , true,false )
				,new CursorDef("P00QP4", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFWorklist]([WFWrkLstItemId], [WFWrkLstUsrCod], [WFWrkLstRolCod]) VALUES(@WFWrkLstItemId, @WFWrkLstUsrCod, @WFWrkLstRolCod)", GxErrorMask.GX_NOMASK, prmP00QP4)
				};
			}
		}

		public  void getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf )
		{
			// Cursors 0 and 1 select the same three columns in different orders, so each case maps
			// positions to buffers differently, and the buffers built in initialize follow these
			// orders.
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					break;
				case 1 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					break;
			}
		}

		/// <summary>
		/// Fills the error buffers for rows the batched insert rejected, in the INSERT's parameter
		/// order: item id, user code, role code.
		/// </summary>
		public override void getErrorResults( int cursor ,  IFieldGetter rslt ,  Object[] buf )
		{
			switch ( cursor )
			{
				case 2 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					break;
			}
		}

		private static string _GXflowDataStore=null ;
		private static string _GXflowDBSchema=null ;
		private static string _GXFlowDeclareRI=null ;
		private string GXflowDataStore
		{
			get
			{
				if( _GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore="Default";
				}
				return _GXflowDataStore ;
			}
		}
		private string GXflowDBSchema
		{
			get
			{
				if( _GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema="";
				}
				return _GXflowDBSchema ;
			}
		}
		private string GXFlowDeclareRI
		{
			get
			{
				if( _GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI="";
				}
				return _GXFlowDeclareRI ;
			}
		}
		private string GXflowDBSchemaPrefix {
			get
			{
				if( GXflowDBSchema != string.Empty)
					return GXflowDBSchema + "." ;
				else return string.Empty;
			}
		}

	}

}
