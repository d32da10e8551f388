/*
 * Returns two numeric workflow settings, fetch and maxFetch, by calling pwfgetsettingnumeric with
 * setting codes 1130 and 1140 in turn. It opens no cursors of its own, so initialize is empty, and
 * cleanup closes connections only when this instance is the standalone entry point. executeUdp
 * returns maxFetch and hands fetch back through its out parameter.
 */
using com.elderen.pm;
using GeneXus.Data.ADO;
using GeneXus;
using com.elderen;
using GeneXus.Search;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Configuration;
namespace GXflow.Programs
{
	public class pwfgetfetchsettings : GXProcedure
	{
		/// <summary>
		/// Shares the caller's context; unlike the cursor-based procedures, it fetches no data
		/// stores itself.
		/// </summary>
		public pwfgetfetchsettings( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public pwfgetfetchsettings()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		public void execute( out long aP0_fetch ,
                           out long aP1_maxFetch )
		{
			// Both outputs start at 0 before the lookups run.
			this.AV16fetch = 0 ;
			this.AV17maxFetch = 0 ;
			initialize();
			ExecutePrivate();
			aP0_fetch=this.AV16fetch;
			aP1_maxFetch=this.AV17maxFetch;
		}

		public long executeUdp( out long aP0_fetch )
		{
			// The aP1_maxFetch field only receives the out argument; the value returned is
			// AV17maxFetch, which holds the same number.
			execute(out aP0_fetch, out aP1_maxFetch);
			return AV17maxFetch ;
		}

		public void executeSubmit( out long aP0_fetch ,
                                  out long aP1_maxFetch )
		{
			this.AV16fetch = 0 ;
			this.AV17maxFetch = 0 ;
			SubmitImpl();
			aP0_fetch=this.AV16fetch;
			aP1_maxFetch=this.AV17maxFetch;
		}

		protected override void ExecutePrivate( )
		{
			// GXt_int1 is a temporary reused by both lookups. Its preloaded value is overwritten
			// because the callee takes it as out, and after each call it is copied into the
			// matching field.
			GXt_int1 = AV16fetch ;
			new pwfgetsettingnumeric(context ).execute( 1130, out  GXt_int1) ;
			AV16fetch = GXt_int1 ;
			GXt_int1 = AV17maxFetch ;
			new pwfgetsettingnumeric(context ).execute( 1140, out  GXt_int1) ;
			AV17maxFetch = GXt_int1 ;
			cleanup();
		}

		public override void cleanup( )
		{
			// No cursors were opened here, so CloseCursors has nothing of this procedure's own to
			// close.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
		}

		private long AV16fetch ;
		private long AV17maxFetch ;
		private long GXt_int1 ;
		private long aP0_fetch ;
		private long aP1_maxFetch ;

		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					// Read from configuration on first use and kept in a static field; "Default"
					// applies when the key is missing.
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default" ;
				}
				return _GXflowDataStore ;
			}
		}

		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "" ;
				}
				return _GXflowDBSchema ;
			}
		}

		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "" ;
				}
				return _GXFlowDeclareRI ;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != string.Empty )
					return GXflowDBSchema + "." ;
				else
					return string.Empty ;
			}
		}

		private static string _GXflowDataStore = null ;
		private static string _GXflowDBSchema = null ;
		private static string _GXFlowDeclareRI = null ;
	}

}
