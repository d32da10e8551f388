/*
 * Stores one rectangle as four decimals and moves it between in-memory, XML/SOAP, JSON and REST
 * shapes. Callers use the typed decimal properties, whose setters record changes with SetDirty.
 * XML and SOAP read and write string twins of the same fields, and ToJSON writes the decimals
 * directly. The REST class holds an instance of the data type and turns each value into
 * five-decimal text and back.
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
	/// <summary>
	/// Data type holding one face box (left, top, width, height) as decimals; XML uses element
	/// names in the DravaDor namespace, JSON uses the same lower-case keys.
	/// </summary>
	[XmlSerializerFormat]
	[XmlRoot(ElementName="Analysis.catItem.detail.celItem.faceRectangle" )]
	[XmlType(TypeName="Analysis.catItem.detail.celItem.faceRectangle" , Namespace="DravaDor" )]
	[Serializable]
	public class SdtAnalysis_catItem_detail_celItem_faceRectangle : GxUserType
	{
		/// <summary>
		/// Skips initialize and leaves context unset; all four values start at 0.
		/// </summary>
		public SdtAnalysis_catItem_detail_celItem_faceRectangle( )
		{
		}

		/// <summary>
		/// Context is stored before initialize runs, although initialize is empty here.
		/// </summary>
		public SdtAnalysis_catItem_detail_celItem_faceRectangle(IGxContext context)
		{
			this.context = context;	
			initialize();
		}
		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// The static table is created on first call and never filled in this class, so any key
		/// maps to null.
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
			// Delegates with includeState true; the overload ignores that argument.
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			// Order of keys is left, top, width, height, matching the REST Order values below.
			AddObjectProperty("left", gxTpr_Left, false);

			AddObjectProperty("top", gxTpr_Top, false);

			AddObjectProperty("width", gxTpr_Width, false);

			AddObjectProperty("height", gxTpr_Height, false);
		}


		/// <summary>
		/// Text form for XML and SOAP: invariant culture means the decimal point is always ".", so
		/// 12.5m is written "12.5" on any machine. The setter parses with NumberUtil.Val and,
		/// unlike gxTpr_Left, does not call SetDirty.
		/// </summary>
		[SoapElement(ElementName="left" )]
		[XmlElement(ElementName="left" )]
		public string gxTpr_Left_double
		{
			get {
				return Convert.ToString( gxTv_SdtAnalysis_catItem_detail_celItem_faceRectangle_Left, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtAnalysis_catItem_detail_celItem_faceRectangle_Left = NumberUtil.Val(value);;
			}
		}

		/// <summary>
		/// Excluded from XML and SOAP so only the string twin carries the value.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Left
		{
			get { 
				return gxTv_SdtAnalysis_catItem_detail_celItem_faceRectangle_Left; 
			}
			set { 
				gxTv_SdtAnalysis_catItem_detail_celItem_faceRectangle_Left = value;
				SetDirty("Left");
			}
		}

		[SoapElement(ElementName="top" )]
		[XmlElement(ElementName="top" )]
		public string gxTpr_Top_double
		{
			get {
				return Convert.ToString( gxTv_SdtAnalysis_catItem_detail_celItem_faceRectangle_Top, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtAnalysis_catItem_detail_celItem_faceRectangle_Top = NumberUtil.Val(value);;
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Top
		{
			get { 
				return gxTv_SdtAnalysis_catItem_detail_celItem_faceRectangle_Top; 
			}
			set { 
				gxTv_SdtAnalysis_catItem_detail_celItem_faceRectangle_Top = value;
				SetDirty("Top");
			}
		}

		/// <summary>
		/// Same text round trip as left: invariant formatting out, NumberUtil.Val in, no dirty
		/// mark.
		/// </summary>
		[SoapElement(ElementName="width" )]
		[XmlElement(ElementName="width" )]
		public string gxTpr_Width_double
		{
			get {
				return Convert.ToString( gxTv_SdtAnalysis_catItem_detail_celItem_faceRectangle_Width, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtAnalysis_catItem_detail_celItem_faceRectangle_Width = NumberUtil.Val(value);;
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Width
		{
			get { 
				return gxTv_SdtAnalysis_catItem_detail_celItem_faceRectangle_Width; 
			}
			set { 
				gxTv_SdtAnalysis_catItem_detail_celItem_faceRectangle_Width = value;
				SetDirty("Width");
			}
		}

		[SoapElement(ElementName="height" )]
		[XmlElement(ElementName="height" )]
		public string gxTpr_Height_double
		{
			get {
				return Convert.ToString( gxTv_SdtAnalysis_catItem_detail_celItem_faceRectangle_Height, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtAnalysis_catItem_detail_celItem_faceRectangle_Height = NumberUtil.Val(value);;
			}
		}

		/// <summary>
		/// Typed height; the setter flags "Height" as changed.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Height
		{
			get { 
				return gxTv_SdtAnalysis_catItem_detail_celItem_faceRectangle_Height; 
			}
			set { 
				gxTv_SdtAnalysis_catItem_detail_celItem_faceRectangle_Height = value;
				SetDirty("Height");
			}
		}

		/// <summary>
		/// Always true, so a rectangle with all zeros is still serialized.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}
		#endregion

		#region GxUnknownProperties
		#endregion

		#region Declaration

		protected decimal gxTv_SdtAnalysis_catItem_detail_celItem_faceRectangle_Left  ;
		protected decimal gxTv_SdtAnalysis_catItem_detail_celItem_faceRectangle_Top  ;
		protected decimal gxTv_SdtAnalysis_catItem_detail_celItem_faceRectangle_Width  ;
		protected decimal gxTv_SdtAnalysis_catItem_detail_celItem_faceRectangle_Height  ;
		#endregion

		/// <summary>
		/// Reads and writes the static _typeProps, which all instances share.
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
	/// REST contract for the rectangle; members are emitted in the Order shown, each delegating to
	/// sdt.
	/// </summary>
	[DataContract(Name=@"Analysis.catItem.detail.celItem.faceRectangle", Namespace="DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtAnalysis_catItem_detail_celItem_faceRectangle_RESTInterface : GxGenericCollectionItem<SdtAnalysis_catItem_detail_celItem_faceRectangle>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAnalysis_catItem_detail_celItem_faceRectangle_RESTInterface()
		{
		}
		public SdtAnalysis_catItem_detail_celItem_faceRectangle_RESTInterface(SdtAnalysis_catItem_detail_celItem_faceRectangle psdt) : base(psdt)
		{
		}

		[DataMember( Name="left" , Order=0 )]
		public String gxTpr_Left
		{
			get {
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Left, 10, 5)) ;
			}
			set {
				sdt.gxTpr_Left = NumberUtil.Val( value, ".");
			}
		}

		[DataMember( Name="top" , Order=1 )]
		public String gxTpr_Top
		{
			get {
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Top, 10, 5)) ;
			}
			set {
				sdt.gxTpr_Top = NumberUtil.Val( value, ".");
			}
		}

		/// <summary>
		/// StringUtil.Str pads to 10 characters with 5 decimals, then LTrim drops the padding:
		/// 123.5 becomes " 123.50000" and then "123.50000". The setter reads "." as the decimal
		/// separator.
		/// </summary>
		[DataMember( Name="width" , Order=2 )]
		public String gxTpr_Width
		{
			get {
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Width, 10, 5)) ;
			}
			set {
				sdt.gxTpr_Width = NumberUtil.Val( value, ".");
			}
		}

		[DataMember( Name="height" , Order=3 )]
		public String gxTpr_Height
		{
			get {
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Height, 10, 5)) ;
			}
			set {
				sdt.gxTpr_Height = NumberUtil.Val( value, ".");
			}
		}


		#region Original Code (not to be modified by extenders)

		/// <summary>
		/// Casts the base class's stored Sdt to this type; setting it replaces the wrapped
		/// instance.
		/// </summary>
		public SdtAnalysis_catItem_detail_celItem_faceRectangle sdt
		{
			get { 
				return (SdtAnalysis_catItem_detail_celItem_faceRectangle)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before member data is read. The data-contract serializer skips constructors, so
		/// without this the property setters would find no instance to write to.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtAnalysis_catItem_detail_celItem_faceRectangle() ;
			}
		}
		#endregion
	}
}
