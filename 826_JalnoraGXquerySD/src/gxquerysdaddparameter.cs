/*
 * Appends one named, typed parameter to a JSON list kept in the web session under
 * "GXQUERY_PARAMETERS". The caller gives a type code and puts the value in the matching typed
 * argument. executePrivate turns that value into text, parses the stored list, adds the new entry
 * and writes the whole list back. The REST service class receives every value as a string,
 * converts it to the typed form and runs the procedure synchronously in the request context.
 * executeSubmit instead queues a separate instance on the thread pool.
 */
using System;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
using System.Xml.Serialization;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Security;
using GeneXus.Services;
using Jalnora.GXquery.SD;
namespace Jalnora.GXquery.SD
{
	public class gxquerysdaddparameter : GXProcedure
	{
		/// <summary>
		/// Builds its own context and loads the data stores. IsMain is true, so cleanup closes the
		/// context's connections.
		/// </summary>
		public gxquerysdaddparameter( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusXEv2");
		}

		/// <summary>
		/// Shares the caller's context. IsMain is false, so cleanup leaves the connections open for
		/// the caller.
		/// </summary>
		public gxquerysdaddparameter( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Only the argument that matches parameterType is read. The other typed arguments are
		/// ignored, but a value must still be passed for each.
		/// </summary>
		public void execute( string aP0_parameterName ,
							 string aP1_parameterType ,
							 string aP2_parameterValue ,
							 DateTime aP3_parameterValueDate ,
							 DateTime aP4_parameterValueDateTime ,
							 long aP5_parameterValueNumeric ,
							 decimal aP6_parameterValueDecimal ,
							 bool aP7_parameterValueBoolean )
		{
			this.AV17parameterName = aP0_parameterName;
			this.AV22parameterType = aP1_parameterType;
			this.AV18parameterValue = aP2_parameterValue;
			this.AV24parameterValueDate = aP3_parameterValueDate;
			this.AV25parameterValueDateTime = aP4_parameterValueDateTime;
			this.AV27parameterValueNumeric = aP5_parameterValueNumeric;
			this.AV26parameterValueDecimal = aP6_parameterValueDecimal;
			this.AV23parameterValueBoolean = aP7_parameterValueBoolean;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Uses a new instance so the queued work keeps its own copy of the fields. The call
		/// returns before the session is updated.
		/// </summary>
		public void executeSubmit( string aP0_parameterName ,
								   string aP1_parameterType ,
								   string aP2_parameterValue ,
								   DateTime aP3_parameterValueDate ,
								   DateTime aP4_parameterValueDateTime ,
								   long aP5_parameterValueNumeric ,
								   decimal aP6_parameterValueDecimal ,
								   bool aP7_parameterValueBoolean )
		{
			gxquerysdaddparameter objgxquerysdaddparameter;
			objgxquerysdaddparameter = new gxquerysdaddparameter();
			objgxquerysdaddparameter.AV17parameterName = aP0_parameterName;
			objgxquerysdaddparameter.AV22parameterType = aP1_parameterType;
			objgxquerysdaddparameter.AV18parameterValue = aP2_parameterValue;
			objgxquerysdaddparameter.AV24parameterValueDate = aP3_parameterValueDate;
			objgxquerysdaddparameter.AV25parameterValueDateTime = aP4_parameterValueDateTime;
			objgxquerysdaddparameter.AV27parameterValueNumeric = aP5_parameterValueNumeric;
			objgxquerysdaddparameter.AV26parameterValueDecimal = aP6_parameterValueDecimal;
			objgxquerysdaddparameter.AV23parameterValueBoolean = aP7_parameterValueBoolean;
			objgxquerysdaddparameter.context.SetSubmitInitialConfig(context);
			objgxquerysdaddparameter.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ), objgxquerysdaddparameter);
		}

		/// <summary>
		/// Logs the failure and then rethrows it, so the error still surfaces on the worker thread.
		/// </summary>
		protected void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxquerysdaddparameter)stateInfo).executePrivate();
			}
			catch ( Exception ex )
			{
				GXUtil.SaveToEventLog("GXquerySD40U2New", ex);
				throw;
			}
		}

		void executePrivate( )
		{
			// The existing list is read and parsed first, so the new entry is added to it instead
			// of replacing it.
			AV19parametersJSON = AV16WebSession.Get("GXQUERY_PARAMETERS");
			AV20parameters.FromJSonString(AV19parametersJSON);
			AV21parameter.gxTpr_Name = AV17parameterName;
			if ( StringUtil.StrCmp(AV22parameterType, "C") == 0 )
			{
				AV21parameter.gxTpr_Value = AV18parameterValue;
			}
			else if ( StringUtil.StrCmp(AV22parameterType, "D") == 0 )
			{
				// Each part is trimmed and not zero-padded. A month of 3 becomes "3", not "03".
				AV21parameter.gxTpr_Value = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV24parameterValueDate)), 10, 0)) + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV24parameterValueDate)), 10, 0)) + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV24parameterValueDate)), 10, 0));
			}
			else if ( StringUtil.StrCmp(AV22parameterType, "T") == 0 )
			{
				// Same unpadded form with a time added. Hour 9, minute 5 and second 0 give
				// "9:5:0".
				AV21parameter.gxTpr_Value = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV25parameterValueDateTime)), 10, 0)) + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV25parameterValueDateTime)), 10, 0)) + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV25parameterValueDateTime)), 10, 0)) + " " + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( AV25parameterValueDateTime)), 10, 0)) + ":" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( AV25parameterValueDateTime)), 10, 0)) + ":" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( AV25parameterValueDateTime)), 10, 0));
			}
			else if ( StringUtil.StrCmp(AV22parameterType, "I") == 0 )
			{
				// Not trimmed, unlike the date branches. The value 42 is kept right-aligned in a
				// 10-character field.
				AV21parameter.gxTpr_Value = StringUtil.Str( (decimal)(AV27parameterValueNumeric), 10, 0);
			}
			else if ( StringUtil.StrCmp(AV22parameterType, "R") == 0 )
			{
				// Width 12 with 4 decimals. For example, 3.5 becomes "3.5000", padded on the left
				// to 12 characters.
				AV21parameter.gxTpr_Value = StringUtil.Str( AV26parameterValueDecimal, 12, 4);
			}
			else if ( StringUtil.StrCmp(AV22parameterType, "B") == 0 )
			{
				AV21parameter.gxTpr_Value = StringUtil.BoolToStr( AV23parameterValueBoolean);
			}
			AV20parameters.Add(AV21parameter, 0);
			// Serializes the full collection and overwrites the stored session value.
			AV16WebSession.Set("GXQUERY_PARAMETERS", AV20parameters.ToJSonString(false));
			// cleanup ends with exitApplication, so this must be the last step.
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
			AV19parametersJSON = "";
			AV16WebSession = context.GetSession();
			// The type names passed here tell FromJSonString what item type to rebuild from the
			// stored JSON.
			AV20parameters = new GxObjectCollection( context, "QueryViewerParameters.Parameter", "GXquerySD", "SdtQueryViewerParameters_Parameter", "Jalnora.GXquery.SD");
			AV21parameter = new SdtQueryViewerParameters_Parameter(context);
			// Clears any error code left on a shared context before the run starts.
			context.Gx_err = 0;
		}

		private long AV27parameterValueNumeric ;
		private decimal AV26parameterValueDecimal ;
		private string AV17parameterName ;
		private string AV22parameterType ;
		private string AV18parameterValue ;
		private string AV19parametersJSON ;
		private DateTime AV25parameterValueDateTime ;
		private DateTime AV24parameterValueDate ;
		private bool AV23parameterValueBoolean ;
		private IGxSession AV16WebSession ;
		[ObjectCollection(ItemType=typeof( SdtQueryViewerParameters_Parameter ))]
		private IGxCollection AV20parameters ;
		private SdtQueryViewerParameters_Parameter AV21parameter ;
	}

	[ServiceContract(Namespace = "Jalnora.GXquery.SD.gxquerysdaddparameter_services")]
	[ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
	[AspNetCompatibilityRequirements(RequirementsMode=AspNetCompatibilityRequirementsMode.Allowed)]
	public class gxquerysdaddparameter_services : GxRestService
	{
		[ OperationContract ]
		[WebInvoke(Method="POST", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json, UriTemplate="/")]
		public void execute( string parameterName ,
							 string parameterType ,
							 string parameterValue ,
							 string parameterValueDate ,
							 string parameterValueDateTime ,
							 string parameterValueNumeric ,
							 string parameterValueDecimal ,
							 bool parameterValueBoolean )
		{
			try
			{
				// If the headers are rejected, the method returns without touching the session.
				if ( ! ProcessHeaders("gxquerysdaddparameter") )
				{
					return  ;
				}
				gxquerysdaddparameter worker = new gxquerysdaddparameter(context);
				worker.IsMain = RunAsMain ;
				// CToD2 and CToT2 parse the date texts, and Val reads numbers with "." as the
				// decimal separator. The cast to long drops any fraction, so "12.9" gives 12.
				worker.execute(parameterName,parameterType,parameterValue,DateTimeUtil.CToD2( parameterValueDate),DateTimeUtil.CToT2( parameterValueDateTime),(long)(NumberUtil.Val( parameterValueNumeric, ".")),NumberUtil.Val( parameterValueDecimal, "."),parameterValueBoolean );
				worker.cleanup();
			}
			catch ( Exception e )
			{
				// Any exception is turned into a web error response. The finally block then
				// releases the service's resources.
				WebException(e);
			}
			finally
			{
				Cleanup();
			}
		}

	}

}
