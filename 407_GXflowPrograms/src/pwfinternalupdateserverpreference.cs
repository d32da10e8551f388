/*
 * Sets one workflow server preference to a new value and then spreads the change to dependent
 * data. execute, or executeSubmit on a thread-pool worker, stores the preference id and value and
 * calls initialize, which builds the data store provider over the three cursors defined in the
 * __default helper. executePrivate locks the matching WFPref row, may delete its WFUsrPref rows,
 * writes the new value and flags both tables as changed for the smart cache. After closing the
 * cursor it calls pwfproprefchange only when the row's WFPrefPro was "Y", and calls
 * pwfpropagatepreferencevisibility in every case.
 */
using System;
using System.Threading;

using GeneXus;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using GxClasses;
using GxClasses.Web;
using GeneXus.Search;
using GXflow.Programs;
using GeneXus.Programs.genexussecurity;
using GXflow.Programs.genexusflowsecurity;

namespace GXflow.Programs
{
	public class pwfinternalupdateserverpreference : GXProcedure
	{
		public pwfinternalupdateserverpreference( )
		{
			// Standalone use: creates and owns its own context, so IsMain is true and cleanup will
			// close its connections.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		public pwfinternalupdateserverpreference( IGxContext context )
		{
			// Shares the caller's context; IsMain is false so cleanup leaves the caller's
			// connections open.
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void execute( short aP0_WFPrefId ,
							 string aP1_WFPrefValue )
		{
			this.AV12WFPrefId = aP0_WFPrefId;
			this.AV14WFPrefValue = aP1_WFPrefValue;
			// initialize must run before executePrivate, because it creates pr_default and the
			// fetch buffers that the cursors fill.
			initialize();
			executePrivate();
		}

		public void executeSubmit( short aP0_WFPrefId ,
								   string aP1_WFPrefValue )
		{
			pwfinternalupdateserverpreference objpwfinternalupdateserverpreference;
			// Runs on a fresh instance with its own context, which copies the submit settings from
			// this context; the caller returns without waiting for the work to finish.
			objpwfinternalupdateserverpreference = new pwfinternalupdateserverpreference();
			objpwfinternalupdateserverpreference.AV12WFPrefId = aP0_WFPrefId;
			objpwfinternalupdateserverpreference.AV14WFPrefValue = aP1_WFPrefValue;
			objpwfinternalupdateserverpreference.context.SetSubmitInitialConfig(context);
			objpwfinternalupdateserverpreference.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfinternalupdateserverpreference);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwfinternalupdateserverpreference)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
        // The exception is logged under "Design" and then rethrown, so it is not swallowed on the
        // worker thread.
        GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			/* Using cursor P00HT2 */
			pr_default.execute(0, new Object[] {AV12WFPrefId, AV12WFPrefId});
			// Status 101 means no more rows; if no row has this id, the body never runs and
			// nothing is written.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A85WFPrefId = P00HT2_A85WFPrefId[0];
				A83WFPrefValue = P00HT2_A83WFPrefValue[0];
				A758WFPrefPro = P00HT2_A758WFPrefPro[0];
				A755WFPrefEnb = P00HT2_A755WFPrefEnb[0];
				A750WFPrefType = P00HT2_A750WFPrefType[0];
				// The new value replaces the fetched one, and the update cursor below writes it.
				A83WFPrefValue = AV14WFPrefValue;
				// Copied out so the flag is still available after cursor 0 is closed below.
				AV19WFPrefPro = A758WFPrefPro;
				// Only a row with type "U" and enabled flag "N" loses its per-user rows; for
				// example, type "U" with flag "Y" skips the delete and only updates WFPref.
				if ( ( StringUtil.StrCmp(A750WFPrefType, "U") == 0 ) && ( StringUtil.StrCmp(A755WFPrefEnb, "N") == 0 ) )
				{
					/* Using cursor P00HT3 */
					pr_default.execute(1, new Object[] {A85WFPrefId});
					pr_default.close(1);
					dsDefault.SmartCacheProvider.SetUpdated("WFUsrPref") ;
				}
				/* Using cursor P00HT4 */
				pr_default.execute(2, new Object[] {A83WFPrefValue, A85WFPrefId});
				pr_default.close(2);
				dsDefault.SmartCacheProvider.SetUpdated("WFPref") ;
				// Stops after the first row, so at most one preference row is changed per call.
				if (true) break;
			}
			pr_default.close(0);
			// When no row was found, AV19WFPrefPro keeps the empty string set in initialize, so
			// this branch is skipped.
			if ( StringUtil.StrCmp(AV19WFPrefPro, "Y") == 0 )
			{
				new pwfproprefchange(context ).execute(  AV12WFPrefId,  AV14WFPrefValue) ;
			}
			new pwfpropagatepreferencevisibility(context ).execute(  AV12WFPrefId,  AV14WFPrefValue) ;
			cleanup();
		}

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
			// One-element buffers that getResults fills for cursor 0; the two update cursors
			// return nothing, hence their empty entries.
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
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV12WFPrefId ;
		private short A85WFPrefId ;
		/// <summary>
		/// Read lazily from configuration and cached in a static field shared by all instances;
		/// falls back to "Default" when the key is absent.
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if ( StringUtil.StrCmp(_GXflowDataStore, null) == 0 )
				{
					if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore ;
			}
		}

		private string GXflowDBSchema
		{
			get {
				if ( StringUtil.StrCmp(_GXflowDBSchema, null) == 0 )
				{
					if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema ;
			}
		}

		private string GXFlowDeclareRI
		{
			get {
				if ( StringUtil.StrCmp(_GXFlowDeclareRI, null) == 0 )
				{
					if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI ;
			}
		}

		/// <summary>
		/// Yields the schema name plus a dot, e.g. schema "S" gives "S.", and an empty schema gives
		/// an empty prefix.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if ( StringUtil.StrCmp(GXflowDBSchema, string.Empty) != 0 )
					return GXflowDBSchema + "." ;
				else
					return string.Empty ;
			}
		}

		private string AV14WFPrefValue ;
		private string scmdbuf ;
		private string A83WFPrefValue ;
		private string A758WFPrefPro ;
		private string A755WFPrefEnb ;
		private string A750WFPrefType ;
		private string AV19WFPrefPro ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P00HT2_A85WFPrefId ;
		private string[] P00HT2_A83WFPrefValue ;
		private string[] P00HT2_A758WFPrefPro ;
		private string[] P00HT2_A755WFPrefEnb ;
		private string[] P00HT2_A750WFPrefType ;
		/// <summary>
		/// Null means not yet read; the property getters fill these on first use.
		/// </summary>
		private static string _GXflowDataStore = null ;
		private static string _GXflowDBSchema = null ;
		private static string _GXFlowDeclareRI = null ;
	}

	public class pwfinternalupdateserverpreference__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Array order must match the indexes 0, 1 and 2 that executePrivate passes to
		/// pr_default.execute.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new UpdateCursor(def[2])
		 };
		}

		private static CursorDef[] def;
		private string GXflowDataStore
		{
			get {
				if ( StringUtil.StrCmp(_GXflowDataStore, null) == 0 )
				{
					if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore ;
			}
		}

		private string GXflowDBSchema
		{
			get {
				if ( StringUtil.StrCmp(_GXflowDBSchema, null) == 0 )
				{
					if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema ;
			}
		}

		private string GXFlowDeclareRI
		{
			get {
				if ( StringUtil.StrCmp(_GXFlowDeclareRI, null) == 0 )
				{
					if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI ;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get {
				if ( StringUtil.StrCmp(GXflowDBSchema, string.Empty) != 0 )
					return GXflowDBSchema + "." ;
				else
					return string.Empty ;
			}
		}

		/// <summary>
		/// The cursors therefore run against the data store named in configuration, not necessarily
		/// "Default".
		/// </summary>
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		private void cursorDefinitions( )
		{
			// Definitions are built once and kept in the static def array for all later calls.
			if ( def == null )
			{
				 Object[] prmP00HT2;
				 prmP00HT2 = new Object[] {
				new ParDef("AV12WFPrefId",GXType.Int16,4,0) ,
				new ParDef("AV12WFPrefId",GXType.Int16,4,0)
				};
				 Object[] prmP00HT3;
				 prmP00HT3 = new Object[] {
				new ParDef("WFPrefId",GXType.Int16,4,0)
				};
				 Object[] prmP00HT4;
				 prmP00HT4 = new Object[] {
				new ParDef("WFPrefValue",GXType.NChar,100,0) ,
				new ParDef("WFPrefId",GXType.Int16,4,0)
				};
				// P00HT2 binds the same id to both placeholders and takes a row lock with FOR
				// UPDATE; P00HT4 expects the value first and the id second, matching the order in
				// executePrivate.
				def= new CursorDef[] {
					new CursorDef("P00HT2", "SELECT WFPrefId, WFPrefValue, WFPrefPro, WFPrefEnb, WFPrefType FROM WFPref WHERE (WFPrefId = ?) AND (WFPrefId = ?)  FOR UPDATE ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HT2,1, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("P00HT3", "DELETE FROM WFUsrPref  WHERE WFPrefId = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00HT3)
				   ,new CursorDef("P00HT4", "UPDATE WFPref SET WFPrefValue=?  WHERE WFPrefId = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00HT4)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Columns are copied by position into the buffers from initialize: id, value
					// read up to 100 characters, then the three one-character flags.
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
			base.setParameters(cursor, stmt, parms);
		}

		public pwfinternalupdateserverpreference__default( ) : base()
		{
		}

		private static string _GXflowDataStore = null ;
		private static string _GXflowDBSchema = null ;
		private static string _GXFlowDeclareRI = null ;
	}

}
