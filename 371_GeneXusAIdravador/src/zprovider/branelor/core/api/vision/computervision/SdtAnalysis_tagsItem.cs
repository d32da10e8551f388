/*
 * Holds one tag as a name and a decimal confidence, and converts it between typed, XML/SOAP, JSON
 * and REST forms. The typed setters mark fields dirty, the XML twin of confidence is invariant
 * text, and the REST wrapper shows confidence with five decimals.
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
	[XmlRoot(ElementName="Analysis.tagsItem" )]
	[XmlType(TypeName="Analysis.tagsItem" , Namespace="DravaDor" )]
	[Serializable]
	public class SdtAnalysis_tagsItem : GxUserType
	{
		/// <summary>
		/// Name is set to "" so it is never null right after construction.
		/// </summary>
		public SdtAnalysis_tagsItem( )
		{
			gxTv_SdtAnalysis_tagsItem_Name = "";
		}

		public SdtAnalysis_tagsItem(IGxContext context)
		{
			this.context = context;	
			initialize();
		}
		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// Always null in this class, because the static table is never populated here.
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
		/// Writes name and confidence unconditionally; includeState is not read.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("name", gxTpr_Name, false);

			AddObjectProperty("confidence", gxTpr_Confidence, false);
		}


		[SoapElement(ElementName="name" )]
		[XmlElement(ElementName="name" )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtAnalysis_tagsItem_Name; 
			}
			set {
				gxTv_SdtAnalysis_tagsItem_Name = value;
				SetDirty("Name");
			}
		}

		/// <summary>
		/// Text twin for XML/SOAP, formatted in invariant culture and parsed with NumberUtil.Val;
		/// setting it does not mark the field dirty.
		/// </summary>
		[SoapElement(ElementName="confidence" )]
		[XmlElement(ElementName="confidence" )]
		public string gxTpr_Confidence_double
		{
			get {
				return Convert.ToString( gxTv_SdtAnalysis_tagsItem_Confidence, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtAnalysis_tagsItem_Confidence = NumberUtil.Val(value);;
			}
		}

		/// <summary>
		/// Hidden from XML/SOAP; its setter records the "Confidence" change.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Confidence
		{
			get { 
				return gxTv_SdtAnalysis_tagsItem_Confidence; 
			}
			set { 
				gxTv_SdtAnalysis_tagsItem_Confidence = value;
				SetDirty("Confidence");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}
		#endregion

		#region GxUnknownProperties
		#endregion

		#region Declaration

		protected string gxTv_SdtAnalysis_tagsItem_Name ;
		protected decimal gxTv_SdtAnalysis_tagsItem_Confidence  ;
		#endregion

		/// <summary>
		/// The backing field is static, shared by every tag item.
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
			gxTv_SdtAnalysis_tagsItem_Name = "";
		}

		#endregion

		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;

	}

	[DataContract(Name=@"Analysis.tagsItem", Namespace="DravaDor")]
	[GxJsonSerialization("wrapped")]
	public class SdtAnalysis_tagsItem_RESTInterface : GxGenericCollectionItem<SdtAnalysis_tagsItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAnalysis_tagsItem_RESTInterface()
		{
		}
		public SdtAnalysis_tagsItem_RESTInterface(SdtAnalysis_tagsItem psdt) : base(psdt)
		{
		}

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

		/// <summary>
		/// Str(value, 10, 5) then LTrim: 0.9 becomes "0.90000". Incoming text is parsed with "." as
		/// the decimal separator.
		/// </summary>
		[DataMember( Name="confidence" , Order=1 )]
		public String gxTpr_Confidence
		{
			get {
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Confidence, 10, 5)) ;
			}
			set {
				sdt.gxTpr_Confidence = NumberUtil.Val( value, ".");
			}
		}


		#region Original Code (not to be modified by extenders)

		public SdtAnalysis_tagsItem sdt
		{
			get { 
				return (SdtAnalysis_tagsItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Supplies an instance when the data-contract serializer, which bypasses constructors,
		/// leaves sdt null.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtAnalysis_tagsItem() ;
			}
		}
		#endregion
	}
}
