/*
 * Models one crop hint, made of a bounding polygon plus decimal confidence and importanceFraction
 * values, and maps it to JSON, XML/SOAP and a REST contract. Each decimal is exposed three ways.
 * The decimal property marks it dirty. The *_double string property gives XML an invariant-culture
 * form. The REST class gives a fixed five-decimal string. The polygon is created on the first read
 * of gxTpr_Bpoly. It is only sent through REST when it has at least one vertex. The item itself
 * always counts as serializable.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.Application;

namespace GeneXus.AI.dravador.zprovider.gcs.core.api.vision
{
	[XmlSerializerFormat]
	[XmlRoot(ElementName="AnnotateImageResponse.iResponses.cropHintsAnn.iCropHints")]
	[XmlType(TypeName="AnnotateImageResponse.iResponses.cropHintsAnn.iCropHints", Namespace="DravaDor" )]
	[Serializable]
	public class SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints : GxUserType
	{
       public SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints( )
		{
			/* Constructor for serialization */
		}

		/// <summary>
		/// Runs initialize; the parameterless constructor does not, so its _N flag starts false.
		/// </summary>
		public SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// Shared by all instances and built on the first call. It maps the JSON key "boundingPoly"
		/// to the property suffix "Bpoly"; any other key gives null.
		/// </summary>
		private static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
				mapper["boundingPoly"] = "Bpoly";
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// The polygon is written only when its field is non-null. Confidence and
		/// importanceFraction are always written, with 0 when never set.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if (gxTv_SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_Bpoly != null)
			{
				AddObjectProperty("boundingPoly", gxTv_SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_Bpoly, false);
			}
			AddObjectProperty("confidence", gxTpr_Confidence, false);
			AddObjectProperty("importanceFraction", gxTpr_Importancefraction, false);
			return;
		}
		#endregion

		#region Properties

		[SoapElement(ElementName="bpoly" )]
		[XmlElement(ElementName="bpoly"   )]
		public SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_bpoly gxTpr_Bpoly
		{
			// Creates the polygon with the current context on demand, clears the _N flag and marks
			// it dirty, so a plain read also counts as a change.
			get {
				if ( gxTv_SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_Bpoly == null )
				{
					gxTv_SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_Bpoly = new SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_bpoly(context);
				}
				gxTv_SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_Bpoly_N = false;
				SetDirty("Bpoly");
				return gxTv_SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_Bpoly;
			}
			set {
				gxTv_SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_Bpoly_N = false;
				gxTv_SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_Bpoly = value;
				SetDirty("Bpoly");
			}
		}

		public void gxTv_SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_Bpoly_SetNull()
		{
			gxTv_SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_Bpoly_N = true;
			gxTv_SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_Bpoly = null;
		}

		public bool gxTv_SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_Bpoly_IsNull()
		{
			return gxTv_SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_Bpoly == null;
		}
		/// <summary>
		/// False when the polygon is null or has no vertices, because the nested
		/// ShouldSerializeSdtJson checks its vertex list.
		/// </summary>
		public bool ShouldSerializegxTpr_Bpoly_Json()
		{
			if (gxTv_SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_Bpoly == null || !gxTv_SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_Bpoly.ShouldSerializeSdtJson())
			   return false;
			return true;
		}

		/// <summary>
		/// XML form of confidence. The getter uses invariant culture, so 0.8 becomes "0.8" on any
		/// machine locale. The setter parses with NumberUtil.Val and writes the field directly,
		/// with no SetDirty.
		/// </summary>
		[SoapElement(ElementName="confidence" )]
		[XmlElement(ElementName="confidence" )]
		public string gxTpr_Confidence_double
		{
			get {
				return Convert.ToString(gxTv_SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_Confidence, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_Confidence = NumberUtil.Val( value);
			}

		}

		/// <summary>
		/// Hidden from XML/SOAP, which use the string twin above; setting it marks "Confidence"
		/// dirty.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Confidence
		{
			get {
				return gxTv_SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_Confidence; 
			}
			set { 
				gxTv_SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_Confidence = value;
				SetDirty("Confidence");
			}
		}
		/// <summary>
		/// XML form of importanceFraction, with the same invariant-culture output and the same
		/// setter that skips SetDirty, as for confidence.
		/// </summary>
		[SoapElement(ElementName="importanceFraction" )]
		[XmlElement(ElementName="importanceFraction" )]
		public string gxTpr_Importancefraction_double
		{
			get {
				return Convert.ToString(gxTv_SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_Importancefraction, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_Importancefraction = NumberUtil.Val( value);
			}

		}

		/// <summary>
		/// Hidden from XML/SOAP; setting it marks "Importancefraction" dirty.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Importancefraction
		{
			get {
				return gxTv_SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_Importancefraction; 
			}
			set { 
				gxTv_SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_Importancefraction = value;
				SetDirty("Importancefraction");
			}
		}

		#endregion

		/// <summary>
		/// Always true, so a crop hint is written even when every value is 0 and it has no polygon.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}


		#region Declaration
		[XmlIgnore, System.Xml.Serialization.SoapIgnore]
		private static GXTypeInfo _typeProps;

		protected override GXTypeInfo TypeInfo
		{
			get
			{ return _typeProps; }
			set
			{ _typeProps = value;}
		}

		/// <summary>
		/// Raised by initialize and SetNull, and cleared by both the getter and the setter of
		/// gxTpr_Bpoly.
		/// </summary>
		protected bool gxTv_SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_Bpoly_N;
		protected decimal gxTv_SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_Confidence;
		protected decimal gxTv_SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_Importancefraction;


		#endregion

		public void initialize( )
		{
			gxTv_SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_Bpoly_N=true;
			return;
		}

		#region Declaration

		/// <summary>
		/// Stays null until gxTpr_Bpoly is read or set.
		/// </summary>
		protected SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_bpoly gxTv_SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_Bpoly=null ;


		#endregion

	}
	#region Rest interface
	/// <summary>
	/// Data-contract view of one crop hint; every member reads from and writes to sdt.
	/// </summary>
	[GxJsonSerialization("wrapped")]
	[DataContract(Name="AnnotateImageResponse.iResponses.cropHintsAnn.iCropHints", Namespace="DravaDor")]
	public class SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_RESTInterface : GxGenericCollectionItem<SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_RESTInterface() : base()
		{
		}

		public SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_RESTInterface( SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		[DataMember(Name="boundingPoly", Order=0, EmitDefaultValue=false)]
		public SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_bpoly_RESTInterface gxTpr_Bpoly
		{
			// Returns a new polygon wrapper only when it has vertices, otherwise null, which
			// EmitDefaultValue=false omits.
			get {
				if (sdt.ShouldSerializegxTpr_Bpoly_Json())
					return new SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_bpoly_RESTInterface(sdt.gxTpr_Bpoly) ;
				else
					return null ;
			}

			// Stores the polygon held by the incoming wrapper directly into the item.
			set {
				 sdt.gxTpr_Bpoly = value.sdt;
			}

		}
		[DataMember(Name="confidence", Order=1)]
		public string gxTpr_Confidence
		{
			// Formats with length 10 and 5 decimals and then strips the leading padding, so 0.8
			// comes out as "0.80000".
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Confidence, 10, 5)) ;
			}
			set { 
				// Parses with "." as the decimal separator whatever the current culture, so "0.75"
				// becomes 0.75.
				sdt.gxTpr_Confidence = NumberUtil.Val( value, ".");
			}
		}
		[DataMember(Name="importanceFraction", Order=2)]
		public string gxTpr_Importancefraction
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Importancefraction, 10, 5)) ;
			}
			set { 
				sdt.gxTpr_Importancefraction = NumberUtil.Val( value, ".");
			}
		}
		#endregion

		public SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints sdt
		{
			get { 
				return (SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints)Sdt;
			}

			set { 
				Sdt = value;
			}

		}
		/// <summary>
		/// Constructors are skipped during data-contract deserialization. This creates the wrapped
		/// item with the parameterless constructor so the setters have a target.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{ 
			if ( sdt == null )
			{
				sdt = new SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints() ;
			}
		}

	}
	#endregion
}
