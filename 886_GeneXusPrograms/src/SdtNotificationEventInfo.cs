using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// The data of the Notification event sent between the panels through the dispatcher; the callers set none of its fields, so the event carries nothing but its name.
   /// </summary>
   [XmlRoot(ElementName="NotificationEventInfo")]
   [XmlType(TypeName="NotificationEventInfo" , Namespace="GXquery" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtNotificationEventInfo : GxUserType
   {
      public SdtNotificationEventInfo( )
      {
         /* Constructor for serialization */
      }

      public SdtNotificationEventInfo(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      public void initialize( )
      {
      }

   }

}
