/*
 * Holds the result of classifying images: a collection of per-image items, counts of processed
 * images and custom classes, and an optional error, all serializable to XML, SOAP and JSON. The
 * collection and the error are created on first read, while null flags and ShouldSerialize checks
 * keep absent parts out of JSON. SdtClassifiedImages_RESTInterface wraps an instance for
 * data-contract serialization. It converts the two decimal counts to fixed-format strings and
 * back, and it wraps nested items and the error in their own interface types.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.Collections;
using System.Globalization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.AI.dravador.zprovider.ibm.core.api.vision.general
{
   [XmlRoot(ElementName="ClassifiedImages")]
   [XmlType(TypeName="ClassifiedImages" , Namespace="DravaDor" )]
   [XmlSerializerFormat]
   [Serializable]
   public class SdtClassifiedImages : GxUserType
   {
      /// <summary>
      /// Parameterless constructor for serializers: it does not call initialize, so the null flags
      /// stay false and context stays unset.
      /// </summary>
      public SdtClassifiedImages( )
      {
         /* Constructor for serialization */
      }

      public SdtClassifiedImages(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      #region Json
      /// <summary>
      /// Shared by all instances and never filled, so JsonMap returns null for any name.
      /// </summary>
      private static Hashtable mapper;
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// images and error are written only when their fields exist. Both counts are always written,
      /// as 0 if never set. includeState is not used.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         if ( gxTv_SdtClassifiedImages_Images != null )
         {
            AddObjectProperty("images", gxTv_SdtClassifiedImages_Images, false);
         }
         AddObjectProperty("images_processed", gxTpr_Images_processed, false);
         AddObjectProperty("custom_classes", gxTpr_Custom_classes, false);
         if ( gxTv_SdtClassifiedImages_Error != null )
         {
            AddObjectProperty("error", gxTv_SdtClassifiedImages_Error, false);
         }
         return  ;
      }

      #endregion

      #region Properties

      [  SoapElement( ElementName = "images" )]
      [  XmlArray( ElementName = "images"  )]
      [  XmlArrayItem( ElementName = "imgItem" , IsNullable=false )]
      public GXBaseCollection<SdtClassifiedImages_imgItem> gxTpr_Images
      {
         // A read creates an empty collection if none exists and marks Images dirty, so even a
         // plain read makes the property dirty; this getter does not change the null flag.
         get {
            if ( gxTv_SdtClassifiedImages_Images == null )
            {
               gxTv_SdtClassifiedImages_Images = new GXBaseCollection<SdtClassifiedImages_imgItem>(context, "ClassifiedImages.imgItem", "");
            }
            SetDirty("Images");
            return gxTv_SdtClassifiedImages_Images ;
         }
         set {
            gxTv_SdtClassifiedImages_Images_N = false;
            gxTv_SdtClassifiedImages_Images = value;
            SetDirty("Images");
         }
      }

      public void gxTv_SdtClassifiedImages_Images_SetNull( )
      {
         gxTv_SdtClassifiedImages_Images_N = true;
         gxTv_SdtClassifiedImages_Images = null;
      }

      public bool gxTv_SdtClassifiedImages_Images_IsNull( )
      {
         return (gxTv_SdtClassifiedImages_Images==null) ;
      }

      /// <summary>
      /// JSON output leaves out an empty collection as well as a null one.
      /// </summary>
      public bool ShouldSerializegxTpr_Images_GxSimpleCollection_Json( )
      {
         return ((gxTv_SdtClassifiedImages_Images!=null) && (gxTv_SdtClassifiedImages_Images.Count>0));
      }

      /// <summary>
      /// String view of the count for XML and SOAP, using the invariant culture, so 2.5 gives
      /// "2.5". Its setter parses with NumberUtil.Val and, unlike gxTpr_Images_processed, does not
      /// mark the field dirty.
      /// </summary>
      [  SoapElement( ElementName = "images_processed" )]
      [  XmlElement( ElementName = "images_processed"   )]
      public string gxTpr_Images_processed_double
      {
         get {
            return Convert.ToString( gxTv_SdtClassifiedImages_Images_processed, CultureInfo.InvariantCulture);
         }
         set {
            gxTv_SdtClassifiedImages_Images_processed = NumberUtil.Val( value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Images_processed
      {
         get {
            return gxTv_SdtClassifiedImages_Images_processed ;
         }
         set {
            gxTv_SdtClassifiedImages_Images_processed = value;
            SetDirty("Images_processed");
         }
      }
      /// <summary>
      /// Same string view and parsing for the custom class count, again without marking the field
      /// dirty on write.
      /// </summary>
      [  SoapElement( ElementName = "custom_classes" )]
      [  XmlElement( ElementName = "custom_classes"   )]
      public string gxTpr_Custom_classes_double
      {
         get {
            return Convert.ToString( gxTv_SdtClassifiedImages_Custom_classes, CultureInfo.InvariantCulture);
         }
         set {
            gxTv_SdtClassifiedImages_Custom_classes = NumberUtil.Val( value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Custom_classes
      {
         get {
            return gxTv_SdtClassifiedImages_Custom_classes ;
         }
         set {
            gxTv_SdtClassifiedImages_Custom_classes = value;
            SetDirty("Custom_classes");
         }
      }

      [  SoapElement( ElementName = "error" )]
      [  XmlElement( ElementName = "error"  )]
      public SdtClassifiedImages_error gxTpr_Error
      {
         // A read creates an empty error object if needed and clears the null flag. After any
         // read, ToJSON writes the error and ShouldSerializegxTpr_Error_Json depends only on the
         // error's own check.
         get {
            if ( gxTv_SdtClassifiedImages_Error == null )
            {
               gxTv_SdtClassifiedImages_Error = new SdtClassifiedImages_error(context);
            }
            gxTv_SdtClassifiedImages_Error_N = false;
            SetDirty("Error");
            return gxTv_SdtClassifiedImages_Error ;
         }
         set {
            gxTv_SdtClassifiedImages_Error_N = false;
            gxTv_SdtClassifiedImages_Error = value;
            SetDirty("Error");
         }
      }

      /// <summary>
      /// Drops the error and raises the null flag; the next read of gxTpr_Error creates a new one.
      /// </summary>
      public void gxTv_SdtClassifiedImages_Error_SetNull( )
      {
         gxTv_SdtClassifiedImages_Error_N = true;
         gxTv_SdtClassifiedImages_Error = null;
      }

      public bool gxTv_SdtClassifiedImages_Error_IsNull( )
      {
         return (gxTv_SdtClassifiedImages_Error==null) ;
      }

      public bool ShouldSerializegxTpr_Error_Json( )
      {
         return ((gxTv_SdtClassifiedImages_Error!=null) && (gxTv_SdtClassifiedImages_Error.ShouldSerializeSdtJson()));
      }

      #endregion

      #region Help functions
      /// <summary>
      /// Returns true unconditionally, so no field state of this type suppresses its own JSON
      /// output.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

      #endregion

      #region Static type wrapper

      /// <summary>
      /// Backed by a static field, so all instances share one type info value.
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

      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps;

      #endregion

      #region Initialization

      /// <summary>
      /// Marks images and error as null, while both counts keep their default of 0.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtClassifiedImages_Images_N=true;
         gxTv_SdtClassifiedImages_Error_N=true;
         return  ;
      }

      #endregion

      #region Declaration

      protected bool gxTv_SdtClassifiedImages_Images_N;
      protected decimal gxTv_SdtClassifiedImages_Images_processed ;
      protected decimal gxTv_SdtClassifiedImages_Custom_classes ;
      protected bool gxTv_SdtClassifiedImages_Error_N;
      protected GXBaseCollection<SdtClassifiedImages_imgItem> gxTv_SdtClassifiedImages_Images=null ;
      protected SdtClassifiedImages_error gxTv_SdtClassifiedImages_Error=null ;
      #endregion
   }
   /// <summary>
   /// Data-contract view over the SdtClassifiedImages held in sdt; every property reads and writes
   /// through to that instance.
   /// </summary>
   [DataContract(Name = @"ClassifiedImages", Namespace = "DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtClassifiedImages_RESTInterface : GxGenericCollectionItem<SdtClassifiedImages>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtClassifiedImages_RESTInterface( ) : base()
      {
      }

      public SdtClassifiedImages_RESTInterface( SdtClassifiedImages psdt ) : base(psdt)
      {
      }

      #region Properties

      [DataMember( Name = "images", Order = 0 , EmitDefaultValue = false )]
      public GxGenericCollection<SdtClassifiedImages_imgItem_RESTInterface> gxTpr_Images
      {
         get {
            // Returns null for a null or empty collection, so EmitDefaultValue=false leaves the
            // member out.
            if ( sdt.ShouldSerializegxTpr_Images_GxSimpleCollection_Json())
               return new GxGenericCollection<SdtClassifiedImages_imgItem_RESTInterface>(sdt.gxTpr_Images);
            return null;
         }
         set {
            // The incoming items are loaded into the wrapped object's collection, which its getter
            // creates if needed.
            value.LoadCollection(sdt.gxTpr_Images);
         }
      }

      [DataMember( Name = "images_processed", Order = 1 )]
      public string gxTpr_Images_processed
      {
         get {
            // Formats with a width of 10 and 5 decimals, then trims leading spaces, so 3 becomes
            // "3.00000".
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Images_processed, 10, 5));
         }
         set {
            // Parses with "." as the decimal separator whatever the culture, so "12.5" gives 12.5.
            sdt.gxTpr_Images_processed = NumberUtil.Val( value, ".");
         }
      }

      [DataMember( Name = "custom_classes", Order = 2 )]
      public string gxTpr_Custom_classes
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Custom_classes, 10, 5));
         }
         set {
            sdt.gxTpr_Custom_classes = NumberUtil.Val( value, ".");
         }
      }

      [DataMember( Name = "error", Order = 3 , EmitDefaultValue = false )]
      public SdtClassifiedImages_error_RESTInterface gxTpr_Error
      {
         get {
            // The check runs before sdt.gxTpr_Error is read, because that getter would create an
            // error object and clear its null flag.
            if ( sdt.ShouldSerializegxTpr_Error_Json())
               return new SdtClassifiedImages_error_RESTInterface(sdt.gxTpr_Error);
            return null;
         }
         set {
            // Stores the incoming wrapper's own SdtClassifiedImages_error object in the wrapped
            // instance.
            sdt.gxTpr_Error = value.sdt;
         }
      }


      #endregion

      #region Wrapper

      public SdtClassifiedImages sdt
      {
         get {
            return (SdtClassifiedImages)Sdt;
         }
         set {
            Sdt=value;
         }
      }

      /// <summary>
      /// Runs before data-contract deserialization fills the members, and supplies an empty
      /// instance without a context when none is wrapped yet.
      /// </summary>
      [OnDeserializing]
      void checkSdt(StreamingContext ctx)
      {
         if ( sdt == null )
         {
            sdt = new SdtClassifiedImages() ;
         }
      }

      #endregion
   }
}
