/*
 * Wraps an external ExtensionDefinition object so the GeneXus runtime can read and write its Name,
 * Version and Manufacturer. Every accessor creates the wrapped object on first use, so a fresh
 * wrapper never hands out a null reference. ExternalInstance lets callers swap in an existing
 * object, which later reads and writes then go to. Setters pass the property name to SetDirty
 * after writing.
 */
namespace Jalnora.NormeTra
{
   using System;
   using System.Collections;
   using System.Runtime.ConstrainedExecution;
   using System.Runtime.Serialization.Formatters;
   using System.Web.Services;
   using System.Xml.Serialization;
   using System.Xml.Schema;
   using GeneXus.Application;
   using GeneXus.Configuration;
   using GeneXus.Utils;
   using GeneXus.Resources;
   using GeneXus.Services;
   using System.Web.Services.Protocols;
   [Serializable]
   public class SdtExtensionDefinition : GxUserType, IGxExternalObject
   {
      /// <summary>
      /// Null until the first accessor runs or ExternalInstance is assigned; after that all
      /// properties read and write this one object.
      /// </summary>
      protected Jalnora.Elderen.WebIdeProxy.Services.ExtensionDefinition ExtensionDefinition_externalReference = null ;
      /// <summary>
      /// Serializer constructor: it leaves context unset and skips initialize.
      /// </summary>
      public SdtExtensionDefinition( )
      {
         /* Constructor for serialization */
      }

      public SdtExtensionDefinition( IGxContext context )
      {
         this.context = context ;
         initialize();
      }

      private static Hashtable mapper;
      /// <summary>
      /// mapper is created empty and nothing adds to it, so every name maps to null.
      /// </summary>
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public string gxTpr_Name
      {
         get {
            if ( ExtensionDefinition_externalReference == null )
            {
               // Lazy creation means reading Name on a new wrapper returns whatever the external
               // type's constructor sets, rather than failing.
               ExtensionDefinition_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ExtensionDefinition();
            }
            return ExtensionDefinition_externalReference.Name ;
         }

         set {
            if ( ExtensionDefinition_externalReference == null )
            {
               ExtensionDefinition_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ExtensionDefinition();
            }
            ExtensionDefinition_externalReference.Name = value;
            // The dirty mark is recorded after the value is stored, so it is set even when the
            // same value is written again.
            SetDirty("Name");
         }

      }

      public string gxTpr_Version
      {
         get {
            if ( ExtensionDefinition_externalReference == null )
            {
               ExtensionDefinition_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ExtensionDefinition();
            }
            return ExtensionDefinition_externalReference.Version ;
         }

         set {
            if ( ExtensionDefinition_externalReference == null )
            {
               ExtensionDefinition_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ExtensionDefinition();
            }
            ExtensionDefinition_externalReference.Version = value;
            SetDirty("Version");
         }

      }

      public string gxTpr_Manufacturer
      {
         get {
            if ( ExtensionDefinition_externalReference == null )
            {
               ExtensionDefinition_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ExtensionDefinition();
            }
            return ExtensionDefinition_externalReference.Manufacturer ;
         }

         set {
            if ( ExtensionDefinition_externalReference == null )
            {
               ExtensionDefinition_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ExtensionDefinition();
            }
            ExtensionDefinition_externalReference.Manufacturer = value;
            SetDirty("Manufacturer");
         }

      }

      public Object ExternalInstance
      {
         get {
            if ( ExtensionDefinition_externalReference == null )
            {
               ExtensionDefinition_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ExtensionDefinition();
            }
            return ExtensionDefinition_externalReference ;
         }

         set {
            // Replaces the wrapped object without copying values over. A value of another type
            // throws InvalidCastException, and null makes the next access create a new empty
            // object.
            ExtensionDefinition_externalReference = (Jalnora.Elderen.WebIdeProxy.Services.ExtensionDefinition)(value);
         }

      }

      public  void initialize( )
      {
      }

   }

}
