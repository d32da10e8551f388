/*
 * Wraps a Jalnora.Elderen WebIdeProxy continuous integration service as a GeneXus external object,
 * so GeneXus code can read the list of CI providers as a GxSimpleCollection of strings. The
 * provider list comes from a static call. The ExternalInstance property separately creates and
 * hands out a wrapped service instance, and the two paths share no state.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using System.Xml.Serialization;
namespace Jalnora.NormeTra
{
   [Serializable]
   public  class SdtContinuousIntegrationService : GxUserType, IGxExternalObject
   {
      /// <summary>
      /// Created lazily by the ExternalInstance getter; the provider method never reads it.
      /// </summary>
      protected Jalnora.Elderen.WebIdeProxy.Services.ContinuousIntegration.ContinuousIntegrationService ContinuousIntegrationService_externalReference = null ;
      public SdtContinuousIntegrationService( )
      {
      }

      public SdtContinuousIntegrationService( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region External Instance
      /// <summary>
      /// Shared by all instances and only ever created empty here, so JsonMap returns null for
      /// every key; a null key makes Hashtable throw ArgumentNullException.
      /// </summary>
      private static Hashtable mapper;
      public override string JsonMap( string value )
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }

         return (string)mapper[value] ;
      }
      #endregion

      #region Web SDT Layer
      #endregion

      #region External Object

      #region Methods
      public  GxSimpleCollection<string> getcontinuousintegrationproviders( )
      {
         GxSimpleCollection<string> returncontinuousintegrationservice_externalreference = new GxSimpleCollection<string>();
         System.Collections.Generic.List<string> externalParm0 ;
         // A static call, so no service instance is created; the list it returns replaces the
         // empty shell's ExternalInstance after conversion.
         externalParm0 = Jalnora.Elderen.WebIdeProxy.Services.ContinuousIntegration.ContinuousIntegrationService.GetContinuousIntegrationProviders();
         returncontinuousintegrationservice_externalreference.ExternalInstance = CollectionUtils.ConvertToInternal(typeof( System.Collections.Generic.List<string>), externalParm0) ;
         return returncontinuousintegrationservice_externalreference ;
      }

      #endregion

      #region Native variables

            #endregion

      public object ExternalInstance
      {
         get {
            if ( ContinuousIntegrationService_externalReference == null )
            {
               ContinuousIntegrationService_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ContinuousIntegration.ContinuousIntegrationService();
            }
            return ContinuousIntegrationService_externalReference ;
         }

         // The cast throws InvalidCastException for any other type; assigning null clears the
         // field, so the next get builds a fresh service.
         set {
            ContinuousIntegrationService_externalReference = (Jalnora.Elderen.WebIdeProxy.Services.ContinuousIntegration.ContinuousIntegrationService)(value) ;
         }

      }

      public void initialize( )
      {
         return  ;
      }

      #endregion
   }

}
