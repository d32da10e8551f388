/*
 * Models one detection result, a language string and a decimal score, for XML, SOAP, JSON and
 * REST. The score has two faces: gxTpr_Score holds the decimal and marks it dirty, while
 * gxTpr_Score_double converts it to and from text for the XML and SOAP serializers.
 * SdtDetection_result_RESTInterface wraps a result for data-contract serialization and formats the
 * score as text in its own fixed-decimal way.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Utils;
using GeneXus.Mime;
using GeneXus.Application;
using System.Web.SessionState;

namespace GeneXus.AI.dravador.zprovider.branelor.core.api.language.translatortext
{
	[Serializable]
	[System.Xml.Serialization.XmlType(TypeName="Detection.result" , Namespace="DravaDor" )]
	[System.Xml.Serialization.XmlRoot(ElementName="Detection.result")]
	[System.ServiceModel.XmlSerializerFormat]
	public class SdtDetection_result : GxUserType
	{
		/// <summary>
		/// Only language gets a starting value; score keeps the decimal default of zero.
		/// </summary>
		public SdtDetection_result(  )
		{
			/* Constructor for serialization */
			gxTv_SdtDetection_result_Language = "";

		}

		public SdtDetection_result( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Returns null for every key: the static table is created on the first call, but nothing
		/// in this class fills it.
		/// </summary>
		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("language", gxTpr_Language, false);


			AddObjectProperty("score", gxTpr_Score, false);

			return;
		}

		[SoapElement(ElementName="language")]
		[XmlElement(ElementName="language")]
		public string gxTpr_Language
		{
			get {
				return gxTv_SdtDetection_result_Language ;
			}

			set {
				gxTv_SdtDetection_result_Language = value;
				SetDirty("Language");
			}
		}

		/// <summary>
		/// Formats with the invariant culture so the text does not depend on the server locale:
		/// 0.75 gives "0.75" even where a comma is the local decimal separator. The setter parses
		/// with NumberUtil.Val and writes the field directly, so unlike gxTpr_Score it does not
		/// call SetDirty.
		/// </summary>
		[SoapElement(ElementName="score")]
		[XmlElement(ElementName="score" , IsNullable=false)]
		public string gxTpr_Score_double
		{
			get {
				return Convert.ToString( gxTv_SdtDetection_result_Score, System.Globalization.CultureInfo.InvariantCulture);
			}

			set {
				gxTv_SdtDetection_result_Score = (decimal)(NumberUtil.Val( value));
			}

		}

		[XmlIgnore]
		[SoapIgnore]
		public  decimal gxTpr_Score
		{
			get {
				return gxTv_SdtDetection_result_Score;
			}

			set {
				gxTv_SdtDetection_result_Score = value;
				SetDirty("Score");
			}

		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}
		#region Attributes

		protected string gxTv_SdtDetection_result_Language;

		protected decimal gxTv_SdtDetection_result_Score;
		#endregion

		private static System.Collections.Hashtable mapper;
		[XmlIgnore][SoapIgnore]
		protected override GeneXus.Utils.GXTypeInfo TypeInfo { get { return _typeProps ; } set { _typeProps = value; } }
		[XmlIgnore][SoapIgnore]
		private static GXTypeInfo _typeProps;
		public void initialize( )
		{
			gxTv_SdtDetection_result_Language = "";

		}

	}
	#region Rest interface
	[DataContract(Name=@"Detection.result", Namespace="DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtDetection_result_RESTInterface : GxGenericCollectionItem<SdtDetection_result> , System.Web.SessionState.IRequiresSessionState
	{
		public SdtDetection_result_RESTInterface() : base()
		{
		}

		public SdtDetection_result_RESTInterface( SdtDetection_result psdt ) : base(psdt)
		{
		}
		#region Rest Properties
		[DataMember(Name="language", Order=0)]
		public  string gxTpr_Language
		{
			get { 
				return sdt.gxTpr_Language;

			}
			set { 
				sdt.gxTpr_Language = value;
			}
		}

		/// <summary>
		/// Str renders the score with width 10 and 5 decimals and LTrim strips the leading padding,
		/// so the JSON text carries five decimal places; the setter parses with "." as the decimal
		/// separator.
		/// </summary>
		[DataMember(Name="score", Order=1)]
		public  string gxTpr_Score
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str(sdt.gxTpr_Score, 10, 5));

			}
			set { 
				sdt.gxTpr_Score =  NumberUtil.Val(  value, ".");
			}
		}


		#endregion

		#region Rest Parameters
		public SdtDetection_result sdt
		{
			get {
				return (SdtDetection_result)Sdt;
			}
			set { 
				Sdt = value;
			}

		}

		/// <summary>
		/// Runs before members are read in, because data-contract deserialization skips
		/// constructors and sdt would otherwise be null when the setters forward to it.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtDetection_result() ;
			}
		}
		#endregion
	}
	#endregion
}
