/*
 * Presents a GXflow.API.Activity to generated GeneXus code as an external object. Every method and
 * property getter first builds an Activity with this object's context if none is held yet, then
 * delegates to it. The load methods fill that Activity, and getters read from whichever Activity
 * is current, so reads made before any load or assignment see a freshly constructed one. Arguments
 * that are Sdt wrappers are unwrapped through their ExternalInstance, and results that are API
 * objects or lists are wrapped back into new Sdt objects or GeneXus collections on every call.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GXflow.API;
namespace GXflow.Programs {
   [Serializable]
	public class SdtWorkflowActivity : GxUserType, IGxExternalObject
	{
      /// <summary>
      /// Static map shared by every instance; only JsonMap touches it, and it never receives
      /// entries here.
      /// </summary>
      private static Hashtable mapper;
		public SdtWorkflowActivity( )
		{
			initialize();
		}

		/// <summary>
		/// Stores the context before initialize, so the Activity and every wrapper this object
		/// creates later receive the same context.
		/// </summary>
		public SdtWorkflowActivity(IGxContext context)
		{
			this.context = context;
			initialize();

		}

      /// <summary>
      /// Builds the map on first use and returns the entry for the name, which is null for any name
      /// because the map stays empty.
      /// </summary>
      public override String JsonMap( string value )
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (String)mapper[value]; ;
      }

		/// <summary>
		/// Loads by process definition id plus activity id into the held Activity. The reference
		/// itself is kept, so anything that obtained it through ExternalInstance holds the same
		/// object.
		/// </summary>
		public void load( int gxTp_processDefinitionId ,
                    short gxTp_id )
		{
			if ( WorkflowActivity_externalReference == null )
			{
				WorkflowActivity_externalReference = new GXflow.API.Activity(context);
			}
			WorkflowActivity_externalReference.Load(gxTp_processDefinitionId,gxTp_id);
		}

		/// <summary>
		/// Loads by name instead of ids; how a missing or repeated name is handled is decided
		/// inside Activity.LoadByName.
		/// </summary>
		public void loadbyname( string gxTp_name )
		{
			if ( WorkflowActivity_externalReference == null )
			{
				WorkflowActivity_externalReference = new GXflow.API.Activity(context);
			}
			WorkflowActivity_externalReference.LoadByName(gxTp_name);
		}

		/// <summary>
		/// Same pattern, keyed by the GUID string.
		/// </summary>
		public void loadbyguid( string gxTp_guid )
		{
			if ( WorkflowActivity_externalReference == null )
			{
				WorkflowActivity_externalReference = new GXflow.API.Activity(context);
			}
			WorkflowActivity_externalReference.LoadByGUID(gxTp_guid);
		}

		/// <summary>
		/// Returns the allowed action codes for one document definition as a simple collection of
		/// shorts.
		/// </summary>
		public IGxCollection getdocumentdefinitionallowedactions( SdtWorkflowDocumentDefinition gxTp_DocumentDefinition )
		{
			if ( WorkflowActivity_externalReference == null )
			{
				WorkflowActivity_externalReference = new GXflow.API.Activity(context);
			}
			IGxCollection intValue;
			System.Collections.Generic.List<short> result;
			GXflow.API.DocumentDefinition externalParm0;
			// Unwrapping the argument: a null argument throws NullReferenceException here, and a
			// wrapper holding anything other than a DocumentDefinition throws
			// InvalidCastException.
			externalParm0 = (GXflow.API.DocumentDefinition)(gxTp_DocumentDefinition.ExternalInstance);
			result = WorkflowActivity_externalReference.GetDocumentDefinitionAllowedActions(externalParm0);
			// The List<short> from the API is converted with CollectionUtils.ConvertToInternal and
			// set as the backing list of a new GxSimpleCollection, so each call returns a new
			// collection object.
			intValue = new GxSimpleCollection();
			intValue.ExternalInstance = (IList)CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<short>), result);
			return intValue ;
		}

		/// <summary>
		/// Mirrors getdocumentdefinitionallowedactions but asks for the required actions; the same
		/// null and cast rules apply to the argument.
		/// </summary>
		public IGxCollection getdocumentdefinitionrequiredactions( SdtWorkflowDocumentDefinition gxTp_DocumentDefinition )
		{
			if ( WorkflowActivity_externalReference == null )
			{
				WorkflowActivity_externalReference = new GXflow.API.Activity(context);
			}
			IGxCollection intValue;
			System.Collections.Generic.List<short> result;
			GXflow.API.DocumentDefinition externalParm1;
			externalParm1 = (GXflow.API.DocumentDefinition)(gxTp_DocumentDefinition.ExternalInstance);
			result = WorkflowActivity_externalReference.GetDocumentDefinitionRequiredActions(externalParm1);
			intValue = new GxSimpleCollection();
			intValue.ExternalInstance = (IList)CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<short>), result);
			return intValue ;
		}

		/// <summary>
		/// Looks up a named property on the current Activity and returns its string as received.
		/// </summary>
		public string getpropertyvalue( string gxTp_name )
		{
			if ( WorkflowActivity_externalReference == null )
			{
				WorkflowActivity_externalReference = new GXflow.API.Activity(context);
			}
			string stringValue ;
			stringValue = WorkflowActivity_externalReference.GetPropertyValue(gxTp_name);
			return stringValue ;
		}

		/// <summary>
		/// Passes the Role held by the wrapper to Activity.AssignRole; a null wrapper, or one
		/// holding another type, fails before the call is made.
		/// </summary>
		public void assignrole( SdtWorkflowRole gxTp_role )
		{
			if ( WorkflowActivity_externalReference == null )
			{
				WorkflowActivity_externalReference = new GXflow.API.Activity(context);
			}
			GXflow.API.Role externalParm2;
			externalParm2 = (GXflow.API.Role)(gxTp_role.ExternalInstance);
			WorkflowActivity_externalReference.AssignRole(externalParm2);
		}

		/// <summary>
		/// Counterpart of assignrole with the same unwrapping rules, calling UnassignRole instead.
		/// </summary>
		public void unassignrole( SdtWorkflowRole gxTp_role )
		{
			if ( WorkflowActivity_externalReference == null )
			{
				WorkflowActivity_externalReference = new GXflow.API.Activity(context);
			}
			GXflow.API.Role externalParm3;
			externalParm3 = (GXflow.API.Role)(gxTp_role.ExternalInstance);
			WorkflowActivity_externalReference.UnassignRole(externalParm3);
		}

		/// <summary>
		/// Creates the result wrapper before the lookup, then stores whatever ActivityApplication
		/// the API returns in it. When the method returns, the caller has a non-null wrapper even
		/// if the lookup itself yielded null.
		/// </summary>
		public SdtWorkflowActivityApplication getapplicationbyplatformandaction( string gxTp_platform ,
                                                                          string gxTp_action )
		{
			if ( WorkflowActivity_externalReference == null )
			{
				WorkflowActivity_externalReference = new GXflow.API.Activity(context);
			}
			SdtWorkflowActivityApplication intValue;
			GXflow.API.ActivityApplication result;
			intValue = new SdtWorkflowActivityApplication(context);
			result = WorkflowActivity_externalReference.GetApplicationByPlatformAndAction(gxTp_platform, gxTp_action);
			intValue.ExternalInstance = result;
			return intValue ;
		}

		/// <summary>
		/// Same wrapping as getapplicationbyplatformandaction, keyed by application name.
		/// </summary>
		public SdtWorkflowActivityApplication getapplicationbyname( string gxTp_name )
		{
			if ( WorkflowActivity_externalReference == null )
			{
				WorkflowActivity_externalReference = new GXflow.API.Activity(context);
			}
			SdtWorkflowActivityApplication intValue;
			GXflow.API.ActivityApplication result;
			intValue = new SdtWorkflowActivityApplication(context);
			result = WorkflowActivity_externalReference.GetApplicationByName(gxTp_name);
			intValue.ExternalInstance = result;
			return intValue ;
		}

		/// <summary>
		/// Plain getters like this one return the Activity member directly. They also trigger lazy
		/// creation, so reading Id before any load returns whatever a new Activity holds.
		/// </summary>
		public short gxTpr_Id
		{
			get {
				if ( WorkflowActivity_externalReference == null )
				{
					WorkflowActivity_externalReference = new GXflow.API.Activity(context);
				}
				return WorkflowActivity_externalReference.Id ;
			}

		}

		public string gxTpr_Name
		{
			get {
				if ( WorkflowActivity_externalReference == null )
				{
					WorkflowActivity_externalReference = new GXflow.API.Activity(context);
				}
				return WorkflowActivity_externalReference.Name ;
			}

		}

		public string gxTpr_Guid
		{
			get {
				if ( WorkflowActivity_externalReference == null )
				{
					WorkflowActivity_externalReference = new GXflow.API.Activity(context);
				}
				return WorkflowActivity_externalReference.GUID ;
			}

		}

		public int gxTpr_Processdefinitionid
		{
			get {
				if ( WorkflowActivity_externalReference == null )
				{
					WorkflowActivity_externalReference = new GXflow.API.Activity(context);
				}
				return WorkflowActivity_externalReference.ProcessDefinitionId ;
			}

		}

		/// <summary>
		/// Each read creates a new SdtWorkflowProcessDefinition around the Activity's
		/// ProcessDefinition, so two reads give two distinct wrapper objects.
		/// </summary>
		public SdtWorkflowProcessDefinition gxTpr_Processdefinition
		{
			get {
				if ( WorkflowActivity_externalReference == null )
				{
					WorkflowActivity_externalReference = new GXflow.API.Activity(context);
				}
				SdtWorkflowProcessDefinition intValue;
				GXflow.API.ProcessDefinition retValue;
				intValue = new SdtWorkflowProcessDefinition(context);
				retValue = WorkflowActivity_externalReference.ProcessDefinition;
				intValue.ExternalInstance = retValue;
				return intValue ;
			}

		}

		/// <summary>
		/// The short Class value is passed through unchanged.
		/// </summary>
		public short gxTpr_Class
		{
			get {
				if ( WorkflowActivity_externalReference == null )
				{
					WorkflowActivity_externalReference = new GXflow.API.Activity(context);
				}
				return WorkflowActivity_externalReference.Class ;
			}

		}

		public bool gxTpr_Isinitial
		{
			get {
				if ( WorkflowActivity_externalReference == null )
				{
					WorkflowActivity_externalReference = new GXflow.API.Activity(context);
				}
				return WorkflowActivity_externalReference.isInitial ;
			}

		}

		public bool gxTpr_Isfinal
		{
			get {
				if ( WorkflowActivity_externalReference == null )
				{
					WorkflowActivity_externalReference = new GXflow.API.Activity(context);
				}
				return WorkflowActivity_externalReference.isFinal ;
			}

		}

		/// <summary>
		/// Wrapped the same way as gxTpr_Processdefinition, but from the Subprocess member.
		/// </summary>
		public SdtWorkflowProcessDefinition gxTpr_Subprocess
		{
			get {
				if ( WorkflowActivity_externalReference == null )
				{
					WorkflowActivity_externalReference = new GXflow.API.Activity(context);
				}
				SdtWorkflowProcessDefinition intValue;
				GXflow.API.ProcessDefinition retValue;
				intValue = new SdtWorkflowProcessDefinition(context);
				retValue = WorkflowActivity_externalReference.Subprocess;
				intValue.ExternalInstance = retValue;
				return intValue ;
			}

		}

		/// <summary>
		/// A single application string, read separately from the Applications list below.
		/// </summary>
		public string gxTpr_Application
		{
			get {
				if ( WorkflowActivity_externalReference == null )
				{
					WorkflowActivity_externalReference = new GXflow.API.Activity(context);
				}
				return WorkflowActivity_externalReference.Application ;
			}

		}

		/// <summary>
		/// The collection is created with the name and namespace of the Sdt class for its items,
		/// here SdtWorkflowActivityApplication in GXflow.Programs, and is then backed by the
		/// converted API list. A new collection is built on each read.
		/// </summary>
		public IGxCollection gxTpr_Applications
		{
			get {
				if ( WorkflowActivity_externalReference == null )
				{
					WorkflowActivity_externalReference = new GXflow.API.Activity(context);
				}
				IGxCollection intValue;
				System.Collections.Generic.List<ActivityApplication> retValue;
				intValue = new GxExternalCollection( context, "SdtWorkflowActivityApplication", "GXflow.Programs");
				retValue = WorkflowActivity_externalReference.Applications;
				intValue.ExternalInstance = (IList)CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<ActivityApplication>), retValue);
				return intValue ;
			}

		}

		/// <summary>
		/// Same conversion for the activity's roles, with SdtWorkflowRole as the item class name.
		/// </summary>
		public IGxCollection gxTpr_Roles
		{
			get {
				if ( WorkflowActivity_externalReference == null )
				{
					WorkflowActivity_externalReference = new GXflow.API.Activity(context);
				}
				IGxCollection intValue;
				System.Collections.Generic.List<Role> retValue;
				intValue = new GxExternalCollection( context, "SdtWorkflowRole", "GXflow.Programs");
				retValue = WorkflowActivity_externalReference.Roles;
				intValue.ExternalInstance = (IList)CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<Role>), retValue);
				return intValue ;
			}

		}

		/// <summary>
		/// Successors are exposed with SdtWorkflowActivity as the item class name, the same wrapper
		/// class as this one.
		/// </summary>
		public IGxCollection gxTpr_Successiveactivities
		{
			get {
				if ( WorkflowActivity_externalReference == null )
				{
					WorkflowActivity_externalReference = new GXflow.API.Activity(context);
				}
				IGxCollection intValue;
				System.Collections.Generic.List<GXflow.API.Activity> retValue;
				intValue = new GxExternalCollection( context, "SdtWorkflowActivity", "GXflow.Programs");
				retValue = WorkflowActivity_externalReference.SuccessiveActivities;
				intValue.ExternalInstance = (IList)CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<GXflow.API.Activity>), retValue);
				return intValue ;
			}

		}

		/// <summary>
		/// Same as gxTpr_Successiveactivities, but reads SuccessiveOptionalActivities.
		/// </summary>
		public IGxCollection gxTpr_Successiveoptionalactivities
		{
			get {
				if ( WorkflowActivity_externalReference == null )
				{
					WorkflowActivity_externalReference = new GXflow.API.Activity(context);
				}
				IGxCollection intValue;
				System.Collections.Generic.List<GXflow.API.Activity> retValue;
				intValue = new GxExternalCollection( context, "SdtWorkflowActivity", "GXflow.Programs");
				retValue = WorkflowActivity_externalReference.SuccessiveOptionalActivities;
				intValue.ExternalInstance = (IList)CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<GXflow.API.Activity>), retValue);
				return intValue ;
			}

		}

		/// <summary>
		/// Extended attributes come back as a collection with SdtWorkflowAttribute as item class,
		/// built from the API Attribute list.
		/// </summary>
		public IGxCollection gxTpr_Extendedattributes
		{
			get {
				if ( WorkflowActivity_externalReference == null )
				{
					WorkflowActivity_externalReference = new GXflow.API.Activity(context);
				}
				IGxCollection intValue;
				System.Collections.Generic.List<GXflow.API.Attribute> retValue;
				intValue = new GxExternalCollection( context, "SdtWorkflowAttribute", "GXflow.Programs");
				retValue = WorkflowActivity_externalReference.ExtendedAttributes;
				intValue.ExternalInstance = (IList)CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<GXflow.API.Attribute>), retValue);
				return intValue ;
			}

		}

		public string gxTpr_Previewapplication
		{
			get {
				if ( WorkflowActivity_externalReference == null )
				{
					WorkflowActivity_externalReference = new GXflow.API.Activity(context);
				}
				return WorkflowActivity_externalReference.PreviewApplication ;
			}

		}

		public string gxTpr_Queryapplication
		{
			get {
				if ( WorkflowActivity_externalReference == null )
				{
					WorkflowActivity_externalReference = new GXflow.API.Activity(context);
				}
				return WorkflowActivity_externalReference.QueryApplication ;
			}

		}

		/// <summary>
		/// This and the following can/is flags are plain bool pass-throughs from the Activity.
		/// </summary>
		public bool gxTpr_Candelegate
		{
			get {
				if ( WorkflowActivity_externalReference == null )
				{
					WorkflowActivity_externalReference = new GXflow.API.Activity(context);
				}
				return WorkflowActivity_externalReference.canDelegate ;
			}

		}

		public bool gxTpr_Cancollaborate
		{
			get {
				if ( WorkflowActivity_externalReference == null )
				{
					WorkflowActivity_externalReference = new GXflow.API.Activity(context);
				}
				return WorkflowActivity_externalReference.canCollaborate ;
			}

		}

		public bool gxTpr_Canworkwithdocuments
		{
			get {
				if ( WorkflowActivity_externalReference == null )
				{
					WorkflowActivity_externalReference = new GXflow.API.Activity(context);
				}
				return WorkflowActivity_externalReference.canWorkWithDocuments ;
			}

		}

		public bool gxTpr_Isadhoc
		{
			get {
				if ( WorkflowActivity_externalReference == null )
				{
					WorkflowActivity_externalReference = new GXflow.API.Activity(context);
				}
				return WorkflowActivity_externalReference.isAdhoc ;
			}

		}

		public bool gxTpr_Isselectableforadhoc
		{
			get {
				if ( WorkflowActivity_externalReference == null )
				{
					WorkflowActivity_externalReference = new GXflow.API.Activity(context);
				}
				return WorkflowActivity_externalReference.isSelectableForAdhoc ;
			}

		}

		/// <summary>
		/// Items use SdtWorkflowDocumentDefinition, the same wrapper type that the
		/// document-definition action methods above take as their argument.
		/// </summary>
		public IGxCollection gxTpr_Documentdefinitions
		{
			get {
				if ( WorkflowActivity_externalReference == null )
				{
					WorkflowActivity_externalReference = new GXflow.API.Activity(context);
				}
				IGxCollection intValue;
				System.Collections.Generic.List<DocumentDefinition> retValue;
				intValue = new GxExternalCollection( context, "SdtWorkflowDocumentDefinition", "GXflow.Programs");
				retValue = WorkflowActivity_externalReference.DocumentDefinitions;
				intValue.ExternalInstance = (IList)CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<DocumentDefinition>), retValue);
				return intValue ;
			}

		}

		/// <summary>
		/// Business events are read as a List&lt;BusinessEvent&gt; and exposed with
		/// SdtWorkflowBusinessEvent as the item class name.
		/// </summary>
		public IGxCollection gxTpr_Attachedbusinessevents
		{
			get {
				if ( WorkflowActivity_externalReference == null )
				{
					WorkflowActivity_externalReference = new GXflow.API.Activity(context);
				}
				IGxCollection intValue;
				System.Collections.Generic.List<GXflow.API.BusinessEvent> retValue;
				intValue = new GxExternalCollection( context, "SdtWorkflowBusinessEvent", "GXflow.Programs");
				retValue = WorkflowActivity_externalReference.AttachedBusinessEvents;
				intValue.ExternalInstance = (IList)CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<GXflow.API.BusinessEvent>), retValue);
				return intValue ;
			}

		}

		/// <summary>
		/// AttachedTimers is read into a List&lt;BusinessEvent&gt;, and the collection is created
		/// with SdtWorkflowTimer as its item class name.
		/// </summary>
		public IGxCollection gxTpr_Attachedtimers
		{
			get {
				if ( WorkflowActivity_externalReference == null )
				{
					WorkflowActivity_externalReference = new GXflow.API.Activity(context);
				}
				IGxCollection intValue;
				System.Collections.Generic.List<GXflow.API.BusinessEvent> retValue;
				intValue = new GxExternalCollection( context, "SdtWorkflowTimer", "GXflow.Programs");
				retValue = WorkflowActivity_externalReference.AttachedTimers;
				intValue.ExternalInstance = (IList)CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<GXflow.API.BusinessEvent>), retValue);
				return intValue ;
			}

		}

		/// <summary>
		/// Wraps the Activity's Node in a new SdtWorkflowNode on each read.
		/// </summary>
		public SdtWorkflowNode gxTpr_Node
		{
			get {
				if ( WorkflowActivity_externalReference == null )
				{
					WorkflowActivity_externalReference = new GXflow.API.Activity(context);
				}
				SdtWorkflowNode intValue;
				GXflow.API.Node retValue;
				intValue = new SdtWorkflowNode(context);
				retValue = WorkflowActivity_externalReference.Node;
				intValue.ExternalInstance = retValue;
				return intValue ;
			}

		}

		/// <summary>
		/// Error is read from the Activity and wrapped in a new SdtWorkflowError on each read.
		/// </summary>
		public SdtWorkflowError gxTpr_Error
		{
			get {
				if ( WorkflowActivity_externalReference == null )
				{
					WorkflowActivity_externalReference = new GXflow.API.Activity(context);
				}
				SdtWorkflowError intValue;
				GXflow.API.Error retValue;
				intValue = new SdtWorkflowError(context);
				retValue = WorkflowActivity_externalReference.Error;
				intValue.ExternalInstance = retValue;
				return intValue ;
			}

		}

		/// <summary>
		/// The getter hands out the held Activity reference itself, creating one with the current
		/// context if needed, so changes made through it are seen by this wrapper.
		/// </summary>
		public  Object ExternalInstance
		{
			get {
				if ( WorkflowActivity_externalReference == null )
				{
					WorkflowActivity_externalReference = new GXflow.API.Activity(context);
				}
				return WorkflowActivity_externalReference ;
			}

			// The cast throws InvalidCastException for any other type; assigning null is allowed
			// and makes the next access create a new Activity.
			set {
				WorkflowActivity_externalReference = (GXflow.API.Activity)(value);
			}

		}

		public void initialize()
		{
		}

		/// <summary>
		/// Backing Activity for all members; null until first access or assignment.
		/// </summary>
		protected GXflow.API.Activity WorkflowActivity_externalReference=null ;
	}
}
