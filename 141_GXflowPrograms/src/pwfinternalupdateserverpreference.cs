/*
 * Sets the value of one WFPref row, chosen by id, and then runs the follow-up procedures for that
 * change. The row is read through a locking cursor. If its type is "U" and its enabled flag is
 * "N", all WFUsrPref rows for that id are deleted before the value is updated, and the smart cache
 * is told which tables changed. The WFPrefPro flag copied from the row decides whether
 * pwfproprefchange is called. pwfpropagatepreferencevisibility is called on every run, even when
 * no row matched. The nested __default helper supplies the cursors by index: 0 is the select, 1
 * the delete and 2 the update.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Configuration;

namespace GXflow.Programs {
	public class pwfinternalupdateserverpreference : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and loads the data stores. IsMain true makes
		/// cleanup close the connections at the end.
		/// </summary>
		public pwfinternalupdateserverpreference( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Nested entry: runs inside the caller's context. IsMain false leaves the shared
		/// connections open for the caller.
		/// </summary>
		public pwfinternalupdateserverpreference( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// Synchronous run: the parameters are stored and initialize builds the cursor provider
		/// before executePrivate needs it.
		/// </summary>
		public void execute( short aP0_WFPrefId ,
							string aP1_WFPrefValue )
		{
			this.AV12WFPrefId = aP0_WFPrefId;
			this.AV14WFPrefValue = aP1_WFPrefValue;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Asynchronous run on a fresh instance with its own context, which copies the submit
		/// settings from this context. The fields of this instance are not used for the run.
		/// </summary>
		public void executeSubmit( short aP0_WFPrefId ,
								  string aP1_WFPrefValue )
		{
			pwfinternalupdateserverpreference objpwfinternalupdateserverpreference;
			objpwfinternalupdateserverpreference = new pwfinternalupdateserverpreference();
			objpwfinternalupdateserverpreference.AV12WFPrefId = aP0_WFPrefId;
			objpwfinternalupdateserverpreference.AV14WFPrefValue = aP1_WFPrefValue;
			objpwfinternalupdateserverpreference.context.SetSubmitInitialConfig(context);
			objpwfinternalupdateserverpreference.initialize();
			Submit( executePrivateCatch,objpwfinternalupdateserverpreference);
		}

		/// <summary>
		/// Worker-side wrapper: any exception is written to the event log and then rethrown, so the
		/// failure still surfaces.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwfinternalupdateserverpreference)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 17 U10 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			/* Using cursor P00HT2 */
			pr_default.execute(0, new Object[] {AV12WFPrefId});
			// Status 101 means the cursor has no more rows. With no match the body never runs, and
			// AV19WFPrefPro keeps the empty value set in initialize.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A85WFPrefId = P00HT2_A85WFPrefId[0];
				A83WFPrefValue = P00HT2_A83WFPrefValue[0];
				A758WFPrefPro = P00HT2_A758WFPrefPro[0];
				A755WFPrefEnb = P00HT2_A755WFPrefEnb[0];
				A750WFPrefType = P00HT2_A750WFPrefType[0];
				// The new value replaces the fetched one in memory only; the database changes when
				// the update cursor runs below.
				A83WFPrefValue = AV14WFPrefValue;
				AV19WFPrefPro = A758WFPrefPro;
				// Example: type "U" with enabled "N" clears the per-user rows. Type "U" with any
				// other flag, or any other type, keeps them.
				if ( StringUtil.StrCmp(A750WFPrefType, "U") == 0 )
				{
					if ( StringUtil.StrCmp(A755WFPrefEnb, "N") == 0 )
					{
						/* Using cursor P00HT3 */
						pr_default.execute(1, new Object[] {A85WFPrefId});
						pr_default.close(1);
						// Marks the table as changed so cached query results on it are not reused.
						dsDefault.SmartCacheProvider.SetUpdated("WFUsrPref") ;
					}
				}
				/* Using cursor P00HT4 */
				pr_default.execute(2, new Object[] {A83WFPrefValue, A85WFPrefId});
				pr_default.close(2);
				dsDefault.SmartCacheProvider.SetUpdated("WFPref") ;
				// The break ends the loop after the first fetched row, so at most one row is
				// updated.
				if (true) break;
			}
			pr_default.close(0);
			// Uses the flag copied from the row; only "Y" triggers pwfproprefchange with the
			// original id and value.
			if ( StringUtil.StrCmp(AV19WFPrefPro, "Y") == 0 )
			{
				new pwfproprefchange(context ).execute(  AV12WFPrefId,  AV14WFPrefValue) ;
			}
			new pwfpropagatepreferencevisibility(context ).execute(  AV12WFPrefId,  AV14WFPrefValue) ;
			cleanup();
		}

		/// <summary>
		/// Called as the last step of executePrivate. It closes connections only for a standalone
		/// run, then ends through ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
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
			scmdbuf = "";
			// Single-element arrays serve as row buffers: each fetch fills slot 0, and
			// executePrivate copies it into the A fields.
			P00HT2_A85WFPrefId = new short[1] ;
			P00HT2_A83WFPrefValue = new string[] {""} ;
			P00HT2_A758WFPrefPro = new string[] {""} ;
			P00HT2_A755WFPrefEnb = new string[] {""} ;
			P00HT2_A750WFPrefType = new string[] {""} ;
			A83WFPrefValue = "";
			A758WFPrefPro = "";
			A755WFPrefEnb = "";
			A750WFPrefType = "";
			AV19WFPrefPro = "";
			// The buffer lists are indexed like the cursors. Only cursor 0 returns columns, in the
			// order getResults writes them; the delete and update cursors have empty lists.
			pr_default = new DataStoreProvider(context, new pwfinternalupdateserverpreference__default(),
				new Object[][] {
					new Object[] {
					P00HT2_A85WFPrefId, P00HT2_A83WFPrefValue, P00HT2_A758WFPrefPro, P00HT2_A755WFPrefEnb, P00HT2_A750WFPrefType
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			// Clears any error code left in the shared context.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Read from configuration once per process and cached in the static field. A missing
		/// setting falls back to "Default".
		/// </summary>
		private static string _GXflowDataStore = null;
		private static string GXflowDataStore
		{
			get {
				if(_GXflowDataStore == null){
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		/// <summary>
		/// A missing setting becomes empty, which yields no schema prefix.
		/// </summary>
		private static string _GXflowDBSchema = null;
		private static string GXflowDBSchema
		{
			get {
				if(_GXflowDBSchema == null){
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private static string _GXFlowDeclareRI = null;
		private static string GXFlowDeclareRI
		{
			get {
				if(_GXFlowDeclareRI == null){
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		/// <summary>
		/// Example: schema "WF" gives "WF.", so the cursors address WF.WFPref. An empty schema
		/// leaves the table names bare.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if(GXflowDBSchema != string.Empty){
					return GXflowDBSchema+".";
				}
				return string.Empty;
			}
		}
		private short AV12WFPrefId ;
		private short A85WFPrefId ;
		private string AV14WFPrefValue ;
		private string scmdbuf ;
		private string A83WFPrefValue ;
		private string A758WFPrefPro ;
		private string A755WFPrefEnb ;
		private string A750WFPrefType ;
		private string AV19WFPrefPro ;
		private IDataStoreProvider pr_default ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private short[] P00HT2_A85WFPrefId ;
		private string[] P00HT2_A83WFPrefValue ;
		private string[] P00HT2_A758WFPrefPro ;
		private string[] P00HT2_A755WFPrefEnb ;
		private string[] P00HT2_A750WFPrefType ;
	}

	/// <summary>
	/// Describes this procedure's cursors to the data layer: their SQL, their parameters and how
	/// fetched columns are copied into the buffers.
	/// </summary>
	public class pwfinternalupdateserverpreference__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		private static string _GXflowDataStore = null;
		private static string GXflowDataStore
		{
			get {
				if(_GXflowDataStore == null){
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private static string _GXflowDBSchema = null;
		private static string GXflowDBSchema
		{
			get {
				if(_GXflowDBSchema == null){
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private static string _GXFlowDeclareRI = null;
		private static string GXFlowDeclareRI
		{
			get {
				if(_GXFlowDeclareRI == null){
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get {
				if(GXflowDBSchema != string.Empty){
					return GXflowDBSchema+".";
				}
				return string.Empty;
			}
		}
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// The order here fixes the indexes used with execute and close: 0 select, 1 delete, 2
		/// update.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				, new UpdateCursor(def[1])
				, new UpdateCursor(def[2])
			};
		}

		private void cursorDefinitions( )
		{
			// The definitions are built once and kept in a static array, so the schema prefix is
			// fixed at first use for the rest of the process.
			if ( def == null )
			{
				Object[] prmP00HT2;
				 prmP00HT2 = new Object[] {
				new ParDef("AV12WFPrefId",GXType.Int16,4,0)
				};
				Object[] prmP00HT3;
				 prmP00HT3 = new Object[] {
				new ParDef("WFPrefId",GXType.Int16,4,0)
				};
				Object[] prmP00HT4;
				 prmP00HT4 = new Object[] {
				new ParDef("WFPrefValue",GXType.NChar,100,0){ChkEmpty=true} ,
				new ParDef("WFPrefId",GXType.Int16,4,0)
				};
				// The select locks the row with FOR UPDATE NOWAIT, so a row already locked
				// elsewhere fails at once instead of waiting.
				def= new CursorDef[] {
					new CursorDef("P00HT2", "SELECT WFPrefId, WFPrefValue, WFPrefPro, WFPrefEnb, WFPrefType FROM " + GXflowDBSchemaPrefix + "WFPref WHERE WFPrefId = :AV12WFPrefId ORDER BY WFPrefId  FOR UPDATE OF WFPrefValue NOWAIT" , true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HT2,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00HT3", "DELETE FROM " + GXflowDBSchemaPrefix + "WFUsrPref  WHERE WFPrefId = :WFPrefId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00HT3)
					,new CursorDef("P00HT4", "UPDATE " + GXflowDBSchemaPrefix + "WFPref SET WFPrefValue=:WFPrefValue  WHERE WFPrefId = :WFPrefId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00HT4)
				};
			}
		}

		public void getResults( int cursor ,
								 IFieldGetter rslt ,
								 Object[] buf )
		{
			switch ( cursor )
			{
					// Columns are read by 1-based position in select order. The value is read as
					// up to 100 characters and each of the three flags as 1 character.
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 100);
						((string[]) buf[2])[0] = rslt.getString(3, 1);
						((string[]) buf[3])[0] = rslt.getString(4, 1);
						((string[]) buf[4])[0] = rslt.getString(5, 1);
						return;
			}
		}

		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			// No per-cursor handling here; the base class binds the parameters.
			base.setParameters( cursor, stmt, parms );
		}

	}

}
