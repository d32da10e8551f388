/*
 * Runs a GXflow procedure for one process instance, a restriction code and value and a rebuild
 * flag, and hands back a short error code. Each of execute, executeUdp and executeSubmit copies
 * the arguments into fields and resets the error to zero before the work runs, then copies the
 * error field out afterwards. Database access goes through pr_default, whose one-element result
 * arrays are wired up in initialize. Data store name and schema come from configuration and are
 * cached in static fields shared by all instances.
 */
using System;
using GeneXus.Data;
using GeneXus.Utils;

namespace GXflow.Programs {
	public class pwfintdelrstprc : GeneXus.Procedure.GXProcedure
	{
		short AV20rebuild ;
		short AV11WFError ;
		short AV23GXLvl5 ;
		short A261WFInsPrcOSta ;
		short AV24GXLvl20 ;
		short A1015WFRstDet ;
		short AV21WFRstDet ;
		short AV25GXLvl32 ;
		short AV26GXLvl43 ;
		long AV12WFInsPrcId ;
		long A242WFInsPrcId ;
		long A1016WFInsPrcRstCount ;
		long A1017WFInsPrcRstCountAux ;
		String AV22Pgmname ;
		String A247WFInsPrcSta ;
		String AV13WFInsPrcSta ;
		bool returnInSub ;
		bool n1017WFInsPrcRstCountAux ;
		String AV16WFRstCod ;
		String AV17WFRstValue ;
		String A442WFRstCod ;
		String A443WFRstValue ;
		String A1014WFInsPrcDetRstValue ;
		String A1013WFInsPrcDetRstCod ;
		IGxDataStore dsGAM ;
		IGxDataStore dsDefault ;
		GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		/// <summary>
		/// Each one-element array is a row buffer for one cursor; the prefix groups the arrays by
		/// cursor.
		/// </summary>
		long[] P00FX2_A242WFInsPrcId ;
		short[] P00FX2_A261WFInsPrcOSta ;
		String[] P00FX2_A247WFInsPrcSta ;
		String[] P00FX3_A442WFRstCod ;
		short[] P00FX3_A1015WFRstDet ;
		String[] P00FX4_A443WFRstValue ;
		String[] P00FX4_A442WFRstCod ;
		long[] P00FX6_A242WFInsPrcId ;
		String[] P00FX6_A1014WFInsPrcDetRstValue ;
		String[] P00FX6_A1013WFInsPrcDetRstCod ;
		long[] P00FX9_A242WFInsPrcId ;
		long[] P00FX9_A1016WFInsPrcRstCount ;
		long[] P00FX9_A1017WFInsPrcRstCountAux ;
		bool[] P00FX9_n1017WFInsPrcRstCountAux ;
		short aP4_WFError ;
		/// <summary>
		/// Null means the setting has not been read yet; after the first read, the value or its
		/// fallback is kept for the life of the process.
		/// </summary>
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;

		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore==null)
				{
					// When the key is absent, the data store named "Default" is used.
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore="Default";
					}
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema==null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema="";
					}
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI==null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI="";
					}
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get {
				// A schema of "wf" yields "wf." for qualifying table names; an empty schema yields
				// no prefix.
				if(GXflowDBSchema != string.Empty) return GXflowDBSchema + ".";
				return string.Empty;
			}
		}
		/// <summary>
		/// Standalone use builds its own context and loads the data stores; IsMain makes cleanup
		/// close the connections this instance opened.
		/// </summary>
		public pwfintdelrstprc( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true ;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Nested use shares the caller's context, and IsMain false leaves its connections open in
		/// cleanup.
		/// </summary>
		public pwfintdelrstprc( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// The error field starts at 0, and the out parameter gets whatever ExecutePrivate left in
		/// it.
		/// </summary>
		public void execute( long aP0_WFInsPrcId ,
                             String aP1_WFRstCod ,
                             String aP2_WFRstValue ,
                             short aP3_rebuild ,
                             out short aP4_WFError )
		{
			this.AV12WFInsPrcId = aP0_WFInsPrcId;
			this.AV16WFRstCod = aP1_WFRstCod;
			this.AV17WFRstValue = aP2_WFRstValue;
			this.AV20rebuild = aP3_rebuild;
			this.AV11WFError = 0 ;
			initialize();
			ExecutePrivate();
			aP4_WFError=this.AV11WFError;
		}

		public short executeUdp( long aP0_WFInsPrcId ,
                                 String aP1_WFRstCod ,
                                 String aP2_WFRstValue ,
                                 short aP3_rebuild )
		{
			// The field aP4_WFError only serves as the out target; the value returned is
			// AV11WFError, which holds the same code.
			execute(aP0_WFInsPrcId, aP1_WFRstCod, aP2_WFRstValue, aP3_rebuild, out aP4_WFError);
			return AV11WFError ;
		}

		public void executeSubmit( long aP0_WFInsPrcId ,
                                   String aP1_WFRstCod ,
                                   String aP2_WFRstValue ,
                                   short aP3_rebuild ,
                                   out short aP4_WFError )
		{
			this.AV12WFInsPrcId = aP0_WFInsPrcId;
			this.AV16WFRstCod = aP1_WFRstCod;
			this.AV17WFRstValue = aP2_WFRstValue;
			this.AV20rebuild = aP3_rebuild;
			this.AV11WFError = 0 ;
			// Arguments are handled as in execute, but the work runs through SubmitImpl; the out
			// value is the error field as it stands when SubmitImpl returns.
			SubmitImpl();
			aP4_WFError=this.AV11WFError;
		}

		protected void S111( )
		{
			/* 'ERRORS' Routine */
			returnInSub = false ;
			// Logs the code as a trimmed integer, so error 7 becomes "error: 7".
			new GeneXus.Core.genexus.common.SdtLog(context).debug( "error: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV11WFError), 10, 0)), "GXFLOW.WORKLIST_MANAGER");
			// Passes the same code to pwffireerrorevent, along with a fixed source name and the
			// constant 3.
			new pwffireerrorevent(context ).execute(  "Workflow Process Manager",  3,  AV11WFError,  "") ;
			returnInSub = true;
		}

		public override void cleanup( )
		{
			// Cursors are closed first; connections are closed only when this instance created its
			// own context.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV22Pgmname = "";
			// The buffers are created before the provider, so it receives these exact array
			// objects; reassigning a field later would detach it from the results.
			P00FX2_A242WFInsPrcId = new long[1] ;
			P00FX2_A261WFInsPrcOSta = new short[1] ;
			P00FX2_A247WFInsPrcSta = new String[] {""} ;
			A247WFInsPrcSta = "";
			AV13WFInsPrcSta = "";
			P00FX3_A442WFRstCod = new String[] {""} ;
			P00FX3_A1015WFRstDet = new short[1] ;
			A442WFRstCod = "";
			P00FX4_A443WFRstValue = new String[] {""} ;
			P00FX4_A442WFRstCod = new String[] {""} ;
			A443WFRstValue = "";
			P00FX6_A242WFInsPrcId = new long[1] ;
			P00FX6_A1014WFInsPrcDetRstValue = new String[] {""} ;
			P00FX6_A1013WFInsPrcDetRstCod = new String[] {""} ;
			A1014WFInsPrcDetRstValue = "";
			A1013WFInsPrcDetRstCod = "";
			P00FX9_A242WFInsPrcId = new long[1] ;
			P00FX9_A1016WFInsPrcRstCount = new long[1] ;
			P00FX9_A1017WFInsPrcRstCountAux = new long[1] ;
			P00FX9_n1017WFInsPrcRstCountAux = new bool[] {false} ;
			// Position in the outer array is the cursor number: 0, 1, 2, 4 and 6 receive columns,
			// while 3, 5 and 7 get empty lists.
			pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new pwfintdelrstprc__default(),
				new Object[][] {
					new Object[] {
					P00FX2_A242WFInsPrcId, P00FX2_A261WFInsPrcOSta, P00FX2_A247WFInsPrcSta
					}
					, new Object[] {
					P00FX3_A442WFRstCod, P00FX3_A1015WFRstDet
					}
					, new Object[] {
					P00FX4_A443WFRstValue, P00FX4_A442WFRstCod
					}
					, new Object[] {
					}
					, new Object[] {
					P00FX6_A242WFInsPrcId, P00FX6_A1014WFInsPrcDetRstValue, P00FX6_A1013WFInsPrcDetRstCod
					}
					, new Object[] {
					}
					, new Object[] {
					P00FX9_A242WFInsPrcId, P00FX9_A1016WFInsPrcRstCount, P00FX9_A1017WFInsPrcRstCountAux, P00FX9_n1017WFInsPrcRstCountAux
					}
					, new Object[] {
					}
				}
			);
			AV22Pgmname = "PWFIntDelRstPrc";
			/* GeneXus formulas. */
			AV22Pgmname = "PWFIntDelRstPrc";
		}

	}

}
