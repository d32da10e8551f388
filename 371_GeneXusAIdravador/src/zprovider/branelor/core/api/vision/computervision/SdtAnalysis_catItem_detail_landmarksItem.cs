/*
 * Holds a named landmark and its confidence score, and converts it between typed, XML/SOAP, JSON
 * and REST forms. Name is kept as given, while confidence is a decimal that travels as invariant
 * text in XML and as five-decimal text over REST.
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
	[XmlRoot(ElementName="Analysis.catItem.detail.landmarksItem" )]
	[XmlType(TypeName="Analysis.catItem.detail.landmarksItem" , Namespace="DravaDor" )]
	[Serializable]
	public class SdtAnalysis_catItem_detail_landmarksItem : GxUserType
	{
		/// <summary>
		/// Name starts as "" rather than null, so it serializes as an empty value on this path too.
		/// </summary>
		public SdtAnalysis_catItem_detail_landmarksItem( )
		{
			gxTv_SdtAnalysis_catItem_detail_landmarksItem_Name = "";
		}

		/// <summary>
		/// The context path gets the same "" Name through initialize.
		/// </summary>
		public SdtAnalysis_catItem_detail_landmarksItem(IGxContext context)
		{
			this.context = context;	
			initialize();
		}
		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// The lazily created static table has no entries added in this class, so the result is
		/// null for every name.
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

		public override void ToJSON(bool includeState)
		{
			// Both keys are always written; includeState has no effect.
			AddObjectProperty("name", gxTpr_Name, false);

			AddObjectProperty("confidence", gxTpr_Confidence, false);
		}


		[SoapElement(ElementName="name" )]
		[XmlElement(ElementName="name" )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtAnalysis_catItem_detail_landmarksItem_Name; 
			}
			set {
				gxTv_SdtAnalysis_catItem_detail_landmarksItem_Name = value;
				SetDirty("Name");
			}
		}

		/// <summary>
		/// XML/SOAP text form of confidence: formatted in invariant culture (0.875m gives "0.875")
		/// and parsed with NumberUtil.Val. This setter skips SetDirty, unlike gxTpr_Confidence.
		/// </summary>
		[SoapElement(ElementName="confidence" )]
		[XmlElement(ElementName="confidence" )]
		public string gxTpr_Confidence_double
		{
			get {
				return Convert.ToString( gxTv_SdtAnalysis_catItem_detail_landmarksItem_Confidence, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtAnalysis_catItem_detail_landmarksItem_Confidence = NumberUtil.Val(value);;
			}
		}

		/// <summary>
		/// Ignored by XML and SOAP so confidence appears once, via the string twin.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Confidence
		{
			get { 
				return gxTv_SdtAnalysis_catItem_detail_landmarksItem_Confidence; 
			}
			set { 
				gxTv_SdtAnalysis_catItem_detail_landmarksItem_Confidence = value;
				SetDirty("Confidence");
			}
		}

		/// <summary>
		/// Always true, so an item with an empty name and zero confidence is still serialized.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}
		#endregion

		#region GxUnknownProperties
		#endregion

		#region Declaration

		protected string gxTv_SdtAnalysis_catItem_detail_landmarksItem_Name ;
		protected decimal gxTv_SdtAnalysis_catItem_detail_landmarksItem_Confidence  ;
		#endregion

		/// <summary>
		/// Shared static storage: a set through any instance affects all of them.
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
			gxTv_SdtAnalysis_catItem_detail_landmarksItem_Name = "";
		}

		#endregion

		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;

	}

	[DataContract(Name=@"Analysis.catItem.detail.landmarksItem", Namespace="DravaDor")]
	[GxJsonSerialization("wrapped")]
	public class SdtAnalysis_catItem_detail_landmarksItem_RESTInterface : GxGenericCollectionItem<SdtAnalysis_catItem_detail_landmarksItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAnalysis_catItem_detail_landmarksItem_RESTInterface()
		{
		}
		public SdtAnalysis_catItem_detail_landmarksItem_RESTInterface(SdtAnalysis_catItem_detail_landmarksItem psdt) : base(psdt)
		{
		}

		/// <summary>
		/// Name passes through unchanged in both directions, including null.
		/// </summary>
		[DataMember( Name="name" , Order=0 )]
		public String gxTpr_Name
		{
			get {
				return sdt.gxTpr_Name ;
			}
			set {
				sdt.gxTpr_Name = value;
			}
		}

		[DataMember( Name="confidence" , Order=1 )]
		public String gxTpr_Confidence
		{
			// A width of 10 with 5 decimals, trimmed on the left, so 0.875 reads "0.87500".
			// Parsing on set uses "." as the separator.
			get {
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Confidence, 10, 5)) ;
			}
			set {
				sdt.gxTpr_Confidence = NumberUtil.Val( value, ".");
			}
		}


		#region Original Code (not to be modified by extenders)

		public SdtAnalysis_catItem_detail_landmarksItem sdt
		{
			get { 
				return (SdtAnalysis_catItem_detail_landmarksItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Ensures sdt exists before the data-contract serializer, which runs no constructor,
		/// starts calling setters.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtAnalysis_catItem_detail_landmarksItem() ;
			}
		}
		#endregion
	}
}
