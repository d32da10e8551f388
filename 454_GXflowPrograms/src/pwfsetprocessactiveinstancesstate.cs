/*
 * Sets the WFPrcActInst column of one WFProcess row to the given value. A request for 0 is refused
 * while the process still has an instance whose WFInsPrcOSta is 1. When the value is 0,
 * ExecutePrivate first runs that existence check through cursor 0. It then runs the update through
 * cursor 1 and flags WFProcess as updated in the smart cache. The helper class at the end holds
 * both SQL statements and copies the checked row's three columns into the one-element buffers that
 * initialize registers with the provider.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs
{
	public class pwfsetprocessactiveinstancesstate : GXProcedure
	{
		public pwfsetprocessactiveinstancesstate( )
		{
			context = new GxContext( );

			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);

			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		public pwfsetprocessactiveinstancesstate( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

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
			// Only a change to 0 is guarded; any other value, say 1, goes straight to the update.
			if ( AV13WFPrcActInst == 0 )
			{
				/* Using cursor P00DT2 */
				pr_default.execute(0, new Object[] {AV9WFPrcId});
				// Status 101 ends the loop as "no row". Otherwise a row was found: its columns are
				// copied, and the loop stops after that first row, which matches the TOP 1 in the
				// SELECT.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A261WFInsPrcOSta = P00DT2_A261WFInsPrcOSta[0];
					A243WFPrcId = P00DT2_A243WFPrcId[0];
					A242WFInsPrcId = P00DT2_A242WFInsPrcId[0];
					AV14exit = true;
					break;
				}
				pr_default.close(0);
				// Example: value 0 for a process with an instance in state 1 sets the flag and
				// returns here, leaving WFPrcActInst unchanged.
				if ( AV14exit )
				{
					cleanup();
					if (true) return;
				}
			}
			// false marks the nullable parameter as not null, so the given value is written
			// instead of NULL.
			n439WFPrcActInst = false;
			/* Using cursor P00DT3 */
			pr_default.execute(1, new Object[] {n439WFPrcActInst, AV13WFPrcActInst, AV9WFPrcId});
			pr_default.close(1);
			// Flags WFProcess as updated in the smart cache, so cached query results for that
			// table are not served as current.
			pr_default.SmartCacheProvider.SetUpdated("WFProcess") ;
			cleanup();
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

		public override void initialize( )
		{
			// Each array has one slot because getResults writes the single fetched row at index 0;
			// their order matches buf[0] to buf[2] in getResults.
			P00DT2_A261WFInsPrcOSta = new short[1] ;
			P00DT2_A243WFPrcId = new int[1] ;
			P00DT2_A242WFInsPrcId = new long[1] ;
			pr_default = new DataStoreProvider(context, new pwfsetprocessactiveinstancesstate__default(),
				 new Object[][] {
				     new Object[] {
				    P00DT2_A261WFInsPrcOSta, P00DT2_A243WFPrcId, P00DT2_A242WFInsPrcId
				     }
				     , new Object[] {
				     }
				     }
			);
		}

		private string GXflowDataStore
		{
			get {
				if ( string.IsNullOrEmpty(_GXflowDataStore) )
				{
					if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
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
				if ( string.IsNullOrEmpty(_GXflowDBSchema) )
				{
					if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
					{
						_GXflowDBSchema = "";
					}
				}

				return _GXflowDBSchema;
			}
		}
		private static string _GXflowDataStore;
		private static string _GXflowDBSchema;


		private static string GXFlowDeclareRI
		{
			get {
				if ( string.IsNullOrEmpty(_GXFlowDeclareRI) )
				{
					if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
					{
						_GXFlowDeclareRI = "";
					}
				}

				return _GXFlowDeclareRI;
			}

		}
		private static string _GXFlowDeclareRI;


		private string GXflowDBSchemaPrefix {
			get {
				if ( GXflowDBSchema != string.Empty ) 
				{
					return GXflowDBSchema + ".";
				}
				else
				{
					return string.Empty;
				}
			}
		}

		private short AV13WFPrcActInst ;
		private short A261WFInsPrcOSta ;
		private short A439WFPrcActInst ;
		private int AV9WFPrcId ;
		private int A243WFPrcId ;
		private long A242WFInsPrcId ;
		private bool AV14exit ;
		private bool n439WFPrcActInst ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P00DT2_A261WFInsPrcOSta ;
		private int[] P00DT2_A243WFPrcId ;
		private long[] P00DT2_A242WFInsPrcId ;
	}

	public class pwfsetprocessactiveinstancesstate__default : DataStoreHelperBase , IDataStoreHelper
	{

		private string GXflowDataStore
		{
			get {
				if ( string.IsNullOrEmpty(_GXflowDataStore) )
				{
					if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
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
				if ( string.IsNullOrEmpty(_GXflowDBSchema) )
				{
					if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
					{
						_GXflowDBSchema = "";
					}
				}

				return _GXflowDBSchema;
			}
		}
		private static string _GXflowDataStore;
		private static string _GXflowDBSchema;


		private static string GXFlowDeclareRI
		{
			get {
				if ( string.IsNullOrEmpty(_GXFlowDeclareRI) )
				{
					if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
					{
						_GXFlowDeclareRI = "";
					}
				}

				return _GXFlowDeclareRI;
			}

		}
		private static string _GXFlowDeclareRI;


		private string GXflowDBSchemaPrefix {
			get {
				if ( GXflowDBSchema != string.Empty ) 
				{
					return GXflowDBSchema + ".";
				}
				else
				{
					return string.Empty;
				}
			}
		}


		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new ICursor[]{
					new ForEachCursor(def[0]),
					new UpdateCursor(def[1])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00DT2;
				prmP00DT2 = new Object[] {
				new ParDef("@AV9WFPrcId",GXType.Int32,6,0)
				};
				Object[] prmP00DT3;
				prmP00DT3 = new Object[] {
				new ParDef("@WFPrcActInst",GXType.Int16,1,0){Nullable=true} ,
				new ParDef("@AV9WFPrcId",GXType.Int32,6,0)
				};
				// The check reads WFInstPrc WITH (NOLOCK), so it can see rows from uncommitted
				// transactions. Both statements carry the schema prefix current when the static
				// def is first built, and that text is reused by all instances.
				def= new CursorDef[] {
						new CursorDef("P00DT2", "SELECT TOP 1 [WFInsPrcOSta], [WFPrcId], [WFInsPrcId] FROM " + GXflowDBSchemaPrefix + "[WFInstPrc] WITH (NOLOCK) WHERE ([WFInsPrcOSta] = 1) AND ([WFPrcId] = @AV9WFPrcId) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DT2,1, GxCacheFrequency.OFF ,false,true )
						,new CursorDef("P00DT3", "UPDATE " + GXflowDBSchemaPrefix + "[WFProcess] SET [WFPrcActInst]=@WFPrcActInst  WHERE [WFPrcId] = @AV9WFPrcId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DT3)
				 };
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Positions 1 to 3 follow the SELECT list: status, process id, instance id. The
				// update cursor has no case because it returns no rows.
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					return;
			}
		}

	}

}
