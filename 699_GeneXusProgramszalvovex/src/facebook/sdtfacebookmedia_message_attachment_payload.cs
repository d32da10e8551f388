/*
 * Models the payload of a FacebookMedia attachment: a template_type string and an optional
 * collection of element items, with XML, SOAP and JSON serialization hooks. The collection is
 * created empty, with the owning context, on first read. JSON output writes template_type always
 * and elements only when the collection exists. The REST check for elements additionally requires
 * at least one item, so the two output paths treat an empty collection differently.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.zalvovex.facebook
{
   [XmlRoot(ElementName="FacebookMedia.message.attachment.payload")]
   [XmlType(TypeName="FacebookMedia.message.attachment.payload" , Namespace="ZalvoVex" )]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtFacebookMedia_message_attachment_payload : GxUserType
   {
      /// <summary>
      /// Leaves the elements null flag at false, whereas the context constructor, through
      /// initialize, sets it true.
      /// </summary>
      public SdtFacebookMedia_message_attachment_payload( )
      {
         gxTv_SdtFacebookMedia_message_attachment_payload_Template_type = "";
      }

      public SdtFacebookMedia_message_attachment_payload( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// A static field, so every payload instance shares the same type info through TypeInfo.
      /// </summary>
      [System.Xml.Serialization.XmlIgnore]
      [System.Xml.Serialization.SoapIgnore]
      private static GXTypeInfo _typeProps ;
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
      /// Lookups go to a static table that nothing in this class populates, so the result is null
      /// for every key.
      /// </summary>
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
      /// Here an empty but non-null collection is still added under "elements". The REST wrapper
      /// instead omits it because of the Count check below.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("template_type", gxTpr_Template_type, false);

         if ( gxTv_SdtFacebookMedia_message_attachment_payload_Elements != null )
         {
            AddObjectProperty("elements", gxTv_SdtFacebookMedia_message_attachment_payload_Elements, false);
         }
         return;
      }

      [SoapElement(ElementName="template_type")]
      [XmlElement(ElementName="template_type")]
      public string gxTpr_Template_type
      {
         // Plain pass-through; the setter marks Template_type dirty on every assignment.
         get {
            return gxTv_SdtFacebookMedia_message_attachment_payload_Template_type ;
         }

         set {
            gxTv_SdtFacebookMedia_message_attachment_payload_Template_type = value;
            SetDirty("Template_type");
         }

      }

      /// <summary>
      /// In XML the collection appears as an elements element whose children are named elementsItem
      /// and are never written as nil.
      /// </summary>
      [SoapElement(ElementName="elements")]
      [XmlArray(ElementName="elements")]
      [XmlArrayItem(ElementName="elementsItem", IsNullable=false)]
      public GXBaseCollection<SdtFacebookMedia_message_attachment_payload_elementsItem> gxTpr_Elements
      {
         // Creates an empty collection tied to this context and the elementsItem type name when
         // none exists, then marks Elements dirty. Unlike the setter, it does not clear the null
         // flag.
         get {
            if ( gxTv_SdtFacebookMedia_message_attachment_payload_Elements == null )
            {
               gxTv_SdtFacebookMedia_message_attachment_payload_Elements = new GXBaseCollection<SdtFacebookMedia_message_attachment_payload_elementsItem>( context, "FacebookMedia.message.attachment.payload.elementsItem", "");
            }
            SetDirty("Elements");
            return gxTv_SdtFacebookMedia_message_attachment_payload_Elements ;
         }

         // Assigning clears the null flag and replaces the collection reference outright.
         set {
            gxTv_SdtFacebookMedia_message_attachment_payload_Elements_N = false;
            gxTv_SdtFacebookMedia_message_attachment_payload_Elements = value;
            SetDirty("Elements");
         }

      }

      /// <summary>
      /// Nulls the collection and raises the flag. The next getter call will build a new empty one.
      /// </summary>
      public void gxTv_SdtFacebookMedia_message_attachment_payload_Elements_SetNull( )
      {
         gxTv_SdtFacebookMedia_message_attachment_payload_Elements_N = true;
         gxTv_SdtFacebookMedia_message_attachment_payload_Elements = null;
         return  ;
      }

      /// <summary>
      /// Judged by the reference alone. A collection with zero items is not null.
      /// </summary>
      public bool gxTv_SdtFacebookMedia_message_attachment_payload_Elements_IsNull( )
      {
         if ( gxTv_SdtFacebookMedia_message_attachment_payload_Elements == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Example: a null collection gives false; an empty one, such as one just created by the
      /// getter, gives false; a collection with one item gives true.
      /// </summary>
      public bool ShouldSerializegxTpr_Elements_GxSimpleCollection_Json( )
      {
         return ( gxTv_SdtFacebookMedia_message_attachment_payload_Elements != null  ) &&  ( gxTv_SdtFacebookMedia_message_attachment_payload_Elements.Count > 0 ) ;
      }

      /// <summary>
      /// Unconditionally true, so any caller of this check gets true even for a payload with no
      /// template type and no elements.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true ;
      }

      protected string gxTv_SdtFacebookMedia_message_attachment_payload_Template_type;
      protected bool gxTv_SdtFacebookMedia_message_attachment_payload_Elements_N;
      protected GXBaseCollection<SdtFacebookMedia_message_attachment_payload_elementsItem> gxTv_SdtFacebookMedia_message_attachment_payload_Elements=null ;

      /// <summary>
      /// Used by the context constructor to empty template_type and mark elements as null.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtFacebookMedia_message_attachment_payload_Template_type = "";
         gxTv_SdtFacebookMedia_message_attachment_payload_Elements_N = true;
         return  ;
      }

      private static Hashtable mapper;
   }
}
