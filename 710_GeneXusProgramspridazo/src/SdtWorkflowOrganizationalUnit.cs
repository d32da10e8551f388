/*
 * Wraps a GXflow.API.OrganizationalUnit so generated code can load a unit by definition and name,
 * add or remove users, and change its description. It also reads the unit's definition, users and
 * last error. Each member creates the unit from context when none is held and keeps using that one
 * object afterwards. User arguments arrive as SdtWorkflowUser wrappers and are unwrapped to their
 * API objects before the call. Members that return related objects build fresh wrappers on every
 * read.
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
	public class SdtWorkflowOrganizationalUnit : GxUserType, GeneXus.Utils.IGxExternalObject
	{
		/// <summary>
		/// Never filled in this class, so JsonMap gives null for every name.
		/// </summary>
		private static Hashtable mapper;
		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
		/// <summary>
		/// Null until first use. After that it is replaced only by assigning ExternalInstance.
		/// </summary>
		protected GXflow.API.OrganizationalUnit PridaZo_WorkflowOrganizationalUnit_externalReference=null ;
		public SdtWorkflowOrganizationalUnit()
		{
		}
		/// <summary>
		/// Sets context before initialize, and every lazily created unit is built from it.
		/// </summary>
		public SdtWorkflowOrganizationalUnit( IGxContext context )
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
		/// Loads into the held unit in place, with the unit definition name first and the unit name
		/// second.
		/// </summary>
		public void load( string gxTp_definition ,
								string gxTp_name )
		{
			if ( PridaZo_WorkflowOrganizationalUnit_externalReference == null )
			{
				PridaZo_WorkflowOrganizationalUnit_externalReference = new GXflow.API.OrganizationalUnit(context) ;
			}
			PridaZo_WorkflowOrganizationalUnit_externalReference.Load(gxTp_definition, gxTp_name);
			return  ;
		}

		public void adduser( SdtWorkflowUser gxTp_user )
		{
			if ( PridaZo_WorkflowOrganizationalUnit_externalReference == null )
			{
				PridaZo_WorkflowOrganizationalUnit_externalReference = new GXflow.API.OrganizationalUnit(context) ;
			}
			GXflow.API.User externalParm0 ;
			// gxTp_user must be non-null and must wrap a GXflow.API.User, or the unwrapping fails
			// before AddUser runs.
			externalParm0 = (GXflow.API.User)(gxTp_user.ExternalInstance);
			PridaZo_WorkflowOrganizationalUnit_externalReference.AddUser(externalParm0);
			return  ;
		}

		public void removeuser( SdtWorkflowUser gxTp_user )
		{
			if ( PridaZo_WorkflowOrganizationalUnit_externalReference == null )
			{
				PridaZo_WorkflowOrganizationalUnit_externalReference = new GXflow.API.OrganizationalUnit(context) ;
			}
			GXflow.API.User externalParm1 ;
			externalParm1 = (GXflow.API.User)(gxTp_user.ExternalInstance);
			PridaZo_WorkflowOrganizationalUnit_externalReference.RemoveUser(externalParm1);
			return  ;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Returns only the definition's name string. gxTpr_Organizationalunitdefinition wraps the
		/// whole definition object.
		/// </summary>
		public  string gxTpr_Organizationalunitdefinitionname
		{
			get {
				if ( PridaZo_WorkflowOrganizationalUnit_externalReference == null ) {
					 PridaZo_WorkflowOrganizationalUnit_externalReference = new GXflow.API.OrganizationalUnit(context);
				}
				string returnValue;
				returnValue = PridaZo_WorkflowOrganizationalUnit_externalReference.OrganizationalUnitDefinitionName;
				return returnValue ;
			}

		 }

		public  SdtWorkflowOrganizationalUnitDefinition gxTpr_Organizationalunitdefinition
		{
			get {
				if ( PridaZo_WorkflowOrganizationalUnit_externalReference == null ) {
					 PridaZo_WorkflowOrganizationalUnit_externalReference = new GXflow.API.OrganizationalUnit(context);
				}
				SdtWorkflowOrganizationalUnitDefinition returnValue;
				returnValue = new SdtWorkflowOrganizationalUnitDefinition(context);
				GXflow.API.OrganizationalUnitDefinition externalParm2;
				externalParm2 = PridaZo_WorkflowOrganizationalUnit_externalReference.OrganizationalUnitDefinition;
				returnValue.ExternalInstance = externalParm2;
				return returnValue ;
			}

		 }

		public  string gxTpr_Name
		{
			get {
				if ( PridaZo_WorkflowOrganizationalUnit_externalReference == null ) {
					 PridaZo_WorkflowOrganizationalUnit_externalReference = new GXflow.API.OrganizationalUnit(context);
				}
				string returnValue;
				returnValue = PridaZo_WorkflowOrganizationalUnit_externalReference.Name;
				return returnValue ;
			}

		 }

		public  string gxTpr_Description
		{
			get {
				if ( PridaZo_WorkflowOrganizationalUnit_externalReference == null ) {
					 PridaZo_WorkflowOrganizationalUnit_externalReference = new GXflow.API.OrganizationalUnit(context);
				}
				string returnValue;
				returnValue = PridaZo_WorkflowOrganizationalUnit_externalReference.Description;
				return returnValue ;
			}
			// Description is the only writable property. The setter writes straight to the API
			// unit and then calls SetDirty with the property name "Description".
			set {
				if ( PridaZo_WorkflowOrganizationalUnit_externalReference == null )
				{
				 	PridaZo_WorkflowOrganizationalUnit_externalReference = new GXflow.API.OrganizationalUnit(context);
				}
				PridaZo_WorkflowOrganizationalUnit_externalReference.Description = value;
				// SetDirty runs only after the assignment succeeds, so a throwing assignment marks
				// nothing.
				SetDirty("Description");
			}
		}

		public  GXExternalCollection<SdtWorkflowUser> gxTpr_Users
		{
			get {
				if ( PridaZo_WorkflowOrganizationalUnit_externalReference == null ) {
					 PridaZo_WorkflowOrganizationalUnit_externalReference = new GXflow.API.OrganizationalUnit(context);
				}
				GXExternalCollection<SdtWorkflowUser> returnValue;
				returnValue = new GXExternalCollection<SdtWorkflowUser>(context, "GeneXus.Programs.pridazo.SdtWorkflowUser", "GeneXus.Programs");
				List<GXflow.API.User> externalParm3;
				externalParm3 = PridaZo_WorkflowOrganizationalUnit_externalReference.Users;
				// Each read converts the unit's current Users list with
				// CollectionUtils.ConvertToInternal into a new collection.
				returnValue.ExternalInstance = (IList) CollectionUtils.ConvertToInternal(typeof(List<GXflow.API.User>), externalParm3);
				return returnValue ;
			}

		 }

		public  SdtWorkflowError gxTpr_Error
		{
			get {
				if ( PridaZo_WorkflowOrganizationalUnit_externalReference == null ) {
					 PridaZo_WorkflowOrganizationalUnit_externalReference = new GXflow.API.OrganizationalUnit(context);
				}
				SdtWorkflowError returnValue;
				returnValue = new SdtWorkflowError(context);
				GXflow.API.Error externalParm4;
				// Error is read through the unit viewed as GXflow.API.LazyLoading, whereas
				// SdtWorkflowBackend reads it through a Session view.
				externalParm4 = ((GXflow.API.LazyLoading)PridaZo_WorkflowOrganizationalUnit_externalReference).Error;
				returnValue.ExternalInstance = externalParm4;
				return returnValue ;
			}

		 }

		#endregion

		#region GeneXus.Utils.IGxExternalObject methods

		public object ExternalInstance {
			get {
				if ( PridaZo_WorkflowOrganizationalUnit_externalReference == null )
				{
				 	PridaZo_WorkflowOrganizationalUnit_externalReference = new GXflow.API.OrganizationalUnit(context);
				}
				return PridaZo_WorkflowOrganizationalUnit_externalReference ;
			}
			set {
				// A value of another type makes the cast throw. Null makes the next member build a
				// new unit from context.
				PridaZo_WorkflowOrganizationalUnit_externalReference = ( GXflow.API.OrganizationalUnit) value;
			}
		}

		#endregion
		protected override GXTypeInfo TypeInfo
		{
			get {
				return _typeProps;
			}
			// Static backing field shared by all instances.
			set {
				_typeProps = value;
			}
		}

		public void initialize( )
		{
		}
	}
}
