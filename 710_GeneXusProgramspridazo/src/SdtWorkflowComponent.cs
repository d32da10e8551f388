/*
 * Wraps a GXflow.API.Component so generated code can read its id, name and description and list
 * its actions through a filter. SdtWorkflowBackend.getcomponentbyid returns instances of this
 * wrapper. Each member creates a Component from context when none is held and reuses it
 * afterwards. ExternalInstance exposes or replaces that object.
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
	public class SdtWorkflowComponent : GxUserType, GeneXus.Utils.IGxExternalObject
	{
		/// <summary>
		/// Private and never filled, so JsonMap returns null for every name.
		/// </summary>
		private static Hashtable mapper;
		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
		/// <summary>
		/// Null until first use or until it is set through ExternalInstance. The backend hands its
		/// looked-up component in through that setter.
		/// </summary>
		protected GXflow.API.Component PridaZo_WorkflowComponent_externalReference=null ;
		public SdtWorkflowComponent()
		{
		}
		public SdtWorkflowComponent( IGxContext context )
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
		public GXExternalCollection<SdtWorkflowAction> listactions( SdtWorkflowFilter gxTp_filter )
		{
			if ( PridaZo_WorkflowComponent_externalReference == null )
			{
				PridaZo_WorkflowComponent_externalReference = new GXflow.API.Component(context) ;
			}
			GXExternalCollection<SdtWorkflowAction> returnValue = new GXExternalCollection<SdtWorkflowAction>(context, "GeneXus.Programs.pridazo.SdtWorkflowAction", "GeneXus.Programs");
			List<GXflow.API.Action> externalParm0;
			GXflow.API.Filter externalParm1 ;
			// The filter must be non-null and must wrap a GXflow.API.Filter, or the unwrapping
			// fails.
			externalParm1 = (GXflow.API.Filter)(gxTp_filter.ExternalInstance);
			externalParm0 = PridaZo_WorkflowComponent_externalReference.ListActions(externalParm1);
			// The converted action list becomes the external instance of a collection that is
			// newly built on each call.
			returnValue.ExternalInstance = (IList)CollectionUtils.ConvertToInternal( typeof(List<GXflow.API.Action>),externalParm0);
			return returnValue;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Id is a string here, matching the string id accepted by getcomponentbyid.
		/// </summary>
		public  string gxTpr_Id
		{
			get {
				if ( PridaZo_WorkflowComponent_externalReference == null ) {
					 PridaZo_WorkflowComponent_externalReference = new GXflow.API.Component(context);
				}
				string returnValue;
				returnValue = PridaZo_WorkflowComponent_externalReference.Id;
				return returnValue ;
			}

		 }

		public  string gxTpr_Name
		{
			get {
				if ( PridaZo_WorkflowComponent_externalReference == null ) {
					 PridaZo_WorkflowComponent_externalReference = new GXflow.API.Component(context);
				}
				string returnValue;
				returnValue = PridaZo_WorkflowComponent_externalReference.Name;
				return returnValue ;
			}

		 }

		public  string gxTpr_Description
		{
			get {
				if ( PridaZo_WorkflowComponent_externalReference == null ) {
					 PridaZo_WorkflowComponent_externalReference = new GXflow.API.Component(context);
				}
				string returnValue;
				returnValue = PridaZo_WorkflowComponent_externalReference.Description;
				return returnValue ;
			}

		 }

		#endregion

		#region GeneXus.Utils.IGxExternalObject methods

		public object ExternalInstance {
			get {
				if ( PridaZo_WorkflowComponent_externalReference == null )
				{
				 	PridaZo_WorkflowComponent_externalReference = new GXflow.API.Component(context);
				}
				return PridaZo_WorkflowComponent_externalReference ;
			}
			set {
				// A null value clears the reference, so the next read builds a new Component from
				// context. A value of another type makes the cast throw.
				PridaZo_WorkflowComponent_externalReference = ( GXflow.API.Component) value;
			}
		}

		#endregion
		protected override GXTypeInfo TypeInfo
		{
			get {
				return _typeProps;
			}
			// Writes a static field, so the TypeInfo is shared by every instance.
			set {
				_typeProps = value;
			}
		}

		public void initialize( )
		{
		}
	}
}
