/*
 * Wraps SdtRegressionEvaluationMetrics for a data-contract JSON endpoint and exposes each metric
 * as a string member, in a fixed order, under the full JSON names. Reads format the decimal.
 * Writes parse the text with a dot as the decimal separator and pass through the model's decimal
 * setters, so they mark the fields dirty.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Transactions;
using GeneXus.Utils;
using System.Web.Services;
using System.Web.SessionState;
using GeneXus.Mime;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.WebControls;

namespace GeneXus.AI.dravador.zprovider.gcs.core.api.automl.modeleval {
	[DataContract(Name = @"RegEvalMet", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtRegressionEvaluationMetrics_RESTInterface : GxGenericCollectionItem<SdtRegressionEvaluationMetrics>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtRegressionEvaluationMetrics_RESTInterface( ) : base()
		{	
		}

		public SdtRegressionEvaluationMetrics_RESTInterface( SdtRegressionEvaluationMetrics psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		/// <summary>
		/// Str formats to width 10 with 5 decimals, and LTrim drops the left padding, so 0.25 goes
		/// out as "0.25000"; the members below use the same format.
		/// </summary>
		[DataMember( Name = "rootMeanSquaredError" , Order = 0 )]  
		public string gxTpr_Rootmeansqerr
		{
			get {
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Rootmeansqerr, 10, 5)) ;
			}

			set {
				sdt.gxTpr_Rootmeansqerr = NumberUtil.Val( value, ".");
			}
		}

		[DataMember( Name = "meanAbsoluteError" , Order = 1 )]  
		public string gxTpr_Meanabserr
		{
			get {
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Meanabserr, 10, 5)) ;
			}

			set {
				sdt.gxTpr_Meanabserr = NumberUtil.Val( value, ".");
			}
		}

		[DataMember( Name = "meanAbsolutePercentageError" , Order = 2 )]  
		public string gxTpr_Meanabspererr
		{
			get {
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Meanabspererr, 10, 5)) ;
			}

			set {
				sdt.gxTpr_Meanabspererr = NumberUtil.Val( value, ".");
			}
		}

		[DataMember( Name = "rSquared" , Order = 3 )]  
		public string gxTpr_Rsquared
		{
			get {
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Rsquared, 10, 5)) ;
			}

			set {
				sdt.gxTpr_Rsquared = NumberUtil.Val( value, ".");
			}
		}

		[DataMember( Name = "rootMeanSquaredLogError" , Order = 4 )]  
		public string gxTpr_Rootmeansqlogerr
		{
			get {
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Rootmeansqlogerr, 10, 5)) ;
			}

			set {
				sdt.gxTpr_Rootmeansqlogerr = NumberUtil.Val( value, ".");
			}
		}


		#endregion

		/// <summary>
		/// Typed view of the base class's Sdt; the direct cast throws if an object of another type
		/// was stored there.
		/// </summary>
		public SdtRegressionEvaluationMetrics sdt
		{
			get { 
				return (SdtRegressionEvaluationMetrics)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data-contract deserialization does not run constructors, so this creates the wrapped
		/// model before any member setter writes through sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtRegressionEvaluationMetrics() ;
			}
		}
	}
}
