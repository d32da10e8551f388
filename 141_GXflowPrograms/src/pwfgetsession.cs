/*
 * Looks up a session cache item by the key passed in: it reads the JSON stored under that key in
 * the cache named GXFLOW_SESSIONS and fills a SdtWFSDTSessionCacheItem from it. When the cache
 * lacks the key, pwfloadsessionscache is run with the same key and cache so it can populate it,
 * and the lookup is repeated. execute stores the key, calls initialize and then executePrivate,
 * which always ends in cleanup. A key that is empty after right-trimming skips the lookup and
 * returns the empty item built by initialize.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class pwfgetsession : GXProcedure
	{

		public pwfgetsession( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);

			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		public pwfgetsession( IGxContext context )
		{
			this.context = context;

			IsMain = false;
		}

		public void execute( string aP0_WFUsrSH ,
								out SdtWFSDTSessionCacheItem aP1_sessionCacheItem )
		{
			this.AV12WFUsrSH = aP0_WFUsrSH;
			this.AV8sessionCacheItem = new SdtWFSDTSessionCacheItem(context) ;
			// initialize replaces the item created on the line above, so the object handed back is
			// the one initialize builds.
			initialize();
			executePrivate();
			aP1_sessionCacheItem=this.AV8sessionCacheItem;
		}

		public SdtWFSDTSessionCacheItem executeUdp( string aP0_WFUsrSH )
		{
			execute(aP0_WFUsrSH, out aP1_sessionCacheItem);
			return AV8sessionCacheItem ;
		}

		public void executeSubmit( string aP0_WFUsrSH ,
								   out SdtWFSDTSessionCacheItem aP1_sessionCacheItem )
		{
			pwfgetsession objpwfgetsession;
			objpwfgetsession = new pwfgetsession();
			objpwfgetsession.AV12WFUsrSH = aP0_WFUsrSH;
			objpwfgetsession.AV8sessionCacheItem = new SdtWFSDTSessionCacheItem(context) ;
			objpwfgetsession.context.SetSubmitInitialConfig(context);
			objpwfgetsession.initialize();
			Submit( executePrivateCatch,objpwfgetsession);
			aP1_sessionCacheItem=this.AV8sessionCacheItem;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwfgetsession)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 17 U10 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12WFUsrSH)) )
			{
				AV13cache = CacheAPI.GetCache( "GXFLOW_SESSIONS") ;
				// The value is read before the Contains test, and when the key is present this
				// first read is the one that gets deserialized.
				AV14sessionCacheItemJSON = AV13cache.Get( AV12WFUsrSH) ;
				if ( ! AV13cache.Contains( AV12WFUsrSH) )
				{
					new GXflow.Programs.pwfloadsessionscache(context ).execute(  AV12WFUsrSH, ref  AV13cache) ;
					AV14sessionCacheItemJSON = AV13cache.Get( AV12WFUsrSH) ;
					// A blank result after reloading is normalized to the empty string before
					// deserializing.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14sessionCacheItemJSON)) )
					{
						AV14sessionCacheItemJSON = "";
					}
				}
				AV8sessionCacheItem.FromJSonString(AV14sessionCacheItemJSON, null);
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
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV8sessionCacheItem = new SdtWFSDTSessionCacheItem(context);
			AV13cache = new GeneXus.Utils.CacheAPI();
			AV14sessionCacheItemJSON = "";
			/*GeneXus formulas. */
			context.Gx_err = 0;
		}

		private string AV14sessionCacheItemJSON ;
		private string AV12WFUsrSH ;
		private SdtWFSDTSessionCacheItem aP1_sessionCacheItem ;
		private GeneXus.Utils.CacheAPI AV13cache ;
		private SdtWFSDTSessionCacheItem AV8sessionCacheItem ;

		/// <summary>
		/// These config values are read on first access and kept in statics shared by all
		/// instances; a missing GXflowDataStore falls back to Default, the other two settings to
		/// the empty string.
		/// </summary>
		private static string _GXflowDataStore=null;

		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore==null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore="Default";
				}
				return _GXflowDataStore ;
			}
		}

		private static string _GXflowDBSchema=null;

		private string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema==null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema="";
				}
				return _GXflowDBSchema ;
			}
		}

		private static string _GXFlowDeclareRI=null;

		private string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI==null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI="";
				}
				return _GXFlowDeclareRI ;
			}
		}

		/// <summary>
		/// Gives the configured schema with a dot appended, e.g. schema wf yields wf., and the
		/// empty string when no schema is set.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get { if (GXflowDBSchema != String.Empty) return GXflowDBSchema + "."; else return String.Empty; } 
		}

	
	}

}
