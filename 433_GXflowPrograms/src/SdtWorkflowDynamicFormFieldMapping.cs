/*
 * Exposes a GXflow.API.DynamicFormFieldMapping to generated code as three navigation properties:
 * its dynamic form, its dynamic field and its application data definition. Each getter builds a
 * new Sdt wrapper, hands it the referenced API object through ExternalInstance and returns it, so
 * callers can read GUID, version and name from the form and field wrappers without touching the
 * API types. The mapping itself is created on first access unless one was assigned through
 * ExternalInstance.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus;
using GeneXus.Reports;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using GxClasses.Web;

namespace GXflow.Programs
{
   [Serializable]
public class SdtWorkflowDynamicFormFieldMapping : GxUserType, IGxExternalObject
{
		/// <summary>
		/// Created empty on the first JsonMap call and never filled in this class, so lookups
		/// return null.
		/// </summary>
		private static Hashtable mapper;
		protected GXflow.API.DynamicFormFieldMapping WorkflowDynamicFormFieldMapping_externalReference=null;
		public SdtWorkflowDynamicFormFieldMapping()
		{
			initialize();
		}

		public SdtWorkflowDynamicFormFieldMapping( IGxContext context )
		{
			this.context = context;	
			initialize();
		}

        
        public override string JsonMap(string value)
         {
            if (mapper == null)
            {
               mapper = new Hashtable();
            }
            return (string)mapper[value]; ;
         }

		public SdtWorkflowDynamicForm gxTpr_Dynamicform
		{
			get {
				if ( WorkflowDynamicFormFieldMapping_externalReference == null )
				{
					WorkflowDynamicFormFieldMapping_externalReference = new GXflow.API.DynamicFormFieldMapping(context);
				}
				// The new wrapper receives this object's context, so any object it later creates
				// on its own uses the same context.
				SdtWorkflowDynamicForm dynamicform = new SdtWorkflowDynamicForm(context);
				GXflow.API.DynamicForm externalParm0 = WorkflowDynamicFormFieldMapping_externalReference.DynamicForm;
				dynamicform.ExternalInstance = externalParm0;
				return dynamicform ;
			}
		}

		public SdtWorkflowDynamicField gxTpr_Dynamicfield
		{
			get {
				if ( WorkflowDynamicFormFieldMapping_externalReference == null )
				{
					WorkflowDynamicFormFieldMapping_externalReference = new GXflow.API.DynamicFormFieldMapping(context);
				}
				// A fresh wrapper is made on every read, so two reads never compare equal by
				// reference, even for the same underlying field.
				SdtWorkflowDynamicField dynamicfield = new SdtWorkflowDynamicField(context);
				GXflow.API.DynamicField externalParm0 = WorkflowDynamicFormFieldMapping_externalReference.DynamicField;
				dynamicfield.ExternalInstance = externalParm0;
				return dynamicfield ;
			}
		}

		public SdtWorkflowApplicationDataDefinition gxTpr_Applicationdatadefinition
		{
			get {
				if ( WorkflowDynamicFormFieldMapping_externalReference == null )
				{
					WorkflowDynamicFormFieldMapping_externalReference = new GXflow.API.DynamicFormFieldMapping(context);
				}
				SdtWorkflowApplicationDataDefinition applicationdatadefinition = new SdtWorkflowApplicationDataDefinition(context);
				GXflow.API.ApplicationDataDefinition externalParm0 = WorkflowDynamicFormFieldMapping_externalReference.ApplicationDataDefinition;
				applicationdatadefinition.ExternalInstance = externalParm0;
				return applicationdatadefinition ;
			}
		}

		public Object ExternalInstance
		{
			get {
				if ( WorkflowDynamicFormFieldMapping_externalReference == null )
				{
					WorkflowDynamicFormFieldMapping_externalReference = new GXflow.API.DynamicFormFieldMapping(context);
				}
				return WorkflowDynamicFormFieldMapping_externalReference ;
			}

			// The cast accepts only a DynamicFormFieldMapping or null; null discards the mapping,
			// and the next read creates a new one.
			set {
				WorkflowDynamicFormFieldMapping_externalReference = (GXflow.API.DynamicFormFieldMapping) (value);
			}

		}

		public void initialize( )
		{
		}

	}
}
