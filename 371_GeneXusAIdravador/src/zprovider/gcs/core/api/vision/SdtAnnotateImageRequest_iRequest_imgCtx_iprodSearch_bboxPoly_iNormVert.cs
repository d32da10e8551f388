/*
 * Represents one normalized vertex of a bounding polygon as two decimal coordinates, X and Y, each
 * paired with a flag that marks it as not set. A coordinate counts for JSON output, for the REST
 * view and for the emptiness check only after the decimal setter or the REST setter has assigned
 * it. XML and SOAP use separate string properties written in the invariant culture, and the REST
 * wrapper writes fixed-precision text. Both constructors start with both coordinates unset.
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
	[XmlRoot(ElementName="AnnotateImageRequest.iRequest.imgCtx.iprodSearch.bboxPoly.iNormVert")]
	[XmlType(TypeName="AnnotateImageRequest.iRequest.imgCtx.iprodSearch.bboxPoly.iNormVert", Namespace="DravaDor")]
	[GxJsonName("normalizedVertices")]
	[XmlSerializerFormat]
	public class SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_iNormVert : GxUserType
	{
		/// <summary>
		/// Each coordinate value is paired with a not-set flag, which stays true until the matching
		/// decimal setter runs.
		/// </summary>
		protected decimal gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_iNormVert_X;
		protected bool gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_iNormVert_X_N;
		protected decimal gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_iNormVert_Y;
		protected bool gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_iNormVert_Y_N;

		public SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_iNormVert()
		{
			gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_iNormVert_X_N = true;
			gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_iNormVert_Y_N = true;
		}

		public SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_iNormVert(IGxContext context)
		{
			this.context = context;
			initialize();
		}
		private static Hashtable mapper;
		/// <summary>
		/// No keys are ever added, so every lookup returns null.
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
		/// Adds x and y only when they are set, so a vertex with only X assigned produces just an x
		/// property.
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
		/// XML and SOAP form of X: the getter writes the decimal in the invariant culture, e.g. 0.5
		/// becomes "0.5"; the setter parses with NumberUtil.Val but does not clear the not-set flag
		/// or mark X dirty.
		/// </summary>
		[  SoapElement( ElementName = "x" )]
		[  XmlElement( ElementName = "x"  )]
		public string gxTpr_X_double
		{
			get {
				return Convert.ToString(gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_iNormVert_X, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_iNormVert_X=NumberUtil.Val( value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_X
		{
			get {
				return gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_iNormVert_X;
			}
			// Assigning clears the not-set flag and records X as dirty, so even a value of 0 is
			// emitted.
			set {
				gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_iNormVert_X_N = false;
				gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_iNormVert_X = value;
				SetDirty("X");
			}
		}

		/// <summary>
		/// Depends on the flag alone, not on the value, so an assigned 0 counts as set.
		/// </summary>
		public bool ShouldSerializegxTpr_X_Json()
		{
			return !gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_iNormVert_X_N ;
		}

		/// <summary>
		/// String form of Y, with the same getter formatting and the same setter behaviour as the
		/// one for X.
		/// </summary>
		[  SoapElement( ElementName = "y" )]
		[  XmlElement( ElementName = "y"  )]
		public string gxTpr_Y_double
		{
			get {
				return Convert.ToString(gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_iNormVert_Y, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_iNormVert_Y=NumberUtil.Val( value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Y
		{
			get {
				return gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_iNormVert_Y;
			}
			set {
				gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_iNormVert_Y_N = false;
				gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_iNormVert_Y = value;
				SetDirty("Y");
			}
		}

		public bool ShouldSerializegxTpr_Y_Json()
		{
			return !gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_iNormVert_Y_N ;
		}
		/// <summary>
		/// The vertex has no JSON content only when neither coordinate has been set.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return ShouldSerializegxTpr_X_Json() || ShouldSerializegxTpr_Y_Json() ;
		}
		/// <summary>
		/// Backed by a static field that is shared by every normalized vertex instance.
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
			gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_iNormVert_X_N=true;
			gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_iNormVert_Y_N=true;
		}
	}
	#region Rest interface
	/// <summary>
	/// Data-contract view of one normalized vertex that exposes each coordinate as text.
	/// </summary>
	[GxJsonSerialization("wrapped")]
	[DataContract(Name="AnnotateImageRequest.iRequest.imgCtx.iprodSearch.bboxPoly.iNormVert", Namespace="DravaDor")]
	[GxJsonName("normalizedVertices")]
	public class SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_iNormVert_RESTInterface : GxGenericCollectionItem<SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_iNormVert>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_iNormVert_RESTInterface() : base()
		{
		}

		public SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_iNormVert_RESTInterface( SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_iNormVert psdt ) : base(psdt)
		{

		}

		#region Rest Properties
		/// <summary>
		/// An unset coordinate returns null, which EmitDefaultValue=false omits; a set one is
		/// formatted to length 10 with 5 decimals and left-trimmed, e.g. 0.25 becomes "0.25000".
		/// </summary>
		[DataMember(Name="x", Order=0, EmitDefaultValue=false)]
		public  string gxTpr_X
		{
			get {
				if ( sdt.ShouldSerializegxTpr_X_Json())
					return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_X, 10, 5));
				else return null;
			}
			// Parses with "." as the decimal separator and assigns through gxTpr_X, which clears
			// the not-set flag and marks X dirty.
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

		public SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_iNormVert sdt
		{
			get {
				return (SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_iNormVert)Sdt;
			}
			set {
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates the wrapped vertex before deserialization sets any member, because the setters
		/// write straight into sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_iNormVert();
			}
		}

	}
	#endregion
}
