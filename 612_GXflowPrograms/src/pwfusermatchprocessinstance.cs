/*
 * Computes a single boolean for a user code and a 64-bit process-instance id, returned through an
 * out parameter or, via executeUdp, as a return value. Each entry point stores both inputs and
 * resets the result field to false before the run, then copies that field back to the caller. The
 * companion helper supplies one SQL cursor that reads the WFPrcIns rows whose WFInsPrcId equals
 * the instance id, and initialize binds its three columns to single-element arrays. IsMain records
 * whether this object built its own context, which decides whether cleanup closes connections.
 */
using GeneXus.Controllers;
using System;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
namespace GXflow.Programs {
	public partial class pwfusermatchprocessinstance : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds a fresh context, loads its data stores and sets the GXflowDS
		/// theme, so cleanup will close this context's connections.
		/// </summary>
		public pwfusermatchprocessinstance( )
		{
			context = new GeneXus.Application.GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Nested entry: reuses the caller's context, so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public pwfusermatchprocessinstance( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void execute( string aP0_WFUsrCod ,
                             long aP1_WFInsPrcId ,
                             out bool aP2_match )
		{
			this.AV28WFUsrCod = aP0_WFUsrCod;
			this.AV25WFInsPrcId = aP1_WFInsPrcId;
			// Unless the run changes it, the caller receives false.
			this.AV15match = false ;
			// initialize runs first so the cursor buffers, collections and data store provider
			// exist before ExecutePrivate.
			initialize();
			ExecutePrivate();
			aP2_match=this.AV15match;
		}

		public bool executeUdp( string aP0_WFUsrCod ,
                                long aP1_WFInsPrcId )
		{
			// The out value goes into the aP2_match field; the returned AV15match is the same
			// value that execute has just copied out.
			execute(aP0_WFUsrCod, aP1_WFInsPrcId, out aP2_match);
			return AV15match ;
		}

		public void executeSubmit( string aP0_WFUsrCod ,
                                   long aP1_WFInsPrcId ,
                                   out bool aP2_match )
		{
			this.AV28WFUsrCod = aP0_WFUsrCod;
			this.AV25WFInsPrcId = aP1_WFInsPrcId;
			this.AV15match = false ;
			// Hands the run to SubmitImpl; the out value is whatever AV15match holds when that
			// call returns.
			SubmitImpl();
			aP2_match=this.AV15match;
		}

		public override void cleanup( )
		{
			// Connections are closed only when this object created the context; ExitApp runs in
			// both cases.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV36Pgmname = "";
			P00AU2_A242WFInsPrcId = new long[1] ;
			P00AU2_A443WFRstValue = new string[] {""} ;
			P00AU2_A442WFRstCod = new string[] {""} ;
			A443WFRstValue = "";
			A442WFRstCod = "";
			AV32cacheProcessInstanceOrganizationalUnits = new SdtWFCacheOrganizationalUnits(context);
			AV30users = new GxSimpleCollection<string>();
			AV34cacheUserOrganizationalUnits = new SdtWFCacheUserOrganizationalUnits(context);
			GXt_SdtWFCacheUserOrganizationalUnits1 = new SdtWFCacheUserOrganizationalUnits(context);
			AV38GXV1 = new GxSimpleCollection<string>();
			AV31WFRstCod = "";
			AV40GXV3 = new GxSimpleCollection<string>();
			AV29WFRstValue = "";
			// The buffers are passed in the order that getResults fills buf (id, WFRstValue,
			// WFRstCod), which matches the SELECT column order. Reordering either side would put
			// values into the wrong variables.
			pr_default = new DataStoreProvider(context, new pwfusermatchprocessinstance__default(),
				new Object[][] {
					new Object[] {
					P00AU2_A242WFInsPrcId, P00AU2_A443WFRstValue, P00AU2_A442WFRstCod
					}
				}
			);
			/* GeneXus formulas */
			AV36Pgmname = "PWFUserMatchProcessInstance";
			/* GeneXus formulas. */
			AV36Pgmname = "PWFUserMatchProcessInstance";
		}

		private int AV39GXV2 ;
		private int AV41GXV4 ;
		private long AV25WFInsPrcId ;
		private long A242WFInsPrcId ;
		private string AV36Pgmname ;
		/// <summary>
		/// The static backing field means the first lookup, or "Default" when the key is absent, is
		/// reused by later instances.
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		/// <summary>
		/// A GXflowDBSchema setting of wf gives "wf." and thus wf.[WFPrcIns]; an empty or absent
		/// setting gives no prefix.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
			   if ( GXflowDBSchema != String.Empty) return GXflowDBSchema + "."; else return String.Empty;
			}
		}
		private bool AV15match ;
		private bool AV35matchUnit ;
		private string AV28WFUsrCod ;
		private string A443WFRstValue ;
		private string A442WFRstCod ;
		private string AV31WFRstCod ;
		private string AV29WFRstValue ;
		private static string _GXflowDataStore ;
		private static string _GXflowDBSchema ;
		private static string _GXFlowDeclareRI ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		private long[] P00AU2_A242WFInsPrcId ;
		private string[] P00AU2_A443WFRstValue ;
		private string[] P00AU2_A442WFRstCod ;
		private SdtWFCacheOrganizationalUnits AV32cacheProcessInstanceOrganizationalUnits ;
		private GxSimpleCollection<string> AV30users ;
		private SdtWFCacheUserOrganizationalUnits AV34cacheUserOrganizationalUnits ;
		private SdtWFCacheUserOrganizationalUnits GXt_SdtWFCacheUserOrganizationalUnits1 ;
		private GxSimpleCollection<string> AV38GXV1 ;
		private GxSimpleCollection<string> AV40GXV3 ;
		private bool aP2_match ;
	}

	public class pwfusermatchprocessinstance__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get {
			   if ( GXflowDBSchema != String.Empty) return GXflowDBSchema + "."; else return String.Empty;
			}
		}

		private static string _GXflowDataStore;
		private static string _GXflowDBSchema;
		private static string _GXFlowDeclareRI;
		/// <summary>
		/// Uses the same configured store name the procedure opened as dsDefault.
		/// </summary>
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions( );
			return new GeneXus.Data.NTier.ADO.Cursor[] {
				 new ForEachCursor(def[0])
			 };
		}

		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		private void cursorDefinitions( )
		{
			// def is static and built on first use, so the schema prefix is fixed into the SQL
			// text at that moment and shared by later instances.
			if ( def == null )
			{
				 Object[] prmP00AU2;
				 prmP00AU2 = new Object[] {
				new ParDef("@AV25WFInsPrcId",GXType.Int64,10,0)
				} ;
				// NOLOCK reads without shared locks, so rows from uncommitted transactions may
				// appear. Ordering by code and then value keeps rows that share a WFRstCod next to
				// each other.
				def= new  GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("P00AU2", "SELECT [WFInsPrcId], [WFRstValue], [WFRstCod] FROM " + GXflowDBSchemaPrefix + "[WFPrcIns] WITH (NOLOCK) WHERE [WFInsPrcId] = @AV25WFInsPrcId ORDER BY [WFInsPrcId], [WFRstCod], [WFRstValue] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AU2,100, GxCacheFrequency.OFF,true,false )
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
						// Columns 1, 2 and 3 go to slot 0 of buf[0], buf[1] and buf[2]; any other
						// cursor number writes nothing.
						case 0 :
							((long[]) buf[0])[0] = rslt.getLong(1) ;
							((String[]) buf[1])[0] = rslt.getVarchar(2) ;
							((String[]) buf[2])[0] = rslt.getVarchar(3) ;
							break;
			}
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                                                IFieldSetter stmt ,
                                                                Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

		public pwfusermatchprocessinstance__default( ) : base()
		{
		}
	}
}
