/*
 * Looks up one workflow setting by numeric id in the GXFLOW_SETTINGS cache and returns its string
 * value. executePrivate builds a text key from the id and reads the cache. Only when the key is
 * absent does it ask pwfloadsettingscache to fill the cache, then reads again and turns a blank
 * result into an empty string. execute, executeUdp and executeSubmit each set the id, run
 * initialize and then executePrivate, which finishes with cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class pwfgetsetting : GXProcedure
	{
		/// <summary>
		/// Standalone entry: own context, data stores and theme; IsMain makes cleanup close this
		/// context's connections.
		/// </summary>
		public pwfgetsetting( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context );
			IsMain = true ;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Nested entry: shares the caller's context, so cleanup leaves its connections open.
		/// </summary>
		public pwfgetsetting( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}
		public void execute( short aP0_WFPrefId ,
                           out string aP1_WFPrefValue )
		{
			this.AV9WFPrefId = aP0_WFPrefId;
			this.AV11WFPrefValue = "" ;
			initialize();
			executePrivate();
			aP1_WFPrefValue=this.AV11WFPrefValue;
		}

		/// <summary>
		/// Returns the value directly; the aP1_WFPrefValue field only receives execute's out
		/// argument.
		/// </summary>
		public string executeUdp( short aP0_WFPrefId )
		{
			execute(aP0_WFPrefId, out aP1_WFPrefValue);
			return AV11WFPrefValue ;
		}

		public void executeSubmit( short aP0_WFPrefId ,
                                 out string aP1_WFPrefValue )
		{
			pwfgetsetting objpwfgetsetting;
			objpwfgetsetting = new pwfgetsetting();
			objpwfgetsetting.AV9WFPrefId = aP0_WFPrefId;
			objpwfgetsetting.AV11WFPrefValue = "" ;
			objpwfgetsetting.context.SetSubmitInitialConfig(context);
			objpwfgetsetting.initialize();
			// The out value is taken from this instance right away, not from the queued instance's
			// run.
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpwfgetsetting);
			aP1_WFPrefValue=this.AV11WFPrefValue;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pwfgetsetting)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("SaltoStable", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			AV14cache = GeneXus.Utils.CacheAPI.GetCache("GXFLOW_SETTINGS");
			// Str pads the id to width 10 with leading spaces and Trim strips them, so id 1130
			// gives the key "1130".
			AV15key = StringUtil.Trim( StringUtil.Str( (decimal)(AV9WFPrefId), 10, 0));
			// Read before the Contains check; on a hit this is the result and nothing is loaded.
			AV11WFPrefValue = AV14cache.Get(AV15key);
			if ( ! (AV14cache.Contains(AV15key)) )
			{
				// The loader runs in this context and gets the cache by ref, so the second Get
				// reads whatever cache object it leaves behind.
				new pwfloadsettingscache(context ).execute(  AV15key, ref  AV14cache) ;
				AV11WFPrefValue = AV14cache.Get(AV15key);
				// A value that is null or only trailing spaces after loading becomes "".
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11WFPrefValue)) )
				{
					AV11WFPrefValue = "";
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			// Placeholder only; executePrivate replaces it with the named shared cache before any
			// read.
			AV14cache = new GeneXus.Utils.CacheAPI();
			AV15key = "";
			context.Gx_err = 0;
		}

		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get { if (GXflowDBSchema != string.Empty) return  GXflowDBSchema + "." ; else return string.Empty ; }

		}

		private static string _GXflowDataStore = null ;
		private static string _GXflowDBSchema = null ;
		private static string _GXFlowDeclareRI = null ;
		private short AV9WFPrefId ;
		private string AV11WFPrefValue ;
		private string AV15key ;
		private string aP1_WFPrefValue ;
		private CacheAPI AV14cache ;
	}

}
