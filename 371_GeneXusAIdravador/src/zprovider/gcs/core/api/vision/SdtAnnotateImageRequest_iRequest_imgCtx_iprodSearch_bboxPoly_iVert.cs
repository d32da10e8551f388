/*
 * Represents one non-normalized vertex of a bounding polygon as decimal X and Y coordinates, each
 * paired with a not-set flag. Only the decimal setters and the REST setters clear that flag, and
 * the flag alone decides whether a coordinate appears in JSON and in the REST view. XML and SOAP
 * read and write the coordinates as invariant-culture strings through their own properties. The
 * REST wrapper wraps an instance of this type and formats each set coordinate as trimmed text with
 * five decimals.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using System.Xml;
using System.ServiceModel;


namespace GeneXus.AI.dravador.zprovider.gcs.core.api.vision
{
	[Serializable]
	[XmlRoot(ElementName="AnnotateImageRequest.iRequest.imgCtx.iprodSearch.bboxPoly.iVert")]
	[XmlType(TypeName="AnnotateImageRequest.iRequest.imgCtx.iprodSearch.bboxPoly.iVert", Namespace="DravaDor")]
	[GxJsonName("vertices")]
	[XmlSerializerFormat]
	public class SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_iVert : GxUserType
	{
		/// <summary>
		/// Coordinate values with their not-set flags; both flags start true in either constructor.
		/// </summary>
		protected decimal gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_iVert_X;
		protected bool gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_iVert_X_N;
		protected decimal gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_iVert_Y;
		protected bool gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_iVert_Y_N;

		public SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_iVert()
		{
			gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_iVert_X_N = true;
			gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_iVert_Y_N = true;
		}

		public SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_iVert(IGxContext context)
		{
			this.context = context;
			initialize();
		}
		private static Hashtable mapper;
		/// <summary>
		/// The map stays empty, so any key maps to null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string) mapper[value];;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		/// <summary>
		/// Each coordinate is added only when set; for example, with only Y assigned the output
		/// holds just y.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if ( ShouldSerializegxTpr_X_Json())
			{
				AddObjectProperty("x", gxTpr_X, false);
			}
			if ( ShouldSerializegxTpr_Y_Json())
			{
				AddObjectProperty("y", gxTpr_Y, false);
			}
		}

		/// <summary>
		/// XML and SOAP string for X, written in the invariant culture (0.5 gives "0.5"); its
		/// setter stores the parsed value but leaves the not-set flag and the dirty state as they
		/// were.
		/// </summary>
		[  SoapElement( ElementName = "x" )]
		[  XmlElement( ElementName = "x"  )]
		public string gxTpr_X_double
		{
			get {
				return Convert.ToString(gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_iVert_X, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_iVert_X=NumberUtil.Val( value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_X
		{
			get {
				return gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_iVert_X;
			}
			// Clears the not-set flag and marks X dirty, so an assigned 0 is still serialized.
			set {
				gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_iVert_X_N = false;
				gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_iVert_X = value;
				SetDirty("X");
			}
		}

		/// <summary>
		/// Checks only the flag, so a stored 0 that was never assigned through the setter is not
		/// emitted.
		/// </summary>
		public bool ShouldSerializegxTpr_X_Json()
		{
			return !gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_iVert_X_N ;
		}

		/// <summary>
		/// String form of Y, which behaves the same way as the one for X.
		/// </summary>
		[  SoapElement( ElementName = "y" )]
		[  XmlElement( ElementName = "y"  )]
		public string gxTpr_Y_double
		{
			get {
				return Convert.ToString(gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_iVert_Y, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_iVert_Y=NumberUtil.Val( value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Y
		{
			get {
				return gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_iVert_Y;
			}
			set {
				gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_iVert_Y_N = false;
				gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_iVert_Y = value;
				SetDirty("Y");
			}
		}

		public bool ShouldSerializegxTpr_Y_Json()
		{
			return !gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_iVert_Y_N ;
		}
		/// <summary>
		/// The vertex has JSON content when either coordinate has been set.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return ShouldSerializegxTpr_X_Json() || ShouldSerializegxTpr_Y_Json() ;
		}
		/// <summary>
		/// Uses a static field, so the metadata is shared by every instance of this class.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get
			{
				return _typeProps;
			}
			set
			{
				_typeProps = value;
			}
		}
		[System.Xml.Serialization.XmlIgnore]
		[System.Xml.Serialization.SoapIgnore]
		private static GXTypeInfo _typeProps ;
		public void initialize()
		{
			gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_iVert_X_N=true;
			gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_iVert_Y_N=true;
		}
	}
	#region Rest interface
	/// <summary>
	/// Data-contract view of one vertex, with the coordinates exposed as strings.
	/// </summary>
	[GxJsonSerialization("wrapped")]
	[DataContract(Name="AnnotateImageRequest.iRequest.imgCtx.iprodSearch.bboxPoly.iVert", Namespace="DravaDor")]
	[GxJsonName("vertices")]
	public class SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_iVert_RESTInterface : GxGenericCollectionItem<SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_iVert>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_iVert_RESTInterface() : base()
		{
		}

		public SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_iVert_RESTInterface( SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_iVert psdt ) : base(psdt)
		{

		}

		#region Rest Properties
		/// <summary>
		/// Gives null for an unset X so it is omitted; a set value is formatted to length 10 with 5
		/// decimals and left-trimmed, e.g. 12 becomes "12.00000".
		/// </summary>
		[DataMember(Name="x", Order=0, EmitDefaultValue=false)]
		public  string gxTpr_X
		{
			get {
				if ( sdt.ShouldSerializegxTpr_X_Json())
					return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_X, 10, 5));
				else return null;
			}
			// Parses with "." as the decimal separator and stores through gxTpr_X, so X becomes
			// set and dirty.
			set {
				sdt.gxTpr_X =  NumberUtil.Val( value, ".");
			}
		}

		[DataMember(Name="y", Order=1, EmitDefaultValue=false)]
		public  string gxTpr_Y
		{
			get {
				if ( sdt.ShouldSerializegxTpr_Y_Json())
					return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Y, 10, 5));
				else return null;
			}
			set {
				sdt.gxTpr_Y =  NumberUtil.Val( value, ".");
			}
		}
		#endregion

		public SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_iVert sdt
		{
			get {
				return (SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_iVert)Sdt;
			}
			set {
				Sdt = value;
			}
		}

		/// <summary>
		/// Ensures a wrapped vertex exists before the data-contract serializer calls the setters,
		/// which write into sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_iVert();
			}
		}

	}
	#endregion
}
