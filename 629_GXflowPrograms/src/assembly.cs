/*
 * Copies rows from one table to another through the data layer's cursor model. Each `__default`
 * helper class defines two cursors: a parameterless SELECT (cursor 0) and an INSERT (cursor 1). It
 * also copies result columns into one-element buffer arrays and binds insert values.
 * caaudconconversion drives its helper in a fixed order. The constructor picks the data store,
 * initialize builds the buffers and the DataStoreProvider, and executePrivate inserts each
 * CAAudCon row into GXA0024. cleanup then commits and exits.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http.Server;
using GeneXus.Resources;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GXflow.Programs {
	/// <summary>
	/// Cursor helper for the CAConMd to GXA0030 copy: cursor 0 reads every CAConMd row, cursor 1
	/// inserts one GXA0030 row.
	/// </summary>
	public class caconmdconversion__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// These cached settings are static, so they are shared by every instance and are read from
		/// Config at most once each after a value is stored.
		/// </summary>
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		private static CursorDef[] def;
		/// <summary>
		/// Uses the GXflowDataStore setting, or "Default" when the setting is absent; once cached,
		/// Config is not consulted again.
		/// </summary>
		private String GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( !( Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore ;
			}
		}
		/// <summary>
		/// Empty when the GXflowDBSchema setting is absent, which makes the prefix below empty.
		/// </summary>
		private String GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( !( Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema ;
			}
		}
		private String GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( !( Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI ;
			}
		}
		/// <summary>
		/// With schema "wf" the tables become "wf.CAConMd" and "wf.GXA0030"; with an empty schema
		/// the table names are used bare.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != String.Empty )
					return GXflowDBSchema + "." ;
				else
					return String.Empty;
			}
		}
		public override String getDataStoreName( )
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// The array position is the cursor number used by execute, getResults and setParameters: 0
		/// is the ForEachCursor, 1 the UpdateCursor.
		/// </summary>
		public  ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
			};
		}
		private void cursorDefinitions( )
		{
			// def is static, so the SQL, including the schema prefix, is built once for the
			// process and reused by all later getCursors calls.
			if ( def == null )
			{
				 Object[] prmP000D = new Object[] {
				};
				 // One descriptor per INSERT placeholder (name, type, length, decimals); their
				 // order must match the column list and setParameters.
				 Object[] prmP000D3 = new Object[] {
				new Object[] {"AV2CAConId",IfxType.Int8,10,0} ,
				new Object[] {"AV3CAConLng",IfxType.Char,3,0} ,
				new Object[] {"AV4CAConVers",IfxType.Integer,6,0} ,
				new Object[] {"AV5CAMtAppId",IfxType.Int8,10,0} ,
				new Object[] {"AV6CAMtId",IfxType.Char,50,0} ,
				new Object[] {"AV7CACmtVal",IfxType.Char,254,0}
				};
				def= new CursorDef[] {
					new CursorDef("CACONMDCON2", "SELECT CACmtVal, CAMtId, CAMtAppId, CAConVers, CAConLng, CAConId FROM " + GXflowDBSchemaPrefix + "CAConMd ORDER BY CAConId, CAConLng, CAConVers, CAMtAppId, CAMtId ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true,this,prmP000D,100,0,true,false)
					,new CursorDef("CACONMDCON3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0030 (CAConId, CAConLng, CAConVers, CAMtAppId, CAMtId, CACmtVal) VALUES (?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP000D3)
				};
			}
		}

		/// <summary>
		/// Fills the buffers for cursor 0 from the current row; buf[i] follows the SELECT list, so
		/// CACmtVal is column 1 and CAConId column 6. Other cursor numbers change nothing.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
					((String[]) buf[0])[0] = rslt.getString(1, 60);
					((String[]) buf[1])[0] = rslt.getString(2, 30);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((int[]) buf[3])[0] = rslt.getInt(4);
					((String[]) buf[4])[0] = rslt.getString(5, 3);
					((long[]) buf[5])[0] = rslt.getLong(6);
					return;
			}
		}

		/// <summary>
		/// Binds cursor 1 values in column-list order (CAConId, CAConLng, CAConVers, CAMtAppId,
		/// CAMtId, CACmtVal); each cast needs the boxed type to match exactly, e.g. an int in
		/// parms[0] throws InvalidCastException.
		/// </summary>
		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			switch ( cursor )
			{
					case 1 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (String)parms[1]);
					stmt.SetParameter(3, (int)parms[2]);
					stmt.SetParameter(4, (long)parms[3]);
					stmt.SetParameter(5, (String)parms[4]);
					stmt.SetParameter(6, (String)parms[5]);
					return;
			}
		}

	}

}
namespace GXflow.Programs {
	/// <summary>
	/// Procedure that copies every CAAudCon row into GXA0024 and commits once at the end.
	/// </summary>
	public class caaudconconversion : GXProcedure
	{
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		/// <summary>
		/// Standalone use: creates its own context and loads the data stores; IsMain makes cleanup
		/// close the connections.
		/// </summary>
		public caaudconconversion( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
		}

		/// <summary>
		/// Runs inside a caller's context; IsMain false leaves the caller's connections open in
		/// cleanup.
		/// </summary>
		public caaudconconversion( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void release( )
		{
		}

		/// <summary>
		/// initialize must come first, because it creates pr_default, which executePrivate uses.
		/// </summary>
		public void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs the copy on a thread pool thread using a fresh instance that takes this context's
		/// submit configuration; its initialize runs on the calling thread before queuing.
		/// </summary>
		public void executeSubmit( )
		{
			caaudconconversion objcaaudconconversion;
			objcaaudconconversion = new caaudconconversion();
			objcaaudconconversion.context.SetSubmitInitialConfig(context);
			objcaaudconconversion.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( executePrivateCatch ),(Object)(objcaaudconconversion));
		}

		 /// <summary>
		 /// Worker-thread entry point: logs any failure to the event log under "Design" and
		 /// rethrows it on that thread.
		 /// </summary>
		 private void executePrivateCatch( Object stateInfo )
		 {
			 try
			   {
				   ((caaudconconversion)stateInfo).executePrivate();
			   }
			   catch ( Exception e )
			   {
					 GXUtil.SaveToEventLog("Design", e);
					 throw e;
			   }
		 }

		/// <summary>
		/// A-prefixed fields hold the current CAAudCon row, AV-prefixed fields are the values sent
		/// to the insert, and the CAAUDCONCO2_ arrays are the one-element buffers getResults writes
		/// into.
		/// </summary>
		private short A191CAAtcAct ;
		private short AV8CAAtcAct ;
		private int A39CAConVers ;
		private int GIGXA0024 ;
		private int AV5CAConVers ;
		private long A1CAAtcAppId ;
		private long A37CAConId ;
		private long AV3CAConId ;
		private long AV6CAAtcAppId ;
		private String scmdbuf ;
		private String A189CAAtcDet ;
		private String A190CAAtcResp ;
		private String A43CAConLng ;
		private String AV4CAConLng ;
		private String AV7CAAtcResp ;
		private String AV9CAAtcDet ;
		private String Gx_emsg ;
		private DateTime A188CAAtcFch ;
		private DateTime AV2CAAtcFch ;
		private IGxDataStore dsDefault ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		private String[] CAAUDCONCO2_A189CAAtcDet ;
		private short[] CAAUDCONCO2_A191CAAtcAct ;
		private String[] CAAUDCONCO2_A190CAAtcResp ;
		private long[] CAAUDCONCO2_A1CAAtcAppId ;
		private int[] CAAUDCONCO2_A39CAConVers ;
		private String[] CAAUDCONCO2_A43CAConLng ;
		private long[] CAAUDCONCO2_A37CAConId ;
		private DateTime[] CAAUDCONCO2_A188CAAtcFch ;
		private String GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( !( Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore ;
			}
		}
		private String GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( !( Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema ;
			}
		}
		private String GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( !( Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI ;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != String.Empty )
					return GXflowDBSchema + "." ;
				else
					return String.Empty;
			}
		}

		/// <summary>
		/// Status 101 on cursor 0 means no more rows, so an empty CAAudCon skips the loop and goes
		/// straight to cleanup.
		/// </summary>
		private void executePrivate( )
		{
			/* Using cursor CAAUDCONCO2 */
			pr_default.execute(0);
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Take the row just fetched out of the buffers before the next readNext overwrites
				// them.
				A189CAAtcDet = CAAUDCONCO2_A189CAAtcDet[0];
				A191CAAtcAct = CAAUDCONCO2_A191CAAtcAct[0];
				A190CAAtcResp = CAAUDCONCO2_A190CAAtcResp[0];
				A1CAAtcAppId = CAAUDCONCO2_A1CAAtcAppId[0];
				A39CAConVers = CAAUDCONCO2_A39CAConVers[0];
				A43CAConLng = CAAUDCONCO2_A43CAConLng[0];
				A37CAConId = CAAUDCONCO2_A37CAConId[0];
				A188CAAtcFch = CAAUDCONCO2_A188CAAtcFch[0];
				AV2CAAtcFch = A188CAAtcFch;
				AV3CAConId = A37CAConId;
				AV4CAConLng = A43CAConLng;
				AV5CAConVers = A39CAConVers;
				AV6CAAtcAppId = A1CAAtcAppId;
				AV7CAAtcResp = A190CAAtcResp;
				AV8CAAtcAct = A191CAAtcAct;
				AV9CAAtcDet = A189CAAtcDet;
				/* Using cursor CAAUDCONCO3 */
				pr_default.execute(1, new Object[] {AV2CAAtcFch, AV3CAConId, AV4CAConLng, AV5CAConVers, AV6CAAtcAppId, AV7CAAtcResp, AV8CAAtcAct, AV9CAAtcDet});
				// Cursor 1 is closed after every row so the next iteration can execute it again
				// with new values.
				pr_default.close(1);
				// Marks GXA0024 as updated in the data store's smart cache after each insert.
				dsDefault.SmartCacheProvider.SetUpdated("GXA0024") ;
				// Status 1 from the insert sets Gx_err to 1 and loads the GXM_noupdate message,
				// but the loop carries on, so Gx_err and Gx_emsg reflect only the last row.
				if ( (pr_default.getStatus(1) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(GXResourceManager.GetMessage("GXM_noupdate"));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				/* End Insert */
				pr_default.readNext(0);
			}
			// Releases the SELECT before cleanup commits.
			pr_default.close(0);
			this.cleanup();
		}

		public override void cleanup( )
		{
			// All inserts are committed together here; an exception inside the loop skips this
			// call.
			context.CommitDataStores( "CAAudConConversion");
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
		/// The buffer arrays must exist before the DataStoreProvider is built, because the provider
		/// holds these same array references and getResults fills them.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			CAAUDCONCO2_A189CAAtcDet = new String[] {""} ;
			CAAUDCONCO2_A191CAAtcAct = new short[1] ;
			CAAUDCONCO2_A190CAAtcResp = new String[] {""} ;
			CAAUDCONCO2_A1CAAtcAppId = new long[1] ;
			CAAUDCONCO2_A39CAConVers = new int[1] ;
			CAAUDCONCO2_A43CAConLng = new String[] {""} ;
			CAAUDCONCO2_A37CAConId = new long[1] ;
			CAAUDCONCO2_A188CAAtcFch = new DateTime[] {DateTime.MinValue} ;
			A189CAAtcDet = "";
			A190CAAtcResp = "";
			A43CAConLng = "";
			A188CAAtcFch = (DateTime)(DateTime.MinValue);
			AV2CAAtcFch = DateTime.MinValue;
			AV4CAConLng = "";
			AV7CAAtcResp = "";
			AV9CAAtcDet = "";
			Gx_emsg = "";
			// The inner arrays are buffer groups by cursor number: cursor 0 gets the eight SELECT
			// buffers, cursor 1 (the INSERT) returns nothing and gets an empty group.
			pr_default = new DataStoreProvider(context, new GXflow.Programs.caaudconconversion__default(),
				new Object[][] {
					new Object[] {
					CAAUDCONCO2_A189CAAtcDet, CAAUDCONCO2_A191CAAtcAct, CAAUDCONCO2_A190CAAtcResp, CAAUDCONCO2_A1CAAtcAppId, CAAUDCONCO2_A39CAConVers, CAAUDCONCO2_A43CAConLng, CAAUDCONCO2_A37CAConId, CAAUDCONCO2_A188CAAtcFch
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

	}

	/// <summary>
	/// Cursor helper for caaudconconversion: cursor 0 reads all CAAudCon rows, cursor 1 inserts one
	/// GXA0024 row.
	/// </summary>
	public class caaudconconversion__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		private static CursorDef[] def;
		private String GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( !( Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore ;
			}
		}
		private String GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( !( Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema ;
			}
		}
		private String GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( !( Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI ;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != String.Empty )
					return GXflowDBSchema + "." ;
				else
					return String.Empty;
			}
		}
		public override String getDataStoreName( )
		{
			return GXflowDataStore;
		}

		public  ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
			};
		}
		private void cursorDefinitions( )
		{
			// def is static, so this SQL and its schema prefix are fixed the first time any
			// instance asks for cursors.
			if ( def == null )
			{
				 Object[] prmP000I = new Object[] {
				};
				 // The first descriptor is a DateTime, which setParameters binds through
				 // SetParameterDatetime.
				 Object[] prmP000I3 = new Object[] {
				new Object[] {"AV2CAAtcFch",IfxType.DateTime,8,5} ,
				new Object[] {"AV3CAConId",IfxType.Int8,10,0} ,
				new Object[] {"AV4CAConLng",IfxType.Char,3,0} ,
				new Object[] {"AV5CAConVers",IfxType.Integer,6,0} ,
				new Object[] {"AV6CAAtcAppId",IfxType.Int8,10,0} ,
				new Object[] {"AV7CAAtcResp",IfxType.Char,254,0} ,
				new Object[] {"AV8CAAtcAct",IfxType.SmallInt,1,0} ,
				new Object[] {"AV9CAAtcDet",IfxType.Char,254,0}
				};
				def= new CursorDef[] {
					new CursorDef("CAAUDCONCO2", "SELECT CAAtcDet, CAAtcAct, CAAtcResp, CAAtcAppId, CAConVers, CAConLng, CAConId, CAAtcFch FROM " + GXflowDBSchemaPrefix + "CAAudCon ORDER BY CAAtcFch, CAConId, CAConLng, CAConVers ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true,this,prmP000I,100,0,true,false)
					,new CursorDef("CAAUDCONCO3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0024 (CAAtcFch, CAConId, CAConLng, CAConVers, CAAtcAppId, CAAtcResp, CAAtcAct, CAAtcDet) VALUES (?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP000I3)
				};
			}
		}

		/// <summary>
		/// Maps the current cursor 0 row into buf by SELECT position: CAAtcDet is column 1 and
		/// CAAtcFch is column 8, read with getGXDateTime.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
					((String[]) buf[0])[0] = rslt.getString(1, 60);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((String[]) buf[2])[0] = rslt.getString(3, 254);
					((long[]) buf[3])[0] = rslt.getLong(4);
					((int[]) buf[4])[0] = rslt.getInt(5);
					((String[]) buf[5])[0] = rslt.getString(6, 3);
					((long[]) buf[6])[0] = rslt.getLong(7);
					((DateTime[]) buf[7])[0] = rslt.getGXDateTime(8);
					return;
			}
		}

		/// <summary>
		/// parms order is the one executePrivate builds (AV2 to AV9), matching the INSERT column
		/// list; parameter 7 must be a boxed short.
		/// </summary>
		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			switch ( cursor )
			{
					case 1 :
					stmt.SetParameterDatetime(1, (DateTime)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					stmt.SetParameter(3, (String)parms[2]);
					stmt.SetParameter(4, (int)parms[3]);
					stmt.SetParameter(5, (long)parms[4]);
					stmt.SetParameter(6, (String)parms[5]);
					stmt.SetParameter(7, (short)parms[6]);
					stmt.SetParameter(8, (String)parms[7]);
					return;
			}
		}

	}

}
