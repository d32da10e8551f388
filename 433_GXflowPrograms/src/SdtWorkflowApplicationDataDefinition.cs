/*
 * Wraps a GXflow.API.ApplicationDataDefinition so generated code can read its properties. Every
 * property getter, and the ExternalInstance getter, creates the API object with the current
 * context when the reference is still null, then reads from it. Nothing here writes to the
 * definition. SdtWorkflowApplicationData hands out instances of this class by setting
 * ExternalInstance to its own data's definition.
 */
using System;
using System.Collections;
using GeneXus.Utils;
namespace GXflow.Programs
{
	[Serializable]
	public class SdtWorkflowApplicationDataDefinition : GeneXus.Utils.GxUserType, GeneXus.Utils.IGxExternalObject
	{
		/// <summary>
		/// Static and shared by all instances; created on the first JsonMap call.
		/// </summary>
		private static System.Collections.Hashtable mapper;
		/// <summary>
		/// The wrapped definition. It is null until first use or until ExternalInstance is set.
		/// </summary>
		protected GXflow.API.ApplicationDataDefinition WorkflowApplicationDataDefinition_externalReference = null ;
		/// <summary>
		/// Leaves context unassigned, so a lazily created definition gets whatever the inherited
		/// field holds.
		/// </summary>
		public SdtWorkflowApplicationDataDefinition ()
		{
			initialize();
		}
		public SdtWorkflowApplicationDataDefinition( GeneXus.Application.IGxContext context )
		{
			this.context = context;	
			initialize();
		}
		/// <summary>
		/// No entries are added in this class, so the lookup yields null for any name.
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
		/// Read-only pass-through. None of this class's data properties has a setter.
		/// </summary>
		public string gxTpr_Name
		{
			get {
				if ( ( object ) ( WorkflowApplicationDataDefinition_externalReference ) == null )
				{
					WorkflowApplicationDataDefinition_externalReference = new GXflow.API.ApplicationDataDefinition(context);
				}
				return WorkflowApplicationDataDefinition_externalReference.Name ;
			}

		}

		public short gxTpr_Length
		{
			get {
				if ( ( object ) ( WorkflowApplicationDataDefinition_externalReference ) == null )
				{
					WorkflowApplicationDataDefinition_externalReference = new GXflow.API.ApplicationDataDefinition(context);
				}
				return WorkflowApplicationDataDefinition_externalReference.Length ;
			}

		}

		public string gxTpr_Type
		{
			get {
				if ( ( object ) ( WorkflowApplicationDataDefinition_externalReference ) == null )
				{
					WorkflowApplicationDataDefinition_externalReference = new GXflow.API.ApplicationDataDefinition(context);
				}
				return WorkflowApplicationDataDefinition_externalReference.Type ;
			}

		}

		public short gxTpr_Dimension
		{
			get {
				if ( ( object ) ( WorkflowApplicationDataDefinition_externalReference ) == null )
				{
					WorkflowApplicationDataDefinition_externalReference = new GXflow.API.ApplicationDataDefinition(context);
				}
				return WorkflowApplicationDataDefinition_externalReference.Dimension ;
			}

		}

		/// <summary>
		/// Reads the API member isConstant. gxTpr_Constantvalue below reads ConstantValue on its
		/// own, and no code here ties the two together.
		/// </summary>
		public bool gxTpr_Isconstant
		{
			get {
				if ( ( object ) ( WorkflowApplicationDataDefinition_externalReference ) == null )
				{
					WorkflowApplicationDataDefinition_externalReference = new GXflow.API.ApplicationDataDefinition(context);
				}
				return WorkflowApplicationDataDefinition_externalReference.isConstant ;
			}

		}

		public string gxTpr_Constantvalue
		{
			get {
				if ( ( object ) ( WorkflowApplicationDataDefinition_externalReference ) == null )
				{
					WorkflowApplicationDataDefinition_externalReference = new GXflow.API.ApplicationDataDefinition(context);
				}
				return WorkflowApplicationDataDefinition_externalReference.ConstantValue ;
			}

		}

		/// <summary>
		/// Returns a new SdtWorkflowProcessDefinition on each get, pointed at the API object's
		/// ProcessDefinition. gxTpr_Processdefinitionid gives the id as an int without a wrapper.
		/// </summary>
		public SdtWorkflowProcessDefinition gxTpr_Processdefinition
		{
			get {
				if ( ( object ) ( WorkflowApplicationDataDefinition_externalReference ) == null )
				{
					WorkflowApplicationDataDefinition_externalReference = new GXflow.API.ApplicationDataDefinition(context);
				}
				GXflow.Programs.SdtWorkflowProcessDefinition intValue;
				intValue =  new GXflow.Programs.SdtWorkflowProcessDefinition(context) ;
				GXflow.API.ProcessDefinition externalParm3;
				externalParm3 = WorkflowApplicationDataDefinition_externalReference.ProcessDefinition;
				intValue.ExternalInstance = externalParm3;
				return intValue ;
			}

		}

		public int gxTpr_Processdefinitionid
		{
			get {
				if ( ( object ) ( WorkflowApplicationDataDefinition_externalReference ) == null )
				{
					WorkflowApplicationDataDefinition_externalReference = new GXflow.API.ApplicationDataDefinition(context);
				}
				return WorkflowApplicationDataDefinition_externalReference.ProcessDefinitionId ;
			}

		}

		/// <summary>
		/// The setter casts to ApplicationDataDefinition, so another type throws
		/// InvalidCastException. A null value makes the next access create a new definition with
		/// the current context.
		/// </summary>
		public  Object ExternalInstance
		{
			get {
				if ( ( object ) ( WorkflowApplicationDataDefinition_externalReference ) == null )
				{
					WorkflowApplicationDataDefinition_externalReference = new GXflow.API.ApplicationDataDefinition(context);
				}
				return ( GXflow.API.ApplicationDataDefinition ) ( WorkflowApplicationDataDefinition_externalReference ) ;
			}

			set {
				WorkflowApplicationDataDefinition_externalReference = (GXflow.API.ApplicationDataDefinition)(value);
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
