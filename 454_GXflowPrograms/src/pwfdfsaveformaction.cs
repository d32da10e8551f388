/*
 * Saves a dynamic form instance and then its relevant process data as one unit of work. Both steps
 * run on this procedure's context. The data stores are committed when the relevant-data step
 * reports no error and rolled back when it reports one. Callers fill the fields through execute,
 * executeUdp or executeSubmit, and ExecutePrivate reads them. execute calls initialize first so
 * that pr_default exists before the commit or rollback uses it. Neither nested helper class
 * defines a cursor, so the procedure runs no queries of its own.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;

namespace GXflow.Programs
{
	public class pwfdfsaveformaction : GXProcedure
	{
		/// <summary>
		/// Creates its own context and loads its data stores, then sets IsMain to true so that
		/// cleanup later closes the connections this instance opened.
		/// </summary>
		public pwfdfsaveformaction()
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore(GXflowDataStore);
			IsMain = true;
			this.context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Shares the caller's context and sets IsMain to false, so cleanup leaves the caller's
		/// connections open and the caller's transaction keeps going after this call.
		/// </summary>
		public pwfdfsaveformaction( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// aP5_error starts at 0 and takes the relevant-data step's result; a value above 0 means
		/// both saves were rolled back.
		/// </summary>
		public void execute( long aP0_workitemId ,
		                     long aP1_DynFormFormInstId ,
		                     GXflow.Programs.SdtFormDynamicSDT aP2_dynForm ,
		                     long aP3_processInstanceId ,
		                     GXflow.Programs.SdtWFSDTActivityApplication aP4_WorkflowActivityApplication ,
		                     out short aP5_error )
		{
			this.AV13workitemId = aP0_workitemId;
			this.AV9DynFormFormInstId = aP1_DynFormFormInstId;
			this.AV8dynForm = aP2_dynForm;
			this.AV11processInstanceId = aP3_processInstanceId;
			this.AV12WorkflowActivityApplication = aP4_WorkflowActivityApplication;
			this.AV10error = 0 ;
			initialize();
			ExecutePrivate();
			aP5_error=this.AV10error;
		}

		/// <summary>
		/// The out value goes into the aP5_error field, and AV10error holds the same number, so the
		/// return value equals what execute would have output.
		/// </summary>
		public short executeUdp( long aP0_workitemId ,
		                         long aP1_DynFormFormInstId ,
		                         GXflow.Programs.SdtFormDynamicSDT aP2_dynForm ,
		                         long aP3_processInstanceId ,
		                         GXflow.Programs.SdtWFSDTActivityApplication aP4_WorkflowActivityApplication )
		{
			execute(aP0_workitemId, aP1_DynFormFormInstId, aP2_dynForm, aP3_processInstanceId, aP4_WorkflowActivityApplication, out aP5_error);
			return AV10error ;
		}

		/// <summary>
		/// Sets the same fields as execute but runs through SubmitImpl instead of calling
		/// initialize and ExecutePrivate directly; aP5_error is read back as soon as SubmitImpl
		/// returns.
		/// </summary>
		public void executeSubmit( long aP0_workitemId ,
		                           long aP1_DynFormFormInstId ,
		                           GXflow.Programs.SdtFormDynamicSDT aP2_dynForm ,
		                           long aP3_processInstanceId ,
		                           GXflow.Programs.SdtWFSDTActivityApplication aP4_WorkflowActivityApplication ,
		                           out short aP5_error )
		{
			this.AV13workitemId = aP0_workitemId;
			this.AV9DynFormFormInstId = aP1_DynFormFormInstId;
			this.AV8dynForm = aP2_dynForm;
			this.AV11processInstanceId = aP3_processInstanceId;
			this.AV12WorkflowActivityApplication = aP4_WorkflowActivityApplication;
			this.AV10error = 0 ;
			SubmitImpl();
			aP5_error=this.AV10error;
		}

		protected override void ExecutePrivate()
		{
			// The form instance is saved first and its own result is not checked, so whether its
			// writes last depends only on the commit or rollback below.
			new pwfdfsaveforminstance(context ).execute(  AV9DynFormFormInstId,  AV8dynForm ) ;
			// GXt_int1 acts as a temporary for the out argument; the value copied back into
			// AV10error is whatever pwfdfsaverelevantdata outputs.
			GXt_int1 = AV10error;
			new pwfdfsaverelevantdata(context ).execute(  AV9DynFormFormInstId,  AV11processInstanceId,  AV12WorkflowActivityApplication, out  GXt_int1) ;
			AV10error = GXt_int1;
			// Both sub-procedures ran on this context, so a positive error discards the form
			// instance save as well; zero or a negative value commits.
			if ( AV10error > 0 )
			{
				context.RollbackDataStores("pwfdfsaveformaction",pr_default);
			}
			else
			{
				context.CommitDataStores("pwfdfsaveformaction",pr_default);
			}
			// cleanup also calls ExitApp, so nothing in this method should follow it.
			cleanup();
		}

		public override void cleanup( )
		{
			// Cursors are always closed, but connections are closed only by an instance that
			// created its own context.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// Both providers get empty parameter arrays, which matches helper classes that declare
			// no cursors; pr_default has to exist before ExecutePrivate hands it to
			// CommitDataStores or RollbackDataStores.
			pr_gam = new DataStoreProvider(context, new pwfdfsaveformaction__gam(),
				new Object[][]{
			}
			);
			pr_default = new DataStoreProvider(context, new pwfdfsaveformaction__default(),
				new Object[][]{
			}
			);
		}

		private short AV10error ;
		private short GXt_int1 ;
		private long AV13workitemId ;
		private long AV9DynFormFormInstId ;
		private long AV11processInstanceId ;
		/// <summary>
		/// Reads the data store name from configuration on first use and falls back to "Default";
		/// the static backing field keeps the value for every later instance in the process.
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		/// <summary>
		/// Schema name from configuration; an unset key gives the empty string, which is also
		/// cached so the lookup is not repeated.
		/// </summary>
		private string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		/// <summary>
		/// Turns the schema into a table prefix: schema "wf" gives "wf.", and an empty schema gives
		/// no prefix.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != string.Empty) return GXflowDBSchema + ".";
else return string.Empty;
			}
		}
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtFormDynamicSDT AV8dynForm ;
		private SdtWFSDTActivityApplication AV12WorkflowActivityApplication ;
		private IDataStoreProvider pr_default ;
		private short aP5_error ;
		private IDataStoreProvider pr_gam ;
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}

	/// <summary>
	/// Helper bound to the "GAM" data store; it returns no cursors, so pr_gam can run nothing.
	/// </summary>
	public class pwfdfsaveformaction__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		public GeneXus.Data.NTier.ICursor[] getCursors()
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[]{ };
		}

		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != string.Empty) return GXflowDBSchema + ".";
else return string.Empty;
			}
		}

		private void cursorDefinitions()
		{
			// def is static, so it is built once and shared by all instances of this helper.
			if ( def == null )
			{
				 def = new GeneXus.Data.NTier.ADO.CursorDef[] {
					};
			}
		}

		/// <summary>
		/// The switch has no cases, so any cursor index leaves buf untouched.
		/// </summary>
		public void getResults( int cursor ,
                                GeneXus.Data.NTier.IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
			}
		}

		public override string getDataStoreName()
		{
			return "GAM";
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor, GeneXus.Data.NTier.IFieldSetter stmt, object[] parms )
		{
			base.setParameters( cursor, stmt, parms ) ;
		}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}

	/// <summary>
	/// Helper for the default store, whose name comes from the same configuration key as the
	/// procedure's own dsDefault, so commit and rollback target that store.
	/// </summary>
	public class pwfdfsaveformaction__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		public override string getDataStoreName()
		{
			return GXflowDataStore;
		}

		public GeneXus.Data.NTier.ICursor[] getCursors()
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[]{ };
		}

		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != string.Empty) return GXflowDBSchema + ".";
else return string.Empty;
			}
		}

		private void cursorDefinitions()
		{
			if ( def == null )
			{
				 def = new GeneXus.Data.NTier.ADO.CursorDef[] {
					};
			}
		}

		public void getResults( int cursor ,
                                GeneXus.Data.NTier.IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
			}
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor, GeneXus.Data.NTier.IFieldSetter stmt, object[] parms )
		{
			base.setParameters( cursor, stmt, parms ) ;
		}

	}

}
