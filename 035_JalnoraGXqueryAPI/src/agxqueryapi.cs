/*
 * Runs one fixed sequence of calls through the GXquery API procedures, passing empty strings and
 * freshly built SDTs as arguments. The first calls fill AV21SessionSDT, which is then passed to
 * the session-based calls up to endsession. AV22QuerySDT, filled by getquerybyname, is passed to
 * getqueryinfo and executequery after the session has been ended. Every call writes its errors
 * into the one shared AV11ErrorsSDT variable, so each call replaces the previous result, and every
 * tojson call overwrites AV6Out. execute must run initialize before executePrivate, because the
 * shared variables are only allocated there.
 */
using System;
using System.Threading;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace Jalnora.GXquery.API
{
	public class agxqueryapi : GXProcedure
	{
		private void executePrivate( )
		{
			// startsession and then startsessionbytoken both write AV21SessionSDT, so the later
			// calls receive the session from the second call.
			new Jalnora.GXquery.API.startsession(context ).execute(  AV20GXquerySDT,  "",  "",  "", out  AV11ErrorsSDT, out  AV21SessionSDT) ;
			new Jalnora.GXquery.API.startsessionbytoken(context ).execute(  AV20GXquerySDT,  "", out  AV11ErrorsSDT, out  AV21SessionSDT) ;
			// Reset before isvalidsession, which then returns this flag through its out parameter.
			AV12NonMaintained = false;
			new Jalnora.GXquery.API.isvalidsession(context ).execute(  AV21SessionSDT, out  AV11ErrorsSDT, out  AV12NonMaintained) ;
			new Jalnora.GXquery.API.getmetadatas(context ).execute(  AV21SessionSDT, out  AV11ErrorsSDT, out  AV14MetadataSDTs) ;
			new Jalnora.GXquery.API.setmetadata(context ).execute(  AV21SessionSDT,  "", out  AV11ErrorsSDT) ;
			new Jalnora.GXquery.API.getquerybyname(context ).execute(  AV21SessionSDT,  "", out  AV11ErrorsSDT, out  AV22QuerySDT) ;
			// Passes the literal "AllQueries" as the second argument; the resulting list goes to
			// AV15QuerySDTs and is not read again here.
			new Jalnora.GXquery.API.getqueries(context ).execute(  AV21SessionSDT,  "AllQueries", out  AV11ErrorsSDT, out  AV15QuerySDTs) ;
			new Jalnora.GXquery.API.getqueriestree(context ).execute(  AV21SessionSDT,  "Query",  "", out  AV11ErrorsSDT, out  AV16QueryOrFolderNodeSDTs) ;
			// Ends the session held in AV21SessionSDT; the calls that follow take query or SDT
			// objects rather than the session.
			new Jalnora.GXquery.API.endsession(context ).execute(  AV21SessionSDT, out  AV11ErrorsSDT) ;
			new Jalnora.GXquery.API.getqueryinfo(context ).execute(  AV22QuerySDT, out  AV11ErrorsSDT, out  AV17QueryInfoSDT) ;
			new Jalnora.GXquery.API.executequery(context ).execute(  AV22QuerySDT,  AV19RuntimeParameterSDTs,  "",  AV18ExecuteQueryServiceOptionSDTs, out  AV11ErrorsSDT, out  AV6Out) ;
			// From here on each SDT type is handled in a pair: its tojson writes into AV6Out, then
			// its fromjson is given an empty string and the same SDT object to fill.
			new Jalnora.GXquery.API.gxquerysdt_tojson(context ).execute(  AV20GXquerySDT, out  AV6Out) ;
			new Jalnora.GXquery.API.gxquerysdt_fromjson(context ).execute(  "",  AV20GXquerySDT) ;
			new Jalnora.GXquery.API.connectionsdt_tojson(context ).execute(  AV23ConnectionSDT, out  AV6Out) ;
			new Jalnora.GXquery.API.connectionsdt_fromjson(context ).execute(  "",  AV23ConnectionSDT) ;
			new Jalnora.GXquery.API.contextsdt_tojson(context ).execute(  AV24ContextSDT, out  AV6Out) ;
			new Jalnora.GXquery.API.contextsdt_fromjson(context ).execute(  "",  AV24ContextSDT) ;
			new Jalnora.GXquery.API.errorsdt_tojson(context ).execute(  AV25ErrorSDT, out  AV6Out) ;
			new Jalnora.GXquery.API.errorsdt_fromjson(context ).execute(  "",  AV25ErrorSDT) ;
			new Jalnora.GXquery.API.executequeryserviceoptionsdt_tojson(context ).execute(  AV26ExecuteQueryServiceOptionSDT, out  AV6Out) ;
			new Jalnora.GXquery.API.executequeryserviceoptionsdt_fromjson(context ).execute(  "",  AV26ExecuteQueryServiceOptionSDT) ;
			new Jalnora.GXquery.API.metadatasdt_tojson(context ).execute(  AV27MetadataSDT, out  AV6Out) ;
			new Jalnora.GXquery.API.metadatasdt_fromjson(context ).execute(  "",  AV27MetadataSDT) ;
			new Jalnora.GXquery.API.outputformatsdt_tojson(context ).execute(  AV28OutputFormatSDT, out  AV6Out) ;
			new Jalnora.GXquery.API.outputformatsdt_fromjson(context ).execute(  "",  AV28OutputFormatSDT) ;
			new Jalnora.GXquery.API.parametersdt_tojson(context ).execute(  AV29ParameterSDT, out  AV6Out) ;
			new Jalnora.GXquery.API.parametersdt_fromjson(context ).execute(  "",  AV29ParameterSDT) ;
			new Jalnora.GXquery.API.queriestreenodesdt_tojson(context ).execute(  AV30QueriesTreeNodeSDT, out  AV6Out) ;
			new Jalnora.GXquery.API.queriestreenodesdt_fromjson(context ).execute(  "",  AV30QueriesTreeNodeSDT) ;
			new Jalnora.GXquery.API.querysdt_tojson(context ).execute(  AV22QuerySDT, out  AV6Out) ;
			new Jalnora.GXquery.API.querysdt_fromjson(context ).execute(  "",  AV22QuerySDT) ;
			new Jalnora.GXquery.API.queryinfosdt_tojson(context ).execute(  AV17QueryInfoSDT, out  AV6Out) ;
			new Jalnora.GXquery.API.queryinfosdt_fromjson(context ).execute(  "",  AV17QueryInfoSDT) ;
			new Jalnora.GXquery.API.runtimeparametersdt_tojson(context ).execute(  AV31RuntimeParameterSDT, out  AV6Out) ;
			new Jalnora.GXquery.API.runtimeparametersdt_fromjson(context ).execute(  "",  AV31RuntimeParameterSDT) ;
			new Jalnora.GXquery.API.sessionsdt_tojson(context ).execute(  AV21SessionSDT, out  AV6Out) ;
			new Jalnora.GXquery.API.sessionsdt_fromjson(context ).execute(  "",  AV21SessionSDT) ;
			cleanup();
		}

		/// <summary>
		/// Shared ending of every run: connections are closed only when this instance owns its
		/// context (IsMain), so a caller's shared context stays open; exitApplication is called in
		/// both cases.
		/// </summary>
		public void cleanup( )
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
		/// Allocates every SDT and typed collection used by executePrivate and resets the context
		/// error code; each collection names its item type, for example ErrorSDT for AV11ErrorsSDT.
		/// </summary>
		public override void initialize( )
		{
			AV20GXquerySDT = new SdtGXquerySDT(context);
			AV11ErrorsSDT = new GxObjectCollection( context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API");
			AV21SessionSDT = new SdtSessionSDT(context);
			AV14MetadataSDTs = new GxObjectCollection( context, "MetadataSDT", "Knowledgebase", "SdtMetadataSDT", "Jalnora.GXquery.API");
			AV22QuerySDT = new SdtQuerySDT(context);
			AV15QuerySDTs = new GxObjectCollection( context, "QuerySDT", "Knowledgebase", "SdtQuerySDT", "Jalnora.GXquery.API");
			AV16QueryOrFolderNodeSDTs = new GxObjectCollection( context, "QueriesTreeNodeSDT", "Knowledgebase", "SdtQueriesTreeNodeSDT", "Jalnora.GXquery.API");
			AV17QueryInfoSDT = new SdtQueryInfoSDT(context);
			AV19RuntimeParameterSDTs = new GxObjectCollection( context, "RuntimeParameterSDT", "Knowledgebase", "SdtRuntimeParameterSDT", "Jalnora.GXquery.API");
			AV18ExecuteQueryServiceOptionSDTs = new GxObjectCollection( context, "ExecuteQueryServiceOptionSDT", "Knowledgebase", "SdtExecuteQueryServiceOptionSDT", "Jalnora.GXquery.API");
			AV6Out = "";
			AV23ConnectionSDT = new SdtConnectionSDT(context);
			AV24ContextSDT = new SdtContextSDT(context);
			AV25ErrorSDT = new SdtErrorSDT(context);
			AV26ExecuteQueryServiceOptionSDT = new SdtExecuteQueryServiceOptionSDT(context);
			AV27MetadataSDT = new SdtMetadataSDT(context);
			AV28OutputFormatSDT = new SdtOutputFormatSDT(context);
			AV29ParameterSDT = new SdtParameterSDT(context);
			AV30QueriesTreeNodeSDT = new SdtQueriesTreeNodeSDT(context);
			AV31RuntimeParameterSDT = new SdtRuntimeParameterSDT(context);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Used when called from another procedure: the caller's context is reused and IsMain stays
		/// false, so cleanup leaves that context's connections open.
		/// </summary>
		public agxqueryapi( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Standalone entry: builds its own context, loads the data stores and marks this instance
		/// as main, so cleanup closes the connections it opened.
		/// </summary>
		public agxqueryapi( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusXEv2");
		}

		public void release( )
		{
		}

		public void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs the same sequence on a thread-pool thread using a new instance whose context copies
		/// the submit configuration of this one; the method returns as soon as the work is queued.
		/// </summary>
		public void executeSubmit( )
		{
			agxqueryapi objagxqueryapi;
			objagxqueryapi = new agxqueryapi();
			objagxqueryapi.context.SetSubmitInitialConfig(context);
			objagxqueryapi.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),objagxqueryapi);
		}

		/// <summary>
		/// Thread-pool callback: any exception is written to the event log under "Design" and then
		/// rethrown, so it is not swallowed.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((agxqueryapi)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw;
			}
		}

		/// <summary>
		/// Validity flag returned by isvalidsession; set to false just before that call.
		/// </summary>
		private bool AV12NonMaintained ;
		[ObjectCollection(ItemType=typeof( SdtErrorSDT ))]
		private IGxCollection AV11ErrorsSDT ;
		[ObjectCollection(ItemType=typeof( SdtExecuteQueryServiceOptionSDT ))]
		private IGxCollection AV18ExecuteQueryServiceOptionSDTs ;
		[ObjectCollection(ItemType=typeof( SdtMetadataSDT ))]
		private IGxCollection AV14MetadataSDTs ;
		[ObjectCollection(ItemType=typeof( SdtQueriesTreeNodeSDT ))]
		private IGxCollection AV16QueryOrFolderNodeSDTs ;
		[ObjectCollection(ItemType=typeof( SdtQuerySDT ))]
		private IGxCollection AV15QuerySDTs ;
		[ObjectCollection(ItemType=typeof( SdtRuntimeParameterSDT ))]
		private IGxCollection AV19RuntimeParameterSDTs ;
		/// <summary>
		/// JSON text produced by each tojson call; every later tojson call overwrites it.
		/// </summary>
		private string AV6Out ;
		private SdtErrorSDT AV25ErrorSDT ;
		private SdtExecuteQueryServiceOptionSDT AV26ExecuteQueryServiceOptionSDT ;
		private SdtGXquerySDT AV20GXquerySDT ;
		private SdtConnectionSDT AV23ConnectionSDT ;
		private SdtMetadataSDT AV27MetadataSDT ;
		private SdtQueryInfoSDT AV17QueryInfoSDT ;
		private SdtParameterSDT AV29ParameterSDT ;
		private SdtOutputFormatSDT AV28OutputFormatSDT ;
		private SdtQueriesTreeNodeSDT AV30QueriesTreeNodeSDT ;
		private SdtQuerySDT AV22QuerySDT ;
		private SdtSessionSDT AV21SessionSDT ;
		private SdtContextSDT AV24ContextSDT ;
		private SdtRuntimeParameterSDT AV31RuntimeParameterSDT ;
	}

}
