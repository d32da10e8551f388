/*
 * Collects the external GAM settings into an SdtAfterGAMChangedEventInfo. Catalog properties
 * supply the use flag, default repository GUID and default repository connection name through
 * getcatalogproperty. getexternalgamconnectiondata supplies the data store, which is stored as
 * JSON, and readoneconnection supplies the raw "connection.gam.external" text. Every nested
 * procedure receives this context, so none of them closes its connections. execute and executeUdp
 * run synchronously, and executeSubmit queues a separate instance on the thread pool.
 * agetuseexternalgampropvaluesajax uses the synchronous execute to answer HTTP requests.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class getuseexternalgampropvalues : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it owns its context, so cleanup closes that context's
		/// connections.
		/// </summary>
		public getuseexternalgampropvalues( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Nested-call constructor: it shares the caller's context and leaves its connections open.
		/// </summary>
		public getuseexternalgampropvalues( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Creates a fresh result object and initializes before running, then returns the filled
		/// object through the out parameter.
		/// </summary>
		public void execute( out SdtAfterGAMChangedEventInfo aP0_AfterGAMChangedEventInfo )
		{
			this.AV8AfterGAMChangedEventInfo = new SdtAfterGAMChangedEventInfo(context) ;
			initialize();
			executePrivate();
			aP0_AfterGAMChangedEventInfo = this.AV8AfterGAMChangedEventInfo;
		}

		public SdtAfterGAMChangedEventInfo executeUdp( )
		{
			this.AV8AfterGAMChangedEventInfo = new SdtAfterGAMChangedEventInfo(context) ;
			initialize();
			executePrivate();
			aP0_AfterGAMChangedEventInfo = this.AV8AfterGAMChangedEventInfo;
			return AV8AfterGAMChangedEventInfo ;
		}

		/// <summary>
		/// Queues the work on a new instance whose context is configured from this one; the call
		/// returns without waiting.
		/// </summary>
		public void executeSubmit( out SdtAfterGAMChangedEventInfo aP0_AfterGAMChangedEventInfo )
		{
			getuseexternalgampropvalues objgetuseexternalgampropvalues;
			objgetuseexternalgampropvalues = new getuseexternalgampropvalues();
			objgetuseexternalgampropvalues.AV8AfterGAMChangedEventInfo = new SdtAfterGAMChangedEventInfo(context) ;
			objgetuseexternalgampropvalues.context.SetSubmitInitialConfig(context);
			objgetuseexternalgampropvalues.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( executePrivateCatch,(Object) (objgetuseexternalgampropvalues));
			aP0_AfterGAMChangedEventInfo = this.AV8AfterGAMChangedEventInfo;
		}

		/// <summary>
		/// Logs any exception from the queued run to the event log and rethrows it.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getuseexternalgampropvalues)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			GXt_char1 = "";
			new getcatalogproperty(context ).execute(  "UseExternalGAM", out GXt_char1) ;
			GXt_char2 = "";
			new getcatalogproperty(context ).execute(  "UseExternalGAM", out GXt_char2) ;
			// The flag is true only when the property compares equal to "True" under StrCmp; an
			// empty or any other value gives false.
			AV8AfterGAMChangedEventInfo.gxTpr_Useexternalgam = (bool)(StringUtil.StrCmp(GXt_char2, "True")==0);
			GXt_char2 = "";
			new getcatalogproperty(context ).execute(  "ExternalGAMDefaultRepositoryGUID", out GXt_char2) ;
			AV8AfterGAMChangedEventInfo.gxTpr_Defaultrepositoryguid = GXt_char2;
			GXt_char2 = "";
			new getcatalogproperty(context ).execute(  "ExternalGAMDefaultRepositoryConnName", out GXt_char2) ;
			AV8AfterGAMChangedEventInfo.gxTpr_Defaultrepositoryconnectionname = GXt_char2;
			// Because getexternalgamconnectiondata receives this context, its IsMain is false and
			// its cleanup leaves connections open.
			GXt_SdtDataStore3 = AV9Datastore;
			new getexternalgamconnectiondata(context ).execute( out  GXt_SdtDataStore3) ;
			AV9Datastore = GXt_SdtDataStore3;
			// The data store is stored as a JSON string, not as a nested object, in the event
			// info.
			AV8AfterGAMChangedEventInfo.gxTpr_Datastorejson = AV9Datastore.ToJSonString(false);
			GXt_char2 = "";
			// The text returned by readoneconnection is stored unchanged as the connection XML.
			new readoneconnection(context ).execute(  "connection.gam.external", out GXt_char2) ;
			AV8AfterGAMChangedEventInfo.gxTpr_Connectionxml = GXt_char2;
			cleanup();
		}

		public void cleanup( )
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

		/// <summary>
		/// Resets the temporaries and working data store before each run and clears context.Gx_err.
		/// </summary>
		public override void initialize( )
		{
			GXt_char1 = "";
			AV9Datastore = new SdtDataStore(context);
			GXt_SdtDataStore3 = new SdtDataStore(context);
			GXt_char2 = "";
			context.Gx_err = 0;
		}

		private string GXt_char1 ;
		private string GXt_char2 ;
		private SdtAfterGAMChangedEventInfo aP0_AfterGAMChangedEventInfo ;
		private SdtAfterGAMChangedEventInfo AV8AfterGAMChangedEventInfo ;
		private SdtDataStore AV9Datastore ;
		private SdtDataStore GXt_SdtDataStore3 ;
	}
}
