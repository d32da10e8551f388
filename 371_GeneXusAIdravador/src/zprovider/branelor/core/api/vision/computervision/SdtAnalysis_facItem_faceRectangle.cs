/*
 * Represents the rectangle around a detected face as four decimals: left, top, width and height.
 * There are no derived values or range checks. Each coordinate has a decimal property that marks
 * the field dirty and a string twin for XML, which formats and parses with the invariant culture
 * and does not mark dirty. A REST wrapper exposes the same four values as fixed five-decimal text
 * and, on deserialization, creates the rectangle before setters run. The face item that owns a
 * rectangle creates it lazily.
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
	[XmlRoot(ElementName="Analysis.facItem.faceRectangle")]
	[XmlType(TypeName="Analysis.facItem.faceRectangle" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtAnalysis_facItem_faceRectangle : GxUserType
	{
		private static Hashtable mapper;
		[System.Xml.Serialization.XmlIgnore]
		[System.Xml.Serialization.SoapIgnore]
		private static GXTypeInfo _typeProps = null;
		/// <summary>
		/// Leaves all four coordinates at the decimal default of zero; unlike the sibling types,
		/// there is no text field to seed.
		/// </summary>
		public SdtAnalysis_facItem_faceRectangle( )
		{

		}

		public SdtAnalysis_facItem_faceRectangle(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// The static map starts empty and no member of this class fills it, so any name maps to
		/// null.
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
		/// Emits all four keys in the order left, top, width, height, even when they are zero;
		/// includeState has no effect here.
		/// </summary>
		public override void ToJSON(bool includeState)
		{

			AddObjectProperty("left", gxTpr_Left, false);

			AddObjectProperty("top", gxTpr_Top, false);

			AddObjectProperty("width", gxTpr_Width, false);

			AddObjectProperty("height", gxTpr_Height, false);
		}

		[XmlElement(ElementName="left")]
		[SoapElement(ElementName="left")]
		public  string gxTpr_Left_double {
			get {
				// A left of 12.5 is written as "12.5" whatever the server culture.
				return  Convert.ToString((decimal)(gxTv_SdtAnalysis_facItem_faceRectangle_Left), CultureInfo.InvariantCulture);
			}
			set {
				// Sets the field directly and skips SetDirty, so a value read from XML is not
				// recorded as a change to Left.
				gxTv_SdtAnalysis_facItem_faceRectangle_Left =  NumberUtil.Val( value);
			}
		}
		[XmlIgnore][SoapIgnore]
		public  decimal gxTpr_Left
		{
			get{
				return gxTv_SdtAnalysis_facItem_faceRectangle_Left;
			}
			set{
				// Setting a coordinate through the decimal property records it by name, here
				// "Left", for dirty tracking; the other three follow the same pattern.
				gxTv_SdtAnalysis_facItem_faceRectangle_Left = value;
				SetDirty("Left");
			}
		}

		[XmlElement(ElementName="top")]
		[SoapElement(ElementName="top")]
		public  string gxTpr_Top_double {
			get {
				return  Convert.ToString((decimal)(gxTv_SdtAnalysis_facItem_faceRectangle_Top), CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtAnalysis_facItem_faceRectangle_Top =  NumberUtil.Val( value);
			}
		}
		[XmlIgnore][SoapIgnore]
		public  decimal gxTpr_Top
		{
			get{
				return gxTv_SdtAnalysis_facItem_faceRectangle_Top;
			}
			set{
				gxTv_SdtAnalysis_facItem_faceRectangle_Top = value;
				SetDirty("Top");
			}
		}

		[XmlElement(ElementName="width")]
		[SoapElement(ElementName="width")]
		public  string gxTpr_Width_double {
			get {
				return  Convert.ToString((decimal)(gxTv_SdtAnalysis_facItem_faceRectangle_Width), CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtAnalysis_facItem_faceRectangle_Width =  NumberUtil.Val( value);
			}
		}
		[XmlIgnore][SoapIgnore]
		public  decimal gxTpr_Width
		{
			get{
				return gxTv_SdtAnalysis_facItem_faceRectangle_Width;
			}
			set{
				gxTv_SdtAnalysis_facItem_faceRectangle_Width = value;
				SetDirty("Width");
			}
		}

		[XmlElement(ElementName="height")]
		[SoapElement(ElementName="height")]
		public  string gxTpr_Height_double {
			get {
				return  Convert.ToString((decimal)(gxTv_SdtAnalysis_facItem_faceRectangle_Height), CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtAnalysis_facItem_faceRectangle_Height =  NumberUtil.Val( value);
			}
		}
		[XmlIgnore][SoapIgnore]
		public  decimal gxTpr_Height
		{
			get{
				return gxTv_SdtAnalysis_facItem_faceRectangle_Height;
			}
			set{
				gxTv_SdtAnalysis_facItem_faceRectangle_Height = value;
				SetDirty("Height");
			}
		}

		#endregion


		#region Constructor

		/// <summary>
		/// Always true. The face item's ShouldSerializegxTpr_Facerectangle_Json relies on this once
		/// a rectangle exists.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		/// <summary>
		/// Static storage, so all rectangle instances share one type-info value.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get{ return _typeProps ;}
			set{ _typeProps = value;}
		}

		/// <summary>
		/// Has nothing to reset, because every field is a decimal that already starts at zero.
		/// </summary>
		public void initialize( )
		{

			return  ;
		}
		#endregion Constructor

		#region Declaration
		protected decimal gxTv_SdtAnalysis_facItem_faceRectangle_Left;
		protected decimal gxTv_SdtAnalysis_facItem_faceRectangle_Top;
		protected decimal gxTv_SdtAnalysis_facItem_faceRectangle_Width;
		protected decimal gxTv_SdtAnalysis_facItem_faceRectangle_Height;


		#endregion Declaration

	}
	/// <summary>
	/// Wraps a rectangle for data-contract serialization and turns each coordinate into text; the
	/// face item's REST wrapper builds one of these on each read of its faceRectangle.
	/// </summary>
	[DataContract(Name = @"Analysis.facItem.faceRectangle", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtAnalysis_facItem_faceRectangle_RESTInterface : GxGenericCollectionItem<SdtAnalysis_facItem_faceRectangle>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAnalysis_facItem_faceRectangle_RESTInterface( ) : base()
		{	
		}

		public SdtAnalysis_facItem_faceRectangle_RESTInterface( SdtAnalysis_facItem_faceRectangle psdt ) : base(psdt)
		{	
		}

        [DataMember(Name = @"left", Order = 0)]
		public  string gxTpr_Left
		{
			get { 
				// Five decimals in a ten-character field with the padding trimmed, so a width of
				// 120 becomes "120.00000".
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Left, 10, 5));

			}
			set { 
				 // Parses with a dot separator and routes through the decimal setter, so the
				 // coordinate is marked dirty.
				 sdt.gxTpr_Left = NumberUtil.Val( value, ".");
			}
		}

        [DataMember(Name = @"top", Order = 1)]
		public  string gxTpr_Top
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Top, 10, 5));

			}
			set { 
				 sdt.gxTpr_Top = NumberUtil.Val( value, ".");
			}
		}

        [DataMember(Name = @"width", Order = 2)]
		public  string gxTpr_Width
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Width, 10, 5));

			}
			set { 
				 sdt.gxTpr_Width = NumberUtil.Val( value, ".");
			}
		}

        [DataMember(Name = @"height", Order = 3)]
		public  string gxTpr_Height
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Height, 10, 5));

			}
			set { 
				 sdt.gxTpr_Height = NumberUtil.Val( value, ".");
			}
		}


		#region Original code
		public SdtAnalysis_facItem_faceRectangle sdt
		{
			get { 
				return (SdtAnalysis_facItem_faceRectangle)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		/// <summary>
		/// Constructors are skipped by data-contract deserialization, so this supplies an empty
		/// rectangle before the four setters dereference sdt.
		/// </summary>
		[OnDeserializing]
		private void checkSdt(StreamingContext ctx)
		{
			if (sdt == null)
			{
				sdt = new SdtAnalysis_facItem_faceRectangle() ;
			}
		}
		#endregion
	}
}
