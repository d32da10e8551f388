/*
 * Exposes a GXflow dynamic form's GUID, Version and Name as read-only properties on a GxUserType.
 * Each getter, including the ExternalInstance getter, builds a GXflow.API.DynamicForm with the
 * instance's context on first use. Every read then goes to that one object, which the
 * ExternalInstance setter can also supply or replace.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Resources;
using GeneXus.Procedure;
using System.Xml.Serialization;

namespace GeneXus.Programs.pridazo
{
	[Serializable]
	public class SdtWorkflowDynamicForm : GxUserType, IGxExternalObject
	{
		public SdtWorkflowDynamicForm( )
		{
		}

		public SdtWorkflowDynamicForm( IGxContext context )
		{
			this.context = context;
			initialize();
		}

      /// <summary>
      /// Static and shared by all instances. It starts empty and gains no entries here, so JsonMap
      /// returns null for any name.
      /// </summary>
      static Hashtable mapper;
		public override string JsonMap( string value )
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value];  ;
		}

		/// <summary>
		/// On a wrapper that was never given a form, this returns the GUID of a newly constructed
		/// DynamicForm.
		/// </summary>
		public string gxTpr_Guid
		{
		    get {
           if (PridaZo_WorkflowDynamicForm_externalReference == null )
           {
              PridaZo_WorkflowDynamicForm_externalReference = new GXflow.API.DynamicForm(context);
           }
		        return PridaZo_WorkflowDynamicForm_externalReference.GUID ;
			}
		}

		public int gxTpr_Version
		{
		    get {
           if (PridaZo_WorkflowDynamicForm_externalReference == null )
           {
              PridaZo_WorkflowDynamicForm_externalReference = new GXflow.API.DynamicForm(context);
           }
		        return PridaZo_WorkflowDynamicForm_externalReference.Version ;
			}
		}

		public string gxTpr_Name
		{
		    get {
           if (PridaZo_WorkflowDynamicForm_externalReference == null )
           {
              PridaZo_WorkflowDynamicForm_externalReference = new GXflow.API.DynamicForm(context);
           }
		        return PridaZo_WorkflowDynamicForm_externalReference.Name ;
			}
		}

		/// <summary>
		/// The setter casts to DynamicForm, so another type throws InvalidCastException. Storing
		/// null makes the next read build a new form.
		/// </summary>
		public Object ExternalInstance
		{
		    get {
           if (PridaZo_WorkflowDynamicForm_externalReference == null )
           {
              PridaZo_WorkflowDynamicForm_externalReference = new GXflow.API.DynamicForm(context);
           }
		        return PridaZo_WorkflowDynamicForm_externalReference;
			}
			set {
				PridaZo_WorkflowDynamicForm_externalReference = (GXflow.API.DynamicForm)(value);
			}
		}

	 	/// <summary>
	 	/// Backed by a static field, so the value is shared by all instances of this class.
	 	/// </summary>
	 	protected override GXTypeInfo TypeInfo
	 	{
		 	get{ return  _typeProps ; }
		 	set{ _typeProps = value ; }
	 	}

      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps;

		protected GXflow.API.DynamicForm PridaZo_WorkflowDynamicForm_externalReference = null ;
	 public void initialize( )
		{
			return  ;
		}

	}

}
