/*
 * Runs a named GXquery query through a REST call and returns the result as JSON, together with a
 * collection of errors. executePrivate first lets checksessioncontext adjust the query's session.
 * It then packs the session context, query name, runtime parameters, output format id and service
 * options into an input object, serializes it and sends it to "gxquery_executequeryservice" over
 * the session's connection. On a zero error code the reply is parsed for its errors and its
 * result; otherwise makegxqueryerrors turns the code and description into error items and the
 * result JSON stays "". initialize must run before executePrivate because it creates every helper
 * object the call fills.
 */
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Messages;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace Jalnora.GXquery.API

{
	public class executequery : GXProcedure
	{
		public executequery( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusXEv2");
		}

		public executequery( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The out values are set only after executePrivate returns. The error collection starts
		/// empty on each call, so errors from an earlier call do not carry over.
		/// </summary>
		public void execute( SdtQuerySDT aP0_QuerySDT ,
			                 IGxCollection aP1_RuntimeParameterSDTs ,
			                 string aP2_OutputFormatId ,
			                 IGxCollection aP3_ExecuteQueryServiceOptionSDTs ,
			                 out IGxCollection aP4_ErrorSDTs ,
			                 out string aP5_QueryResultJSON )
		{
			this.AV33QuerySDT = aP0_QuerySDT;
			this.AV30RuntimeParameterSDTs = aP1_RuntimeParameterSDTs;
			this.AV22OutputFormatId = aP2_OutputFormatId;
			this.AV28ExecuteQueryServiceOptionSDTs = aP3_ExecuteQueryServiceOptionSDTs;
			this.AV9ErrorSDTs = new GxObjectCollection( context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API")  ;
			this.AV26QueryResultJSON = "" ;
			initialize();
			executePrivate();
			aP4_ErrorSDTs=this.AV9ErrorSDTs;
			aP5_QueryResultJSON=this.AV26QueryResultJSON;
		}

		public string executeUdp( SdtQuerySDT aP0_QuerySDT ,
			                      IGxCollection aP1_RuntimeParameterSDTs ,
			                      string aP2_OutputFormatId ,
			                      IGxCollection aP3_ExecuteQueryServiceOptionSDTs ,
			                      out IGxCollection aP4_ErrorSDTs )
		{
			this.AV33QuerySDT = aP0_QuerySDT;
			this.AV30RuntimeParameterSDTs = aP1_RuntimeParameterSDTs;
			this.AV22OutputFormatId = aP2_OutputFormatId;
			this.AV28ExecuteQueryServiceOptionSDTs = aP3_ExecuteQueryServiceOptionSDTs;
			this.AV9ErrorSDTs = new GxObjectCollection( context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API")  ;
			this.AV26QueryResultJSON = "" ;
			initialize();
			executePrivate();
			aP4_ErrorSDTs=this.AV9ErrorSDTs;
			aP5_QueryResultJSON=this.AV26QueryResultJSON;
			return AV26QueryResultJSON ;
		}

		public void executeSubmit( SdtQuerySDT aP0_QuerySDT ,
			                       IGxCollection aP1_RuntimeParameterSDTs ,
			                       string aP2_OutputFormatId ,
			                       IGxCollection aP3_ExecuteQueryServiceOptionSDTs ,
			                       out IGxCollection aP4_ErrorSDTs ,
			                       out string aP5_QueryResultJSON )
		{
			executequery objexecutequery;
			objexecutequery = new executequery();
			objexecutequery.AV33QuerySDT = aP0_QuerySDT;
			objexecutequery.AV30RuntimeParameterSDTs = aP1_RuntimeParameterSDTs;
			objexecutequery.AV22OutputFormatId = aP2_OutputFormatId;
			objexecutequery.AV28ExecuteQueryServiceOptionSDTs = aP3_ExecuteQueryServiceOptionSDTs;
			objexecutequery.AV9ErrorSDTs = new GxObjectCollection( context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API")  ;
			objexecutequery.AV26QueryResultJSON = "" ;
			objexecutequery.context.SetSubmitInitialConfig(context);
			objexecutequery.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objexecutequery);
			aP4_ErrorSDTs=this.AV9ErrorSDTs;
			aP5_QueryResultJSON=this.AV26QueryResultJSON;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((executequery)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// checksessioncontext takes the session by ref, so it goes through a temporary. The
			// possibly replaced object is written back into the query before anything reads from
			// it.
			GXt_SdtSessionSDT1 = AV33QuerySDT.gxTpr_Session;
			new checksessioncontext(context ).execute( ref  GXt_SdtSessionSDT1) ;
			AV33QuerySDT.gxTpr_Session = GXt_SdtSessionSDT1;
			// The session context is read after that check, so the service receives the adjusted
			// one.
			AV16GXquery_ExecuteQuery_Input.gxTpr_Gxquerycontext = AV33QuerySDT.gxTpr_Session.gxTpr_Sessioncontext;
			AV16GXquery_ExecuteQuery_Input.gxTpr_Queryname = AV33QuerySDT.gxTpr_Name;
			AV16GXquery_ExecuteQuery_Input.gxTpr_Runtimeparameters = AV30RuntimeParameterSDTs;
			AV16GXquery_ExecuteQuery_Input.gxTpr_Outputformatid = AV22OutputFormatId;
			AV16GXquery_ExecuteQuery_Input.gxTpr_Serviceoptions = AV28ExecuteQueryServiceOptionSDTs;
			AV18ServiceInput_JSON = AV16GXquery_ExecuteQuery_Input.ToJSonString(false);
			// The service name selects the remote operation. The reply body arrives in the output
			// JSON, and a non-zero error code marks a failed call.
			new callrestservice(context ).execute(  AV33QuerySDT.gxTpr_Session.gxTpr_Connection,  AV33QuerySDT.gxTpr_Session,  true,  "gxquery_executequeryservice",  AV18ServiceInput_JSON, out  AV19ServiceOutput_JSON, out  AV23ErrCode, out  AV24ErrDescription) ;
			if ( AV23ErrCode == 0 )
			{
				// The reply carries both the errors reported by the service and the query result,
				// so a call with code 0 can still return error items.
				AV17GXquery_ExecuteQuery_Output.FromJSonString(AV19ServiceOutput_JSON);
				AV9ErrorSDTs = AV17GXquery_ExecuteQuery_Output.gxTpr_Gxqueryerrors;
				AV25GXqueryExecuteQueryResult = AV17GXquery_ExecuteQuery_Output.gxTpr_Gxqueryexecutequeryresult;
				// The result object is serialized back to a string so callers receive plain JSON.
				AV26QueryResultJSON = AV25GXqueryExecuteQueryResult.ToJSonString(false);
			}
			else
			{
				// makegxqueryerrors builds the list from the code and description. The temporary
				// exists because the list comes back through an out parameter.
				GXt_objcol_SdtErrorSDT2 = AV9ErrorSDTs;
				new makegxqueryerrors(context ).execute(  AV23ErrCode,  AV24ErrDescription, out  GXt_objcol_SdtErrorSDT2) ;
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			// Each helper object is created fresh here, so a second run on the same instance
			// starts from empty input and output objects.
			GXt_SdtSessionSDT1 = new SdtSessionSDT(context);
			AV16GXquery_ExecuteQuery_Input = new SdtGXquery_ExecuteQuery_Input(context);
			AV18ServiceInput_JSON = "";
			AV19ServiceOutput_JSON = "";
			AV24ErrDescription = "";
			AV17GXquery_ExecuteQuery_Output = new SdtGXquery_ExecuteQuery_Output(context);
			AV25GXqueryExecuteQueryResult = new SdtGXqueryExecuteQueryResult(context);
			GXt_objcol_SdtErrorSDT2 = new GxObjectCollection( context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API")  ;
			context.Gx_err = 0;
		}

		private IGxCollection aP4_ErrorSDTs ;
		private string aP5_QueryResultJSON ;
		private short AV23ErrCode ;
		private string AV22OutputFormatId ;
		private string AV26QueryResultJSON ;
		private string AV18ServiceInput_JSON ;
		private string AV19ServiceOutput_JSON ;
		private string AV24ErrDescription ;
		[ObjectCollection(ItemType=typeof( SdtErrorSDT ))]
		private IGxCollection AV9ErrorSDTs ;
		[ObjectCollection(ItemType=typeof( SdtExecuteQueryServiceOptionSDT ))]
		private IGxCollection AV28ExecuteQueryServiceOptionSDTs ;
		[ObjectCollection(ItemType=typeof( SdtRuntimeParameterSDT ))]
		private IGxCollection AV30RuntimeParameterSDTs ;
		[ObjectCollection(ItemType=typeof( SdtErrorSDT ))]
		private IGxCollection GXt_objcol_SdtErrorSDT2 ;
		private SdtGXquery_ExecuteQuery_Input AV16GXquery_ExecuteQuery_Input ;
		private SdtGXquery_ExecuteQuery_Output AV17GXquery_ExecuteQuery_Output ;
		private SdtGXqueryExecuteQueryResult AV25GXqueryExecuteQueryResult ;
		private SdtQuerySDT AV33QuerySDT ;
		private SdtSessionSDT GXt_SdtSessionSDT1 ;
	}

}
