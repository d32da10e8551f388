/*
 * Answers whether a workflow user code matches any row in WFUsers1 by running one COUNT query and
 * reporting true when the count is above zero. A caller uses one of the execute entry points,
 * which store the user code and reset the answer. initialize then builds a DataStoreProvider over
 * the query helper class, wiring a one-element long buffer as the output of cursor 0.
 * ExecutePrivate runs that cursor with the user code, reads the count from the buffer, closes the
 * cursor, sets the answer, logs input and result, and calls cleanup. The helper class below builds
 * its SQL definition once, in a static array shared by every instance, and copies the count column
 * into the buffer.
 */
using GeneXus.Application;
using GeneXus.Builtin;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GXflow.Programs
{
	public class pwfuserhassomeouassigned : GXProcedure
	{
		/// <summary>
		/// Running total; it starts at 0 and receives the count read from the cursor.
		/// </summary>
		private long AV10count;
		/// <summary>
		/// Holds the raw value copied out of the cursor buffer before it is added to AV10count.
		/// </summary>
		private long cV10count;
		private string AV11Pgmname;
		private bool AV9answer;
		private string AV8WFUsrCod;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default;
		/// <summary>
		/// One-element buffer that getResults case 0 fills; initialize passes this same array to
		/// the provider, so replacing it later would detach it from the query.
		/// </summary>
		private long[] P00EU2_AV10count ;
		private bool aP1_answer ;
		/// <summary>
		/// Static, so the first read from configuration is cached for all instances; "Default" is
		/// used when the key is absent.
		/// </summary>
		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		/// <summary>
		/// Empty when the configuration key is absent, which makes the schema prefix empty too.
		/// </summary>
		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		/// <summary>
		/// Example: schema "wf" yields "wf.", so the query targets wf.[WFUsers1]; an empty schema
		/// leaves the table name bare.
		/// </summary>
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
		/// Standalone use creates its own context and loads the data stores; IsMain true makes
		/// cleanup close the connections.
		/// </summary>
		public pwfuserhassomeouassigned( )
		{
			this.context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Nested use shares the caller's context; IsMain false leaves its connections open for the
		/// caller.
		/// </summary>
		public pwfuserhassomeouassigned( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void execute( string aP0_WFUsrCod ,
                            out bool aP1_answer )
		{
			this.AV8WFUsrCod = aP0_WFUsrCod;
			this.AV9answer = false ;
			// initialize has to run before ExecutePrivate, because it creates pr_default and the
			// result buffer that ExecutePrivate reads.
			initialize();
			ExecutePrivate();
			aP1_answer=this.AV9answer;
		}

		/// <summary>
		/// Stores the out value in the field aP1_answer and returns the same answer.
		/// </summary>
		public bool executeUdp( string aP0_WFUsrCod )
		{
			execute(aP0_WFUsrCod, out aP1_answer);
			return AV9answer ;
		}

		public void executeSubmit( string aP0_WFUsrCod ,
                                  out bool aP1_answer )
		{
			this.AV8WFUsrCod = aP0_WFUsrCod;
			this.AV9answer = false ;
			SubmitImpl();
			aP1_answer=this.AV9answer;
		}

		protected override void ExecutePrivate( )
		{
			new GeneXus.Core.genexus.common.SdtLog(context).debug( AV11Pgmname+"(WFUsrCod: "+StringUtil.Trim( AV8WFUsrCod)+")", "GXFLOW.WORKLIST_MANAGER");
			AV9answer = false;
			AV10count = 0;
			// Parameter values are positional and must follow the ParDef order in
			// cursorDefinitions, here the single user code.
			pr_default.execute(0, new Object[] {AV8WFUsrCod});
			// COUNT(*) without GROUP BY yields exactly one row, so index 0 holds the count even
			// when no user matches (value 0).
			cV10count = P00EU2_AV10count[0];
			pr_default.close(0);
			// Example: count 3 gives 0 + 3 = 3, so the answer is true; count 0 leaves it false.
			AV10count = (long)(AV10count+cV10count);
			if ( AV10count > 0 )
			{
				AV9answer = true;
			}
			new GeneXus.Core.genexus.common.SdtLog(context).debug( "Result: "+StringUtil.BoolToStr( AV9answer), "GXFLOW.WORKLIST_MANAGER");
			cleanup();
		}

		public override void cleanup( )
		{
			this.CloseCursors();
			// Only the owner of the context closes its connections, so a nested call does not cut
			// off its caller.
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV11Pgmname = "";
			// Created before the provider so that the provider receives this exact array as cursor
			// 0's output buffer.
			P00EU2_AV10count = new long[1] ;
			pr_default = new DataStoreProvider(context, new pwfuserhassomeouassigned__default(), new Object[][] {
				new Object[] {
				P00EU2_AV10count
				}
			}
			);
			/* GeneXus formulas. */
			AV11Pgmname = "PWFUserHasSomeOUAssigned";
			AV11Pgmname = "PWFUserHasSomeOUAssigned";
		}
	}

	public class pwfuserhassomeouassigned__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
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

		public override String getDataStoreName()
		{
			return GXflowDataStore;
		}
		public GeneXus.Data.NTier.ICursor[] getCursors()
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] { 
				new ForEachCursor(def[0])
			 };
		}

		private void cursorDefinitions()
		{
			// Built once into the static array; the schema prefix in effect at that first call
			// stays in the SQL for the life of the process.
			if ( def == null )
			{
				 Object[] prmP00EU2;
				 prmP00EU2 = new Object[] {
				new ParDef("@AV8WFUsrCod",GXType.NVarChar,100,40)
				} ;
				 // NOLOCK lets the count read without waiting on other transactions' locks, which
				 // can include uncommitted rows.
				 def = new GeneXus.Data.NTier.ADO.CursorDef[] {
					 new GeneXus.Data.NTier.ADO.CursorDef("P00EU2", "SELECT COUNT(*) FROM " + GXflowDBSchemaPrefix + "[WFUsers1] WITH (NOLOCK) WHERE [WFUsrCod] = @AV8WFUsrCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EU2,1,GxCacheFrequency.TIME_TO_TIME,true,false )
				};
			}
		}

		public void getResults( int cursor ,
                               GeneXus.Data.NTier.IFieldGetter rslt ,
                               Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					return;
			}
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                                               GeneXus.Data.NTier.IFieldSetter stmt ,
                                                               Object[] parms )
		{
			setParameters( cursor, stmt, parms);
		}

	}

}
