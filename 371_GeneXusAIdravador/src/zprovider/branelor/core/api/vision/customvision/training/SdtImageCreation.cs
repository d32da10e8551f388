/*
 * Holds the result of a batch image creation call, which is a success flag, a collection of
 * per-image items and an error object. The data moves through three channels: XML/SOAP
 * serialization, the GeneXus JSON writer in ToJSON, and a DataContract REST wrapper.
 * SdtImageCreation keeps its values in protected fields, creates its collection and error objects
 * lazily on first read, and uses the _N flags to record explicit nulling.
 * SdtImageCreation_RESTInterface holds an SdtImageCreation through the base class Sdt and forwards
 * each member to it. It returns null for empty or absent parts so they drop out of REST output.
 * Only the context constructor runs initialize; the parameterless serialization constructor does
 * not.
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
   [XmlRoot(ElementName="ImgC")]
   [XmlType(TypeName="ImgC" , Namespace="DravaDor" )]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtImageCreation : GxUserType
   {
      public SdtImageCreation( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Stores the context first because initialize and the lazy getters pass it into new
      /// collections and error objects. Objects built with the parameterless constructor get no
      /// context here and keep both _N flags false.
      /// </summary>
      public SdtImageCreation( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      static private System.Collections.Hashtable mapper;
      /// <summary>
      /// Creates the shared static map on the first call and looks the key up in it. A Hashtable
      /// indexer yields null for a missing key, and nothing in this class adds entries, so the
      /// result here is null.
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
      /// Reads the backing fields instead of the properties so that writing JSON does not create an
      /// empty images collection or error object. A part that was never read or set, or was nulled,
      /// is left out, while isBatchSuccessful is always written.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("isBatchSuccessful", gxTpr_Isbatchsuccessful, false);


         if ( gxTv_SdtImageCreation_Images != null )
         {
            AddObjectProperty("images", gxTv_SdtImageCreation_Images, false);
         }
         if ( gxTv_SdtImageCreation_Error != null )
         {
            AddObjectProperty("error", gxTv_SdtImageCreation_Error, false);
         }
      }

      [SoapElement(ElementName="isBatchSuccessful")]
      [XmlElement(ElementName="isBatchSuccessful")]
      public bool gxTpr_Isbatchsuccessful
      {
         get {
            return gxTv_SdtImageCreation_Isbatchsuccessful ;
         }

         set {
            gxTv_SdtImageCreation_Isbatchsuccessful = value;
            SetDirty("Isbatchsuccessful");
         }

      }

      /// <summary>
      /// Reading creates an empty collection tagged "ImageCreation.iItem" when none exists, and
      /// SetDirty is called on every read as well as every write. The setter clears the null flag
      /// even when it stores null, and IsNull then still reports null.
      /// </summary>
      [SoapElement(ElementName="images")]
      [XmlArray(ElementName="images")]
      [XmlArrayItem(ElementName="iItem",IsNullable=false )]
      public GXBaseCollection<SdtImageCreation_iItem> gxTpr_Images
      {
         get {
            if ( gxTv_SdtImageCreation_Images == null )
            {
               gxTv_SdtImageCreation_Images = new GXBaseCollection<SdtImageCreation_iItem>( context, "ImageCreation.iItem", "");
            }
            SetDirty("Images");
            return gxTv_SdtImageCreation_Images ;
         }

         set {
            gxTv_SdtImageCreation_Images_N = false;
            gxTv_SdtImageCreation_Images = value;
            SetDirty("Images");
         }

      }

      /// <summary>
      /// Clears the flag and the reference together. IsNull below checks only the reference, so it
      /// answers true after this call and also after a setter that stored null.
      /// </summary>
      public void gxTv_SdtImageCreation_Images_SetNull( )
      {
         gxTv_SdtImageCreation_Images_N = true;
         gxTv_SdtImageCreation_Images = null;
      }

      public bool gxTv_SdtImageCreation_Images_IsNull( )
      {
         return (gxTv_SdtImageCreation_Images==null) ;
      }

      /// <summary>
      /// Decides whether the REST wrapper emits images: true only for a non-null collection holding
      /// at least one item. For example, a collection that was read once but never filled has Count
      /// 0 and is omitted. The cast requires the collection to be a List of items at run time.
      /// </summary>
      public bool ShouldSerializegxTpr_Images_GxSimpleCollection_Json()
      {
         return gxTv_SdtImageCreation_Images != null && ((System.Collections.Generic.List<SdtImageCreation_iItem>)(gxTv_SdtImageCreation_Images)).Count > 0;
      }

      /// <summary>
      /// As with images, the getter builds a new error object on first read and clears the null
      /// flag. Merely reading gxTpr_Error therefore makes the field non-null, and ToJSON will then
      /// write it.
      /// </summary>
      [SoapElement(ElementName="error")]
      [XmlElement(ElementName="error")]
      public SdtImageCreation_error gxTpr_Error
      {
         get {
            if ( gxTv_SdtImageCreation_Error == null )
            {
               gxTv_SdtImageCreation_Error = new SdtImageCreation_error(context);
            }
            gxTv_SdtImageCreation_Error_N = false;
            SetDirty("Error");
            return gxTv_SdtImageCreation_Error ;
         }

         set {
            gxTv_SdtImageCreation_Error_N = false;
            gxTv_SdtImageCreation_Error = value;
            SetDirty("Error");
         }

      }

      public void gxTv_SdtImageCreation_Error_SetNull( )
      {
         gxTv_SdtImageCreation_Error_N = true;
         gxTv_SdtImageCreation_Error = null;
      }

      public bool gxTv_SdtImageCreation_Error_IsNull( )
      {
         return (gxTv_SdtImageCreation_Error==null) ;
      }

      /// <summary>
      /// Emits the error in REST output only when the object exists and its own
      /// ShouldSerializeSdtJson agrees.
      /// </summary>
      public bool ShouldSerializegxTpr_Error_Json()
      {
         return gxTv_SdtImageCreation_Error != null && gxTv_SdtImageCreation_Error.ShouldSerializeSdtJson();
      }

      public override bool ShouldSerializeSdtJson()
      {
          return true ;
      }

      #region Static type information

      /// <summary>
      /// Backed by a static field, so type info set through any instance is shared by every
      /// SdtImageCreation.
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
      /// Marks both optional parts as null for context-built objects; the fields themselves already
      /// start null from their declarations.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtImageCreation_Images_N = true;
         gxTv_SdtImageCreation_Error_N = true;
         return  ;
      }

	  [SoapIgnore]
      [System.Xml.Serialization.XmlIgnore]
      private static GXTypeInfo _typeProps; 
      protected bool gxTv_SdtImageCreation_Isbatchsuccessful;
      protected bool gxTv_SdtImageCreation_Images_N;
      protected bool gxTv_SdtImageCreation_Error_N;
      protected GXBaseCollection<SdtImageCreation_iItem> gxTv_SdtImageCreation_Images = null ;
      protected SdtImageCreation_error gxTv_SdtImageCreation_Error = null ;
   }

   /// <summary>
   /// The members keep Order 0 to 2. The two optional members use EmitDefaultValue=false, so a null
   /// returned by their getters removes that member from the serialized output.
   /// </summary>
   [DataContract(Name="ImgC", Namespace="DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtImageCreation_RESTInterface : GxGenericCollectionItem<SdtImageCreation>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtImageCreation_RESTInterface( ) : base()
      {
      }

      public SdtImageCreation_RESTInterface( SdtImageCreation psdt ) : base(psdt)
      {
      }

      [DataMember(Name="isBatchSuccessful", Order=0)]
      public  bool gxTpr_Isbatchsuccessful
      {
         get {
            return sdt.gxTpr_Isbatchsuccessful ;
         }

         set {
            sdt.gxTpr_Isbatchsuccessful = value;
         }

      }

      [DataMember(Name="images", Order=1, EmitDefaultValue=false)]
      public GxGenericCollection<SdtImageCreation_iItem_RESTInterface> gxTpr_Images
      {
         get {
            // Each read wraps the current collection in a new GxGenericCollection, or returns null
            // when the collection is absent or empty.
            if ( sdt.ShouldSerializegxTpr_Images_GxSimpleCollection_Json())  return new GxGenericCollection<SdtImageCreation_iItem_RESTInterface>(sdt.gxTpr_Images);  else  return null;
         }

         // Loads the incoming items into the wrapped object's collection, which the getter creates
         // if absent. A null value cannot be handled because LoadCollection is called on it.
         set {
            value.LoadCollection(sdt.gxTpr_Images);
         }

      }

      [DataMember(Name="error", Order=2, EmitDefaultValue=false)]
      public SdtImageCreation_error_RESTInterface gxTpr_Error
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Error_Json())  return new SdtImageCreation_error_RESTInterface(sdt.gxTpr_Error);  else  return null;
         }

         set {
            // Stores the inner object of the incoming wrapper, replacing the existing error object
            // instead of filling it.
            sdt.gxTpr_Error = value.sdt;
         }

      }

      public SdtImageCreation sdt
      {
         get {
            return (SdtImageCreation)Sdt ;
         }

         set {
            Sdt = value ;
         }

      }

      /// <summary>
      /// Data contract deserialization does not run constructors, so without this hook sdt would be
      /// null when the first member setter runs. The object it creates comes from the parameterless
      /// constructor and carries no context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtImageCreation() ;
         }
      }
   }
}
