/*
 * Records a workflow data-change event and notifies the listeners registered for it.
 * ExecutePrivate first asks pwfisenabledevent whether event code 1305 is enabled and stops if it
 * is not. Otherwise it inserts a WFEvents row, takes its new identity, stores the old and new
 * values in WFEvnData under that id, looks up the process of the given instance, and calls
 * pwfcalllistener for every matching listener. The pwffiredtachgevent__default helper supplies the
 * four SQL cursors by index, and the buffers registered in initialize receive their columns.
 * Cursor indices, buffer lists and getResults cases must therefore stay in step.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class pwffiredtachgevent : GXProcedure
	{
		/// <summary>
		/// Standalone entry that creates its own context and both data stores and marks itself
		/// main, so cleanup closes the connections.
		/// </summary>
		public pwffiredtachgevent( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Nested entry that shares the caller's context; its connections stay open after cleanup.
		/// </summary>
		public pwffiredtachgevent( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void execute( long aP0_WFInsPrcId ,
							 string aP1_data ,
							 string aP2_oldValue ,
							 string aP3_newValue )
		{
			this.AV14WFInsPrcId = aP0_WFInsPrcId;
			this.AV17data = aP1_data;
			this.AV16oldValue = aP2_oldValue;
			this.AV15newValue = aP3_newValue;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( long aP0_WFInsPrcId ,
								   string aP1_data ,
								   string aP2_oldValue ,
								   string aP3_newValue )
		{
			this.AV14WFInsPrcId = aP0_WFInsPrcId;
			this.AV17data = aP1_data;
			this.AV16oldValue = aP2_oldValue;
			this.AV15newValue = aP3_newValue;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// When the event is not enabled, nothing is written and no listener is called.
			if ( ! new pwfisenabledevent(context).executeUdp(  1305) )
			{
                cleanup();
				return  ;
			}
			// The acting user comes from the GXFlowUsrCod cookie; a missing or blank cookie is
			// recorded as "N/A".
			AV18WFEvnUser = context.GetCookie( "GXFlowUsrCod");
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV18WFEvnUser)) )
			{
				AV18WFEvnUser = "N/A";
			}
			A315WFEvnType = 5;
			A307WFEvnTime = DateTimeUtil.Now( context);
			A305WFEvnSource = "Workflow Data Manager";
			A306WFEvnTarType = 4;
			// Joins the instance id and the data name with "@". For example, instance 123 and data
			// "Amount" give "123@Amount".
			A303WFEvnArg = StringUtil.Trim( StringUtil.Str( (decimal)(AV14WFInsPrcId), 10, 0))+"@"+StringUtil.Trim( AV17data);
			A308WFEvnUser = AV18WFEvnUser;
			/* Using cursor P00CW2 */
			pr_default.execute(0, new Object[] {A307WFEvnTime, A315WFEvnType, A305WFEvnSource, A306WFEvnTarType, A303WFEvnArg, A308WFEvnUser});
			// Cursor 0 inserts the event and ends with SELECT SCOPE_IDENTITY(), so this buffer
			// holds the identity of the new WFEvents row. That id links the data row and the
			// listener calls below.
			A302WFEvnId = P00CW2_A302WFEvnId[0];
			pr_default.close(0);
			pr_default.SmartCacheProvider.SetUpdated("WFEvents") ;
			// A status of 1 from the insert sets Gx_err to 1 and loads the GXM_noupdate message;
			// any other status clears both. Execution continues in either case.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			/* End Insert */
			AV13WFEvnId = A302WFEvnId;
			// The data row takes the new event id as its own id, and the old and new values are
			// stored trimmed.
			A309WFDtaEvnId = AV13WFEvnId;
			A310WFDtaEvnAppData = AV17data;
			A311WFDtaEvnOValue = StringUtil.Trim( AV16oldValue);
			A304WFDtaEvnNValue = StringUtil.Trim( AV15newValue);
			/* Using cursor P00CW3 */
			pr_default.execute(1, new Object[] {A309WFDtaEvnId, A310WFDtaEvnAppData, A311WFDtaEvnOValue, A304WFDtaEvnNValue});
			pr_default.close(1);
			pr_default.SmartCacheProvider.SetUpdated("WFEvnData") ;
			// Same status handling as the event insert; the listener lookup below still runs
			// whatever the status is.
			if ( (pr_default.getStatus(1) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			/* End Insert */
			/* Using cursor P00CW4 */
			pr_default.execute(2, new Object[] {AV14WFInsPrcId});
			// Takes the first row for the instance and leaves the loop. Instance 123 of process 7
			// with data "Amount" gives "7" and "7@Amount". If no row is found, both variables keep
			// the values set in initialize.
			while ( (pr_default.getStatus(2) != 101) )
			{
				A242WFInsPrcId = P00CW4_A242WFInsPrcId[0];
				A243WFPrcId = P00CW4_A243WFPrcId[0];
				AV20WFEvnLisPrc = StringUtil.Trim( StringUtil.Str( (decimal)(A243WFPrcId), 10, 0));
				AV19WFEvnLisData = StringUtil.Trim( StringUtil.Str( (decimal)(A243WFPrcId), 10, 0))+"@"+StringUtil.Trim( AV17data);
				break;
			}
			pr_default.close(2);
			/* Using cursor P00CW5 */
			pr_default.execute(3, new Object[] {AV20WFEvnLisPrc, AV19WFEvnLisData});
			// Visits each listener row of cursor 3, calling readNext after each one until the
			// status becomes 101. The query matches type 5 listeners with scope 1, scope 2 whose
			// argument equals the process id, or scope 4 whose argument equals the process@data
			// text.
			while ( (pr_default.getStatus(3) != 101) )
			{
				A313WFEvnLisArg = P00CW5_A313WFEvnLisArg[0];
				A312WFEvnLisScope = P00CW5_A312WFEvnLisScope[0];
				A315WFEvnType = P00CW5_A315WFEvnType[0];
				A314WFEvnLisApp = P00CW5_A314WFEvnLisApp[0];
				// Each listener call gets the application name from its row and the id of the
				// event just inserted.
				new pwfcalllistener(context ).execute( ref  A314WFEvnLisApp, ref  AV13WFEvnId) ;
				pr_default.readNext(3);
			}
			pr_default.close(3);
			cleanup();
		}

		/// <summary>
		/// Closes cursors, and closes connections only when this procedure owns its context.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		/// <summary>
		/// Resets the working fields, allocates the one-element row buffers and builds the
		/// provider. The inner arrays follow cursor order, and the empty one belongs to insert
		/// cursor 1, which returns no columns.
		/// </summary>
		public override void initialize( )
		{
			AV18WFEvnUser = "";
			A307WFEvnTime = (DateTime)(DateTime.MinValue);
			A305WFEvnSource = "";
			A303WFEvnArg = "";
			A308WFEvnUser = "";
			P00CW2_A302WFEvnId = new long[1] ;
			Gx_emsg = "";
			A310WFDtaEvnAppData = "";
			A311WFDtaEvnOValue = "";
			A304WFDtaEvnNValue = "";
			P00CW4_A242WFInsPrcId = new long[1] ;
			P00CW4_A243WFPrcId = new int[1] ;
			AV20WFEvnLisPrc = "";
			AV19WFEvnLisData = "";
			P00CW5_A313WFEvnLisArg = new string[] {""} ;
			P00CW5_A312WFEvnLisScope = new short[1] ;
			P00CW5_A315WFEvnType = new short[1] ;
			P00CW5_A314WFEvnLisApp = new string[] {""} ;
			A313WFEvnLisArg = "";
			A314WFEvnLisApp = "";
			pr_default = new DataStoreProvider(context, new pwffiredtachgevent__default(), new Object[][] {
				new Object[] {
				P00CW2_A302WFEvnId
				}
				, new Object[] {
				}
				, new Object[] {
				P00CW4_A242WFInsPrcId, P00CW4_A243WFPrcId
				}
				, new Object[] {
				P00CW5_A313WFEvnLisArg, P00CW5_A312WFEvnLisScope, P00CW5_A315WFEvnType, P00CW5_A314WFEvnLisApp
				}
				}
			);
		}

		/// <summary>
		/// Looked up from configuration once and cached in a static field; "Default" is used when
		/// the key is absent.
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Prefix placed before every table name in the SQL, for example "wf." for schema "wf", or
		/// nothing when no schema is configured.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != string.Empty )
				{
					return GXflowDBSchema + ".";
				}
				return string.Empty;
			}
		}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;

		private short A315WFEvnType ;
		private short A306WFEvnTarType ;
		private short A312WFEvnLisScope ;
		private int GX_INS91 ;
		private int GX_INS94 ;
		private int A243WFPrcId ;
		private long AV14WFInsPrcId ;
		private long A302WFEvnId ;
		private long AV13WFEvnId ;
		private long A309WFDtaEvnId ;
		private long A242WFInsPrcId ;
		private string AV17data ;
		private string AV16oldValue ;
		private string AV15newValue ;
		private string A305WFEvnSource ;
		private string A303WFEvnArg ;
		private string Gx_emsg ;
		private string A310WFDtaEvnAppData ;
		private string A311WFDtaEvnOValue ;
		private string A304WFDtaEvnNValue ;
		private string AV20WFEvnLisPrc ;
		private string AV19WFEvnLisData ;
		private string A313WFEvnLisArg ;
		private string A314WFEvnLisApp ;
		private DateTime A307WFEvnTime ;
		private string AV18WFEvnUser ;
		private string A308WFEvnUser ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P00CW2_A302WFEvnId ;
		private long[] P00CW4_A242WFInsPrcId ;
		private int[] P00CW4_A243WFPrcId ;
		private string[] P00CW5_A313WFEvnLisArg ;
		private short[] P00CW5_A312WFEvnLisScope ;
		private short[] P00CW5_A315WFEvnType ;
		private string[] P00CW5_A314WFEvnLisApp ;
	}

	/// <summary>
	/// Supplies the SQL statements and the result mapping for the four cursors that
	/// pwffiredtachgevent runs by index.
	/// </summary>
	public class pwffiredtachgevent__default : DataStoreHelperBase, IDataStoreHelper
	{
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// Array order is the index used by pr_default.execute: 0 and 1 insert rows, 2 and 3 read
		/// them.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			, new UpdateCursor(def[1])
			, new ForEachCursor(def[2])
			, new ForEachCursor(def[3])
			};
		}

		/// <summary>
		/// Built once and shared by all helper instances, so the schema prefix is fixed into the
		/// SQL text when the array is first filled.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Fills def only on the first call. Each parameter list gives the placeholders, types and
		/// sizes in the same order as the values passed to execute.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				Object[] prmP00CW2;
				 prmP00CW2 = new Object[] {
				new ParDef("@WFEvnTime",GXType.DateTime,8,5) ,
				new ParDef("@WFEvnType",GXType.Int16,2,0) ,
				new ParDef("@WFEvnSource",GXType.NChar,40,0) ,
				new ParDef("@WFEvnTarType",GXType.Int16,2,0) ,
				new ParDef("@WFEvnArg",GXType.NChar,30,0) ,
				new ParDef("@WFEvnUser",GXType.NVarChar,100,40)
				} ;
				Object[] prmP00CW3;
				 prmP00CW3 = new Object[] {
				new ParDef("@WFDtaEvnId",GXType.Decimal,10,0) ,
				new ParDef("@WFDtaEvnAppData",GXType.NChar,50,0) ,
				new ParDef("@WFDtaEvnOValue",GXType.NChar,50,0) ,
				new ParDef("@WFDtaEvnNValue",GXType.NChar,50,0)
				} ;
				Object[] prmP00CW4;
				 prmP00CW4 = new Object[] {
				new ParDef("@AV14WFInsPrcId",GXType.Decimal,10,0)
				} ;
				Object[] prmP00CW5;
				 prmP00CW5 = new Object[] {
				new ParDef("@AV20WFEvnLisPrc",GXType.NChar,30,0) ,
				new ParDef("@AV19WFEvnLisData",GXType.NChar,30,0)
				} ;
				// With schema "wf" the first statement begins "INSERT INTO wf.[WFEvents]"; with no
				// schema the bracketed table name stands alone. The two reads carry the SQL Server
				// NOLOCK table hint.
				def= new CursorDef[] {
					new CursorDef("P00CW2", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFEvents]([WFEvnTime], [WFEvnType], [WFEvnSource], [WFEvnTarType], [WFEvnArg], [WFEvnUser]) VALUES(@WFEvnTime, @WFEvnType, @WFEvnSource, @WFEvnTarType, @WFEvnArg, @WFEvnUser); SELECT SCOPE_IDENTITY()",false, GxErrorMask.GX_NOMASK, false, this,prmP00CW2,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00CW3", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFEvnData]([WFDtaEvnId], [WFDtaEvnAppData], [WFDtaEvnOValue], [WFDtaEvnNValue]) VALUES(@WFDtaEvnId, @WFDtaEvnAppData, @WFDtaEvnOValue, @WFDtaEvnNValue)", GxErrorMask.GX_NOMASK,prmP00CW3)
					,new CursorDef("P00CW4", "SELECT [WFInsPrcId], [WFPrcId] FROM " + GXflowDBSchemaPrefix + "[WFInstPrc] WITH (NOLOCK) WHERE [WFInsPrcId] = @AV14WFInsPrcId ORDER BY [WFInsPrcId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CW4,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00CW5", "SELECT [WFEvnLisArg], [WFEvnLisScope], [WFEvnType], [WFEvnLisApp] FROM " + GXflowDBSchemaPrefix + "[WFEvnListeners] WITH (NOLOCK) WHERE ([WFEvnType] = 5) AND ([WFEvnLisScope] = 1 or ( [WFEvnLisScope] = 2 and [WFEvnLisArg] = @AV20WFEvnLisPrc) or ( [WFEvnLisScope] = 4 and [WFEvnLisArg] = @AV19WFEvnLisData)) ORDER BY [WFEvnType], [WFEvnLisScope], [WFEvnLisArg], [WFEvnLisApp] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CW5,100, GxCacheFrequency.HARDLY_EVER ,true,false )
					};
			}
		}

		/// <summary>
		/// Copies the current row's columns into the buffers registered in initialize, chosen by
		/// cursor index. Cursor 1 has no case because it returns no rows, and string columns are
		/// read with lengths 30 and 254.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						return;
					case 2 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						return;
					case 3 :
						((string[]) buf[0])[0] = rslt.getString(1, 30);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((string[]) buf[3])[0] = rslt.getString(4, 254);
						return;
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
											IFieldSetter stmt ,
											Object[] parms )
		{
			// Parameter binding is handed to the base helper, which uses the ParDef lists above.
			base.setParameters(cursor, stmt, parms);
		}

		/// <summary>
		/// Same cached configuration lookup as in the procedure class, with "Default" as the
		/// fallback.
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Schema prefix read while def is being built.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != string.Empty )
				{
					return GXflowDBSchema + ".";
				}
				return string.Empty;
			}
		}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}

}
