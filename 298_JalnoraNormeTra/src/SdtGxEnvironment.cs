/*
 * Wraps an environment object from the web IDE proxy and exposes its properties, description, id,
 * type, icon and default flag as read-only members. Each member gets the proxy object through
 * ExternalInstance, which creates a default Gx_Environment on first read, and then reads one
 * member of it. Properties is the only member that returns a wrapper rather than a plain value. It
 * places the proxy's Properties object in a new SdtPrireNorObject that carries this wrapper's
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
   public class SdtGxEnvironment : GxUserType, IGxExternalObject
   {
      /// <summary>
      /// Static, so shared across instances. JsonMap creates it empty on its first call, and
      /// nothing here fills it, so every name gives null.
      /// </summary>
      private static Hashtable mapper;
      protected Jalnora.Elderen.WebIdeProxy.Gx_Environment GxEnvironment_externalReference=null;
      public SdtGxEnvironment( )
      {
      }

      /// <summary>
      /// The stored context is handed to the SdtPrireNorObject that Properties builds.
      /// </summary>
      public SdtGxEnvironment( IGxContext context )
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

      public SdtPrireNorObject gxTpr_Properties
      {
         get {
            if ( ExternalInstance == null )
            {
              GxEnvironment_externalReference = new Jalnora.Elderen.WebIdeProxy.Gx_Environment() ;
            }
            SdtPrireNorObject externalOutput;
            externalOutput = new SdtPrireNorObject(context);
            Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObject externalParm15;
            // The cast requires Properties to be a PrireNorObject. A new wrapper is built on every
            // read, so callers that need the same wrapper twice should keep the returned object.
            externalParm15 = (Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObject)(GxEnvironment_externalReference.Properties);
            externalOutput.ExternalInstance=externalParm15;
            return externalOutput ;
         }

      }

      public string gxTpr_Description
      {
         get {
            if ( ExternalInstance == null )
            {
              GxEnvironment_externalReference = new Jalnora.Elderen.WebIdeProxy.Gx_Environment() ;
            }
            return (string)GxEnvironment_externalReference.Description;
         }

      }

      public string gxTpr_Id
      {
         get {
            if ( ExternalInstance == null )
            {
              GxEnvironment_externalReference = new Jalnora.Elderen.WebIdeProxy.Gx_Environment() ;
            }
            return (string)GxEnvironment_externalReference.Id;
         }

      }

      public string gxTpr_Type
      {
         get {
            if ( ExternalInstance == null )
            {
              GxEnvironment_externalReference = new Jalnora.Elderen.WebIdeProxy.Gx_Environment() ;
            }
            return (string)GxEnvironment_externalReference.Type;
         }

      }

      public string gxTpr_Icon
      {
         get {
            if ( ExternalInstance == null )
            {
              GxEnvironment_externalReference = new Jalnora.Elderen.WebIdeProxy.Gx_Environment() ;
            }
            return (string)GxEnvironment_externalReference.Icon;
         }

      }

      public bool gxTpr_Defaultenvironment
      {
         get {
            if ( ExternalInstance == null )
            {
              GxEnvironment_externalReference = new Jalnora.Elderen.WebIdeProxy.Gx_Environment() ;
            }
            return GxEnvironment_externalReference.DefaultEnvironment ;
         }

      }

      /// <summary>
      /// Lazily creates a default Gx_Environment so no member sees a null field. Assigning null
      /// resets the field, and the next read creates a new default object.
      /// </summary>
      public Object ExternalInstance
      {
         get {
            if ( GxEnvironment_externalReference == null )
            {
              GxEnvironment_externalReference = new Jalnora.Elderen.WebIdeProxy.Gx_Environment();
            }
            return GxEnvironment_externalReference ;
         }

         set {
            GxEnvironment_externalReference = (Jalnora.Elderen.WebIdeProxy.Gx_Environment)(value);
         }

      }

      public  void initialize( )
      {
         return  ;
      }

   }
}
