/*
 * Holds the adult-content result of an image analysis as two flags and two decimal scores, and
 * converts it between typed, XML/SOAP, JSON and REST forms. Code reads and writes the typed
 * properties, and each of their setters marks the field dirty. XML and SOAP go through string
 * twins in invariant culture. ToJSON writes all four keys, and the REST class below wraps an
 * instance and shows the scores as fixed five-decimal text.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.XML;
using System.Xml;
using GeneXus.Web.Security;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.computervision
{
	[XmlSerializerFormat]
	[XmlRoot(ElementName="Analysis.adult" )]
	[XmlType(TypeName="Analysis.adult" , Namespace="DravaDor" )]
	[Serializable]
	public class SdtAnalysis_adult : GxUserType
	{
		/// <summary>
		/// Doesn't set context or call initialize, so the flags start false and the scores 0.
		/// </summary>
		public SdtAnalysis_adult( )
		{
		}

		public SdtAnalysis_adult(IGxContext context)
		{
			this.context = context;	
			initialize();
		}
		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// mapper is static and starts empty, and nothing in this class adds entries, so every
		/// lookup returns null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			// Always passes true, though the overload below never reads includeState.
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			// JSON keys match the XML element names, but the scores go in as decimals rather than
			// as the invariant strings used for XML.
			AddObjectProperty("isAdultContent", gxTpr_Isadultcontent, false);

			AddObjectProperty("isRacyContent", gxTpr_Isracycontent, false);

			AddObjectProperty("adultScore", gxTpr_Adultscore, false);

			AddObjectProperty("racyScore", gxTpr_Racyscore, false);
		}


		[SoapElement(ElementName="isAdultContent" )]
		[XmlElement(ElementName="isAdultContent" )]
		public bool gxTpr_Isadultcontent
		{
			get {
				return gxTv_SdtAnalysis_adult_Isadultcontent; 
			}
			set {
				gxTv_SdtAnalysis_adult_Isadultcontent = value;
				SetDirty("Isadultcontent");
			}
		}

		[SoapElement(ElementName="isRacyContent" )]
		[XmlElement(ElementName="isRacyContent" )]
		public bool gxTpr_Isracycontent
		{
			get {
				return gxTv_SdtAnalysis_adult_Isracycontent; 
			}
			set {
				gxTv_SdtAnalysis_adult_Isracycontent = value;
				SetDirty("Isracycontent");
			}
		}

		/// <summary>
		/// XML and SOAP carry the score as text: the getter formats it in invariant culture (0.125m
		/// gives "0.125") and the setter parses it through NumberUtil.Val. Unlike gxTpr_Adultscore,
		/// this setter doesn't call SetDirty.
		/// </summary>
		[SoapElement(ElementName="adultScore" )]
		[XmlElement(ElementName="adultScore" )]
		public string gxTpr_Adultscore_double
		{
			get {
				return Convert.ToString( gxTv_SdtAnalysis_adult_Adultscore, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtAnalysis_adult_Adultscore = NumberUtil.Val(value);;
			}
		}

		/// <summary>
		/// Hidden from XML and SOAP so the score is written once, through the string twin above.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Adultscore
		{
			get { 
				return gxTv_SdtAnalysis_adult_Adultscore; 
			}
			set { 
				gxTv_SdtAnalysis_adult_Adultscore = value;
				SetDirty("Adultscore");
			}
		}

		[SoapElement(ElementName="racyScore" )]
		[XmlElement(ElementName="racyScore" )]
		public string gxTpr_Racyscore_double
		{
			get {
				return Convert.ToString( gxTv_SdtAnalysis_adult_Racyscore, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtAnalysis_adult_Racyscore = NumberUtil.Val(value);;
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Racyscore
		{
			get { 
				return gxTv_SdtAnalysis_adult_Racyscore; 
			}
			set { 
				gxTv_SdtAnalysis_adult_Racyscore = value;
				SetDirty("Racyscore");
			}
		}

		/// <summary>
		/// Returning true means the object is serialized even when all four values are still at
		/// their defaults.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}
		#endregion

		#region GxUnknownProperties
		#endregion

		#region Declaration

		protected bool gxTv_SdtAnalysis_adult_Isadultcontent  ;
		protected bool gxTv_SdtAnalysis_adult_Isracycontent  ;
		protected decimal gxTv_SdtAnalysis_adult_Adultscore  ;
		protected decimal gxTv_SdtAnalysis_adult_Racyscore  ;
		#endregion

		/// <summary>
		/// Backed by a static field, so setting it through one instance changes it for every
		/// instance.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get
			{
				return _typeProps;
			}
			set { _typeProps = value; }
		}
		#region Initialization
		public void initialize()
		{
		}

		#endregion

		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;

	}

	/// <summary>
	/// DataContract view for REST: each property forwards to the wrapped instance in sdt, in the
	/// Order given.
	/// </summary>
	[DataContract(Name=@"Analysis.adult", Namespace="DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtAnalysis_adult_RESTInterface : GxGenericCollectionItem<SdtAnalysis_adult>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAnalysis_adult_RESTInterface()
		{
		}
		public SdtAnalysis_adult_RESTInterface(SdtAnalysis_adult psdt) : base(psdt)
		{
		}

		[DataMember( Name="isAdultContent" , Order=0 )]
		public bool gxTpr_Isadultcontent
		{
			get {
				return sdt.gxTpr_Isadultcontent ;
			}
			set {
				sdt.gxTpr_Isadultcontent = value;
			}
		}

		[DataMember( Name="isRacyContent" , Order=1 )]
		public bool gxTpr_Isracycontent
		{
			get {
				return sdt.gxTpr_Isracycontent ;
			}
			set {
				sdt.gxTpr_Isracycontent = value;
			}
		}

		/// <summary>
		/// Formats to width 10 with 5 decimals and trims the leading padding, so 0.125 reads
		/// "0.12500". The setter parses with "." as the decimal separator whatever the culture.
		/// </summary>
		[DataMember( Name="adultScore" , Order=2 )]
		public String gxTpr_Adultscore
		{
			get {
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Adultscore, 10, 5)) ;
			}
			set {
				sdt.gxTpr_Adultscore = NumberUtil.Val( value, ".");
			}
		}

		[DataMember( Name="racyScore" , Order=3 )]
		public String gxTpr_Racyscore
		{
			get {
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Racyscore, 10, 5)) ;
			}
			set {
				sdt.gxTpr_Racyscore = NumberUtil.Val( value, ".");
			}
		}


		#region Original Code (not to be modified by extenders)

		public SdtAnalysis_adult sdt
		{
			get { 
				return (SdtAnalysis_adult)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// The data-contract serializer doesn't run constructors, so sdt can be null when
		/// deserializing starts; creating one here gives the property setters a target.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtAnalysis_adult() ;
			}
		}
		#endregion
	}
}
