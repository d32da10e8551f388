/*
 * Carries five regression error measures as decimals and exposes each in two forms: a decimal
 * property for code, whose setter marks the field dirty, and a string property that XML and SOAP
 * serialization use with short element names such as rootMeanSqErr. ToJSON writes the decimal
 * forms under full names such as rootMeanSquaredError, and JsonMap translates those JSON names
 * back to internal property suffixes. Decimals cannot be null, so ToJSON writes every field and
 * ShouldSerializeSdtJson returns true; an unset metric goes out as 0.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Xml;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Transactions;
using GeneXus.Utils;
using GeneXus.Webservice;
using GeneXus.WebControls;
using System.Web.SessionState;
using GeneXus.Mime;

namespace GeneXus.AI.dravador.zprovider.gcs.core.api.automl.modeleval {
	[XmlRoot(ElementName="RegEvalMet")]
	[XmlType(TypeName="RegEvalMet" , Namespace="DravaDor" )]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtRegressionEvaluationMetrics : GxUserType
	{
		/// <summary>
		/// Built on the first JsonMap call and shared by all instances.
		/// </summary>
		static Hashtable mapper;
		[XmlIgnore][SoapIgnore]
		static GXTypeInfo _typeProps;
		protected decimal gxTv_SdtRegressionEvaluationMetrics_Rootmeansqerr ;
		protected decimal gxTv_SdtRegressionEvaluationMetrics_Meanabserr ;
		protected decimal gxTv_SdtRegressionEvaluationMetrics_Meanabspererr ;
		protected decimal gxTv_SdtRegressionEvaluationMetrics_Rsquared ;
		protected decimal gxTv_SdtRegressionEvaluationMetrics_Rootmeansqlogerr ;
		public SdtRegressionEvaluationMetrics()
		{
		}

		/// <summary>
		/// Only this constructor stores a context and runs initialize; the parameterless one does
		/// neither.
		/// </summary>
		public SdtRegressionEvaluationMetrics( IGxContext context )
		{
			this.context = context;	
			initialize();
		}

		#region Json
		public override String JsonMap(String value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
				mapper["rootMeanSquaredError"] = "Rootmeansqerr" ;
				mapper["meanAbsoluteError"] = "Meanabserr" ;
				mapper["meanAbsolutePercentageError"] = "Meanabspererr" ;
				mapper["rootMeanSquaredLogError"] = "Rootmeansqlogerr" ;
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Writes all five metrics whatever their values; includeState is not read here.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("rootMeanSquaredError", gxTpr_Rootmeansqerr, false);
			AddObjectProperty("meanAbsoluteError", gxTpr_Meanabserr, false);
			AddObjectProperty("meanAbsolutePercentageError", gxTpr_Meanabspererr, false);
			AddObjectProperty("rSquared", gxTpr_Rsquared, false);
			AddObjectProperty("rootMeanSquaredLogError", gxTpr_Rootmeansqlogerr, false);
			return;
		}
		#endregion

		#region GxJSON Properties
		/// <summary>
		/// String view for XML: the getter formats with the invariant culture, so the separator is
		/// a dot whatever the thread culture, e.g. 0.125m becomes "0.125"; decimal formatting keeps
		/// trailing zeros, so 0.50m becomes "0.50".
		/// </summary>
		[SoapElement(ElementName="rootMeanSqErr" )]
		[XmlElement(ElementName="rootMeanSqErr"  )]
		public string gxTpr_Rootmeansqerr_double
		{
			get {
				return System.Convert.ToString(gxTv_SdtRegressionEvaluationMetrics_Rootmeansqerr, CultureInfo.InvariantCulture);
			}
			// Parses through NumberUtil.Val and, unlike the decimal setter, does not call
			// SetDirty, so values loaded from XML are not flagged as changes.
			set {
				gxTv_SdtRegressionEvaluationMetrics_Rootmeansqerr = NumberUtil.Val( value);
			}
		}
		/// <summary>
		/// Accessor for code; its setter records Rootmeansqerr as dirty, and the other metric pairs
		/// below follow the same pattern.
		/// </summary>
		[SoapIgnore][XmlIgnore]
		public decimal gxTpr_Rootmeansqerr
		{
			get {
				return gxTv_SdtRegressionEvaluationMetrics_Rootmeansqerr;
			}
			set {
				gxTv_SdtRegressionEvaluationMetrics_Rootmeansqerr = value;
				SetDirty("Rootmeansqerr");
			}

		}

		[SoapElement(ElementName="meanAbsErr" )]
		[XmlElement(ElementName="meanAbsErr"  )]
		public string gxTpr_Meanabserr_double
		{
			get {
				return System.Convert.ToString(gxTv_SdtRegressionEvaluationMetrics_Meanabserr, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtRegressionEvaluationMetrics_Meanabserr = NumberUtil.Val( value);
			}
		}
		[SoapIgnore][XmlIgnore]
		public decimal gxTpr_Meanabserr
		{
			get {
				return gxTv_SdtRegressionEvaluationMetrics_Meanabserr;
			}
			set {
				gxTv_SdtRegressionEvaluationMetrics_Meanabserr = value;
				SetDirty("Meanabserr");
			}

		}

		[SoapElement(ElementName="meanAbsPerErr" )]
		[XmlElement(ElementName="meanAbsPerErr"  )]
		public string gxTpr_Meanabspererr_double
		{
			get {
				return System.Convert.ToString(gxTv_SdtRegressionEvaluationMetrics_Meanabspererr, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtRegressionEvaluationMetrics_Meanabspererr = NumberUtil.Val( value);
			}
		}
		[SoapIgnore][XmlIgnore]
		public decimal gxTpr_Meanabspererr
		{
			get {
				return gxTv_SdtRegressionEvaluationMetrics_Meanabspererr;
			}
			set {
				gxTv_SdtRegressionEvaluationMetrics_Meanabspererr = value;
				SetDirty("Meanabspererr");
			}

		}

		[SoapElement(ElementName="rSquared" )]
		[XmlElement(ElementName="rSquared"  )]
		public string gxTpr_Rsquared_double
		{
			get {
				return System.Convert.ToString(gxTv_SdtRegressionEvaluationMetrics_Rsquared, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtRegressionEvaluationMetrics_Rsquared = NumberUtil.Val( value);
			}
		}
		[SoapIgnore][XmlIgnore]
		public decimal gxTpr_Rsquared
		{
			get {
				return gxTv_SdtRegressionEvaluationMetrics_Rsquared;
			}
			set {
				gxTv_SdtRegressionEvaluationMetrics_Rsquared = value;
				SetDirty("Rsquared");
			}

		}

		[SoapElement(ElementName="rootMeanSqLogErr" )]
		[XmlElement(ElementName="rootMeanSqLogErr"  )]
		public string gxTpr_Rootmeansqlogerr_double
		{
			get {
				return System.Convert.ToString(gxTv_SdtRegressionEvaluationMetrics_Rootmeansqlogerr, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtRegressionEvaluationMetrics_Rootmeansqlogerr = NumberUtil.Val( value);
			}
		}
		[SoapIgnore][XmlIgnore]
		public decimal gxTpr_Rootmeansqlogerr
		{
			get {
				return gxTv_SdtRegressionEvaluationMetrics_Rootmeansqlogerr;
			}
			set {
				gxTv_SdtRegressionEvaluationMetrics_Rootmeansqlogerr = value;
				SetDirty("Rootmeansqlogerr");
			}

		}
		#endregion

		/// <summary>
		/// Returns true because decimal fields have no empty state to suppress.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#region Help functions

		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps; }
			set { _typeProps = value; }
		}

		/// <summary>
		/// Nothing to reset; the decimal fields already start at 0.
		/// </summary>
		public void initialize()
		{
			return  ;
		}

		#endregion
	}
}
