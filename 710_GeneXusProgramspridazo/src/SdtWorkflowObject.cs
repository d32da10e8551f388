/*
 * Wraps a generic GXflow.API.Object and converts it into the specific workflow wrappers: process
 * instance, process definition, document instance, workitem or application data. Each To* method
 * creates the Object lazily with the instance's context and asks it for the matching GXflow type.
 * It then places the result inside a fresh wrapper built with the same context. The Type getter
 * reads the object's kind as a short. Which To* call fits a given Type is left to the GXflow
 * object and is not checked here.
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
	public class SdtWorkflowObject : GxUserType, IGxExternalObject
	{
		public SdtWorkflowObject( )
		{
		}

		public SdtWorkflowObject( IGxContext context )
		{
			this.context = context;
			initialize();
		}

      /// <summary>
      /// Static and shared. It starts empty and nothing here adds entries, so JsonMap returns null
      /// for every name.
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
		/// Returns a new SdtWorkflowProcessInstance on every call, with its ExternalInstance set to
		/// whatever ToProcessInstance returns. Nothing is cached on this wrapper.
		/// </summary>
		public SdtWorkflowProcessInstance toprocessinstance( )
		{
           if (PridaZo_WorkflowObject_externalReference == null )
           {
              PridaZo_WorkflowObject_externalReference = new GXflow.API.Object(context);
           }
          SdtWorkflowProcessInstance sdt;
          GXflow.API.ProcessInstance intValue;
          sdt = new SdtWorkflowProcessInstance(context);
          intValue = PridaZo_WorkflowObject_externalReference.ToProcessInstance();
          sdt.ExternalInstance = intValue;
          return sdt ;
		}

		/// <summary>
		/// Same pattern as toprocessinstance: a new wrapper on each call around
		/// ToProcessDefinition's result.
		/// </summary>
		public SdtWorkflowProcessDefinition toprocessdefinition( )
		{
           if (PridaZo_WorkflowObject_externalReference == null )
           {
              PridaZo_WorkflowObject_externalReference = new GXflow.API.Object(context);
           }
          SdtWorkflowProcessDefinition sdt;
          GXflow.API.ProcessDefinition intValue;
          sdt = new SdtWorkflowProcessDefinition(context);
          intValue = PridaZo_WorkflowObject_externalReference.ToProcessDefinition();
          sdt.ExternalInstance = intValue;
          return sdt ;
		}

		public SdtWorkflowDocumentInstance todocumentinstance( )
		{
           if (PridaZo_WorkflowObject_externalReference == null )
           {
              PridaZo_WorkflowObject_externalReference = new GXflow.API.Object(context);
           }
          SdtWorkflowDocumentInstance sdt;
          GXflow.API.DocumentInstance intValue;
          sdt = new SdtWorkflowDocumentInstance(context);
          intValue = PridaZo_WorkflowObject_externalReference.ToDocumentInstance();
          sdt.ExternalInstance = intValue;
          return sdt ;
		}

		/// <summary>
		/// Each call yields a distinct SdtWorkflowWorkitem around the object returned by
		/// ToWorkitem.
		/// </summary>
		public SdtWorkflowWorkitem toworkitem( )
		{
           if (PridaZo_WorkflowObject_externalReference == null )
           {
              PridaZo_WorkflowObject_externalReference = new GXflow.API.Object(context);
           }
          SdtWorkflowWorkitem sdt;
          GXflow.API.Workitem intValue;
          sdt = new SdtWorkflowWorkitem(context);
          intValue = PridaZo_WorkflowObject_externalReference.ToWorkitem();
          sdt.ExternalInstance = intValue;
          return sdt ;
		}

		/// <summary>
		/// Same conversion for application data; the new wrapper shares this instance's context.
		/// </summary>
		public SdtWorkflowApplicationData toapplicationdata( )
		{
           if (PridaZo_WorkflowObject_externalReference == null )
           {
              PridaZo_WorkflowObject_externalReference = new GXflow.API.Object(context);
           }
          SdtWorkflowApplicationData sdt;
          GXflow.API.ApplicationData intValue;
          sdt = new SdtWorkflowApplicationData(context);
          intValue = PridaZo_WorkflowObject_externalReference.ToApplicationData();
          sdt.ExternalInstance = intValue;
          return sdt ;
		}

		/// <summary>
		/// Read-only kind code from the wrapped Object. On a fresh wrapper it comes from a newly
		/// constructed Object.
		/// </summary>
		public short gxTpr_Type
		{
		    get {
           if (PridaZo_WorkflowObject_externalReference == null )
           {
              PridaZo_WorkflowObject_externalReference = new GXflow.API.Object(context);
           }
		        return PridaZo_WorkflowObject_externalReference.Type ;
			}
		}

		/// <summary>
		/// The setter requires a GXflow.API.Object, and any other type throws InvalidCastException.
		/// Null leads to a new Object on next use.
		/// </summary>
		public Object ExternalInstance
		{
		    get {
           if (PridaZo_WorkflowObject_externalReference == null )
           {
              PridaZo_WorkflowObject_externalReference = new GXflow.API.Object(context);
           }
		        return PridaZo_WorkflowObject_externalReference;
			}
			set {
				PridaZo_WorkflowObject_externalReference = (GXflow.API.Object)(value);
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

		protected GXflow.API.Object PridaZo_WorkflowObject_externalReference = null ;
	 public void initialize( )
		{
			return  ;
		}

	}

}
