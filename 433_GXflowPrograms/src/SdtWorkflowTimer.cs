/*
 * Wraps a GXflow.API.BusinessEvent as a workflow timer for generated code. It loads the event
 * either by process definition id and node id or by name, then exposes node properties, timer
 * settings and neighbouring elements. Loading, id, name, process definition id and process
 * definition go through the Node view of the event, while trigger, target, timer type, attachment,
 * interruption and successive activities come from BusinessEvent members directly. Every member
 * creates the event on first use with the stored context, so load or loadbyname fills the same
 * object the getters read, and each object-valued getter returns a newly built wrapper.
 */
using System;
using System.Collections;
using System.Collections.Generic;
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
public class SdtWorkflowTimer : GxUserType, IGxExternalObject
{
		/// <summary>
		/// Created empty on the first JsonMap call and never filled in this class, so every lookup
		/// returns null.
		/// </summary>
		private static Hashtable mapper;
		protected GXflow.API.BusinessEvent WorkflowTimer_externalReference=null;
		public SdtWorkflowTimer()
		{
			initialize();
		}

		public SdtWorkflowTimer( IGxContext context )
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
		/// An event that is already held is reused, so loading twice reloads the same object
		/// instead of allocating a new one; the node id is a short, matching gxTpr_Id.
		/// </summary>
		public void load( int gxTp_processDefinitionId ,
					short gxTp_id )
		{
			if ( WorkflowTimer_externalReference == null )
			{
				WorkflowTimer_externalReference = new GXflow.API.BusinessEvent(context);
			}
			((GXflow.API.Node) WorkflowTimer_externalReference).Load(gxTp_processDefinitionId,gxTp_id);
		}

		/// <summary>
		/// Uses the same lazy creation as load; the name lookup is delegated entirely to the Node
		/// LoadByName method.
		/// </summary>
		public void loadbyname( string gxTp_name )
		{
			if ( WorkflowTimer_externalReference == null )
			{
				WorkflowTimer_externalReference = new GXflow.API.BusinessEvent(context);
			}
			((GXflow.API.Node) WorkflowTimer_externalReference).LoadByName(gxTp_name);
		}

		public short gxTpr_Id
		{
			get {
				if ( WorkflowTimer_externalReference == null )
				{
					WorkflowTimer_externalReference = new GXflow.API.BusinessEvent(context);
				}
				return ((GXflow.API.Node) WorkflowTimer_externalReference).Id ;
			}
		}

		public string gxTpr_Name
		{
			get {
				if ( WorkflowTimer_externalReference == null )
				{
					WorkflowTimer_externalReference = new GXflow.API.BusinessEvent(context);
				}
				return ((GXflow.API.Node) WorkflowTimer_externalReference).Name ;
			}
		}

		public int gxTpr_Processdefinitionid
		{
			get {
				if ( WorkflowTimer_externalReference == null )
				{
					WorkflowTimer_externalReference = new GXflow.API.BusinessEvent(context);
				}
				return ((GXflow.API.Node) WorkflowTimer_externalReference).ProcessDefinitionId ;
			}
		}

		public SdtWorkflowProcessDefinition gxTpr_Processdefinition
		{
			get {
				if ( WorkflowTimer_externalReference == null )
				{
					WorkflowTimer_externalReference = new GXflow.API.BusinessEvent(context);
				}
				SdtWorkflowProcessDefinition definition = new SdtWorkflowProcessDefinition(context);
				GXflow.API.ProcessDefinition externalParm0 = ((GXflow.API.Node) WorkflowTimer_externalReference).ProcessDefinition;
				definition.ExternalInstance = externalParm0;
				return definition ;
			}
		}

		public IGxCollection gxTpr_Successiveactivities
		{
			get {
				if ( WorkflowTimer_externalReference == null )
				{
					WorkflowTimer_externalReference = new GXflow.API.BusinessEvent(context);
				}
				// The element wrapper is named by the two strings SdtWorkflowActivity and
				// GXflow.Programs rather than by a type reference.
				IGxCollection externalParm0 = new GxExternalCollection( context, "SdtWorkflowActivity", "GXflow.Programs");
				System.Collections.Generic.List<GXflow.API.Activity> externalParm1 =  WorkflowTimer_externalReference.SuccessiveActivities;
				// The event's activity list is passed through CollectionUtils.ConvertToInternal
				// and installed as the collection's backing IList; every read of this property
				// repeats the fetch and the conversion.
				externalParm0.ExternalInstance = (System.Collections.IList) GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<GXflow.API.Activity>), externalParm1);
				return externalParm0 ;
			}
		}

		public string gxTpr_Trigger
		{
			get {
				if ( WorkflowTimer_externalReference == null )
				{
					WorkflowTimer_externalReference = new GXflow.API.BusinessEvent(context);
				}
				return WorkflowTimer_externalReference.Trigger ;
			}
		}

		public SdtWorkflowActivity gxTpr_Target
		{
			get {
				if ( WorkflowTimer_externalReference == null )
				{
					WorkflowTimer_externalReference = new GXflow.API.BusinessEvent(context);
				}
				// Wraps the event's target activity in a new SdtWorkflowActivity bound to this
				// context.
				SdtWorkflowActivity target = new SdtWorkflowActivity(context);
				GXflow.API.Activity externalParm0 = WorkflowTimer_externalReference.Target;
				target.ExternalInstance = externalParm0;
				return target ;
			}
		}

		public bool gxTpr_Interruptsactivity
		{
			get {
				if ( WorkflowTimer_externalReference == null )
				{
					WorkflowTimer_externalReference = new GXflow.API.BusinessEvent(context);
				}
				return WorkflowTimer_externalReference.InterruptsActivity ;
			}
		}

		public string gxTpr_Timertype
		{
			get {
				if ( WorkflowTimer_externalReference == null )
				{
					WorkflowTimer_externalReference = new GXflow.API.BusinessEvent(context);
				}
				return WorkflowTimer_externalReference.TimerType ;
			}
		}

		public bool gxTpr_Attached
		{
			get {
				if ( WorkflowTimer_externalReference == null )
				{
					WorkflowTimer_externalReference = new GXflow.API.BusinessEvent(context);
				}
				return WorkflowTimer_externalReference.Attached ;
			}
		}

		public SdtWorkflowNode gxTpr_Node
		{
			get {
				if ( WorkflowTimer_externalReference == null )
				{
					WorkflowTimer_externalReference = new GXflow.API.BusinessEvent(context);
				}
				// Wraps the value of the event's Node property, which is read from BusinessEvent
				// directly and not through the Node cast that load and gxTpr_Id use.
				SdtWorkflowNode node = new SdtWorkflowNode(context);
				GXflow.API.Node externalParm0 = WorkflowTimer_externalReference.Node;
				node.ExternalInstance = externalParm0;
				return node ;
			}
		}

		public Object ExternalInstance
		{
			get {
				if ( WorkflowTimer_externalReference == null )
				{
					WorkflowTimer_externalReference = new GXflow.API.BusinessEvent(context);
				}
				return WorkflowTimer_externalReference ;
			}

			// Accepts only a BusinessEvent or null; any other value throws InvalidCastException,
			// and null makes the next access create a fresh event.
			set {
				WorkflowTimer_externalReference = (GXflow.API.BusinessEvent) (value);
			}

		}

		public void initialize( )
		{
		}

	}
}
