/*
 * Resolves a numeric attribute value for a workflow process instance. S111 finds the instance's
 * process definition and root instance, then looks up the attribute on that definition. If the
 * attribute is marked constant, its stored text is parsed into the decimal result. If the
 * definition lacks the attribute and the instance has a separate root, a nested pwfgetnum sharing
 * this context retries on the root; otherwise error code 103 or 300 is set and logged. Values
 * travel through ref parameters that execute copies into fields and back. The helper class
 * supplies three cursors whose column order must match the buffers built in initialize.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
namespace GXflow.Programs 
{
	public partial class pwfgetnum : GXProcedure
	{
		public pwfgetnum( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}
		public pwfgetnum( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}
		private const string GXflowDataStore_PROP = "GXflowDataStore";
		private const string GXflowDBSchema_PROP = "GXflowDBSchema";
		private const string GXFlowDeclareRI_PROP = "GXflowDeclareRI";
		private string GXflowDataStore
		{
			get{ 
				if (_GXflowDataStore==null){
					if (!Config.GetValueOf(GXflowDataStore_PROP, out _GXflowDataStore)) _GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private string GXflowDBSchema
		{
			get{ 
				if (_GXflowDBSchema==null){
					if (!Config.GetValueOf(GXflowDBSchema_PROP, out _GXflowDBSchema)) _GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private string GXFlowDeclareRI
		{
			get{ 
				if (_GXFlowDeclareRI==null){
					if (!Config.GetValueOf(GXFlowDeclareRI_PROP, out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get{
				if (GXflowDBSchema!=string.Empty)
					return GXflowDBSchema+".";
				else
					return string.Empty;
			}
		}

		/// <summary>
		/// Every argument is by ref. Inputs are copied to fields before the run, and the fields,
		/// possibly changed, are copied back afterwards, so the caller sees the value and error
		/// code in its own variables.
		/// </summary>
		public void execute( ref long aP0_WFInsPrcId ,
							 ref String aP1_WFAttId ,
							 ref decimal aP2_WFAttVal ,
							 ref short aP3_WFError )
		{
			this.AV11WFInsPrcId = aP0_WFInsPrcId;
			this.AV8WFAttId = aP1_WFAttId;
			this.AV9WFAttVal = aP2_WFAttVal;
			// The incoming error code is kept, not reset, so a path that assigns no code returns
			// it unchanged.
			this.AV10WFError = aP3_WFError;
			initialize();
			ExecutePrivate();
			aP0_WFInsPrcId=this.AV11WFInsPrcId;
			aP1_WFAttId=this.AV8WFAttId;
			aP2_WFAttVal=this.AV9WFAttVal;
			aP3_WFError=this.AV10WFError;
		}

		public short executeUdp( ref long aP0_WFInsPrcId ,
								 ref String aP1_WFAttId ,
								 ref decimal aP2_WFAttVal )
		{
			// The error argument is the aP3_WFError field, which is zero on a new object. The
			// resulting code is the return value, while the value and ids come back through the
			// ref arguments.
			execute(ref aP0_WFInsPrcId, ref aP1_WFAttId, ref aP2_WFAttVal, ref aP3_WFError);
			return AV10WFError ;
		}

		public void executeSubmit( ref long aP0_WFInsPrcId ,
								   ref String aP1_WFAttId ,
								   ref decimal aP2_WFAttVal ,
								   ref short aP3_WFError )
		{
			this.AV11WFInsPrcId = aP0_WFInsPrcId;
			this.AV8WFAttId = aP1_WFAttId;
			this.AV9WFAttVal = aP2_WFAttVal;
			this.AV10WFError = aP3_WFError;
			SubmitImpl();
			aP0_WFInsPrcId=this.AV11WFInsPrcId;
			aP1_WFAttId=this.AV8WFAttId;
			aP2_WFAttVal=this.AV9WFAttVal;
			aP3_WFError=this.AV10WFError;
		}

		protected void S111( )
		{
			// returnInSub ends true on every path except one. That path is an attribute that
			// exists on the process definition but is not constant, which leaves the value as
			// passed in.
			returnInSub = false;
			AV18GXLvl22 = 0;
			/* Using cursor P000Q3 */
			pr_default.execute(1, new Object[] {AV11WFInsPrcId});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A242WFInsPrcId = P000Q3_A242WFInsPrcId[0];
				A243WFPrcId = P000Q3_A243WFPrcId[0];
				A301WFInsPrcRootId = P000Q3_A301WFInsPrcRootId[0];
				AV18GXLvl22 = 1;
				AV12WFPrcId = A243WFPrcId;
				// An instance whose root id equals its own id is its own root, so the root id is
				// recorded only for a child instance. Otherwise AV15WFInsPrcRootId keeps its prior
				// value, which is zero on a new object.
				if ( A242WFInsPrcId != A301WFInsPrcRootId )
				{
					AV15WFInsPrcRootId = A301WFInsPrcRootId;
				}
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(1);
			// With no instance row, error 103 is logged under GXFLOW.DATA_MANAGER and nothing more
			// is read.
			if ( AV18GXLvl22 == 0 )
			{
				AV10WFError = 103;
				new GeneXus.Core.genexus.common.SdtLog(context).debug( "Error: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV10WFError), 10, 0)), "GXFLOW.DATA_MANAGER");
				returnInSub = true;
			}
			else
			{
				AV19GXLvl37 = 0;
				/* Using cursor P000Q4 */
				pr_default.execute(2, new Object[] {AV12WFPrcId, AV8WFAttId});
				while ( (pr_default.getStatus(2) != 101) )
				{
					A287WFAttId = P000Q4_A287WFAttId[0];
					A243WFPrcId = P000Q4_A243WFPrcId[0];
					A297WFAttCnst = P000Q4_A297WFAttCnst[0];
					A298WFAttCnstVal = P000Q4_A298WFAttCnstVal[0];
					AV19GXLvl37 = 1;
					// A constant flag of 1 means the stored text is the value. It is parsed with
					// "." as the decimal separator, so "12.5" gives 12.5.
					if ( A297WFAttCnst == 1 )
					{
						AV9WFAttVal = NumberUtil.Val( A298WFAttCnstVal, ".");
						new GeneXus.Core.genexus.common.SdtLog(context).debug( "Value: " + StringUtil.Trim( StringUtil.Str( AV9WFAttVal, 18, 4)), "GXFLOW.DATA_MANAGER");
						// The cursor is closed here because the early return skips the close after
						// the loop.
						pr_default.close(2);
						returnInSub = true;
						if (true) return;
					}
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(2);
				// The flag is still 0 only when the definition has no such attribute. A
				// non-constant attribute sets the flag to 1 and skips both branches.
				if ( AV19GXLvl37 == 0 )
				{
					if ( AV15WFInsPrcRootId > 0 )
					{
						// The nested call reuses this context, so its cleanup leaves the
						// connections open, and its ref arguments write the value and error
						// straight into this object's fields. A root's root id equals its own id,
						// so the nested call records no root and cannot recurse again. For
						// example, instance 57 with root 12 retries on 12, and if 12 also lacks
						// the attribute the nested call sets error 300.
						new pwfgetnum(context ).execute( ref  AV15WFInsPrcRootId, ref  AV8WFAttId, ref  AV9WFAttVal, ref  AV10WFError) ;
						returnInSub = true;
					}
					else
					{
						// With no attribute and no root to fall back on, error 300 is logged.
						AV10WFError = 300;
						new GeneXus.Core.genexus.common.SdtLog(context).debug( "Error: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV10WFError), 10, 0)), "GXFLOW.DATA_MANAGER");
						returnInSub = true;
					}
				}
			}
		}

		public override void cleanup( )
		{
			CloseCursors();
			// Connections are closed only by an instance that built its own context, so a nested
			// call never closes its caller's connections.
			if (IsMain)
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV16Pgmname = "";
			// Buffers for the three cursors are listed in cursor order, each in the column order
			// that getResults fills for that cursor index.
			P000Q2_A300WFAttSId = new string[] {""} ;
			P000Q2_A242WFInsPrcId = new long[1] ;
			P000Q2_A299WFAttSVal = new string[] {""} ;
			A300WFAttSId = "";
			A299WFAttSVal = "";
			P000Q3_A242WFInsPrcId = new long[1] ;
			P000Q3_A243WFPrcId = new int[1] ;
			P000Q3_A301WFInsPrcRootId = new long[1] ;
			P000Q4_A287WFAttId = new string[] {""} ;
			P000Q4_A243WFPrcId = new int[1] ;
			P000Q4_A297WFAttCnst = new short[1] ;
			P000Q4_A298WFAttCnstVal = new string[] {""} ;
			A287WFAttId = "";
			A298WFAttCnstVal = "";
			pr_default = new DataStoreProvider(context, new pwfgetnum__default(),
				new Object[][] {
					new Object[] {
					P000Q2_A300WFAttSId, P000Q2_A242WFInsPrcId, P000Q2_A299WFAttSVal
					}
					, new Object[] {
					P000Q3_A242WFInsPrcId, P000Q3_A243WFPrcId, P000Q3_A301WFInsPrcRootId
					}
					, new Object[] {
					P000Q4_A287WFAttId, P000Q4_A243WFPrcId, P000Q4_A297WFAttCnst, P000Q4_A298WFAttCnstVal
					}
				}
			);
			AV16Pgmname = "PWFGetNum";
			AV16Pgmname = "PWFGetNum";
		}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		private short AV10WFError ;
		private short AV17GXLvl7 ;
		private short AV18GXLvl22 ;
		private short AV19GXLvl37 ;
		private short A297WFAttCnst ;
		private int A243WFPrcId ;
		private int AV12WFPrcId ;
		private long AV11WFInsPrcId ;
		private long A242WFInsPrcId ;
		private long A301WFInsPrcRootId ;
		private long AV15WFInsPrcRootId ;
		private decimal AV9WFAttVal ;
		private string AV8WFAttId ;
		private string AV16Pgmname ;
		private string A300WFAttSId ;
		private string A299WFAttSVal ;
		private string A287WFAttId ;
		private string A298WFAttCnstVal ;
		private bool returnInSub ;
		private string[] P000Q2_A300WFAttSId ;
		private long[] P000Q2_A242WFInsPrcId ;
		private string[] P000Q2_A299WFAttSVal ;
		private long[] P000Q3_A242WFInsPrcId ;
		private int[] P000Q3_A243WFPrcId ;
		private long[] P000Q3_A301WFInsPrcRootId ;
		private string[] P000Q4_A287WFAttId ;
		private int[] P000Q4_A243WFPrcId ;
		private short[] P000Q4_A297WFAttCnst ;
		private string[] P000Q4_A298WFAttCnstVal ;
		private IDataStoreProvider pr_default ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private long aP0_WFInsPrcId ;
		private string aP1_WFAttId ;
		private decimal aP2_WFAttVal ;
		private short aP3_WFError ;
	}

	public class pwfgetnum__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Built once on the first getCursors call and shared by all instances, so the schema
		/// prefix in each statement is fixed at that time.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;

		private const string GXflowDataStore_PROP = "GXflowDataStore";
		private const string GXflowDBSchema_PROP = "GXflowDBSchema";
		private const string GXFlowDeclareRI_PROP = "GXflowDeclareRI";
		private static String _GXflowDataStore=null;
		private string GXflowDataStore
		{
			get{ 
				if (_GXflowDataStore==null){
					if (!Config.GetValueOf(GXflowDataStore_PROP, out _GXflowDataStore)) _GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private static String _GXflowDBSchema=null;
		private string GXflowDBSchema
		{
			get{ 
				if (_GXflowDBSchema==null){
					if (!Config.GetValueOf(GXflowDBSchema_PROP, out _GXflowDBSchema)) _GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private static String _GXFlowDeclareRI=null;
		private string GXFlowDeclareRI
		{
			get{ 
				if (_GXFlowDeclareRI==null){
					if (!Config.GetValueOf(GXFlowDeclareRI_PROP, out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get{
				if (GXflowDBSchema!=string.Empty)
					return GXflowDBSchema+".";
				else
					return string.Empty;
			}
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
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP000Q2;
				// The instance id is bound as a 10-digit decimal, and the attribute id as a
				// fixed-width NChar(50).
				prmP000Q2 = new Object[] {
				new ParDef("@AV11WFInsPrcId",GXType.Decimal,10,0) ,
				new ParDef("@AV8WFAttId",GXType.NChar,50,0)
				};
				Object[] prmP000Q3;
				prmP000Q3 = new Object[] {
				new ParDef("@AV11WFInsPrcId",GXType.Decimal,10,0)
				};
				Object[] prmP000Q4;
				prmP000Q4 = new Object[] {
				new ParDef("@AV12WFPrcId",GXType.Int32,6,0) ,
				new ParDef("@AV8WFAttId",GXType.NChar,50,0)
				};
				// Cursor 0 reads a row of WFAttSValues by instance and attribute, cursor 1 reads
				// an instance's process and root ids, and cursor 2 reads an attribute definition
				// with its constant flag and text. Only cursor 2 uses a cache frequency other than
				// OFF.
				def= new CursorDef[] {
					new CursorDef("P000Q2", "SELECT [WFAttSId], [WFInsPrcId], [WFAttSVal] FROM " + GXflowDBSchemaPrefix + "[WFAttSValues] WITH (NOLOCK) WHERE [WFInsPrcId] = @AV11WFInsPrcId and [WFAttSId] = @AV8WFAttId ORDER BY [WFInsPrcId], [WFAttSId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000Q2,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P000Q3", "SELECT [WFInsPrcId], [WFPrcId], [WFInsPrcRootId] FROM " + GXflowDBSchemaPrefix + "[WFInstPrc] WITH (NOLOCK) WHERE [WFInsPrcId] = @AV11WFInsPrcId ORDER BY [WFInsPrcId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000Q3,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P000Q4", "SELECT [WFAttId], [WFPrcId], [WFAttCnst], [WFAttCnstVal] FROM " + GXflowDBSchemaPrefix + "[WFAttributes] WITH (NOLOCK) WHERE [WFPrcId] = @AV12WFPrcId and [WFAttId] = @AV8WFAttId ORDER BY [WFPrcId], [WFAttId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000Q4,1, GxCacheFrequency.HARDLY_EVER ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// String columns are read at width 50, except the constant text in case 2, which
				// is read at width 254.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 50);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((string[]) buf[2])[0] = rslt.getString(3, 50);
					return;
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					return;
				case 2 :
					((string[]) buf[0])[0] = rslt.getString(1, 50);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((string[]) buf[3])[0] = rslt.getString(4, 254);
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
