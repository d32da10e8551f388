/*
 * Gives generated code read-only access to the GUID, version and name of a
 * GXflow.API.DynamicField. The field object is either supplied through ExternalInstance, as
 * SdtWorkflowDynamicFormFieldMapping does, or created on first access with the stored context and
 * reused afterwards.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus;
using GeneXus.Reports;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using GxClasses.Web;

namespace GXflow.Programs
{
   [Serializable]
public class SdtWorkflowDynamicField : GxUserType, IGxExternalObject
{
		/// <summary>
		/// Created empty on first use and never filled here, so JsonMap returns null for every
		/// name.
		/// </summary>
		private static Hashtable mapper;
		protected GXflow.API.DynamicField WorkflowDynamicField_externalReference=null;
		public SdtWorkflowDynamicField()
		{
			initialize();
		}

		public SdtWorkflowDynamicField( IGxContext context )
		{
			this.context = context;	
			initialize();
		}

        
        public override string JsonMap(string value)
         {
            if (mapper == null)
            {
               mapper = new Hashtable();
            }
            return (string)mapper[value]; ;
         }

		/// <summary>
		/// A wrapper that has no assigned field creates a new DynamicField and reports its GUID
		/// instead of failing.
		/// </summary>
		public string gxTpr_Guid
		{
			get {
				if ( WorkflowDynamicField_externalReference == null )
				{
					WorkflowDynamicField_externalReference = new GXflow.API.DynamicField(context);
				}
				return WorkflowDynamicField_externalReference.GUID ;
			}
		}

		public int gxTpr_Version
		{
			get {
				if ( WorkflowDynamicField_externalReference == null )
				{
					WorkflowDynamicField_externalReference = new GXflow.API.DynamicField(context);
				}
				return WorkflowDynamicField_externalReference.Version ;
			}
		}

		public string gxTpr_Name
		{
			get {
				if ( WorkflowDynamicField_externalReference == null )
				{
					WorkflowDynamicField_externalReference = new GXflow.API.DynamicField(context);
				}
				return WorkflowDynamicField_externalReference.Name ;
			}
		}

		public Object ExternalInstance
		{
			get {
				if ( WorkflowDynamicField_externalReference == null )
				{
					WorkflowDynamicField_externalReference = new GXflow.API.DynamicField(context);
				}
				return WorkflowDynamicField_externalReference ;
			}

			// Only a DynamicField or null passes the cast; any other type throws
			// InvalidCastException, and null makes the next read create a new field.
			set {
				WorkflowDynamicField_externalReference = (GXflow.API.DynamicField) (value);
			}

		}

		public void initialize( )
		{
		}

	}
}
