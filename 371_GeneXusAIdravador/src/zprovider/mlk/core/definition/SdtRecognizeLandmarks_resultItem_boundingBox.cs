/*
 * Holds the four edges of a landmark's bounding box (top, left, bottom and right) as decimals and
 * exposes them to XML, SOAP, GeneXus JSON and a REST data contract. Each edge has a decimal
 * property, used by code and JSON, that marks the edge dirty when set. Each edge also has a string
 * twin, used by XML and SOAP, that is formatted with invariant culture. The RESTInterface wrapper
 * forwards each edge to a wrapped instance as five-decimal text. No edge is optional: all four are
 * always written, and an edge that was never set reads as zero.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using System.Reflection;
namespace GeneXus.AI.dravador.zprovider.mlk.core.definition
{
	[XmlSerializerFormat]
	[XmlRoot(ElementName = "RecognizeLandmarks.resultItem.boundingBox")]
	[XmlType(TypeName = "RecognizeLandmarks.resultItem.boundingBox" , Namespace = "DravaDor" )]
	[Serializable]
	public class SdtRecognizeLandmarks_resultItem_boundingBox : GxUserType
	{
		/// <summary>
		/// Parameterless constructor for serializers. It leaves context unset, and because
		/// initialize does nothing, the edges start at zero with either constructor.
		/// </summary>
		public SdtRecognizeLandmarks_resultItem_boundingBox( )
		{
			/* Constructor for serialization */
		}

		/// <summary>
		/// Stores the context; initialize has no work to do here, because the four decimal fields
		/// already default to zero.
		/// </summary>
		public SdtRecognizeLandmarks_resultItem_boundingBox(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		private static Hashtable mapper;
		/// <summary>
		/// The static mapper is never filled, so every lookup returns null and the JSON names stay
		/// as ToJSON writes them.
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

		/// <summary>
		/// Writes all four edges in the order top, left, bottom, right without a null check,
		/// because decimals cannot be null; includeState is ignored.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("top", gxTpr_Top, false);


			AddObjectProperty("left", gxTpr_Left, false);


			AddObjectProperty("bottom", gxTpr_Bottom, false);


			AddObjectProperty("right", gxTpr_Right, false);

		}

		/// <summary>
		/// XML/SOAP string form of top. The getter uses invariant culture, so 12.5 is written with
		/// a point. The setter stores the parsed value without calling SetDirty.
		/// </summary>
		[SoapElement(ElementName = "top" )]
		[XmlElement(ElementName = "top"   )]
		public string gxTpr_Top_double
		{
			get { 
				return Convert.ToString( gxTv_SdtRecognizeLandmarks_resultItem_boundingBox_Top, CultureInfo.InvariantCulture);
			}
			set { 
				gxTv_SdtRecognizeLandmarks_resultItem_boundingBox_Top =  NumberUtil.Val( value);
			}
		}


		/// <summary>
		/// Decimal form for code and JSON, hidden from XML so that top appears only once; this
		/// setter is the one that marks Top dirty.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Top
		{
			get { 
				return gxTv_SdtRecognizeLandmarks_resultItem_boundingBox_Top; 
			}
			set { 
				gxTv_SdtRecognizeLandmarks_resultItem_boundingBox_Top = value;
				SetDirty("Top");
			}
		}



		/// <summary>
		/// The left edge follows the same string/decimal pattern as top, and bottom and right below
		/// follow it too.
		/// </summary>
		[SoapElement(ElementName = "left" )]
		[XmlElement(ElementName = "left"   )]
		public string gxTpr_Left_double
		{
			get { 
				return Convert.ToString( gxTv_SdtRecognizeLandmarks_resultItem_boundingBox_Left, CultureInfo.InvariantCulture);
			}
			set { 
				gxTv_SdtRecognizeLandmarks_resultItem_boundingBox_Left =  NumberUtil.Val( value);
			}
		}


		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Left
		{
			get { 
				return gxTv_SdtRecognizeLandmarks_resultItem_boundingBox_Left; 
			}
			set { 
				gxTv_SdtRecognizeLandmarks_resultItem_boundingBox_Left = value;
				SetDirty("Left");
			}
		}



		[SoapElement(ElementName = "bottom" )]
		[XmlElement(ElementName = "bottom"   )]
		public string gxTpr_Bottom_double
		{
			get { 
				return Convert.ToString( gxTv_SdtRecognizeLandmarks_resultItem_boundingBox_Bottom, CultureInfo.InvariantCulture);
			}
			set { 
				gxTv_SdtRecognizeLandmarks_resultItem_boundingBox_Bottom =  NumberUtil.Val( value);
			}
		}


		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Bottom
		{
			get { 
				return gxTv_SdtRecognizeLandmarks_resultItem_boundingBox_Bottom; 
			}
			set { 
				gxTv_SdtRecognizeLandmarks_resultItem_boundingBox_Bottom = value;
				SetDirty("Bottom");
			}
		}



		[SoapElement(ElementName = "right" )]
		[XmlElement(ElementName = "right"   )]
		public string gxTpr_Right_double
		{
			get { 
				return Convert.ToString( gxTv_SdtRecognizeLandmarks_resultItem_boundingBox_Right, CultureInfo.InvariantCulture);
			}
			set { 
				gxTv_SdtRecognizeLandmarks_resultItem_boundingBox_Right =  NumberUtil.Val( value);
			}
		}


		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Right
		{
			get { 
				return gxTv_SdtRecognizeLandmarks_resultItem_boundingBox_Right; 
			}
			set { 
				gxTv_SdtRecognizeLandmarks_resultItem_boundingBox_Right = value;
				SetDirty("Right");
			}
		}



		/// <summary>
		/// Always true, so an existing box is serialized even when all four edges are zero; the
		/// parent's ShouldSerializegxTpr_Boundingbox_Json relies on this result.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}



		#region GeneXus specifics

		/// <summary>
		/// Backed by a static field, so one type info serves every box instance.
		/// </summary>
		protected override GXTypeInfo TypeInfo { get { return _typeProps; } set { _typeProps = value; } } 

		public  void initialize( )
		{
			return  ;
		}
	
		#endregion

		#region Private

		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;

		protected decimal gxTv_SdtRecognizeLandmarks_resultItem_boundingBox_Top;

		protected decimal gxTv_SdtRecognizeLandmarks_resultItem_boundingBox_Left;

		protected decimal gxTv_SdtRecognizeLandmarks_resultItem_boundingBox_Bottom;

		protected decimal gxTv_SdtRecognizeLandmarks_resultItem_boundingBox_Right;

		#endregion
	}
	#region Rest interface
	/// <summary>
	/// REST surrogate marked with default JSON serialization, where the result item and location
	/// item are marked wrapped; Order sets the sequence top, left, bottom, right.
	/// </summary>
	[GxJsonSerialization("default")]
	[DataContract(Name = @"RecognizeLandmarks.resultItem.boundingBox", Namespace = "DravaDor")]
	public class SdtRecognizeLandmarks_resultItem_boundingBox_RESTInterface : GxGenericCollectionItem<SdtRecognizeLandmarks_resultItem_boundingBox>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtRecognizeLandmarks_resultItem_boundingBox_RESTInterface( ) : base()
		{	
		}

		public SdtRecognizeLandmarks_resultItem_boundingBox_RESTInterface( SdtRecognizeLandmarks_resultItem_boundingBox psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name = "top", Order = 0)]
		public  string gxTpr_Top
		{
			get {
				// Str pads to width 10 with 5 decimals and LTrim drops the leading spaces, so 12.5
				// becomes "12.50000". The setter parses with '.' as the separator, and the other
				// three edges follow the same rule.
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Top, 10, 5));

			}
			set { 
				sdt.gxTpr_Top = NumberUtil.Val( value, ".");
			}
		}

		[DataMember(Name = "left", Order = 1)]
		public  string gxTpr_Left
		{
			get {
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Left, 10, 5));
			}
			set { 
				sdt.gxTpr_Left = NumberUtil.Val( value, ".");
			}
		}

		[DataMember(Name = "bottom", Order = 2)]
		public  string gxTpr_Bottom
		{
			get {
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Bottom, 10, 5));
			}
			set { 
				sdt.gxTpr_Bottom = NumberUtil.Val( value, ".");
			}
		}

		[DataMember(Name = "right", Order = 3)]
		public  string gxTpr_Right
		{
			get {
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Right, 10, 5));
			}
			set { 
				sdt.gxTpr_Right = NumberUtil.Val( value, ".");
			}
		}


		#endregion

		#region Surrogate methods

		public SdtRecognizeLandmarks_resultItem_boundingBox sdt
		{
			get { 
				return (SdtRecognizeLandmarks_resultItem_boundingBox)Sdt;
			}
			set { 
				Sdt=value;
			}
		}

		/// <summary>
		/// Creates a wrapped box before deserialization sets any edge, so the setters never write
		/// through a null sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtRecognizeLandmarks_resultItem_boundingBox() ;
			}
		}
		#endregion
	}
	#endregion
}
