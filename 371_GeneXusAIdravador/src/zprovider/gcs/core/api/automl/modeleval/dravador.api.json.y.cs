/*
 * Holds a translation model's BLEU score and base BLEU score as decimals, each with a string form
 * for XML and SOAP and a decimal form for code and JSON. ToJSON writes both under bleuScore and
 * baseBleuScore, so an unset score is written as 0, and ShouldSerializeSdtJson returns true
 * unconditionally.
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
	[XmlRoot(ElementName="TranEvalMet")]
	[XmlType(TypeName="TranEvalMet" , Namespace="DravaDor" )]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtTranslationEvaluationMetrics : GxUserType
	{
		static Hashtable mapper;
		[XmlIgnore][SoapIgnore]
		static GXTypeInfo _typeProps;
		protected decimal gxTv_SdtTranslationEvaluationMetrics_Bleuscore ;
		protected decimal gxTv_SdtTranslationEvaluationMetrics_Basebleuscore ;
		public SdtTranslationEvaluationMetrics()
		{
		}

		public SdtTranslationEvaluationMetrics( IGxContext context )
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// The table is created empty and nothing is added to it, so every lookup returns null.
		/// </summary>
		public override String JsonMap(String value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Reads through the decimal properties, which return the fields directly; includeState is
		/// not used.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("bleuScore", gxTpr_Bleuscore, false);
			AddObjectProperty("baseBleuScore", gxTpr_Basebleuscore, false);
			return;
		}
		#endregion

		#region GxJSON Properties
		/// <summary>
		/// Formats with the invariant culture, so 0.75m is written as "0.75" whatever the thread
		/// culture.
		/// </summary>
		[XmlElement(ElementName="bleuScore"  )]
		[SoapElement(ElementName="bleuScore"  )]
		public string gxTpr_Bleuscore_double
		{
			get {
				return System.Convert.ToString(gxTv_SdtTranslationEvaluationMetrics_Bleuscore, CultureInfo.InvariantCulture);
			}
			// Assigns the parsed value without SetDirty, unlike the decimal setter.
			set {
				gxTv_SdtTranslationEvaluationMetrics_Bleuscore = NumberUtil.Val( value);
			}
		}
		/// <summary>
		/// The setter marks Bleuscore dirty; the base score pair below follows the same pattern.
		/// </summary>
		[SoapIgnore][XmlIgnore]
		public decimal gxTpr_Bleuscore
		{
			get {
				return gxTv_SdtTranslationEvaluationMetrics_Bleuscore;
			}
			set {
				gxTv_SdtTranslationEvaluationMetrics_Bleuscore = value;
				SetDirty("Bleuscore");
			}

		}

		[XmlElement(ElementName="baseBleuScore"  )]
		[SoapElement(ElementName="baseBleuScore"  )]
		public string gxTpr_Basebleuscore_double
		{
			get {
				return System.Convert.ToString(gxTv_SdtTranslationEvaluationMetrics_Basebleuscore, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtTranslationEvaluationMetrics_Basebleuscore = NumberUtil.Val( value);
			}
		}
		[SoapIgnore][XmlIgnore]
		public decimal gxTpr_Basebleuscore
		{
			get {
				return gxTv_SdtTranslationEvaluationMetrics_Basebleuscore;
			}
			set {
				gxTv_SdtTranslationEvaluationMetrics_Basebleuscore = value;
				SetDirty("Basebleuscore");
			}

		}
		#endregion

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

		public void initialize()
		{
			return  ;
		}
		#endregion
	}
}
