/*
 * Wraps an external web panel object and presents its lookup, save and part accessors as a GeneXus
 * user type. Every member first makes sure the wrapped panel exists, creating a default one when
 * nothing was assigned through ExternalInstance, and then delegates to it. Wrapper arguments are
 * unwrapped by casting their ExternalInstance to the external model and key types. Every external
 * result is returned inside a new wrapper built with this instance's context; results include a
 * panel, a KB object, or a part such as variables, documentation, form, events, rules or
 * conditions. get and getversion leave this instance's own panel untouched and hand back a
 * separate wrapper around the panel they load.
 */
using System;

using GeneXus.Application;
using GeneXus.Resources;

namespace  Jalnora.NormeTra
{
[System.Serializable]
public class SdtGxWebPanel : GeneXus.Utils.GxUserType, GeneXus.Utils.IGxExternalObject
{
   /// <summary>
   /// Static, shared across instances and never filled, so JsonMap returns null for any name.
   /// </summary>
   private static System.Collections.Hashtable mapper;
   /// <summary>
   /// Null until first use or until ExternalInstance is assigned. Every member reads it and creates
   /// it lazily.
   /// </summary>
   protected Jalnora.Elderen.WebIdeProxy.Objects.GxWebPanel GxWebPanel_externalReference=null;
   public SdtGxWebPanel( )
   {
   }

   /// <summary>
   /// Stores the context that every wrapper returned by this instance receives; initialize adds
   /// nothing.
   /// </summary>
   public SdtGxWebPanel( IGxContext context )
   {
      this.context = context;
      initialize();
   }


   public override string JsonMap( string value )
   {
      if (mapper == null )
      {
         mapper = new System.Collections.Hashtable();
      }
      return (string) mapper[value];;
   }

   /// <summary>
   /// Works as a loader. A default panel is created on this instance only so that Get can be called
   /// on it, and the panel it finds is returned in a new wrapper. A null model or key throws
   /// NullReferenceException when its ExternalInstance is read. An ExternalInstance of another
   /// external type throws InvalidCastException.
   /// </summary>
   public SdtGxWebPanel get( SdtGxKBModel gxTp_model ,
                             SdtGxEntityKey gxTp_key )
   {
      if (GxWebPanel_externalReference == null )
      {
         GxWebPanel_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxWebPanel();
      }
      SdtGxWebPanel objSdtGxWebPanel = new SdtGxWebPanel(context);
      Jalnora.Elderen.WebIdeProxy.Objects.GxWebPanel returnGxWebPanel;
      Jalnora.Elderen.WebIdeProxy.GxKBModel externalParm0 = (Jalnora.Elderen.WebIdeProxy.GxKBModel)(gxTp_model.ExternalInstance);
      Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParm1 = (Jalnora.Elderen.WebIdeProxy.GxEntityKey)(gxTp_key.ExternalInstance);
      returnGxWebPanel = GxWebPanel_externalReference.Get(externalParm0, externalParm1);
      objSdtGxWebPanel.ExternalInstance = returnGxWebPanel;
      return objSdtGxWebPanel ;
   }

   /// <summary>
   /// Same path as get, with the version id passed to GetVersion unchanged; any check of the id is
   /// left to the external call.
   /// </summary>
   public SdtGxWebPanel getversion( SdtGxKBModel gxTp_model ,
                                    SdtGxEntityKey gxTp_key ,
                                    int gxTp_versionId )
   {
      if (GxWebPanel_externalReference == null )
      {
         GxWebPanel_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxWebPanel();
      }
      SdtGxWebPanel objSdtGxWebPanel = new SdtGxWebPanel(context);
      Jalnora.Elderen.WebIdeProxy.Objects.GxWebPanel returnGxWebPanel;
      Jalnora.Elderen.WebIdeProxy.GxKBModel externalParm0 = (Jalnora.Elderen.WebIdeProxy.GxKBModel)(gxTp_model.ExternalInstance);
      Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParm1 = (Jalnora.Elderen.WebIdeProxy.GxEntityKey)(gxTp_key.ExternalInstance);
      returnGxWebPanel = GxWebPanel_externalReference.GetVersion(externalParm0, externalParm1, gxTp_versionId);
      objSdtGxWebPanel.ExternalInstance = returnGxWebPanel;
      return objSdtGxWebPanel ;
   }

   /// <summary>
   /// Saves whatever panel this instance wraps. If nothing was assigned, that is a freshly created
   /// default panel.
   /// </summary>
   public void save( )
   {
      if (GxWebPanel_externalReference == null )
      {
         GxWebPanel_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxWebPanel();
      }
      GxWebPanel_externalReference.Save();
      return  ;
   }

   /// <summary>
   /// Returns the same panel viewed as a KB object, wrapped anew with this context on each call.
   /// </summary>
   public SdtGxKBObject asgxkbobject( )
   {
      if (GxWebPanel_externalReference == null )
      {
         GxWebPanel_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxWebPanel();
      }
      SdtGxKBObject objSdtGxKBObject = new SdtGxKBObject(context);
      Jalnora.Elderen.WebIdeProxy.GxKBObject returnGxKBObject = GxWebPanel_externalReference.asGxKBObject();
      objSdtGxKBObject.ExternalInstance = returnGxKBObject;
      return objSdtGxKBObject ;
   }

   /// <summary>
   /// Each read builds a new wrapper, so two reads give two distinct wrapper objects around
   /// whatever the external Variables property returns. The other part properties below follow the
   /// same pattern.
   /// </summary>
   public SdtGxVariablesPart gxTpr_Variables
   {
      get {
         if (GxWebPanel_externalReference == null )
         {
            GxWebPanel_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxWebPanel();
         }
         SdtGxVariablesPart intValue = new SdtGxVariablesPart(context);
         Jalnora.Elderen.WebIdeProxy.Parts.GxVariablesPart externalValue = GxWebPanel_externalReference.Variables;
         intValue.ExternalInstance = externalValue ;
         return intValue ;
      }

   }

   public SdtGxDocumentationPart gxTpr_Documentation
   {
      get {
         if (GxWebPanel_externalReference == null )
         {
            GxWebPanel_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxWebPanel();
         }
         SdtGxDocumentationPart intValue = new SdtGxDocumentationPart(context);
         Jalnora.Elderen.WebIdeProxy.Parts.GxDocumentationPart externalValue = GxWebPanel_externalReference.Documentation;
         intValue.ExternalInstance = externalValue ;
         return intValue ;
      }

   }

   public SdtGxWebFormPart gxTpr_Webform
   {
      get {
         if (GxWebPanel_externalReference == null )
         {
            GxWebPanel_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxWebPanel();
         }
         SdtGxWebFormPart intValue = new SdtGxWebFormPart(context);
         Jalnora.Elderen.WebIdeProxy.Parts.GxWebFormPart externalValue = GxWebPanel_externalReference.WebForm;
         intValue.ExternalInstance = externalValue ;
         return intValue ;
      }

   }

   public SdtGxEventsPart gxTpr_Events
   {
      get {
         if (GxWebPanel_externalReference == null )
         {
            GxWebPanel_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxWebPanel();
         }
         SdtGxEventsPart intValue = new SdtGxEventsPart(context);
         Jalnora.Elderen.WebIdeProxy.Parts.GxEventsPart externalValue = GxWebPanel_externalReference.Events;
         intValue.ExternalInstance = externalValue ;
         return intValue ;
      }

   }

   public SdtGxRulesPart gxTpr_Rules
   {
      get {
         if (GxWebPanel_externalReference == null )
         {
            GxWebPanel_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxWebPanel();
         }
         SdtGxRulesPart intValue = new SdtGxRulesPart(context);
         Jalnora.Elderen.WebIdeProxy.Parts.GxRulesPart externalValue = GxWebPanel_externalReference.Rules;
         intValue.ExternalInstance = externalValue ;
         return intValue ;
      }

   }

   public SdtGxConditionsPart gxTpr_Conditions
   {
      get {
         if (GxWebPanel_externalReference == null )
         {
            GxWebPanel_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxWebPanel();
         }
         SdtGxConditionsPart intValue = new SdtGxConditionsPart(context);
         Jalnora.Elderen.WebIdeProxy.Parts.GxConditionsPart externalValue = GxWebPanel_externalReference.Conditions;
         intValue.ExternalInstance = externalValue ;
         return intValue ;
      }

   }

   /// <summary>
   /// Properties and Definition come from the PrireNor side of the external panel and are wrapped
   /// in the matching Sdt types.
   /// </summary>
   public SdtPrireNorObject gxTpr_Properties
   {
      get {
         if (GxWebPanel_externalReference == null )
         {
            GxWebPanel_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxWebPanel();
         }
         SdtPrireNorObject intValue = new SdtPrireNorObject(context);
         Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObject externalValue = GxWebPanel_externalReference.Properties;
         intValue.ExternalInstance = externalValue ;
         return intValue ;
      }

   }

   public SdtPrireNorObjectDefinition gxTpr_Definition
   {
      get {
         if (GxWebPanel_externalReference == null )
         {
            GxWebPanel_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxWebPanel();
         }
         SdtPrireNorObjectDefinition intValue = new SdtPrireNorObjectDefinition(context);
         Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObjectDefinition externalValue = GxWebPanel_externalReference.Definition;
         intValue.ExternalInstance = externalValue ;
         return intValue ;
      }

   }

   /// <summary>
   /// The getter never returns null because it creates a default panel when needed. The setter's
   /// cast throws InvalidCastException for other types.
   /// </summary>
   public Object ExternalInstance
   {
      get{
         if (GxWebPanel_externalReference == null )
         {
            GxWebPanel_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxWebPanel();
         }
         return GxWebPanel_externalReference ;
      }

      set{
         GxWebPanel_externalReference = (Jalnora.Elderen.WebIdeProxy.Objects.GxWebPanel)value;
      }

   }

   /// <summary>
   /// Empty; only the context constructor calls it.
   /// </summary>
   public void initialize( )
   {
      return  ;
   }

}
}
