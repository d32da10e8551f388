/*
 * Wraps a GXflow.API.OrganizationalUnitDefinition so GeneXus code can add and look up
 * organizational units under it and read or change its description and propagable flag. Every
 * member creates the API object from the current context when the field is null, and
 * OrganizationalUnit results come back inside new SdtWorkflowOrganizationalUnit wrappers.
 */
using System;
using GeneXus.Application;
using GXflow.API;
namespace GXflow.Programs {
	[Serializable]
	public class SdtWorkflowOrganizationalUnitDefinition : GeneXus.Utils.GxUserType, GeneXus.Utils.IGxExternalObject
	{
		private static System.Collections.Hashtable mapper;
		/// <summary>
		/// Null until first use, or again after ExternalInstance is set to null.
		/// </summary>
		protected GXflow.API.OrganizationalUnitDefinition WorkflowOrganizationalUnitDefinition_externalReference ;
		public SdtWorkflowOrganizationalUnitDefinition( )
		{
			initialize();
		}

		public SdtWorkflowOrganizationalUnitDefinition( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override String JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new System.Collections.Hashtable();
			}
			return (String)(mapper[value]);
		}

		/// <summary>
		/// Forwards name and description to AddOrganizationalUnit on the wrapped definition and
		/// wraps the unit it returns; this class does no duplicate or empty-name check itself.
		/// </summary>
		public SdtWorkflowOrganizationalUnit addorganizationalunit( string gxTp_name ,
				string gxTp_description )
		{
			if ( ( object ) ( WorkflowOrganizationalUnitDefinition_externalReference ) == null )
			{
				WorkflowOrganizationalUnitDefinition_externalReference = new GXflow.API.OrganizationalUnitDefinition( context ) ;
			}
			SdtWorkflowOrganizationalUnit sTmp1 = new SdtWorkflowOrganizationalUnit (context);
			GXflow.API.OrganizationalUnit scmdbuf = WorkflowOrganizationalUnitDefinition_externalReference.AddOrganizationalUnit(gxTp_name,  gxTp_description);
			sTmp1.ExternalInstance = scmdbuf;
			return sTmp1 ;
		}

		/// <summary>
		/// A wrapper is returned even when the lookup finds nothing, because it is built before the
		/// call; its ExternalInstance is then whatever the API returned.
		/// </summary>
		public SdtWorkflowOrganizationalUnit getorganizationalunitbyname( string gxTp_name )
		{
			if ( ( object ) ( WorkflowOrganizationalUnitDefinition_externalReference ) == null )
			{
				WorkflowOrganizationalUnitDefinition_externalReference = new GXflow.API.OrganizationalUnitDefinition( context ) ;
			}
			SdtWorkflowOrganizationalUnit sTmp2 = new SdtWorkflowOrganizationalUnit (context);
			GXflow.API.OrganizationalUnit scmdbuf = WorkflowOrganizationalUnitDefinition_externalReference.GetOrganizationalUnitByName(gxTp_name);
			sTmp2.ExternalInstance = scmdbuf;
			return sTmp2 ;
		}

		/// <summary>
		/// Read-only here: with no setter, the name can only come from the wrapped API object.
		/// </summary>
		public string gxTpr_Name
		{
			get {
				if ( ( object ) ( WorkflowOrganizationalUnitDefinition_externalReference ) == null )
				{
					WorkflowOrganizationalUnitDefinition_externalReference = new GXflow.API.OrganizationalUnitDefinition( context ) ;
				}
				return WorkflowOrganizationalUnitDefinition_externalReference.Name;
			}
		}

		public string gxTpr_Description
		{
			get {
				if ( ( object ) ( WorkflowOrganizationalUnitDefinition_externalReference ) == null )
				{
					WorkflowOrganizationalUnitDefinition_externalReference = new GXflow.API.OrganizationalUnitDefinition( context ) ;
				}
				return WorkflowOrganizationalUnitDefinition_externalReference.Description;
			}

			set {
				if ( ( object ) ( WorkflowOrganizationalUnitDefinition_externalReference ) == null )
				{
					WorkflowOrganizationalUnitDefinition_externalReference = new GXflow.API.OrganizationalUnitDefinition( context ) ;
				}
				WorkflowOrganizationalUnitDefinition_externalReference.Description = value;
			}

		}

		public bool gxTpr_Propagable
		{
			get {
				if ( ( object ) ( WorkflowOrganizationalUnitDefinition_externalReference ) == null )
				{
					WorkflowOrganizationalUnitDefinition_externalReference = new GXflow.API.OrganizationalUnitDefinition( context ) ;
				}
				return WorkflowOrganizationalUnitDefinition_externalReference.Propagable;
			}

			set {
				if ( ( object ) ( WorkflowOrganizationalUnitDefinition_externalReference ) == null )
				{
					WorkflowOrganizationalUnitDefinition_externalReference = new GXflow.API.OrganizationalUnitDefinition( context ) ;
				}
				WorkflowOrganizationalUnitDefinition_externalReference.Propagable = value;
			}

		}

		/// <summary>
		/// The getter never returns null because it creates a definition on demand. That is why
		/// assigning a new wrapper to SdtWorkflowFilter.gxTpr_Organizationalunitdefinition hands
		/// over an empty definition.
		/// </summary>
		public Object ExternalInstance
		{
			get {
				if ( ( object ) ( WorkflowOrganizationalUnitDefinition_externalReference ) == null )
				{
					WorkflowOrganizationalUnitDefinition_externalReference = new GXflow.API.OrganizationalUnitDefinition( context ) ;
				}
				return WorkflowOrganizationalUnitDefinition_externalReference;
			}

			set {
				// A direct cast: a non-definition object throws InvalidCastException, while null
				// clears the field.
				WorkflowOrganizationalUnitDefinition_externalReference = (GXflow.API.OrganizationalUnitDefinition)(value);
			}

		}

		public void initialize( )
		{
			return  ;
		}

	}

}
