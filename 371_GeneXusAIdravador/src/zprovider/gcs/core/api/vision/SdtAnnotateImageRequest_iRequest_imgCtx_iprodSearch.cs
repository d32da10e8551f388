/*
 * Holds one product search entry: a bounding polygon object, a product set name, a list of product
 * category strings and a filter string. Each member has a null flag (_N). The setters clear it,
 * and the string members are emitted only while their flag is clear. The polygon is emitted only
 * when it reports content of its own, and the category list only when it is non-empty. The REST
 * wrapper below forwards every member through these checks, so members that are unset come out as
 * null and are left out of data-contract output.
 */
using System;
using System.Collections;
using System.Xml;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using System.Reflection;
using System.ServiceModel;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.vision {
[XmlType(TypeName ="AnnotateImageRequest.iRequest.imgCtx.iprodSearch", Namespace ="DravaDor")]
[XmlRoot(ElementName ="AnnotateImageRequest.iRequest.imgCtx.iprodSearch")]
[Serializable]
[GxJsonName("productSearchParams")]
[XmlSerializerFormat]
public class SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch : GxUserType
{
   /// <summary>
   /// Static, and filled on the first JsonMap call. It has no "filter" entry, so JsonMap("filter")
   /// returns null.
   /// </summary>
   private static Hashtable mapper;
   [SoapIgnore]
   [XmlIgnore]
   private static GXTypeInfo _typeProps ;
   /// <summary>
   /// Sets both strings to empty with their flags raised, so a freshly built object emits neither.
   /// The polygon and category flags stay at their default of false.
   /// </summary>
   public SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch( )
   {
      /* Constructor for serialization */
      gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_Prodset = "" ;
      gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_Prodset_N = true;
      gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_Filter = "" ;
      gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_Filter_N = true;
   }

   public SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch( IGxContext context )
   {
      this.context = context;
      initialize();
   }

   /// <summary>
   /// Example: JsonMap("productSet") returns "Prodset". A key not in the table returns null,
   /// because the Hashtable indexer yields null for missing keys.
   /// </summary>
   public override String JsonMap( String value )
   {
      if ( mapper == null )
      {
         mapper = new Hashtable();
         mapper["boundingPoly"] = "Bboxpoly";
         mapper["productSet"] = "Prodset";
         mapper["productCategories"] = "Prodcat";
      }
      return (String)mapper[value]  ;
   }

   public override void  ToJSON( )
   {
      ToJSON( true) ;
      return  ;
   }

   /// <summary>
   /// Object members are tested by reference and strings by their flag. So an empty polygon or
   /// empty category list is still added here, while a product set assigned "" is written as an
   /// empty string.
   /// </summary>
   public override void  ToJSON( bool includeState )
   {
      if ( gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_Bboxpoly != null )
      {
         AddObjectProperty("boundingPoly", gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_Bboxpoly, false);
      }
      if ( ShouldSerializegxTpr_Prodset_Json())
      {
         AddObjectProperty("productSet", gxTpr_Prodset, false);
      }
      if ( gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_Prodcat != null )
      {
         AddObjectProperty("productCategories", gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_Prodcat, false);
      }
      if ( ShouldSerializegxTpr_Filter_Json())
      {
         AddObjectProperty("filter", gxTpr_Filter, false);
      }
      return  ;
   }
   [SoapElement(ElementName="bboxPoly")]
   [XmlElement(ElementName="bboxPoly")]
   public SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly gxTpr_Bboxpoly
   {
      // Reading creates a polygon bound to this object's context if none exists, and marks it set
      // and dirty. A mere read is therefore enough for ToJSON to emit "boundingPoly".
      get {
         if ( gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_Bboxpoly == null )
         {
            gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_Bboxpoly = new SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly(context);
         }
         gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_Bboxpoly_N = false;
         SetDirty("Bboxpoly");
         return gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_Bboxpoly ;
      }

      set {
         gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_Bboxpoly_N = false;
         gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_Bboxpoly = value;
         SetDirty("Bboxpoly");
      }

   }

   public void gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_Bboxpoly_SetNull( )
   {
      gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_Bboxpoly_N = true;
      gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_Bboxpoly = null;
   }

   public bool gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_Bboxpoly_IsNull( )
   {
      return (gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_Bboxpoly==null) ;
   }

   /// <summary>
   /// Defers to the polygon's own check, so a polygon that exists but is empty counts as absent for
   /// REST output.
   /// </summary>
   public bool ShouldSerializegxTpr_Bboxpoly_Json()
   {
      return ((gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_Bboxpoly != null && gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_Bboxpoly.ShouldSerializeSdtJson()))  ;
   }

   [SoapElement(ElementName="prodSet")]
   [XmlElement(ElementName="prodSet")]
   public string gxTpr_Prodset
   {
      // Reading does not touch the flag. Only an assignment, even of "", makes the value count as
      // set.
      get {
         return gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_Prodset ;
      }

      set {
         gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_Prodset_N = false;
         gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_Prodset = value;
         SetDirty("Prodset");
      }

   }

   /// <summary>
   /// Example: after gxTpr_Prodset = "" the flag is false, so this returns true and an empty
   /// productSet is emitted.
   /// </summary>
   public bool ShouldSerializegxTpr_Prodset_Json()
   {
      return (!gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_Prodset_N)  ;
   }

   [XmlArray(ElementName="prodCat")]
   [XmlArrayItemAttribute(ElementName="Item" , IsNullable=false )]
   [SoapElement(ElementName="prodCat")]
   public GxSimpleCollection<String> gxTpr_Prodcat_GxSimpleCollection
   {
      // XML-facing accessor. It creates the list on demand without clearing the flag or marking it
      // dirty.
      get {
         if ( gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_Prodcat == null )
         {
            gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_Prodcat = new GxSimpleCollection<String>();
         }
         return gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_Prodcat ;
      }

      set {
         gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_Prodcat_N = false;
         gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_Prodcat = value;
      }

   }

   [XmlIgnore]
   [SoapIgnore]
   public GxSimpleCollection<String> gxTpr_Prodcat
   {
      // As with the polygon, any read marks the categories as set and dirty.
      get {
         if ( gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_Prodcat == null )
         {
            gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_Prodcat = new GxSimpleCollection<String>();
         }
         gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_Prodcat_N = false;
         SetDirty("Prodcat");
         return gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_Prodcat ;
      }

      set {
         gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_Prodcat_N = false;
         gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_Prodcat = value;
         SetDirty("Prodcat");
      }

   }

   public void gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_Prodcat_SetNull( )
   {
      gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_Prodcat_N = true;
      gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_Prodcat = null;
   }

   /// <summary>
   /// Looks only at the reference, so it turns false after any getter call, however many items the
   /// list holds.
   /// </summary>
   public bool gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_Prodcat_IsNull( )
   {
      return (gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_Prodcat==null) ;
   }

   public bool ShouldSerializegxTpr_Prodcat_GxSimpleCollection_Json()
   {
      return ((gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_Prodcat != null && gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_Prodcat.Count > 0))  ;
   }

   [SoapElement(ElementName="filter")]
   [XmlElement(ElementName="filter")]
   public string gxTpr_Filter
   {
      get {
         return gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_Filter ;
      }

      set {
         gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_Filter_N = false;
         gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_Filter = value;
         SetDirty("Filter");
      }

   }

   /// <summary>
   /// Same rule as the product set: set by assignment, cleared only by initialize or the
   /// constructor.
   /// </summary>
   public bool ShouldSerializegxTpr_Filter_Json()
   {
      return (!gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_Filter_N)  ;
   }

   /// <summary>
   /// The entry counts as non-empty when any one of the four member checks passes.
   /// </summary>
   public override bool ShouldSerializeSdtJson()
   {
      return (ShouldSerializegxTpr_Bboxpoly_Json() || ShouldSerializegxTpr_Prodset_Json() || ShouldSerializegxTpr_Prodcat_GxSimpleCollection_Json() || ShouldSerializegxTpr_Filter_Json()) ;
   }

   /// <summary>
   /// Static backing field, so this value is shared across all instances.
   /// </summary>
   protected override GXTypeInfo TypeInfo
   {
      get {
         return _typeProps ;
      }

      set {
         _typeProps = value;
      }

   }

   /// <summary>
   /// Unlike the parameterless constructor, this raises all four flags, including those for the
   /// polygon and the categories.
   /// </summary>
   public void initialize( )
   {

      gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_Bboxpoly_N = true;
      gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_Prodset = "";
      gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_Prodset_N = true;
      gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_Prodcat_N = true;
      gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_Filter = "";
      gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_Filter_N = true;
      return  ;
   }

   protected bool gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_Bboxpoly_N;
   protected bool gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_Prodset_N;
   protected bool gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_Prodcat_N;
   protected bool gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_Filter_N;
   protected string gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_Prodset ;
   protected string gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_Filter ;
   protected SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_Bboxpoly=null ;
   protected GxSimpleCollection<string> gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_Prodcat=null ;
}
/// <summary>
/// Its serialization mode is "wrapped", where the other wrappers in these files use "default".
/// </summary>
[DataContractAttribute(Name="AnnotateImageRequest.iRequest.imgCtx.iprodSearch", Namespace="DravaDor")]
[GxJsonSerialization("wrapped")]
[GxJsonName("productSearchParams")]
public class SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_RESTInterface : GxGenericCollectionItem<SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch>, System.Web.SessionState.IRequiresSessionState
{
   public SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_RESTInterface( ) : base()
   {
   }

   public SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_RESTInterface( SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch psdt ) : base(psdt)
   {
   }
   [DataMember( Name = "boundingPoly", Order = 0 , EmitDefaultValue = false)]
   public  SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_RESTInterface gxTpr_Bboxpoly
   {
      get {
         // Returns a new polygon wrapper only when the polygon has content. Otherwise it returns
         // null, so "boundingPoly" is omitted.
         if ( sdt.ShouldSerializegxTpr_Bboxpoly_Json() )
         {
            return new SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_bboxPoly_RESTInterface(sdt.gxTpr_Bboxpoly) ;
         }
         else
         {
            return null ;
         }
      }

      set {
         // Goes through the plain setter, which clears the polygon flag and marks it dirty.
         sdt.gxTpr_Bboxpoly = value.sdt;
      }

   }

   [DataMember( Name = "productSet", Order = 1 , EmitDefaultValue = false)]
   public  String gxTpr_Prodset
   {
      get {
         if ( sdt.ShouldSerializegxTpr_Prodset_Json() )
         {
            return sdt.gxTpr_Prodset  ;
         }
         else
         {
            return null ;
         }
      }

      set {
         // Goes through the plain setter, so any received value, including "", clears the flag and
         // will be emitted again on output.
         sdt.gxTpr_Prodset = value;
      }

   }

   [DataMember( Name = "productCategories", Order = 2 , EmitDefaultValue = false)]
   public  GxSimpleCollection<String> gxTpr_Prodcat
   {
      get {
         if ( sdt.ShouldSerializegxTpr_Prodcat_GxSimpleCollection_Json() )
         {
            return sdt.gxTpr_Prodcat  ;
         }
         else
         {
            return null ;
         }
      }

      set {
         // Replaces the stored category list with the incoming collection reference and marks it
         // set and dirty.
         sdt.gxTpr_Prodcat = value;
      }

   }

   [DataMember( Name = "filter", Order = 3 , EmitDefaultValue = false)]
   public  String gxTpr_Filter
   {
      get {
         if ( sdt.ShouldSerializegxTpr_Filter_Json() )
         {
            return sdt.gxTpr_Filter  ;
         }
         else
         {
            return null ;
         }
      }

      set {
         // Same path as the product set: the flag is cleared and the field is marked dirty.
         sdt.gxTpr_Filter = value;
      }

   }

   public SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch sdt
   {
      get {
         return (SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch)Sdt;
      }
      set {
         Sdt = value;
      }
   }

   /// <summary>
   /// The parameterless constructor of the plain class runs here, so both strings start empty with
   /// their flags raised until the setters clear them.
   /// </summary>
   [OnDeserializing]
   void checkSdt( StreamingContext ctx )
   {
      if ( sdt == null )
      {
         sdt = new SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch() ;
      }
   }
}
}
