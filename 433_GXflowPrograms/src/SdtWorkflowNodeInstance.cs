/*
 * Wraps a GXflow.API.NodeInstance, one node within a running process instance, as a GeneXus user
 * type. It is filled either by loading through the API by a long id or by setting
 * ExternalInstance. Each member first ensures an API node instance exists, creating an empty one
 * from the context if needed. As a result, load and every later read act on the same object.
 * Timestamps, state and ids are read directly. The definition node, process definition, process
 * instance and the predecessor and successor instance lists come back in new wrappers on every
 * get.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messaging;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using System;
using System.Collections;
namespace GXflow.Programs
{
	[Serializable]

	public class SdtWorkflowNodeInstance : GxUserType, IGxExternalObject
    {
        /// <summary>
        /// Static and shared. It is created on first JsonMap call and never filled, so lookups
        /// return null for any non-null key.
        /// </summary>
        private static Hashtable mapper;

        /// <summary>
        /// Shared by load and every getter. Null until it is set through ExternalInstance or
        /// created lazily.
        /// </summary>
        protected GXflow.API.NodeInstance WorkflowNodeInstance_externalReference = null;
        public SdtWorkflowNodeInstance()
        {
            initialize();
        }
        public SdtWorkflowNodeInstance(IGxContext context)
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
            return (string)mapper[value];
        }
        /// <summary>
        /// Unlike node and business event, this takes a single long id and has no load by name. The
        /// id passes straight to the API's Load.
        /// </summary>
        public void load(long gxTp_id)
        {
            if (WorkflowNodeInstance_externalReference == null)
            {
                WorkflowNodeInstance_externalReference = new GXflow.API.NodeInstance(context);
            }
            WorkflowNodeInstance_externalReference.Load(gxTp_id);
        }

        /// <summary>
        /// A long, the same type as the argument of load.
        /// </summary>
        public long gxTpr_Id
        {
			get {
				if (WorkflowNodeInstance_externalReference == null)
				{
					WorkflowNodeInstance_externalReference = new GXflow.API.NodeInstance(context);
				}
				return WorkflowNodeInstance_externalReference.Id;
			}

        }

        /// <summary>
        /// DateTime is a value type, so this never returns null. Its value comes from the API
        /// object on each read.
        /// </summary>
        public DateTime gxTpr_Created
        {
			get {
				if (WorkflowNodeInstance_externalReference == null)
				{
					WorkflowNodeInstance_externalReference = new GXflow.API.NodeInstance(context);
				}
				return WorkflowNodeInstance_externalReference.Created;
			}

        }

        /// <summary>
        /// Read from the wrapped API object on every call, like Created. Nothing is stored in this
        /// wrapper.
        /// </summary>
        public DateTime gxTpr_Ended
        {
			get {
				if (WorkflowNodeInstance_externalReference == null)
				{
					WorkflowNodeInstance_externalReference = new GXflow.API.NodeInstance(context);
				}
				return WorkflowNodeInstance_externalReference.Ended;
			}

        }

        public string gxTpr_State
        {
			get {
				if (WorkflowNodeInstance_externalReference == null)
				{
					WorkflowNodeInstance_externalReference = new GXflow.API.NodeInstance(context);
				}
				return WorkflowNodeInstance_externalReference.State;
			}

        }

        /// <summary>
        /// A new SdtWorkflowProcessDefinition is built on each read, wrapping the API instance's
        /// ProcessDefinition reference.
        /// </summary>
        public SdtWorkflowProcessDefinition gxTpr_Processdefinition
        {
            get {
				if (WorkflowNodeInstance_externalReference == null)
				{
					WorkflowNodeInstance_externalReference = new GXflow.API.NodeInstance(context);
				}
                SdtWorkflowProcessDefinition objSdtWorkflowProcessDefinition = new SdtWorkflowProcessDefinition(context);
                GXflow.API.ProcessDefinition externalParm0 = WorkflowNodeInstance_externalReference.ProcessDefinition;
                objSdtWorkflowProcessDefinition.ExternalInstance = externalParm0;
                return objSdtWorkflowProcessDefinition ;
			}

        }

        public int gxTpr_Processdefinitionid
        {
			get {
				if (WorkflowNodeInstance_externalReference == null)
				{
					WorkflowNodeInstance_externalReference = new GXflow.API.NodeInstance(context);
				}
				return WorkflowNodeInstance_externalReference.ProcessDefinitionId;
			}

        }

        /// <summary>
        /// Returns the definition-level node as a new SdtWorkflowNode. If the API Node is null,
        /// that wrapper builds its own empty Node on first read.
        /// </summary>
        public SdtWorkflowNode gxTpr_Node
        {
            get {
				if (WorkflowNodeInstance_externalReference == null)
				{
					WorkflowNodeInstance_externalReference = new GXflow.API.NodeInstance(context);
				}
                SdtWorkflowNode objSdtWorkflowNode = new SdtWorkflowNode(context);
                GXflow.API.Node externalParm1 = WorkflowNodeInstance_externalReference.Node;
                objSdtWorkflowNode.ExternalInstance = externalParm1;
                return objSdtWorkflowNode ;
			}

        }

        /// <summary>
        /// A short, matching the node id type used by SdtWorkflowNode.load.
        /// </summary>
        public short gxTpr_Nodeid
        {
			get {
				if (WorkflowNodeInstance_externalReference == null)
				{
					WorkflowNodeInstance_externalReference = new GXflow.API.NodeInstance(context);
				}
				return WorkflowNodeInstance_externalReference.NodeId;
			}

        }

        /// <summary>
        /// A new SdtWorkflowProcessInstance is built on every get and given the API ProcessInstance
        /// reference through ExternalInstance.
        /// </summary>
        public SdtWorkflowProcessInstance gxTpr_Processinstance
        {
            get {
				if (WorkflowNodeInstance_externalReference == null)
				{
					WorkflowNodeInstance_externalReference = new GXflow.API.NodeInstance(context);
				}
                SdtWorkflowProcessInstance objSdtWorkflowProcessInstance = new SdtWorkflowProcessInstance(context);
                GXflow.API.ProcessInstance externalParm2 = WorkflowNodeInstance_externalReference.ProcessInstance;
                objSdtWorkflowProcessInstance.ExternalInstance = externalParm2;
                return objSdtWorkflowProcessInstance ;
			}

        }

        /// <summary>
        /// A long, wider than the int ProcessDefinitionId above.
        /// </summary>
        public long gxTpr_Processinstanceid
        {
			get {
				if (WorkflowNodeInstance_externalReference == null)
				{
					WorkflowNodeInstance_externalReference = new GXflow.API.NodeInstance(context);
				}
				return WorkflowNodeInstance_externalReference.ProcessInstanceId;
			}

        }

        /// <summary>
        /// A fresh collection is built on every read. The converted Successors list must be an
        /// IList, or the cast throws InvalidCastException.
        /// </summary>
        public IGxCollection gxTpr_Successors
        {
            get {
				if (WorkflowNodeInstance_externalReference == null)
				{
					WorkflowNodeInstance_externalReference = new GXflow.API.NodeInstance(context);
				}
                GxExternalCollection<SdtWorkflowNodeInstance> externalParm3 = new GxExternalCollection<SdtWorkflowNodeInstance>( context, "SdtWorkflowNodeInstance", "GXflow.Programs");
                System.Collections.Generic.List<GXflow.API.NodeInstance> externalParm4 = WorkflowNodeInstance_externalReference.Successors;
                externalParm3.ExternalInstance = (System.Collections.IList) CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<GXflow.API.NodeInstance>), externalParm4);
                return externalParm3;
			}
        }

        /// <summary>
        /// Same steps as Successors, applied to the Predecessors list.
        /// </summary>
        public IGxCollection gxTpr_Predecessors
        {
            get {
				if (WorkflowNodeInstance_externalReference == null)
				{
					WorkflowNodeInstance_externalReference = new GXflow.API.NodeInstance(context);
				}
                GxExternalCollection<SdtWorkflowNodeInstance> externalParm5 = new GxExternalCollection<SdtWorkflowNodeInstance>( context, "SdtWorkflowNodeInstance", "GXflow.Programs");
                System.Collections.Generic.List<GXflow.API.NodeInstance> externalParm6 = WorkflowNodeInstance_externalReference.Predecessors;
                externalParm5.ExternalInstance = (System.Collections.IList) CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<GXflow.API.NodeInstance>), externalParm6);
                return externalParm5;
			}
        }

        /// <summary>
        /// The getter never returns null. The setter throws InvalidCastException for
        /// non-NodeInstance values, and null makes the next access create an empty node instance.
        /// </summary>
        public object ExternalInstance
        {
			get{
				if (WorkflowNodeInstance_externalReference == null)
				{
					WorkflowNodeInstance_externalReference = new GXflow.API.NodeInstance(context);
				}
				return WorkflowNodeInstance_externalReference;
			}
			set{
				WorkflowNodeInstance_externalReference = (GXflow.API.NodeInstance)(value);
			}
		}

		/// <summary>
		/// Empty hook run by both constructors.
		/// </summary>
		public void initialize()
		{
		}

    }
}
