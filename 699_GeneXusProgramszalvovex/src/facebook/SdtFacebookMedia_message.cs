/*
 * Wraps the attachment of a media message as one optional child. The child is created when its
 * property is first read, dropped by SetNull, and written to JSON only when the reference is
 * non-null. Whether the message counts as serializable depends entirely on the attachment's own
 * ShouldSerializeSdtJson. That answer in turn decides whether the parent media object emits a
 * message at all.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Collections;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.zalvovex.facebook
{
   [XmlRoot(ElementName="FacebookMedia.message")]
   [Serializable]
    [XmlType(TypeName = "FacebookMedia.message" , Namespace = "ZalvoVex" )]
   [XmlSerializerFormat]
   public class SdtFacebookMedia_message : GxUserType
   {
      /// <summary>
      /// Does not call initialize, so Attachment_N keeps the bool default false and the attachment
      /// stays null.
      /// </summary>
      public SdtFacebookMedia_message( )
      {
         /* Constructor for serialization */
      }

      public SdtFacebookMedia_message(IGxContext context)
      {
         this.context = context;	
         initialize();
      }

      #region Json
      private static Hashtable mapper;
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// Checks the field rather than the property, so serializing does not create an empty
      /// attachment. includeState is ignored.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         if ( gxTv_SdtFacebookMedia_message_Attachment != null )
         {
            AddObjectProperty("attachment", gxTv_SdtFacebookMedia_message_Attachment, false);
         }
         return;
      }
      #endregion

      #region Properties

      [SoapElement(ElementName="attachment")]
      [XmlElement(ElementName="attachment")]
      public SdtFacebookMedia_message_attachment gxTpr_Attachment
      {
         // Reading creates an attachment with this message's context when none exists. It also
         // clears the flag and marks the property dirty, so a read alone makes the attachment
         // appear in the next ToJSON.
         get {
            if ( gxTv_SdtFacebookMedia_message_Attachment == null )
            {
               gxTv_SdtFacebookMedia_message_Attachment = new SdtFacebookMedia_message_attachment(context);
            }
            gxTv_SdtFacebookMedia_message_Attachment_N = false;
            SetDirty("Attachment");
            return gxTv_SdtFacebookMedia_message_Attachment ;
         }

         set {
            gxTv_SdtFacebookMedia_message_Attachment_N = false;
            gxTv_SdtFacebookMedia_message_Attachment = value;
            SetDirty("Attachment");
         }

      }

      /// <summary>
      /// Sets the reference back to null, which is what the IsNull and ShouldSerialize checks test.
      /// </summary>
      public void gxTv_SdtFacebookMedia_message_Attachment_SetNull()
      {
         gxTv_SdtFacebookMedia_message_Attachment_N = true;
         gxTv_SdtFacebookMedia_message_Attachment = null;
      }

      public bool gxTv_SdtFacebookMedia_message_Attachment_IsNull()
      {
         return (gxTv_SdtFacebookMedia_message_Attachment==null) ;
      }
      public bool ShouldSerializegxTpr_Attachment_Json()
      {
         return (gxTv_SdtFacebookMedia_message_Attachment!= null) && (gxTv_SdtFacebookMedia_message_Attachment.ShouldSerializeSdtJson());
      }


      /// <summary>
      /// False when no attachment exists. Otherwise it passes on the attachment's own answer, so an
      /// attachment that declines makes the parent REST getter return null for message.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return ShouldSerializegxTpr_Attachment_Json();
      }

	#endregion

	#region Attribute Type Info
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
	#endregion

      /// <summary>
      /// Marks the attachment absent but leaves any existing reference in place. Only SetNull
      /// removes it.
      /// </summary>
      public void initialize( )
      {
	 gxTv_SdtFacebookMedia_message_Attachment_N = true;

         return  ;
      }


      #region Private Attributes

      protected bool gxTv_SdtFacebookMedia_message_Attachment_N ;
      protected SdtFacebookMedia_message_attachment gxTv_SdtFacebookMedia_message_Attachment=null ;

      #endregion

	#region Static Type Properties

	[XmlIgnore][SoapIgnore]
	static GXTypeInfo _typeProps;

	#endregion
   }
}
