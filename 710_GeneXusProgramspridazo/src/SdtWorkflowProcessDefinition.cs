/*
 * Wraps one GXflow API process definition so GeneXus code can load it by numeric id, name or GUID,
 * change its state, enable or disable it, create instances and read its metadata. Every method and
 * property first creates the underlying ProcessDefinition with the current context if none exists
 * yet, then delegates to it. API results come back inside new wrapper objects whose
 * ExternalInstance is set to the API object. API lists are first converted with
 * CollectionUtils.ConvertToInternal and then attached to GeneXus collections. Reading members
 * before any load call works on a freshly constructed API object that has not been loaded.
 */
using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.Collections;
using System.Xml.Serialization;
namespace GeneXus.Programs.pridazo
{
	/// <summary>
	/// Implements IGxExternalObject through ExternalInstance, the property wrappers in this
	/// namespace use to hand each other their API objects. getdocumentdefinitionallowedactions, for
	/// example, reads its argument's API object that way.
	/// </summary>
	[Serializable]
	public class SdtWorkflowProcessDefinition : GxUserType, IGxExternalObject
	{
		/// <summary>
		/// The single API object that every member delegates to. It is null until the first access
		/// or until ExternalInstance is set. Each load method acts on this same object, so a later
		/// load call does not make a new one.
		/// </summary>
		protected GXflow.API.ProcessDefinition PridaZo_WorkflowProcessDefinition_externalReference=null ;
		/// <summary>
		/// Leaves context as the base class holds it and does not call initialize, so a definition
		/// created lazily later is built with whatever context is set by then.
		/// </summary>
		public SdtWorkflowProcessDefinition( )
		{
		}
		/// <summary>
		/// Stores the context before anything else because every lazy creation of the API object
		/// passes this context to the ProcessDefinition constructor.
		/// </summary>
		public SdtWorkflowProcessDefinition( IGxContext context )
		{
 			this.context = context;
			initialize();
		}
		/// <summary>
		/// Looks up a JSON name in the shared static table. The table is created empty on the first
		/// call and no code here adds entries, so the Hashtable indexer returns null for any key.
		/// </summary>
		override public string JsonMap(string value)
		{
			if (mapper == null)
				mapper = new Hashtable();
			return (string)mapper[value];
		}
		/// <summary>
		/// Loads the definition with the given numeric id into the existing API object, creating it
		/// first if needed. The same null check opens every member, so any member can safely be the
		/// first one called on a new wrapper.
		/// </summary>
		public void load( int gxTp_id )
		{
			if ( PridaZo_WorkflowProcessDefinition_externalReference == null )
			{
				PridaZo_WorkflowProcessDefinition_externalReference = new GXflow.API.ProcessDefinition(context);
			}
			PridaZo_WorkflowProcessDefinition_externalReference.Load(gxTp_id);
			return  ;
		}

		/// <summary>
		/// Same path as load, but the API selects the definition by name.
		/// </summary>
		public void loadbyname( string gxTp_name )
		{
			if ( PridaZo_WorkflowProcessDefinition_externalReference == null )
			{
				PridaZo_WorkflowProcessDefinition_externalReference = new GXflow.API.ProcessDefinition(context);
			}
			PridaZo_WorkflowProcessDefinition_externalReference.LoadByName(gxTp_name);
			return  ;
		}

		/// <summary>
		/// Same path as load, but the API selects the definition by its GUID string.
		/// </summary>
		public void loadbyguid( string gxTp_guid )
		{
			if ( PridaZo_WorkflowProcessDefinition_externalReference == null )
			{
				PridaZo_WorkflowProcessDefinition_externalReference = new GXflow.API.ProcessDefinition(context);
			}
			PridaZo_WorkflowProcessDefinition_externalReference.LoadByGUID(gxTp_guid);
			return  ;
		}

		/// <summary>
		/// Asks the API to create a process instance from this definition and wraps it in a new
		/// SdtWorkflowProcessInstance. Each call builds a new wrapper and makes a separate
		/// CreateInstance call, so two calls never share a result object.
		/// </summary>
		public SdtWorkflowProcessInstance createinstance( )
		{
			if ( PridaZo_WorkflowProcessDefinition_externalReference == null )
			{
				PridaZo_WorkflowProcessDefinition_externalReference = new GXflow.API.ProcessDefinition(context);
			}
			SdtWorkflowProcessInstance  gxTv_SdtWorkflowProcessInstance_pridazo_workflowprocessinstance_externalReference = new SdtWorkflowProcessInstance(context) ;
			// The wrapper is built before this call, so if CreateInstance throws, the new wrapper
			// is simply discarded and nothing is returned.
			GXflow.API.ProcessInstance  externalParm0 = PridaZo_WorkflowProcessDefinition_externalReference.CreateInstance() ;
			gxTv_SdtWorkflowProcessInstance_pridazo_workflowprocessinstance_externalReference.ExternalInstance = externalParm0;
			return gxTv_SdtWorkflowProcessInstance_pridazo_workflowprocessinstance_externalReference ;
		}

		/// <summary>
		/// Looks up an activity by its Int16 id and wraps the API result. Whatever the API returns
		/// is stored in the wrapper without a null check.
		/// </summary>
		public SdtWorkflowActivity getactivitybyid( Int16 gxTp_id )
		{
			if ( PridaZo_WorkflowProcessDefinition_externalReference == null )
			{
				PridaZo_WorkflowProcessDefinition_externalReference = new GXflow.API.ProcessDefinition(context);
			}
			SdtWorkflowActivity  gxTv_SdtWorkflowActivity_pridazo_workflowactivity_externalReference = new SdtWorkflowActivity(context) ;
			GXflow.API.Activity  externalParm1 = PridaZo_WorkflowProcessDefinition_externalReference.GetActivityById(gxTp_id) ;
			gxTv_SdtWorkflowActivity_pridazo_workflowactivity_externalReference.ExternalInstance = externalParm1;
			return gxTv_SdtWorkflowActivity_pridazo_workflowactivity_externalReference ;
		}

		/// <summary>
		/// Name-based counterpart of getactivitybyid; it wraps the result the same way.
		/// </summary>
		public SdtWorkflowActivity getactivitybyname( string gxTp_name )
		{
			if ( PridaZo_WorkflowProcessDefinition_externalReference == null )
			{
				PridaZo_WorkflowProcessDefinition_externalReference = new GXflow.API.ProcessDefinition(context);
			}
			SdtWorkflowActivity  gxTv_SdtWorkflowActivity_pridazo_workflowactivity_externalReference = new SdtWorkflowActivity(context) ;
			GXflow.API.Activity  externalParm2 = PridaZo_WorkflowProcessDefinition_externalReference.GetActivityByName(gxTp_name) ;
			gxTv_SdtWorkflowActivity_pridazo_workflowactivity_externalReference.ExternalInstance = externalParm2;
			return gxTv_SdtWorkflowActivity_pridazo_workflowactivity_externalReference ;
		}

		/// <summary>
		/// Passes the state text straight to the API, with no validation at this level.
		/// </summary>
		public void changestate( string gxTp_state )
		{
			if ( PridaZo_WorkflowProcessDefinition_externalReference == null )
			{
				PridaZo_WorkflowProcessDefinition_externalReference = new GXflow.API.ProcessDefinition(context);
			}
			PridaZo_WorkflowProcessDefinition_externalReference.ChangeState(gxTp_state);
			return  ;
		}

		/// <summary>
		/// Enable and disable take no arguments and return nothing, so callers read the outcome
		/// back through properties such as gxTpr_State.
		/// </summary>
		public void enable( )
		{
			if ( PridaZo_WorkflowProcessDefinition_externalReference == null )
			{
				PridaZo_WorkflowProcessDefinition_externalReference = new GXflow.API.ProcessDefinition(context);
			}
			PridaZo_WorkflowProcessDefinition_externalReference.Enable();
			return  ;
		}

		public void disable( )
		{
			if ( PridaZo_WorkflowProcessDefinition_externalReference == null )
			{
				PridaZo_WorkflowProcessDefinition_externalReference = new GXflow.API.ProcessDefinition(context);
			}
			PridaZo_WorkflowProcessDefinition_externalReference.Disable();
			return  ;
		}

		/// <summary>
		/// Looks up a business event by its Int16 id and wraps the API result in a new
		/// SdtWorkflowBusinessEvent, without a null check.
		/// </summary>
		public SdtWorkflowBusinessEvent getbusinesseventbyid( Int16 gxTp_id )
		{
			if ( PridaZo_WorkflowProcessDefinition_externalReference == null )
			{
				PridaZo_WorkflowProcessDefinition_externalReference = new GXflow.API.ProcessDefinition(context);
			}
			SdtWorkflowBusinessEvent  gxTv_SdtWorkflowBusinessEvent_pridazo_workflowbusinessevent_externalReference = new SdtWorkflowBusinessEvent(context) ;
			GXflow.API.BusinessEvent  externalParm3 = PridaZo_WorkflowProcessDefinition_externalReference.GetBusinessEventById(gxTp_id) ;
			gxTv_SdtWorkflowBusinessEvent_pridazo_workflowbusinessevent_externalReference.ExternalInstance = externalParm3;
			return gxTv_SdtWorkflowBusinessEvent_pridazo_workflowbusinessevent_externalReference ;
		}

		/// <summary>
		/// Name-based counterpart of getbusinesseventbyid, with the same wrapping.
		/// </summary>
		public SdtWorkflowBusinessEvent getbusinesseventbyname( string gxTp_name )
		{
			if ( PridaZo_WorkflowProcessDefinition_externalReference == null )
			{
				PridaZo_WorkflowProcessDefinition_externalReference = new GXflow.API.ProcessDefinition(context);
			}
			SdtWorkflowBusinessEvent  gxTv_SdtWorkflowBusinessEvent_pridazo_workflowbusinessevent_externalReference = new SdtWorkflowBusinessEvent(context) ;
			GXflow.API.BusinessEvent  externalParm4 = PridaZo_WorkflowProcessDefinition_externalReference.GetBusinessEventByName(gxTp_name) ;
			gxTv_SdtWorkflowBusinessEvent_pridazo_workflowbusinessevent_externalReference.ExternalInstance = externalParm4;
			return gxTv_SdtWorkflowBusinessEvent_pridazo_workflowbusinessevent_externalReference ;
		}

		/// <summary>
		/// Returns the Int16 action codes the API allows for one document definition. The
		/// argument's ExternalInstance is cast to GXflow.API.DocumentDefinition. A null argument
		/// throws NullReferenceException, and an argument wrapping any other type throws
		/// InvalidCastException.
		/// </summary>
		public GxSimpleCollection<Int16> getdocumentdefinitionallowedactions( GeneXus.Programs.pridazo.SdtWorkflowDocumentDefinition gxTp_DocumentDefinition )
		{
			if ( PridaZo_WorkflowProcessDefinition_externalReference == null )
			{
				PridaZo_WorkflowProcessDefinition_externalReference = new GXflow.API.ProcessDefinition(context);
			}
			GxSimpleCollection<Int16>  gxTv_SdtWorkflowProcessDefinition_Documentdefinitionallowedactions_externalReference = new GxSimpleCollection<Int16>() ;
			System.Collections.Generic.List<Int16>  externalParm5 ;
			GXflow.API.DocumentDefinition  externalParm6 = (GXflow.API.DocumentDefinition) gxTp_DocumentDefinition.ExternalInstance ;
			externalParm5 = PridaZo_WorkflowProcessDefinition_externalReference.GetDocumentDefinitionAllowedActions(externalParm6);
			// The List<Int16> from the API is converted to the internal form before it is attached
			// to the returned collection. A new collection is built on every call.
			gxTv_SdtWorkflowProcessDefinition_Documentdefinitionallowedactions_externalReference.ExternalInstance = CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<Int16>), externalParm5);;
			return gxTv_SdtWorkflowProcessDefinition_Documentdefinitionallowedactions_externalReference ;
		}

		/// <summary>
		/// Looks up a node by its Int16 id and wraps the API result in a new SdtWorkflowNode,
		/// without a null check.
		/// </summary>
		public SdtWorkflowNode getnodebyid( Int16 gxTp_id )
		{
			if ( PridaZo_WorkflowProcessDefinition_externalReference == null )
			{
				PridaZo_WorkflowProcessDefinition_externalReference = new GXflow.API.ProcessDefinition(context);
			}
			SdtWorkflowNode  gxTv_SdtWorkflowNode_pridazo_workflownode_externalReference = new SdtWorkflowNode(context) ;
			GXflow.API.Node  externalParm7 = PridaZo_WorkflowProcessDefinition_externalReference.GetNodeById(gxTp_id) ;
			gxTv_SdtWorkflowNode_pridazo_workflownode_externalReference.ExternalInstance = externalParm7;
			return gxTv_SdtWorkflowNode_pridazo_workflownode_externalReference ;
		}

		/// <summary>
		/// Name-based counterpart of getnodebyid, with the same wrapping.
		/// </summary>
		public SdtWorkflowNode getnodebyname( string gxTp_name )
		{
			if ( PridaZo_WorkflowProcessDefinition_externalReference == null )
			{
				PridaZo_WorkflowProcessDefinition_externalReference = new GXflow.API.ProcessDefinition(context);
			}
			SdtWorkflowNode  gxTv_SdtWorkflowNode_pridazo_workflownode_externalReference = new SdtWorkflowNode(context) ;
			GXflow.API.Node  externalParm8 = PridaZo_WorkflowProcessDefinition_externalReference.GetNodeByName(gxTp_name) ;
			gxTv_SdtWorkflowNode_pridazo_workflownode_externalReference.ExternalInstance = externalParm8;
			return gxTv_SdtWorkflowNode_pridazo_workflownode_externalReference ;
		}

		/// <summary>
		/// The scalar properties from here on are read-only and return the API object's values
		/// directly. On an unloaded object they return whatever its constructor left there.
		/// </summary>
		public int gxTpr_Id
		{
			get {
				if ( PridaZo_WorkflowProcessDefinition_externalReference == null )
				{
					PridaZo_WorkflowProcessDefinition_externalReference = new GXflow.API.ProcessDefinition(context);
				}
				return PridaZo_WorkflowProcessDefinition_externalReference.Id ;
			}

		}

		public string gxTpr_Name
		{
			get {
				if ( PridaZo_WorkflowProcessDefinition_externalReference == null )
				{
					PridaZo_WorkflowProcessDefinition_externalReference = new GXflow.API.ProcessDefinition(context);
				}
				return PridaZo_WorkflowProcessDefinition_externalReference.Name ;
			}

		}

		public int gxTpr_Version
		{
			get {
				if ( PridaZo_WorkflowProcessDefinition_externalReference == null )
				{
					PridaZo_WorkflowProcessDefinition_externalReference = new GXflow.API.ProcessDefinition(context);
				}
				return PridaZo_WorkflowProcessDefinition_externalReference.Version ;
			}

		}

		public string gxTpr_State
		{
			get {
				if ( PridaZo_WorkflowProcessDefinition_externalReference == null )
				{
					PridaZo_WorkflowProcessDefinition_externalReference = new GXflow.API.ProcessDefinition(context);
				}
				return PridaZo_WorkflowProcessDefinition_externalReference.State ;
			}

		}

		/// <summary>
		/// Passes through the API's isMain flag unchanged.
		/// </summary>
		public bool gxTpr_Ismain
		{
			get {
				if ( PridaZo_WorkflowProcessDefinition_externalReference == null )
				{
					PridaZo_WorkflowProcessDefinition_externalReference = new GXflow.API.ProcessDefinition(context);
				}
				return PridaZo_WorkflowProcessDefinition_externalReference.isMain ;
			}

		}

		/// <summary>
		/// Builds a new calendar wrapper on every read. Two reads compared by reference are never
		/// equal, even when the API returns the same calendar.
		/// </summary>
		public SdtWorkflowCalendar gxTpr_Calendar
		{
			get {
				if ( PridaZo_WorkflowProcessDefinition_externalReference == null )
				{
					PridaZo_WorkflowProcessDefinition_externalReference = new GXflow.API.ProcessDefinition(context);
				}
				SdtWorkflowCalendar  intValue = new SdtWorkflowCalendar(context) ;
				GXflow.API.Calendar  externalParm9 = PridaZo_WorkflowProcessDefinition_externalReference.Calendar ;
				intValue.ExternalInstance = externalParm9;
				return intValue ;
			}

		}

		/// <summary>
		/// Each collection property builds a fresh GXExternalCollection. It names the element
		/// wrapper type by its full type name and namespace, then attaches the API list after
		/// ConvertToInternal turns it into the internal form.
		/// </summary>
		public GeneXus.Utils.GXExternalCollection<GeneXus.Programs.pridazo.SdtWorkflowActivity> gxTpr_Activities
		{
			get {
				if ( PridaZo_WorkflowProcessDefinition_externalReference == null )
				{
					PridaZo_WorkflowProcessDefinition_externalReference = new GXflow.API.ProcessDefinition(context);
				}
				GXExternalCollection<GeneXus.Programs.pridazo.SdtWorkflowActivity>  intValue = new GXExternalCollection<GeneXus.Programs.pridazo.SdtWorkflowActivity>( context, "GeneXus.Programs.pridazo.SdtWorkflowActivity", "GeneXus.Programs") ;
				System.Collections.Generic.List<GXflow.API.Activity>  externalParm10 = PridaZo_WorkflowProcessDefinition_externalReference.Activities ;
				intValue.ExternalInstance = CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<GXflow.API.Activity>), externalParm10);
				return intValue ;
			}

		}

		/// <summary>
		/// Same pattern as gxTpr_Activities, but for the API's extended attributes, each wrapped as
		/// SdtWorkflowAttribute.
		/// </summary>
		public GeneXus.Utils.GXExternalCollection<GeneXus.Programs.pridazo.SdtWorkflowAttribute> gxTpr_Extendedattributes
		{
			get {
				if ( PridaZo_WorkflowProcessDefinition_externalReference == null )
				{
					PridaZo_WorkflowProcessDefinition_externalReference = new GXflow.API.ProcessDefinition(context);
				}
				GXExternalCollection<GeneXus.Programs.pridazo.SdtWorkflowAttribute>  intValue = new GXExternalCollection<GeneXus.Programs.pridazo.SdtWorkflowAttribute>( context, "GeneXus.Programs.pridazo.SdtWorkflowAttribute", "GeneXus.Programs") ;
				System.Collections.Generic.List<GXflow.API.Attribute>  externalParm11 = PridaZo_WorkflowProcessDefinition_externalReference.ExtendedAttributes ;
				intValue.ExternalInstance = CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<GXflow.API.Attribute>), externalParm11);
				return intValue ;
			}

		}

		public GeneXus.Utils.GXExternalCollection<GeneXus.Programs.pridazo.SdtWorkflowDocumentDefinition> gxTpr_Documentdefinitions
		{
			get {
				if ( PridaZo_WorkflowProcessDefinition_externalReference == null )
				{
					PridaZo_WorkflowProcessDefinition_externalReference = new GXflow.API.ProcessDefinition(context);
				}
				GXExternalCollection<GeneXus.Programs.pridazo.SdtWorkflowDocumentDefinition>  intValue = new GXExternalCollection<GeneXus.Programs.pridazo.SdtWorkflowDocumentDefinition>( context, "GeneXus.Programs.pridazo.SdtWorkflowDocumentDefinition", "GeneXus.Programs") ;
				System.Collections.Generic.List<GXflow.API.DocumentDefinition>  externalParm12 = PridaZo_WorkflowProcessDefinition_externalReference.DocumentDefinitions ;
				intValue.ExternalInstance = CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<GXflow.API.DocumentDefinition>), externalParm12);
				return intValue ;
			}

		}

		/// <summary>
		/// A plain string collection of state names; unlike the typed collections it is built
		/// without a context or a type name.
		/// </summary>
		public GxSimpleCollection<string> gxTpr_States
		{
			get {
				if ( PridaZo_WorkflowProcessDefinition_externalReference == null )
				{
					PridaZo_WorkflowProcessDefinition_externalReference = new GXflow.API.ProcessDefinition(context);
				}
				GxSimpleCollection<string>  intValue = new GxSimpleCollection<string>() ;
				System.Collections.Generic.List<string>  externalParm13 = PridaZo_WorkflowProcessDefinition_externalReference.States ;
				intValue.ExternalInstance = CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<string>), externalParm13);
				return intValue ;
			}

		}

		/// <summary>
		/// Reads Error through a cast to GXflow.API.LazyLoading, so the API object must be of that
		/// type or the cast throws InvalidCastException. A new SdtWorkflowError wrapper is returned
		/// on each read.
		/// </summary>
		public SdtWorkflowError gxTpr_Error
		{
			get {
				if ( PridaZo_WorkflowProcessDefinition_externalReference == null )
				{
					PridaZo_WorkflowProcessDefinition_externalReference = new GXflow.API.ProcessDefinition(context);
				}
				SdtWorkflowError  intValue = new SdtWorkflowError(context) ;
				GXflow.API.Error  externalParm14 = ((GXflow.API.LazyLoading)PridaZo_WorkflowProcessDefinition_externalReference).Error ;
				intValue.ExternalInstance = externalParm14;
				return intValue ;
			}

		}

		public GeneXus.Utils.GXExternalCollection<GeneXus.Programs.pridazo.SdtWorkflowBusinessEvent> gxTpr_Businessevents
		{
			get {
				if ( PridaZo_WorkflowProcessDefinition_externalReference == null )
				{
					PridaZo_WorkflowProcessDefinition_externalReference = new GXflow.API.ProcessDefinition(context);
				}
				GXExternalCollection<GeneXus.Programs.pridazo.SdtWorkflowBusinessEvent>  intValue = new GXExternalCollection<GeneXus.Programs.pridazo.SdtWorkflowBusinessEvent>( context, "GeneXus.Programs.pridazo.SdtWorkflowBusinessEvent", "GeneXus.Programs") ;
				System.Collections.Generic.List<GXflow.API.BusinessEvent>  externalParm15 = PridaZo_WorkflowProcessDefinition_externalReference.BusinessEvents ;
				intValue.ExternalInstance = CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<GXflow.API.BusinessEvent>), externalParm15);
				return intValue ;
			}

		}

		public string gxTpr_Description
		{
			get {
				if ( PridaZo_WorkflowProcessDefinition_externalReference == null )
				{
					PridaZo_WorkflowProcessDefinition_externalReference = new GXflow.API.ProcessDefinition(context);
				}
				return PridaZo_WorkflowProcessDefinition_externalReference.Description ;
			}

		}

		/// <summary>
		/// Created and Updated are returned as the API's DateTime values, with no conversion here.
		/// </summary>
		public DateTime gxTpr_Created
		{
			get {
				if ( PridaZo_WorkflowProcessDefinition_externalReference == null )
				{
					PridaZo_WorkflowProcessDefinition_externalReference = new GXflow.API.ProcessDefinition(context);
				}
				return PridaZo_WorkflowProcessDefinition_externalReference.Created ;
			}

		}

		public DateTime gxTpr_Updated
		{
			get {
				if ( PridaZo_WorkflowProcessDefinition_externalReference == null )
				{
					PridaZo_WorkflowProcessDefinition_externalReference = new GXflow.API.ProcessDefinition(context);
				}
				return PridaZo_WorkflowProcessDefinition_externalReference.Updated ;
			}

		}

		/// <summary>
		/// Returns the GUID as a string, the same type that loadbyguid accepts.
		/// </summary>
		public string gxTpr_Guid
		{
			get {
				if ( PridaZo_WorkflowProcessDefinition_externalReference == null )
				{
					PridaZo_WorkflowProcessDefinition_externalReference = new GXflow.API.ProcessDefinition(context);
				}
				return PridaZo_WorkflowProcessDefinition_externalReference.GUID ;
			}

		}

		/// <summary>
		/// Same collection pattern, wrapping each application data definition as
		/// SdtWorkflowApplicationDataDefinition.
		/// </summary>
		public GeneXus.Utils.GXExternalCollection<GeneXus.Programs.pridazo.SdtWorkflowApplicationDataDefinition> gxTpr_Applicationdatadefinitions
		{
			get {
				if ( PridaZo_WorkflowProcessDefinition_externalReference == null )
				{
					PridaZo_WorkflowProcessDefinition_externalReference = new GXflow.API.ProcessDefinition(context);
				}
				GXExternalCollection<GeneXus.Programs.pridazo.SdtWorkflowApplicationDataDefinition>  intValue = new GXExternalCollection<GeneXus.Programs.pridazo.SdtWorkflowApplicationDataDefinition>( context, "GeneXus.Programs.pridazo.SdtWorkflowApplicationDataDefinition", "GeneXus.Programs") ;
				System.Collections.Generic.List<GXflow.API.ApplicationDataDefinition>  externalParm16 = PridaZo_WorkflowProcessDefinition_externalReference.ApplicationDataDefinitions ;
				intValue.ExternalInstance = CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<GXflow.API.ApplicationDataDefinition>), externalParm16);
				return intValue ;
			}

		}

		public GeneXus.Utils.GXExternalCollection<GeneXus.Programs.pridazo.SdtWorkflowNode> gxTpr_Nodes
		{
			get {
				if ( PridaZo_WorkflowProcessDefinition_externalReference == null )
				{
					PridaZo_WorkflowProcessDefinition_externalReference = new GXflow.API.ProcessDefinition(context);
				}
				GXExternalCollection<GeneXus.Programs.pridazo.SdtWorkflowNode>  intValue = new GXExternalCollection<GeneXus.Programs.pridazo.SdtWorkflowNode>( context, "GeneXus.Programs.pridazo.SdtWorkflowNode", "GeneXus.Programs") ;
				System.Collections.Generic.List<GXflow.API.Node>  externalParm17 = PridaZo_WorkflowProcessDefinition_externalReference.Nodes ;
				intValue.ExternalInstance = CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<GXflow.API.Node>), externalParm17);
				return intValue ;
			}

		}

		/// <summary>
		/// Hands the API object to other wrappers and accepts one from them. Reading this property
		/// creates the object if it is still missing.
		/// </summary>
		public Object ExternalInstance
		{
			get {
				if ( PridaZo_WorkflowProcessDefinition_externalReference == null )
				{
					PridaZo_WorkflowProcessDefinition_externalReference = new GXflow.API.ProcessDefinition(context);
				}
				return PridaZo_WorkflowProcessDefinition_externalReference;
			}

			set {
				// Replaces the reference without a null check. After a null value, the next access
				// creates a fresh, unloaded object. A value that is not a
				// GXflow.API.ProcessDefinition throws InvalidCastException here.
				PridaZo_WorkflowProcessDefinition_externalReference = (GXflow.API.ProcessDefinition)(value);
			}

		}

		/// <summary>
		/// Static, so the JSON mapping table is shared by every instance of this class.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// Both the getter and setter use a static field, so a value set through one instance is
		/// seen by all instances.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		override protected GXTypeInfo TypeInfo
		{
			get {
				return _typeProps ;
			}

			set {
				_typeProps = value ;
			}

		}

		/// <summary>
		/// Has nothing to set up; the context constructor calls it after storing the context.
		/// </summary>
		public  void initialize( )
		{
			return  ;
		}

		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps ;
	}

}
