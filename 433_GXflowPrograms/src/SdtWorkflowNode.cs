/*
 * Wraps a GXflow.API.Node from a process definition as a GeneXus user type. The node is filled
 * either by loading it through the API by process definition id and node id or by name, or by
 * setting ExternalInstance. Each member first ensures an API node exists, creating an empty one
 * from the context if needed, so loads and reads share one object. Scalar values come straight
 * from it. The process definition and the predecessor and successor lists are returned in new
 * wrappers on every get, so the node graph can be walked one level per read.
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

	public class SdtWorkflowNode : GxUserType, IGxExternalObject
    {
        /// <summary>
        /// Shared by all instances and never given entries, so every non-null key maps to null.
        /// </summary>
        private static Hashtable mapper;

        /// <summary>
        /// Null until it is set through ExternalInstance or created by the first member that needs
        /// it.
        /// </summary>
        protected GXflow.API.Node WorkflowNode_externalReference = null;
        public SdtWorkflowNode()
        {
            initialize();
        }
        public SdtWorkflowNode(IGxContext context)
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
        /// Creates the API node if needed so that load works on a fresh wrapper. The arguments pass
        /// through unchanged, for example load(7, 2) calls Load(7, 2).
        /// </summary>
        public void load(int gxTp_processDefinitionId,short gxTp_id)
        {
            if (WorkflowNode_externalReference == null)
            {
                WorkflowNode_externalReference = new GXflow.API.Node(context);
            }
            WorkflowNode_externalReference.Load(gxTp_processDefinitionId,gxTp_id);
        }

        /// <summary>
        /// Calls LoadByName on the existing wrapped node when there is one, rather than on a new
        /// object.
        /// </summary>
        public void loadbyname(string gxTp_name)
        {			if (WorkflowNode_externalReference == null)
            {
                WorkflowNode_externalReference = new GXflow.API.Node(context);
            }
            WorkflowNode_externalReference.LoadByName(gxTp_name);
        }
        /// <summary>
        /// A short, as in load, so the range is -32768 to 32767.
        /// </summary>
        public short gxTpr_Id
        {
			get {
				if (WorkflowNode_externalReference == null)
				{
					WorkflowNode_externalReference = new GXflow.API.Node(context);
				}
				return WorkflowNode_externalReference.Id;
			}

        }

        public string gxTpr_Name
        {
			get {
				if (WorkflowNode_externalReference == null)
				{
					WorkflowNode_externalReference = new GXflow.API.Node(context);
				}
				return WorkflowNode_externalReference.Name;
			}

        }

        public int gxTpr_Processdefinitionid
        {
			get {
				if (WorkflowNode_externalReference == null)
				{
					WorkflowNode_externalReference = new GXflow.API.Node(context);
				}
				return WorkflowNode_externalReference.ProcessDefinitionId;
			}

        }

        /// <summary>
        /// A new SdtWorkflowProcessDefinition is built on every read, wrapping the API node's
        /// ProcessDefinition reference.
        /// </summary>
        public SdtWorkflowProcessDefinition gxTpr_Processdefinition
        {
            get {
				if (WorkflowNode_externalReference == null)
				{
					WorkflowNode_externalReference = new GXflow.API.Node(context);
				}
                SdtWorkflowProcessDefinition objSdtWorkflowProcessDefinition = new SdtWorkflowProcessDefinition(context);
                GXflow.API.ProcessDefinition externalParm0 = WorkflowNode_externalReference.ProcessDefinition;
                objSdtWorkflowProcessDefinition.ExternalInstance = externalParm0;
                return objSdtWorkflowProcessDefinition ;
			}

        }

        public string gxTpr_Guid
        {
			get {
				if (WorkflowNode_externalReference == null)
				{
					WorkflowNode_externalReference = new GXflow.API.Node(context);
				}
				return WorkflowNode_externalReference.GUID;
			}

        }

        public string gxTpr_Type
        {
			get {
				if (WorkflowNode_externalReference == null)
				{
					WorkflowNode_externalReference = new GXflow.API.Node(context);
				}
				return WorkflowNode_externalReference.Type;
			}

        }

        /// <summary>
        /// A new collection is built on each get. The element type name and namespace strings match
        /// SdtWorkflowNode and this namespace, and the converted Predecessors list must be an IList
        /// or the cast throws.
        /// </summary>
        public IGxCollection gxTpr_Predecessors
        {
            get {
				if (WorkflowNode_externalReference == null)
				{
					WorkflowNode_externalReference = new GXflow.API.Node(context);
				}
                GxExternalCollection<SdtWorkflowNode> externalParm1 = new GxExternalCollection<SdtWorkflowNode>( context, "SdtWorkflowNode", "GXflow.Programs");
                System.Collections.Generic.List<GXflow.API.Node> externalParm2 = WorkflowNode_externalReference.Predecessors;
                externalParm1.ExternalInstance = (System.Collections.IList) CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<GXflow.API.Node>), externalParm2);
                return externalParm1;
			}
        }

        /// <summary>
        /// Same steps as Predecessors, applied to the Successors list.
        /// </summary>
        public IGxCollection gxTpr_Successors
        {
            get {
				if (WorkflowNode_externalReference == null)
				{
					WorkflowNode_externalReference = new GXflow.API.Node(context);
				}
                GxExternalCollection<SdtWorkflowNode> externalParm3 = new GxExternalCollection<SdtWorkflowNode>( context, "SdtWorkflowNode", "GXflow.Programs");
                System.Collections.Generic.List<GXflow.API.Node> externalParm4 = WorkflowNode_externalReference.Successors;
                externalParm3.ExternalInstance = (System.Collections.IList) CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<GXflow.API.Node>), externalParm4);
                return externalParm3;
			}
        }

        /// <summary>
        /// The getter never yields null. The setter throws InvalidCastException for non-Node
        /// values, and null causes lazy re-creation on the next access.
        /// </summary>
        public object ExternalInstance
        {
			get{
				if (WorkflowNode_externalReference == null)
				{
					WorkflowNode_externalReference = new GXflow.API.Node(context);
				}
				return WorkflowNode_externalReference;
			}
			set{
				WorkflowNode_externalReference = (GXflow.API.Node)(value);
			}
		}

		/// <summary>
		/// Empty hook called by both constructors.
		/// </summary>
		public void initialize()
		{
		}

    }
}
