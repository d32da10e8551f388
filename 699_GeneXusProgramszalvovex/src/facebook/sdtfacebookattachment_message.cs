/*
 * Represents the message part of a Facebook attachment. It holds one optional nested attachment
 * object and its serialization hooks. The attachment is built on demand, with this object's
 * context, the first time gxTpr_Attachment is read. A null flag tracks whether it was ever set.
 * JSON output leaves out a null attachment. The decision whether to serialize the message is
 * delegated to the attachment's own check, so parents up the chain depend on it.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.zalvovex.facebook
{
   [XmlRoot(ElementName="FacebookAttachment.message")]
   [XmlType(TypeName="FacebookAttachment.message" , Namespace="ZalvoVex" )]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtFacebookAttachment_message : GxUserType
   {
      /// <summary>
      /// Skips initialize, so the attachment null flag starts false here but true under the context
      /// constructor.
      /// </summary>
      public SdtFacebookAttachment_message( )
      {
      }

      public SdtFacebookAttachment_message( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// One static value is shared by all instances and is read and replaced through TypeInfo.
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
      /// The static mapper is created empty on first use and never filled in this class. For
      /// example, JsonMap("attachment") returns null.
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
      /// The includeState argument has no effect. Only a non-null attachment is written, under the
      /// key "attachment".
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtFacebookAttachment_message_Attachment != null )
         {
            AddObjectProperty("attachment", gxTv_SdtFacebookAttachment_message_Attachment, false);
         }
         return;
      }

      [SoapElement(ElementName="attachment")]
      [XmlElement(ElementName="attachment")]
      public SdtFacebookAttachment_message_attachment gxTpr_Attachment
      {
         // A read creates a missing attachment, clears the null flag and marks Attachment dirty.
         // Inspecting the property therefore changes what later serialization checks see.
         get {
            if ( gxTv_SdtFacebookAttachment_message_Attachment == null )
            {
               gxTv_SdtFacebookAttachment_message_Attachment = new SdtFacebookAttachment_message_attachment(context);
            }
            gxTv_SdtFacebookAttachment_message_Attachment_N = false;
            SetDirty("Attachment");
            return gxTv_SdtFacebookAttachment_message_Attachment ;
         }

         // A null value is stored as given, yet the null flag is still cleared. IsNull would then
         // report true while the flag says false.
         set {
            gxTv_SdtFacebookAttachment_message_Attachment_N = false;
            gxTv_SdtFacebookAttachment_message_Attachment = value;
            SetDirty("Attachment");
         }

      }

      /// <summary>
      /// Clears the reference and raises the flag. Unlike the setter, it does not mark Attachment
      /// dirty.
      /// </summary>
      public void gxTv_SdtFacebookAttachment_message_Attachment_SetNull( )
      {
         gxTv_SdtFacebookAttachment_message_Attachment_N = true;
         gxTv_SdtFacebookAttachment_message_Attachment = null;
         return  ;
      }

      /// <summary>
      /// Looks only at the reference; the _N flag plays no part in the answer.
      /// </summary>
      public bool gxTv_SdtFacebookAttachment_message_Attachment_IsNull( )
      {
         if ( gxTv_SdtFacebookAttachment_message_Attachment == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Returns false when no attachment exists. Otherwise it defers to the attachment's
      /// ShouldSerializeSdtJson, which is defined on its own type.
      /// </summary>
      public bool ShouldSerializegxTpr_Attachment_Json( )
      {
         if ( gxTv_SdtFacebookAttachment_message_Attachment != null )
         {
            return gxTv_SdtFacebookAttachment_message_Attachment.ShouldSerializeSdtJson() ;
         }
         return false ;
      }

      /// <summary>
      /// Mirrors ShouldSerializegxTpr_Attachment_Json exactly, because the attachment is the only
      /// member.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return ( ShouldSerializegxTpr_Attachment_Json()) ;
      }

      protected bool gxTv_SdtFacebookAttachment_message_Attachment_N;
      protected SdtFacebookAttachment_message_attachment gxTv_SdtFacebookAttachment_message_Attachment=null ;

      /// <summary>
      /// Run by the context constructor to raise the attachment null flag.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtFacebookAttachment_message_Attachment_N = true;
         return  ;
      }

      private static Hashtable mapper;
   }
}
