/*
 * Holds the imageContext part of an image annotation request: crop hints, language hints, a
 * product search collection, a latitude/longitude rectangle and web detection settings. Each part
 * is a child object or collection that stays null until needed. Getters create the child on first
 * read so callers can fill nested values in place, and setters assign directly. ToJSON emits every
 * child that is not null, using JSON names that differ from the XML names for three of them, and
 * JsonMap translates those JSON names back to property names. ShouldSerializeSdtJson instead asks
 * each child whether it holds any value.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Search;
using GeneXus.Storage;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Reorg;
using GxClasses.Web;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.vision
{
	[XmlRoot(ElementName="AnnotateImageRequest.iRequest.imgCtx")]
	[XmlType(TypeName="AnnotateImageRequest.iRequest.imgCtx" , Namespace="DravaDor" )]
	[Serializable]
	[GeneXus.Utils.GxJsonName("imageContext")]
	[XmlSerializerFormat]
	public class SdtAnnotateImageRequest_iRequest_imgCtx : GxUserType
	{
		/// <summary>
		/// The table is built on the first JsonMap call and shared by all instances. It maps only
		/// the three JSON names that differ from their property names.
		/// </summary>
		private static System.Collections.Hashtable mapper;
		[XmlIgnore]
		[System.Xml.Serialization.SoapIgnore]
		private static GXTypeInfo _typeProps ;
		/// <summary>
		/// Unlike the context constructor, this one does not call initialize. The null flags
		/// therefore stay at their default of false, context is never assigned, and any child
		/// created later by a getter receives that same context.
		/// </summary>
		public SdtAnnotateImageRequest_iRequest_imgCtx( )
		{
			/* Constructor for serialization */
		}

		public SdtAnnotateImageRequest_iRequest_imgCtx(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// Returns the property name for a JSON key; for example, "webDetectionParams" gives
		/// "Webdet". Any other key, such as "languageHints", is absent from the table and yields
		/// null.
		/// </summary>
		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new System.Collections.Hashtable();
				mapper["cropHintsParams"] = "Crophints";
				mapper["productSearchParams"] = "Prodsearch";
				mapper["webDetectionParams"] = "Webdet";
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		/// <summary>
		/// Each child is tested only for null, not for its null flag or its own content, so an
		/// empty child created by a getter read is still written. The output keys are
		/// cropHintsParams, languageHints, productSearchParams, latLongRect and webDetectionParams.
		/// includeState is not consulted.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if ( gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Crophints != null )
			{
				AddObjectProperty("cropHintsParams", gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Crophints, false);
			}
			if ( gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Languagehints != null )
			{
				AddObjectProperty("languageHints", gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Languagehints, false);
			}
			if ( gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Prodsearch != null )
			{
				AddObjectProperty("productSearchParams", gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Prodsearch, false);
			}
			if ( gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Latlongrect != null )
			{
				AddObjectProperty("latLongRect", gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Latlongrect, false);
			}
			if ( gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Webdet != null )
			{
				AddObjectProperty("webDetectionParams", gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Webdet, false);
			}
		}
		#pragma warning disable CS1591

		/// <summary>
		/// The XML element name cropHints differs from the JSON key cropHintsParams that ToJSON
		/// writes.
		/// </summary>
		[XmlElement(ElementName="cropHints")]
		[SoapElement(ElementName="cropHints")]
		public SdtAnnotateImageRequest_iRequest_imgCtx_cropHints gxTpr_Crophints
		{
			// A read is enough to create the child with this object's context, clear the null flag
			// and mark Crophints dirty.
			get {
				if ( gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Crophints == null )
				{
					gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Crophints = new SdtAnnotateImageRequest_iRequest_imgCtx_cropHints(context);
				}
				gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Crophints_N = false;
				SetDirty("Crophints");
				return gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Crophints; 
			}
			set {
				gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Crophints_N = false;
				gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Crophints = value;
				SetDirty("Crophints");
			}
		}

		/// <summary>
		/// Sets the flag and drops the child so that ToJSON skips it. No dirty mark is recorded
		/// here.
		/// </summary>
		public void gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Crophints_SetNull()
		{
			gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Crophints_N = true;
			gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Crophints = null;
		}

		/// <summary>
		/// Checks only the reference; the null flag is not consulted.
		/// </summary>
		public bool gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Crophints_IsNull()
		{
			return gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Crophints == null ;
		}
		/// <summary>
		/// Requires the child to exist and to report at least one set value of its own.
		/// </summary>
		public bool ShouldSerializegxTpr_Crophints_Json()
		{
			return (gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Crophints != null && gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Crophints.ShouldSerializeSdtJson());
		}

		/// <summary>
		/// This collection view is used by XML serialization, with each hint written as an Item
		/// element. Its getter creates an empty list when needed but, unlike gxTpr_Languagehints,
		/// neither clears the null flag nor marks the property dirty.
		/// </summary>
		[XmlArrayItem(ElementName="Item", IsNullable=false)]	
		[SoapElement(ElementName="languageHints")]
		[XmlArray(ElementName="languageHints")]
		public GxSimpleCollection<string> gxTpr_Languagehints_GxSimpleCollection
		{
			get {	
				if ( gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Languagehints == null )
				{
					gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Languagehints = new GxSimpleCollection<string>();
				}
				return gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Languagehints; 
			}
			set { 
				gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Languagehints_N = false;
				gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Languagehints = value;
			}
		}

		/// <summary>
		/// This is the code-facing view of the same list field. Reading it clears the null flag and
		/// marks Languagehints dirty, so items added in place are recorded.
		/// </summary>
		[XmlIgnore]
		[System.Xml.Serialization.SoapIgnore]
		public GxSimpleCollection<string> gxTpr_Languagehints
		{
			get {	
				if ( gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Languagehints == null )
				{
					gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Languagehints = new GxSimpleCollection<string>();
				}
				gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Languagehints_N = false;
				SetDirty("Languagehints");
				return gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Languagehints; 
			}
			set {
				gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Languagehints_N = false;
				gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Languagehints = value;
				SetDirty("Languagehints");
			}
		}

		public void gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Languagehints_SetNull()
		{
			gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Languagehints_N = true;
			gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Languagehints = null;
		}

		public bool gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Languagehints_IsNull()
		{
			return gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Languagehints == null ;
		}
		/// <summary>
		/// An empty list counts as unset here, although ToJSON still writes the list once it
		/// exists.
		/// </summary>
		public bool ShouldSerializegxTpr_Languagehints_GxSimpleCollection_Json()
		{
			return (gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Languagehints != null && gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Languagehints.Count > 0);
		}

		/// <summary>
		/// The items are SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch objects that share
		/// this object's context. XML wraps them in prodSearch with iprodSearch items, while ToJSON
		/// uses the key productSearchParams.
		/// </summary>
		[SoapElement(ElementName="prodSearch")]
		[XmlArray(ElementName="prodSearch")]
		[XmlArrayItem(ElementName="iprodSearch", IsNullable=false)]
		public GXBaseCollection<SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch> gxTpr_Prodsearch
		{
			// A read here marks Prodsearch dirty but leaves its null flag as it is.
			get {
				if ( gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Prodsearch == null )
				{
					gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Prodsearch = new GXBaseCollection<SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch>( context, "AnnotateImageRequest.iRequest.imgCtx.iprodSearch", "");
				}
				SetDirty("Prodsearch");
				return gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Prodsearch; 
			}
			set {
				gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Prodsearch_N = false;
				gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Prodsearch = value;
				SetDirty("Prodsearch");
			}
		}

		public void gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Prodsearch_SetNull()
		{
			gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Prodsearch_N = true;
			gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Prodsearch = null;
		}

		public bool gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Prodsearch_IsNull()
		{
			return gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Prodsearch == null ;
		}
		/// <summary>
		/// Treats the product search collection as set only when it holds at least one item.
		/// </summary>
		public bool ShouldSerializegxTpr_Prodsearch_GxSimpleCollection_Json()
		{
			return (gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Prodsearch != null && gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Prodsearch.Count > 0);
		}

		[SoapElement(ElementName="latLongRect")]
		[XmlElement(ElementName="latLongRect")]
		public SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect gxTpr_Latlongrect
		{
			// Follows the same pattern as crop hints: a read creates the rectangle with this
			// context, clears the flag and marks the property dirty.
			get {
				if ( gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Latlongrect == null )
				{
					gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Latlongrect = new SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect(context);
				}
				gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Latlongrect_N = false;
				SetDirty("Latlongrect");
				return gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Latlongrect; 
			}
			set {
				gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Latlongrect_N = false;
				gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Latlongrect = value;
				SetDirty("Latlongrect");
			}
		}

		public void gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Latlongrect_SetNull()
		{
			gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Latlongrect_N = true;
			gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Latlongrect = null;
		}

		public bool gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Latlongrect_IsNull()
		{
			return gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Latlongrect == null ;
		}
		public bool ShouldSerializegxTpr_Latlongrect_Json()
		{
			return (gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Latlongrect != null && gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Latlongrect.ShouldSerializeSdtJson());
		}

		/// <summary>
		/// The XML element webDet corresponds to the JSON key webDetectionParams in ToJSON and
		/// JsonMap.
		/// </summary>
		[SoapElement(ElementName="webDet")]
		[XmlElement(ElementName="webDet")]
		public SdtAnnotateImageRequest_iRequest_imgCtx_webDet gxTpr_Webdet
		{
			get {
				if ( gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Webdet == null )
				{
					gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Webdet = new SdtAnnotateImageRequest_iRequest_imgCtx_webDet(context);
				}
				gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Webdet_N = false;
				SetDirty("Webdet");
				return gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Webdet; 
			}
			set {
				gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Webdet_N = false;
				gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Webdet = value;
				SetDirty("Webdet");
			}
		}

		public void gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Webdet_SetNull()
		{
			gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Webdet_N = true;
			gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Webdet = null;
		}

		public bool gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Webdet_IsNull()
		{
			return gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Webdet == null ;
		}
		public bool ShouldSerializegxTpr_Webdet_Json()
		{
			return (gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Webdet != null && gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Webdet.ShouldSerializeSdtJson());
		}
		#pragma warning restore CS1591

		/// <summary>
		/// Returns true when any child reports content or either collection is non-empty. Children
		/// that exist but hold nothing do not count.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return (	ShouldSerializegxTpr_Crophints_Json()	||	ShouldSerializegxTpr_Languagehints_GxSimpleCollection_Json()	||	ShouldSerializegxTpr_Prodsearch_GxSimpleCollection_Json()	||	ShouldSerializegxTpr_Latlongrect_Json()	||	ShouldSerializegxTpr_Webdet_Json()	);
		}

		/// <summary>
		/// Returns the one static type-info value shared by all instances, so a set through any
		/// instance changes it for all of them.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get
			{
				return _typeProps ;
			}
			set
			{
				_typeProps = value ;
			}
		}

		/// <summary>
		/// Marks every part unset but leaves existing child references in place, so ToJSON, which
		/// tests references, is unaffected.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Crophints_N = true;
			gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Languagehints_N = true;
			gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Prodsearch_N = true;
			gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Latlongrect_N = true;
			gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Webdet_N = true;
			return  ;
		}

		/// <summary>
		/// A flag is true while its part is unset. Setters and most getters clear the flags, and
		/// the SetNull methods set them back.
		/// </summary>
		protected bool gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Crophints_N;
		protected bool gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Languagehints_N;
		protected bool gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Prodsearch_N;
		protected bool gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Latlongrect_N;
		protected bool gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Webdet_N;

		#pragma warning disable CS0649

		/// <summary>
		/// Children start null and are created on demand by their getters. A null reference is what
		/// ToJSON treats as absent.
		/// </summary>
		protected SdtAnnotateImageRequest_iRequest_imgCtx_cropHints gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Crophints = null;
		protected GxSimpleCollection<string> gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Languagehints = null;
		protected GXBaseCollection<SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch> gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Prodsearch = null;
		protected SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Latlongrect = null;
		protected SdtAnnotateImageRequest_iRequest_imgCtx_webDet gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_Webdet = null;


		#pragma warning restore CS0649
	}
}
