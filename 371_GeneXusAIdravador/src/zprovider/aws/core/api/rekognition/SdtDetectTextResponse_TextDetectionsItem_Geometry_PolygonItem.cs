/*
 * Holds one polygon vertex of a detected text item as two decimal coordinates, X and Y. It
 * serializes three ways: to XML or SOAP through string-typed properties, to GeneXus JSON through
 * ToJSON, and to DataContract JSON through the companion REST wrapper class. The wrapper keeps no
 * values of its own; it converts to and from strings and forwards to the wrapped vertex object.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Net.Http;
using System.Runtime.Serialization;
using System.Web.SessionState;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using System.ServiceModel;
namespace GeneXus.AI.dravador.zprovider.aws.core.api.rekognition
{
	[XmlType(TypeName = "DetectTextResponse.TextDetectionsItem.Geometry.PolygonItem", Namespace = "DravaDor")]
	[XmlRoot(ElementName = "DetectTextResponse.TextDetectionsItem.Geometry.PolygonItem")]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtDetectTextResponse_TextDetectionsItem_Geometry_PolygonItem : GxUserType
	{
		public SdtDetectTextResponse_TextDetectionsItem_Geometry_PolygonItem( )
		{
		}

		/// <summary>
		/// Unlike the parameterless constructor, this one stores the context. initialize does
		/// nothing here, so both coordinates stay at decimal zero with either constructor.
		/// </summary>
		public SdtDetectTextResponse_TextDetectionsItem_Geometry_PolygonItem(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// The table is private and this class adds no entries to it. Because Hashtable returns
		/// null for a missing key, the lookup yields null for any name.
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
		/// The includeState flag does not change the output here; both coordinates are always
		/// written.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("X", gxTpr_X, false);

			AddObjectProperty("Y", gxTpr_Y, false);
			return;
		}

		[SoapElement(ElementName="X" )]
		[XmlElement(ElementName="X"   )]
		public string gxTpr_X_double
		{
			// Invariant culture keeps "." as the separator, so 0.25m is written as "0.25" on any
			// server locale.
			get {
				return Convert.ToString(gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry_PolygonItem_X, System.Globalization.CultureInfo.InvariantCulture);
			}
			set { 
				// Writes the field directly, so unlike gxTpr_X this path does not call SetDirty.
				gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry_PolygonItem_X = NumberUtil.Val( value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_X
		{
			get {
				return gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry_PolygonItem_X; 
			}
			set {
				gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry_PolygonItem_X = value;
				SetDirty("X");
			}
		}

		[SoapElement(ElementName="Y" )]
		[XmlElement(ElementName="Y"   )]
		public string gxTpr_Y_double
		{
			get {
				return Convert.ToString(gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry_PolygonItem_Y, System.Globalization.CultureInfo.InvariantCulture);
			}
			set { 
				gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry_PolygonItem_Y = NumberUtil.Val( value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Y
		{
			get {
				return gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry_PolygonItem_Y; 
			}
			set {
				gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry_PolygonItem_Y = value;
				SetDirty("Y");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#endregion

		#region Declaration

		protected decimal gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry_PolygonItem_X ;
		protected decimal gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry_PolygonItem_Y ;
		#endregion
		/// <summary>
		/// _typeProps is static, so setting TypeInfo on one instance changes it for every instance
		/// of this type.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps; }
			set { _typeProps = value; }
		}

		public void initialize( )
		{
			return  ;
		}

		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;
	}
	[DataContract(Name = @"DetectTextResponse.TextDetectionsItem.Geometry.PolygonItem", Namespace = "DravaDor")]
	[GxJsonSerialization("wrapped")]
	public class SdtDetectTextResponse_TextDetectionsItem_Geometry_PolygonItem_RESTInterface : GxGenericCollectionItem<SdtDetectTextResponse_TextDetectionsItem_Geometry_PolygonItem>, IRequiresSessionState
	{
		public SdtDetectTextResponse_TextDetectionsItem_Geometry_PolygonItem_RESTInterface( ) : base()
		{
		}

		public SdtDetectTextResponse_TextDetectionsItem_Geometry_PolygonItem_RESTInterface( SdtDetectTextResponse_TextDetectionsItem_Geometry_PolygonItem psdt ) : base(psdt)
		{
		}

		#region Json
		[DataMember(Name="X", Order=0)]

		public  string gxTpr_X
		{
			get {
				// Unlike the XML path, JSON formats through StringUtil.Str with width 10 and 5
				// decimals and then trims the left padding. As a result, the JSON form carries
				// five decimal places where the XML form does not.
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_X, 10, 5));
			}

			set {
				// Parses with "." as the decimal separator and assigns through gxTpr_X, so the
				// change is recorded with SetDirty.
				sdt.gxTpr_X = NumberUtil.Val( value, ".");
			}
		}

		[DataMember(Name="Y", Order=1)]

		public  string gxTpr_Y
		{
			get {
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Y, 10, 5));
			}

			set {
				sdt.gxTpr_Y = NumberUtil.Val( value, ".");
			}
		}

		#endregion

		public SdtDetectTextResponse_TextDetectionsItem_Geometry_PolygonItem sdt
		{
			get { 
				return (SdtDetectTextResponse_TextDetectionsItem_Geometry_PolygonItem)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before members are set. DataContract deserialization skips constructors, so without
		/// this the setters above would dereference a null wrapped object.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtDetectTextResponse_TextDetectionsItem_Geometry_PolygonItem() ;
			}
		}
	}
}
