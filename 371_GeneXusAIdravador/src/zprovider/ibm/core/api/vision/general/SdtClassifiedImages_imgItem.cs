/*
 * Describes one classified image: its nested classifier results, the image name, the source and
 * resolved URLs, and an optional error. The three strings start as empty strings in both
 * constructors. The classifier collection and the error are created on first read and left out of
 * JSON while null. SdtClassifiedImages_imgItem_RESTInterface exposes the same item for
 * data-contract serialization: strings pass straight through, and collection items and the error
 * are wrapped in their own interface types.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.AI.dravador.zprovider.ibm.core.api.vision.general
{
   /// <summary>
   /// The XML root and type name match the item type name that SdtClassifiedImages gives its images
   /// collection.
   /// </summary>
   [XmlRoot(ElementName="ClassifiedImages.imgItem")]
   [XmlType(TypeName="ClassifiedImages.imgItem" , Namespace="DravaDor" )]
   [XmlSerializerFormat]
   [Serializable]
   public class SdtClassifiedImages_imgItem : GxUserType
   {
      /// <summary>
      /// Serializer constructor: sets the strings to empty so they are not null, but leaves context
      /// unset and does not call initialize.
      /// </summary>
      public SdtClassifiedImages_imgItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtClassifiedImages_imgItem_Image = "";

         gxTv_SdtClassifiedImages_imgItem_Source_url = "";

         gxTv_SdtClassifiedImages_imgItem_Resolved_url = "";
      }

      public SdtClassifiedImages_imgItem(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      #region Json
      /// <summary>
      /// Static and never filled, so JsonMap returns null for any name.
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
      /// classifiers and error are written only when their fields are set. The three strings are
      /// always written, as empty strings when unset. includeState is not used.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         if ( gxTv_SdtClassifiedImages_imgItem_Classifiers != null )
         {
            AddObjectProperty("classifiers", gxTv_SdtClassifiedImages_imgItem_Classifiers, false);
         }
         AddObjectProperty("image", gxTpr_Image, false);
         AddObjectProperty("source_url", gxTpr_Source_url, false);
         AddObjectProperty("resolved_url", gxTpr_Resolved_url, false);

         if ( gxTv_SdtClassifiedImages_imgItem_Error != null )
         {
            AddObjectProperty("error", gxTv_SdtClassifiedImages_imgItem_Error, false);
         }
         return  ;
      }

      #endregion

      #region Properties

      [  SoapElement( ElementName = "classifiers" )]
      [  XmlArray( ElementName = "classifiers"  )]
      [  XmlArrayItem( ElementName = "clasItem" , IsNullable=false )]
      public GXBaseCollection<SdtClassifiedImages_imgItem_clasItem> gxTpr_Classifiers
      {
         // A read creates an empty classifiers collection if needed and marks it dirty, without
         // changing the null flag.
         get {
            if ( gxTv_SdtClassifiedImages_imgItem_Classifiers == null )
            {
               gxTv_SdtClassifiedImages_imgItem_Classifiers = new GXBaseCollection<SdtClassifiedImages_imgItem_clasItem>(context, "ClassifiedImages.imgItem.clasItem", "");
            }
            SetDirty("Classifiers");
            return gxTv_SdtClassifiedImages_imgItem_Classifiers ;
         }
         set {
            gxTv_SdtClassifiedImages_imgItem_Classifiers_N = false;
            gxTv_SdtClassifiedImages_imgItem_Classifiers = value;
            SetDirty("Classifiers");
         }
      }

      /// <summary>
      /// Drops the collection and raises the null flag; the next read makes a new empty one.
      /// </summary>
      public void gxTv_SdtClassifiedImages_imgItem_Classifiers_SetNull( )
      {
         gxTv_SdtClassifiedImages_imgItem_Classifiers_N = true;
         gxTv_SdtClassifiedImages_imgItem_Classifiers = null;
      }

      public bool gxTv_SdtClassifiedImages_imgItem_Classifiers_IsNull( )
      {
         return (gxTv_SdtClassifiedImages_imgItem_Classifiers==null) ;
      }

      /// <summary>
      /// Empty collections are treated like null and left out of JSON.
      /// </summary>
      public bool ShouldSerializegxTpr_Classifiers_GxSimpleCollection_Json( )
      {
         return ((gxTv_SdtClassifiedImages_imgItem_Classifiers!=null) && (gxTv_SdtClassifiedImages_imgItem_Classifiers.Count>0));
      }

      [  SoapElement( ElementName = "image" )]
      [  XmlElement( ElementName = "image"   )]
      public string gxTpr_Image
      {
         // The three string properties return their field as stored, and each write marks its own
         // field dirty.
         get {
            return gxTv_SdtClassifiedImages_imgItem_Image ;
         }
         set {
            gxTv_SdtClassifiedImages_imgItem_Image = value;
            SetDirty("Image");
         }
      }

      [  SoapElement( ElementName = "source_url" )]
      [  XmlElement( ElementName = "source_url"   )]
      public string gxTpr_Source_url
      {
         get {
            return gxTv_SdtClassifiedImages_imgItem_Source_url ;
         }
         set {
            gxTv_SdtClassifiedImages_imgItem_Source_url = value;
            SetDirty("Source_url");
         }
      }
      [  SoapElement( ElementName = "resolved_url" )]
      [  XmlElement( ElementName = "resolved_url"   )]
      public string gxTpr_Resolved_url
      {
         get {
            return gxTv_SdtClassifiedImages_imgItem_Resolved_url ;
         }
         set {
            gxTv_SdtClassifiedImages_imgItem_Resolved_url = value;
            SetDirty("Resolved_url");
         }
      }

      [  SoapElement( ElementName = "error" )]
      [  XmlElement( ElementName = "error"  )]
      public SdtClassifiedImages_imgItem_error gxTpr_Error
      {
         // A read creates the error if needed and clears the null flag, so reading it only to
         // inspect it makes it present for ToJSON.
         get {
            if ( gxTv_SdtClassifiedImages_imgItem_Error == null )
            {
               gxTv_SdtClassifiedImages_imgItem_Error = new SdtClassifiedImages_imgItem_error(context);
            }
            gxTv_SdtClassifiedImages_imgItem_Error_N = false;
            SetDirty("Error");
            return gxTv_SdtClassifiedImages_imgItem_Error ;
         }
         set {
            gxTv_SdtClassifiedImages_imgItem_Error_N = false;
            gxTv_SdtClassifiedImages_imgItem_Error = value;
            SetDirty("Error");
         }
      }

      public void gxTv_SdtClassifiedImages_imgItem_Error_SetNull( )
      {
         gxTv_SdtClassifiedImages_imgItem_Error_N = true;
         gxTv_SdtClassifiedImages_imgItem_Error = null;
      }

      public bool gxTv_SdtClassifiedImages_imgItem_Error_IsNull( )
      {
         return (gxTv_SdtClassifiedImages_imgItem_Error==null) ;
      }

      /// <summary>
      /// The REST wrapper calls this before reading gxTpr_Error, so that a missing error is not
      /// created just by serializing.
      /// </summary>
      public bool ShouldSerializegxTpr_Error_Json( )
      {
         return ((gxTv_SdtClassifiedImages_imgItem_Error!=null) && (gxTv_SdtClassifiedImages_imgItem_Error.ShouldSerializeSdtJson()));
      }

      #endregion

      #region Help functions
      /// <summary>
      /// Returns true unconditionally, so no field state of this item suppresses its own JSON
      /// output.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

      #endregion

      #region Static type wrapper

      /// <summary>
      /// Backed by a static field shared by all instances.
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

      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps;

      #endregion

      #region Initialization

      /// <summary>
      /// Resets to no classifiers, no error and empty strings; in this code it is called only from
      /// the context constructor.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtClassifiedImages_imgItem_Classifiers_N=true;
         gxTv_SdtClassifiedImages_imgItem_Image="";

         gxTv_SdtClassifiedImages_imgItem_Source_url="";

         gxTv_SdtClassifiedImages_imgItem_Resolved_url="";

         gxTv_SdtClassifiedImages_imgItem_Error_N=true;
         return  ;
      }

      #endregion

      #region Declaration

      protected bool gxTv_SdtClassifiedImages_imgItem_Classifiers_N;
      protected string gxTv_SdtClassifiedImages_imgItem_Image;

      protected string gxTv_SdtClassifiedImages_imgItem_Source_url;

      protected string gxTv_SdtClassifiedImages_imgItem_Resolved_url;

      protected bool gxTv_SdtClassifiedImages_imgItem_Error_N;
      protected GXBaseCollection<SdtClassifiedImages_imgItem_clasItem> gxTv_SdtClassifiedImages_imgItem_Classifiers=null ;
      protected SdtClassifiedImages_imgItem_error gxTv_SdtClassifiedImages_imgItem_Error=null ;
      #endregion
   }
   /// <summary>
   /// Marked for "wrapped" JSON serialization, whereas the SdtClassifiedImages wrapper uses
   /// "default".
   /// </summary>
   [DataContract(Name = @"ClassifiedImages.imgItem", Namespace = "DravaDor")]
   [GxJsonSerialization("wrapped")]
   public class SdtClassifiedImages_imgItem_RESTInterface : GxGenericCollectionItem<SdtClassifiedImages_imgItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtClassifiedImages_imgItem_RESTInterface( ) : base()
      {
      }

      public SdtClassifiedImages_imgItem_RESTInterface( SdtClassifiedImages_imgItem psdt ) : base(psdt)
      {
      }

      #region Properties

      [DataMember( Name = "classifiers", Order = 0 , EmitDefaultValue = false )]
      public GxGenericCollection<SdtClassifiedImages_imgItem_clasItem_RESTInterface> gxTpr_Classifiers
      {
         get {
            // A null or empty collection gives null, so EmitDefaultValue=false leaves the member
            // out.
            if ( sdt.ShouldSerializegxTpr_Classifiers_GxSimpleCollection_Json())
               return new GxGenericCollection<SdtClassifiedImages_imgItem_clasItem_RESTInterface>(sdt.gxTpr_Classifiers);
            return null;
         }
         set {
            // Loads the incoming items into the wrapped item's collection, which its getter
            // creates if needed.
            value.LoadCollection(sdt.gxTpr_Classifiers);
         }
      }

      [DataMember( Name = "image", Order = 1 )]
      public string gxTpr_Image
      {
         get {
            // Strings pass through unchanged in both directions, and writes mark the field dirty
            // in the wrapped item.
            return sdt.gxTpr_Image ;
         }
         set {
            sdt.gxTpr_Image = value;
         }
      }

      [DataMember( Name = "source_url", Order = 2 )]
      public string gxTpr_Source_url
      {
         get {
            return sdt.gxTpr_Source_url ;
         }
         set {
            sdt.gxTpr_Source_url = value;
         }
      }

      [DataMember( Name = "resolved_url", Order = 3 )]
      public string gxTpr_Resolved_url
      {
         get {
            return sdt.gxTpr_Resolved_url ;
         }
         set {
            sdt.gxTpr_Resolved_url = value;
         }
      }

      [DataMember( Name = "error", Order = 4 , EmitDefaultValue = false )]
      public SdtClassifiedImages_imgItem_error_RESTInterface gxTpr_Error
      {
         get {
            // Checked first, because reading sdt.gxTpr_Error would create an empty error and clear
            // its null flag.
            if ( sdt.ShouldSerializegxTpr_Error_Json())
               return new SdtClassifiedImages_imgItem_error_RESTInterface(sdt.gxTpr_Error);
            return null;
         }
         set {
            // Stores the incoming wrapper's own error object in the wrapped item.
            sdt.gxTpr_Error = value.sdt;
         }
      }


      #endregion

      #region Wrapper

      /// <summary>
      /// Typed access to the base class's Sdt; the cast expects the stored object to be an
      /// SdtClassifiedImages_imgItem.
      /// </summary>
      public SdtClassifiedImages_imgItem sdt
      {
         get {
            return (SdtClassifiedImages_imgItem)Sdt;
         }
         set {
            Sdt=value;
         }
      }

      /// <summary>
      /// Creates an empty item, without a context, before deserialization fills the members when
      /// none is wrapped yet.
      /// </summary>
      [OnDeserializing]
      void checkSdt(StreamingContext ctx)
      {
         if ( sdt == null )
         {
            sdt = new SdtClassifiedImages_imgItem() ;
         }
      }

      #endregion
   }
}
