/*
 * Wraps an external GxDataProvider object so it can be handled as a user type, forwarding calls
 * and property reads to it. Every member first creates a default external object when none is
 * held, so the wrapper always has one to call. Results are wrapped in new Sdt instances that share
 * this context and receive the result through ExternalInstance. In the other direction, get and
 * getversion unwrap their model and key arguments through ExternalInstance before forwarding them.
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
   public class SdtGxDataProvider : GxUserType, GeneXus.Utils.IGxExternalObject
   {
      /// <summary>
      /// Holds the wrapped object; it stays null until a member first needs it or ExternalInstance
      /// is assigned.
      /// </summary>
      protected Jalnora.Elderen.WebIdeProxy.Objects.GxDataProvider GxDataProvider_externalReference=null ;
      public SdtGxDataProvider( )
      {
      }

      public SdtGxDataProvider( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Only an empty mapper is ever created here, so every name maps to null.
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
      /// Calls Get on the held external object, creating a default one first if needed, and returns
      /// the loaded provider in a new wrapper instead of changing this one. Both arguments must be
      /// non-null and hold the matching external types, or the dereference or casts throw.
      /// </summary>
      public SdtGxDataProvider get( SdtGxKBModel gxTp_model ,
                                    SdtGxEntityKey gxTp_key )
      {
         if (GxDataProvider_externalReference == null )
         {
            GxDataProvider_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDataProvider();
         }
         SdtGxDataProvider newObj = new SdtGxDataProvider(context);
         Jalnora.Elderen.WebIdeProxy.Objects.GxDataProvider result ;
         Jalnora.Elderen.WebIdeProxy.GxKBModel externalParm0 = (Jalnora.Elderen.WebIdeProxy.GxKBModel)gxTp_model.ExternalInstance;
         Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParm1 = (Jalnora.Elderen.WebIdeProxy.GxEntityKey)gxTp_key.ExternalInstance;
         result = GxDataProvider_externalReference.Get(externalParm0, externalParm1);
         newObj.ExternalInstance = result;
         return newObj ;
      }

      /// <summary>
      /// Works like get but also passes gxTp_versionId to GetVersion unchanged.
      /// </summary>
      public SdtGxDataProvider getversion( SdtGxKBModel gxTp_model ,
                                           SdtGxEntityKey gxTp_key ,
                                           int gxTp_versionId )
      {
         if (GxDataProvider_externalReference == null )
         {
            GxDataProvider_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDataProvider();
         }
         SdtGxDataProvider newObj = new SdtGxDataProvider(context);
         Jalnora.Elderen.WebIdeProxy.Objects.GxDataProvider result ;
         Jalnora.Elderen.WebIdeProxy.GxKBModel externalParm0 = (Jalnora.Elderen.WebIdeProxy.GxKBModel)gxTp_model.ExternalInstance;
         Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParm1 = (Jalnora.Elderen.WebIdeProxy.GxEntityKey)gxTp_key.ExternalInstance;
         result = GxDataProvider_externalReference.GetVersion(externalParm0, externalParm1, gxTp_versionId);
         newObj.ExternalInstance = result;
         return newObj ;
      }

      /// <summary>
      /// Saves the held object; if nothing was assigned beforehand, a fresh default object is
      /// created and saved.
      /// </summary>
      public  void save( )
      {
         if (GxDataProvider_externalReference == null )
         {
            GxDataProvider_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDataProvider();
         }
         GxDataProvider_externalReference.Save();
         return  ;
      }

      /// <summary>
      /// Wraps the result of asGxKBObject in a new SdtGxKBObject bound to this context.
      /// </summary>
      public SdtGxKBObject asgxkbobject( )
      {
         if (GxDataProvider_externalReference == null )
         {
            GxDataProvider_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDataProvider();
         }
         SdtGxKBObject newObj = new SdtGxKBObject(context);
         Jalnora.Elderen.WebIdeProxy.GxKBObject result ;
         result = GxDataProvider_externalReference.asGxKBObject();
         newObj.ExternalInstance = result;
         return newObj ;
      }

      /// <summary>
      /// Each read builds a new wrapper around the part the external object returns, so two reads
      /// never give the same wrapper instance. The cast throws if that part is not a
      /// GxVariablesPart.
      /// </summary>
      public SdtGxVariablesPart gxTpr_Variables
      {
         get {
            if (GxDataProvider_externalReference == null )
            {
               GxDataProvider_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDataProvider();
            }
            SdtGxVariablesPart newObj = new SdtGxVariablesPart(context);
            Jalnora.Elderen.WebIdeProxy.Parts.GxVariablesPart result ;
            result = (Jalnora.Elderen.WebIdeProxy.Parts.GxVariablesPart)(GxDataProvider_externalReference.Variables);
            newObj.ExternalInstance = result;
            return newObj ;
         }

      }

      /// <summary>
      /// Documentation, Source and Rules follow the same pattern as Variables, each with its own
      /// part and wrapper type.
      /// </summary>
      public SdtGxDocumentationPart gxTpr_Documentation
      {
         get {
            if (GxDataProvider_externalReference == null )
            {
               GxDataProvider_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDataProvider();
            }
            SdtGxDocumentationPart newObj = new SdtGxDocumentationPart(context);
            Jalnora.Elderen.WebIdeProxy.Parts.GxDocumentationPart result ;
            result = (Jalnora.Elderen.WebIdeProxy.Parts.GxDocumentationPart)(GxDataProvider_externalReference.Documentation);
            newObj.ExternalInstance = result;
            return newObj ;
         }

      }

      public SdtGxDataProviderSourcePart gxTpr_Source
      {
         get {
            if (GxDataProvider_externalReference == null )
            {
               GxDataProvider_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDataProvider();
            }
            SdtGxDataProviderSourcePart newObj = new SdtGxDataProviderSourcePart(context);
            Jalnora.Elderen.WebIdeProxy.Parts.GxDataProviderSourcePart result ;
            result = (Jalnora.Elderen.WebIdeProxy.Parts.GxDataProviderSourcePart)(GxDataProvider_externalReference.Source);
            newObj.ExternalInstance = result;
            return newObj ;
         }

      }

      public SdtGxRulesPart gxTpr_Rules
      {
         get {
            if (GxDataProvider_externalReference == null )
            {
               GxDataProvider_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDataProvider();
            }
            SdtGxRulesPart newObj = new SdtGxRulesPart(context);
            Jalnora.Elderen.WebIdeProxy.Parts.GxRulesPart result ;
            result = (Jalnora.Elderen.WebIdeProxy.Parts.GxRulesPart)(GxDataProvider_externalReference.Rules);
            newObj.ExternalInstance = result;
            return newObj ;
         }

      }

      /// <summary>
      /// Properties and Definition wrap the external object's property data in SdtPrireNorObject
      /// and SdtPrireNorObjectDefinition in the same way.
      /// </summary>
      public SdtPrireNorObject gxTpr_Properties
      {
         get {
            if (GxDataProvider_externalReference == null )
            {
               GxDataProvider_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDataProvider();
            }
            SdtPrireNorObject newObj = new SdtPrireNorObject(context);
            Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObject result ;
            result = (Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObject)(GxDataProvider_externalReference.Properties);
            newObj.ExternalInstance = result;
            return newObj ;
         }

      }

      public SdtPrireNorObjectDefinition gxTpr_Definition
      {
         get {
            if (GxDataProvider_externalReference == null )
            {
               GxDataProvider_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDataProvider();
            }
            SdtPrireNorObjectDefinition newObj = new SdtPrireNorObjectDefinition(context);
            Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObjectDefinition result ;
            result = (Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObjectDefinition)(GxDataProvider_externalReference.Definition);
            newObj.ExternalInstance = result;
            return newObj ;
         }

      }
      /// <summary>
      /// The getter never returns null. The setter accepts null, after which the next access
      /// creates a fresh default object, and it throws InvalidCastException for any type other than
      /// GxDataProvider.
      /// </summary>
      public object ExternalInstance
      {
         get{
            if (GxDataProvider_externalReference == null )
            {
               GxDataProvider_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDataProvider();
            }
            return GxDataProvider_externalReference ;
         }

         set{
            GxDataProvider_externalReference = (Jalnora.Elderen.WebIdeProxy.Objects.GxDataProvider)(value);
         }

      }

      /// <summary>
      /// Does nothing, so the context constructor only stores the context.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      private static Hashtable mapper;
   }
	#pragma warning restore 1591
}
