/*
 * Unassigns one work item: it checks that the item exists and that its status code is "A". It then
 * applies an assignment of type "N" through pwfinternalchangeworkitemassignment and passes the
 * resulting code to pwfcommit. execute stores the item id, initialize builds the assignment object
 * and a one-cursor provider, and ExecutePrivate does the check and the change. The call is logged
 * under GXFLOW.API, and on success its end is logged too. pwfdtwiunassign__default defines that
 * cursor, a single-row read of WFWrkItems by item id, and copies its two columns into the
 * procedure's buffers.
 */
namespace GXflow.Programs
{
	using System ;
	using GeneXus.Configuration ;
	using GeneXus.Data ;
	using GeneXus.Data.ADO ;
	using GeneXus.Data.NTier ;
	using GeneXus.Data.NTier.ADO ;
	using GeneXus.Utils ;
	using GeneXus.Core.genexus.common ;
	public class pwfdtwiunassign : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Standalone use: creates its own context, and IsMain true makes cleanup close the
		/// connections.
		/// </summary>
		public pwfdtwiunassign( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true ;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Nested use: borrows the caller's context, so cleanup leaves its connections open.
		/// </summary>
		public pwfdtwiunassign( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// Static cache filled from configuration on first access; without the key the store name
		/// is "Default".
		/// </summary>
		private static string _GXflowDataStore = null ;

		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf( "GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore ;
			}
		}

		private static string _GXflowDBSchema = null ;

		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf( "GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema ;
			}
		}

		private static string _GXFlowDeclareRI = null ;

		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf( "GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI ;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get {
				if (GXflowDBSchema != String.Empty)
					return GXflowDBSchema + "." ;
				else

					return string.Empty ;
			}
		}

		/// <summary>
		/// initialize runs first so the cursor buffers and the assignment object exist before
		/// ExecutePrivate uses them.
		/// </summary>
		public void execute( long aP0_WFItemId ,
                         out short aP1_WFError )
		{
			this.AV11WFItemId = aP0_WFItemId;
			this.AV10WFError = 0 ;
			initialize();
			ExecutePrivate();
			aP1_WFError=this.AV10WFError;
		}

		/// <summary>
		/// Wraps execute and returns the error code; the out value goes to the aP1_WFError field.
		/// </summary>
		public short executeUdp( long aP0_WFItemId )
		{
			execute(aP0_WFItemId, out aP1_WFError);
			return AV10WFError ;
		}

		public void executeSubmit( long aP0_WFItemId ,
                         out short aP1_WFError )
		{
			this.AV11WFItemId = aP0_WFItemId;
			this.AV10WFError = 0 ;
			SubmitImpl();
			aP1_WFError=this.AV10WFError;
		}

		protected override void ExecutePrivate( )
		{
			// Formats the id with up to 10 digits and no decimals, then trims it, e.g. 42 logs
			// "PWFDTWIUnassign(WFItemId: 42)".
			new SdtLog(context).debug( AV15Pgmname+"(WFItemId: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV11WFItemId), 10, 0))+")", "GXFLOW.API") ;
			AV16GXLvl3 = 0 ;
			/* Using cursor P001J2 */
			pr_default.execute(0, new Object[] {AV11WFItemId});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A81WFItemId = P001J2_A81WFItemId[0] ;
				A251WFStsCod = P001J2_A251WFStsCod[0] ;
				AV16GXLvl3 = 1;
				// Any status other than "A" sets error 200 and ends the run before the assignment
				// is changed.
				if ( StringUtil.StrCmp(A251WFStsCod, "A") != 0 )
				{
					AV10WFError = 200;
					pr_default.close(0);
					cleanup();
					return  ;
				}
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			/* Start For each line */
			if ( AV16GXLvl3 == 0 )
			{
				// No work item has this id, so the method sets error 102.
				AV10WFError = 102;
				cleanup();
			}
			else
			{
				/* End For each line */
				AV14assignment.gxTpr_Type = "N";
				// Only the type "N" is set on the assignment before it is passed on, and the
				// called procedure overwrites AV10WFError with its own result.
				new GXflow.Programs.pwfinternalchangeworkitemassignment(context ).execute(  AV11WFItemId,  AV14assignment, out  AV10WFError) ;
				// pwfcommit is called whether or not the change succeeded and receives that code.
				new GXflow.Programs.pwfcommit(context ).execute(  AV10WFError) ;
				new SdtLog(context).debug( "End "+AV15Pgmname, "GXFLOW.API") ;
				cleanup();
			}
		}

		public override void cleanup( )
		{
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Program name used in both log lines; the assignment object is created here so
		/// ExecutePrivate can set its type.
		/// </summary>
		public override void initialize( )
		{
			AV15Pgmname = "" ;
			P001J2_A81WFItemId = new long[1] ;
			P001J2_A251WFStsCod = new string[] {""} ;
			A251WFStsCod = "" ;
			AV14assignment = new SdtWFSDTAssignment(context);
			pr_default = new DataStoreProvider(context, new pwfdtwiunassign__default(),
				new Object[][] {
					new Object[] {
					P001J2_A81WFItemId, P001J2_A251WFStsCod
					}
				}
			);
			AV15Pgmname = "PWFDTWIUnassign" ;
			/* GeneXus formulas. */
			AV15Pgmname = "PWFDTWIUnassign" ;
		}

		private short AV10WFError ;
		private short AV16GXLvl3 ;
		private long AV11WFItemId ;
		private long A81WFItemId ;
		private string AV15Pgmname ;
		private string A251WFStsCod ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P001J2_A81WFItemId ;
		private string[] P001J2_A251WFStsCod ;
		private SdtWFSDTAssignment AV14assignment ;
		private short aP1_WFError ;
	}

	/// <summary>
	/// Describes the procedure's single cursor to the data layer, taking the store name and schema
	/// prefix from the same configuration keys.
	/// </summary>
	public class pwfdtwiunassign__default : DataStoreHelperBase, IDataStoreHelper
	{

		private static string _GXflowDataStore = null ;

		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf( "GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore ;
			}
		}

		private static string _GXflowDBSchema = null ;

		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf( "GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema ;
			}
		}

		private static string _GXFlowDeclareRI = null ;

		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf( "GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI ;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get {
				if (GXflowDBSchema != String.Empty)
					return GXflowDBSchema + "." ;
				else

					return string.Empty ;
			}
		}

		public override string getDataStoreName( )
		{
			return GXflowDataStore ;
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		/// <summary>
		/// Built on the first call only and kept in static def, so the schema prefix from that
		/// first read is reused afterwards. The item id is bound as Decimal(10,0), and the read
		/// uses NOLOCK.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP001J2;
				prmP001J2 = new Object[] {
				new ParDef("@AV11WFItemId",GXType.Decimal,10,0)
				};
				def= new CursorDef[] {
						new CursorDef("P001J2", "SELECT [WFItemId], [WFStsCod] FROM " + GXflowDBSchemaPrefix + "[WFWrkItems] WITH (NOLOCK) WHERE [WFItemId] = @AV11WFItemId ORDER BY [WFItemId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001J2,1, GxCacheFrequency.OFF,false,true )
					};
			}
		}

		/// <summary>
		/// For cursor 0, column 1 fills the long buffer and column 2 the string buffer, read with
		/// length 1. The order must match the buffer group given to DataStoreProvider in
		/// initialize.
		/// </summary>
		public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getString(2, 1);
					return;
			}
		}

	}

}
