/*
 * Describes one OCR text item from a video index, with its id, text, confidence, a box given by
 * left, top, width and height, its language, and an optional list of time instances, and exposes
 * it in three shapes. JsonMap and ToJSON give the GeneXus JSON form, the string-typed properties
 * carry the XML/SOAP form, and the RESTInterface wrapper gives a data-contract form that reads and
 * writes the same inner object. Typed setters call SetDirty with the field name. The instances
 * list has its own null state, and each of the three forms checks it before emitting the list.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Runtime.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer
{
	[XmlRoot(ElementName="VideoIndex.iVideo.insights.iOcr")]
	[XmlSerializerFormat]
	[XmlType(TypeName="VideoIndex.iVideo.insights.iOcr" , Namespace="DravaDor" )]
	[Serializable]
	public class SdtVideoIndex_iVideo_insights_iOcr : GxUserType
	{
		/// <summary>
		/// Built on the first JsonMap call and then shared by every instance of the type.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// The fields left unset here stay at their defaults: 0 for the numbers and a null list.
		/// Only the context constructor, through initialize, sets the list's null flag.
		/// </summary>
		public SdtVideoIndex_iVideo_insights_iOcr( )
		{
			/* Constructor for serialization */
			gxTv_SdtVideoIndex_iVideo_insights_iOcr_Text = "";

			gxTv_SdtVideoIndex_iVideo_insights_iOcr_Lang = "";

		}

		public SdtVideoIndex_iVideo_insights_iOcr(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json
      /// <summary>
      /// Turns an external JSON name into the internal property suffix where the two differ.
      /// "confidence" gives "Conf" and "language" gives "Lang". Any other name is not in the table,
      /// so the Hashtable lookup returns null.
      /// </summary>
      public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
				mapper["confidence"] = "Conf";
				mapper["language"] = "Lang";
			}
			return (string)mapper[value];
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Writes the members in a fixed order under their external names, using "confidence" and
		/// "language" and not the internal suffixes. The list is written only when the reference is
		/// non-null, so an empty list still appears but a null one does not.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("id", gxTpr_Id, false);
			AddObjectProperty("text", gxTpr_Text, false);
			AddObjectProperty("confidence", gxTpr_Conf, false);
			AddObjectProperty("left", gxTpr_Left, false);
			AddObjectProperty("top", gxTpr_Top, false);
			AddObjectProperty("width", gxTpr_Width, false);
			AddObjectProperty("height", gxTpr_Height, false);
			AddObjectProperty("language", gxTpr_Lang, false);
			if (gxTv_SdtVideoIndex_iVideo_insights_iOcr_Instances != null)
			{
				AddObjectProperty("instances", gxTv_SdtVideoIndex_iVideo_insights_iOcr_Instances, false);
			}
			return;
		}
		#endregion

		#region Properties


		/// <summary>
		/// The XML form is a string built with the invariant culture, so a decimal point is always
		/// used whatever the thread culture. The setter parses it back with NumberUtil.Val and
		/// writes the field directly.
		/// </summary>
		[XmlElement(ElementName="id")]
		[SoapElement(ElementName="id" )]
		public string gxTpr_Id_double
		{
			get {
				return Convert.ToString(gxTv_SdtVideoIndex_iVideo_insights_iOcr_Id, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtVideoIndex_iVideo_insights_iOcr_Id = NumberUtil.Val( value);
			}
		}
		[XmlIgnore]
		[SoapIgnore]
		public decimal gxTpr_Id
		{
			get {
				return gxTv_SdtVideoIndex_iVideo_insights_iOcr_Id;
			}
			set {
				gxTv_SdtVideoIndex_iVideo_insights_iOcr_Id = value;
				SetDirty("Id");
			}
		}

		[XmlElement(ElementName="text")]
		[SoapElement(ElementName="text" )]
		public string gxTpr_Text
		{
			get {
				return gxTv_SdtVideoIndex_iVideo_insights_iOcr_Text;
			}
			set {
				gxTv_SdtVideoIndex_iVideo_insights_iOcr_Text = value;
				SetDirty("Text");
			}
		}

		/// <summary>
		/// The XML element is "conf", while JSON and REST use "confidence" for the same value.
		/// </summary>
		[XmlElement(ElementName="conf")]
		[SoapElement(ElementName="conf" )]
		public string gxTpr_Conf_double
		{
			get {
				return Convert.ToString(gxTv_SdtVideoIndex_iVideo_insights_iOcr_Conf, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtVideoIndex_iVideo_insights_iOcr_Conf = NumberUtil.Val( value);
			}
		}
		[XmlIgnore]
		[SoapIgnore]
		public decimal gxTpr_Conf
		{
			get {
				return gxTv_SdtVideoIndex_iVideo_insights_iOcr_Conf;
			}
			set {
				gxTv_SdtVideoIndex_iVideo_insights_iOcr_Conf = value;
				SetDirty("Conf");
			}
		}

		[XmlElement(ElementName="left")]
		[SoapElement(ElementName="left" )]
		public string gxTpr_Left_double
		{
			get {
				return Convert.ToString(gxTv_SdtVideoIndex_iVideo_insights_iOcr_Left, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtVideoIndex_iVideo_insights_iOcr_Left = NumberUtil.Val( value);
			}
		}
		[XmlIgnore]
		[SoapIgnore]
		public decimal gxTpr_Left
		{
			get {
				return gxTv_SdtVideoIndex_iVideo_insights_iOcr_Left;
			}
			set {
				gxTv_SdtVideoIndex_iVideo_insights_iOcr_Left = value;
				SetDirty("Left");
			}
		}

		[XmlElement(ElementName="top")]
		[SoapElement(ElementName="top" )]
		public string gxTpr_Top_double
		{
			get {
				return Convert.ToString(gxTv_SdtVideoIndex_iVideo_insights_iOcr_Top, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtVideoIndex_iVideo_insights_iOcr_Top = NumberUtil.Val( value);
			}
		}
		[XmlIgnore]
		[SoapIgnore]
		public decimal gxTpr_Top
		{
			get {
				return gxTv_SdtVideoIndex_iVideo_insights_iOcr_Top;
			}
			set {
				gxTv_SdtVideoIndex_iVideo_insights_iOcr_Top = value;
				SetDirty("Top");
			}
		}

		[XmlElement(ElementName="width")]
		[SoapElement(ElementName="width" )]
		public string gxTpr_Width_double
		{
			get {
				return Convert.ToString(gxTv_SdtVideoIndex_iVideo_insights_iOcr_Width, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtVideoIndex_iVideo_insights_iOcr_Width = NumberUtil.Val( value);
			}
		}
		[XmlIgnore]
		[SoapIgnore]
		public decimal gxTpr_Width
		{
			get {
				return gxTv_SdtVideoIndex_iVideo_insights_iOcr_Width;
			}
			set {
				gxTv_SdtVideoIndex_iVideo_insights_iOcr_Width = value;
				SetDirty("Width");
			}
		}

		[XmlElement(ElementName="height")]
		[SoapElement(ElementName="height" )]
		public string gxTpr_Height_double
		{
			get {
				return Convert.ToString(gxTv_SdtVideoIndex_iVideo_insights_iOcr_Height, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtVideoIndex_iVideo_insights_iOcr_Height = NumberUtil.Val( value);
			}
		}
		[XmlIgnore]
		[SoapIgnore]
		public decimal gxTpr_Height
		{
			get {
				return gxTv_SdtVideoIndex_iVideo_insights_iOcr_Height;
			}
			set {
				gxTv_SdtVideoIndex_iVideo_insights_iOcr_Height = value;
				SetDirty("Height");
			}
		}

		/// <summary>
		/// The XML element is "lang", while JSON and REST use "language".
		/// </summary>
		[XmlElement(ElementName="lang")]
		[SoapElement(ElementName="lang" )]
		public string gxTpr_Lang
		{
			get {
				return gxTv_SdtVideoIndex_iVideo_insights_iOcr_Lang;
			}
			set {
				gxTv_SdtVideoIndex_iVideo_insights_iOcr_Lang = value;
				SetDirty("Lang");
			}
		}

		[XmlArray(ElementName="instances")]
		[XmlArrayItemAttribute(ElementName="iInst", IsNullable=false )]
		[SoapElement(ElementName="instances" )]
		public GXBaseCollection<SdtVideoIndex_iVideo_insights_iOcr_iInst> gxTpr_Instances
		{
			// Reading never returns null: a missing list is created empty with the item type name.
			// The getter also marks Instances dirty even on a plain read.
			get {
				if ( gxTv_SdtVideoIndex_iVideo_insights_iOcr_Instances == null )
				{
					gxTv_SdtVideoIndex_iVideo_insights_iOcr_Instances = new GXBaseCollection<SdtVideoIndex_iVideo_insights_iOcr_iInst>(context, "VideoIndex.iVideo.insights.iOcr.iInst", "");
				}
				SetDirty("Instances");
				return gxTv_SdtVideoIndex_iVideo_insights_iOcr_Instances;
			}
			set {
				// Assigning a list clears the explicit-null flag, even when the assigned value is
				// itself null.
				gxTv_SdtVideoIndex_iVideo_insights_iOcr_Instances_N = false;
				gxTv_SdtVideoIndex_iVideo_insights_iOcr_Instances = value;
				SetDirty("Instances");
			}
		}

		/// <summary>
		/// Sets the flag and drops the list together. A later read of gxTpr_Instances will create a
		/// new empty list.
		/// </summary>
		public void gxTv_SdtVideoIndex_iVideo_insights_iOcr_Instances_SetNull()
		{
			gxTv_SdtVideoIndex_iVideo_insights_iOcr_Instances_N = true;

			gxTv_SdtVideoIndex_iVideo_insights_iOcr_Instances = null;

			return  ;
		}

		/// <summary>
		/// Looks only at the reference and not at the _N flag.
		/// </summary>
		public bool gxTv_SdtVideoIndex_iVideo_insights_iOcr_Instances_IsNull()
		{
			return gxTv_SdtVideoIndex_iVideo_insights_iOcr_Instances == null;
		}

		/// <summary>
		/// True only for a non-null list with at least one item. The REST wrapper uses this to
		/// return null, so empty and null lists are both left out there.
		/// </summary>
		public bool ShouldSerializegxTpr_Instances_GxSimpleCollection_Json()
		{
			return gxTv_SdtVideoIndex_iVideo_insights_iOcr_Instances != null && gxTv_SdtVideoIndex_iVideo_insights_iOcr_Instances.Count > 0 ;
		}

		#endregion

		#region Attribute/Property
		public override bool ShouldSerializeSdtJson()
		{
			return true ;
		}

		protected override GXTypeInfo TypeInfo
		{
			set
			{
				_typeProps = value;
			}
			get
			{
				return _typeProps;
			}
		}
		#endregion

		#region Static type initialization
		/// <summary>
		/// Called by the context constructor. Unlike the parameterless constructor, it marks the
		/// instances list as explicitly null from the start.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtVideoIndex_iVideo_insights_iOcr_Text = "";
			gxTv_SdtVideoIndex_iVideo_insights_iOcr_Lang = "";

			gxTv_SdtVideoIndex_iVideo_insights_iOcr_Instances_N = true;
		}

      
		#endregion

		#region Declaration
		protected decimal gxTv_SdtVideoIndex_iVideo_insights_iOcr_Id;

		protected string gxTv_SdtVideoIndex_iVideo_insights_iOcr_Text;

		protected decimal gxTv_SdtVideoIndex_iVideo_insights_iOcr_Conf;

		protected decimal gxTv_SdtVideoIndex_iVideo_insights_iOcr_Left;

		protected decimal gxTv_SdtVideoIndex_iVideo_insights_iOcr_Top;

		protected decimal gxTv_SdtVideoIndex_iVideo_insights_iOcr_Width;

		protected decimal gxTv_SdtVideoIndex_iVideo_insights_iOcr_Height;

		protected string gxTv_SdtVideoIndex_iVideo_insights_iOcr_Lang;

		/// <summary>
		/// Set by initialize and SetNull, cleared by the Instances setter.
		/// </summary>
		protected bool gxTv_SdtVideoIndex_iVideo_insights_iOcr_Instances_N;

		protected GXBaseCollection<SdtVideoIndex_iVideo_insights_iOcr_iInst> gxTv_SdtVideoIndex_iVideo_insights_iOcr_Instances=null ;

		#endregion

		#region Json
		[XmlIgnore]
		[SoapIgnore]
      private static GXTypeInfo _typeProps;
		#endregion
	}
	#region Rest interface
	/// <summary>
	/// Data-contract view over a SdtVideoIndex_iVideo_insights_iOcr held in the base Sdt. Every
	/// member reads from and writes to that inner object, so no values are stored twice.
	/// </summary>
	[GxJsonSerialization("wrapped")]
   [DataContractAttribute(Name="VideoIndex.iVideo.insights.iOcr" , Namespace="DravaDor" )]
	public class SdtVideoIndex_iVideo_insights_iOcr_RESTInterface : GxGenericCollectionItem<SdtVideoIndex_iVideo_insights_iOcr>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtVideoIndex_iVideo_insights_iOcr_RESTInterface( ) : base()
		{	
		}

		public SdtVideoIndex_iVideo_insights_iOcr_RESTInterface( SdtVideoIndex_iVideo_insights_iOcr psdt ) : base(psdt)
		{	
		}


		[DataMemberAttribute(Name="id", Order=0)]
		public string gxTpr_Id
		{
			get { 
				// Formats the decimal with length 10 and 5 decimals, then trims leading spaces.
				// The same pattern is used for each numeric member below.
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Id, 10, 5)) ;
			}
			set {
				// Parses with "." as the decimal separator, so "0.5" is read the same way whatever
				// the server culture.
				sdt.gxTpr_Id = NumberUtil.Val( value, ".");
			}
		}

		[DataMemberAttribute(Name="text", Order=1)]
		public string gxTpr_Text
		{
			get { 
				return sdt.gxTpr_Text;
			}
			set {
				sdt.gxTpr_Text = value;
			}
		}

		[DataMemberAttribute(Name="confidence", Order=2)]
		public string gxTpr_Conf
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Conf, 10, 5)) ;
			}
			set {
				sdt.gxTpr_Conf = NumberUtil.Val( value, ".");
			}
		}

		[DataMemberAttribute(Name="left", Order=3)]
		public string gxTpr_Left
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Left, 10, 5)) ;
			}
			set {
				sdt.gxTpr_Left = NumberUtil.Val( value, ".");
			}
		}

		[DataMemberAttribute(Name="top", Order=4)]
		public string gxTpr_Top
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Top, 10, 5)) ;
			}
			set {
				sdt.gxTpr_Top = NumberUtil.Val( value, ".");
			}
		}

		[DataMemberAttribute(Name="width", Order=5)]
		public string gxTpr_Width
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Width, 10, 5)) ;
			}
			set {
				sdt.gxTpr_Width = NumberUtil.Val( value, ".");
			}
		}

		[DataMemberAttribute(Name="height", Order=6)]
		public string gxTpr_Height
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Height, 10, 5)) ;
			}
			set {
				sdt.gxTpr_Height = NumberUtil.Val( value, ".");
			}
		}

		[DataMemberAttribute(Name="language", Order=7)]
		public string gxTpr_Lang
		{
			get { 
				return sdt.gxTpr_Lang;
			}
			set {
				sdt.gxTpr_Lang = value;
			}
		}

		[DataMemberAttribute(Name="instances", Order=8, EmitDefaultValue=false)]
		public GxGenericCollection<SdtVideoIndex_iVideo_insights_iOcr_iInst_RESTInterface> gxTpr_Instances
		{
			get { 
				// Returning null for an empty or null list, together with EmitDefaultValue=false,
				// leaves "instances" out of the output.
				if (sdt.ShouldSerializegxTpr_Instances_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtVideoIndex_iVideo_insights_iOcr_iInst_RESTInterface>(sdt.gxTpr_Instances);
				else
					return null;
			}
			set {
				// The target is the inner object's list, which its getter creates if needed.
				// Incoming items therefore land in a real collection even when the inner object
				// had none.
				value.LoadCollection(sdt.gxTpr_Instances);
			}
		}


		#region Rest11


		/// <summary>
		/// A typed view of the base Sdt. A cast of a different type would throw here.
		/// </summary>
		public SdtVideoIndex_iVideo_insights_iOcr sdt
		{
			get { 
				return (SdtVideoIndex_iVideo_insights_iOcr)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data-contract deserialization does not run constructors, so Sdt can be null when members
		/// start to be set. This creates the inner object first, so the property setters above have
		/// a target.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtVideoIndex_iVideo_insights_iOcr() ;
			}
		}
		#endregion
	}
	#endregion
}
