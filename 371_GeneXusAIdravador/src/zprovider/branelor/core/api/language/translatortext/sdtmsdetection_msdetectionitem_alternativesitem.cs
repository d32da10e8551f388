/*
 * Models one alternative language candidate with the same four values as a detection item but no
 * nested list: a language, a decimal score and two support flags.
 * SdtMSDetection_MSDetectionItem_alternativesItem stores these in protected fields, calls SetDirty
 * on each typed write and names them for XML, SOAP and JSON with the same lower-camel keys. Its
 * score is also exposed as invariant-culture text for XML and SOAP.
 * SdtMSDetection_MSDetectionItem_alternativesItem_RESTInterface wraps one instance for
 * data-contract serialization, and the detection item's REST view uses it as the element type of
 * its alternatives collection.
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
	[System.Xml.Serialization.XmlType(TypeName="MSDetection.MSDetectionItem.alternativesItem" , Namespace="DravaDor" )]
	[System.Xml.Serialization.XmlRoot(ElementName="MSDetection.MSDetectionItem.alternativesItem")]
	[System.ServiceModel.XmlSerializerFormat]
	public class SdtMSDetection_MSDetectionItem_alternativesItem : GxUserType
	{
		/// <summary>
		/// Only language starts non-null; score keeps zero and both flags stay false until set.
		/// </summary>
		public SdtMSDetection_MSDetectionItem_alternativesItem(  )
		{
			/* Constructor for serialization */
			gxTv_SdtMSDetection_MSDetectionItem_alternativesItem_Language = "";

		}

		public SdtMSDetection_MSDetectionItem_alternativesItem( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Hashtable lookups return null for absent keys, and the static table here is created but
		/// never filled, so every call returns null.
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

		/// <summary>
		/// includeState is not read; AddObjectProperty is called for all four values
		/// unconditionally, since none of them is held as a nullable reference.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("language", gxTpr_Language, false);


			AddObjectProperty("score", gxTpr_Score, false);


			AddObjectProperty("isTranslationSupported", gxTpr_Istranslationsupported, false);


			AddObjectProperty("isTransliterationSupported", gxTpr_Istransliterationsupported, false);

			return;
		}

		[SoapElement(ElementName="language")]
		[XmlElement(ElementName="language")]
		public string gxTpr_Language
		{
			get {
				return gxTv_SdtMSDetection_MSDetectionItem_alternativesItem_Language ;
			}

			set {
				gxTv_SdtMSDetection_MSDetectionItem_alternativesItem_Language = value;
				SetDirty("Language");
			}
		}

		/// <summary>
		/// Invariant-culture text keeps the decimal point fixed, so 0.75 becomes "0.75" regardless
		/// of server locale. The setter parses with NumberUtil.Val and writes the field directly,
		/// bypassing the SetDirty call that gxTpr_Score makes.
		/// </summary>
		[SoapElement(ElementName="score")]
		[XmlElement(ElementName="score" , IsNullable=false)]
		public string gxTpr_Score_double
		{
			get {
				return Convert.ToString( gxTv_SdtMSDetection_MSDetectionItem_alternativesItem_Score, System.Globalization.CultureInfo.InvariantCulture);
			}

			set {
				gxTv_SdtMSDetection_MSDetectionItem_alternativesItem_Score = (decimal)(NumberUtil.Val( value));
			}

		}

		[XmlIgnore]
		[SoapIgnore]
		public  decimal gxTpr_Score
		{
			get {
				return gxTv_SdtMSDetection_MSDetectionItem_alternativesItem_Score;
			}

			set {
				gxTv_SdtMSDetection_MSDetectionItem_alternativesItem_Score = value;
				SetDirty("Score");
			}

		}

		[SoapElement(ElementName="isTranslationSupported")]
		[XmlElement(ElementName="isTranslationSupported")]
		public bool gxTpr_Istranslationsupported
		{
			get {
				return gxTv_SdtMSDetection_MSDetectionItem_alternativesItem_Istranslationsupported ;
			}

			set {
				gxTv_SdtMSDetection_MSDetectionItem_alternativesItem_Istranslationsupported = value;
				SetDirty("Istranslationsupported");
			}
		}

		[SoapElement(ElementName="isTransliterationSupported")]
		[XmlElement(ElementName="isTransliterationSupported")]
		public bool gxTpr_Istransliterationsupported
		{
			get {
				return gxTv_SdtMSDetection_MSDetectionItem_alternativesItem_Istransliterationsupported ;
			}

			set {
				gxTv_SdtMSDetection_MSDetectionItem_alternativesItem_Istransliterationsupported = value;
				SetDirty("Istransliterationsupported");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}
		#region Attributes

		protected string gxTv_SdtMSDetection_MSDetectionItem_alternativesItem_Language;

		protected decimal gxTv_SdtMSDetection_MSDetectionItem_alternativesItem_Score;

		protected bool gxTv_SdtMSDetection_MSDetectionItem_alternativesItem_Istranslationsupported;

		protected bool gxTv_SdtMSDetection_MSDetectionItem_alternativesItem_Istransliterationsupported;
		#endregion

		private static System.Collections.Hashtable mapper;
		/// <summary>
		/// Backed by a static field, so a value set through any instance applies to every instance
		/// of this class.
		/// </summary>
		[XmlIgnore][SoapIgnore]
		protected override GeneXus.Utils.GXTypeInfo TypeInfo { get { return _typeProps ; } set { _typeProps = value; } }
		[XmlIgnore][SoapIgnore]
		private static GXTypeInfo _typeProps;
		public void initialize( )
		{
			gxTv_SdtMSDetection_MSDetectionItem_alternativesItem_Language = "";

		}

	}
	#region Rest interface
	[DataContract(Name=@"MSDetection.MSDetectionItem.alternativesItem", Namespace="DravaDor")]
	[GxJsonSerialization("wrapped")]
	public class SdtMSDetection_MSDetectionItem_alternativesItem_RESTInterface : GxGenericCollectionItem<SdtMSDetection_MSDetectionItem_alternativesItem> , System.Web.SessionState.IRequiresSessionState
	{
		public SdtMSDetection_MSDetectionItem_alternativesItem_RESTInterface() : base()
		{
		}

		public SdtMSDetection_MSDetectionItem_alternativesItem_RESTInterface( SdtMSDetection_MSDetectionItem_alternativesItem psdt ) : base(psdt)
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
		/// Str formats the score to width 10 with 5 decimals and LTrim drops the leading padding,
		/// so the text always has five decimal places; the setter reads it back with "." as the
		/// decimal separator.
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

		[DataMember(Name="isTranslationSupported", Order=2)]
		public  bool gxTpr_Istranslationsupported
		{
			get { 
				return sdt.gxTpr_Istranslationsupported;

			}
			set { 
				sdt.gxTpr_Istranslationsupported = value;
			}
		}

		[DataMember(Name="isTransliterationSupported", Order=3)]
		public  bool gxTpr_Istransliterationsupported
		{
			get { 
				return sdt.gxTpr_Istransliterationsupported;

			}
			set { 
				sdt.gxTpr_Istransliterationsupported = value;
			}
		}


		#endregion

		#region Rest Parameters
		public SdtMSDetection_MSDetectionItem_alternativesItem sdt
		{
			get {
				return (SdtMSDetection_MSDetectionItem_alternativesItem)Sdt;
			}
			set { 
				Sdt = value;
			}

		}

		/// <summary>
		/// Runs before deserialized members are assigned; constructors are skipped on this path, so
		/// without it sdt would be null and every forwarding setter would fail.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtMSDetection_MSDetectionItem_alternativesItem() ;
			}
		}
		#endregion
	}
	#endregion
}
