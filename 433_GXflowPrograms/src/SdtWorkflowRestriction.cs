/*
 * Wraps a GXflow.API.Restriction and exposes its Name and Value as read-write strings that pass
 * straight through to the wrapped object, which is created from the current context on first
 * access unless one was set through ExternalInstance.
 */
using System;
using GeneXus.Application;
using GXflow.API;
namespace GXflow.Programs {
	[Serializable]
	public class SdtWorkflowRestriction : GeneXus.Utils.GxUserType, GeneXus.Utils.IGxExternalObject
	{
		private static System.Collections.Hashtable mapper;
		protected GXflow.API.Restriction WorkflowRestriction_externalReference ;
		public SdtWorkflowRestriction( )
		{
			initialize();
		}

		public SdtWorkflowRestriction( IGxContext context )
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

		public string gxTpr_Name
		{
			get {
				if ( ( object ) ( WorkflowRestriction_externalReference ) == null )
				{
					WorkflowRestriction_externalReference = new GXflow.API.Restriction( context ) ;
				}
				return WorkflowRestriction_externalReference.Name;
			}

			set {
				if ( ( object ) ( WorkflowRestriction_externalReference ) == null )
				{
					WorkflowRestriction_externalReference = new GXflow.API.Restriction( context ) ;
				}
				WorkflowRestriction_externalReference.Name = value;
			}

		}

		public string gxTpr_Value
		{
			get {
				if ( ( object ) ( WorkflowRestriction_externalReference ) == null )
				{
					WorkflowRestriction_externalReference = new GXflow.API.Restriction( context ) ;
				}
				return WorkflowRestriction_externalReference.Value;
			}

			set {
				if ( ( object ) ( WorkflowRestriction_externalReference ) == null )
				{
					WorkflowRestriction_externalReference = new GXflow.API.Restriction( context ) ;
				}
				WorkflowRestriction_externalReference.Value = value;
			}

		}

		/// <summary>
		/// Setting replaces the wrapped reference through a direct cast.
		/// SdtWorkflowFilter.gxTpr_Restriction uses this to attach the filter's restriction, so
		/// edits through this wrapper reach that same object.
		/// </summary>
		public Object ExternalInstance
		{
			get {
				if ( ( object ) ( WorkflowRestriction_externalReference ) == null )
				{
					WorkflowRestriction_externalReference = new GXflow.API.Restriction( context ) ;
				}
				return WorkflowRestriction_externalReference;
			}

			set {
				WorkflowRestriction_externalReference = (GXflow.API.Restriction)(value);
			}

		}

		public void initialize( )
		{
			return  ;
		}

	}

}
