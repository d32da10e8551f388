/*
 * Wraps GeneXus structured data types in GXProcedure classes. Most classes either turn one SDT
 * into a JSON string with ToJSonString(false) or fill a caller-supplied SDT from a JSON string
 * with FromJSonString. getqueryinfo instead checks the query's session, sends a JSON request to a
 * REST service and turns the reply or the error code into a query-info object and an error
 * collection. Every class follows one lifecycle: a constructor sets the context and IsMain, an
 * entry point stores the arguments in fields, initialize resets state, executePrivate does the
 * work and ends by calling cleanup. executeSubmit runs the same work on a fresh instance queued to
 * the thread pool.
 */
using System;
using System.Threading;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace Jalnora.GXquery.API
{
	/// <summary>
	/// Serializes a SdtContextSDT to JSON. AV9ContextSDT holds the input, and AV8Json holds the
	/// result until the entry point copies it out.
	/// </summary>
	public class contextsdt_tojson : GXProcedure
	{
		private string AV8Json ;
		private string aP1_Json ;
		private SdtContextSDT AV9ContextSDT ;
		/// <summary>
		/// Standalone use: builds its own GxContext and loads the data stores. IsMain = true makes
		/// cleanup close that context's connections.
		/// </summary>
		public contextsdt_tojson( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusXEv2") ;
		}

		/// <summary>
		/// Nested use inside another procedure: shares the caller's context. IsMain = false leaves
		/// connection closing to whoever owns the context.
		/// </summary>
		public contextsdt_tojson( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs synchronously. The input is stored and AV8Json is cleared before initialize, and
		/// the out value is read only after executePrivate has assigned the serialized text.
		/// </summary>
		public void execute( SdtContextSDT aP0_ContextSDT ,
							out string aP1_Json )
		{
			this.AV9ContextSDT = aP0_ContextSDT;
			this.AV8Json = "" ;
			initialize();
			executePrivate();
			aP1_Json=this.AV8Json;
		}

		/// <summary>
		/// Does the same work as execute but returns the JSON instead of using an out parameter, so
		/// it can be called as a function.
		/// </summary>
		public string executeUdp( SdtContextSDT aP0_ContextSDT )
		{
			this.AV9ContextSDT = aP0_ContextSDT;
			this.AV8Json = "" ;
			initialize();
			executePrivate();
			aP1_Json=this.AV8Json;
			return AV8Json ;
		}

		/// <summary>
		/// Builds a new instance that gets its settings from this context through
		/// SetSubmitInitialConfig, then queues it to the thread pool and returns at once. The out
		/// value is read from this instance, which the queued run never writes to.
		/// </summary>
		public void executeSubmit( SdtContextSDT aP0_ContextSDT ,
								  out string aP1_Json )
		{
			contextsdt_tojson objcontextsdt_tojson;
			objcontextsdt_tojson = new contextsdt_tojson();
			objcontextsdt_tojson.AV9ContextSDT = aP0_ContextSDT;
			objcontextsdt_tojson.AV8Json = "" ;
			objcontextsdt_tojson.context.SetSubmitInitialConfig(context);
			objcontextsdt_tojson.initialize();
			ThreadPool.QueueUserWorkItem( executePrivateCatch, objcontextsdt_tojson);
			aP1_Json=this.AV8Json;
		}

		/// <summary>
		/// Thread-pool callback. It casts the state back to the queued instance, records any
		/// exception in the event log under "Design", then rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((contextsdt_tojson)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw e ;
			}
		}

		/// <summary>
		/// The whole conversion is one call, and cleanup runs straight after it in the same method.
		/// Any caller of executePrivate therefore also triggers the connection close and
		/// exitApplication.
		/// </summary>
		void executePrivate( )
		{
			AV8Json = AV9ContextSDT.ToJSonString(false);
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this instance created its own context, so a shared
		/// context is left open for its owner. exitApplication then runs in every case.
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

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets the context error code to 0 before each run, so a value left over from earlier
		/// work on the same context is not reported again.
		/// </summary>
		public override void initialize( )
		{
			context.Gx_err = 0 ;
		}
	}

}
namespace Jalnora.GXquery.API
{
	/// <summary>
	/// Fetches information about a named query from the remote query service. The result comes back
	/// as a SdtQueryInfoSDT, with failures described in an ErrorSDT collection.
	/// </summary>
	public class getqueryinfo : GXProcedure
	{
		public getqueryinfo( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusXEv2") ;
		}

		public getqueryinfo( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Allocates an empty error collection and an empty query-info object before running. If
		/// the service call fails, the query-info out value is still this empty object and not
		/// null.
		/// </summary>
		public void execute( SdtQuerySDT aP0_QuerySDT ,
							out IGxCollection aP1_ErrorSDTs ,
							out SdtQueryInfoSDT aP2_QueryInfoSDT )
		{
			this.AV25QuerySDT = aP0_QuerySDT;
			this.AV9ErrorSDTs = new GxObjectCollection( context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API") ;
			this.AV14QueryInfoSDT = new SdtQueryInfoSDT(context) ;
			initialize();
			executePrivate();
			aP1_ErrorSDTs=this.AV9ErrorSDTs;
			aP2_QueryInfoSDT=this.AV14QueryInfoSDT;
		}

		/// <summary>
		/// Same flow as execute, but it returns the query info and passes only the errors as an out
		/// parameter.
		/// </summary>
		public SdtQueryInfoSDT executeUdp( SdtQuerySDT aP0_QuerySDT ,
										out IGxCollection aP1_ErrorSDTs )
		{
			this.AV25QuerySDT = aP0_QuerySDT;
			this.AV9ErrorSDTs = new GxObjectCollection( context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API") ;
			this.AV14QueryInfoSDT = new SdtQueryInfoSDT(context) ;
			initialize();
			executePrivate();
			aP1_ErrorSDTs=this.AV9ErrorSDTs;
			aP2_QueryInfoSDT=this.AV14QueryInfoSDT;
			return AV14QueryInfoSDT ;
		}

		/// <summary>
		/// The queued instance gets its own copy of the query and fresh output objects. The out
		/// values here are taken from this instance's fields, not from the background run.
		/// </summary>
		public void executeSubmit( SdtQuerySDT aP0_QuerySDT ,
								  out IGxCollection aP1_ErrorSDTs ,
								  out SdtQueryInfoSDT aP2_QueryInfoSDT )
		{
			getqueryinfo objgetqueryinfo;
			objgetqueryinfo = new getqueryinfo();
			objgetqueryinfo.AV25QuerySDT = aP0_QuerySDT;
			objgetqueryinfo.AV9ErrorSDTs = new GxObjectCollection( context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API") ;
			objgetqueryinfo.AV14QueryInfoSDT = new SdtQueryInfoSDT(context) ;
			objgetqueryinfo.context.SetSubmitInitialConfig(context);
			objgetqueryinfo.initialize();
			ThreadPool.QueueUserWorkItem( executePrivateCatch, objgetqueryinfo);
			aP1_ErrorSDTs=this.AV9ErrorSDTs;
			aP2_QueryInfoSDT=this.AV14QueryInfoSDT;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getqueryinfo)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw e ;
			}
		}

		void executePrivate( )
		{
			// A C# property cannot be passed by ref, so the session is copied into a temporary,
			// checked, and written back. If checksessioncontext replaces the session object, the
			// query then points at the replacement.
			GXt_SdtSessionSDT1 = AV25QuerySDT.gxTpr_Session;
			new Jalnora.GXquery.API.checksessioncontext(context ).execute( ref  GXt_SdtSessionSDT1) ;
			AV25QuerySDT.gxTpr_Session = GXt_SdtSessionSDT1;
			// The request is built from the checked session's context and the query name. It
			// therefore has to come after the session check so it uses the updated session.
			AV15GXquery_GetQueryInfo_Input.gxTpr_Gxquerycontext = AV25QuerySDT.gxTpr_Session.gxTpr_Sessioncontext;
			AV15GXquery_GetQueryInfo_Input.gxTpr_Queryname = AV25QuerySDT.gxTpr_Name;
			AV18ServiceInput_JSON = AV15GXquery_GetQueryInfo_Input.ToJSonString(false);
			// The request JSON is sent to "gxquery_getqueryinfoservice" over the session's
			// connection. The call returns the reply text plus an error code and description
			// through out parameters.
			new Jalnora.GXquery.API.callrestservice(context ).execute( AV25QuerySDT.gxTpr_Session.gxTpr_Connection, AV25QuerySDT.gxTpr_Session, true, "gxquery_getqueryinfoservice", AV18ServiceInput_JSON, out  AV19ServiceOutput_JSON, out  AV20ErrCode, out  AV21ErrDescription) ;
			// An error code of 0 means the call succeeded. For example, 0 leads to parsing the
			// reply, while a code such as 3 goes to the else branch with its description.
			if ( AV20ErrCode == 0 )
			{
				// On success both outputs are replaced by fields of the parsed reply. The query
				// info and the error list then come from the service, and the objects allocated by
				// the entry point are dropped.
				AV16GXquery_GetQueryInfo_Output.FromJSonString(AV19ServiceOutput_JSON);
				AV14QueryInfoSDT = AV16GXquery_GetQueryInfo_Output.gxTpr_Queryinfo;
				AV9ErrorSDTs = AV16GXquery_GetQueryInfo_Output.gxTpr_Gxqueryerrors;
			}
			else
			{
				// On failure makegxqueryerrors turns the code and description into an ErrorSDT
				// collection. It goes through a temporary because it is an out parameter. The
				// query info stays the empty object made before the call.
				GXt_objcol_SdtErrorSDT2 = AV9ErrorSDTs;
				new Jalnora.GXquery.API.makegxqueryerrors(context ).execute( AV20ErrCode, AV21ErrDescription, out GXt_objcol_SdtErrorSDT2) ;
				AV9ErrorSDTs = GXt_objcol_SdtErrorSDT2;
			}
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
		/// Creates new working objects and clears the strings on every run. A reused instance
		/// therefore starts with an empty request, reply and error temporary instead of the last
		/// call's values.
		/// </summary>
		public override void initialize( )
		{
			GXt_SdtSessionSDT1 = new SdtSessionSDT(context);
			AV15GXquery_GetQueryInfo_Input = new SdtGXquery_GetQueryInfo_Input(context);
			AV18ServiceInput_JSON = "";
			AV19ServiceOutput_JSON = "";
			AV21ErrDescription = "";
			AV16GXquery_GetQueryInfo_Output = new SdtGXquery_GetQueryInfo_Output(context);
			GXt_objcol_SdtErrorSDT2 = new GxObjectCollection( context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API");
			context.Gx_err = 0 ;
		}

		/// <summary>
		/// Error code filled in by callrestservice. Zero selects the success path in
		/// executePrivate.
		/// </summary>
		private short AV20ErrCode ;
		private string AV18ServiceInput_JSON ;
		private string AV19ServiceOutput_JSON ;
		private string AV21ErrDescription ;
		private IGxCollection aP1_ErrorSDTs ;
		/// <summary>
		/// Marks the collection's item type as SdtErrorSDT for the GeneXus runtime. The same
		/// marking is used on AV9ErrorSDTs.
		/// </summary>
		[ObjectCollection(ItemType=typeof( SdtErrorSDT ))]
		private IGxCollection GXt_objcol_SdtErrorSDT2 ;
		private SdtQueryInfoSDT aP2_QueryInfoSDT ;
		private SdtGXquery_GetQueryInfo_Input AV15GXquery_GetQueryInfo_Input ;
		private SdtGXquery_GetQueryInfo_Output AV16GXquery_GetQueryInfo_Output ;
		private SdtQueryInfoSDT AV14QueryInfoSDT ;
		private SdtQuerySDT AV25QuerySDT ;
		[ObjectCollection(ItemType=typeof( SdtErrorSDT ))]
		private IGxCollection AV9ErrorSDTs ;
		/// <summary>
		/// Temporary holder for the session. It lets checksessioncontext take the session by ref.
		/// </summary>
		private SdtSessionSDT GXt_SdtSessionSDT1 ;
	}

}
namespace Jalnora.GXquery.API
{
	/// <summary>
	/// Serializes a SdtConnectionSDT to JSON. It uses the same entry points, cleanup and IsMain
	/// rules as contextsdt_tojson.
	/// </summary>
	public class connectionsdt_tojson : GXProcedure
	{
		private string AV8Json ;
		private string aP1_Json ;
		private SdtConnectionSDT AV9ConnectionSDT ;
		public connectionsdt_tojson( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusXEv2") ;
		}

		public connectionsdt_tojson( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		public void release( )
		{
		}

		public void execute( SdtConnectionSDT aP0_ConnectionSDT ,
							out string aP1_Json )
		{
			this.AV9ConnectionSDT = aP0_ConnectionSDT;
			this.AV8Json = "" ;
			initialize();
			executePrivate();
			aP1_Json=this.AV8Json;
		}

		public string executeUdp( SdtConnectionSDT aP0_ConnectionSDT )
		{
			this.AV9ConnectionSDT = aP0_ConnectionSDT;
			this.AV8Json = "" ;
			initialize();
			executePrivate();
			aP1_Json=this.AV8Json;
			return AV8Json ;
		}

		public void executeSubmit( SdtConnectionSDT aP0_ConnectionSDT ,
								  out string aP1_Json )
		{
			connectionsdt_tojson objconnectionsdt_tojson;
			objconnectionsdt_tojson = new connectionsdt_tojson();
			objconnectionsdt_tojson.AV9ConnectionSDT = aP0_ConnectionSDT;
			objconnectionsdt_tojson.AV8Json = "" ;
			objconnectionsdt_tojson.context.SetSubmitInitialConfig(context);
			objconnectionsdt_tojson.initialize();
			ThreadPool.QueueUserWorkItem( executePrivateCatch, objconnectionsdt_tojson);
			aP1_Json=this.AV8Json;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((connectionsdt_tojson)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw e ;
			}
		}

		void executePrivate( )
		{
			// The text is produced by the SDT's own ToJSonString(false), and cleanup follows
			// immediately.
			AV8Json = AV9ConnectionSDT.ToJSonString(false);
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

		public override void initialize( )
		{
			context.Gx_err = 0 ;
		}
	}

}
namespace Jalnora.GXquery.API
{
	/// <summary>
	/// Serializes a SdtRuntimeParameterSDT to JSON. The input is kept in AV9RuntimeParameterSDT and
	/// the text in AV8Json.
	/// </summary>
	public class runtimeparametersdt_tojson : GXProcedure
	{
		private string AV8Json ;
		private string aP1_Json ;
		private SdtRuntimeParameterSDT AV9RuntimeParameterSDT ;
		public runtimeparametersdt_tojson( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusXEv2") ;
		}

		public runtimeparametersdt_tojson( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		public void release( )
		{
		}

		public void execute( SdtRuntimeParameterSDT aP0_RuntimeParameterSDT ,
							out string aP1_Json )
		{
			this.AV9RuntimeParameterSDT = aP0_RuntimeParameterSDT;
			this.AV8Json = "" ;
			initialize();
			executePrivate();
			aP1_Json=this.AV8Json;
		}

		public string executeUdp( SdtRuntimeParameterSDT aP0_RuntimeParameterSDT )
		{
			this.AV9RuntimeParameterSDT = aP0_RuntimeParameterSDT;
			this.AV8Json = "" ;
			initialize();
			executePrivate();
			aP1_Json=this.AV8Json;
			return AV8Json ;
		}

		/// <summary>
		/// Returns before the queued copy has run, so the out value does not carry the serialized
		/// parameter.
		/// </summary>
		public void executeSubmit( SdtRuntimeParameterSDT aP0_RuntimeParameterSDT ,
								  out string aP1_Json )
		{
			runtimeparametersdt_tojson objruntimeparametersdt_tojson;
			objruntimeparametersdt_tojson = new runtimeparametersdt_tojson();
			objruntimeparametersdt_tojson.AV9RuntimeParameterSDT = aP0_RuntimeParameterSDT;
			objruntimeparametersdt_tojson.AV8Json = "" ;
			objruntimeparametersdt_tojson.context.SetSubmitInitialConfig(context);
			objruntimeparametersdt_tojson.initialize();
			ThreadPool.QueueUserWorkItem( executePrivateCatch, objruntimeparametersdt_tojson);
			aP1_Json=this.AV8Json;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((runtimeparametersdt_tojson)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw e ;
			}
		}

		void executePrivate( )
		{
			AV8Json = AV9RuntimeParameterSDT.ToJSonString(false);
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

		public override void initialize( )
		{
			context.Gx_err = 0 ;
		}
	}

}
namespace Jalnora.GXquery.API
{
	/// <summary>
	/// Serializes a SdtOutputFormatSDT to JSON with the same synchronous, function-style and queued
	/// entry points as the other serializers.
	/// </summary>
	public class outputformatsdt_tojson : GXProcedure
	{
		private string AV8Json ;
		private string aP1_Json ;
		private SdtOutputFormatSDT AV9OutputFormatSDT ;
		public outputformatsdt_tojson( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusXEv2") ;
		}

		public outputformatsdt_tojson( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		public void release( )
		{
		}

		public void execute( SdtOutputFormatSDT aP0_OutputFormatSDT ,
							out string aP1_Json )
		{
			this.AV9OutputFormatSDT = aP0_OutputFormatSDT;
			this.AV8Json = "" ;
			initialize();
			executePrivate();
			aP1_Json=this.AV8Json;
		}

		public string executeUdp( SdtOutputFormatSDT aP0_OutputFormatSDT )
		{
			this.AV9OutputFormatSDT = aP0_OutputFormatSDT;
			this.AV8Json = "" ;
			initialize();
			executePrivate();
			aP1_Json=this.AV8Json;
			return AV8Json ;
		}

		public void executeSubmit( SdtOutputFormatSDT aP0_OutputFormatSDT ,
								  out string aP1_Json )
		{
			outputformatsdt_tojson objoutputformatsdt_tojson;
			objoutputformatsdt_tojson = new outputformatsdt_tojson();
			objoutputformatsdt_tojson.AV9OutputFormatSDT = aP0_OutputFormatSDT;
			objoutputformatsdt_tojson.AV8Json = "" ;
			objoutputformatsdt_tojson.context.SetSubmitInitialConfig(context);
			objoutputformatsdt_tojson.initialize();
			ThreadPool.QueueUserWorkItem( executePrivateCatch, objoutputformatsdt_tojson);
			aP1_Json=this.AV8Json;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((outputformatsdt_tojson)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw e ;
			}
		}

		void executePrivate( )
		{
			// The conversion happens in one call, so an empty or default output-format object
			// gives whatever ToJSonString emits for it.
			AV8Json = AV9OutputFormatSDT.ToJSonString(false);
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

		public override void initialize( )
		{
			context.Gx_err = 0 ;
		}
	}

}
namespace Jalnora.GXquery.API
{
	/// <summary>
	/// Fills an existing SdtExecuteQueryServiceOptionSDT from JSON. It has no out parameter: the
	/// result is written into the object the caller passed in.
	/// </summary>
	public class executequeryserviceoptionsdt_fromjson : GXProcedure
	{
		private string AV8Json ;
		private SdtExecuteQueryServiceOptionSDT AV9ExecuteQueryServiceOptionSDT ;
		public executequeryserviceoptionsdt_fromjson( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusXEv2") ;
		}

		public executequeryserviceoptionsdt_fromjson( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Stores a reference to the caller's SDT, not a copy. After this returns, the caller reads
		/// the parsed values from its own object.
		/// </summary>
		public void execute( string aP0_Json ,
							SdtExecuteQueryServiceOptionSDT aP1_ExecuteQueryServiceOptionSDT )
		{
			this.AV8Json = aP0_Json;
			this.AV9ExecuteQueryServiceOptionSDT = aP1_ExecuteQueryServiceOptionSDT;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// The queued instance holds the same SDT reference, so the caller's object is filled later
		/// on a pool thread and should not be read until that run has finished.
		/// </summary>
		public void executeSubmit( string aP0_Json ,
								  SdtExecuteQueryServiceOptionSDT aP1_ExecuteQueryServiceOptionSDT )
		{
			executequeryserviceoptionsdt_fromjson objexecutequeryserviceoptionsdt_fromjson;
			objexecutequeryserviceoptionsdt_fromjson = new executequeryserviceoptionsdt_fromjson();
			objexecutequeryserviceoptionsdt_fromjson.AV8Json = aP0_Json;
			objexecutequeryserviceoptionsdt_fromjson.AV9ExecuteQueryServiceOptionSDT = aP1_ExecuteQueryServiceOptionSDT;
			objexecutequeryserviceoptionsdt_fromjson.context.SetSubmitInitialConfig(context);
			objexecutequeryserviceoptionsdt_fromjson.initialize();
			ThreadPool.QueueUserWorkItem( executePrivateCatch, objexecutequeryserviceoptionsdt_fromjson);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((executequeryserviceoptionsdt_fromjson)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw e ;
			}
		}

		void executePrivate( )
		{
			// FromJSonString loads the parsed JSON into the referenced SDT in place, and cleanup
			// runs right after.
			AV9ExecuteQueryServiceOptionSDT.FromJSonString(AV8Json);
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

		public override void initialize( )
		{
			context.Gx_err = 0 ;
		}
	}

}
namespace Jalnora.GXquery.API
{
	/// <summary>
	/// Fills a caller-supplied SdtQuerySDT from JSON, with the same in-place, no-out-parameter
	/// contract as the other fromjson procedures.
	/// </summary>
	public class querysdt_fromjson : GXProcedure
	{
		private string AV8Json ;
		private SdtQuerySDT AV9QuerySDT ;
		public querysdt_fromjson( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusXEv2") ;
		}

		public querysdt_fromjson( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		public void release( )
		{
		}

		public void execute( string aP0_Json ,
							SdtQuerySDT aP1_QuerySDT )
		{
			this.AV8Json = aP0_Json;
			this.AV9QuerySDT = aP1_QuerySDT;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_Json ,
								  SdtQuerySDT aP1_QuerySDT )
		{
			querysdt_fromjson objquerysdt_fromjson;
			objquerysdt_fromjson = new querysdt_fromjson();
			objquerysdt_fromjson.AV8Json = aP0_Json;
			objquerysdt_fromjson.AV9QuerySDT = aP1_QuerySDT;
			objquerysdt_fromjson.context.SetSubmitInitialConfig(context);
			objquerysdt_fromjson.initialize();
			ThreadPool.QueueUserWorkItem( executePrivateCatch, objquerysdt_fromjson);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((querysdt_fromjson)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw e ;
			}
		}

		void executePrivate( )
		{
			// The caller's query object is updated in place. No other state in this instance
			// changes apart from what cleanup does.
			AV9QuerySDT.FromJSonString(AV8Json);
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

		public override void initialize( )
		{
			context.Gx_err = 0 ;
		}
	}

}
namespace Jalnora.GXquery.API
{
	/// <summary>
	/// Fills a caller-supplied SdtOutputFormatSDT from JSON. It is the reverse of
	/// outputformatsdt_tojson.
	/// </summary>
	public class outputformatsdt_fromjson : GXProcedure
	{
		private string AV8Json ;
		private SdtOutputFormatSDT AV9OutputFormatSDT ;
		public outputformatsdt_fromjson( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusXEv2") ;
		}

		public outputformatsdt_fromjson( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		public void release( )
		{
		}

		public void execute( string aP0_Json ,
							SdtOutputFormatSDT aP1_OutputFormatSDT )
		{
			this.AV8Json = aP0_Json;
			this.AV9OutputFormatSDT = aP1_OutputFormatSDT;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_Json ,
								  SdtOutputFormatSDT aP1_OutputFormatSDT )
		{
			outputformatsdt_fromjson objoutputformatsdt_fromjson;
			objoutputformatsdt_fromjson = new outputformatsdt_fromjson();
			objoutputformatsdt_fromjson.AV8Json = aP0_Json;
			objoutputformatsdt_fromjson.AV9OutputFormatSDT = aP1_OutputFormatSDT;
			objoutputformatsdt_fromjson.context.SetSubmitInitialConfig(context);
			objoutputformatsdt_fromjson.initialize();
			ThreadPool.QueueUserWorkItem( executePrivateCatch, objoutputformatsdt_fromjson);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((outputformatsdt_fromjson)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw e ;
			}
		}

		void executePrivate( )
		{
			AV9OutputFormatSDT.FromJSonString(AV8Json);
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

		public override void initialize( )
		{
			context.Gx_err = 0 ;
		}
	}

}
namespace Jalnora.GXquery.API
{
	/// <summary>
	/// Fills a caller-supplied SdtSessionSDT from JSON. Here the fields are numbered the other way
	/// round (AV9Json for the text, AV8SessionSDT for the object), but they play the same roles as
	/// in the other fromjson classes.
	/// </summary>
	public class sessionsdt_fromjson : GXProcedure
	{
		private string AV9Json ;
		private SdtSessionSDT AV8SessionSDT ;
		public sessionsdt_fromjson( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusXEv2") ;
		}

		public sessionsdt_fromjson( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		public void release( )
		{
		}

		public void execute( string aP0_Json ,
							SdtSessionSDT aP1_SessionSDT )
		{
			this.AV9Json = aP0_Json;
			this.AV8SessionSDT = aP1_SessionSDT;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_Json ,
								  SdtSessionSDT aP1_SessionSDT )
		{
			sessionsdt_fromjson objsessionsdt_fromjson;
			objsessionsdt_fromjson = new sessionsdt_fromjson();
			objsessionsdt_fromjson.AV9Json = aP0_Json;
			objsessionsdt_fromjson.AV8SessionSDT = aP1_SessionSDT;
			objsessionsdt_fromjson.context.SetSubmitInitialConfig(context);
			objsessionsdt_fromjson.initialize();
			ThreadPool.QueueUserWorkItem( executePrivateCatch, objsessionsdt_fromjson);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((sessionsdt_fromjson)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw e ;
			}
		}

		void executePrivate( )
		{
			// The session passed in is overwritten in place with the parsed values.
			AV8SessionSDT.FromJSonString(AV9Json);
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

		public override void initialize( )
		{
			context.Gx_err = 0 ;
		}
	}

}
namespace Jalnora.GXquery.API
{
	/// <summary>
	/// Fills a caller-supplied SdtQueryInfoSDT from JSON, in the same shape that getqueryinfo
	/// receives from the service.
	/// </summary>
	public class queryinfosdt_fromjson : GXProcedure
	{
		private string AV8Json ;
		private SdtQueryInfoSDT AV9QueryInfoSDT ;
		public queryinfosdt_fromjson( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusXEv2") ;
		}

		public queryinfosdt_fromjson( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		public void release( )
		{
		}

		public void execute( string aP0_Json ,
							SdtQueryInfoSDT aP1_QueryInfoSDT )
		{
			this.AV8Json = aP0_Json;
			this.AV9QueryInfoSDT = aP1_QueryInfoSDT;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_Json ,
								  SdtQueryInfoSDT aP1_QueryInfoSDT )
		{
			queryinfosdt_fromjson objqueryinfosdt_fromjson;
			objqueryinfosdt_fromjson = new queryinfosdt_fromjson();
			objqueryinfosdt_fromjson.AV8Json = aP0_Json;
			objqueryinfosdt_fromjson.AV9QueryInfoSDT = aP1_QueryInfoSDT;
			objqueryinfosdt_fromjson.context.SetSubmitInitialConfig(context);
			objqueryinfosdt_fromjson.initialize();
			ThreadPool.QueueUserWorkItem( executePrivateCatch, objqueryinfosdt_fromjson);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((queryinfosdt_fromjson)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw e ;
			}
		}

		void executePrivate( )
		{
			// Parses into the caller's object and then runs cleanup, which closes connections only
			// for a standalone instance.
			AV9QueryInfoSDT.FromJSonString(AV8Json);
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

		public override void initialize( )
		{
			context.Gx_err = 0 ;
		}
	}

}
namespace Jalnora.GXquery.API
{
	/// <summary>
	/// Serializes a SdtMetadataSDT to JSON. It follows the same lifecycle as the other tojson
	/// procedures.
	/// </summary>
	public class metadatasdt_tojson : GXProcedure
	{
		private string AV8Json ;
		private string aP1_Json ;
		private SdtMetadataSDT AV9MetadataSDT ;
		public metadatasdt_tojson( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusXEv2") ;
		}

		public metadatasdt_tojson( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		public void release( )
		{
		}

		public void execute( SdtMetadataSDT aP0_MetadataSDT ,
							out string aP1_Json )
		{
			this.AV9MetadataSDT = aP0_MetadataSDT;
			this.AV8Json = "" ;
			initialize();
			executePrivate();
			aP1_Json=this.AV8Json;
		}

		public string executeUdp( SdtMetadataSDT aP0_MetadataSDT )
		{
			this.AV9MetadataSDT = aP0_MetadataSDT;
			this.AV8Json = "" ;
			initialize();
			executePrivate();
			aP1_Json=this.AV8Json;
			return AV8Json ;
		}

		public void executeSubmit( SdtMetadataSDT aP0_MetadataSDT ,
								  out string aP1_Json )
		{
			metadatasdt_tojson objmetadatasdt_tojson;
			objmetadatasdt_tojson = new metadatasdt_tojson();
			objmetadatasdt_tojson.AV9MetadataSDT = aP0_MetadataSDT;
			objmetadatasdt_tojson.AV8Json = "" ;
			objmetadatasdt_tojson.context.SetSubmitInitialConfig(context);
			objmetadatasdt_tojson.initialize();
			ThreadPool.QueueUserWorkItem( executePrivateCatch, objmetadatasdt_tojson);
			aP1_Json=this.AV8Json;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((metadatasdt_tojson)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw e ;
			}
		}

		void executePrivate( )
		{
			// The metadata object is read and never changed. Only AV8Json is written before
			// cleanup.
			AV8Json = AV9MetadataSDT.ToJSonString(false);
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
		/// Only the context error code is reset. The input and output fields are set by the entry
		/// point before this runs.
		/// </summary>
		public override void initialize( )
		{
			context.Gx_err = 0 ;
		}
	}

}
