/*
 * Wraps a GXflow.API.Backend so generated code can list menus, components and actions and fetch a
 * component by id. Each member first creates the backend from context if none is held yet, then
 * reuses that one object for all later calls on the wrapper. Filters come in as SdtWorkflowFilter
 * wrappers and are unwrapped to their API objects. API results go back in freshly built wrappers
 * or external collections. ExternalInstance lets another wrapper hand in or take out the backend
 * itself.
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
	public class SdtWorkflowBackend : GxUserType, GeneXus.Utils.IGxExternalObject
	{
		/// <summary>
		/// Private and never filled in this class, so JsonMap returns null for every name.
		/// </summary>
		private static Hashtable mapper;
		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
		/// <summary>
		/// Shared by all members of this instance. It stays null until first use or until it is set
		/// through ExternalInstance.
		/// </summary>
		protected GXflow.API.Backend PridaZo_WorkflowBackend_externalReference=null ;
		/// <summary>
		/// Leaves context unassigned and skips initialize, so lazy creation later passes whatever
		/// context the instance holds.
		/// </summary>
		public SdtWorkflowBackend()
		{
		}
		public SdtWorkflowBackend( IGxContext context )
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
		public GXExternalCollection<SdtWorkflowMenu> listmenus( SdtWorkflowFilter gxTp_filter )
		{
			if ( PridaZo_WorkflowBackend_externalReference == null )
			{
				PridaZo_WorkflowBackend_externalReference = new GXflow.API.Backend(context) ;
			}
			GXExternalCollection<SdtWorkflowMenu> returnValue = new GXExternalCollection<SdtWorkflowMenu>(context, "GeneXus.Programs.pridazo.SdtWorkflowMenu", "GeneXus.Programs");
			List<GXflow.API.Menu> externalParm0;
			GXflow.API.Filter externalParm1 ;
			// gxTp_filter must not be null, and its ExternalInstance must be a GXflow.API.Filter
			// or the cast throws.
			externalParm1 = (GXflow.API.Filter)(gxTp_filter.ExternalInstance);
			externalParm0 = PridaZo_WorkflowBackend_externalReference.ListMenus(externalParm1);
			// Converts the API menu list with CollectionUtils.ConvertToInternal and installs the
			// result as the returned collection's external instance.
			returnValue.ExternalInstance = (IList)CollectionUtils.ConvertToInternal( typeof(List<GXflow.API.Menu>),externalParm0);
			return returnValue;
		}

		public GXExternalCollection<SdtWorkflowComponent> listcomponents( SdtWorkflowFilter gxTp_filter )
		{
			if ( PridaZo_WorkflowBackend_externalReference == null )
			{
				PridaZo_WorkflowBackend_externalReference = new GXflow.API.Backend(context) ;
			}
			GXExternalCollection<SdtWorkflowComponent> returnValue = new GXExternalCollection<SdtWorkflowComponent>(context, "GeneXus.Programs.pridazo.SdtWorkflowComponent", "GeneXus.Programs");
			List<GXflow.API.Component> externalParm2;
			GXflow.API.Filter externalParm3 ;
			externalParm3 = (GXflow.API.Filter)(gxTp_filter.ExternalInstance);
			externalParm2 = PridaZo_WorkflowBackend_externalReference.ListComponents(externalParm3);
			returnValue.ExternalInstance = (IList)CollectionUtils.ConvertToInternal( typeof(List<GXflow.API.Component>),externalParm2);
			return returnValue;
		}

		/// <summary>
		/// Passes the id string straight to the backend. If the backend returns null, the new
		/// SdtWorkflowComponent holds null, and its next access builds a new Component from
		/// context.
		/// </summary>
		public SdtWorkflowComponent getcomponentbyid( string gxTp_id )
		{
			if ( PridaZo_WorkflowBackend_externalReference == null )
			{
				PridaZo_WorkflowBackend_externalReference = new GXflow.API.Backend(context) ;
			}
			SdtWorkflowComponent returnValue;
			returnValue = new SdtWorkflowComponent(context);
			GXflow.API.Component externalParm4;
			externalParm4 = PridaZo_WorkflowBackend_externalReference.GetComponentById(gxTp_id);
			returnValue.ExternalInstance = externalParm4;
			return returnValue;
		}

		public GXExternalCollection<SdtWorkflowAction> listactions( SdtWorkflowFilter gxTp_filter )
		{
			if ( PridaZo_WorkflowBackend_externalReference == null )
			{
				PridaZo_WorkflowBackend_externalReference = new GXflow.API.Backend(context) ;
			}
			GXExternalCollection<SdtWorkflowAction> returnValue = new GXExternalCollection<SdtWorkflowAction>(context, "GeneXus.Programs.pridazo.SdtWorkflowAction", "GeneXus.Programs");
			List<GXflow.API.Action> externalParm5;
			GXflow.API.Filter externalParm6 ;
			externalParm6 = (GXflow.API.Filter)(gxTp_filter.ExternalInstance);
			externalParm5 = PridaZo_WorkflowBackend_externalReference.ListActions(externalParm6);
			returnValue.ExternalInstance = (IList)CollectionUtils.ConvertToInternal( typeof(List<GXflow.API.Action>),externalParm5);
			return returnValue;
		}

		#endregion

		#region Properties

		public  SdtWorkflowError gxTpr_Error
		{
			get {
				if ( PridaZo_WorkflowBackend_externalReference == null ) {
					 PridaZo_WorkflowBackend_externalReference = new GXflow.API.Backend(context);
				}
				SdtWorkflowError returnValue;
				returnValue = new SdtWorkflowError(context);
				GXflow.API.Error externalParm7;
				// Reads Error through the backend viewed as a GXflow.API.Session. Each get builds
				// a new SdtWorkflowError around it.
				externalParm7 = ((GXflow.API.Session)PridaZo_WorkflowBackend_externalReference).Error;
				returnValue.ExternalInstance = externalParm7;
				return returnValue ;
			}

		 }

		#endregion

		#region GeneXus.Utils.IGxExternalObject methods

		public object ExternalInstance {
			get {
				if ( PridaZo_WorkflowBackend_externalReference == null )
				{
				 	PridaZo_WorkflowBackend_externalReference = new GXflow.API.Backend(context);
				}
				return PridaZo_WorkflowBackend_externalReference ;
			}
			set {
				// Any value that is not a GXflow.API.Backend makes the cast throw. Assigning null
				// makes the next member create a fresh backend.
				PridaZo_WorkflowBackend_externalReference = ( GXflow.API.Backend) value;
			}
		}

		#endregion
		/// <summary>
		/// Backed by a static field, so one TypeInfo value is shared by every SdtWorkflowBackend
		/// instance.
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
