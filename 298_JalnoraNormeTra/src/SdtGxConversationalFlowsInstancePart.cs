/*
 * Wraps an external conversational-flows instance part so the runtime can read its instance data
 * as a string property. The part lives in a single field that each accessor fills with a default
 * object when none has been assigned. ExternalInstance lets callers replace it with an existing
 * part.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Application;
using Jalnora.Elderen.WebIdeProxy.Parts;
namespace Jalnora.NormeTra {
   [System.Serializable]
   public class SdtGxConversationalFlowsInstancePart : GxUserType, IGxExternalObject
   {
      public SdtGxConversationalFlowsInstancePart( )
      {
      }

      public SdtGxConversationalFlowsInstancePart( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      static Hashtable mapper;
      /// <summary>
      /// Backed by a static table that starts empty and is never filled here, so each non-null
      /// lookup yields null.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value];
      }

      /// <summary>
      /// Returns the part's instance data unchanged; if no part was assigned, it reads from a new
      /// default part.
      /// </summary>
      public string gxTpr_Instancedata
      {
         get {
            if ( GxConversationalFlowsInstancePart_externalReference == null )
            {
               GxConversationalFlowsInstancePart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxConversationalFlowsInstancePart();
            }
            return GxConversationalFlowsInstancePart_externalReference.InstanceData ;
         }

      }

      /// <summary>
      /// Setting casts to the proxy part type and throws InvalidCastException for anything else;
      /// null is allowed and leads to a new default on the next read.
      /// </summary>
      public Object ExternalInstance
      {
         get {
            if ( GxConversationalFlowsInstancePart_externalReference == null )
            {
               GxConversationalFlowsInstancePart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxConversationalFlowsInstancePart();
            }
            return GxConversationalFlowsInstancePart_externalReference ;
         }

         set {
            GxConversationalFlowsInstancePart_externalReference = (Jalnora.Elderen.WebIdeProxy.Parts.GxConversationalFlowsInstancePart)(value);
         }

      }

      public void initialize( )
      {
         return  ;
      }

      protected Jalnora.Elderen.WebIdeProxy.Parts.GxConversationalFlowsInstancePart GxConversationalFlowsInstancePart_externalReference=null ;
   }

}
