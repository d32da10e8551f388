/*
 * Resolves the current process definition, process instance and workitem from the GeneXus context.
 * Load stores each one as an object property and its id as a string property. The getters prefer
 * the stored object, fall back to parsing the stored id, and otherwise return an empty instance.
 * CheckRights and Reset build on these getters and on Load.
 */
using System;

namespace GXflow.API{
	public class Context: GXBase{

	#region properties

		public Context(GeneXus.Application.IGxContext context) : base(context){
		}

		public ProcessDefinition ProcessDefinition{
			get{
				ProcessDefinition processDefinition = null;
				processDefinition =(ProcessDefinition)GXContext.GetContextProperty("WorkflowProcessDefinition");
				if(processDefinition == null){
					string processDefinitionIdStr = GXContext.GetProperty("WorkflowProcessDefinitionId");
					// The fallback parses with Int16, so a stored id such as "40000", which Load
					// accepts as an int, throws OverflowException here. A non-numeric string
					// throws FormatException.
					if(processDefinitionIdStr != null) processDefinition = new ProcessDefinition(GXContext, Int16.Parse(processDefinitionIdStr));
					else processDefinition = new ProcessDefinition(GXContext);				
				}
				return processDefinition;
			}
		}

		public ProcessInstance ProcessInstance{
			get{
				ProcessInstance processInstance = null;
				processInstance =(ProcessInstance)GXContext.GetContextProperty("WorkflowProcessInstance");
				if(processInstance == null){
					string processInstanceIdStr= GXContext.GetProperty("WorkflowProcessInstanceId");
					if(processInstanceIdStr != null) processInstance = new ProcessInstance(GXContext, Int64.Parse(processInstanceIdStr));
					else processInstance = new ProcessInstance(GXContext);				
				}
				return processInstance;
			}
		}

		public Workitem Workitem{
			get{
				Workitem workitem = null;
				workitem =(Workitem)GXContext.GetContextProperty("WorkflowWorkitem");
				if(workitem == null){
					string workitemIdStr= GXContext.GetProperty("WorkflowWorkitemId");
					if(workitemIdStr != null) workitem = new Workitem(GXContext, Int64.Parse(workitemIdStr));
					else workitem = new Workitem(GXContext);				
				}
				return workitem;
			}
		}
	#endregion
	public Context Load(int  processDefinitionId, long  processInstanceId, long  workitemId){
		ProcessDefinition processDefinition = new ProcessDefinition(GXContext, processDefinitionId);
		ProcessInstance processInstance = new ProcessInstance(GXContext, processInstanceId);
		Workitem workitem = new Workitem(GXContext, workitemId);

		// Both the object and the string id are written, and later reads find the object first.
		// For example, Load(3, 120, 4501) also stores "3", "120" and "4501".
		GXContext.SetContextProperty("WorkflowProcessDefinition", processDefinition);
		GXContext.SetContextProperty("WorkflowProcessInstance", processInstance);
		GXContext.SetContextProperty("WorkflowWorkitem", workitem);

		GXContext.SetProperty("WorkflowProcessDefinitionId", processDefinitionId.ToString());
		GXContext.SetProperty("WorkflowProcessInstanceId", processInstanceId.ToString());
		GXContext.SetProperty("WorkflowWorkitemId", workitemId.ToString());

		return this;
	}

	public Error CheckRights(){
		// Goes through the Workitem getter, so the check runs against whichever workitem that
		// lookup finds, or against an empty one.
		short code = GXInterop.ContextCheckRights(Workitem);

		return new Error(GXContext,code);
	}

	public void Reset(){
		// Replaces all three objects with wrappers for id 0 and stores "0" as each id.
		Load(0,0,0);
	}
	}
}
