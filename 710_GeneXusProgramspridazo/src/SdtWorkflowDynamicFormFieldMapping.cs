/*
 * Wraps a GXflow.API.DynamicFormFieldMapping so GeneXus code can reach it as a user type. Any
 * accessor first creates the wrapped API object from the instance's context if none is held, then
 * reads from it. The three navigation properties each build a new wrapper of the matching Sdt type
 * and hand it the related API object through ExternalInstance. Assigning ExternalInstance swaps
 * the wrapped object, so later reads go to the assigned one.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Reflection;
using GeneXus.Encryption;
using GxClasses.Web;
namespace GeneXus.Programs.pridazo
{
	[System.Serializable]
	public  class SdtWorkflowDynamicFormFieldMapping : GxUserType , GeneXus.Utils.IGxExternalObject
	{
      /// <summary>
      /// Shared by all instances and only ever created empty in this class, so JsonMap finds no
      /// entry for any name.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Null until the first accessor runs or ExternalInstance is assigned, and then reused by
      /// every member.
      /// </summary>
      protected GXflow.API.DynamicFormFieldMapping PridaZo_WorkflowDynamicFormFieldMapping_externalReference=null;

      public SdtWorkflowDynamicFormFieldMapping( )
      {
      }

      /// <summary>
      /// The context is stored before anything else because lazy creation of the wrapped object
      /// passes it to the API constructor.
      /// </summary>
      public SdtWorkflowDynamicFormFieldMapping( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override String JsonMap( String value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         // A Hashtable returns null for a missing key, so this returns null for every value.
         return (String)(mapper[value]) ;
      }

      /// <summary>
      /// Not cached: each read builds a new SdtWorkflowDynamicForm around the mapping's current
      /// DynamicForm, so two reads give two distinct wrappers.
      /// </summary>
      public SdtWorkflowDynamicForm gxTpr_Dynamicform
      {
         get {
            if ( PridaZo_WorkflowDynamicFormFieldMapping_externalReference == null )
            {
               PridaZo_WorkflowDynamicFormFieldMapping_externalReference = new GXflow.API.DynamicFormFieldMapping(context);
            }

            SdtWorkflowDynamicForm intValue;
            intValue = new SdtWorkflowDynamicForm(context);
            GXflow.API.DynamicForm externalParm0;
            externalParm0 = PridaZo_WorkflowDynamicFormFieldMapping_externalReference.DynamicForm;
            intValue.ExternalInstance = externalParm0;
            return intValue;
         }

      }

      /// <summary>
      /// Same per-read wrapping as Dynamicform, for the mapped field.
      /// </summary>
      public SdtWorkflowDynamicField gxTpr_Dynamicfield
      {
         get {
            if ( PridaZo_WorkflowDynamicFormFieldMapping_externalReference == null )
            {
               PridaZo_WorkflowDynamicFormFieldMapping_externalReference = new GXflow.API.DynamicFormFieldMapping(context);
            }

            SdtWorkflowDynamicField intValue;
            intValue = new SdtWorkflowDynamicField(context);
            GXflow.API.DynamicField externalParm0;
            externalParm0 = PridaZo_WorkflowDynamicFormFieldMapping_externalReference.DynamicField;
            intValue.ExternalInstance = externalParm0;
            return intValue;
         }

      }

      /// <summary>
      /// Same per-read wrapping, for the application data definition.
      /// </summary>
      public SdtWorkflowApplicationDataDefinition gxTpr_Applicationdatadefinition
      {
         get {
            if ( PridaZo_WorkflowDynamicFormFieldMapping_externalReference == null )
            {
               PridaZo_WorkflowDynamicFormFieldMapping_externalReference = new GXflow.API.DynamicFormFieldMapping(context);
            }

            SdtWorkflowApplicationDataDefinition intValue;
            intValue = new SdtWorkflowApplicationDataDefinition(context);
            GXflow.API.ApplicationDataDefinition externalParm0;
            externalParm0 = PridaZo_WorkflowDynamicFormFieldMapping_externalReference.ApplicationDataDefinition;
            intValue.ExternalInstance = externalParm0;
            return intValue;
         }

      }

      public Object ExternalInstance
      {
         get {
            if ( PridaZo_WorkflowDynamicFormFieldMapping_externalReference == null )
            {
               PridaZo_WorkflowDynamicFormFieldMapping_externalReference = new GXflow.API.DynamicFormFieldMapping(context);
            }

            return PridaZo_WorkflowDynamicFormFieldMapping_externalReference;
         }

         set {
            // The cast throws if the value is not a DynamicFormFieldMapping; assigning null makes
            // the next accessor create a new one.
            PridaZo_WorkflowDynamicFormFieldMapping_externalReference = (GXflow.API.DynamicFormFieldMapping)(value);
         }

      }

	   /// <summary>
	   /// Backed by a static field, so setting it on one instance changes it for all.
	   /// </summary>
	   protected override GeneXus.Utils.GXTypeInfo TypeInfo {

		get {
			return _typeProps;
		}

		set {
			_typeProps = value;
		}
	   }
	   /// <summary>
	   /// Empty; the context constructor still calls it after storing the context.
	   /// </summary>
	   public void initialize( )
	   {
	   }

      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps ;

	}

}
