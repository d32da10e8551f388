/*
 * Returns a preference value for a preference id, looking first in the web session and, when the
 * session holds only blanks, asking pwfgetsetting for it. execute and executeUdp run the lookup on
 * the caller's thread, while executeSubmit queues a newly built instance on the thread pool.
 * initialize must run before executePrivate because it fetches the session object the lookup
 * reads, and executePrivate finishes through cleanup.
 */
using System;
using GeneXus.Mail;
using System.Threading;
using GeneXus;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Utils;
namespace GXflow.Programs {
	public class pwfgetusersetting : GXProcedure
	{
		/// <summary>
		/// Owns a new context, so IsMain is true and cleanup closes its connections; no data store
		/// handles are kept here.
		/// </summary>
		public pwfgetusersetting( )
		{
			context = new GxContext() ;
			DataStoreUtil.LoadDataStores( context);
	
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Reuses the caller's context, so the session searched is the one that context returns.
		/// </summary>
		public pwfgetusersetting( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_WFUsrCod ,
							 short aP1_WFPrefId ,
							 out string aP2_WFUsrPrefValue )
		{
			this.AV8WFUsrCod = aP0_WFUsrCod;
			this.AV9WFPrefId = aP1_WFPrefId;
			this.AV10WFUsrPrefValue = "" ;
			initialize();
			executePrivate();
			aP2_WFUsrPrefValue=this.AV10WFUsrPrefValue;
		}

		public string executeUdp( string aP0_WFUsrCod ,
								  short aP1_WFPrefId )
		{
			execute(aP0_WFUsrCod, aP1_WFPrefId, out aP2_WFUsrPrefValue);
			return AV10WFUsrPrefValue ;
		}

		/// <summary>
		/// The out value is copied from this instance's field at once, not from the queued
		/// instance.
		/// </summary>
		public void executeSubmit( string aP0_WFUsrCod ,
								  short aP1_WFPrefId ,
								  out string aP2_WFUsrPrefValue )
		{
			pwfgetusersetting objpwfgetusersetting;
			objpwfgetusersetting = new pwfgetusersetting();
			objpwfgetusersetting.AV8WFUsrCod = aP0_WFUsrCod;
			objpwfgetusersetting.AV9WFPrefId = aP1_WFPrefId;
			objpwfgetusersetting.AV10WFUsrPrefValue = "" ;
			objpwfgetusersetting.context.SetSubmitInitialConfig(context);
			objpwfgetusersetting.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfgetusersetting);
			aP2_WFUsrPrefValue=this.AV10WFUsrPrefValue;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwfgetusersetting)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
				throw e ;
			}
		}

		void executePrivate( )
		{
			// The session key is the prefix plus the id formatted with no decimals and trimmed, so
			// id 3 reads GXFLOW_USER_SETTINGS_3.
			AV10WFUsrPrefValue = AV11webSession.Get("GXFLOW_USER_SETTINGS_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV9WFPrefId), 10, 0))) ;
			// RTrim makes a value of only spaces count as missing, so it also triggers the
			// fallback.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10WFUsrPrefValue)) )
			{
				GXt_char1 = AV10WFUsrPrefValue;
				// GXt_char1 receives the out value and is then copied into the result;
				// pwfgetsetting runs in this same context.
				new pwfgetsetting(context ).execute(  AV9WFPrefId, out  GXt_char1) ;
				AV10WFUsrPrefValue = GXt_char1;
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

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// Binds the session for this context, which executePrivate reads from.
			AV11webSession = context.GetSession();
			GXt_char1 = "" ;
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private static string _GXflowDataStore = null;
		/// <summary>
		/// GxFlow default datastore name.
		/// </summary>
		private string GXflowDataStore
		{
			// Cached statically after the first read, with Default when the key is missing.
			get {
				if(_GXflowDataStore == null)	
					if(!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				return _GXflowDataStore;
			}
		}

		private static string _GXflowDBSchema = null;
		/// <summary>
		/// GxFlow DB schema parameter.
		/// </summary>
		private string GXflowDBSchema
		{
			get {
				if(_GXflowDBSchema == null)	
					if(!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				return _GXflowDBSchema;
			}
		}
		private static string _GXFlowDeclareRI = null;
		/// <summary>
		/// Referential integrity declaration setting.
		/// </summary>
		private string GXFlowDeclareRI
		{
			get {
				if(_GXFlowDeclareRI == null)	
					if(!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				return _GXFlowDeclareRI;
			}
		}

		/// <summary> 
		/// GxFlow DB schema prefix: if GXflowDBSchema value is set add this value with '.'
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != String.Empty ) 
					return GXflowDBSchema+"."; 
				else 
					return String.Empty;
			}
		}
		private short AV9WFPrefId ;
		private string AV8WFUsrCod ;
		private string AV10WFUsrPrefValue ;
		private string GXt_char1 ;
		private GeneXus.Http.IGxSession AV11webSession ;
		private string aP2_WFUsrPrefValue ;
	}

}
