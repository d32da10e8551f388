/*
 * Models the image record inside a batch item. It holds an identifier, creation text, width and
 * height, three image URIs, and optional tag and region collections. SdtImageCreation_iItem_image
 * stores width and height as decimals and exposes each twice: as a decimal property for code, and
 * as an invariant-culture string for XML and SOAP. The REST wrapper formats those two numbers with
 * GeneXus string and number utilities instead. The tag and region collections are created on first
 * read and reach REST output only when they contain items.
 * SdtImageCreation_iItem_image_RESTInterface forwards each member to the wrapped object and is the
 * path that data contract serialization takes.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.Runtime.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Http;
using GeneXus.Security;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Programs;
using System.Xml.Serialization;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training
{
   /* DravaDor SDT iItem.image */
   [XmlRoot(ElementName="ImageCreation.iItem.image")]
   [XmlType(TypeName="ImageCreation.iItem.image" , Namespace="DravaDor" )]
   [System.ServiceModel.XmlSerializerFormat]
   [Serializable]
   public class SdtImageCreation_iItem_image : GxUserType
   {
      /// <summary>
      /// Only the five strings get defaults here. Width and height start at the decimal default of
      /// zero, and both collection null flags stay false until initialize or a SetNull call sets
      /// them.
      /// </summary>
      public SdtImageCreation_iItem_image( )
      {
         /* Constructor for serialization */
         gxTv_SdtImageCreation_iItem_image_Id = "";

         gxTv_SdtImageCreation_iItem_image_Created = "";

         gxTv_SdtImageCreation_iItem_image_Resizedimageuri = "";

         gxTv_SdtImageCreation_iItem_image_Thumbnailuri = "";

         gxTv_SdtImageCreation_iItem_image_Originalimageuri = "";

      }

      /// <summary>
      /// Stores the context before initialize so the lazy tag and region getters can pass it to the
      /// collections they create.
      /// </summary>
      public SdtImageCreation_iItem_image( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      static private System.Collections.Hashtable mapper;
      /// <summary>
      /// Creates the shared static map on first use and indexes it; with no entries added in this
      /// class, a lookup returns null.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new System.Collections.Hashtable();
         }
         return (string)(mapper[value]); ;
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
      }

      /// <summary>
      /// Writes all seven scalar fields every time, so an unset width goes out as 0 and an unset
      /// URI as an empty string. Tags and regions are written only when their fields are non-null,
      /// which keeps their lazy getters from being triggered.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("id", gxTpr_Id, false);


         AddObjectProperty("created", gxTpr_Created, false);


         AddObjectProperty("width", gxTpr_Width, false);


         AddObjectProperty("height", gxTpr_Height, false);


         AddObjectProperty("resizedImageUri", gxTpr_Resizedimageuri, false);


         AddObjectProperty("thumbnailUri", gxTpr_Thumbnailuri, false);


         AddObjectProperty("originalImageUri", gxTpr_Originalimageuri, false);


         if ( gxTv_SdtImageCreation_iItem_image_Tags != null )
         {
            AddObjectProperty("tags", gxTv_SdtImageCreation_iItem_image_Tags, false);
         }
         if ( gxTv_SdtImageCreation_iItem_image_Regions != null )
         {
            AddObjectProperty("regions", gxTv_SdtImageCreation_iItem_image_Regions, false);
         }
      }

      [SoapElement(ElementName="id")]
      [XmlElement(ElementName="id")]
      public string gxTpr_Id
      {
         get {
            return gxTv_SdtImageCreation_iItem_image_Id ;
         }

         set {
            gxTv_SdtImageCreation_iItem_image_Id = value;
            SetDirty("Id");
         }

      }

      [SoapElement(ElementName="created")]
      [XmlElement(ElementName="created")]
      public string gxTpr_Created
      {
         get {
            return gxTv_SdtImageCreation_iItem_image_Created ;
         }

         set {
            gxTv_SdtImageCreation_iItem_image_Created = value;
            SetDirty("Created");
         }

      }

      /// <summary>
      /// String view of width for XML and SOAP, formatted with the invariant culture so that a
      /// width of 1024.5 becomes "1024.5" whatever the server locale. The setter parses through
      /// NumberUtil.Val and assigns the field directly, without the SetDirty call that gxTpr_Width
      /// makes.
      /// </summary>
      [SoapElement(ElementName="width")]
      [XmlElement(ElementName="width")]
      public string gxTpr_Width_double
      {
         get {
            return Convert.ToString( gxTv_SdtImageCreation_iItem_image_Width, System.Globalization.CultureInfo.InvariantCulture) ;
         }

         set {
            gxTv_SdtImageCreation_iItem_image_Width =  NumberUtil.Val( value);
         }

      }

      /// <summary>
      /// Decimal view of width, hidden from XML and SOAP. Assigning through this property is the
      /// path that records the change with SetDirty.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Width
      {
         get {
            return gxTv_SdtImageCreation_iItem_image_Width ;
         }

         set {
            gxTv_SdtImageCreation_iItem_image_Width = value;
            SetDirty("Width");
         }

      }

      /// <summary>
      /// Mirrors width: an invariant-culture string for XML and SOAP, parsed back through
      /// NumberUtil.Val, with a setter that writes the field without SetDirty.
      /// </summary>
      [SoapElement(ElementName="height")]
      [XmlElement(ElementName="height")]
      public string gxTpr_Height_double
      {
         get {
            return Convert.ToString( gxTv_SdtImageCreation_iItem_image_Height, System.Globalization.CultureInfo.InvariantCulture) ;
         }

         set {
            gxTv_SdtImageCreation_iItem_image_Height =  NumberUtil.Val( value) ;
         }

      }

      /// <summary>
      /// Decimal view of height, hidden from XML and SOAP; its setter is the one that calls
      /// SetDirty.
      /// </summary>
      [XmlIgnore]
      [SoapIgnore]
      public decimal gxTpr_Height
      {
         get {
            return gxTv_SdtImageCreation_iItem_image_Height ;
         }

         set {
            gxTv_SdtImageCreation_iItem_image_Height = value;
            SetDirty("Height");
         }

      }

      [SoapElement(ElementName="resizedImageUri")]
      [XmlElement(ElementName="resizedImageUri")]
      public string gxTpr_Resizedimageuri
      {
         get {
            return gxTv_SdtImageCreation_iItem_image_Resizedimageuri ;
         }

         set {
            gxTv_SdtImageCreation_iItem_image_Resizedimageuri = value;
            SetDirty("Resizedimageuri");
         }

      }

      [SoapElement(ElementName="thumbnailUri")]
      [XmlElement(ElementName="thumbnailUri")]
      public string gxTpr_Thumbnailuri
      {
         get {
            return gxTv_SdtImageCreation_iItem_image_Thumbnailuri ;
         }

         set {
            gxTv_SdtImageCreation_iItem_image_Thumbnailuri = value;
            SetDirty("Thumbnailuri");
         }

      }

      [SoapElement(ElementName="originalImageUri")]
      [XmlElement(ElementName="originalImageUri")]
      public string gxTpr_Originalimageuri
      {
         get {
            return gxTv_SdtImageCreation_iItem_image_Originalimageuri ;
         }

         set {
            gxTv_SdtImageCreation_iItem_image_Originalimageuri = value;
            SetDirty("Originalimageuri");
         }

      }

      /// <summary>
      /// Reading creates an empty collection tagged "ImageCreation.iItem.image.tItem" with this
      /// object's context and calls SetDirty on every read. The setter clears the null flag even
      /// when it is given null.
      /// </summary>
      [SoapElement(ElementName="tags")]
      [XmlArray(ElementName="tags")]
      [XmlArrayItem(ElementName="tItem",IsNullable=false )]
      public GXBaseCollection<SdtImageCreation_iItem_image_tItem> gxTpr_Tags
      {
         get {
            if ( gxTv_SdtImageCreation_iItem_image_Tags == null )
            {
               gxTv_SdtImageCreation_iItem_image_Tags = new GXBaseCollection<SdtImageCreation_iItem_image_tItem>( context, "ImageCreation.iItem.image.tItem", "");
            }
            SetDirty("Tags");
            return gxTv_SdtImageCreation_iItem_image_Tags ;
         }

         set {
            gxTv_SdtImageCreation_iItem_image_Tags_N = false;
            gxTv_SdtImageCreation_iItem_image_Tags = value;
            SetDirty("Tags");
         }

      }

      /// <summary>
      /// Clears the flag and the reference together; IsNull below looks only at the reference.
      /// </summary>
      public void gxTv_SdtImageCreation_iItem_image_Tags_SetNull( )
      {
         gxTv_SdtImageCreation_iItem_image_Tags_N = true;
         gxTv_SdtImageCreation_iItem_image_Tags = null;
      }

      public bool gxTv_SdtImageCreation_iItem_image_Tags_IsNull( )
      {
         return (gxTv_SdtImageCreation_iItem_image_Tags==null) ;
      }

      /// <summary>
      /// True only for an existing collection holding at least one tag. A collection that was read
      /// but left empty has Count 0 and is left out of REST output. The cast expects the collection
      /// to be a List of tags.
      /// </summary>
      public bool ShouldSerializegxTpr_Tags_GxSimpleCollection_Json()
      {
         return gxTv_SdtImageCreation_iItem_image_Tags != null && ((System.Collections.Generic.List<SdtImageCreation_iItem_image_tItem>)(gxTv_SdtImageCreation_iItem_image_Tags)).Count > 0;
      }

      /// <summary>
      /// Follows the same lazy creation and SetDirty pattern as tags, under the element "regions"
      /// with items named "rItem".
      /// </summary>
      [SoapElement(ElementName="regions")]
      [XmlArray(ElementName="regions")]
      [XmlArrayItem(ElementName="rItem",IsNullable=false )]
      public GXBaseCollection<SdtImageCreation_iItem_image_rItem> gxTpr_Regions
      {
         get {
            if ( gxTv_SdtImageCreation_iItem_image_Regions == null )
            {
               gxTv_SdtImageCreation_iItem_image_Regions = new GXBaseCollection<SdtImageCreation_iItem_image_rItem>( context, "ImageCreation.iItem.image.rItem", "");
            }
            SetDirty("Regions");
            return gxTv_SdtImageCreation_iItem_image_Regions ;
         }

         set {
            gxTv_SdtImageCreation_iItem_image_Regions_N = false;
            gxTv_SdtImageCreation_iItem_image_Regions = value;
            SetDirty("Regions");
         }

      }

      /// <summary>
      /// Resets the flag and the reference; a later read of gxTpr_Regions creates a fresh empty
      /// collection.
      /// </summary>
      public void gxTv_SdtImageCreation_iItem_image_Regions_SetNull( )
      {
         gxTv_SdtImageCreation_iItem_image_Regions_N = true;
         gxTv_SdtImageCreation_iItem_image_Regions = null;
      }

      public bool gxTv_SdtImageCreation_iItem_image_Regions_IsNull( )
      {
         return (gxTv_SdtImageCreation_iItem_image_Regions==null) ;
      }

      /// <summary>
      /// Applies the same rule as tags: the collection must be non-null with a Count above zero.
      /// </summary>
      public bool ShouldSerializegxTpr_Regions_GxSimpleCollection_Json()
      {
         return gxTv_SdtImageCreation_iItem_image_Regions != null && ((System.Collections.Generic.List<SdtImageCreation_iItem_image_rItem>)(gxTv_SdtImageCreation_iItem_image_Regions)).Count > 0;
      }

      public override bool ShouldSerializeSdtJson()
      {
          return true ;
      }

      #region Static type information

      /// <summary>
      /// Backed by a static field, so the type info is shared by all instances of this image type.
      /// </summary>
      override protected GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }

         set {
            _typeProps = value ;
         }

      }

      #endregion

      /// <summary>
      /// Restores empty strings for context-built objects and marks both collections as null. Width
      /// and height are not touched here and keep their zero default.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtImageCreation_iItem_image_Id = "";
         gxTv_SdtImageCreation_iItem_image_Created = "";
         gxTv_SdtImageCreation_iItem_image_Resizedimageuri = "";
         gxTv_SdtImageCreation_iItem_image_Thumbnailuri = "";
         gxTv_SdtImageCreation_iItem_image_Originalimageuri = "";
         gxTv_SdtImageCreation_iItem_image_Tags_N = true;
         gxTv_SdtImageCreation_iItem_image_Regions_N = true;
         return  ;
      }

      [SoapIgnore]
      [System.Xml.Serialization.XmlIgnore]
      private static GXTypeInfo _typeProps; 
      protected string gxTv_SdtImageCreation_iItem_image_Id;
      protected string gxTv_SdtImageCreation_iItem_image_Created;
      protected decimal gxTv_SdtImageCreation_iItem_image_Width;
      protected decimal gxTv_SdtImageCreation_iItem_image_Height;
      protected string gxTv_SdtImageCreation_iItem_image_Resizedimageuri;
      protected string gxTv_SdtImageCreation_iItem_image_Thumbnailuri;
      protected string gxTv_SdtImageCreation_iItem_image_Originalimageuri;
      protected bool gxTv_SdtImageCreation_iItem_image_Tags_N;
      protected bool gxTv_SdtImageCreation_iItem_image_Regions_N;
      protected GXBaseCollection<SdtImageCreation_iItem_image_tItem> gxTv_SdtImageCreation_iItem_image_Tags = null ;
      protected GXBaseCollection<SdtImageCreation_iItem_image_rItem> gxTv_SdtImageCreation_iItem_image_Regions = null ;
   }

   /// <summary>
   /// Members are ordered 0 to 8. Tags and regions use EmitDefaultValue=false, so a null from their
   /// getters drops them, while the seven scalar members are always emitted.
   /// </summary>
   [DataContract(Name="ImageCreation.iItem.image", Namespace="DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtImageCreation_iItem_image_RESTInterface : GxGenericCollectionItem<SdtImageCreation_iItem_image>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtImageCreation_iItem_image_RESTInterface( ) : base()
      {
      }

      public SdtImageCreation_iItem_image_RESTInterface( SdtImageCreation_iItem_image psdt ) : base(psdt)
      {
      }

      [DataMember(Name="id", Order=0)]
      public  string gxTpr_Id
      {
         get {
            return sdt.gxTpr_Id ;
         }

         set {
            sdt.gxTpr_Id = value;
         }

      }

      [DataMember(Name="created", Order=1)]
      public  string gxTpr_Created
      {
         get {
            return sdt.gxTpr_Created ;
         }

         set {
            sdt.gxTpr_Created = value;
         }

      }

      /// <summary>
      /// Formats the decimal with StringUtil.Str at length 10 with 5 decimals, then trims leading
      /// spaces, so a width of 640 reads "640.00000". The setter parses with "." as the decimal
      /// separator and goes through gxTpr_Width, which marks the change.
      /// </summary>
      [DataMember(Name="width", Order=2)]
      public  string gxTpr_Width
      {
         get {
            return StringUtil.LTrim( StringUtil.Str(sdt.gxTpr_Width, 10, 5)) ;
         }

         set {
            sdt.gxTpr_Width = NumberUtil.Val( value, ".");
         }

      }

      /// <summary>
      /// Uses the same formatting as width: ten characters, five decimals, left-trimmed; incoming
      /// text is parsed with "." as the separator.
      /// </summary>
      [DataMember(Name="height", Order=3)]
      public  string gxTpr_Height
      {
         get {
            return StringUtil.LTrim( StringUtil.Str(sdt.gxTpr_Height, 10, 5)) ;
         }

         set {
            sdt.gxTpr_Height = NumberUtil.Val( value, ".");
         }

      }

      [DataMember(Name="resizedImageUri", Order=4)]
      public  string gxTpr_Resizedimageuri
      {
         get {
            return sdt.gxTpr_Resizedimageuri ;
         }

         set {
            sdt.gxTpr_Resizedimageuri = value;
         }

      }

      [DataMember(Name="thumbnailUri", Order=5)]
      public  string gxTpr_Thumbnailuri
      {
         get {
            return sdt.gxTpr_Thumbnailuri ;
         }

         set {
            sdt.gxTpr_Thumbnailuri = value;
         }

      }

      [DataMember(Name="originalImageUri", Order=6)]
      public  string gxTpr_Originalimageuri
      {
         get {
            return sdt.gxTpr_Originalimageuri ;
         }

         set {
            sdt.gxTpr_Originalimageuri = value;
         }

      }

      [DataMember(Name="tags", Order=7, EmitDefaultValue=false)]
      public GxGenericCollection<SdtImageCreation_iItem_image_tItem_RESTInterface> gxTpr_Tags
      {
         get {
            // Each read wraps the current tags in a new GxGenericCollection, or returns null when
            // they are absent or empty.
            if ( sdt.ShouldSerializegxTpr_Tags_GxSimpleCollection_Json())  return new GxGenericCollection<SdtImageCreation_iItem_image_tItem_RESTInterface>(sdt.gxTpr_Tags);  else  return null;
         }

         set {
            // Loads the incoming tags into the wrapped object's collection, which the getter
            // creates if needed; a null value cannot be loaded.
            value.LoadCollection(sdt.gxTpr_Tags);
         }

      }

      [DataMember(Name="regions", Order=8, EmitDefaultValue=false)]
      public GxGenericCollection<SdtImageCreation_iItem_image_rItem_RESTInterface> gxTpr_Regions
      {
         get {
            // Behaves as for tags: a new wrapper on each read, or null for an absent or empty
            // collection.
            if ( sdt.ShouldSerializegxTpr_Regions_GxSimpleCollection_Json())  return new GxGenericCollection<SdtImageCreation_iItem_image_rItem_RESTInterface>(sdt.gxTpr_Regions);  else  return null;
         }

         set {
            // Loads the incoming regions into the lazily created collection; the value must be
            // non-null.
            value.LoadCollection(sdt.gxTpr_Regions);
         }

      }

      public SdtImageCreation_iItem_image sdt
      {
         get {
            return (SdtImageCreation_iItem_image)Sdt ;
         }

         set {
            Sdt = value ;
         }

      }

      /// <summary>
      /// Supplies a wrapped image before members are assigned, because data contract
      /// deserialization does not call constructors. The new object has empty strings, zero sizes
      /// and no context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtImageCreation_iItem_image() ;
         }
      }
   }
}
