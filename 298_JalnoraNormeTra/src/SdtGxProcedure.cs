/*
 * Wraps an external GxProcedure object for the GeneXus runtime, exposing its lookup, save and part
 * accessors. Lookups unwrap their SDT arguments through ExternalInstance and call the external
 * object. Each result is then wrapped in a newly built SDT that shares this wrapper's context.
 * Every member creates the wrapped GxProcedure on first use, so a new instance can be used
 * straight away, and ExternalInstance lets callers attach an existing procedure instead.
 */
namespace Jalnora.NormeTra
{
   using System;
   using System.Collections;
   using System.Diagnostics.CodeAnalysis;
   using System.Runtime.ConstrainedExecution;
   using System.Runtime.Serialization.Formatters;
   using System.Xml.Serialization;
   using GeneXus.Configuration;
   using GeneXus.Utils;
   using GeneXus.Application;
   using System.Web.Services.Protocols;
   using System.Web.Services;
   using System.Xml.Schema;
   using GeneXus.Resources;
   [Serializable]
   public class SdtGxProcedure : GxUserType, IGxExternalObject
   {
      /// <summary>
      /// Null until first use or until ExternalInstance is assigned; every member below goes
      /// through this one reference.
      /// </summary>
      protected Jalnora.Elderen.WebIdeProxy.Objects.GxProcedure GxProcedure_externalReference = null ;
      /// <summary>
      /// Serializer constructor: context stays unset and initialize is not called, so wrappers
      /// built by the members below would get a null context.
      /// </summary>
      public SdtGxProcedure( )
      {
         /* Constructor for serialization */
      }

      public SdtGxProcedure( IGxContext context )
      {
         this.context = context ;
         initialize();
      }

      private static Hashtable mapper;
      /// <summary>
      /// mapper starts empty and nothing fills it, so every name maps to null.
      /// </summary>
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      /// <summary>
      /// Does not change the current wrapper: the result of Get is placed in a new SdtGxProcedure,
      /// and this instance's reference stays as it was. Both arguments must be non-null, and their
      /// ExternalInstance must hold GxKBModel and GxEntityKey objects, or the casts throw
      /// InvalidCastException.
      /// </summary>
      public SdtGxProcedure get( SdtGxKBModel gxTp_model ,
                                 SdtGxEntityKey gxTp_key )
      {
         if ( GxProcedure_externalReference == null )
         {
            GxProcedure_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxProcedure();
         }
         SdtGxProcedure intValue = new SdtGxProcedure(context);
         Jalnora.Elderen.WebIdeProxy.Objects.GxProcedure externalParm3;
         Jalnora.Elderen.WebIdeProxy.GxKBModel externalParm4;
         // The external Get receives the model and key objects these SDTs wrap, not the SDTs
         // themselves.
         externalParm4 = (Jalnora.Elderen.WebIdeProxy.GxKBModel)(gxTp_model.ExternalInstance);
         Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParm5;
         externalParm5 = (Jalnora.Elderen.WebIdeProxy.GxEntityKey)(gxTp_key.ExternalInstance);
         externalParm3 = GxProcedure_externalReference.Get(externalParm4, externalParm5);
         intValue.ExternalInstance = externalParm3;
         return intValue ;
      }

      /// <summary>
      /// Same flow as get, with gxTp_versionId passed through unchanged to GetVersion.
      /// </summary>
      public SdtGxProcedure getversion( SdtGxKBModel gxTp_model ,
                                        SdtGxEntityKey gxTp_key ,
                                        int gxTp_versionId )
      {
         if ( GxProcedure_externalReference == null )
         {
            GxProcedure_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxProcedure();
         }
         SdtGxProcedure intValue = new SdtGxProcedure(context);
         Jalnora.Elderen.WebIdeProxy.Objects.GxProcedure externalParm6;
         Jalnora.Elderen.WebIdeProxy.GxKBModel externalParm7;
         externalParm7 = (Jalnora.Elderen.WebIdeProxy.GxKBModel)(gxTp_model.ExternalInstance);
         Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParm8;
         externalParm8 = (Jalnora.Elderen.WebIdeProxy.GxEntityKey)(gxTp_key.ExternalInstance);
         externalParm6 = GxProcedure_externalReference.GetVersion(externalParm7, externalParm8, gxTp_versionId);
         intValue.ExternalInstance = externalParm6;
         return intValue ;
      }

      /// <summary>
      /// Saves whatever object is wrapped; on a wrapper never given an instance, this saves a newly
      /// constructed GxProcedure.
      /// </summary>
      public void save( )
      {
         if ( GxProcedure_externalReference == null )
         {
            GxProcedure_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxProcedure();
         }
         GxProcedure_externalReference.Save();
      }

      /// <summary>
      /// Returns the result of asGxKBObject wrapped in a new SdtGxKBObject; this wrapper's own
      /// reference is unchanged.
      /// </summary>
      public SdtGxKBObject asgxkbobject( )
      {
         if ( GxProcedure_externalReference == null )
         {
            GxProcedure_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxProcedure();
         }
         SdtGxKBObject intValue = new SdtGxKBObject(context);
         Jalnora.Elderen.WebIdeProxy.GxKBObject externalParm9;
         externalParm9 = GxProcedure_externalReference.asGxKBObject();
         intValue.ExternalInstance = externalParm9;
         return intValue ;
      }

      /// <summary>
      /// Read-only; each read builds a new SdtGxProcedurePart, so two reads give two distinct
      /// wrapper objects and comparing them by reference fails.
      /// </summary>
      public SdtGxProcedurePart gxTpr_Source
      {
         get {
            if ( GxProcedure_externalReference == null )
            {
               GxProcedure_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxProcedure();
            }
            SdtGxProcedurePart intValue = new SdtGxProcedurePart(context);
            Jalnora.Elderen.WebIdeProxy.Parts.GxProcedurePart externalParm10;
            externalParm10 = GxProcedure_externalReference.Source;
            intValue.ExternalInstance = externalParm10;
            return intValue ;
         }

      }

      /// <summary>
      /// Same pattern as Source: a new SdtGxRulesPart per read, around the Rules part of the
      /// current wrapped object.
      /// </summary>
      public SdtGxRulesPart gxTpr_Rules
      {
         get {
            if ( GxProcedure_externalReference == null )
            {
               GxProcedure_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxProcedure();
            }
            SdtGxRulesPart intValue = new SdtGxRulesPart(context);
            Jalnora.Elderen.WebIdeProxy.Parts.GxRulesPart externalParm11;
            externalParm11 = GxProcedure_externalReference.Rules;
            intValue.ExternalInstance = externalParm11;
            return intValue ;
         }

      }

      /// <summary>
      /// A new SdtGxConditionsPart per read, wrapping the Conditions part.
      /// </summary>
      public SdtGxConditionsPart gxTpr_Conditions
      {
         get {
            if ( GxProcedure_externalReference == null )
            {
               GxProcedure_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxProcedure();
            }
            SdtGxConditionsPart intValue = new SdtGxConditionsPart(context);
            Jalnora.Elderen.WebIdeProxy.Parts.GxConditionsPart externalParm12;
            externalParm12 = GxProcedure_externalReference.Conditions;
            intValue.ExternalInstance = externalParm12;
            return intValue ;
         }

      }

      /// <summary>
      /// A new SdtGxVariablesPart per read; after ExternalInstance is reassigned, later reads
      /// return the parts of the new procedure.
      /// </summary>
      public SdtGxVariablesPart gxTpr_Variables
      {
         get {
            if ( GxProcedure_externalReference == null )
            {
               GxProcedure_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxProcedure();
            }
            SdtGxVariablesPart intValue = new SdtGxVariablesPart(context);
            Jalnora.Elderen.WebIdeProxy.Parts.GxVariablesPart externalParm13;
            externalParm13 = GxProcedure_externalReference.Variables;
            intValue.ExternalInstance = externalParm13;
            return intValue ;
         }

      }

      /// <summary>
      /// A new SdtGxDocumentationPart per read, wrapping the Documentation part.
      /// </summary>
      public SdtGxDocumentationPart gxTpr_Documentation
      {
         get {
            if ( GxProcedure_externalReference == null )
            {
               GxProcedure_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxProcedure();
            }
            SdtGxDocumentationPart intValue = new SdtGxDocumentationPart(context);
            Jalnora.Elderen.WebIdeProxy.Parts.GxDocumentationPart externalParm14;
            externalParm14 = GxProcedure_externalReference.Documentation;
            intValue.ExternalInstance = externalParm14;
            return intValue ;
         }

      }

      /// <summary>
      /// A new SdtGxProcedureLayoutPart per read, wrapping the Layout part.
      /// </summary>
      public SdtGxProcedureLayoutPart gxTpr_Layout
      {
         get {
            if ( GxProcedure_externalReference == null )
            {
               GxProcedure_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxProcedure();
            }
            SdtGxProcedureLayoutPart intValue = new SdtGxProcedureLayoutPart(context);
            Jalnora.Elderen.WebIdeProxy.Parts.GxProcedureLayoutPart externalParm15;
            externalParm15 = GxProcedure_externalReference.Layout;
            intValue.ExternalInstance = externalParm15;
            return intValue ;
         }

      }

      /// <summary>
      /// A new SdtPrireNorObject per read, wrapping the Properties value.
      /// </summary>
      public SdtPrireNorObject gxTpr_Properties
      {
         get {
            if ( GxProcedure_externalReference == null )
            {
               GxProcedure_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxProcedure();
            }
            SdtPrireNorObject intValue = new SdtPrireNorObject(context);
            Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObject externalParm16;
            externalParm16 = GxProcedure_externalReference.Properties;
            intValue.ExternalInstance = externalParm16;
            return intValue ;
         }

      }

      /// <summary>
      /// A new SdtPrireNorObjectDefinition per read, wrapping the Definition value.
      /// </summary>
      public SdtPrireNorObjectDefinition gxTpr_Definition
      {
         get {
            if ( GxProcedure_externalReference == null )
            {
               GxProcedure_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxProcedure();
            }
            SdtPrireNorObjectDefinition intValue = new SdtPrireNorObjectDefinition(context);
            Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObjectDefinition externalParm17;
            externalParm17 = GxProcedure_externalReference.Definition;
            intValue.ExternalInstance = externalParm17;
            return intValue ;
         }

      }

      public object ExternalInstance
      {
         get {
            if ( GxProcedure_externalReference == null )
            {
               GxProcedure_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxProcedure();
            }
            return GxProcedure_externalReference ;
         }

         // Replaces the wrapped procedure without copying anything. A non-GxProcedure value throws
         // InvalidCastException, and null makes the next access create an empty one.
         set {
            GxProcedure_externalReference = (Jalnora.Elderen.WebIdeProxy.Objects.GxProcedure)(value);
         }

      }

      /// <summary>
      /// Empty, so the context constructor only stores the context.
      /// </summary>
      public  void initialize( )
      {
      }

   }

}
