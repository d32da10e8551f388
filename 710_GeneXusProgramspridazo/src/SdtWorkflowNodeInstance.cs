/*
 * Presents a GXflow API NodeInstance to GeneXus code as a read-only user type with a load method.
 * load passes an id to the wrapped object's Load, and the getters then read from that same object,
 * so reads reflect whatever Load placed on it. Scalar getters return API values directly, while
 * object-valued getters wrap the related process definition, node or process instance in a new
 * GeneXus wrapper per read. Successors and Predecessors turn the API's lists of node instances
 * into collections of this same wrapper type, so a caller can walk the instance graph in both
 * directions.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.pridazo {
	[Serializable]
	public class SdtWorkflowNodeInstance : GxUserType, IGxExternalObject
	{
		/// <summary>
		/// Created on first use with the current context; load, every getter and ExternalInstance
		/// all share it.
		/// </summary>
		protected GXflow.API.NodeInstance PridaZo_WorkflowNodeInstance_externalReference=null ;
		public SdtWorkflowNodeInstance( )
		{
		}

		public SdtWorkflowNodeInstance(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		public override string JsonMap( string value )
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		#endregion

		/// <summary>
		/// Calls Load on the held object, creating it first if needed; if ExternalInstance was set
		/// earlier, Load runs on that supplied object.
		/// </summary>
		public  void load( long gxTp_id )
		{
			if ( PridaZo_WorkflowNodeInstance_externalReference == null )
			{
				PridaZo_WorkflowNodeInstance_externalReference = new GXflow.API.NodeInstance(context);
			}
			PridaZo_WorkflowNodeInstance_externalReference.Load(gxTp_id);
		}

		/// <summary>
		/// The identifier widths differ: long here and for Processinstanceid, int for
		/// Processdefinitionid and short for Nodeid.
		/// </summary>
		public  long gxTpr_Id
		{
			get { 
				if ( PridaZo_WorkflowNodeInstance_externalReference == null )
				{
					PridaZo_WorkflowNodeInstance_externalReference = new GXflow.API.NodeInstance(context);
				}
				return PridaZo_WorkflowNodeInstance_externalReference.Id;
			} 
		}

		public  DateTime gxTpr_Created
		{
			get { 
				if ( PridaZo_WorkflowNodeInstance_externalReference == null )
				{
					PridaZo_WorkflowNodeInstance_externalReference = new GXflow.API.NodeInstance(context);
				}
				return PridaZo_WorkflowNodeInstance_externalReference.Created;
			} 
		}

		public  DateTime gxTpr_Ended
		{
			get { 
				if ( PridaZo_WorkflowNodeInstance_externalReference == null )
				{
					PridaZo_WorkflowNodeInstance_externalReference = new GXflow.API.NodeInstance(context);
				}
				return PridaZo_WorkflowNodeInstance_externalReference.Ended;
			} 
		}

		public  string gxTpr_State
		{
			get { 
				if ( PridaZo_WorkflowNodeInstance_externalReference == null )
				{
					PridaZo_WorkflowNodeInstance_externalReference = new GXflow.API.NodeInstance(context);
				}
				return PridaZo_WorkflowNodeInstance_externalReference.State;
			} 
		}

		public SdtWorkflowProcessDefinition gxTpr_Processdefinition
		{
			get { 
				if ( PridaZo_WorkflowNodeInstance_externalReference == null )
				{
					PridaZo_WorkflowNodeInstance_externalReference = new GXflow.API.NodeInstance(context);
				}
				// A new wrapper is made on each read, so comparing two reads by reference gives
				// false even when both hold the same API object.
				SdtWorkflowProcessDefinition intValue = new SdtWorkflowProcessDefinition(context);
				GXflow.API.ProcessDefinition externalValue;
				externalValue = PridaZo_WorkflowNodeInstance_externalReference.ProcessDefinition;
				intValue.ExternalInstance = externalValue;
				return intValue;
			} 
		}

		public  int gxTpr_Processdefinitionid
		{
			get { 
				if ( PridaZo_WorkflowNodeInstance_externalReference == null )
				{
					PridaZo_WorkflowNodeInstance_externalReference = new GXflow.API.NodeInstance(context);
				}
				return PridaZo_WorkflowNodeInstance_externalReference.ProcessDefinitionId;
			} 
		}

		public SdtWorkflowNode gxTpr_Node
		{
			get { 
				if ( PridaZo_WorkflowNodeInstance_externalReference == null )
				{
					PridaZo_WorkflowNodeInstance_externalReference = new GXflow.API.NodeInstance(context);
				}
				// Unlike Nodeid, which gives only the number, this getter returns the API Node
				// itself inside an SdtWorkflowNode.
				SdtWorkflowNode intValue = new SdtWorkflowNode(context);
				GXflow.API.Node externalValue;
				externalValue = PridaZo_WorkflowNodeInstance_externalReference.Node;
				intValue.ExternalInstance = externalValue;
				return intValue;
			} 
		}

		public  short gxTpr_Nodeid
		{
			get { 
				if ( PridaZo_WorkflowNodeInstance_externalReference == null )
				{
					PridaZo_WorkflowNodeInstance_externalReference = new GXflow.API.NodeInstance(context);
				}
				return PridaZo_WorkflowNodeInstance_externalReference.NodeId;
			} 
		}

		public SdtWorkflowProcessInstance gxTpr_Processinstance
		{
			get { 
				if ( PridaZo_WorkflowNodeInstance_externalReference == null )
				{
					PridaZo_WorkflowNodeInstance_externalReference = new GXflow.API.NodeInstance(context);
				}
				// The process instance is wrapped the same way; Processinstanceid below gives only
				// its long id without building a wrapper.
				SdtWorkflowProcessInstance intValue = new SdtWorkflowProcessInstance(context);
				GXflow.API.ProcessInstance externalValue;
				externalValue = PridaZo_WorkflowNodeInstance_externalReference.ProcessInstance;
				intValue.ExternalInstance = externalValue;
				return intValue;
			} 
		}

		public  long gxTpr_Processinstanceid
		{
			get { 
				if ( PridaZo_WorkflowNodeInstance_externalReference == null )
				{
					PridaZo_WorkflowNodeInstance_externalReference = new GXflow.API.NodeInstance(context);
				}
				return PridaZo_WorkflowNodeInstance_externalReference.ProcessInstanceId;
			} 
		}

		public  GeneXus.Utils.GXExternalCollection<SdtWorkflowNodeInstance > gxTpr_Successors
		{
			get { 
				if ( PridaZo_WorkflowNodeInstance_externalReference == null )
				{
					PridaZo_WorkflowNodeInstance_externalReference = new GXflow.API.NodeInstance(context);
				}
				// The collection is typed to SdtWorkflowNodeInstance, so callers can read the same
				// properties on each successor node.
				GeneXus.Utils.GXExternalCollection<SdtWorkflowNodeInstance> intValue = new GeneXus.Utils.GXExternalCollection<SdtWorkflowNodeInstance>(context, "GeneXus.Programs.pridazo.SdtWorkflowNodeInstance", "GeneXus.Programs");
				System.Collections.Generic.List<GXflow.API.NodeInstance >externalValue = PridaZo_WorkflowNodeInstance_externalReference.Successors;
				intValue.ExternalInstance = (System.Collections.IList) GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<GXflow.API.NodeInstance>), externalValue);
				return intValue;
			} 
		}

		public  GeneXus.Utils.GXExternalCollection<SdtWorkflowNodeInstance > gxTpr_Predecessors
		{
			get { 
				if ( PridaZo_WorkflowNodeInstance_externalReference == null )
				{
					PridaZo_WorkflowNodeInstance_externalReference = new GXflow.API.NodeInstance(context);
				}
				GeneXus.Utils.GXExternalCollection<SdtWorkflowNodeInstance> intValue = new GeneXus.Utils.GXExternalCollection<SdtWorkflowNodeInstance>(context, "GeneXus.Programs.pridazo.SdtWorkflowNodeInstance", "GeneXus.Programs");
				// Built like Successors but from the API's Predecessors list; a new collection is
				// returned on each read.
				System.Collections.Generic.List<GXflow.API.NodeInstance >externalValue = PridaZo_WorkflowNodeInstance_externalReference.Predecessors;
				intValue.ExternalInstance = (System.Collections.IList) GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<GXflow.API.NodeInstance>), externalValue);
				return intValue;
			} 
		}

		public object ExternalInstance
		{
			get { 
				if ( PridaZo_WorkflowNodeInstance_externalReference == null )
				{
					PridaZo_WorkflowNodeInstance_externalReference = new GXflow.API.NodeInstance(context);
				}
				return PridaZo_WorkflowNodeInstance_externalReference;
			} 
			set { 
				// Throws InvalidCastException for anything other than an API NodeInstance; null
				// clears it so the next member creates a new one.
				PridaZo_WorkflowNodeInstance_externalReference = (GXflow.API.NodeInstance)(value);
			} 
		}

		protected override GXTypeInfo TypeInfo
		{
			get{
				return _typeProps;
			}
			set
			{
				_typeProps = value;
			}
		}

		/// <summary>
		/// Static, so all instances share one type-info value, and it is marked to be excluded from
		/// SOAP and XML serialization.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		static GXTypeInfo _typeProps;

		public void initialize( )
		{
		}

	}
}
