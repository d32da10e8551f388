/*
 * Wraps a GXflow.API.BusinessEvent so generated code can load an event of a process definition and
 * then read its properties. The event is selected either by definition id and event id or by name.
 * Each member creates the event from context when none is held, then keeps using that same object.
 * Several members reach the event through GXflow.API.Node casts. Members returning related objects
 * wrap them in new SdtWorkflow wrappers or external collections on each read.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Mail;
using GeneXus.Attributes;
using System;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;

namespace GeneXus.Programs.pridazo
{
	[Serializable]
	public class SdtWorkflowBusinessEvent : GxUserType, GeneXus.Utils.IGxExternalObject
	{
		/// <summary>
		/// Never filled in this class, so JsonMap yields null for every name.
		/// </summary>
		private static Hashtable mapper;
		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
		/// <summary>
		/// The single backing event. It stays null until first use or until it is assigned through
		/// ExternalInstance.
		/// </summary>
		protected GXflow.API.BusinessEvent PridaZo_WorkflowBusinessEvent_externalReference=null ;
		/// <summary>
		/// The parameterless constructor sets no context and skips initialize.
		/// </summary>
		public SdtWorkflowBusinessEvent()
		{
		}
		/// <summary>
		/// Sets context before initialize, and the lazily created event is built from this context.
		/// </summary>
		public SdtWorkflowBusinessEvent( IGxContext context )
		{
			this.context = context;	
			initialize();
		}
		
		public override string JsonMap(string value)
		{
	      if (mapper == null) {    	    	
	      	mapper = new Hashtable();
	      }
	      return (string)mapper[value]; 
		}

		#region External references
		/// <summary>
		/// Fills the held event in place through its Node view, from the process definition id and
		/// the event's short id. Nothing is returned, so results are read afterwards through the
		/// properties.
		/// </summary>
		public void load( int gxTp_processDefinitionId ,
								short gxTp_id )
		{
			if ( PridaZo_WorkflowBusinessEvent_externalReference == null )
			{
				PridaZo_WorkflowBusinessEvent_externalReference = new GXflow.API.BusinessEvent(context) ;
			}
			((GXflow.API.Node)PridaZo_WorkflowBusinessEvent_externalReference).Load(gxTp_processDefinitionId, gxTp_id);
			return  ;
		}

		/// <summary>
		/// Works like load, but selects the event by name.
		/// </summary>
		public void loadbyname( string gxTp_name )
		{
			if ( PridaZo_WorkflowBusinessEvent_externalReference == null )
			{
				PridaZo_WorkflowBusinessEvent_externalReference = new GXflow.API.BusinessEvent(context) ;
			}
			((GXflow.API.Node)PridaZo_WorkflowBusinessEvent_externalReference).LoadByName(gxTp_name);
			return  ;
		}

		#endregion

		#region Properties

		/// <summary>
		/// No property here has a setter, so the event changes only through load, loadbyname or a
		/// new ExternalInstance.
		/// </summary>
		public  short gxTpr_Id
		{
			get {
				if ( PridaZo_WorkflowBusinessEvent_externalReference == null ) {
					 PridaZo_WorkflowBusinessEvent_externalReference = new GXflow.API.BusinessEvent(context);
				}
				short returnValue;
				// Id is a short while Processdefinitionid is an int, matching the two load
				// parameters.
				returnValue = ((GXflow.API.Node)PridaZo_WorkflowBusinessEvent_externalReference).Id;
				return returnValue ;
			}

		 }

		public  string gxTpr_Name
		{
			get {
				if ( PridaZo_WorkflowBusinessEvent_externalReference == null ) {
					 PridaZo_WorkflowBusinessEvent_externalReference = new GXflow.API.BusinessEvent(context);
				}
				string returnValue;
				returnValue = ((GXflow.API.Node)PridaZo_WorkflowBusinessEvent_externalReference).Name;
				return returnValue ;
			}

		 }

		public  int gxTpr_Processdefinitionid
		{
			get {
				if ( PridaZo_WorkflowBusinessEvent_externalReference == null ) {
					 PridaZo_WorkflowBusinessEvent_externalReference = new GXflow.API.BusinessEvent(context);
				}
				int returnValue;
				returnValue = ((GXflow.API.Node)PridaZo_WorkflowBusinessEvent_externalReference).ProcessDefinitionId;
				return returnValue ;
			}

		 }

		/// <summary>
		/// Each read builds a new SdtWorkflowProcessDefinition around the object the Node view
		/// returns, so two reads give two distinct wrappers.
		/// </summary>
		public  SdtWorkflowProcessDefinition gxTpr_Processdefinition
		{
			get {
				if ( PridaZo_WorkflowBusinessEvent_externalReference == null ) {
					 PridaZo_WorkflowBusinessEvent_externalReference = new GXflow.API.BusinessEvent(context);
				}
				SdtWorkflowProcessDefinition returnValue;
				returnValue = new SdtWorkflowProcessDefinition(context);
				GXflow.API.ProcessDefinition externalParm0;
				externalParm0 = ((GXflow.API.Node)PridaZo_WorkflowBusinessEvent_externalReference).ProcessDefinition;
				returnValue.ExternalInstance = externalParm0;
				return returnValue ;
			}

		 }

		public  GXExternalCollection<SdtWorkflowActivity> gxTpr_Successiveactivities
		{
			get {
				if ( PridaZo_WorkflowBusinessEvent_externalReference == null ) {
					 PridaZo_WorkflowBusinessEvent_externalReference = new GXflow.API.BusinessEvent(context);
				}
				GXExternalCollection<SdtWorkflowActivity> returnValue;
				returnValue = new GXExternalCollection<SdtWorkflowActivity>(context, "GeneXus.Programs.pridazo.SdtWorkflowActivity", "GeneXus.Programs");
				List<GXflow.API.Activity> externalParm1;
				externalParm1 = PridaZo_WorkflowBusinessEvent_externalReference.SuccessiveActivities;
				// Converts the API activity list with CollectionUtils.ConvertToInternal and
				// installs the result as the new collection's external instance.
				returnValue.ExternalInstance = (IList) CollectionUtils.ConvertToInternal(typeof(List<GXflow.API.Activity>), externalParm1);
				return returnValue ;
			}

		 }

		public  string gxTpr_Trigger
		{
			get {
				if ( PridaZo_WorkflowBusinessEvent_externalReference == null ) {
					 PridaZo_WorkflowBusinessEvent_externalReference = new GXflow.API.BusinessEvent(context);
				}
				string returnValue;
				// Trigger, Target, InterruptsActivity, Attached, Type and Node are read from the
				// BusinessEvent directly, not through the Node cast.
				returnValue = PridaZo_WorkflowBusinessEvent_externalReference.Trigger;
				return returnValue ;
			}

		 }

		public  SdtWorkflowActivity gxTpr_Target
		{
			get {
				if ( PridaZo_WorkflowBusinessEvent_externalReference == null ) {
					 PridaZo_WorkflowBusinessEvent_externalReference = new GXflow.API.BusinessEvent(context);
				}
				SdtWorkflowActivity returnValue;
				returnValue = new SdtWorkflowActivity(context);
				GXflow.API.Activity externalParm2;
				externalParm2 = PridaZo_WorkflowBusinessEvent_externalReference.Target;
				returnValue.ExternalInstance = externalParm2;
				return returnValue ;
			}

		 }

		public  bool gxTpr_Interruptsactivity
		{
			get {
				if ( PridaZo_WorkflowBusinessEvent_externalReference == null ) {
					 PridaZo_WorkflowBusinessEvent_externalReference = new GXflow.API.BusinessEvent(context);
				}
				bool returnValue;
				returnValue = PridaZo_WorkflowBusinessEvent_externalReference.InterruptsActivity;
				return returnValue ;
			}

		 }

		public  bool gxTpr_Attached
		{
			get {
				if ( PridaZo_WorkflowBusinessEvent_externalReference == null ) {
					 PridaZo_WorkflowBusinessEvent_externalReference = new GXflow.API.BusinessEvent(context);
				}
				bool returnValue;
				returnValue = PridaZo_WorkflowBusinessEvent_externalReference.Attached;
				return returnValue ;
			}

		 }

		public  string gxTpr_Guid
		{
			get {
				if ( PridaZo_WorkflowBusinessEvent_externalReference == null ) {
					 PridaZo_WorkflowBusinessEvent_externalReference = new GXflow.API.BusinessEvent(context);
				}
				string returnValue;
				returnValue = ((GXflow.API.Node)PridaZo_WorkflowBusinessEvent_externalReference).GUID;
				return returnValue ;
			}

		 }

		public  string gxTpr_Type
		{
			get {
				if ( PridaZo_WorkflowBusinessEvent_externalReference == null ) {
					 PridaZo_WorkflowBusinessEvent_externalReference = new GXflow.API.BusinessEvent(context);
				}
				string returnValue;
				returnValue = PridaZo_WorkflowBusinessEvent_externalReference.Type;
				return returnValue ;
			}

		 }

		/// <summary>
		/// Wraps whatever Node object the event exposes. This differs from the Node casts used
		/// elsewhere, which view the event itself as a node.
		/// </summary>
		public  SdtWorkflowNode gxTpr_Node
		{
			get {
				if ( PridaZo_WorkflowBusinessEvent_externalReference == null ) {
					 PridaZo_WorkflowBusinessEvent_externalReference = new GXflow.API.BusinessEvent(context);
				}
				SdtWorkflowNode returnValue;
				returnValue = new SdtWorkflowNode(context);
				GXflow.API.Node externalParm3;
				externalParm3 = PridaZo_WorkflowBusinessEvent_externalReference.Node;
				returnValue.ExternalInstance = externalParm3;
				return returnValue ;
			}

		 }

		#endregion

		#region GeneXus.Utils.IGxExternalObject methods

		public object ExternalInstance {
			get {
				if ( PridaZo_WorkflowBusinessEvent_externalReference == null )
				{
				 	PridaZo_WorkflowBusinessEvent_externalReference = new GXflow.API.BusinessEvent(context);
				}
				return PridaZo_WorkflowBusinessEvent_externalReference ;
			}
			set {
				// A value that is not a GXflow.API.BusinessEvent makes the cast throw. Null makes
				// the next member create a fresh event.
				PridaZo_WorkflowBusinessEvent_externalReference = ( GXflow.API.BusinessEvent) value;
			}
		}

		#endregion
		/// <summary>
		/// Static backing field, so the TypeInfo is shared by all instances of this type.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get {
				return _typeProps;
			}
			set {
				_typeProps = value;
			}
		}

		public void initialize( )
		{
		}
	}
}
