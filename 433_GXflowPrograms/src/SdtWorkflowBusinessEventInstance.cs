/*
 * Wraps a GXflow.API.BusinessEventInstance for generated code. load is the only operation, and the
 * other members are read-only properties. The protected reference is created lazily with the
 * current context by load, by each property getter and by the ExternalInstance getter. A caller
 * can therefore construct this wrapper, call load with an id, and then read the id, state, dates
 * and related objects from the same API object. Related process, event, instance, error and node
 * objects come back as new wrapper instances on each get, and most of their ids are also exposed
 * directly as numbers.
 */
using System;
using System.Collections;
using GeneXus.Utils;
namespace GXflow.Programs
{
	[Serializable]
	public class SdtWorkflowBusinessEventInstance : GeneXus.Utils.GxUserType, GeneXus.Utils.IGxExternalObject
	{
		/// <summary>
		/// Static table shared by all instances, created on the first JsonMap call.
		/// </summary>
		private static System.Collections.Hashtable mapper;
		/// <summary>
		/// The wrapped API object, null until load, a getter or ExternalInstance first touches it.
		/// </summary>
		protected GXflow.API.BusinessEventInstance WorkflowBusinessEventInstance_externalReference = null ;
		/// <summary>
		/// Does not set context, so an API object created lazily later uses whatever the inherited
		/// field holds.
		/// </summary>
		public SdtWorkflowBusinessEventInstance ()
		{
			initialize();
		}
		public SdtWorkflowBusinessEventInstance( GeneXus.Application.IGxContext context )
		{
			this.context = context;	
			initialize();
		}
		/// <summary>
		/// No entries are ever added here, so for any name the Hashtable lookup and the cast return
		/// null.
		/// </summary>
		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value];
		}

		/// <summary>
		/// Creates the API object if needed, then forwards the id to its Load. The id is a long,
		/// like gxTpr_Id and gxTpr_Processinstanceid, while the definition and event ids below are
		/// int and short.
		/// </summary>
		public  void load( long gxTp_id )
		{
			if ( ( object ) ( WorkflowBusinessEventInstance_externalReference ) == null )
			{
				WorkflowBusinessEventInstance_externalReference = new GXflow.API.BusinessEventInstance(context);
			}
			WorkflowBusinessEventInstance_externalReference.Load( gxTp_id);
			return  ;
		}

		public long gxTpr_Id
		{
			get {
				if ( ( object ) ( WorkflowBusinessEventInstance_externalReference ) == null )
				{
					WorkflowBusinessEventInstance_externalReference = new GXflow.API.BusinessEventInstance(context);
				}
				return WorkflowBusinessEventInstance_externalReference.Id ;
			}

		}

		/// <summary>
		/// Created and Ended are both passed through as DateTime. The wrapper does not check that
		/// Ended follows Created.
		/// </summary>
		public DateTime gxTpr_Created
		{
			get {
				if ( ( object ) ( WorkflowBusinessEventInstance_externalReference ) == null )
				{
					WorkflowBusinessEventInstance_externalReference = new GXflow.API.BusinessEventInstance(context);
				}
				return WorkflowBusinessEventInstance_externalReference.Created ;
			}

		}

		public DateTime gxTpr_Ended
		{
			get {
				if ( ( object ) ( WorkflowBusinessEventInstance_externalReference ) == null )
				{
					WorkflowBusinessEventInstance_externalReference = new GXflow.API.BusinessEventInstance(context);
				}
				return WorkflowBusinessEventInstance_externalReference.Ended ;
			}

		}

		public string gxTpr_State
		{
			get {
				if ( ( object ) ( WorkflowBusinessEventInstance_externalReference ) == null )
				{
					WorkflowBusinessEventInstance_externalReference = new GXflow.API.BusinessEventInstance(context);
				}
				return WorkflowBusinessEventInstance_externalReference.State ;
			}

		}

		/// <summary>
		/// A new SdtWorkflowProcessDefinition is built on each get and pointed at the API object's
		/// ProcessDefinition.
		/// </summary>
		public SdtWorkflowProcessDefinition gxTpr_Processdefinition
		{
			get {
				if ( ( object ) ( WorkflowBusinessEventInstance_externalReference ) == null )
				{
					WorkflowBusinessEventInstance_externalReference = new GXflow.API.BusinessEventInstance(context);
				}
				GXflow.Programs.SdtWorkflowProcessDefinition intValue;
				intValue =  new GXflow.Programs.SdtWorkflowProcessDefinition(context) ;
				GXflow.API.ProcessDefinition externalParm21;
				externalParm21 = WorkflowBusinessEventInstance_externalReference.ProcessDefinition;
				intValue.ExternalInstance = externalParm21;
				return intValue ;
			}

		}

		public int gxTpr_Processdefinitionid
		{
			get {
				if ( ( object ) ( WorkflowBusinessEventInstance_externalReference ) == null )
				{
					WorkflowBusinessEventInstance_externalReference = new GXflow.API.BusinessEventInstance(context);
				}
				return WorkflowBusinessEventInstance_externalReference.ProcessDefinitionId ;
			}

		}

		/// <summary>
		/// Wraps the API BusinessEvent in a new SdtWorkflowBusinessEvent on each get.
		/// gxTpr_Businesseventid returns that id as a short, so it holds values only up to 32767.
		/// </summary>
		public SdtWorkflowBusinessEvent gxTpr_Businessevent
		{
			get {
				if ( ( object ) ( WorkflowBusinessEventInstance_externalReference ) == null )
				{
					WorkflowBusinessEventInstance_externalReference = new GXflow.API.BusinessEventInstance(context);
				}
				GXflow.Programs.SdtWorkflowBusinessEvent intValue;
				intValue =  new GXflow.Programs.SdtWorkflowBusinessEvent(context) ;
				GXflow.API.BusinessEvent externalParm22;
				externalParm22 = ( GXflow.API.BusinessEvent ) ( WorkflowBusinessEventInstance_externalReference.BusinessEvent);
				intValue.ExternalInstance = externalParm22;
				return intValue ;
			}

		}

		public short gxTpr_Businesseventid
		{
			get {
				if ( ( object ) ( WorkflowBusinessEventInstance_externalReference ) == null )
				{
					WorkflowBusinessEventInstance_externalReference = new GXflow.API.BusinessEventInstance(context);
				}
				return WorkflowBusinessEventInstance_externalReference.BusinessEventId ;
			}

		}

		/// <summary>
		/// New SdtWorkflowProcessInstance per get. gxTpr_Processinstanceid returns the same
		/// instance's id as a long without a wrapper.
		/// </summary>
		public SdtWorkflowProcessInstance gxTpr_Processinstance
		{
			get {
				if ( ( object ) ( WorkflowBusinessEventInstance_externalReference ) == null )
				{
					WorkflowBusinessEventInstance_externalReference = new GXflow.API.BusinessEventInstance(context);
				}
				GXflow.Programs.SdtWorkflowProcessInstance intValue;
				intValue =  new GXflow.Programs.SdtWorkflowProcessInstance(context) ;
				GXflow.API.ProcessInstance externalParm23;
				externalParm23 = WorkflowBusinessEventInstance_externalReference.ProcessInstance;
				intValue.ExternalInstance = externalParm23;
				return intValue ;
			}

		}

		public long gxTpr_Processinstanceid
		{
			get {
				if ( ( object ) ( WorkflowBusinessEventInstance_externalReference ) == null )
				{
					WorkflowBusinessEventInstance_externalReference = new GXflow.API.BusinessEventInstance(context);
				}
				return WorkflowBusinessEventInstance_externalReference.ProcessInstanceId ;
			}

		}

		/// <summary>
		/// Each get builds a new SdtWorkflowError around the API object's Error.
		/// </summary>
		public SdtWorkflowError gxTpr_Error
		{
			get {
				if ( ( object ) ( WorkflowBusinessEventInstance_externalReference ) == null )
				{
					WorkflowBusinessEventInstance_externalReference = new GXflow.API.BusinessEventInstance(context);
				}
				GXflow.Programs.SdtWorkflowError intValue;
				intValue =  new GXflow.Programs.SdtWorkflowError(context) ;
				GXflow.API.Error externalParm24;
				externalParm24 = ( GXflow.API.Error ) ( WorkflowBusinessEventInstance_externalReference.Error);
				intValue.ExternalInstance = externalParm24;
				return intValue ;
			}

		}

		/// <summary>
		/// Each get builds a new SdtWorkflowNodeInstance around the API object's NodeInstance. No
		/// separate node id property is exposed.
		/// </summary>
		public SdtWorkflowNodeInstance gxTpr_Nodeinstance
		{
			get {
				if ( ( object ) ( WorkflowBusinessEventInstance_externalReference ) == null )
				{
					WorkflowBusinessEventInstance_externalReference = new GXflow.API.BusinessEventInstance(context);
				}
				GXflow.Programs.SdtWorkflowNodeInstance intValue;
				intValue =  new GXflow.Programs.SdtWorkflowNodeInstance(context) ;
				GXflow.API.NodeInstance externalParm25;
				externalParm25 = WorkflowBusinessEventInstance_externalReference.NodeInstance;
				intValue.ExternalInstance = externalParm25;
				return intValue ;
			}

		}

		/// <summary>
		/// The getter hands out the wrapped object, creating it if needed. The setter casts to
		/// BusinessEventInstance, so another type throws InvalidCastException, while null makes the
		/// next access create a fresh object.
		/// </summary>
		public  Object ExternalInstance
		{
			get {
				if ( ( object ) ( WorkflowBusinessEventInstance_externalReference ) == null )
				{
					WorkflowBusinessEventInstance_externalReference = new GXflow.API.BusinessEventInstance(context);
				}
				return ( GXflow.API.BusinessEventInstance ) ( WorkflowBusinessEventInstance_externalReference ) ;
			}

			set {
				WorkflowBusinessEventInstance_externalReference = (GXflow.API.BusinessEventInstance)(value);
			}

		}

		/// <summary>
		/// Empty; both constructors call it.
		/// </summary>
		public  void initialize( )
		{
			return  ;
		}

	}
}
