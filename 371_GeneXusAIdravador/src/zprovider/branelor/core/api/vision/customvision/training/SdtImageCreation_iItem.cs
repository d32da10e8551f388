/*
 * Describes one entry of the batch result: a source URL, a status string and an optional nested
 * image object. It follows the same storage, JSON and REST wrapper pattern as its parent.
 * SdtImageCreation_iItem keeps both strings non-null from either constructor, creates its image
 * object lazily on first read and tracks explicit nulling with a flag.
 * SdtImageCreation_iItem_RESTInterface forwards sourceUrl and status directly and exposes image
 * only when one exists. As a result, REST output omits an item's image until the image has been
 * set or read.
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
   /* DravaDor SDT iItem */
   [XmlRoot(ElementName="ImageCreation.iItem")]
   [XmlType(TypeName="ImageCreation.iItem" , Namespace="DravaDor" )]
   [System.ServiceModel.XmlSerializerFormat]
   [Serializable]
   public class SdtImageCreation_iItem : GxUserType
   {
      /// <summary>
      /// Sets both strings to empty so serializers and callers never see null. The image null flag
      /// stays false here because only initialize and SetNull set it.
      /// </summary>
      public SdtImageCreation_iItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtImageCreation_iItem_Sourceurl = "";

         gxTv_SdtImageCreation_iItem_Status = "";

      }

      /// <summary>
      /// Runs initialize after storing the context, which the lazy image getter later hands to the
      /// new image object.
      /// </summary>
      public SdtImageCreation_iItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      static private System.Collections.Hashtable mapper;
      /// <summary>
      /// Builds the shared static map lazily; no entries are added in this class, so a lookup
      /// yields the Hashtable's null for a missing key.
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
      /// Writes sourceUrl and status unconditionally, even when empty, and writes image only when
      /// the backing field is non-null. Testing the field rather than the property avoids the
      /// getter, which would create an empty image.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("sourceUrl", gxTpr_Sourceurl, false);


         AddObjectProperty("status", gxTpr_Status, false);


         if ( gxTv_SdtImageCreation_iItem_Image != null)
         {
            AddObjectProperty("image", gxTv_SdtImageCreation_iItem_Image, false);
         }
      }

      [SoapElement(ElementName="sourceUrl")]
      [XmlElement(ElementName="sourceUrl")]
      public string gxTpr_Sourceurl
      {
         get {
            return gxTv_SdtImageCreation_iItem_Sourceurl ;
         }

         set {
            gxTv_SdtImageCreation_iItem_Sourceurl = value;
            SetDirty("Sourceurl");
         }

      }

      [SoapElement(ElementName="status")]
      [XmlElement(ElementName="status")]
      public string gxTpr_Status
      {
         get {
            return gxTv_SdtImageCreation_iItem_Status ;
         }

         set {
            gxTv_SdtImageCreation_iItem_Status = value;
            SetDirty("Status");
         }

      }

      /// <summary>
      /// Reading creates an image with this item's context, clears the null flag and calls
      /// SetDirty. Because the image type's ShouldSerializeSdtJson returns true, a single read is
      /// enough to make the image appear in REST output.
      /// </summary>
      [SoapElement(ElementName="image")]
      [XmlElement(ElementName="image")]
      public SdtImageCreation_iItem_image gxTpr_Image
      {
         get {
            if ( gxTv_SdtImageCreation_iItem_Image == null )
            {
               gxTv_SdtImageCreation_iItem_Image = new SdtImageCreation_iItem_image(context);
            }
            gxTv_SdtImageCreation_iItem_Image_N = false;
            SetDirty("Image");
            return gxTv_SdtImageCreation_iItem_Image ;
         }

         set {
            gxTv_SdtImageCreation_iItem_Image_N = false;
            gxTv_SdtImageCreation_iItem_Image = value;
            SetDirty("Image");
         }

      }

      /// <summary>
      /// Resets the flag and the reference together; IsNull checks only the reference.
      /// </summary>
      public void gxTv_SdtImageCreation_iItem_Image_SetNull( )
      {
         gxTv_SdtImageCreation_iItem_Image_N = true;
         gxTv_SdtImageCreation_iItem_Image = null;
      }

      public bool gxTv_SdtImageCreation_iItem_Image_IsNull( )
      {
         return (gxTv_SdtImageCreation_iItem_Image==null) ;
      }

      /// <summary>
      /// Drives the REST getter for image: true when the image exists and reports itself
      /// serializable, which the shown image type always does.
      /// </summary>
      public bool ShouldSerializegxTpr_Image_Json()
      {
         return gxTv_SdtImageCreation_iItem_Image != null && gxTv_SdtImageCreation_iItem_Image.ShouldSerializeSdtJson();
      }

      public override bool ShouldSerializeSdtJson()
      {
          return true ;
      }

      #region Static type information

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
      /// Repeats the empty-string defaults of the parameterless constructor and additionally marks
      /// the image as null for context-built objects.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtImageCreation_iItem_Sourceurl = "";
         gxTv_SdtImageCreation_iItem_Status = "";
         gxTv_SdtImageCreation_iItem_Image_N = true;
         return  ;
      }

      [SoapIgnore]
      [System.Xml.Serialization.XmlIgnore]
      private static GXTypeInfo _typeProps; 
      protected string gxTv_SdtImageCreation_iItem_Sourceurl;
      protected string gxTv_SdtImageCreation_iItem_Status;
      protected bool gxTv_SdtImageCreation_iItem_Image_N;
      protected SdtImageCreation_iItem_image gxTv_SdtImageCreation_iItem_Image = null ;
   }

   /// <summary>
   /// The image member uses EmitDefaultValue=false, so a null from its getter leaves it out.
   /// sourceUrl and status are always emitted, as empty strings when unset.
   /// </summary>
   [DataContract(Name="ImageCreation.iItem", Namespace="DravaDor")]
   [GxJsonSerialization("wrapped")]
   public class SdtImageCreation_iItem_RESTInterface : GxGenericCollectionItem<SdtImageCreation_iItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtImageCreation_iItem_RESTInterface( ) : base()
      {
      }

      public SdtImageCreation_iItem_RESTInterface( SdtImageCreation_iItem psdt ) : base(psdt)
      {
      }

      [DataMember(Name="sourceUrl", Order=0)]
      public  string gxTpr_Sourceurl
      {
         get {
            return sdt.gxTpr_Sourceurl ;
         }

         set {
            sdt.gxTpr_Sourceurl = value;
         }

      }

      [DataMember(Name="status", Order=1)]
      public  string gxTpr_Status
      {
         get {
            return sdt.gxTpr_Status ;
         }

         set {
            sdt.gxTpr_Status = value;
         }

      }

      [DataMember(Name="image", Order=2, EmitDefaultValue=false)]
      public SdtImageCreation_iItem_image_RESTInterface gxTpr_Image
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Image_Json())  return new SdtImageCreation_iItem_image_RESTInterface(sdt.gxTpr_Image);  else  return null;
         }

         set {
            // Replaces the wrapped image with the object inside the incoming wrapper. The value
            // must be non-null because its sdt property is read.
            sdt.gxTpr_Image = value.sdt;
         }

      }

      public SdtImageCreation_iItem sdt
      {
         get {
            return (SdtImageCreation_iItem)Sdt ;
         }

         set {
            Sdt = value ;
         }

      }

      /// <summary>
      /// Ensures a wrapped item exists before deserialized members are assigned, since data
      /// contract deserialization skips constructors. The new item gets empty strings from the
      /// parameterless constructor.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtImageCreation_iItem() ;
         }
      }
   }
}
