/*
 * Gives generated code read-only access to the GUID, version and name of a GXflow.API.DynamicForm,
 * which SdtWorkflowDynamicFormFieldMapping supplies through ExternalInstance. When no form has
 * been assigned, the first access creates one with the stored context, and later accesses reuse
 * it.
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
public class SdtWorkflowDynamicForm : GxUserType, IGxExternalObject
{
		/// <summary>
		/// Created empty on first use and never filled here, so JsonMap returns null for every
		/// name.
		/// </summary>
		private static Hashtable mapper;
		protected GXflow.API.DynamicForm WorkflowDynamicForm_externalReference=null;
		public SdtWorkflowDynamicForm()
		{
			initialize();
		}

		public SdtWorkflowDynamicForm( IGxContext context )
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

		public string gxTpr_Guid
		{
			get {
				if ( WorkflowDynamicForm_externalReference == null )
				{
					WorkflowDynamicForm_externalReference = new GXflow.API.DynamicForm(context);
				}
				return WorkflowDynamicForm_externalReference.GUID ;
			}
		}

		/// <summary>
		/// All three getters read the same held form, so values read without an ExternalInstance
		/// assignment in between describe one object.
		/// </summary>
		public int gxTpr_Version
		{
			get {
				if ( WorkflowDynamicForm_externalReference == null )
				{
					WorkflowDynamicForm_externalReference = new GXflow.API.DynamicForm(context);
				}
				return WorkflowDynamicForm_externalReference.Version ;
			}
		}

		public string gxTpr_Name
		{
			get {
				if ( WorkflowDynamicForm_externalReference == null )
				{
					WorkflowDynamicForm_externalReference = new GXflow.API.DynamicForm(context);
				}
				return WorkflowDynamicForm_externalReference.Name ;
			}
		}

		public Object ExternalInstance
		{
			get {
				if ( WorkflowDynamicForm_externalReference == null )
				{
					WorkflowDynamicForm_externalReference = new GXflow.API.DynamicForm(context);
				}
				return WorkflowDynamicForm_externalReference ;
			}

			// Only a DynamicForm or null passes the cast; other types throw InvalidCastException,
			// and null makes the next read create a new form.
			set {
				WorkflowDynamicForm_externalReference = (GXflow.API.DynamicForm) (value);
			}

		}

		public void initialize( )
		{
		}

	}
}
