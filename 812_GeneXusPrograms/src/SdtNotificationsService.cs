using System;
using GeneXus.Application;
using GeneXus.Utils;
using Jalnora.Elderen.WebIdeProxy.Services.GXquery;
namespace GeneXus.Programs
{
   /// <summary>
   /// The generated programs' handle on the web IDE's notification service (the one instance of
   /// NotificationsService): sessions subscribe to it and are notified one by one or all at once.
   /// </summary>
   [Serializable]
   public class SdtNotificationsService : GxUserType, IGxExternalObject
   {
      public SdtNotificationsService( )
      {
      }

      public SdtNotificationsService( IGxContext context )
      {
         this.context = context;
      }

      public SdtNotificationsService instance( )
      {
         NotificationsService_externalReference = NotificationsService.Instance();
         return this ;
      }

      public void suscribe( string sessionId )
      {
         NotificationsService_externalReference.Suscribe(sessionId);
      }

      public void unsuscribe( string sessionId )
      {
         NotificationsService_externalReference.UnSuscribe(sessionId);
      }

      public void notify( string sessionId , string notificationType , string notificationObject , string notificationParameter , string notificationSource )
      {
         NotificationsService_externalReference.Notify(sessionId, notificationType, notificationObject, notificationParameter, notificationSource);
      }

      public void notifyall( string notificationType , string notificationObject , string notificationParameter , string notificationSource )
      {
         NotificationsService_externalReference.NotifyAll(notificationType, notificationObject, notificationParameter, notificationSource);
      }

      public Object ExternalInstance
      {
         get {
            return NotificationsService_externalReference ;
         }

         set {
            NotificationsService_externalReference = (NotificationsService)(value);
         }

      }

      protected NotificationsService NotificationsService_externalReference = null ;
   }

}
