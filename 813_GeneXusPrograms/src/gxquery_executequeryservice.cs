/*
 * Runs a named GXquery query and returns its default output, parameter list and either pivot-table
 * XML or chart XML, both as a GeneXus procedure and as a REST POST endpoint. The REST class turns
 * its interface types into SDTs, runs the procedure on the request's context and turns the errors
 * and result back into interface types. Each procedure entry point copies its arguments into
 * fields, calls initialize and then executePrivate, which chains helper procedures and stops early
 * when the service setup or the query lookup reports errors. The fields are per-instance state
 * shared by these steps, so initialize has to run before executePrivate.
 */
using GeneXus;
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Procedure;
using System.ServiceModel;
using System.ServiceModel.Web;
using Jalnora.GXquery.SD;
using Jalnora.GXquery.API;
namespace GeneXus.Programs
{
	/// <summary>
	/// Procedure object whose private fields carry one request from the entry point through
	/// executePrivate to the out parameters, so an instance serves one call at a time.
	/// </summary>
	public class gxquery_executequeryservice : GXProcedure
	{

		/// <summary>
		/// Standalone use: builds its own context and loads the data stores, and IsMain being true
		/// makes cleanup close that context's connections.
		/// </summary>
		public gxquery_executequeryservice( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Nested use: shares the caller's context, and IsMain being false leaves closing
		/// connections to whoever owns that context.
		/// </summary>
		public gxquery_executequeryservice( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point; the error collection and result created here are what the out
		/// parameters return unless executePrivate replaces or fills them first.
		/// </summary>
		public void execute( SdtGXqueryContext aP0_GXqueryContext ,
                             string aP1_QueryName ,
                             IGxCollection aP2_RuntimeParameters ,
                             string aP3_OutputFormatId ,
                             IGxCollection aP4_ServiceOptions ,
                             out IGxCollection aP5_GXqueryErrors ,
                             out SdtGXqueryExecuteQueryResult aP6_GXqueryExecuteQueryResult )
		{
			this.AV94GXqueryContext = aP0_GXqueryContext;
			this.AV82QueryName = aP1_QueryName;
			this.AV84RuntimeParameters = aP2_RuntimeParameters;
			this.AV81OutputFormatId = aP3_OutputFormatId;
			this.AV53ServiceOptions = aP4_ServiceOptions;
			this.AV30GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			this.AV77GXqueryExecuteQueryResult = new SdtGXqueryExecuteQueryResult(context) ;
			initialize();
			executePrivate();
			aP5_GXqueryErrors=this.AV30GXqueryErrors;
			aP6_GXqueryExecuteQueryResult=this.AV77GXqueryExecuteQueryResult;
		}

		/// <summary>
		/// Same flow as execute, but the result is returned and also stored in a private field that
		/// shares the out parameter's name.
		/// </summary>
		public SdtGXqueryExecuteQueryResult executeUdp( SdtGXqueryContext aP0_GXqueryContext ,
                                                         string aP1_QueryName ,
                                                         IGxCollection aP2_RuntimeParameters ,
                                                         string aP3_OutputFormatId ,
                                                         IGxCollection aP4_ServiceOptions ,
                                                         out IGxCollection aP5_GXqueryErrors )
		{
			this.AV94GXqueryContext = aP0_GXqueryContext;
			this.AV82QueryName = aP1_QueryName;
			this.AV84RuntimeParameters = aP2_RuntimeParameters;
			this.AV81OutputFormatId = aP3_OutputFormatId;
			this.AV53ServiceOptions = aP4_ServiceOptions;
			this.AV30GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			this.AV77GXqueryExecuteQueryResult = new SdtGXqueryExecuteQueryResult(context) ;
			initialize();
			executePrivate();
			aP5_GXqueryErrors=this.AV30GXqueryErrors;
			aP6_GXqueryExecuteQueryResult=this.AV77GXqueryExecuteQueryResult;
			return AV77GXqueryExecuteQueryResult ;
		}

		/// <summary>
		/// Runs the query on a thread-pool thread using a fresh instance whose context takes the
		/// caller's submit configuration. The out parameters are read from this instance's own
		/// fields, while the queued instance fills its own separate fields.
		/// </summary>
		public void executeSubmit( SdtGXqueryContext aP0_GXqueryContext ,
                                   string aP1_QueryName ,
                                   IGxCollection aP2_RuntimeParameters ,
                                   string aP3_OutputFormatId ,
                                   IGxCollection aP4_ServiceOptions ,
                                   out IGxCollection aP5_GXqueryErrors ,
                                   out SdtGXqueryExecuteQueryResult aP6_GXqueryExecuteQueryResult )
		{
			gxquery_executequeryservice objgxquery_executequeryservice;
			objgxquery_executequeryservice = new gxquery_executequeryservice();
			objgxquery_executequeryservice.AV94GXqueryContext = aP0_GXqueryContext;
			objgxquery_executequeryservice.AV82QueryName = aP1_QueryName;
			objgxquery_executequeryservice.AV84RuntimeParameters = aP2_RuntimeParameters;
			objgxquery_executequeryservice.AV81OutputFormatId = aP3_OutputFormatId;
			objgxquery_executequeryservice.AV53ServiceOptions = aP4_ServiceOptions;
			objgxquery_executequeryservice.AV30GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			objgxquery_executequeryservice.AV77GXqueryExecuteQueryResult = new SdtGXqueryExecuteQueryResult(context) ;
         objgxquery_executequeryservice.context.SetSubmitInitialConfig(context);
			objgxquery_executequeryservice.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( executePrivateCatch ),objgxquery_executequeryservice);
			aP5_GXqueryErrors=this.AV30GXqueryErrors;
			aP6_GXqueryExecuteQueryResult=this.AV77GXqueryExecuteQueryResult;
		}

		/// <summary>
		/// Thread-pool callback: the state object is the queued instance, and any exception is
		/// written to the event log and then rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxquery_executequeryservice)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GXquery40U2HF", e );
				throw e;
			}
		}

		/// <summary>
		/// Each guarded block runs only when the error collection that the previous helper returned
		/// through its out parameter is empty. Later helpers report through an error id and
		/// description instead, and those are not added to the error collection.
		/// </summary>
		void executePrivate( )
		{
			new initializegxqueryservice(context ).execute( AV94GXqueryContext, out  AV30GXqueryErrors) ;
			if ( AV30GXqueryErrors.Count == 0 )
			{
				// Turns the service options into a font family, size and colour, which are used
				// only by the chart branch below.
				new processexecutequeryserviceoptions(context ).execute( AV53ServiceOptions, out  AV75FontFamily, out  AV76FontSize, out  AV74FontColor) ;
				AV87ShowAxesSelectors = "BothSelectors";
				// Replaces AV30GXqueryErrors with the collection this lookup returns, so the
				// second check below tests only this call's errors.
				new getobjectinfoandqueryinfo(context ).execute( AV94GXqueryContext, AV82QueryName, AV81OutputFormatId, out  AV80ObjectInfo, out  AV43QueryInfo, out  AV30GXqueryErrors) ;
				if ( AV30GXqueryErrors.Count == 0 )
				{
					new addtorecentqueries(context ).execute( AV94GXqueryContext.gxTpr_Userguid, AV82QueryName) ;
					// A temporary carries the query info into and out of the out parameter, and
					// the field then takes the returned object.
					GXt_SdtGXqueryQueryInfo1 = AV79GXqueryQueryInfo;
					new getgxqueryqueryinfo(context ).execute( AV94GXqueryContext, AV82QueryName, out  GXt_SdtGXqueryQueryInfo1) ;
					AV79GXqueryQueryInfo = GXt_SdtGXqueryQueryInfo1;
					new getdefaultandselectedoutputformats(context ).execute( AV79GXqueryQueryInfo, AV81OutputFormatId, out  AV85SelectedOutputFormat, out  AV71DefaultOutputFormat) ;
					// The helpers return their error id as an int, so it goes through an int
					// temporary and Convert.ToInt16; a value outside -32768..32767 would raise
					// OverflowException.
					GXt_int2 = AV73ErrId;
					new queryviewer_getdefaultoutput(context ).execute( AV80ObjectInfo, out  AV70DefaultOutput, out  GXt_int2, out  AV72ErrDsc) ;
					AV73ErrId = System.Convert.ToInt16(GXt_int2);
					GXt_int3 = AV73ErrId;
					new queryviewer_getqueryparameters(context ).execute( AV43QueryInfo, out  AV78GXqueryParameters, out  GXt_int3, out  AV72ErrDsc) ;
					AV73ErrId = System.Convert.ToInt16(GXt_int3);
					// Output type "Table" or "PivotTable" selects the pivot branch; any other
					// type, including an empty one, selects the chart branch.
					if ( StringUtil.StrCmp(AV85SelectedOutputFormat.gxTpr_Outputtype, "Table") == 0 || StringUtil.StrCmp(AV85SelectedOutputFormat.gxTpr_Outputtype, "PivotTable") == 0 )
					{
						// Chart outputs are cleared so the result carries only pivot data on this
						// branch.
						AV90XMLChartData = "";
						AV86SeriesCount = 0;
						GXt_int3 = AV73ErrId;
						new queryviewer_getmetadataforpivottable(context ).execute( AV43QueryInfo, AV85SelectedOutputFormat.gxTpr_Outputtype, AV87ShowAxesSelectors, out  AV92XMLPivotMetadata, out  GXt_int3, out  AV72ErrDsc) ;
						AV73ErrId = System.Convert.ToInt16(GXt_int3);
						// Data is fetched only when the metadata call reports error id 0. For
						// example, if it returns 5, AV91XMLPivotData keeps the empty value
						// initialize gave it, while the metadata string is still placed in the
						// result.
						if ( AV73ErrId == 0 )
						{
							GXt_int3 = AV73ErrId;
							new queryviewer_getdataforpivottable(context ).execute( AV43QueryInfo, AV84RuntimeParameters, AV85SelectedOutputFormat.gxTpr_Outputtype, out  AV91XMLPivotData, out  GXt_int3, out  AV72ErrDsc) ;
							AV73ErrId = System.Convert.ToInt16(GXt_int3);
						}
					}
					else
					{
						// Pivot outputs are cleared so the result carries only chart data on this
						// branch.
						AV91XMLPivotData = "";
						AV92XMLPivotMetadata = "";
						GXt_int3 = AV86SeriesCount;
						GXt_int2 = AV73ErrId;
						// The series count comes back as an int through GXt_int3 and is narrowed
						// into the short field.
						new queryviewer_getseriescount(context ).execute( AV43QueryInfo, out  GXt_int3, out  GXt_int2, out  AV72ErrDsc) ;
						AV86SeriesCount = System.Convert.ToInt16(GXt_int3);
						AV73ErrId = System.Convert.ToInt16(GXt_int2);
						GXt_int4 = AV73ErrId;
						// Runs whatever error id the series-count call returned. Rotate names,
						// show values and both axis titles still hold the values initialize gave
						// them, since nothing else here assigns them.
						new queryviewer_getdataforchart(context ).execute( AV43QueryInfo, AV84RuntimeParameters, AV80ObjectInfo.gxTpr_Charttype, AV75FontFamily, AV76FontSize, AV74FontColor, AV83RotateNames, AV88ShowValues, AV89XAxisTitle, AV93YAxisTitle, out  AV90XMLChartData, out  GXt_int4, out  AV72ErrDsc) ;
						AV73ErrId = System.Convert.ToInt16(GXt_int4);
					}
					// The result is filled whenever the query lookup succeeded, even when a viewer
					// helper set a non-zero error id. AV72ErrDsc is not copied into the result.
					AV77GXqueryExecuteQueryResult.gxTpr_Getdefaultoutput = AV70DefaultOutput;
					AV77GXqueryExecuteQueryResult.gxTpr_Getmetadataforpivottable = AV92XMLPivotMetadata;
					AV77GXqueryExecuteQueryResult.gxTpr_Getdataforpivottable = AV91XMLPivotData;
					AV77GXqueryExecuteQueryResult.gxTpr_Getdataforchart = AV90XMLChartData;
					AV77GXqueryExecuteQueryResult.gxTpr_Getseriescount = AV86SeriesCount;
					AV77GXqueryExecuteQueryResult.gxTpr_Getqueryparameters = AV78GXqueryParameters;
				}
			}
			// Runs on every path through executePrivate, including when the first helper reports
			// errors.
			cleanup();
		}

		/// <summary>
		/// Closes connections only for an instance that owns its context (IsMain), then calls
		/// exitApplication.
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
		/// Gives every working variable a non-null starting value and resets context.Gx_err. Fields
		/// that executePrivate never assigns on a branch keep these values in the result.
		/// </summary>
		public override void initialize( )
		{
			AV75FontFamily = "";
			AV76FontSize = "";
			AV74FontColor = "";
			AV87ShowAxesSelectors = "";
			AV80ObjectInfo = new SdtObjectInfo(context);
			AV43QueryInfo = new SdtQueryInfo(context);
			AV79GXqueryQueryInfo = new SdtGXqueryQueryInfo(context);
			GXt_SdtGXqueryQueryInfo1 = new SdtGXqueryQueryInfo(context);
			AV85SelectedOutputFormat = new SdtGXqueryOutputFormat(context);
			AV71DefaultOutputFormat = new SdtGXqueryOutputFormat(context);
			AV70DefaultOutput = "";
			AV72ErrDsc = "";
			AV78GXqueryParameters = new GxObjectCollection( context, "GXqueryParameter", "GXquery", "SdtGXqueryParameter", "GeneXus.Programs") ;
			AV90XMLChartData = "";
			AV92XMLPivotMetadata = "";
			AV91XMLPivotData = "";
			AV83RotateNames = "";
			AV88ShowValues = "";
			AV89XAxisTitle = "";
			AV93YAxisTitle = "";
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV73ErrId ;
		private short AV86SeriesCount ;
		/// <summary>
		/// Int temporaries used as out-parameter targets for helpers that return ints, which are
		/// then narrowed into the short fields.
		/// </summary>
		private int GXt_int3 ;
		private int GXt_int2 ;
		private int GXt_int4 ;
		private String AV82QueryName ;
		private String AV81OutputFormatId ;
		private String AV75FontFamily ;
		private String AV76FontSize ;
		private String AV74FontColor ;
		private String AV87ShowAxesSelectors ;
		private String AV70DefaultOutput ;
		private String AV72ErrDsc ;
		private String AV90XMLChartData ;
		private String AV92XMLPivotMetadata ;
		private String AV91XMLPivotData ;
		private String AV83RotateNames ;
		private String AV88ShowValues ;
		private String AV89XAxisTitle ;
		private String AV93YAxisTitle ;
		private IGxCollection aP5_GXqueryErrors ;
		private SdtGXqueryExecuteQueryResult aP6_GXqueryExecuteQueryResult ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection AV30GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryParameter ))]
		private IGxCollection AV78GXqueryParameters ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryRuntimeParameter ))]
		private IGxCollection AV84RuntimeParameters ;
		[ObjectCollection(ItemType=typeof( SdtExecuteQueryServiceOptions_Option ))]
		private IGxCollection AV53ServiceOptions ;
		private SdtGXqueryOutputFormat AV85SelectedOutputFormat ;
		private SdtGXqueryOutputFormat AV71DefaultOutputFormat ;
		private SdtGXqueryContext AV94GXqueryContext ;
		private SdtGXqueryExecuteQueryResult AV77GXqueryExecuteQueryResult ;
		private SdtGXqueryQueryInfo AV79GXqueryQueryInfo ;
		private SdtGXqueryQueryInfo GXt_SdtGXqueryQueryInfo1 ;
		private SdtObjectInfo AV80ObjectInfo ;
		private SdtQueryInfo AV43QueryInfo ;
	}
	/// <summary>
	/// REST wrapper that authenticates the request, adapts interface types to SDTs and runs
	/// gxquery_executequeryservice on the service's context.
	/// </summary>
	[System.ServiceModel.ServiceContract(Namespace = "GeneXus.Programs.gxquery_executequeryservice_services")]
	[System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode = System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
	public class gxquery_executequeryservice_services : GxRestService
	{
		/// <summary>
		/// Turns on integrated security, so execute checks IsAuthenticated before doing any work.
		/// </summary>
		protected override bool IntegratedSecurityEnabled
		{
			get
			{
				return true ;
			}
		}
		protected override GAMSecurityLevel IntegratedSecurityLevel
		{
			get
			{
				return GAMSecurityLevel.SecurityHigh ;
			}
		}
		/// <summary>
		/// A POST to the service root; the wrapped body style means the request and response JSON
		/// hold one member for each parameter name.
		/// </summary>
		[OperationContract]
		[WebInvoke(Method = "POST",
			BodyStyle = WebMessageBodyStyle.Wrapped,
			ResponseFormat = WebMessageFormat.Json,
			UriTemplate = "/")]
		public void execute( SdtGXqueryContext_RESTInterface GXqueryContext ,
                            string QueryName ,
                            GeneXus.Utils.GxGenericCollection<SdtGXqueryRuntimeParameter_RESTInterface> RuntimeParameters ,
                            string OutputFormatId ,
                            GeneXus.Utils.GxGenericCollection<SdtExecuteQueryServiceOptions_Option_RESTInterface> ServiceOptions ,
                            out GeneXus.Utils.GxGenericCollection<SdtGXqueryError_RESTInterface> GXqueryErrors ,
                            out SdtGXqueryExecuteQueryResult_RESTInterface GXqueryExecuteQueryResult )
		{
			// Created before the try so the out parameters have values on every path, including
			// the early return and a caught exception.
			GXqueryErrors = new GeneXus.Utils.GxGenericCollection<SdtGXqueryError_RESTInterface>();
			GXqueryExecuteQueryResult = new SdtGXqueryExecuteQueryResult_RESTInterface();
			try
			{
				permissionPrefix = "";
				// An unauthenticated call returns the empty error collection and empty result
				// created above.
				if ( ! IsAuthenticated() )
				{
					return  ;
				}
				if ( ! ProcessHeaders("gxquery_executequeryservice") )
				{
				}
				// The worker shares this service's context, and RunAsMain decides whether the
				// worker's own cleanup closes its connections.
				gxquery_executequeryservice worker = new gxquery_executequeryservice(context);
				worker.IsMain = RunAsMain;
				SdtGXqueryContext AV94GXqueryContext = GXqueryContext.sdt;
				IGxCollection AV82RuntimeParameters = new GxObjectCollection();
				// Copies the REST runtime parameters into an SDT collection for the procedure; the
				// service options below are converted the same way.
				RuntimeParameters.LoadCollection(AV82RuntimeParameters);
				IGxCollection AV61ServiceOptions = new GxObjectCollection();
				ServiceOptions.LoadCollection(AV61ServiceOptions);
				IGxCollection AV30GXqueryErrors = new GxObjectCollection();
				// The procedure's out parameter replaces this object, so only the object returned
				// by execute reaches the response.
				SdtGXqueryExecuteQueryResult AV77GXqueryExecuteQueryResult = GXqueryExecuteQueryResult.sdt;
				worker.execute( AV94GXqueryContext,  QueryName,  AV82RuntimeParameters,  OutputFormatId,  AV61ServiceOptions, out  AV30GXqueryErrors, out  AV77GXqueryExecuteQueryResult );
				// executePrivate already called cleanup once, and this call runs it again on the
				// same worker.
				worker.cleanup();
				// Converts the procedure's SDT errors and result back into REST interface types
				// for the JSON response.
				GXqueryErrors = new GeneXus.Utils.GxGenericCollection<SdtGXqueryError_RESTInterface>(AV30GXqueryErrors);
				GXqueryExecuteQueryResult = new SdtGXqueryExecuteQueryResult_RESTInterface(AV77GXqueryExecuteQueryResult) ;
			}
			catch ( Exception e )
			{
				// Any exception from conversion or execution is handed to WebException, and the
				// finally block still runs Cleanup.
				this.WebException(e);
			}
			finally
			{
				Cleanup();
			}
		}

	}
}
