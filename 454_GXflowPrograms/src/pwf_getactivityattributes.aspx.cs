/*
 * Returns every name/value attribute stored for one task of one process as a collection ordered by
 * attribute name, with error 110 when there are none. The procedure copies its inputs into fields
 * and lets initialize create a fresh collection, a reusable item and a data-store provider over
 * the __default helper. It then walks the helper's only cursor, copying each row into the shared
 * item and adding a clone. The helper maps each row's four columns into one-element buffers, whose
 * order must match the arrays given to the provider in initialize.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GXflow.Programs
{
	public class pwfgetactivityattributes : GXProcedure
	{
		/// <summary>
		/// Standalone use: owns a new context and loads data stores, and IsMain makes cleanup close
		/// the connections.
		/// </summary>
		public pwfgetactivityattributes( )
		{
			context = new GxContext( ) ;
            DataStoreUtil.LoadDataStores(context);
         	dsGAM = context.GetDataStore("GAM");
         	dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
            context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Nested use: runs on the caller's context; cleanup then leaves that context's connections
		/// open.
		/// </summary>
		public pwfgetactivityattributes( IGxContext context )
		{
			this.context = context;	
			IsMain = false;
         	dsGAM = context.GetDataStore("GAM");
         	dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// initialize replaces the collection created here, so each call starts from an empty list
		/// that the cursor loop fills.
		/// </summary>
		public void execute( string aP0_WFUsrSH ,
                           int aP1_WFPrcId ,
                           short aP2_WFTaskCod ,
                           out GXBaseCollection<SdtWFSDTAttributes_WFSDTAttribute> aP3_attributes ,
                           out short aP4_WFError )
		{
			this.AV10WFUsrSH = aP0_WFUsrSH;
			this.AV11WFPrcId = aP1_WFPrcId;
			this.AV12WFTaskCod = aP2_WFTaskCod;
			this.AV13attributes = new GXBaseCollection<SdtWFSDTAttributes_WFSDTAttribute>( context, "WFSDTAttribute", "GXflow_Stable") ;
			this.AV8WFError = 0 ;
			initialize();
			ExecutePrivate();
			aP3_attributes=this.AV13attributes;
			aP4_WFError=this.AV8WFError;
		}

		/// <summary>
		/// Returns the error code directly and also writes it into this object's aP4_WFError field
		/// as the out target.
		/// </summary>
		public short executeUdp( string aP0_WFUsrSH ,
                                 int aP1_WFPrcId ,
                                 short aP2_WFTaskCod ,
                                 out GXBaseCollection<SdtWFSDTAttributes_WFSDTAttribute> aP3_attributes )
		{
			execute(aP0_WFUsrSH, aP1_WFPrcId, aP2_WFTaskCod, out aP3_attributes, out aP4_WFError);
			return AV8WFError ;
		}

		public void executeSubmit( string aP0_WFUsrSH ,
                                 int aP1_WFPrcId ,
                                 short aP2_WFTaskCod ,
                                 out GXBaseCollection<SdtWFSDTAttributes_WFSDTAttribute> aP3_attributes ,
                                 out short aP4_WFError )
		{
			this.AV10WFUsrSH = aP0_WFUsrSH;
			this.AV11WFPrcId = aP1_WFPrcId;
			this.AV12WFTaskCod = aP2_WFTaskCod;
			this.AV13attributes = new GXBaseCollection<SdtWFSDTAttributes_WFSDTAttribute>( context, "WFSDTAttribute", "GXflow_Stable") ;
			this.AV8WFError = 0 ;
			SubmitImpl();
			aP3_attributes=this.AV13attributes;
			aP4_WFError=this.AV8WFError;
		}

		protected override void ExecutePrivate( )
		{
			// AV15GXLvl11 becomes 1 on the first row; staying 0 means nothing matched and selects
			// error 110, so a non-zero error always comes with an empty collection.
			AV15GXLvl11 = 0;
			/* Using cursor P003R2 */
			pr_default.execute(0, new Object[] {AV11WFPrcId, AV12WFTaskCod});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A241WFTaskCod = P003R2_A241WFTaskCod[0];
				A243WFPrcId = P003R2_A243WFPrcId[0];
				A637WFTaskAttValue = P003R2_A637WFTaskAttValue[0];
				A636WFTaskAttName = P003R2_A636WFTaskAttName[0];
				AV15GXLvl11 = 1;
				// AV14attribute is one object overwritten on every pass, so a Clone is added to
				// keep each entry's values apart from later rows. For example, rows (color, red)
				// and (size, 10) give two entries in that name order.
				AV14attribute.gxTpr_Name = A636WFTaskAttName;
				AV14attribute.gxTpr_Value = A637WFTaskAttValue;
				AV13attributes.Add(AV14attribute.Clone(), 0);
				// Advances to the next row, so all matching rows are consumed before close.
				pr_default.readNext(0);
			}
			pr_default.close(0);
			if ( AV15GXLvl11 == 0 )
			{
				AV8WFError = 110 ;
			}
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
			AV13attributes = new GXBaseCollection<SdtWFSDTAttributes_WFSDTAttribute>( context, "WFSDTAttribute", "GXflow_Stable");
			// One-element arrays serve as row buffers; getResults fills slot 0 of each in the
			// order listed to the provider below.
			P003R2_A241WFTaskCod = new short[1] ;
			P003R2_A243WFPrcId = new int[1] ;
			P003R2_A637WFTaskAttValue = new string[] {""} ;
			P003R2_A636WFTaskAttName = new string[] {""} ;
			A637WFTaskAttValue = "";
			A636WFTaskAttName = "";
			AV14attribute = new SdtWFSDTAttributes_WFSDTAttribute(context);
			pr_default = new DataStoreProvider(context, new pwfgetactivityattributes__default(),
				new Object[][] {
					new Object[] {
					P003R2_A241WFTaskCod, P003R2_A243WFPrcId, P003R2_A637WFTaskAttValue, P003R2_A636WFTaskAttName
					}
				}
			);
		}

		/// <summary>
		/// Config values are read once and kept in static fields for all instances. Missing keys
		/// give "Default" for the data store and an empty string otherwise, and a schema 'wf'
		/// yields the prefix 'wf.'.
		/// </summary>
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore == null)
				{
				   	if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
				   		_GXflowDataStore = "Default";
				}
				return _GXflowDataStore; 
			}
		}
		private string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema == null)
				{
				   	if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
				   		_GXflowDBSchema = "";
				}
				return _GXflowDBSchema; 
			}
		}
		private string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI == null)
				{
				   	if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
				   		_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI; 
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get {
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

		private short AV12WFTaskCod ;
		private short AV8WFError ;
		private short AV15GXLvl11 ;
		private short A241WFTaskCod ;
		private int AV11WFPrcId ;
		private int A243WFPrcId ;
		private string A637WFTaskAttValue ;
		private string A636WFTaskAttName ;
		private string AV10WFUsrSH ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private GXBaseCollection<SdtWFSDTAttributes_WFSDTAttribute> AV13attributes ;
		private IDataStoreProvider pr_default ;
		private short[] P003R2_A241WFTaskCod ;
		private int[] P003R2_A243WFPrcId ;
		private string[] P003R2_A637WFTaskAttValue ;
		private string[] P003R2_A636WFTaskAttName ;
		private SdtWFSDTAttributes_WFSDTAttribute AV14attribute ;
		private GXBaseCollection<SdtWFSDTAttributes_WFSDTAttribute> aP3_attributes ;
		private short aP4_WFError ;
	}

	public class pwfgetactivityattributes__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore == null)
				{
				   	if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
				   		_GXflowDataStore = "Default";
				}
				return _GXflowDataStore; 
			}
		}
		private string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema == null)
				{
				   	if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
				   		_GXflowDBSchema = "";
				}
				return _GXflowDBSchema; 
			}
		}
		private string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI == null)
				{
				   	if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
				   		_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI; 
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get {
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}
		/// <summary>
		/// Matches the configured name the procedure uses for dsDefault.
		/// </summary>
		public override string getDataStoreName()
		{
			return GXflowDataStore;
		}

		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Built once per process on the first getCursors call, with the schema prefix fixed into
		/// the SQL at that time.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				// Process id binds as Int32 and task code as Int16, matching the int and short
				// fields ExecutePrivate passes in that order.
				Object[] prmP003R2;
				 prmP003R2 = new Object[] {
				new ParDef("@AV11WFPrcId",GXType.Int32,6,0) ,
				new ParDef("@AV12WFTaskCod",GXType.Int16,4,0)
				};
				// Both key columns are fixed by the WHERE clause, so the ORDER BY in effect sorts
				// by WFTaskAttName.
				def = new CursorDef[] {
					new CursorDef("P003R2", "SELECT [WFTaskCod], [WFPrcId], [WFTaskAttValue], [WFTaskAttName] FROM " + GXflowDBSchemaPrefix + "[WFTaskAttributes] WITH (NOLOCK) WHERE [WFPrcId] = @AV11WFPrcId and [WFTaskCod] = @AV12WFTaskCod ORDER BY [WFPrcId], [WFTaskCod], [WFTaskAttName] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003R2, 100,GxCacheFrequency.HARDLY_EVER ,false,false )
				};
			}
		}

		public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
		{
			switch ( cursor )
			{
					// Columns map in SELECT order to buf[0..3]: task code, process id, then the
					// value read at length 254 and the name at 30. This must line up with the
					// array order in initialize.
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((string[]) buf[2])[0] = rslt.getString(3, 254);
						((string[]) buf[3])[0] = rslt.getString(4, 30);
						return;
			}
		}

	}

}
