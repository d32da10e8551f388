/*
 * Top-level result holding a collection of text detection items and an optional error object, each
 * created lazily on the first read of its property. ToJSON and ShouldSerializeSdtJson read the
 * backing fields rather than the properties, so checking or writing output never creates members.
 * Null flags record explicit clearing through the SetNull methods. They are set by initialize and
 * cleared by the setters.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Application;
using System.ServiceModel;
using System.Xml;
using System.ServiceModel.Channels;
namespace GeneXus.AI.dravador.zprovider.aws.core.api.rekognition
{
   [XmlRoot(ElementName="DetectTextResponse")]
   [XmlType(TypeName="DetectTextResponse" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtDetectTextResponse : GxUserType
   {
      public SdtDetectTextResponse( )
      {
      }

      public SdtDetectTextResponse(  IGxContext context )
      {
         this.context = context;	
         initialize();
      }

      static Hashtable mapper;
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON(  )
      {
         ToJSON( true) ;
         return  ;
      }

      public override void ToJSON( bool includeState )
      {
         // Writes TextDetections whenever the collection object exists, even with zero items,
         // while ShouldSerializeSdtJson counts only a non-empty collection. The error is written
         // whenever its object exists.
         if ( gxTv_SdtDetectTextResponse_Textdetections != null )
         {
            AddObjectProperty("TextDetections", gxTv_SdtDetectTextResponse_Textdetections, false);
         }
         if ( gxTv_SdtDetectTextResponse_Error != null )
         {
            AddObjectProperty("error", gxTv_SdtDetectTextResponse_Error, false);
         }
         return  ;
      }

      [  SoapElement( ElementName = "TextDetections" )]
      [  XmlArray( ElementName = "TextDetections" )]
      [  XmlArrayItemAttribute( ElementName= "TextDetectionsItem" , IsNullable=false )]
      public GXBaseCollection<SdtDetectTextResponse_TextDetectionsItem> gxTpr_Textdetections
      {
         // Creates an empty collection bound to this context and to the item type name
         // "DetectTextResponse.TextDetectionsItem", then marks it dirty. Unlike gxTpr_Error, it
         // leaves the _N flag unchanged.
         get {
            if ( gxTv_SdtDetectTextResponse_Textdetections == null )
            {
               gxTv_SdtDetectTextResponse_Textdetections = new GXBaseCollection<SdtDetectTextResponse_TextDetectionsItem>(context, "DetectTextResponse.TextDetectionsItem", "");
            }
            SetDirty("Textdetections");
            return gxTv_SdtDetectTextResponse_Textdetections ;
         }
         set {
            gxTv_SdtDetectTextResponse_Textdetections_N = false;
            gxTv_SdtDetectTextResponse_Textdetections = value;
            SetDirty("Textdetections");
         }

      }

      public void gxTv_SdtDetectTextResponse_Textdetections_SetNull( )
      {
         gxTv_SdtDetectTextResponse_Textdetections_N = true;
         gxTv_SdtDetectTextResponse_Textdetections = null;
      }

      /// <summary>
      /// Checks the field only, so this returns false after any read of gxTpr_Textdetections.
      /// </summary>
      public bool gxTv_SdtDetectTextResponse_Textdetections_IsNull( )
      {
         return (gxTv_SdtDetectTextResponse_Textdetections==null) ;
      }
      /// <summary>
      /// True only for an existing collection with at least one item; null or a Count of 0 gives
      /// false.
      /// </summary>
      public bool ShouldSerializegxTpr_Textdetections_GxSimpleCollection_Json()
      {
         return (gxTv_SdtDetectTextResponse_Textdetections!=null) && (gxTv_SdtDetectTextResponse_Textdetections.Count>0) ;
      }

      [  SoapElement( ElementName = "error" )]
      [  XmlElement( ElementName = "error"   )]
      public SdtDetectTextResponse_error gxTpr_Error
      {
         // Reading creates an error object if none exists and clears the flag. On a response with
         // no error, a mere read therefore makes IsNull false, and ToJSON then emits an "error"
         // entry.
         get {
            if ( gxTv_SdtDetectTextResponse_Error == null )
            {
               gxTv_SdtDetectTextResponse_Error = new SdtDetectTextResponse_error(context);
            }
            gxTv_SdtDetectTextResponse_Error_N = false;
            SetDirty("Error");
            return gxTv_SdtDetectTextResponse_Error ;
         }
         set {
            gxTv_SdtDetectTextResponse_Error_N = false;
            gxTv_SdtDetectTextResponse_Error = value;
            SetDirty("Error");
         }

      }

      public void gxTv_SdtDetectTextResponse_Error_SetNull( )
      {
         gxTv_SdtDetectTextResponse_Error_N = true;
         gxTv_SdtDetectTextResponse_Error = null;
      }

      public bool gxTv_SdtDetectTextResponse_Error_IsNull( )
      {
         return (gxTv_SdtDetectTextResponse_Error==null) ;
      }
      public bool ShouldSerializegxTpr_Error_Json(  )
      {
         // Adds the error type's own ShouldSerializeSdtJson to the null check.
         return (gxTv_SdtDetectTextResponse_Error != null && gxTv_SdtDetectTextResponse_Error.ShouldSerializeSdtJson()) ;
      }

      /// <summary>
      /// Example: no collection and no error gives false. A collection with 2 items gives true
      /// whatever the error holds. An empty collection with a null error gives false, even though
      /// ToJSON would still write an empty TextDetections.
      /// </summary>
      public override Boolean ShouldSerializeSdtJson()
      {
         return (ShouldSerializegxTpr_Textdetections_GxSimpleCollection_Json() || ShouldSerializegxTpr_Error_Json());
      }
      /// <summary>
      /// Set true by initialize and the SetNull methods, and cleared by the setters and by the
      /// error getter. The parameterless constructor leaves both false.
      /// </summary>
      protected bool gxTv_SdtDetectTextResponse_Textdetections_N;
      protected bool gxTv_SdtDetectTextResponse_Error_N;
      protected GXBaseCollection<SdtDetectTextResponse_TextDetectionsItem> gxTv_SdtDetectTextResponse_Textdetections=null ;
      protected SdtDetectTextResponse_error gxTv_SdtDetectTextResponse_Error=null ;
      [NonSerialized]
      [ XmlIgnore]
      [ SoapIgnore]
      private static GXTypeInfo _typeProps;

      protected override GXTypeInfo TypeInfo
      {
         get{ return _typeProps ;}
         set {_typeProps = value ;}
      }
      /// <summary>
      /// Called only from the context constructor, which is also the one that gives lazily created
      /// members a context.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtDetectTextResponse_Textdetections_N = true;
         gxTv_SdtDetectTextResponse_Error_N = true;
      }

   }
}
