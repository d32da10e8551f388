/*
 * Wraps the pattern manager service of the web IDE proxy and exposes its installed patterns as a
 * GeneXus external collection. The proxy object is created on the first read of ExternalInstance.
 * Each read of Installedpatterns builds a new collection from the proxy's current
 * InstalledPatterns list.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using System.Xml.Serialization;
using System.Collections;
using GeneXus.Utils;
using System.ServiceModel;
using System.Collections.Generic;
namespace Jalnora.NormeTra
{
   [Serializable]
   public class SdtPatternManagerService : GxUserType, IGxExternalObject
   {
      private static Hashtable mapper;
      protected Jalnora.Elderen.WebIdeProxy.Services.PatternManagerService PatternManagerService_externalReference=null;
      public SdtPatternManagerService( )
      {
      }

      public SdtPatternManagerService( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override String JsonMap( String value )
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (String)mapper[value];
      }

      public GXExternalCollection<SdtGxInstalledPattern> gxTpr_Installedpatterns
      {
         get {
            if ( ExternalInstance == null )
            {
              PatternManagerService_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.PatternManagerService() ;
            }
            GXExternalCollection<SdtGxInstalledPattern> externalOutput;
            // The two strings give the item wrapper class name and its namespace, matching
            // SdtGxInstalledPattern in this namespace. Keep them in step with that class's name
            // and namespace.
            externalOutput = new GXExternalCollection<SdtGxInstalledPattern>(context, "SdtGxInstalledPattern", "Jalnora.NormeTra");
            List<Jalnora.Elderen.WebIdeProxy.Services.GxInstalledPattern> externalParm12;
            externalParm12 = (List<Jalnora.Elderen.WebIdeProxy.Services.GxInstalledPattern>)(PatternManagerService_externalReference.InstalledPatterns);
            // InstalledPatterns must be a List of GxInstalledPattern or the cast throws.
            // CollectionUtils.ConvertToInternal is given that same type, and its result becomes
            // the collection's backing list.
            externalOutput.ExternalInstance=(IList)CollectionUtils.ConvertToInternal(typeof(List<Jalnora.Elderen.WebIdeProxy.Services.GxInstalledPattern>), externalParm12);
            return externalOutput ;
         }

      }

      /// <summary>
      /// A null field is filled with a default PatternManagerService before it is returned. Only
      /// that type or null may be assigned.
      /// </summary>
      public Object ExternalInstance
      {
         get {
            if ( PatternManagerService_externalReference == null )
            {
              PatternManagerService_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.PatternManagerService();
            }
            return PatternManagerService_externalReference ;
         }

         set {
            PatternManagerService_externalReference = (Jalnora.Elderen.WebIdeProxy.Services.PatternManagerService)(value);
         }

      }

      public  void initialize( )
      {
         return  ;
      }

   }
}
