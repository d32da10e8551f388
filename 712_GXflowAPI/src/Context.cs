/*
 * Exposes the process definition, process instance and workitem of the current workflow context,
 * stored on the GeneXus context. Each getter first looks for an object saved as a context
 * property. If none is found, it parses an id saved as a string property. If there is no id
 * either, it returns a new empty instance. Load writes both the objects and their ids, and Reset
 * stores zero for all three.
 */
using System;
using GeneXus.Application;

namespace GXflow.API
{
	public class Context : GXBase
	{
		public Context( IGxContext context) : base( context)
		{
		}

		public ProcessDefinition ProcessDefinition
		{
			get
			{
				ProcessDefinition processDefinition = null;
				// Lookup order is the stored object, then the stored id string, then a new empty
				// ProcessDefinition. For example, after Load(3, 10, 20) this returns the object
				// saved under "WorkflowProcessDefinition".
				processDefinition = (ProcessDefinition)GXContext.GetContextProperty("WorkflowProcessDefinition");
				if( processDefinition == null )
				{
					string id = GXContext.GetProperty("WorkflowProcessDefinitionId");
					if( id != null )
						processDefinition = new ProcessDefinition( GXContext, Int16.Parse( id) );
				}
				if( processDefinition == null )
					processDefinition = new ProcessDefinition( GXContext);
 				return processDefinition;
			}
		}

		public ProcessInstance ProcessInstance
		{
			get
			{
				ProcessInstance processInstance = null;
				processInstance = (ProcessInstance)GXContext.GetContextProperty("WorkflowProcessInstance");
				if( processInstance == null )
				{
					string id = GXContext.GetProperty("WorkflowProcessInstanceId");
					if( id != null )
						processInstance = new ProcessInstance( GXContext, Int64.Parse( id) );
				}
				if( processInstance == null )
					processInstance = new ProcessInstance( GXContext);
 				return processInstance;
			}
		}

		public Workitem Workitem
		{
			get
			{
				Workitem workitem = null;
				workitem = (Workitem)GXContext.GetContextProperty("WorkflowWorkitem");
				if( workitem == null )
				{
					string id = GXContext.GetProperty("WorkflowWorkitemId");
					if( id != null )
						workitem = new Workitem( GXContext, Int64.Parse( id) );
				}
				if( workitem == null )
					workitem = new Workitem( GXContext);
 				return workitem;
			}
		}

		/// <summary>
		/// Each object and its id are stored under paired keys. A later Load overwrites both, so
		/// the two lookup paths stay in step.
		/// </summary>
		public void Load( int processDefinitionId, long processInstanceId, long workitemId)
		{
			ProcessDefinition processDefinition = new ProcessDefinition( GXContext, processDefinitionId);
			ProcessInstance processInstance = new ProcessInstance( GXContext, processInstanceId);
			Workitem workitem = new Workitem( GXContext, workitemId);
			GXContext.SetContextProperty("WorkflowProcessDefinition", processDefinition);
			GXContext.SetContextProperty("WorkflowProcessInstance", processInstance);
			GXContext.SetContextProperty("WorkflowWorkitem", workitem);
			GXContext.SetProperty("WorkflowProcessDefinitionId", processDefinitionId.ToString());
			GXContext.SetProperty("WorkflowProcessInstanceId", processInstanceId.ToString());
			GXContext.SetProperty("WorkflowWorkitemId", workitemId.ToString());
		}

		public Error CheckRights()
		{
			// The rights check runs against the workitem the Workitem getter resolves, and the
			// returned code is wrapped in an Error.
			short gxretval = GXInterop.ContextCheckRights(Workitem);
			return new Error( GXContext, gxretval);
		}

		public void Reset()
		{
			Load( 0, 0, 0);
		}
	}
}
