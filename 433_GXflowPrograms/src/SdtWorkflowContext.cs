/*
 * Wraps a GXflow.API.Context so generated code can load a workflow context from process
 * definition, process instance and work item ids, check rights, and reach the related definition,
 * instance and work item. Every member creates the underlying context on first use with the stored
 * context, so load, checkrights and the getters all act on the same held object. The navigation
 * getters each build a new Sdt wrapper around whatever the context currently returns.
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
public class SdtWorkflowContext : GxUserType, IGxExternalObject
{
		/// <summary>
		/// Created empty on the first JsonMap call and given no entries in this class, so lookups
		/// return null.
		/// </summary>
		private static Hashtable mapper;
		protected GXflow.API.Context WorkflowContext_externalReference=null;
		public SdtWorkflowContext()
		{
			initialize();
		}

		public SdtWorkflowContext( IGxContext context )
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

		/// <summary>
		/// Creates the context on demand and then delegates loading; an existing context is reused
		/// and reloaded, not replaced.
		/// </summary>
		public void load( int gxTp_processDefinitionId ,
					long gxTp_processInstanceId ,
					long gxTp_workitemId )
		{
			if ( WorkflowContext_externalReference == null )
			{
				WorkflowContext_externalReference = new GXflow.API.Context(context);
			}
			WorkflowContext_externalReference.Load(gxTp_processDefinitionId,gxTp_processInstanceId,gxTp_workitemId);
		}

		public SdtWorkflowError checkrights( )
		{
			if ( WorkflowContext_externalReference == null )
			{
				WorkflowContext_externalReference = new GXflow.API.Context(context);
			}
			// The Error returned by CheckRights is wrapped in a new SdtWorkflowError that shares
			// this context; nothing here inspects it.
			SdtWorkflowError returncheckrights = new SdtWorkflowError(context);
			GXflow.API.Error externalParm0 = WorkflowContext_externalReference.CheckRights();
			returncheckrights.ExternalInstance = externalParm0;
			return returncheckrights ;
		}

		public SdtWorkflowProcessDefinition gxTpr_Processdefinition
		{
			get {
				if ( WorkflowContext_externalReference == null )
				{
					WorkflowContext_externalReference = new GXflow.API.Context(context);
				}
				// Each read allocates a new wrapper, so two reads give distinct wrapper objects
				// even when the context returns the same definition.
				SdtWorkflowProcessDefinition definition = new SdtWorkflowProcessDefinition(context);
				GXflow.API.ProcessDefinition externalParm0 = WorkflowContext_externalReference.ProcessDefinition;
				definition.ExternalInstance = externalParm0;
				return definition ;
			}
		}

		public SdtWorkflowWorkitem gxTpr_Workitem
		{
			get {
				if ( WorkflowContext_externalReference == null )
				{
					WorkflowContext_externalReference = new GXflow.API.Context(context);
				}
				SdtWorkflowWorkitem workitem = new SdtWorkflowWorkitem(context);
				GXflow.API.Workitem externalParm0 = WorkflowContext_externalReference.Workitem;
				workitem.ExternalInstance = externalParm0;
				return workitem ;
			}
		}

		public SdtWorkflowProcessInstance gxTpr_Processinstance
		{
			get {
				if ( WorkflowContext_externalReference == null )
				{
					WorkflowContext_externalReference = new GXflow.API.Context(context);
				}
				SdtWorkflowProcessInstance processinstance = new SdtWorkflowProcessInstance(context);
				GXflow.API.ProcessInstance externalParm0 = WorkflowContext_externalReference.ProcessInstance;
				processinstance.ExternalInstance = externalParm0;
				return processinstance ;
			}
		}

		public Object ExternalInstance
		{
			get {
				if ( WorkflowContext_externalReference == null )
				{
					WorkflowContext_externalReference = new GXflow.API.Context(context);
				}
				return WorkflowContext_externalReference ;
			}

			// The cast throws InvalidCastException for anything that is not a Context; null clears
			// the reference, so the next access builds a new one.
			set {
				WorkflowContext_externalReference = (GXflow.API.Context) (value);
			}

		}

		public void initialize( )
		{
		}


	}

}
