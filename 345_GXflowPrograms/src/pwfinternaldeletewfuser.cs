using System;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Configuration;
using GeneXus.Resources;
using GeneXus.Messages;
namespace GXflow.Programs
{
	public class pwfinternaldeletewfuser : GeneXus.Procedure.GXProcedure
	{
		public pwfinternaldeletewfuser( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			#if !NETCORE
			IsMain = true;
			#endif
			context.SetDefaultTheme("GXflowDS", true);;
		}

		public pwfinternaldeletewfuser( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		private string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null )
				{
					if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null )
				{
					if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null )
				{
					if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get
			{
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

		public void execute( string aP0_WFUsrCod ,
							 bool aP1_force ,
							 out short aP2_WFError )
		{
			this.AV17WFUsrCod = aP0_WFUsrCod;
			this.AV10force = aP1_force;
			this.AV16WFError = 0 ;
			initialize();
			ExecutePrivate();
			aP2_WFError=this.AV16WFError;
		}

		public short executeUdp( string aP0_WFUsrCod ,
								 bool aP1_force )
		{
			execute(aP0_WFUsrCod, aP1_force, out aP2_WFError);
			return AV16WFError ;
		}

		public void executeSubmit( string aP0_WFUsrCod ,
								   bool aP1_force ,
								   out short aP2_WFError )
		{
			this.AV17WFUsrCod = aP0_WFUsrCod;
			this.AV10force = aP1_force;
			this.AV16WFError = 0 ;
			SubmitImpl();
			aP2_WFError=this.AV16WFError;
		}

		protected void S111( )
		{
			/* 'CHECK WORKLIST' Routine */
			returnInSub = false;
			new GeneXus.Core.genexus.common.SdtLog(context).debug( "Check worklist", "GXFLOW.RESOURCE_MANAGER") ;
			/* Using cursor P00P99 */
			pr_default.execute(7, new Object[] {AV17WFUsrCod});
			while ( (pr_default.getStatus(7) != 101) )
			{
				A249WFItemUsrCod = P00P99_A249WFItemUsrCod[0] ;
				n249WFItemUsrCod = P00P99_n249WFItemUsrCod[0] ;
				A258WFItemStsAct = P00P99_A258WFItemStsAct[0] ;
				A251WFStsCod = P00P99_A251WFStsCod[0] ;
				A243WFPrcId = P00P99_A243WFPrcId[0] ;
				A241WFTaskCod = P00P99_A241WFTaskCod[0] ;
				A242WFInsPrcId = P00P99_A242WFInsPrcId[0] ;
				A348WFItemPrvTask = P00P99_A348WFItemPrvTask[0] ;
				n348WFItemPrvTask = P00P99_n348WFItemPrvTask[0] ;
				A343WFItemPrvItem = P00P99_A343WFItemPrvItem[0] ;
				n343WFItemPrvItem = P00P99_n343WFItemPrvItem[0] ;
				A342WFItemMIIndex = P00P99_A342WFItemMIIndex[0] ;
				n342WFItemMIIndex = P00P99_n342WFItemMIIndex[0] ;
				A81WFItemId = P00P99_A81WFItemId[0] ;
				if ( StringUtil.StrCmp(A251WFStsCod, "A") == 0 )
				{
					A251WFStsCod = "R";
					A249WFItemUsrCod = "N/A";
					n249WFItemUsrCod = false;
				}
				else if ( StringUtil.StrCmp(A251WFStsCod, "P") == 0 )
				{
					A251WFStsCod = "X";
					GXt_int2 = AV16WFError;
					new GXflow.Programs.pwfnewworkitem(context ).execute( A243WFPrcId,  A241WFTaskCod,  A242WFInsPrcId,  A348WFItemPrvTask,  "N/A",  A343WFItemPrvItem,  A342WFItemMIIndex, out  AV22newWrkItemId, out  GXt_int2) ;
					AV16WFError = GXt_int2;
				}
				/* Using cursor P00P910 */
				pr_default.execute(8, new Object[] {n249WFItemUsrCod, A249WFItemUsrCod, A251WFStsCod, A81WFItemId});
				pr_default.close(8);
				pr_default.SmartCacheProvider.SetUpdated("WFWrkItems");
				pr_default.readNext(7);
			}
			pr_default.close(7);
		}

		protected void S121( )
		{
			/* 'RELEASE WORKITEMS' Routine */
			returnInSub = false;
			new GeneXus.Core.genexus.common.SdtLog(context).debug( "Release workitems", "GXFLOW.RESOURCE_MANAGER") ;
			/* Using cursor P00P911 */
			pr_default.execute(9, new Object[] {AV17WFUsrCod});
			while ( (pr_default.getStatus(9) != 101) )
			{
				A249WFItemUsrCod = P00P911_A249WFItemUsrCod[0] ;
				n249WFItemUsrCod = P00P911_n249WFItemUsrCod[0] ;
				A258WFItemStsAct = P00P911_A258WFItemStsAct[0] ;
				A251WFStsCod = P00P911_A251WFStsCod[0] ;
				A81WFItemId = P00P911_A81WFItemId[0] ;
				A251WFStsCod = "R";
				A249WFItemUsrCod = "N/A";
				n249WFItemUsrCod = false;
				AV19workitems.Add(A81WFItemId, 0);
				/* Using cursor P00P912 */
				pr_default.execute(10, new Object[] {n249WFItemUsrCod, A249WFItemUsrCod, A251WFStsCod, A81WFItemId});
				pr_default.close(10);
				pr_default.SmartCacheProvider.SetUpdated("WFWrkItems");
				pr_default.readNext(9);
			}
			pr_default.close(9);
			AV32GXV1 = 1;
			while ( AV32GXV1 <= AV19workitems.Count )
			{
				AV8WFItemId = AV19workitems.GetNumeric(AV32GXV1);
				new GXflow.Programs.pwfupdateworklistworkitem(context ).execute(  AV8WFItemId) ;
				AV32GXV1 = (int)(AV32GXV1+1);
			}
		}

		protected void S131( )
		{
			/* 'FIRE ERROR EVENT' Routine */
			returnInSub = false;
			new GeneXus.Core.genexus.common.SdtLog(context).debug( "error: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV16WFError), 10, 0)), "GXFLOW.RESOURCE_MANAGER") ;
			new GXflow.Programs.pwffireerrorevent(context ).execute( "Workflow Resource Manager",  5,  AV16WFError,  AV17WFUsrCod) ;
			returnInSub = true;
			if (true) return;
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
			AV23Pgmname = "";
			P00P92_A80WFUsrCod = new string[] {""} ;
			P00P92_A480WFUsrDel = new short[1] ;
			P00P92_A479WFUsrInternal = new short[1] ;
			P00P92_A628WFUsrAccLev = new short[1] ;
			A80WFUsrCod = "";
			P00P99_A249WFItemUsrCod = new string[] {""} ;
			P00P99_n249WFItemUsrCod = new bool[] {false} ;
			P00P99_A258WFItemStsAct = new short[1] ;
			P00P99_A251WFStsCod = new string[] {""} ;
			P00P99_A243WFPrcId = new int[1] ;
			P00P99_A241WFTaskCod = new short[1] ;
			P00P99_A242WFInsPrcId = new long[1] ;
			P00P99_A348WFItemPrvTask = new short[1] ;
			P00P99_n348WFItemPrvTask = new bool[] {false} ;
			P00P99_A343WFItemPrvItem = new long[1] ;
			P00P99_n343WFItemPrvItem = new bool[] {false} ;
			P00P99_A342WFItemMIIndex = new short[1] ;
			P00P99_n342WFItemMIIndex = new bool[] {false} ;
			P00P99_A81WFItemId = new long[1] ;
			A249WFItemUsrCod = "";
			A251WFStsCod = "";
			P00P911_A249WFItemUsrCod = new string[] {""} ;
			P00P911_n249WFItemUsrCod = new bool[] {false} ;
			P00P911_A258WFItemStsAct = new short[1] ;
			P00P911_A251WFStsCod = new string[] {""} ;
			P00P911_A81WFItemId = new long[1] ;
			AV19workitems = new GxSimpleCollection<long>();
			pr_default = new DataStoreProvider(context, new pwfinternaldeletewfuser__default(),
				new Object[][] {
					new Object[] {
					P00P92_A80WFUsrCod, P00P92_A480WFUsrDel, P00P92_A479WFUsrInternal, P00P92_A628WFUsrAccLev
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00P99_A249WFItemUsrCod, P00P99_n249WFItemUsrCod, P00P99_A258WFItemStsAct, P00P99_A251WFStsCod, P00P99_A243WFPrcId, P00P99_A241WFTaskCod, P00P99_A242WFInsPrcId, P00P99_A348WFItemPrvTask, P00P99_n348WFItemPrvTask, P00P99_A343WFItemPrvItem,
					P00P99_n343WFItemPrvItem, P00P99_A342WFItemMIIndex, P00P99_n342WFItemMIIndex, P00P99_A81WFItemId
					}
					, new Object[] {
					}
					, new Object[] {
					P00P911_A249WFItemUsrCod, P00P911_n249WFItemUsrCod, P00P911_A258WFItemStsAct, P00P911_A251WFStsCod, P00P911_A81WFItemId
					}
					, new Object[] {
					}
				}
			);
			AV23Pgmname = "PWFInternalDeleteWFUser";
			/* GeneXus formulas. */
			AV23Pgmname = "PWFInternalDeleteWFUser";
		}

		private static string _GXflowDataStore=null ;
		private static string _GXflowDBSchema=null ;
		private static string _GXFlowDeclareRI=null ;
		private short AV16WFError ;
		private short AV24GXLvl3 ;
		private short A480WFUsrDel ;
		private short A479WFUsrInternal ;
		private short A628WFUsrAccLev ;
		private short A258WFItemStsAct ;
		private short A241WFTaskCod ;
		private short A348WFItemPrvTask ;
		private short A342WFItemMIIndex ;
		private short GXt_int2 ;
		private int A243WFPrcId ;
		private int AV32GXV1 ;
		private long A242WFInsPrcId ;
		private long A343WFItemPrvItem ;
		private long A81WFItemId ;
		private long AV22newWrkItemId ;
		private long AV8WFItemId ;
		private string AV23Pgmname ;
		private string A251WFStsCod ;
		private bool AV10force ;
		private bool returnInSub ;
		private bool AV21exists ;
		private bool AV12nominate ;
		private bool AV20result ;
		private bool GXt_boolean1 ;
		private bool n249WFItemUsrCod ;
		private bool n348WFItemPrvTask ;
		private bool n343WFItemPrvItem ;
		private bool n342WFItemMIIndex ;
		private string AV17WFUsrCod ;
		private string A80WFUsrCod ;
		private string A249WFItemUsrCod ;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default ;
		private string[] P00P92_A80WFUsrCod ;
		private short[] P00P92_A480WFUsrDel ;
		private short[] P00P92_A479WFUsrInternal ;
		private short[] P00P92_A628WFUsrAccLev ;
		private string[] P00P99_A249WFItemUsrCod ;
		private bool[] P00P99_n249WFItemUsrCod ;
		private short[] P00P99_A258WFItemStsAct ;
		private string[] P00P99_A251WFStsCod ;
		private int[] P00P99_A243WFPrcId ;
		private short[] P00P99_A241WFTaskCod ;
		private long[] P00P99_A242WFInsPrcId ;
		private short[] P00P99_A348WFItemPrvTask ;
		private bool[] P00P99_n348WFItemPrvTask ;
		private long[] P00P99_A343WFItemPrvItem ;
		private bool[] P00P99_n343WFItemPrvItem ;
		private short[] P00P99_A342WFItemMIIndex ;
		private bool[] P00P99_n342WFItemMIIndex ;
		private long[] P00P99_A81WFItemId ;
		private string[] P00P911_A249WFItemUsrCod ;
		private bool[] P00P911_n249WFItemUsrCod ;
		private short[] P00P911_A258WFItemStsAct ;
		private string[] P00P911_A251WFStsCod ;
		private long[] P00P911_A81WFItemId ;
		private GxSimpleCollection<long> AV19workitems ;
		private short aP2_WFError ;
	}

	public class pwfinternaldeletewfuser__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
				,new UpdateCursor(def[2])
				,new UpdateCursor(def[3])
				,new UpdateCursor(def[4])
				,new UpdateCursor(def[5])
				,new UpdateCursor(def[6])
				,new ForEachCursor(def[7])
				,new UpdateCursor(def[8])
				,new ForEachCursor(def[9])
				,new UpdateCursor(def[10])
			};
		}

		private static CursorDef[] def ;
		private string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null )
				{
					if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null )
				{
					if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null )
				{
					if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get
			{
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

		private static string _GXflowDataStore=null ;
		private static string _GXflowDBSchema=null ;
		private static string _GXFlowDeclareRI=null ;
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
						case 0 :
							((string[]) buf[0])[0] = rslt.getVarchar(1);
							((short[]) buf[1])[0] = rslt.getShort(2);
							((short[]) buf[2])[0] = rslt.getShort(3);
							((short[]) buf[3])[0] = rslt.getShort(4);
							return;
						case 7 :
							((string[]) buf[0])[0] = rslt.getVarchar(1);
							((bool[]) buf[1])[0] = rslt.wasNull(1);
							((short[]) buf[2])[0] = rslt.getShort(2);
							((string[]) buf[3])[0] = rslt.getString(3, 1);
							((int[]) buf[4])[0] = rslt.getInt(4);
							((short[]) buf[5])[0] = rslt.getShort(5);
							((long[]) buf[6])[0] = rslt.getLong(6);
							((short[]) buf[7])[0] = rslt.getShort(7);
							((bool[]) buf[8])[0] = rslt.wasNull(7);
							((long[]) buf[9])[0] = rslt.getLong(8);
							((bool[]) buf[10])[0] = rslt.wasNull(8);
							((short[]) buf[11])[0] = rslt.getShort(9);
							((bool[]) buf[12])[0] = rslt.wasNull(9);
							((long[]) buf[13])[0] = rslt.getLong(10);
							return;
						case 9 :
							((string[]) buf[0])[0] = rslt.getVarchar(1);
							((bool[]) buf[1])[0] = rslt.wasNull(1);
							((short[]) buf[2])[0] = rslt.getShort(2);
							((string[]) buf[3])[0] = rslt.getString(3, 1);
							((long[]) buf[4])[0] = rslt.getLong(4);
							return;
						case 8 :
							return;
			}
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
					new CursorDef("P00P92", "SELECT [WFUsrCod], [WFUsrDel], [WFUsrInternal], [WFUsrAccLev] FROM " + GXflowDBSchemaPrefix + "[WFUsers] WITH (UPDLOCK) WHERE ([WFUsrCod] = @AV17WFUsrCod) AND ([WFUsrInternal] = 0) AND ([WFUsrDel] = 0) ORDER BY [WFUsrCod] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{ new ParDef("@AV17WFUsrCod",GXType.NVarChar,100,40)}, 1, GxCacheFrequency.TIME_TO_TIME, true, true )
					,new CursorDef("P00P93", "DELETE FROM " + GXflowDBSchemaPrefix + "[WFRoles1]  WHERE [WFUsrCod] = @WFUsrCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[]{ new ParDef("@WFUsrCod",GXType.NVarChar,100,40)})
					,new CursorDef("P00P94", "DELETE FROM " + GXflowDBSchemaPrefix + "[WFUsers1]  WHERE [WFUsrCod] = @WFUsrCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[]{ new ParDef("@WFUsrCod",GXType.NVarChar,100,40)})
					,new CursorDef("P00P95", "DELETE FROM " + GXflowDBSchemaPrefix + "[WFURR]  WHERE [WFUsrCod] = @WFUsrCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[]{ new ParDef("@WFUsrCod",GXType.NVarChar,100,40)})
					,new CursorDef("P00P96", "DELETE FROM " + GXflowDBSchemaPrefix + "[WFWorklist]  WHERE [WFWrkLstUsrCod] = @WFUsrCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[]{ new ParDef("@WFUsrCod",GXType.NVarChar,100,40)})
					,new CursorDef("P00P97", "DELETE FROM " + GXflowDBSchemaPrefix + "[WFSessions]  WHERE [WFUsrCod] = @WFUsrCod and [WFSHVal] = 1", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[]{ new ParDef("@WFUsrCod",GXType.NVarChar,100,40)})
					,new CursorDef("P00P98", "UPDATE " + GXflowDBSchemaPrefix + "[WFUsers] SET [WFUsrDel]=@WFUsrDel  WHERE [WFUsrCod] = @WFUsrCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[]{ new ParDef("@WFUsrDel",GXType.Byte,1,0) ,new ParDef("@WFUsrCod",GXType.NVarChar,100,40)})
					,new CursorDef("P00P99", "SELECT [WFItemUsrCod], [WFItemStsAct], [WFStsCod], [WFPrcId], [WFTaskCod], [WFInsPrcId], [WFItemPrvTask], [WFItemPrvItem], [WFItemMIIndex], [WFItemId] FROM " + GXflowDBSchemaPrefix + "[WFWrkItems] WITH (UPDLOCK) WHERE [WFItemStsAct] = 1 and [WFItemUsrCod] = @AV17WFUsrCod ORDER BY [WFItemStsAct], [WFItemUsrCod] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{ new ParDef("@AV17WFUsrCod",GXType.NVarChar,100,40)}, 1, GxCacheFrequency.OFF, true, false )
					,new CursorDef("P00P910", "UPDATE " + GXflowDBSchemaPrefix + "[WFWrkItems] SET [WFItemUsrCod]=@WFItemUsrCod, [WFStsCod]=@WFStsCod  WHERE [WFItemId] = @WFItemId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[]{ new ParDef("@WFItemUsrCod",GXType.NVarChar,100,40){Nullable=true} ,new ParDef("@WFStsCod",GXType.NChar,1,0) ,new ParDef("@WFItemId",GXType.Int64,10,0)})
					,new CursorDef("P00P911", "SELECT [WFItemUsrCod], [WFItemStsAct], [WFStsCod], [WFItemId] FROM " + GXflowDBSchemaPrefix + "[WFWrkItems] WITH (UPDLOCK) WHERE [WFItemStsAct] = 1 and [WFItemUsrCod] = @AV17WFUsrCod ORDER BY [WFItemStsAct], [WFItemUsrCod] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{ new ParDef("@AV17WFUsrCod",GXType.NVarChar,100,40)}, 1, GxCacheFrequency.OFF, true, false )
					,new CursorDef("P00P912", "UPDATE " + GXflowDBSchemaPrefix + "[WFWrkItems] SET [WFItemUsrCod]=@WFItemUsrCod, [WFStsCod]=@WFStsCod  WHERE [WFItemId] = @WFItemId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[]{ new ParDef("@WFItemUsrCod",GXType.NVarChar,100,40){Nullable=true} ,new ParDef("@WFStsCod",GXType.NChar,1,0) ,new ParDef("@WFItemId",GXType.Int64,10,0)})
				};
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
												 IFieldSetter stmt ,
												 Object[] buf )
		{
			setParameters(cursor, stmt, buf);
		}

	}

}
