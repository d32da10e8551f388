/*
 * Holds one language-detection entry (a language code, a decimal confidence and a language string)
 * and maps it to JSON, XML/SOAP and a REST data contract. The model class keeps the values in
 * protected fields and records each change through SetDirty when a typed setter runs. ToJSON
 * writes all three values. The REST wrapper holds a model instance in the base class Sdt slot and
 * forwards every member to it, converting confidence between decimal and text along the way.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Globalization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Mail;
namespace GeneXus.AI.dravador.zprovider.sap.core.api.naturallanguageprocessing
{
	[XmlRoot(ElementName="CustomDetectedLanguage.detectionsItem")]
	[XmlType(TypeName="CustomDetectedLanguage.detectionsItem" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtCustomDetectedLanguage_detectionsItem : GxUserType
	{
		/// <summary>
		/// Sets both strings to empty directly instead of calling initialize, so no context is
		/// attached, and confidence keeps the decimal default of 0.
		/// </summary>
		public SdtCustomDetectedLanguage_detectionsItem( )
		{
			gxTv_SdtCustomDetectedLanguage_detectionsItem_Langcode = "";
			gxTv_SdtCustomDetectedLanguage_detectionsItem_Langstr = "";
		}

		/// <summary>
		/// Stores the context for this instance, then resets both strings to empty through
		/// initialize.
		/// </summary>
		public SdtCustomDetectedLanguage_detectionsItem(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// Creates the shared table lazily on the first call; the table is private and nothing here
		/// adds entries, so every lookup returns null.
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
			ToJSON(true) ;
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("langCode", gxTpr_Langcode, false);
			AddObjectProperty("confidence", gxTpr_Confidence, false);
			AddObjectProperty("langStr", gxTpr_Langstr, false);
		}
		#endregion

		[XmlElement(ElementName="langCode")]
		[SoapElement(ElementName="langCode")]
		public string gxTpr_Langcode
		{
			get {
				return gxTv_SdtCustomDetectedLanguage_detectionsItem_Langcode; 
			}
			set {
				gxTv_SdtCustomDetectedLanguage_detectionsItem_Langcode = (string)(value);
				SetDirty("Langcode");
			}
		}

		/// <summary>
		/// XML/SOAP form of confidence as text. The getter writes the decimal with the invariant
		/// culture, so 0.75 becomes "0.75" on any machine, and the setter parses text back through
		/// NumberUtil.Val.
		/// </summary>
		[XmlElement(ElementName="confidence")]
		[SoapElement(ElementName="confidence" )]

		public string gxTpr_Confidence_double
		{
			get {
				return Convert.ToString(gxTv_SdtCustomDetectedLanguage_detectionsItem_Confidence, CultureInfo.InvariantCulture);
			}

			set {
				gxTv_SdtCustomDetectedLanguage_detectionsItem_Confidence = NumberUtil.Val( value);
			}

		}

		/// <summary>
		/// Typed confidence, hidden from XML and SOAP so that only the text form above is
		/// serialized there.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Confidence
		{
			get {
				return gxTv_SdtCustomDetectedLanguage_detectionsItem_Confidence; 
			}
			set {
				gxTv_SdtCustomDetectedLanguage_detectionsItem_Confidence = (decimal)(value);
				SetDirty("Confidence");
			}
		}

		[XmlElement(ElementName="langStr")]
		[SoapElement(ElementName="langStr")]

		public string gxTpr_Langstr
		{
			get {
				return gxTv_SdtCustomDetectedLanguage_detectionsItem_Langstr; 
			}
			set {
				gxTv_SdtCustomDetectedLanguage_detectionsItem_Langstr = (string)(value);
				SetDirty("Langstr");
			}
		}

		/// <summary>
		/// Returns true unconditionally, so an entry is serialized even when its strings are empty
		/// and its confidence is zero.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true ;
		}



		#region Declaration
		protected string gxTv_SdtCustomDetectedLanguage_detectionsItem_Langcode;
		/// <summary>
		/// Static, so one type-info value is shared by all instances of this class through the
		/// TypeInfo property.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;

		   protected decimal gxTv_SdtCustomDetectedLanguage_detectionsItem_Confidence;

		#endregion

		protected override GXTypeInfo TypeInfo
		{
			get {
				return _typeProps ;
			}
			set {
				 _typeProps = value ;
			}
		}

		public void initialize( )
		{
			gxTv_SdtCustomDetectedLanguage_detectionsItem_Langcode = "";
			gxTv_SdtCustomDetectedLanguage_detectionsItem_Langstr = "";
		}
			protected string gxTv_SdtCustomDetectedLanguage_detectionsItem_Langstr;
	}

	#region Rest interface
	[GxJsonSerialization("wrapped")]
	[DataContract(Name=@"CustomDetectedLanguage.detectionsItem", Namespace="DravaDor")]
	public class SdtCustomDetectedLanguage_detectionsItem_RESTInterface : GxGenericCollectionItem<SdtCustomDetectedLanguage_detectionsItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtCustomDetectedLanguage_detectionsItem_RESTInterface() : base()
		{	
		}

		public SdtCustomDetectedLanguage_detectionsItem_RESTInterface(SdtCustomDetectedLanguage_detectionsItem psdt) : base(psdt)
		{	
		}

		#region Rest Properties
		/// <summary>
		/// The Order values fix langCode, confidence, langStr as the member sequence in the
		/// contract, the same order ToJSON uses.
		/// </summary>
		[DataMember(Name="langCode", Order=0)]
		public  string gxTpr_Langcode 
		{
			get { 
				return sdt.gxTpr_Langcode;

			}
			set { 
				 sdt.gxTpr_Langcode = (string)(value);
			}
		}

		/// <summary>
		/// Sent as text. Str formats the decimal with length 10 and 5 decimals, and LTrim strips
		/// the left padding. Incoming text is parsed with '.' as the decimal separator, so "0.5" is
		/// expected rather than "0,5".
		/// </summary>
		[DataMember(Name="confidence", Order=1)]
		public  string gxTpr_Confidence 
		{
			get { 
				return StringUtil.LTrim(StringUtil.Str( sdt.gxTpr_Confidence, 10, 5));

			}
			set { 
				sdt.gxTpr_Confidence =  NumberUtil.Val( value, ".");
			}
		}

		[DataMember(Name="langStr", Order=2)]
		public  string gxTpr_Langstr 
		{
			get { 
				return sdt.gxTpr_Langstr;

			}
			set { 
				 sdt.gxTpr_Langstr = (string)(value);
			}
		}

		#endregion

		/// <summary>
		/// Typed view of the base class Sdt slot; every REST property reads and writes through it.
		/// </summary>
		public SdtCustomDetectedLanguage_detectionsItem sdt
		{
			get { 
				return (SdtCustomDetectedLanguage_detectionsItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContract deserialization does not run constructors, so this creates a fresh model
		/// when none is attached before members are set. Without it, each forwarding setter would
		/// dereference a null sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtCustomDetectedLanguage_detectionsItem() ;
			}
		}
	}
	#endregion
}
