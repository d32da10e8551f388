/*
 * Wraps SdtTranslationEvaluationMetrics for data-contract JSON and exposes bleuScore and
 * baseBleuScore, in that order, as strings. Each getter formats the decimal with StringUtil.Str at
 * width 10 with 5 decimals, then trims the leading padding. Each setter parses with a dot
 * separator and goes through the model's setter, which marks the field dirty.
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
	[DataContract(Name = @"TranEvalMet", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtTranslationEvaluationMetrics_RESTInterface : GxGenericCollectionItem<SdtTranslationEvaluationMetrics>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtTranslationEvaluationMetrics_RESTInterface( ) : base()
		{	
		}

		public SdtTranslationEvaluationMetrics_RESTInterface( SdtTranslationEvaluationMetrics psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember( Name = "bleuScore" , Order = 0 )]  
		public string gxTpr_Bleuscore
		{
			get {
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Bleuscore, 10, 5)) ;
			}

			set {
				sdt.gxTpr_Bleuscore = NumberUtil.Val( value, ".");
			}
		}

		[DataMember( Name = "baseBleuScore" , Order = 1 )]  
		public string gxTpr_Basebleuscore
		{
			get {
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Basebleuscore, 10, 5)) ;
			}

			set {
				sdt.gxTpr_Basebleuscore = NumberUtil.Val( value, ".");
			}
		}


		#endregion

		public SdtTranslationEvaluationMetrics sdt
		{
			get { 
				return (SdtTranslationEvaluationMetrics)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before members are read in, when no constructor has run, so sdt is created here to
		/// keep the setters from writing to null.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTranslationEvaluationMetrics() ;
			}
		}
	}
}
