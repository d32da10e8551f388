/*
 * Holds a bounding polygon for an image annotation request as two optional point lists, plain
 * vertices and normalized vertices, and converts it to and from JSON, XML and a data-contract REST
 * shape. The core type stores each list with a null flag and creates a list the first time it is
 * read. It reports a list for JSON only when that list has at least one item. The REST wrapper
 * uses those checks, so an absent or empty list is left out of its output. The wrapper keeps no
 * data of its own: every property reads or writes the wrapped instance, which must exist before
 * any setter runs during deserialization.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using System.Xml;
using System.ServiceModel;


namespace GeneXus.AI.dravador.zprovider.gcs.core.api.vision
{
	[Serializable]
	[XmlRoot(ElementName="AnnotateImageRequest.iRequest.imgCtx.iprodSearch.bboxPoly")]
	[XmlType(TypeName="AnnotateImageRequest.iRequest.imgCtx.iprodSearch.bboxPoly", Namespace="DravaDor")]
	[GxJsonName("boundingPoly")]
	[XmlSerializerFormat]
	public class SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly : GxUserType
	{
		/// <summary>
		/// Null flags for the two lists: set to true by initialize and by SetNull, and cleared by
		/// the property setters; the IsNull methods test the reference, not these flags.
		/// </summary>
		protected bool gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_Vert_N;
		protected bool gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_Normvert_N;
		protected GXBaseCollection<SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_iVert> gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_Vert = null;
		protected GXBaseCollection<SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_iNormVert> gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_Normvert = null;

		public SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly()
		{
		}

		public SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly(IGxContext context)
		{
			this.context = context;
			initialize();
		}
		/// <summary>
		/// Shared by every instance and built on the first JsonMap call; maps a JSON key to its
		/// property suffix.
		/// </summary>
		private static Hashtable mapper;
		public override string JsonMap(string value)
		{
			// An unknown key returns null, because the Hashtable indexer yields null for a missing
			// key.
			if (mapper == null)
			{
				mapper = new Hashtable();
				mapper["vertices"] = "Vert" ;
				mapper["normalizedVertices"] = "Normvert" ;
			}
			return (string) mapper[value];;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		/// <summary>
		/// Writes a list whenever its reference is non-null, so a list that was only read through
		/// its getter is written even though it is empty; includeState is not used here.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if (gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_Vert != null)
			{
				AddObjectProperty("vertices", gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_Vert, false);
			}
			if (gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_Normvert != null)
			{
				AddObjectProperty("normalizedVertices", gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_Normvert, false);
			}
		}

		[  SoapElement( ElementName = "vert" )]
		[  XmlArray( ElementName = "vert"  )]
		[  XmlArrayItemAttribute( ElementName= "iVert" , IsNullable=false )]
		public  GXBaseCollection<SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_iVert > gxTpr_Vert
		{
			// Reading creates an empty collection when none exists and marks Vert dirty, so a
			// plain read also counts as a change.
			get {
				if ( gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_Vert == null )
				{
					gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_Vert = new GXBaseCollection<SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_iVert>( context, "AnnotateImageRequest.iRequest.imgCtx.iprodSearch.bboxPoly.iVert", "");
				}
				SetDirty("Vert");
				return gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_Vert ;
			}
			// Any assignment clears the null flag, including an assignment of null.
			set {
				gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_Vert_N = false;
				gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_Vert = value;
				SetDirty("Vert");
			}
		}
		/// <summary>
		/// Marks the list as explicitly null; a later read through gxTpr_Vert creates a new empty
		/// list.
		/// </summary>
		public void gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_Vert_SetNull()
		{
			gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_Vert_N = true;
			gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_Vert = null;
		}

		public bool gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_Vert_IsNull()
		{
			return gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_Vert==null;
		}
		/// <summary>
		/// True only for a list with at least one item, so both a null list and an empty list are
		/// skipped.
		/// </summary>
		public bool ShouldSerializegxTpr_Vert_GxSimpleCollection_Json()
		{

			return (gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_Vert!=null && gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_Vert.Count>0);
		}

		/// <summary>
		/// Same lazy creation and dirty marking as gxTpr_Vert, for the normalized list.
		/// </summary>
		[  SoapElement( ElementName = "normVert" )]
		[  XmlArray( ElementName = "normVert"  )]
		[  XmlArrayItemAttribute( ElementName= "iNormVert" , IsNullable=false )]
		public  GXBaseCollection<SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_iNormVert > gxTpr_Normvert
		{
			get {
				if ( gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_Normvert == null )
				{
					gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_Normvert = new GXBaseCollection<SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_iNormVert>( context, "AnnotateImageRequest.iRequest.imgCtx.iprodSearch.bboxPoly.iNormVert", "");
				}
				SetDirty("Normvert");
				return gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_Normvert ;
			}
			set {
				gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_Normvert_N = false;
				gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_Normvert = value;
				SetDirty("Normvert");
			}
		}
		public void gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_Normvert_SetNull()
		{
			gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_Normvert_N = true;
			gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_Normvert = null;
		}

		public bool gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_Normvert_IsNull()
		{
			return gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_Normvert==null;
		}
		public bool ShouldSerializegxTpr_Normvert_GxSimpleCollection_Json()
		{

			return (gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_Normvert!=null && gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_Normvert.Count>0);
		}
		/// <summary>
		/// The polygon has JSON content when either list has items; for example, three vertices and
		/// no normalized vertices gives true.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return ShouldSerializegxTpr_Vert_GxSimpleCollection_Json() || ShouldSerializegxTpr_Normvert_GxSimpleCollection_Json() ;
		}
		/// <summary>
		/// Backed by a static field, so type metadata set through one instance is seen by every
		/// instance of this class.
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
		/// <summary>
		/// Called by the context constructor to mark both lists as unset.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_Vert_N=true;
			gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_Normvert_N=true;
		}
	}
	#region Rest interface
	/// <summary>
	/// Data-contract view of a bounding polygon; each property forwards to the wrapped instance.
	/// </summary>
	[GxJsonSerialization("default")]
	[DataContract(Name="AnnotateImageRequest.iRequest.imgCtx.iprodSearch.bboxPoly", Namespace="DravaDor")]
	[GxJsonName("boundingPoly")]
	public class SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_RESTInterface : GxGenericCollectionItem<SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_RESTInterface() : base()
		{
		}

		public SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_RESTInterface( SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly psdt ) : base(psdt)
		{

		}

		#region Rest Properties
		/// <summary>
		/// Returns a fresh wrapper over the stored list only when that list has items, and null
		/// otherwise, which EmitDefaultValue=false leaves out of the output.
		/// </summary>
		[DataMember(Name="vertices", Order=0, EmitDefaultValue=false)]
		public GxGenericCollection<SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_iVert_RESTInterface> gxTpr_Vert
		{
			get {
				if ( sdt.ShouldSerializegxTpr_Vert_GxSimpleCollection_Json() )
					return new GxGenericCollection<SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_iVert_RESTInterface>(sdt.gxTpr_Vert);
				else return null;
			}
			// Copies the incoming items into the stored list; reading sdt.gxTpr_Vert creates that
			// list if it is missing.
			set {
				value.LoadCollection(sdt.gxTpr_Vert);
			}
		}

		[DataMember(Name="normalizedVertices", Order=1, EmitDefaultValue=false)]
		public GxGenericCollection<SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_iNormVert_RESTInterface> gxTpr_Normvert
		{
			get {
				if ( sdt.ShouldSerializegxTpr_Normvert_GxSimpleCollection_Json() )
					return new GxGenericCollection<SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_iNormVert_RESTInterface>(sdt.gxTpr_Normvert);
				else return null;
			}
			set {
				value.LoadCollection(sdt.gxTpr_Normvert);
			}
		}
		#endregion

		/// <summary>
		/// Typed access to the object held in the base class's Sdt property.
		/// </summary>
		public SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly sdt
		{
			get {
				return (SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly)Sdt;
			}
			set {
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before the data-contract serializer sets any member, so the setters above, which
		/// dereference sdt, have an instance to write into.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly();
			}
		}

	}
	#endregion
}
