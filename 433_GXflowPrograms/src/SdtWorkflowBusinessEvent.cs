/*
 * Wraps a GXflow.API.BusinessEvent as a GeneXus user type. It can be filled either by loading
 * through the API, by process definition id and event id or by name, or by passing in an existing
 * API object through ExternalInstance. Every member first makes sure an API event exists, creating
 * an empty one from the context when the field is null. Both the load calls and the property reads
 * therefore act on that same object. Scalar properties read straight from it. Linked objects,
 * namely the process definition, target activity, node and successive activities, come back in new
 * wrappers on every get.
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

	public class SdtWorkflowBusinessEvent : GxUserType, IGxExternalObject
    {
        /// <summary>
        /// Static and shared by all instances. It is created lazily and never populated here, so
        /// JsonMap yields null for any non-null key.
        /// </summary>
        private static Hashtable mapper;

        /// <summary>
        /// Shared state for load, loadbyname and every getter. Null until set through
        /// ExternalInstance or lazily created.
        /// </summary>
        protected GXflow.API.BusinessEvent WorkflowBusinessEvent_externalReference = null;
        public SdtWorkflowBusinessEvent()
        {
            initialize();
        }
        public SdtWorkflowBusinessEvent(IGxContext context)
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
        /// The lazy creation lets load run on a brand-new wrapper. Both ids pass through unchanged,
        /// so load(12, 3) calls Load(12, 3) on the API event. Properties read afterwards come from
        /// whatever state Load leaves on that object.
        /// </summary>
        public void load(int gxTp_processDefinitionId,short gxTp_id)
        {
            if (WorkflowBusinessEvent_externalReference == null)
            {
                WorkflowBusinessEvent_externalReference = new GXflow.API.BusinessEvent(context);
            }
            WorkflowBusinessEvent_externalReference.Load(gxTp_processDefinitionId,gxTp_id);
        }

        /// <summary>
        /// The name goes straight to the API's LoadByName. If an event was already wrapped, that
        /// same object receives the call rather than a new one.
        /// </summary>
        public void loadbyname(string gxTp_name)
        {			if (WorkflowBusinessEvent_externalReference == null)
            {
                WorkflowBusinessEvent_externalReference = new GXflow.API.BusinessEvent(context);
            }
            WorkflowBusinessEvent_externalReference.LoadByName(gxTp_name);
        }
        /// <summary>
        /// The id is a short, matching the second argument of load, so ids fall between -32768 and
        /// 32767.
        /// </summary>
        public short gxTpr_Id
        {
			get {
				if (WorkflowBusinessEvent_externalReference == null)
				{
					WorkflowBusinessEvent_externalReference = new GXflow.API.BusinessEvent(context);
				}
				return WorkflowBusinessEvent_externalReference.Id;
			}

        }

        public string gxTpr_Name
        {
			get {
				if (WorkflowBusinessEvent_externalReference == null)
				{
					WorkflowBusinessEvent_externalReference = new GXflow.API.BusinessEvent(context);
				}
				return WorkflowBusinessEvent_externalReference.Name;
			}

        }

        public int gxTpr_Processdefinitionid
        {
			get {
				if (WorkflowBusinessEvent_externalReference == null)
				{
					WorkflowBusinessEvent_externalReference = new GXflow.API.BusinessEvent(context);
				}
				return WorkflowBusinessEvent_externalReference.ProcessDefinitionId;
			}

        }

        /// <summary>
        /// A new SdtWorkflowProcessDefinition is built on each get and pointed at the API event's
        /// ProcessDefinition reference.
        /// </summary>
        public SdtWorkflowProcessDefinition gxTpr_Processdefinition
        {
            get {
				if (WorkflowBusinessEvent_externalReference == null)
				{
					WorkflowBusinessEvent_externalReference = new GXflow.API.BusinessEvent(context);
				}
                SdtWorkflowProcessDefinition objSdtWorkflowProcessDefinition = new SdtWorkflowProcessDefinition(context);
                GXflow.API.ProcessDefinition externalParm0 = WorkflowBusinessEvent_externalReference.ProcessDefinition;
                objSdtWorkflowProcessDefinition.ExternalInstance = externalParm0;
                return objSdtWorkflowProcessDefinition ;
			}

        }

        /// <summary>
        /// The element type name and namespace strings match the generic argument. The converted
        /// list must be an IList, or the cast throws InvalidCastException.
        /// </summary>
        public IGxCollection gxTpr_Successiveactivities
        {
            get {
				if (WorkflowBusinessEvent_externalReference == null)
				{
					WorkflowBusinessEvent_externalReference = new GXflow.API.BusinessEvent(context);
				}
                GxExternalCollection<SdtWorkflowActivity> externalParm1 = new GxExternalCollection<SdtWorkflowActivity>( context, "SdtWorkflowActivity", "GXflow.Programs");
                System.Collections.Generic.List<GXflow.API.Activity> externalParm2 = WorkflowBusinessEvent_externalReference.SuccessiveActivities;
                externalParm1.ExternalInstance = (System.Collections.IList) CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<GXflow.API.Activity>), externalParm2);
                return externalParm1;
			}
        }

        public string gxTpr_Trigger
        {
			get {
				if (WorkflowBusinessEvent_externalReference == null)
				{
					WorkflowBusinessEvent_externalReference = new GXflow.API.BusinessEvent(context);
				}
				return WorkflowBusinessEvent_externalReference.Trigger;
			}

        }

        /// <summary>
        /// A fresh SdtWorkflowActivity wraps the API Target on every read. Nothing is cached, so
        /// repeated reads give different wrapper objects.
        /// </summary>
        public SdtWorkflowActivity gxTpr_Target
        {
            get {
				if (WorkflowBusinessEvent_externalReference == null)
				{
					WorkflowBusinessEvent_externalReference = new GXflow.API.BusinessEvent(context);
				}
                SdtWorkflowActivity objSdtWorkflowActivity = new SdtWorkflowActivity(context);
                GXflow.API.Activity externalParm3 = WorkflowBusinessEvent_externalReference.Target;
                objSdtWorkflowActivity.ExternalInstance = externalParm3;
                return objSdtWorkflowActivity ;
			}

        }

        public bool gxTpr_Interruptsactivity
        {
			get {
				if (WorkflowBusinessEvent_externalReference == null)
				{
					WorkflowBusinessEvent_externalReference = new GXflow.API.BusinessEvent(context);
				}
				return WorkflowBusinessEvent_externalReference.InterruptsActivity;
			}

        }
        /// <summary>
        /// Like every other property here, this one is read-only and is read from the wrapped event
        /// on each call.
        /// </summary>
        public bool gxTpr_Attached
        {
            get
            {
                if (WorkflowBusinessEvent_externalReference == null)
                {
                    WorkflowBusinessEvent_externalReference = new GXflow.API.BusinessEvent(context);
                }
                return WorkflowBusinessEvent_externalReference.Attached;
            }

        }

        public string gxTpr_Guid
        {
			get {
				if (WorkflowBusinessEvent_externalReference == null)
				{
					WorkflowBusinessEvent_externalReference = new GXflow.API.BusinessEvent(context);
				}
				return WorkflowBusinessEvent_externalReference.GUID;
			}

        }

        public string gxTpr_Type
        {
			get {
				if (WorkflowBusinessEvent_externalReference == null)
				{
					WorkflowBusinessEvent_externalReference = new GXflow.API.BusinessEvent(context);
				}
				return WorkflowBusinessEvent_externalReference.Type;
			}

        }

        /// <summary>
        /// A new SdtWorkflowNode wraps the API Node. If that reference is null, the returned
        /// wrapper builds its own empty Node on its first read.
        /// </summary>
        public SdtWorkflowNode gxTpr_Node
        {
            get {
				if (WorkflowBusinessEvent_externalReference == null)
				{
					WorkflowBusinessEvent_externalReference = new GXflow.API.BusinessEvent(context);
				}
                SdtWorkflowNode objSdtWorkflowNode = new SdtWorkflowNode(context);
                GXflow.API.Node externalParm4 = WorkflowBusinessEvent_externalReference.Node;
                objSdtWorkflowNode.ExternalInstance = externalParm4;
                return objSdtWorkflowNode ;
			}

        }

        /// <summary>
        /// The getter never returns null. The setter throws InvalidCastException for
        /// non-BusinessEvent values, and null makes the next access create an empty event.
        /// </summary>
        public object ExternalInstance
        {
			get{
				if (WorkflowBusinessEvent_externalReference == null)
				{
					WorkflowBusinessEvent_externalReference = new GXflow.API.BusinessEvent(context);
				}
				return WorkflowBusinessEvent_externalReference;
			}
			set{
				WorkflowBusinessEvent_externalReference = (GXflow.API.BusinessEvent)(value);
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
