/*
 * Three procedures share one shape: a constructor picks a context, execute copies arguments into
 * fields, initialize builds buffers and data store providers, and executePrivate does the work and
 * ends in cleanup. pwfpropagatepreferencevisibility starts from one preference and walks WFPref
 * rows that depend on it, rewriting each dependent's visibility flag and queueing that dependent
 * so its own dependents are handled in turn. pwfgetsetting reads a preference value from the
 * GXFLOW_SETTINGS cache and asks pwfloadsettingscache to fill the cache when the key is missing.
 * pwfrenamedocument updates one CACon title and commits, or returns error 160 without committing.
 * Each procedure's SQL sits in a __default helper whose cursor order matches the buffer groups and
 * cursor numbers the procedure uses.
 */
using GeneXus.Core.genexus.common;
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier;
using System.Threading;
using GeneXus.Http;
using GeneXus.Http.Client;
using System.Linq;
using System.Security.Claims;
using GeneXus.Http.Server;
using GeneXus.Mesh;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Metadata;
using System.Xml.Serialization;
namespace GXflow.Programs {
	/// <summary>
	/// Given a preference id and value, recomputes the WFPrefVis flag of every preference reachable
	/// through WFPrefDepId links, one level at a time.
	/// </summary>
	public class pwfpropagatepreferencevisibility : GXProcedure
	{
		/// <summary>
		/// Read from configuration on first use and kept in the static field, so later instances
		/// skip the lookup; "Default" is used when the key is absent.
		/// </summary>
		private string GXflowDataStore {
			get {
				if (_GXflowDataStore == null) {
					 if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) {
						_GXflowDataStore = "Default";
					 }
				}
				return  _GXflowDataStore ;
			}
		}
		private string GXflowDBSchema {
			get {
				if (_GXflowDBSchema == null) {
					 if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) {
						_GXflowDBSchema = "";
					 }
				}
				return  _GXflowDBSchema ;
			}
		}
		private string GXFlowDeclareRI {
			get {
				if (_GXFlowDeclareRI == null) {
					 if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) {
						_GXFlowDeclareRI = "";
					 }
				}
				return  _GXFlowDeclareRI ;
			}
		}
		/// <summary>
		/// Schema name plus a dot, e.g. "wf" gives "wf.", or an empty string when no schema is
		/// configured.
		/// </summary>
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
		/// <summary>
		/// Static, so every instance of this class shares the values read by the properties above.
		/// </summary>
		static string _GXflowDataStore;		static string _GXflowDBSchema;		static string _GXFlowDeclareRI;
		/// <summary>
		/// Stand-alone entry: creates its own context and loads data stores, and IsMain makes
		/// cleanup close the connections afterwards.
		/// </summary>
		public pwfpropagatepreferencevisibility( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Runs inside a caller's context; IsMain is false so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public pwfpropagatepreferencevisibility( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// Synchronous entry; initialize must run before executePrivate because it creates the work
		/// list and the cursor buffers.
		/// </summary>
		public void execute( short aP0_WFPrefId ,
							 string aP1_WFPrefValue )
		{
			this.AV12WFPrefId = aP0_WFPrefId;
			this.AV15WFPrefValue = aP1_WFPrefValue;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs the work on a fresh instance with its own context, seeded from this one by
		/// SetSubmitInitialConfig, and returns without waiting for it.
		/// </summary>
		public void executeSubmit( short aP0_WFPrefId ,
								   string aP1_WFPrefValue )
		{
			pwfpropagatepreferencevisibility objpwfpropagatepreferencevisibility;
			objpwfpropagatepreferencevisibility = new pwfpropagatepreferencevisibility();
			objpwfpropagatepreferencevisibility.AV12WFPrefId = aP0_WFPrefId;
			objpwfpropagatepreferencevisibility.AV15WFPrefValue = aP1_WFPrefValue;
			objpwfpropagatepreferencevisibility.context.SetSubmitInitialConfig(context);
			objpwfpropagatepreferencevisibility.initialize();
			// PropagateCulture wraps the callback; the new instance is passed as state and cast
			// back in executePrivateCatch.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfpropagatepreferencevisibility);
		}

		/// <summary>
		/// Logs any exception from the queued run to the event log and then rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwfpropagatepreferencevisibility)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("RaltaVia", e);
				throw;
			}
		}

		/// <summary>
		/// Each preference taken from the work list has its dependents found with P00PN3, then each
		/// dependent is locked and read with P00PN2 and updated with P00PN4. Example: starting from
		/// id 5 with value "X", a row 7 with WFPrefDepId 5 becomes "Y" if its WFPrefDepVal is "X"
		/// and "N" otherwise, and (7, row 7's WFPrefValue) is queued to process rows depending on
		/// 7.
		/// </summary>
		private void executePrivate( )
		{
		 // Seeds the work list with the caller's preference; its value is what the first level of
		 // dependents is compared against.
		 AV8preference = new SdtWFSDTPreferences_WFSDTPreference(context)
		 ;
		 AV8preference.gxTpr_Id = AV12WFPrefId;
		 AV8preference.gxTpr_Value = AV15WFPrefValue;
		 AV9preferences.Add(AV8preference, 0);
		 // Runs until no preference is left; dependents added inside the loop keep it going.
		 while ( AV9preferences.Count > 0 )
		 {
		 // Collection indexes start at 1, so this takes the first pending preference and removes
		 // it before its dependents are examined.
		 AV8preference = ((SdtWFSDTPreferences_WFSDTPreference)AV9preferences.Item(1)) ;
		 AV9preferences.RemoveItem(1);
		 AV20WFPrefDepId = AV8preference.gxTpr_Id;
		 AV21WFPrefDepVal = AV8preference.gxTpr_Value;
		 /* Using cursor P00PN3 */
		 pr_default.execute(1, new Object[] {AV20WFPrefDepId, AV20WFPrefDepId});
		 // Cursor 1 is read row by row until its status is 101.
		 while ( (pr_default.getStatus(1) != 101) )
		 {
			A85WFPrefId = P00PN3_A85WFPrefId[0];
			A756WFPrefDepId = P00PN3_A756WFPrefDepId[0];
			/* Using cursor P00PN2 */
			pr_default.execute(0, new Object[] {A85WFPrefId});
			if ( (pr_default.getStatus(0) != 101) )
			{
			 A756WFPrefDepId = P00PN2_A756WFPrefDepId[0];
			 A757WFPrefDepVal = P00PN2_A757WFPrefDepVal[0];
			 A752WFPrefVis = P00PN2_A752WFPrefVis[0];
			 A85WFPrefId = P00PN2_A85WFPrefId[0];
			 A83WFPrefValue = P00PN2_A83WFPrefValue[0];
			 // Exact string comparison: the dependent is visible only when its expected parent
			 // value equals the value the parent now has.
			 if ( StringUtil.StrCmp(A757WFPrefDepVal, AV21WFPrefDepVal) == 0 )
			 {
			 A752WFPrefVis = "Y";
			 }
			 else
			 {
			 A752WFPrefVis = "N";
			 }
			 AV8preference = new SdtWFSDTPreferences_WFSDTPreference(context)
			 ;
			 AV8preference.gxTpr_Id = A85WFPrefId;
			 AV8preference.gxTpr_Value = A83WFPrefValue;
			 // The dependent is queued with its own stored value, which its own dependents will be
			 // compared against.
			 AV9preferences.Add(AV8preference, 0);
			 /* Using cursor P00PN4 */
			 pr_default.execute(2, new Object[] {A752WFPrefVis, A85WFPrefId});
			 pr_default.close(2);
			 // Flags the WFPref table as changed in the data store's smart cache after each
			 // update.
			 dsDefault.SmartCacheProvider.SetUpdated("WFPref");
			}
			// Cursor 0 is closed for each dependent so the next execute of P00PN2 starts fresh.
			pr_default.close(0);
			pr_default.readNext(1);
		 }
		 pr_default.close(1);
		 pr_default.close(0);
		 pr_default.close(0);
		 }
		 cleanup();
		}

		/// <summary>
		/// CloseOpenCursors has no body here; connections are closed only for a stand-alone run,
		/// then ExitApp ends the procedure.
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

		/// <summary>
		/// Must run before executePrivate: it resets the state fields and binds buffers to the
		/// cursors.
		/// </summary>
		public override void initialize( )
		{
			AV8preference = new SdtWFSDTPreferences_WFSDTPreference(context);
			// Holds pending preferences as (id, value) pairs.
			AV9preferences = new GXBaseCollection<SdtWFSDTPreferences_WFSDTPreference>( context, "WFSDTPreference", "kbaux");
			AV21WFPrefDepVal = "";
			scmdbuf = "";
			P00PN3_A85WFPrefId = new short[1] ;
			P00PN3_A756WFPrefDepId = new short[1] ;
			P00PN2_A756WFPrefDepId = new short[1] ;
			P00PN2_A757WFPrefDepVal = new string[] {""} ;
			P00PN2_A752WFPrefVis = new string[] {""} ;
			P00PN2_A85WFPrefId = new short[1] ;
			P00PN2_A83WFPrefValue = new string[] {""} ;
			A757WFPrefDepVal = "";
			A752WFPrefVis = "";
			A83WFPrefValue = "";
			// The buffer groups are positional: group 0 receives P00PN2 columns, group 1 P00PN3
			// columns, group 2 is empty for the update. getResults writes into element 0 of these
			// one-element arrays, and the A-fields copy from them.
			pr_default = new DataStoreProvider(context, new pwfpropagatepreferencevisibility__default(),
				new Object[][] {
					new Object[] {
					P00PN2_A756WFPrefDepId, P00PN2_A757WFPrefDepVal, P00PN2_A752WFPrefVis, P00PN2_A85WFPrefId, P00PN2_A83WFPrefValue
					}
					, new Object[] {
					P00PN3_A85WFPrefId, P00PN3_A756WFPrefDepId
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV12WFPrefId ;
		private short AV20WFPrefDepId ;
		private short A85WFPrefId ;
		private short A756WFPrefDepId ;
		private string AV15WFPrefValue ;
		private string AV21WFPrefDepVal ;
		private string scmdbuf ;
		private string A757WFPrefDepVal ;
		private string A752WFPrefVis ;
		private string A83WFPrefValue ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P00PN3_A85WFPrefId ;
		private short[] P00PN3_A756WFPrefDepId ;
		private short[] P00PN2_A756WFPrefDepId ;
		private string[] P00PN2_A757WFPrefDepVal ;
		private string[] P00PN2_A752WFPrefVis ;
		private short[] P00PN2_A85WFPrefId ;
		private string[] P00PN2_A83WFPrefValue ;
		private GXBaseCollection<SdtWFSDTPreferences_WFSDTPreference> AV9preferences ;
		private SdtWFSDTPreferences_WFSDTPreference AV8preference ;
	}

	/// <summary>
	/// Supplies the SQL and result mapping for the cursors used by
	/// pwfpropagatepreferencevisibility.
	/// </summary>
	public class pwfpropagatepreferencevisibility__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def ;
		private string GXflowDataStore {
			get {
				if (_GXflowDataStore == null) {
					 if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) {
						_GXflowDataStore = "Default";
					 }
				}
				return  _GXflowDataStore ;
			}
		}
		private string GXflowDBSchema {
			get {
				if (_GXflowDBSchema == null) {
					 if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) {
						_GXflowDBSchema = "";
					 }
				}
				return  _GXflowDBSchema ;
			}
		}
		private string GXFlowDeclareRI {
			get {
				if (_GXFlowDeclareRI == null) {
					 if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) {
						_GXFlowDeclareRI = "";
					 }
				}
				return  _GXFlowDeclareRI ;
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
		static string _GXflowDataStore;		static string _GXflowDBSchema;		static string _GXFlowDeclareRI;
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// The returned order fixes the cursor numbers used by executePrivate: 0 is P00PN2, 1 is
		/// P00PN3, 2 is the update P00PN4.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			 ,new ForEachCursor(def[1])
			 ,new UpdateCursor(def[2])
			};
		}

		/// <summary>
		/// def is static and built only when still null, so all instances share one set of
		/// definitions.
		/// </summary>
		private void cursorDefinitions( )
		{
			if (def == null)
			{
			 Object[] prmP00PN2;
			 prmP00PN2 = new Object[] {
			 new ParDef("WFPrefId",GXType.Int16,4,0)
			 };
			 Object[] prmP00PN3;
			 prmP00PN3 = new Object[] {
			 new ParDef("AV20WFPrefDepId",GXType.Int16,4,0) ,
			 new ParDef("AV20WFPrefDepId",GXType.Int16,4,0)
			 };
			 Object[] prmP00PN4;
			 prmP00PN4 = new Object[] {
			 new ParDef("WFPrefVis",GXType.VarChar,1,0) ,
			 new ParDef("WFPrefId",GXType.Int16,4,0)
			 };
			 // ParDef lists match each statement's placeholders in order, e.g. P00PN4 takes the
			 // flag first and the id second.
			 def= new CursorDef[] {
				 new CursorDef("P00PN2", "SELECT WFPrefDepId, WFPrefDepVal, WFPrefVis, WFPrefId, WFPrefValue FROM WFPref WHERE WFPrefId = ?  FOR UPDATE ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00PN2,1, GxCacheFrequency.OFF ,true,false )
				,new CursorDef("P00PN3", "SELECT WFPrefId, WFPrefDepId FROM WFPref WHERE (WFPrefDepId = ?) AND (WFPrefDepId = ?) ORDER BY WFPrefDepId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00PN3,1, GxCacheFrequency.OFF ,true,false )
				,new CursorDef("P00PN4", "UPDATE WFPref SET WFPrefVis=?  WHERE WFPrefId = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00PN4)
			 };
			}
		}

		/// <summary>
		/// Copies the current row of a query cursor into the buffers bound in initialize; cursor 2
		/// is an update and has no case.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// P00PN2 columns 1 to 5 go to buffers 0 to 4, with value strings read up to
					// 100 characters and the flag up to 1.
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 100);
						((string[]) buf[2])[0] = rslt.getString(3, 1);
						((short[]) buf[3])[0] = rslt.getShort(4);
						((string[]) buf[4])[0] = rslt.getString(5, 100);
						break;
					// P00PN3 returns only the dependent's id and its WFPrefDepId.
					case 1 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						break;
			}
		}

	}

	/// <summary>
	/// Returns the value stored for a preference id in the GXFLOW_SETTINGS cache, loading it on a
	/// miss.
	/// </summary>
	public class pwfgetsetting : GXProcedure
	{
		private string GXflowDataStore {
			get {
				if (_GXflowDataStore == null) {
					 if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) {
						_GXflowDataStore = "Default";
					 }
				}
				return  _GXflowDataStore ;
			}
		}
		private string GXflowDBSchema {
			get {
				if (_GXflowDBSchema == null) {
					 if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) {
						_GXflowDBSchema = "";
					 }
				}
				return  _GXflowDBSchema ;
			}
		}
		private string GXFlowDeclareRI {
			get {
				if (_GXFlowDeclareRI == null) {
					 if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) {
						_GXFlowDeclareRI = "";
					 }
				}
				return  _GXFlowDeclareRI ;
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
		static string _GXflowDataStore;		static string _GXflowDBSchema;		static string _GXFlowDeclareRI;
		public pwfgetsetting( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Uses the caller's context; no data stores are opened, since the value comes from the
		/// cache.
		/// </summary>
		public pwfgetsetting( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The out value starts empty and is set from AV11WFPrefValue after executePrivate.
		/// </summary>
		public void execute( short aP0_WFPrefId ,
							 out string aP1_WFPrefValue )
		{
			this.AV9WFPrefId = aP0_WFPrefId;
			this.AV11WFPrefValue = "" ;
			initialize();
			executePrivate();
			aP1_WFPrefValue=this.AV11WFPrefValue;
		}

		/// <summary>
		/// Function-style wrapper around execute that returns the value directly.
		/// </summary>
		public string executeUdp( short aP0_WFPrefId )
		{
			execute(aP0_WFPrefId, out aP1_WFPrefValue);
			return AV11WFPrefValue ;
		}

		/// <summary>
		/// Queues the lookup on a new instance and returns at once.
		/// </summary>
		public void executeSubmit( short aP0_WFPrefId ,
								   out string aP1_WFPrefValue )
		{
			pwfgetsetting objpwfgetsetting;
			objpwfgetsetting = new pwfgetsetting();
			objpwfgetsetting.AV9WFPrefId = aP0_WFPrefId;
			objpwfgetsetting.AV11WFPrefValue = "" ;
			objpwfgetsetting.context.SetSubmitInitialConfig(context);
			objpwfgetsetting.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfgetsetting);
			aP1_WFPrefValue=this.AV11WFPrefValue;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwfgetsetting)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("RaltaVia", e);
				throw;
			}
		}

		/// <summary>
		/// Reads first, then on a missing key logs, asks pwfloadsettingscache to fill the cache for
		/// that key, and reads again; the value is logged on both paths.
		/// </summary>
		private void executePrivate( )
		{
		 // The cache is fetched by name, so every call shares the same GXFLOW_SETTINGS store.
		 AV14cache = CacheAPI.GetCache( "GXFLOW_SETTINGS");
		 // Key is the id as text without padding, e.g. id 12 gives "12".
		 AV15key = StringUtil.Trim( StringUtil.Str( (decimal)(AV9WFPrefId), 10, 0));
		 AV11WFPrefValue = AV14cache.Get( AV15key);
		 // Contains decides the miss, so a key stored with an empty value does not trigger a
		 // reload.
		 if( ! AV14cache.Contains( AV15key) )
		 {
		 new SdtLog(context).debug( StringUtil.Format( "%1(%2): %3", AV18Pgmname, StringUtil.LTrimStr( (decimal)(AV9WFPrefId), 4, 0), "Key not found", "", "", "", "", "", ""), "GXFLOW.SETTINGS");
		 // The cache is passed by ref, so the loader may hand back a different cache object, which
		 // the next Get uses.
		 new pwfloadsettingscache(context ).execute(  AV15key, ref  AV14cache) ;
		 AV11WFPrefValue = AV14cache.Get( AV15key);
		 // A value that is only blanks after RTrim is returned as "".
		 if ( StringUtil.StrCmp(StringUtil.RTrim( AV11WFPrefValue), "") == 0 )
		 {
		 AV11WFPrefValue = "";
		 }
		 }
		 // Writes e.g. "PWFGetSetting(12): value" at debug level under the GXFLOW.SETTINGS
		 // category.
		 new SdtLog(context).debug( StringUtil.Format( "%1(%2): %3", AV18Pgmname, StringUtil.LTrimStr( (decimal)(AV9WFPrefId), 4, 0), AV11WFPrefValue, "", "", "", "", "", ""), "GXFLOW.SETTINGS");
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

		/// <summary>
		/// Program name is set here for the log messages built in executePrivate.
		/// </summary>
		public override void initialize( )
		{
			AV11WFPrefValue = "";
			AV14cache = new CacheAPI();
			AV15key = "";
			AV18Pgmname = "";
			AV18Pgmname = "PWFGetSetting";
			AV18Pgmname = "PWFGetSetting";
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV9WFPrefId ;
		private string AV11WFPrefValue ;
		private string AV15key ;
		private string AV18Pgmname ;
		private string aP1_WFPrefValue;
		private GeneXus.Utils.CacheAPI AV14cache ;
	}

	/// <summary>
	/// Sets the title of one CACon row, chosen by id and version with CAConLng 'IND', and reports a
	/// code in WFError.
	/// </summary>
	public class pwfrenamedocument : GXProcedure
	{
		private string GXflowDataStore {
			get {
				if (_GXflowDataStore == null) {
					 if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) {
						_GXflowDataStore = "Default";
					 }
				}
				return  _GXflowDataStore ;
			}
		}
		private string GXflowDBSchema {
			get {
				if (_GXflowDBSchema == null) {
					 if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) {
						_GXflowDBSchema = "";
					 }
				}
				return  _GXflowDBSchema ;
			}
		}
		private string GXFlowDeclareRI {
			get {
				if (_GXFlowDeclareRI == null) {
					 if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) {
						_GXFlowDeclareRI = "";
					 }
				}
				return  _GXFlowDeclareRI ;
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
		static string _GXflowDataStore;		static string _GXflowDBSchema;		static string _GXFlowDeclareRI;
		public pwfrenamedocument( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		public pwfrenamedocument( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// WFError starts at 0 and is copied out after executePrivate; 160 comes back from the
		/// failure branch.
		/// </summary>
		public void execute( string aP0_WFUsrSH ,
							 long aP1_CAConId ,
							 int aP2_CAConVers ,
							 string aP3_CAConTit ,
							 out short aP4_WFError )
		{
			this.AV21WFUsrSH = aP0_WFUsrSH;
			this.AV37CAConId = aP1_CAConId;
			this.AV38CAConVers = aP2_CAConVers;
			this.AV41CAConTit = aP3_CAConTit;
			this.AV14WFError = 0 ;
			initialize();
			executePrivate();
			aP4_WFError=this.AV14WFError;
		}

		/// <summary>
		/// Function-style wrapper that returns the WFError code.
		/// </summary>
		public short executeUdp( string aP0_WFUsrSH ,
								 long aP1_CAConId ,
								 int aP2_CAConVers ,
								 string aP3_CAConTit )
		{
			execute(aP0_WFUsrSH, aP1_CAConId, aP2_CAConVers, aP3_CAConTit, out aP4_WFError);
			return AV14WFError ;
		}

		public void executeSubmit( string aP0_WFUsrSH ,
								   long aP1_CAConId ,
								   int aP2_CAConVers ,
								   string aP3_CAConTit ,
								   out short aP4_WFError )
		{
			pwfrenamedocument objpwfrenamedocument;
			objpwfrenamedocument = new pwfrenamedocument();
			objpwfrenamedocument.AV21WFUsrSH = aP0_WFUsrSH;
			objpwfrenamedocument.AV37CAConId = aP1_CAConId;
			objpwfrenamedocument.AV38CAConVers = aP2_CAConVers;
			objpwfrenamedocument.AV41CAConTit = aP3_CAConTit;
			objpwfrenamedocument.AV14WFError = 0 ;
			objpwfrenamedocument.context.SetSubmitInitialConfig(context);
			objpwfrenamedocument.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfrenamedocument);
			aP4_WFError=this.AV14WFError;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwfrenamedocument)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("RaltaVia", e);
				throw;
			}
		}

		/// <summary>
		/// Runs the update, sets a flag from the cursor status, and commits only when the flag was
		/// set; otherwise it returns error 160 before the commit.
		/// </summary>
		private void executePrivate( )
		{
		 AV44GXLvl6 = 0;
		 /* Using cursor P007K2 */
		 pr_default.execute(0, new Object[] {AV41CAConTit, AV37CAConId, AV38CAConVers});
		 // AV44GXLvl6 becomes 1 when the update cursor's status differs from 101 and stays 0
		 // otherwise.
		 if ( (pr_default.getStatus(0) != 101) )
		 {
		 AV44GXLvl6 = 1;
		 }
		 pr_default.close(0);
		 // Runs on both branches, right after the update and before the error check.
		 dsDefault.SmartCacheProvider.SetUpdated("CACon") ;
		 // On this branch the update is not committed here.
		 if ( AV44GXLvl6 == 0 )
		 {
		 AV14WFError = 160;
		 cleanup();
		 return  ;
		 }
		 // Commits the default data store under this procedure's name, then releases via cleanup.
		 context.CommitDataStores( "pwfrenamedocument",pr_default);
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

		/// <summary>
		/// pr_gam gets no cursors; pr_default gets one empty buffer group, as its only cursor is an
		/// update.
		/// </summary>
		public override void initialize( )
		{
			A586CAConTit = "";
			pr_gam = new DataStoreProvider(context, new pwfrenamedocument__gam(),
				 new Object[][] {
				}
			);
			pr_default = new DataStoreProvider(context, new pwfrenamedocument__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV14WFError ;
		private short AV44GXLvl6 ;
		private int AV38CAConVers ;
		private long AV37CAConId ;
		private string AV41CAConTit ;
		private string A586CAConTit ;
		private string AV21WFUsrSH ;
		private short aP4_WFError ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private IDataStoreProvider pr_gam ;
		private IDataStoreProvider pr_default ;
	}

	/// <summary>
	/// GAM helper with no cursors; getDataStoreName binds it to the "GAM" store.
	/// </summary>
	public class pwfrenamedocument__gam : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def ;
		private string GXflowDataStore {
			get {
				if (_GXflowDataStore == null) {
					 if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) {
						_GXflowDataStore = "Default";
					 }
				}
				return  _GXflowDataStore ;
			}
		}
		private string GXflowDBSchema {
			get {
				if (_GXflowDBSchema == null) {
					 if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) {
						_GXflowDBSchema = "";
					 }
				}
				return  _GXflowDBSchema ;
			}
		}
		private string GXFlowDeclareRI {
			get {
				if (_GXFlowDeclareRI == null) {
					 if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) {
						_GXFlowDeclareRI = "";
					 }
				}
				return  _GXFlowDeclareRI ;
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
		static string _GXflowDataStore;		static string _GXflowDBSchema;		static string _GXFlowDeclareRI;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		private void cursorDefinitions( )
		{
			if (def == null)
			{
			 def= new CursorDef[] {
			 };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

	/// <summary>
	/// Holds the single update used by pwfrenamedocument, on the configured GXflow data store.
	/// </summary>
	public class pwfrenamedocument__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def ;
		private string GXflowDataStore {
			get {
				if (_GXflowDataStore == null) {
					 if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) {
						_GXflowDataStore = "Default";
					 }
				}
				return  _GXflowDataStore ;
			}
		}
		private string GXflowDBSchema {
			get {
				if (_GXflowDBSchema == null) {
					 if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) {
						_GXflowDBSchema = "";
					 }
				}
				return  _GXflowDBSchema ;
			}
		}
		private string GXFlowDeclareRI {
			get {
				if (_GXFlowDeclareRI == null) {
					 if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) {
						_GXFlowDeclareRI = "";
					 }
				}
				return  _GXFlowDeclareRI ;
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
		static string _GXflowDataStore;		static string _GXflowDBSchema;		static string _GXFlowDeclareRI;
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new UpdateCursor(def[0])
			};
		}

		private void cursorDefinitions( )
		{
			if (def == null)
			{
			 Object[] prmP007K2;
			 prmP007K2 = new Object[] {
			 new ParDef("CAConTit",GXType.VarChar,254,0) ,
			 new ParDef("AV37CAConId",GXType.Int64,10,0) ,
			 new ParDef("AV38CAConVers",GXType.Int32,6,0)
			 };
			 // Besides id and version, the WHERE clause also requires CAConLng = 'IND'.
			 def= new CursorDef[] {
				 new CursorDef("P007K2", "UPDATE CACon SET CAConTit=?  WHERE CAConId = ? and CAConLng = 'IND' and CAConVers = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP007K2)
			 };
			}
		}

		/// <summary>
		/// Has no cases, since the only cursor is an update that returns no rows.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
			}
		}

	}

}
