using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GXflow.Programs
{
   [Serializable]
   public class SdtWorkflowError : GxUserType, IGxExternalObject
   {
      /// <summary>
      /// Static and shared by all instances. It is created empty on the first JsonMap call and
      /// never filled, so lookups return null.
      /// </summary>
      private static Hashtable mapper;
      protected GXflow.API.Error WorkflowError_externalReference=null;
      public SdtWorkflowError( )
      {
         initialize();
      }

      public SdtWorkflowError( IGxContext context )
      {
         this.context = context;
         initialize();
      }
      public override string JsonMap( string value )
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)(mapper[value]);
      }

      /// <summary>
      /// Code and Message are read-only here. The only way to change what they report is to attach
      /// another API error through ExternalInstance.
      /// </summary>
      public short gxTpr_Code
      {
         get {
            if ( ( WorkflowError_externalReference == null ) )
            {
               WorkflowError_externalReference = new GXflow.API.Error(context);
            }
            return WorkflowError_externalReference.Code ;
         }

      }

      public string gxTpr_Message
      {
         get {
            if ( ( WorkflowError_externalReference == null ) )
            {
               WorkflowError_externalReference = new GXflow.API.Error(context);
            }
            return WorkflowError_externalReference.Message ;
         }

      }

      public  Object ExternalInstance
      {
         get {
            if ( ( WorkflowError_externalReference == null ) )
            {
               WorkflowError_externalReference = new GXflow.API.Error(context);
            }
            return WorkflowError_externalReference ;
         }

         // An object of another type makes the cast throw InvalidCastException. Null is accepted,
         // and the next read then creates a fresh API error.
         set {
            WorkflowError_externalReference = (GXflow.API.Error)(value);
         }

      }

      public  void initialize( )
      {
         return  ;
      }

   }

}
