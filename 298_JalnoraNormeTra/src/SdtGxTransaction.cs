/*
 * Wraps a transaction object from the web IDE proxy. GeneXus code can load one by model and key,
 * load a given version, save it, and convert between it and the general knowledge-base object
 * type. Its parts (rules, structure, variables, documentation, web form, win form, events), its
 * properties and its definition are each returned in a new wrapper built with this instance's
 * context. Most members reach the proxy through ExternalInstance, which creates a default
 * GxTransaction on first read, so get and getversion work on a freshly constructed wrapper. The
 * loading methods return new wrappers and never replace the object this one holds.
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
   public class SdtGxTransaction : GxUserType, IGxExternalObject
   {
      private static Hashtable mapper;
      /// <summary>
      /// The proxy object that this instance's members read or save. It stays null until
      /// ExternalInstance is read or assigned.
      /// </summary>
      protected Jalnora.Elderen.WebIdeProxy.Objects.GxTransaction GxTransaction_externalReference=null;
      public SdtGxTransaction( )
      {
      }

      /// <summary>
      /// The wrappers returned by the loading methods and the part properties are all built with
      /// this context.
      /// </summary>
      public SdtGxTransaction( IGxContext context )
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

      /// <summary>
      /// Calls Get on the current proxy object with the unwrapped model and key, and returns the
      /// result inside a new wrapper. For example, t.get(model, key) leaves t holding its old
      /// object and hands back a second SdtGxTransaction for the loaded one. Both arguments must be
      /// non-null wrappers whose ExternalInstance holds a GxKBModel and a GxEntityKey, or the casts
      /// throw.
      /// </summary>
      public SdtGxTransaction get( SdtGxKBModel gxTp_model ,
                                   SdtGxEntityKey gxTp_key )
      {
         if ( ExternalInstance == null )
         {
           GxTransaction_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxTransaction() ;
         }
         SdtGxTransaction obj ;
         obj = new SdtGxTransaction(context);
         Jalnora.Elderen.WebIdeProxy.Objects.GxTransaction externalParm0 ;
         Jalnora.Elderen.WebIdeProxy.GxKBModel externalParm1;
         externalParm1 = (Jalnora.Elderen.WebIdeProxy.GxKBModel)(gxTp_model.ExternalInstance);
         Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParm2;
         externalParm2 = (Jalnora.Elderen.WebIdeProxy.GxEntityKey)(gxTp_key.ExternalInstance);
         externalParm0 = GxTransaction_externalReference.Get(externalParm1, externalParm2);
         obj.ExternalInstance = externalParm0;
         return obj ;
      }

      /// <summary>
      /// Follows the same path as get, with gxTp_versionId passed on unchanged to GetVersion. The
      /// int cast leaves the value as it is, since the parameter is already an int.
      /// </summary>
      public SdtGxTransaction getversion( SdtGxKBModel gxTp_model ,
                                          SdtGxEntityKey gxTp_key ,
                                          int gxTp_versionId )
      {
         if ( ExternalInstance == null )
         {
           GxTransaction_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxTransaction() ;
         }
         SdtGxTransaction obj ;
         obj = new SdtGxTransaction(context);
         Jalnora.Elderen.WebIdeProxy.Objects.GxTransaction externalParm0 ;
         Jalnora.Elderen.WebIdeProxy.GxKBModel externalParm1;
         externalParm1 = (Jalnora.Elderen.WebIdeProxy.GxKBModel)(gxTp_model.ExternalInstance);
         Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParm2;
         externalParm2 = (Jalnora.Elderen.WebIdeProxy.GxEntityKey)(gxTp_key.ExternalInstance);
         externalParm0 = GxTransaction_externalReference.GetVersion(externalParm1, externalParm2, (int)(gxTp_versionId));
         obj.ExternalInstance = externalParm0;
         return obj ;
      }

      /// <summary>
      /// Save is called through the GxKBObject type, the same cast used for Properties and
      /// Definition, on the proxy object this wrapper holds.
      /// </summary>
      public void save( )
      {
         if ( ExternalInstance == null )
         {
           GxTransaction_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxTransaction() ;
         }
         ((Jalnora.Elderen.WebIdeProxy.GxKBObject)GxTransaction_externalReference).Save();
         return  ;
      }

      /// <summary>
      /// Converts with the proxy's asGxKBObject and wraps the result in a new SdtGxKBObject. That
      /// is the form accepted by castfromkbobject and by other wrappers such as
      /// SdtGxDocumentationPart.fromgxkbobject.
      /// </summary>
      public SdtGxKBObject asgxkbobject( )
      {
         if ( ExternalInstance == null )
         {
           GxTransaction_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxTransaction() ;
         }
         SdtGxKBObject obj ;
         obj = new SdtGxKBObject(context);
         Jalnora.Elderen.WebIdeProxy.GxKBObject externalParm0 ;
         externalParm0 = GxTransaction_externalReference.asGxKBObject();
         obj.ExternalInstance = externalParm0;
         return obj ;
      }

      /// <summary>
      /// Uses the static CastFromKbObject, so this instance's own proxy object is not read, and the
      /// returned wrapper holds whatever that call gives back. gxTp_kbo must be non-null and must
      /// hold a GxKBObject.
      /// </summary>
      public SdtGxTransaction castfromkbobject( SdtGxKBObject gxTp_kbo )
      {
         SdtGxTransaction returncastfromkbobject ;
         returncastfromkbobject = new SdtGxTransaction(context);
         Jalnora.Elderen.WebIdeProxy.GxKBObject externalParm0 ;
         externalParm0 = (Jalnora.Elderen.WebIdeProxy.GxKBObject)(gxTp_kbo.ExternalInstance);
         returncastfromkbobject.ExternalInstance = Jalnora.Elderen.WebIdeProxy.Objects.GxTransaction.CastFromKbObject(externalParm0);
         return returncastfromkbobject ;
      }

      public SdtGxRulesPart gxTpr_Rules
      {
         get {
            if ( ExternalInstance == null )
            {
              GxTransaction_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxTransaction() ;
            }
            // Each part property follows the same pattern: ensure the proxy exists, read the part,
            // cast it to its proxy type and place it in a new wrapper. As a result, every read
            // yields a fresh wrapper object.
            SdtGxRulesPart externalOutput;
            externalOutput = new SdtGxRulesPart(context);
            Jalnora.Elderen.WebIdeProxy.Parts.GxRulesPart externalParm3;
            externalParm3 = (Jalnora.Elderen.WebIdeProxy.Parts.GxRulesPart)(GxTransaction_externalReference.Rules);
            externalOutput.ExternalInstance=externalParm3;
            return externalOutput ;
         }

      }

      public SdtGxStructurePart gxTpr_Structure
      {
         get {
            if ( ExternalInstance == null )
            {
              GxTransaction_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxTransaction() ;
            }
            SdtGxStructurePart externalOutput;
            externalOutput = new SdtGxStructurePart(context);
            Jalnora.Elderen.WebIdeProxy.Parts.GxStructurePart externalParm4;
            externalParm4 = (Jalnora.Elderen.WebIdeProxy.Parts.GxStructurePart)(GxTransaction_externalReference.Structure);
            externalOutput.ExternalInstance=externalParm4;
            return externalOutput ;
         }

      }

      public SdtGxVariablesPart gxTpr_Variables
      {
         get {
            if ( ExternalInstance == null )
            {
              GxTransaction_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxTransaction() ;
            }
            SdtGxVariablesPart externalOutput;
            externalOutput = new SdtGxVariablesPart(context);
            Jalnora.Elderen.WebIdeProxy.Parts.GxVariablesPart externalParm5;
            externalParm5 = (Jalnora.Elderen.WebIdeProxy.Parts.GxVariablesPart)(GxTransaction_externalReference.Variables);
            externalOutput.ExternalInstance=externalParm5;
            return externalOutput ;
         }

      }

      public SdtGxDocumentationPart gxTpr_Documentation
      {
         get {
            if ( ExternalInstance == null )
            {
              GxTransaction_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxTransaction() ;
            }
            SdtGxDocumentationPart externalOutput;
            externalOutput = new SdtGxDocumentationPart(context);
            Jalnora.Elderen.WebIdeProxy.Parts.GxDocumentationPart externalParm6;
            // The documentation part comes back as an SdtGxDocumentationPart, whose editable
            // content can be changed and then saved through its own save.
            externalParm6 = (Jalnora.Elderen.WebIdeProxy.Parts.GxDocumentationPart)(GxTransaction_externalReference.Documentation);
            externalOutput.ExternalInstance=externalParm6;
            return externalOutput ;
         }

      }

      public SdtGxWebFormPart gxTpr_Webform
      {
         get {
            if ( ExternalInstance == null )
            {
              GxTransaction_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxTransaction() ;
            }
            SdtGxWebFormPart externalOutput;
            externalOutput = new SdtGxWebFormPart(context);
            Jalnora.Elderen.WebIdeProxy.Parts.GxWebFormPart externalParm7;
            externalParm7 = (Jalnora.Elderen.WebIdeProxy.Parts.GxWebFormPart)(GxTransaction_externalReference.WebForm);
            externalOutput.ExternalInstance=externalParm7;
            return externalOutput ;
         }

      }

      public SdtGxWinFormPart gxTpr_Winform
      {
         get {
            if ( ExternalInstance == null )
            {
              GxTransaction_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxTransaction() ;
            }
            SdtGxWinFormPart externalOutput;
            externalOutput = new SdtGxWinFormPart(context);
            Jalnora.Elderen.WebIdeProxy.Parts.GxWinFormPart externalParm8;
            externalParm8 = (Jalnora.Elderen.WebIdeProxy.Parts.GxWinFormPart)(GxTransaction_externalReference.WinForm);
            externalOutput.ExternalInstance=externalParm8;
            return externalOutput ;
         }

      }

      public SdtGxEventsPart gxTpr_Events
      {
         get {
            if ( ExternalInstance == null )
            {
              GxTransaction_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxTransaction() ;
            }
            SdtGxEventsPart externalOutput;
            externalOutput = new SdtGxEventsPart(context);
            Jalnora.Elderen.WebIdeProxy.Parts.GxEventsPart externalParm9;
            externalParm9 = (Jalnora.Elderen.WebIdeProxy.Parts.GxEventsPart)(GxTransaction_externalReference.Events);
            externalOutput.ExternalInstance=externalParm9;
            return externalOutput ;
         }

      }

      public SdtPrireNorObject gxTpr_Properties
      {
         get {
            if ( ExternalInstance == null )
            {
              GxTransaction_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxTransaction() ;
            }
            SdtPrireNorObject externalOutput;
            externalOutput = new SdtPrireNorObject(context);
            Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObject externalParm10;
            // Properties and Definition are read through the GxKBObject type rather than through
            // GxTransaction itself.
            externalParm10 = (Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObject)(((Jalnora.Elderen.WebIdeProxy.GxKBObject)GxTransaction_externalReference).Properties);
            externalOutput.ExternalInstance=externalParm10;
            return externalOutput ;
         }

      }

      public SdtPrireNorObjectDefinition gxTpr_Definition
      {
         get {
            if ( ExternalInstance == null )
            {
              GxTransaction_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxTransaction() ;
            }
            SdtPrireNorObjectDefinition externalOutput;
            externalOutput = new SdtPrireNorObjectDefinition(context);
            Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObjectDefinition externalParm11;
            externalParm11 = (Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObjectDefinition)(((Jalnora.Elderen.WebIdeProxy.GxKBObject)GxTransaction_externalReference).Definition);
            externalOutput.ExternalInstance=externalParm11;
            return externalOutput ;
         }

      }

      /// <summary>
      /// The getter fills a null field with a default GxTransaction before returning it. The setter
      /// accepts only a GxTransaction or null, and null makes the next read create a new default
      /// object.
      /// </summary>
      public Object ExternalInstance
      {
         get {
            if ( GxTransaction_externalReference == null )
            {
              GxTransaction_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxTransaction();
            }
            return GxTransaction_externalReference ;
         }

         set {
            GxTransaction_externalReference = (Jalnora.Elderen.WebIdeProxy.Objects.GxTransaction)(value);
         }

      }

      /// <summary>
      /// Called only by the context constructor, not by the parameterless one.
      /// </summary>
      public  void initialize( )
      {
         return  ;
      }

   }
}
