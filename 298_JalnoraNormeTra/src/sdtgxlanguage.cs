/*
 * Wraps an external GxLanguage object as a user type and forwards loading, saving and part access
 * to it. The held reference is filled lazily: whichever member runs first while it is null creates
 * a default GxLanguage. Values coming back from the external object are handed out in freshly
 * built Sdt wrappers that share this context and get the value through ExternalInstance. Model and
 * key arguments travel the other way, unwrapped through their ExternalInstance before the call.
 */
using System;
using System.Collections;
using System.Security;
using System.Xml.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http.Client;
namespace Jalnora.NormeTra
{
	#pragma warning disable 1591
   [Serializable]
   public class SdtGxLanguage : GxUserType, GeneXus.Utils.IGxExternalObject
   {
      /// <summary>
      /// Null until first use or until ExternalInstance is set; every member checks it before
      /// calling through.
      /// </summary>
      protected Jalnora.Elderen.WebIdeProxy.Objects.GxLanguage GxLanguage_externalReference=null ;
      public SdtGxLanguage( )
      {
      }

      public SdtGxLanguage( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// mapper is created empty and never filled in this class, so every name maps to null.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      /// <summary>
      /// The loaded language comes back in a separate wrapper while this instance keeps its own
      /// held object, so callers must use the return value. A null argument, or one whose
      /// ExternalInstance is not the expected external type, makes this throw.
      /// </summary>
      public SdtGxLanguage get( SdtGxKBModel gxTp_model ,
                                SdtGxEntityKey gxTp_key )
      {
         if (GxLanguage_externalReference == null )
         {
            GxLanguage_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxLanguage();
         }
         SdtGxLanguage newObj = new SdtGxLanguage(context);
         Jalnora.Elderen.WebIdeProxy.Objects.GxLanguage result ;
         Jalnora.Elderen.WebIdeProxy.GxKBModel externalParm0 = (Jalnora.Elderen.WebIdeProxy.GxKBModel)gxTp_model.ExternalInstance;
         Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParm1 = (Jalnora.Elderen.WebIdeProxy.GxEntityKey)gxTp_key.ExternalInstance;
         result = GxLanguage_externalReference.Get(externalParm0, externalParm1);
         newObj.ExternalInstance = result;
         return newObj ;
      }

      /// <summary>
      /// Identical to get apart from forwarding gxTp_versionId to GetVersion as it is.
      /// </summary>
      public SdtGxLanguage getversion( SdtGxKBModel gxTp_model ,
                                       SdtGxEntityKey gxTp_key ,
                                       int gxTp_versionId )
      {
         if (GxLanguage_externalReference == null )
         {
            GxLanguage_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxLanguage();
         }
         SdtGxLanguage newObj = new SdtGxLanguage(context);
         Jalnora.Elderen.WebIdeProxy.Objects.GxLanguage result ;
         Jalnora.Elderen.WebIdeProxy.GxKBModel externalParm0 = (Jalnora.Elderen.WebIdeProxy.GxKBModel)gxTp_model.ExternalInstance;
         Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParm1 = (Jalnora.Elderen.WebIdeProxy.GxEntityKey)gxTp_key.ExternalInstance;
         result = GxLanguage_externalReference.GetVersion(externalParm0, externalParm1, gxTp_versionId);
         newObj.ExternalInstance = result;
         return newObj ;
      }

      /// <summary>
      /// Saves the held language; when nothing was assigned, the default object created on the line
      /// above is what gets saved.
      /// </summary>
      public  void save( )
      {
         if (GxLanguage_externalReference == null )
         {
            GxLanguage_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxLanguage();
         }
         GxLanguage_externalReference.Save();
         return  ;
      }

      /// <summary>
      /// The result of asGxKBObject is placed into a new SdtGxKBObject rather than into this
      /// wrapper.
      /// </summary>
      public SdtGxKBObject asgxkbobject( )
      {
         if (GxLanguage_externalReference == null )
         {
            GxLanguage_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxLanguage();
         }
         SdtGxKBObject newObj = new SdtGxKBObject(context);
         Jalnora.Elderen.WebIdeProxy.GxKBObject result ;
         result = GxLanguage_externalReference.asGxKBObject();
         newObj.ExternalInstance = result;
         return newObj ;
      }

      /// <summary>
      /// A new SdtGxDocumentationPart is built on every read, so wrapper identity differs between
      /// reads. The cast throws if the external Documentation is of another type.
      /// </summary>
      public SdtGxDocumentationPart gxTpr_Documentation
      {
         get {
            if (GxLanguage_externalReference == null )
            {
               GxLanguage_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxLanguage();
            }
            SdtGxDocumentationPart newObj = new SdtGxDocumentationPart(context);
            Jalnora.Elderen.WebIdeProxy.Parts.GxDocumentationPart result ;
            result = (Jalnora.Elderen.WebIdeProxy.Parts.GxDocumentationPart)(GxLanguage_externalReference.Documentation);
            newObj.ExternalInstance = result;
            return newObj ;
         }

      }

      /// <summary>
      /// Same pattern for the translations part: a new SdtGxTranslationsPart each read, wrapping
      /// the external Translations cast to GxTranslationsPart.
      /// </summary>
      public SdtGxTranslationsPart gxTpr_Translations
      {
         get {
            if (GxLanguage_externalReference == null )
            {
               GxLanguage_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxLanguage();
            }
            SdtGxTranslationsPart newObj = new SdtGxTranslationsPart(context);
            Jalnora.Elderen.WebIdeProxy.Parts.GxTranslationsPart result ;
            result = (Jalnora.Elderen.WebIdeProxy.Parts.GxTranslationsPart)(GxLanguage_externalReference.Translations);
            newObj.ExternalInstance = result;
            return newObj ;
         }

      }

      /// <summary>
      /// Properties and Definition below wrap the external property data in the SdtPrireNor types
      /// in the same way.
      /// </summary>
      public SdtPrireNorObject gxTpr_Properties
      {
         get {
            if (GxLanguage_externalReference == null )
            {
               GxLanguage_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxLanguage();
            }
            SdtPrireNorObject newObj = new SdtPrireNorObject(context);
            Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObject result ;
            result = (Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObject)(GxLanguage_externalReference.Properties);
            newObj.ExternalInstance = result;
            return newObj ;
         }

      }

      public SdtPrireNorObjectDefinition gxTpr_Definition
      {
         get {
            if (GxLanguage_externalReference == null )
            {
               GxLanguage_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxLanguage();
            }
            SdtPrireNorObjectDefinition newObj = new SdtPrireNorObjectDefinition(context);
            Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObjectDefinition result ;
            result = (Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObjectDefinition)(GxLanguage_externalReference.Definition);
            newObj.ExternalInstance = result;
            return newObj ;
         }

      }
      /// <summary>
      /// Reading never yields null. Assigning null lets the next access create a default language,
      /// and assigning any type other than GxLanguage throws InvalidCastException.
      /// </summary>
      public object ExternalInstance
      {
         get{
            if (GxLanguage_externalReference == null )
            {
               GxLanguage_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxLanguage();
            }
            return GxLanguage_externalReference ;
         }

         set{
            GxLanguage_externalReference = (Jalnora.Elderen.WebIdeProxy.Objects.GxLanguage)(value);
         }

      }

      /// <summary>
      /// Empty body; constructing with a context only records that context.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      private static Hashtable mapper;
   }
	#pragma warning restore 1591
}
