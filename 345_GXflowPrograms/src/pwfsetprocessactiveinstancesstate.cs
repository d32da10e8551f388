/*
 * Writes the given value into WFPrcActInst of the WFProcess row with the given process id, with
 * one guard. When the requested value is 0, it first looks for an instance of that process whose
 * WFInsPrcOSta is 1. If such an instance exists, it returns without updating. Otherwise, and for
 * any nonzero value, it runs the UPDATE and marks WFProcess as updated in the smart cache. The
 * __default helper holds both statements: a SELECT TOP 1 probe and the UPDATE.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Configuration;
using GeneXus.Application;
using GeneXus.Procedure;

namespace GXflow.Programs
{
	public class pwfsetprocessactiveinstancesstate : GXProcedure
	{
		public pwfsetprocessactiveinstancesstate( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore );
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		public pwfsetprocessactiveinstancesstate( IGxContext context )
		{
			this.context = context;	
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore );
		}

		/// <summary>
		/// initialize builds the provider and buffers that ExecutePrivate uses, so it must run
		/// first.
		/// </summary>
		public void execute( int aP0_WFPrcId ,
                             short aP1_WFPrcActInst )
		{
			this.AV9WFPrcId = aP0_WFPrcId;
			this.AV13WFPrcActInst = aP1_WFPrcActInst;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( int aP0_WFPrcId ,
                                   short aP1_WFPrcActInst )
		{
			this.AV9WFPrcId = aP0_WFPrcId;
			this.AV13WFPrcActInst = aP1_WFPrcActInst;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// The probe runs only for a requested value of 0. Other values go straight to the
			// update.
			if ( AV13WFPrcActInst == 0 )
			{
				/* Using cursor P00DT2 */
				pr_default.execute(0, new Object[]{AV9WFPrcId});
				// The SELECT returns at most one row. Whether a row exists decides the branch
				// through AV14exit, not the copied column values.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A261WFInsPrcOSta = P00DT2_A261WFInsPrcOSta[0];
					A243WFPrcId = P00DT2_A243WFPrcId[0];
					A242WFInsPrcId = P00DT2_A242WFInsPrcId[0];
					AV14exit = true;
					if (true) break;
				}
				pr_default.close(0);
				// Example: process 7 with requested value 0 and one instance at state 1 returns
				// here, leaving WFPrcActInst unchanged.
				if ( AV14exit )
				{
					cleanup();
					return  ;
				}
			}
			// This flag is passed ahead of the value for the nullable parameter. False means the
			// value itself is written rather than a null.
			n439WFPrcActInst = false;
			/* Using cursor P00DT3 */
			pr_default.execute(1, new Object[] {n439WFPrcActInst, AV13WFPrcActInst, AV9WFPrcId});
			pr_default.close(1);
			pr_default.SmartCacheProvider.SetUpdated("WFProcess");
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this instance created its own context.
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
			P00DT2_A261WFInsPrcOSta = new short[1] ;
			P00DT2_A243WFPrcId = new int[1] ;
			P00DT2_A242WFInsPrcId = new long[1] ;
			// The buffer sets follow cursor order: the first holds the SELECT's three columns, and
			// the second is empty because the UPDATE returns no rows.
			pr_default = new DataStoreProvider(context, new pwfsetprocessactiveinstancesstate__default(),
				new Object[][]{
					new Object[]{
					P00DT2_A261WFInsPrcOSta, P00DT2_A243WFPrcId, P00DT2_A242WFInsPrcId
					}
					, new Object[]{
					}
				}
			);
		}

		private short AV13WFPrcActInst ;
		private short A261WFInsPrcOSta ;
		private short A439WFPrcActInst ;
		private int AV9WFPrcId ;
		private int A243WFPrcId ;
		private long A242WFInsPrcId ;
		private bool AV14exit ;
		private bool n439WFPrcActInst ;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default ;
		private short[] P00DT2_A261WFInsPrcOSta ;
		private int[] P00DT2_A243WFPrcId ;
		private long[] P00DT2_A242WFInsPrcId ;
		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null)
				{
					if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null)
				{
					if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null)
				{
					if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "";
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

	}


	/// <summary>
	/// Helper holding the probe and the update, run against the data store named by the
	/// GXflowDataStore setting.
	/// </summary>
	public class pwfsetprocessactiveinstancesstate__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null)
				{
					if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null)
				{
					if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null)
				{
					if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "";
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

		public pwfsetprocessactiveinstancesstate__default( )
			: base()
		{
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0]),
			 	new UpdateCursor(def[1])};
		}

		private  void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00DT2;
				 prmP00DT2 = new Object[] {
				new ParDef("@AV9WFPrcId", GXType.Int32,6,0)
				};
				// Parameters bind by position in the order listed: the nullable Int16 value first,
				// then the Int32 process id, matching the values passed in ExecutePrivate.
				Object[] prmP00DT3;
				 prmP00DT3 = new Object[] {
				new ParDef("@WFPrcActInst", GXType.Int16,1,0){Nullable=true} ,
				new ParDef("@AV9WFPrcId", GXType.Int32,6,0)
				};
				// def is static and built once, so the schema prefix is fixed into both statements
				// the first time any instance asks for cursors.
				def = new CursorDef[] {
				new CursorDef("P00DT2", "SELECT TOP 1 [WFInsPrcOSta], [WFPrcId], [WFInsPrcId] FROM " + GXflowDBSchemaPrefix + "[WFInstPrc] WITH (NOLOCK) WHERE ([WFInsPrcOSta] = 1) AND ([WFPrcId] = @AV9WFPrcId) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DT2,1, GxCacheFrequency.OFF ,false,true ),
				new CursorDef("P00DT3", "UPDATE " + GXflowDBSchemaPrefix + "[WFProcess] SET [WFPrcActInst]=@WFPrcActInst  WHERE [WFPrcId] = @AV9WFPrcId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00DT3)};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Columns 1 to 3 follow the SELECT list: state, process id, instance id. Only
				// cursor 0 produces rows.
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					return;
			}
		}

	}

}
