/*
 * Holds one caption of an image description, a text and a decimal confidence, and supplies two
 * serialized views of it. The XML view writes confidence through a string property formatted with
 * the invariant culture, while ToJSON reads the decimal directly. The REST wrapper class keeps a
 * reference to the caption object and converts confidence to and from fixed-precision text, so
 * both views edit the same fields.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using System;
using System.Globalization;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections;
using System.ServiceModel;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.computervision
{
	[XmlRoot(ElementName="Analysis.description.captItem")]
	[XmlType(TypeName="Analysis.description.captItem" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtAnalysis_description_captItem : GxUserType
	{
		private static Hashtable mapper;
		[System.Xml.Serialization.XmlIgnore]
		[System.Xml.Serialization.SoapIgnore]
		private static GXTypeInfo _typeProps = null;
		public SdtAnalysis_description_captItem( )
		{
			gxTv_SdtAnalysis_description_captItem_Text = "";

		}

		public SdtAnalysis_description_captItem(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// Creates the static map lazily. No member of this class adds entries, so every lookup
		/// returns null.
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
			return;
		}

		/// <summary>
		/// Writes both properties whatever includeState is; the parameterless ToJSON forwards here
		/// with true.
		/// </summary>
		public override void ToJSON(bool includeState)
		{

			AddObjectProperty("text", gxTpr_Text, false);

			AddObjectProperty("confidence", gxTpr_Confidence, false);
		}

		[XmlElement(ElementName="text")]
		[SoapElement(ElementName="text")]
		public  string gxTpr_Text
		{
			get{
				return gxTv_SdtAnalysis_description_captItem_Text;
			}
			set{
				gxTv_SdtAnalysis_description_captItem_Text = value;
				SetDirty("Text");
			}
		}

		[XmlElement(ElementName="confidence")]
		[SoapElement(ElementName="confidence")]
		public  string gxTpr_Confidence_double {
			// Converting through the invariant culture keeps the dot separator, so 0.875 gives
			// "0.875" on any server locale.
			get {
				return  Convert.ToString((decimal)(gxTv_SdtAnalysis_description_captItem_Confidence), CultureInfo.InvariantCulture);
			}
			// Unlike the decimal setter, this assigns the field without SetDirty, so a value
			// loaded through XML is not marked as a change to Confidence.
			set {
				gxTv_SdtAnalysis_description_captItem_Confidence =  NumberUtil.Val( value);
			}
		}
		[XmlIgnore][SoapIgnore]
		public  decimal gxTpr_Confidence
		{
			get{
				return gxTv_SdtAnalysis_description_captItem_Confidence;
			}
			set{
				gxTv_SdtAnalysis_description_captItem_Confidence = value;
				SetDirty("Confidence");
			}
		}

		#endregion


		#region Constructor

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		/// <summary>
		/// Backed by a static field, so every caption instance shares the same type information.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get{ return _typeProps ;}
			set{ _typeProps = value;}
		}

		public void initialize( )
		{
			gxTv_SdtAnalysis_description_captItem_Text = "";
			return  ;
		}
		#endregion Constructor

		#region Declaration
		protected string gxTv_SdtAnalysis_description_captItem_Text;
		protected decimal gxTv_SdtAnalysis_description_captItem_Confidence;


		#endregion Declaration

	}
	[DataContract(Name = @"Analysis.description.captItem", Namespace = "DravaDor")]
	[GxJsonSerialization("wrapped")]
	public class SdtAnalysis_description_captItem_RESTInterface : GxGenericCollectionItem<SdtAnalysis_description_captItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAnalysis_description_captItem_RESTInterface( ) : base()
		{	
		}

		public SdtAnalysis_description_captItem_RESTInterface( SdtAnalysis_description_captItem psdt ) : base(psdt)
		{	
		}

        [DataMember(Name = @"text", Order = 0)]
		public  string gxTpr_Text
		{
			get { 
				return sdt.gxTpr_Text;

			}
			set { 
				 sdt.gxTpr_Text = value;
			}
		}

        [DataMember(Name = @"confidence", Order = 1)]
		public  string gxTpr_Confidence
		{
			get { 
				// Formats to five decimals in a ten-character field and trims the left padding, so
				// 0.875 becomes "0.87500".
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Confidence, 10, 5));

			}
			set { 
				 // Parses with "." as the decimal separator, matching the getter's text, and goes
				 // through the decimal setter so Confidence is marked dirty.
				 sdt.gxTpr_Confidence = NumberUtil.Val( value, ".");
			}
		}


		#region Original code
		public SdtAnalysis_description_captItem sdt
		{
			get { 
				return (SdtAnalysis_description_captItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Deserialization skips constructors, so without this hook sdt would be null when the text
		/// and confidence setters run.
		/// </summary>
		[OnDeserializing]
		private void checkSdt(StreamingContext ctx)
		{
			if (sdt == null)
			{
				sdt = new SdtAnalysis_description_captItem() ;
			}
		}
		#endregion
	}
}
