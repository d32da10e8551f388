/*
 * Wraps a proxy deployment unit object and forwards calls to it, turning each proxy result into
 * the matching wrapper bound to the same context. Every member first creates an empty proxy object
 * if none is held, so no call runs without a target. get and getversion use the held object only
 * to load a unit by model and key (and a version, for getversion), returning it in a new wrapper
 * instead of changing this one. save writes the held object through its GxKBObject base. The
 * properties rebuild their wrappers and collections on every read.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using Jalnora.Elderen.WebIdeProxy;
using Jalnora.Elderen.WebIdeProxy.Objects;
using Jalnora.Elderen.WebIdeProxy.PrireNor;
using Jalnora.Elderen.WebIdeProxy.Parts;
namespace Jalnora.NormeTra {
   [Serializable]
   public class SdtGxDeploymentUnit : GxUserType, IGxExternalObject
   {
      public SdtGxDeploymentUnit( )
      {
      }

      public SdtGxDeploymentUnit( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      /// <summary>
      /// The table is private and never filled in this class, so JsonMap returns null for every
      /// name.
      /// </summary>
      private static Hashtable mapper;
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value];
      }

      #endregion

      /// <summary>
      /// The held object is only the receiver of Get. The loaded unit goes into a new wrapper, and
      /// this instance keeps its own reference unchanged.
      /// </summary>
      public  SdtGxDeploymentUnit get( SdtGxKBModel gxTp_model ,
                                       SdtGxEntityKey gxTp_key )
      {
         if ( GxDeploymentUnit_externalReference == null )
         {
            GxDeploymentUnit_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDeploymentUnitObject();
         }
         SdtGxDeploymentUnit intValue = new SdtGxDeploymentUnit(context);
         Jalnora.Elderen.WebIdeProxy.GxKBModel externalParm0 ;
         // Both arguments must be non-null wrappers. A null wrapper throws NullReferenceException,
         // and an ExternalInstance of another proxy type throws InvalidCastException.
         externalParm0 = (Jalnora.Elderen.WebIdeProxy.GxKBModel)(gxTp_model.ExternalInstance);
         Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParm1 ;
         externalParm1 = (Jalnora.Elderen.WebIdeProxy.GxEntityKey)(gxTp_key.ExternalInstance);
         Jalnora.Elderen.WebIdeProxy.Objects.GxDeploymentUnitObject externalParm2 ;
         // Whatever Get returns, including null, becomes the new wrapper's instance. A null is
         // replaced by an empty proxy object the first time the wrapper is used.
         externalParm2 = GxDeploymentUnit_externalReference.Get(externalParm0, externalParm1);
         intValue.ExternalInstance = externalParm2;
         return intValue ;
      }

      public  SdtGxDeploymentUnit getversion( SdtGxKBModel gxTp_model ,
                                              SdtGxEntityKey gxTp_key ,
                                              int gxTp_versionId )
      {
         if ( GxDeploymentUnit_externalReference == null )
         {
            GxDeploymentUnit_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDeploymentUnitObject();
         }
         SdtGxDeploymentUnit intValue = new SdtGxDeploymentUnit(context);
         Jalnora.Elderen.WebIdeProxy.GxKBModel externalParm0 ;
         externalParm0 = (Jalnora.Elderen.WebIdeProxy.GxKBModel)(gxTp_model.ExternalInstance);
         Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParm1 ;
         externalParm1 = (Jalnora.Elderen.WebIdeProxy.GxEntityKey)(gxTp_key.ExternalInstance);
         Jalnora.Elderen.WebIdeProxy.Objects.GxDeploymentUnitObject externalParm2 ;
         // gxTp_versionId is passed through unchanged. The model and key go through the same casts
         // as in get, with the same failures.
         externalParm2 = GxDeploymentUnit_externalReference.GetVersion(externalParm0, externalParm1, gxTp_versionId);
         intValue.ExternalInstance = externalParm2;
         return intValue ;
      }

      public  void save( )
      {
         if ( GxDeploymentUnit_externalReference == null )
         {
            GxDeploymentUnit_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDeploymentUnitObject();
         }
         ((Jalnora.Elderen.WebIdeProxy.GxKBObject)GxDeploymentUnit_externalReference).Save();
         return  ;
      }

      public  SdtGxKBObject asgxkbobject( )
      {
         if ( GxDeploymentUnit_externalReference == null )
         {
            GxDeploymentUnit_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDeploymentUnitObject();
         }
         SdtGxKBObject intValue = new SdtGxKBObject(context);
         Jalnora.Elderen.WebIdeProxy.GxKBObject externalParm3 ;
         // The result is a separate SdtGxKBObject wrapper, so the same unit can be handled through
         // the general SdtGxKBObject members.
         externalParm3 = GxDeploymentUnit_externalReference.asGxKBObject();
         intValue.ExternalInstance = externalParm3;
         return intValue ;
      }

      #region Properties

      public  SdtGxDocumentationPart gxTpr_Documentation
      {
         get {
            if ( GxDeploymentUnit_externalReference == null )
            {
               GxDeploymentUnit_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDeploymentUnitObject();
            }
            SdtGxDocumentationPart intValue = new SdtGxDocumentationPart(context);
            Jalnora.Elderen.WebIdeProxy.Parts.GxDocumentationPart externalParm4 ;
            externalParm4 = GxDeploymentUnit_externalReference.Documentation;
            intValue.ExternalInstance = externalParm4;
            return intValue ;
         }

      }

      public  SdtPrireNorObject gxTpr_Properties
      {
         get {
            if ( GxDeploymentUnit_externalReference == null )
            {
               GxDeploymentUnit_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDeploymentUnitObject();
            }
            SdtPrireNorObject intValue = new SdtPrireNorObject(context);
            Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObject externalParm5 ;
            // Properties and Definition are read through the GxKBObject base, while Documentation
            // and Members come from the deployment unit type itself.
            externalParm5 = ((Jalnora.Elderen.WebIdeProxy.GxKBObject)GxDeploymentUnit_externalReference).Properties;
            intValue.ExternalInstance = externalParm5;
            return intValue ;
         }

      }

      public  SdtPrireNorObjectDefinition gxTpr_Definition
      {
         get {
            if ( GxDeploymentUnit_externalReference == null )
            {
               GxDeploymentUnit_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDeploymentUnitObject();
            }
            SdtPrireNorObjectDefinition intValue = new SdtPrireNorObjectDefinition(context);
            Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObjectDefinition externalParm6 ;
            externalParm6 = ((Jalnora.Elderen.WebIdeProxy.GxKBObject)GxDeploymentUnit_externalReference).Definition;
            intValue.ExternalInstance = externalParm6;
            return intValue ;
         }

      }

      public  GXExternalCollection<SdtGxKBObject> gxTpr_Members
      {
         get {
            if ( GxDeploymentUnit_externalReference == null )
            {
               GxDeploymentUnit_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDeploymentUnitObject();
            }
            GXExternalCollection<SdtGxKBObject> intValue ;
            // The item wrapper is named by the type and namespace strings here. Renaming
            // SdtGxKBObject or moving it out of Jalnora.NormeTra would leave these strings stale.
            intValue = new GXExternalCollection<SdtGxKBObject>( context, "SdtGxKBObject", "Jalnora.NormeTra") ;
            // Members is converted by CollectionUtils.ConvertToInternal as a List of proxy
            // GxKBObject and installed as the collection's backing list. Each read repeats the
            // conversion.
            intValue.ExternalInstance = (IList) CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.GxKBObject>), GxDeploymentUnit_externalReference.Members);
            return intValue ;
         }

      }

      #endregion
      #region ExternalInstance

      protected Jalnora.Elderen.WebIdeProxy.Objects.GxDeploymentUnitObject GxDeploymentUnit_externalReference = null ;
      public Object ExternalInstance
      {
         get {
            if ( GxDeploymentUnit_externalReference == null )
            {
               GxDeploymentUnit_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDeploymentUnitObject();
            }
            return GxDeploymentUnit_externalReference;
         }

         set {
            // Assigning null clears the reference, and the next access creates a fresh empty proxy
            // object. A value of any other type fails the cast with InvalidCastException.
            GxDeploymentUnit_externalReference = (Jalnora.Elderen.WebIdeProxy.Objects.GxDeploymentUnitObject)(value);
         }

      }

      #endregion

      public  void initialize( )
      {
         return  ;
      }

   }
}
