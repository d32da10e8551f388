/*
 * Moves a workflow work item to a task named in a text of the form process@task. ExecutePrivate
 * splits that text and reads the work item joined with its task through the helper's single cursor
 * to learn whether the task is ad hoc. It then calls pwfstatemachine with action A for ad hoc
 * tasks or SO otherwise, and passes the resulting error code to pwfcommit. execute runs initialize
 * first because that creates the result arrays and the provider the cursor fills.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Http.Client;
using GeneXus.Message;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class pwfdtwiselopt : GXProcedure
	{
		public pwfdtwiselopt( )
		{
			context = new GeneXus.Application.GxContext();
            DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
            dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		public pwfdtwiselopt( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
            dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// The error code is 110 when actState has no @; otherwise it comes from the state machine.
		/// </summary>
		public void execute( long aP0_parmWFItemId ,
								string aP1_actState ,
								out short aP2_WFError )
		{
			this.AV19parmWFItemId = aP0_parmWFItemId;
			this.AV8actState = aP1_actState;
			this.AV12WFError = 0 ;
			initialize();
			ExecutePrivate();
			aP2_WFError=this.AV12WFError;
		}

		public short executeUdp( long aP0_parmWFItemId ,
								 string aP1_actState )
		{
			execute(aP0_parmWFItemId, aP1_actState, out aP2_WFError);
			return AV12WFError ;
		}

		public void executeSubmit( long aP0_parmWFItemId ,
								   string aP1_actState ,
								   out short aP2_WFError )
		{
			this.AV19parmWFItemId = aP0_parmWFItemId;
			this.AV8actState = aP1_actState;
			this.AV12WFError = 0 ;
			SubmitImpl();
			aP2_WFError=this.AV12WFError;
		}

		protected override void ExecutePrivate( )
		{
			AV13WFItemId = AV19parmWFItemId ;
			// StringSearch is 1-based and gives 0 when @ is absent, which the check below treats
			// as malformed input.
			AV10pos = (short)(StringUtil.StringSearch( AV8actState, "@", 1));
			if ( AV10pos <= 0 )
			{
				AV12WFError = 110;
				cleanup();
				return  ;
			}
			// Worked example for actState 12@0034: @ is at 3, so pos becomes 2 and characters 1 to
			// 2 give process id 12. pos then becomes 4, and up to four characters from there give
			// task code 34.
			AV10pos = (short)(AV10pos-1);
			AV14WFPrcId = (int)(Math.Round(NumberUtil.Val( StringUtil.Substring( AV8actState, 1, AV10pos), "."), 18, MidpointRounding.ToEven));
			AV10pos = (short)(AV10pos+2);
			AV15WFTaskCod = (short)(Math.Round(NumberUtil.Val( StringUtil.Substring( AV8actState, AV10pos, 4), "."), 18, MidpointRounding.ToEven));
			/* Using cursor P001M2 */
			pr_default.execute(0, new Object[] {AV13WFItemId});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A243WFPrcId = P001M2_A243WFPrcId[0];
				A241WFTaskCod = P001M2_A241WFTaskCod[0];
				A81WFItemId = P001M2_A81WFItemId[0];
				A381WFTaskAdHoc = P001M2_A381WFTaskAdHoc[0];
				n381WFTaskAdHoc = P001M2_n381WFTaskAdHoc[0];
				A381WFTaskAdHoc = P001M2_A381WFTaskAdHoc[0];
				n381WFTaskAdHoc = P001M2_n381WFTaskAdHoc[0];
				AV18WFTaskAdHoc = A381WFTaskAdHoc;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			// With no matching row, AV18WFTaskAdHoc keeps the empty value from initialize and the
			// SO branch runs; only an exact Y selects action A.
			if ( StringUtil.StrCmp(AV18WFTaskAdHoc, "Y") == 0 )
			{
				// These temporaries only receive pwfstatemachine outputs that this procedure does
				// not read afterwards.
				GXt_char1 = "";
				GXt_char2 = "";
				GXt_int3 = 0;
				GXt_int4 = 0;
				// The item id goes by ref, and the error code comes back in AV12WFError, which
				// pwfcommit then receives.
				new pwfstatemachine(context ).execute( ref  AV13WFItemId, "A", AV16WFUsrCod, "", out GXt_char1, out GXt_char2, ref GXt_int3, AV15WFTaskCod, ref GXt_int4, out AV12WFError) ;
			}
			else
			{
				GXt_char5 = "";
				GXt_char6 = "";
				GXt_int7 = 0;
				GXt_int8 = 0;
				new pwfstatemachine(context ).execute( ref  AV13WFItemId, "SO", AV16WFUsrCod, "", out GXt_char5, out GXt_char6, ref GXt_int7, AV15WFTaskCod, ref GXt_int8, out AV12WFError) ;
			}
			new pwfcommit(context ).execute( AV12WFError) ;
			cleanup();
		}

		/// <summary>
		/// Closes cursors and, only for a standalone run, the connections, then exits. The early
		/// return for error 110 also passes through here.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// Each one-element array receives one column of the current row from getResults;
			// n381WFTaskAdHoc records whether WFTaskAdHoc was null.
			P001M2_A243WFPrcId = new int[1] ;
			P001M2_A241WFTaskCod = new short[1] ;
			P001M2_A81WFItemId = new long[1] ;
			P001M2_A381WFTaskAdHoc = new string[] {""} ;
			P001M2_n381WFTaskAdHoc = new bool[] {false} ;
			A381WFTaskAdHoc = "";
			AV18WFTaskAdHoc = "";
			AV16WFUsrCod = "";
			GXt_char1 = "";
			GXt_char2 = "";
			GXt_char5 = "";
			GXt_char6 = "";
			pr_default = new DataStoreProvider(context, new pwfdtwiselopt__default(),
				new Object[][] {
					new Object[] {
					P001M2_A243WFPrcId, P001M2_A241WFTaskCod, P001M2_A81WFItemId, P001M2_A381WFTaskAdHoc, P001M2_n381WFTaskAdHoc
					}
				}
			);
		}

		private static string _GXflowDataStore;
		private static string GXflowDataStore
		{ get {
			if (_GXflowDataStore == null) { if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; }
			return _GXflowDataStore;}
		}

		private static string _GXflowDBSchema;
		private static string GXflowDBSchema
		{ get {
			if (_GXflowDBSchema == null) { if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; }
			return _GXflowDBSchema;}
		}

		private static string _GXFlowDeclareRI;
		private static string GXFlowDeclareRI
		{ get {
			if (_GXFlowDeclareRI == null) { if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; }
			return _GXFlowDeclareRI;}
		}

		private static string GXflowDBSchemaPrefix
		{ get {
			if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty;}
		}
		private short AV12WFError ;
		private short AV10pos ;
		private short AV15WFTaskCod ;
		private short A241WFTaskCod ;
		private int AV14WFPrcId ;
		private int A243WFPrcId ;
		private int GXt_int3 ;
		private int GXt_int7 ;
		private long AV19parmWFItemId ;
		private long AV13WFItemId ;
		private long A81WFItemId ;
		private long GXt_int4 ;
		private long GXt_int8 ;
		private string AV8actState ;
		private string A381WFTaskAdHoc ;
		private string AV18WFTaskAdHoc ;
		private string GXt_char1 ;
		private string GXt_char2 ;
		private string GXt_char5 ;
		private string GXt_char6 ;
		private bool n381WFTaskAdHoc ;
		private string AV16WFUsrCod ;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default ;
		private int[] P001M2_A243WFPrcId ;
		private short[] P001M2_A241WFTaskCod ;
		private long[] P001M2_A81WFItemId ;
		private string[] P001M2_A381WFTaskAdHoc ;
		private bool[] P001M2_n381WFTaskAdHoc ;
		private short aP2_WFError ;
	}

	/// <summary>
	/// Supplies the cursor definition, binds its parameter and copies each row's columns into the
	/// provider's buffers for pwfdtwiselopt.
	/// </summary>
	public class pwfdtwiselopt__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		public override String getDataStoreName( )
		{
			return GXflowDataStore;
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Built once and kept in a static field, so the schema prefix read on first use
			// applies to every later instance.
			if ( def == null )
			{
				Object[] prmP001M2;
				 prmP001M2 = new Object[] {
				new ParDef("@AV13WFItemId",GXType.Decimal,10,0)
				};
				// The inner join is on process id and task code, so a work item whose task row is
				// absent yields no row.
				def= new CursorDef[] {
					new CursorDef("P001M2", "SELECT T1.[WFPrcId], T1.[WFTaskCod], T1.[WFItemId], T2.[WFTaskAdHoc] FROM (" + GXflowDBSchemaPrefix + "[WFWrkItems] T1 WITH (NOLOCK) INNER JOIN " + GXflowDBSchemaPrefix + "[WFTask] T2 WITH (NOLOCK) ON T2.[WFPrcId] = T1.[WFPrcId] AND T2.[WFTaskCod] = T1.[WFTaskCod]) WHERE T1.[WFItemId] = @AV13WFItemId ORDER BY T1.[WFItemId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001M2,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((string[]) buf[3])[0] = rslt.getString(4, 1);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					break;
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
													IFieldSetter stmt ,
													Object[] parms )
		{
			this.setParameters(cursor, stmt, parms);
		}

		private static string _GXflowDataStore;
		private static string GXflowDataStore
		{ get {
			if (_GXflowDataStore == null) { if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; }
			return _GXflowDataStore;}
		}

		private static string _GXflowDBSchema;
		private static string GXflowDBSchema
		{ get {
			if (_GXflowDBSchema == null) { if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; }
			return _GXflowDBSchema;}
		}

		private static string _GXFlowDeclareRI;
		private static string GXFlowDeclareRI
		{ get {
			if (_GXFlowDeclareRI == null) { if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; }
			return _GXFlowDeclareRI;}
		}

		private static string GXflowDBSchemaPrefix
		{ get {
			if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty;}
		}
	}

}
