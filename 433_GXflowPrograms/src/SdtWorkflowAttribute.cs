/*
 * Exposes a workflow API attribute to GeneXus code as a user type whose name and value can be read
 * and written. Every member works on one wrapped API object. That object is created with the
 * instance's context the first time a member finds the field null, so a wrapper that is never
 * handed an existing attribute works on a new, empty one. Callers that already hold an API
 * attribute attach it by assigning ExternalInstance before they touch Name or Value.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GXflow.Programs
{
   [Serializable]
   public class SdtWorkflowAttribute : GxUserType, IGxExternalObject
   {
      /// <summary>
      /// Static, so every instance shares one table. It is created empty on the first JsonMap call,
      /// and nothing here adds entries to it.
      /// </summary>
      private static Hashtable mapper;
      protected GXflow.API.Attribute WorkflowAttribute_externalReference=null;
      public SdtWorkflowAttribute( )
      {
         initialize();
      }

      public SdtWorkflowAttribute( IGxContext context )
      {
         this.context = context;
         initialize();
      }
      /// <summary>
      /// The table never gets entries, so this returns null for every key. A Hashtable indexer
      /// gives null for a missing key instead of throwing.
      /// </summary>
      public override string JsonMap( string value )
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)(mapper[value]);
      }

      public string gxTpr_Name
      {
         get {
            if ( ( WorkflowAttribute_externalReference == null ) )
            {
               WorkflowAttribute_externalReference = new GXflow.API.Attribute(context);
            }
            return WorkflowAttribute_externalReference.Name ;
         }

         // On a fresh wrapper, setting Name or Value first creates the API object, so the value is
         // stored on that new object.
         set {
            if ( ( WorkflowAttribute_externalReference == null ) )
            {
               WorkflowAttribute_externalReference = new GXflow.API.Attribute(context);
            }
            WorkflowAttribute_externalReference.Name = value;
         }

      }

      public string gxTpr_Value
      {
         get {
            if ( ( WorkflowAttribute_externalReference == null ) )
            {
               WorkflowAttribute_externalReference = new GXflow.API.Attribute(context);
            }
            return WorkflowAttribute_externalReference.Value ;
         }

         set {
            if ( ( WorkflowAttribute_externalReference == null ) )
            {
               WorkflowAttribute_externalReference = new GXflow.API.Attribute(context);
            }
            WorkflowAttribute_externalReference.Value = value;
         }

      }

      public  Object ExternalInstance
      {
         get {
            if ( ( WorkflowAttribute_externalReference == null ) )
            {
               WorkflowAttribute_externalReference = new GXflow.API.Attribute(context);
            }
            return WorkflowAttribute_externalReference ;
         }

         // A value of another type makes the cast throw InvalidCastException. Assigning null is
         // accepted, and the next access then creates a new API object.
         set {
            WorkflowAttribute_externalReference = (GXflow.API.Attribute)(value);
         }

      }

      /// <summary>
      /// Both constructors call this, and it does nothing.
      /// </summary>
      public  void initialize( )
      {
         return  ;
      }

   }

}
