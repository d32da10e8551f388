/*
 * Looks up one workflow preference value by its numeric id, first in the shared "GXFLOW_SETTINGS"
 * cache and, on a miss, after pwfloadsettingscache has refilled that cache. The execute and
 * executeUdp calls set the id, clear the result, call initialize and then executePrivate, so the
 * value is read on the caller's thread. executeSubmit prepares a new instance and runs it on the
 * thread pool instead. The configuration properties read their setting once and keep it in static
 * fields that every instance shares.
 */
using GeneXus.Cryptography;
using System;
using GeneXus.Utils;
using GeneXus.ExceptionHandling;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Xml;
using GxClasses.Web;
using GeneXus.Configuration;
using GeneXus.Data.NTier;

using GeneXus.Storage;
namespace GXflow.Programs {
	public class pwfgetsetting : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// When the setting is absent the store name falls back to "Default"; the schema and RI
		/// properties fall back to an empty string.
		/// </summary>
		string GXflowDataStore
		{
			get { string _GXflowDataStore_item;
				if (_GXflowDataStore == null) {
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore_item)) {
						_GXflowDataStore_item = "Default" ;
					}
					_GXflowDataStore = _GXflowDataStore_item;
				}
				return _GXflowDataStore;
			}
		}

		string GXflowDBSchema
		{
			get { string _GXflowDBSchema_item;
				if (_GXflowDBSchema == null) {
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema_item)) {
						_GXflowDBSchema_item = "" ;
					}
					_GXflowDBSchema = _GXflowDBSchema_item;
				}
				return _GXflowDBSchema;
			}
		}

		string GXFlowDeclareRI
		{
			get { string _GXFlowDeclareRI_item;
				if (_GXFlowDeclareRI == null) {
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI_item)) {
						_GXFlowDeclareRI_item = "" ;
					}
					_GXFlowDeclareRI = _GXFlowDeclareRI_item;
				}
				return _GXFlowDeclareRI;
			}
		}

		string GXflowDBSchemaPrefix
		{
			// Gives the schema followed by a dot when a schema is configured, for example "X"
			// gives "X.", and an empty string otherwise.
			get { if (GXflowDBSchema!=string.Empty) return GXflowDBSchema + "."; else return string.Empty; }
		}

		/// <summary>
		/// Builds its own context and loads the data stores; IsMain true makes cleanup close this
		/// context's connections.
		/// </summary>
		public pwfgetsetting()
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
				IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Reuses the caller's context, so cleanup leaves its connections open.
		/// </summary>
		public pwfgetsetting( GeneXus.Application.IGxContext context )
		{
			this.context = context;	
			IsMain = false;
		}

		public void release( )
		{
		}

		static private string  _GXflowDataStore=null ;
		static private string  _GXflowDBSchema=null ;
		static private string  _GXFlowDeclareRI=null ;
		public void execute( short aP0_WFPrefId ,
							 out string aP1_WFPrefValue )
		{
			this.AV9WFPrefId = aP0_WFPrefId;
			this.AV11WFPrefValue = "" ;
			initialize();
			executePrivate();
			aP1_WFPrefValue=this.AV11WFPrefValue;
		}

		public string executeUdp( short aP0_WFPrefId )
		{
			this.AV9WFPrefId = aP0_WFPrefId;
			this.AV11WFPrefValue = "" ;
			initialize();
			executePrivate();
			aP1_WFPrefValue=this.AV11WFPrefValue;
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
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpwfgetsetting);
			aP1_WFPrefValue=this.AV11WFPrefValue;
		}

		/// <summary>
		/// Logs the exception to the event log and rethrows it.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwfgetsetting)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV14cache = GeneXus.Utils.CacheAPI.GetCache("GXFLOW_SETTINGS");
			// Turns the id into a trimmed decimal string, so id 7 gives the key "7".
			AV15key = StringUtil.Trim( StringUtil.Str( (decimal)(AV9WFPrefId), 10, 0));
			if ( AV14cache.Contains(AV15key) )
			{
				AV11WFPrefValue = AV14cache.Get(AV15key);
			}
			else
			{
				// The loader hands back the refilled cache through an out parameter, so it goes
				// through a temporary variable first.
				GXt_cache1 = AV14cache;
				new GXflow.Programs.pwfloadsettingscache(context ).execute( out  GXt_cache1) ;
				AV14cache = GXt_cache1;
				// If the id is still missing after the reload, the result stays "", as execute set
				// it.
				if ( AV14cache.Contains(AV15key) )
				{
					AV11WFPrefValue = AV14cache.Get(AV15key);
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

		/// <summary>
		/// Gives the cache and the temporary variable fresh objects and resets the error code; must
		/// run before executePrivate.
		/// </summary>
		public override void initialize( )
		{
			AV14cache = new GeneXus.Utils.CacheAPI();
			AV15key = "";
			GXt_cache1 = new GeneXus.Utils.CacheAPI();
			context.Gx_err = 0;
		}

		private short AV9WFPrefId ;
		private string AV11WFPrefValue ;
		private string AV15key ;
		private GeneXus.Utils.CacheAPI AV14cache ;
		private GeneXus.Utils.CacheAPI GXt_cache1 ;
		private string aP1_WFPrefValue ;
	}

}
