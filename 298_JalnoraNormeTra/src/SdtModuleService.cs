/*
 * Gives GeneXus code access to the module service of the web IDE proxy. save and Modules go to
 * static members of ModuleService, so neither depends on the object held in ExternalInstance.
 * Modules wraps the returned server modules in a new SdtServerModules that carries this wrapper's
 * context.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using System.Xml.Serialization;
using System.Collections;
using GeneXus.Utils;
using System.ServiceModel;
namespace Jalnora.NormeTra
{
   [Serializable]
   public class SdtModuleService : GxUserType, IGxExternalObject
   {
      private static Hashtable mapper;
      protected Jalnora.Elderen.WebIdeProxy.Services.ModuleService ModuleService_externalReference=null;
      public SdtModuleService( )
      {
      }

      public SdtModuleService( IGxContext context )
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

      public void save( )
      {
         // This is a static call, so the effect is the same whichever wrapper instance makes it.
         // It also works when ExternalInstance has never been read.
         Jalnora.Elderen.WebIdeProxy.Services.ModuleService.Save();
         return  ;
      }

      public SdtServerModules gxTpr_Modules
      {
         get {
            SdtServerModules externalOutput;
            externalOutput = new SdtServerModules(context);
            Jalnora.Elderen.WebIdeProxy.Services.ServerModules externalParm13;
            // The cast requires the static Modules value to be a ServerModules. A new wrapper is
            // built on every read.
            externalParm13 = (Jalnora.Elderen.WebIdeProxy.Services.ServerModules)(Jalnora.Elderen.WebIdeProxy.Services.ModuleService.Modules);
            externalOutput.ExternalInstance=externalParm13;
            return externalOutput ;
         }

      }

      public Object ExternalInstance
      {
         get {
            if ( ModuleService_externalReference == null )
            {
              ModuleService_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ModuleService();
            }
            return ModuleService_externalReference ;
         }

         set {
            ModuleService_externalReference = (Jalnora.Elderen.WebIdeProxy.Services.ModuleService)(value);
         }

      }

      public  void initialize( )
      {
         return  ;
      }

   }
}
