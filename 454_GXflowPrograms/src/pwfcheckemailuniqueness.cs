/*
 * Checks whether an email address is free for a workflow user by counting matching rows in
 * WFUsers. execute stores the address, calls initialize to build the cursor provider, then calls
 * ExecutePrivate, which runs the count query from the pwfcheckemailuniqueness__default helper and
 * sets the flag. The helper supplies the SQL, binds the email and copies the count into the
 * one-element array that initialize registered. Data store name and schema come from configuration
 * and are cached in static fields.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Http.Client;
using GeneXus.Message;
using GeneXus.Metadata;
using GeneXus.Navigation;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class pwfcheckemailuniqueness : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it creates and loads its own context, so IsMain is true and
		/// cleanup closes its connections.
		/// </summary>
		public pwfcheckemailuniqueness( )
		{
			context = new GeneXus.Application.GxContext();
            DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
            dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Reuses the caller's context; with IsMain false, cleanup leaves those connections open.
		/// </summary>
		public pwfcheckemailuniqueness( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
            dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void execute( string aP0_WFUsrEmail ,
								out bool aP1_unique )
		{
			this.AV8WFUsrEmail = aP0_WFUsrEmail;
			this.AV23unique = false ;
			initialize();
			ExecutePrivate();
			aP1_unique=this.AV23unique;
		}

		public bool executeUdp( string aP0_WFUsrEmail )
		{
			execute(aP0_WFUsrEmail, out aP1_unique);
			return AV23unique ;
		}

		public void executeSubmit( string aP0_WFUsrEmail ,
								   out bool aP1_unique )
		{
			this.AV8WFUsrEmail = aP0_WFUsrEmail;
			this.AV23unique = false ;
			SubmitImpl();
			aP1_unique=this.AV23unique;
		}

		/// <summary>
		/// The flag starts true, so an early exit reports the address as unique. When the boolean
		/// setting fetched with key 1085 is true, the database check is skipped.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			AV23unique = true;
			if ( new pwfgetsettingboolean(context).executeUdp(  1085) )
			{
				cleanup();
				if (true) return;
			}
			AV10count = 0;
			/* Using cursor P00RC2 */
			pr_default.execute(0, new Object[] {AV8WFUsrEmail});
			cV10count = P00RC2_AV10count[0];
			pr_default.close(0);
			AV10count = (long)(AV10count+cV10count);
			if ( AV10count > 0 )
			{
				AV23unique = false;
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
			// The array must exist before the provider is built, because the provider passes it to
			// getResults as buf[0] for cursor 0.
			P00RC2_AV10count = new long[1] ;
			pr_default = new DataStoreProvider(context, new pwfcheckemailuniqueness__default(),
				new Object[][] {
					new Object[] {
					P00RC2_AV10count
					}
				}
			);
		}

		private static string _GXflowDataStore;
		private static string GXflowDataStore
		{ get {
			// Read once from configuration and cached; when the key is absent, it falls back to
			// the data store named Default.
			if (_GXflowDataStore == null) { if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; }
			return _GXflowDataStore;}
		}

		private static string _GXflowDBSchema;
		private static string GXflowDBSchema
		{ get {
			if (_GXflowDBSchema == null) { if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; }
			return _GXflowDBSchema;}
		}

		private static string _GXFlowDeclareRI;
		private static string GXFlowDeclareRI
		{ get {
			if (_GXFlowDeclareRI == null) { if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; }
			return _GXFlowDeclareRI;}
		}

		private static string GXflowDBSchemaPrefix
		{ get {
			// Adds a dot after a configured schema so it can prefix table names. With schema wf
			// the query targets wf.[WFUsers]; with no schema the table name stands alone.
			if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty;}
		}
		private long AV10count ;
		private long cV10count ;
		private string AV8WFUsrEmail ;
		private bool AV23unique ;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default ;
		private long[] P00RC2_AV10count ;
		private bool aP1_unique ;
	}

	public class pwfcheckemailuniqueness__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		public override String getDataStoreName( )
		{
			return GXflowDataStore;
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The definitions are static and built on first use, so every instance shares one SQL
			// text and the schema prefix read at that moment.
			if ( def == null )
			{
				Object[] prmP00RC2;
				 prmP00RC2 = new Object[] {
				new ParDef("@AV8WFUsrEmail",GXType.NVarChar,100,0)
				};
				// Only rows with WFUsrInternal = 0 and WFUsrDel = 0 are counted, so internal or
				// deleted users do not block an address.
				def= new CursorDef[] {
					new CursorDef("P00RC2", "SELECT COUNT(*) FROM " + GXflowDBSchemaPrefix + "[WFUsers] WITH (NOLOCK) WHERE ([WFUsrEmail] = @AV8WFUsrEmail) AND ([WFUsrInternal] = 0) AND ([WFUsrDel] = 0) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00RC2,1, GxCacheFrequency.TIME_TO_TIME ,true,false )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					break;
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
													IFieldSetter stmt ,
													Object[] parms )
		{
			this.setParameters(cursor, stmt, parms);
		}

		private static string _GXflowDataStore;
		private static string GXflowDataStore
		{ get {
			if (_GXflowDataStore == null) { if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; }
			return _GXflowDataStore;}
		}

		private static string _GXflowDBSchema;
		private static string GXflowDBSchema
		{ get {
			if (_GXflowDBSchema == null) { if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; }
			return _GXflowDBSchema;}
		}

		private static string _GXFlowDeclareRI;
		private static string GXFlowDeclareRI
		{ get {
			if (_GXFlowDeclareRI == null) { if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; }
			return _GXFlowDeclareRI;}
		}

		private static string GXflowDBSchemaPrefix
		{ get {
			if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty;}
		}
	}

}
