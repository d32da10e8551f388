/*
 * Wraps a proxy GxSdt object and forwards calls to it, turning each proxy result into the matching
 * wrapper bound to the same context. Every member first creates an empty GxSdt if none is held.
 * get and getversion load an object by model and key (getversion also takes a version number) and
 * return it in a new wrapper, leaving this one as it was. save writes the held object through its
 * GxKBObject base. The properties expose the structure, documentation, properties and definition,
 * each wrapped afresh on every read.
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
   public class SdtGxSdt : GxUserType, IGxExternalObject
   {
      public SdtGxSdt( )
      {
      }

      public SdtGxSdt( IGxContext context )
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
      /// This instance serves only as the receiver of Get. The caller receives the loaded object in
      /// a different wrapper.
      /// </summary>
      public  SdtGxSdt get( SdtGxKBModel gxTp_model ,
                            SdtGxEntityKey gxTp_key )
      {
         if ( GxSdt_externalReference == null )
         {
            GxSdt_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxSdt();
         }
         SdtGxSdt intValue = new SdtGxSdt(context);
         Jalnora.Elderen.WebIdeProxy.GxKBModel externalParm0 ;
         // A null model or key wrapper throws NullReferenceException here. An ExternalInstance of
         // another type throws InvalidCastException.
         externalParm0 = (Jalnora.Elderen.WebIdeProxy.GxKBModel)(gxTp_model.ExternalInstance);
         Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParm1 ;
         externalParm1 = (Jalnora.Elderen.WebIdeProxy.GxEntityKey)(gxTp_key.ExternalInstance);
         Jalnora.Elderen.WebIdeProxy.Objects.GxSdt externalParm2 ;
         // A null result is stored as is, and the returned wrapper replaces it with an empty GxSdt
         // on first access.
         externalParm2 = GxSdt_externalReference.Get(externalParm0, externalParm1);
         intValue.ExternalInstance = externalParm2;
         return intValue ;
      }

      public  SdtGxSdt getversion( SdtGxKBModel gxTp_model ,
                                   SdtGxEntityKey gxTp_key ,
                                   int gxTp_versionId )
      {
         if ( GxSdt_externalReference == null )
         {
            GxSdt_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxSdt();
         }
         SdtGxSdt intValue = new SdtGxSdt(context);
         Jalnora.Elderen.WebIdeProxy.GxKBModel externalParm3 ;
         externalParm3 = (Jalnora.Elderen.WebIdeProxy.GxKBModel)(gxTp_model.ExternalInstance);
         Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParm4 ;
         externalParm4 = (Jalnora.Elderen.WebIdeProxy.GxEntityKey)(gxTp_key.ExternalInstance);
         Jalnora.Elderen.WebIdeProxy.Objects.GxSdt externalParm5 ;
         // The version number is passed unchanged to GetVersion. Apart from that, the flow matches
         // get.
         externalParm5 = GxSdt_externalReference.GetVersion(externalParm3, externalParm4, gxTp_versionId);
         intValue.ExternalInstance = externalParm5;
         return intValue ;
      }

      public  void save( )
      {
         if ( GxSdt_externalReference == null )
         {
            GxSdt_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxSdt();
         }
         ((Jalnora.Elderen.WebIdeProxy.GxKBObject)GxSdt_externalReference).Save();
         return  ;
      }

      public  SdtGxKBObject asgxkbobject( )
      {
         if ( GxSdt_externalReference == null )
         {
            GxSdt_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxSdt();
         }
         SdtGxKBObject intValue = new SdtGxKBObject(context);
         Jalnora.Elderen.WebIdeProxy.GxKBObject externalParm6 ;
         // Gives the same object in an SdtGxKBObject wrapper, for code that works with knowledge
         // base objects in general.
         externalParm6 = GxSdt_externalReference.asGxKBObject();
         intValue.ExternalInstance = externalParm6;
         return intValue ;
      }

      #region Properties

      public  SdtGxSDTStructurePart gxTpr_Structure
      {
         get {
            if ( GxSdt_externalReference == null )
            {
               GxSdt_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxSdt();
            }
            SdtGxSDTStructurePart intValue = new SdtGxSDTStructurePart(context);
            Jalnora.Elderen.WebIdeProxy.Parts.GxSDTStructurePart externalParm7 ;
            // Structure and Documentation are read from the GxSdt type itself.
            externalParm7 = GxSdt_externalReference.Structure;
            intValue.ExternalInstance = externalParm7;
            return intValue ;
         }

      }

      public  SdtGxDocumentationPart gxTpr_Documentation
      {
         get {
            if ( GxSdt_externalReference == null )
            {
               GxSdt_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxSdt();
            }
            SdtGxDocumentationPart intValue = new SdtGxDocumentationPart(context);
            Jalnora.Elderen.WebIdeProxy.Parts.GxDocumentationPart externalParm8 ;
            externalParm8 = GxSdt_externalReference.Documentation;
            intValue.ExternalInstance = externalParm8;
            return intValue ;
         }

      }

      public  SdtPrireNorObject gxTpr_Properties
      {
         get {
            if ( GxSdt_externalReference == null )
            {
               GxSdt_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxSdt();
            }
            SdtPrireNorObject intValue = new SdtPrireNorObject(context);
            Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObject externalParm9 ;
            // Properties and Definition come through the GxKBObject base cast instead.
            externalParm9 = ((Jalnora.Elderen.WebIdeProxy.GxKBObject)GxSdt_externalReference).Properties;
            intValue.ExternalInstance = externalParm9;
            return intValue ;
         }

      }

      public  SdtPrireNorObjectDefinition gxTpr_Definition
      {
         get {
            if ( GxSdt_externalReference == null )
            {
               GxSdt_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxSdt();
            }
            SdtPrireNorObjectDefinition intValue = new SdtPrireNorObjectDefinition(context);
            Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObjectDefinition externalParm10 ;
            externalParm10 = ((Jalnora.Elderen.WebIdeProxy.GxKBObject)GxSdt_externalReference).Definition;
            intValue.ExternalInstance = externalParm10;
            return intValue ;
         }

      }

      #endregion
      #region ExternalInstance

      protected Jalnora.Elderen.WebIdeProxy.Objects.GxSdt GxSdt_externalReference = null ;
      public Object ExternalInstance
      {
         get {
            if ( GxSdt_externalReference == null )
            {
               GxSdt_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxSdt();
            }
            return GxSdt_externalReference;
         }

         set {
            // Assigning null clears the reference, and the next access creates an empty GxSdt. Any
            // other type fails the cast with InvalidCastException.
            GxSdt_externalReference = (Jalnora.Elderen.WebIdeProxy.Objects.GxSdt)(value);
         }

      }

      #endregion

      public  void initialize( )
      {
         return  ;
      }

   }
}
