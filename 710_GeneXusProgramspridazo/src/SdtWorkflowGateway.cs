/*
 * Wraps a GXflow.API.Gateway so GeneXus code can load a gateway and read its fields. Callers use
 * load or loadbyname; both create the wrapped Gateway from the context if none exists and then ask
 * it to fill itself. The read-only properties pass straight through to that object, and
 * ProcessDefinition and Node come back as new Sdt wrappers around the related API objects. A
 * property read before any load creates an unloaded Gateway and returns whatever that object
 * reports.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Reflection;
using GeneXus.Encryption;
using GxClasses.Web;
namespace GeneXus.Programs.pridazo
{
	[System.Serializable]
	public  class SdtWorkflowGateway : GxUserType , GeneXus.Utils.IGxExternalObject
	{
      /// <summary>
      /// Static and filled nowhere in this class, so JsonMap returns null for every name.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Shared by every member below; created on first use or replaced through ExternalInstance.
      /// </summary>
      protected GXflow.API.Gateway PridaZo_WorkflowGateway_externalReference=null;

      public SdtWorkflowGateway( )
      {
      }

      public SdtWorkflowGateway( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override String JsonMap( String value )
      {
         // Creating the empty table is the only thing that happens to it here.
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (String)(mapper[value]) ;
      }

      /// <summary>
      /// Passes both values unchanged and in the same order to Gateway.Load; repeated calls reuse
      /// the same wrapped Gateway rather than creating another.
      /// </summary>
      public void load( int gxTp_processDefinitionId ,
                        short gxTp_id )
      {
         if ( PridaZo_WorkflowGateway_externalReference == null )
         {
            PridaZo_WorkflowGateway_externalReference = new GXflow.API.Gateway(context);
         }

         PridaZo_WorkflowGateway_externalReference.Load(gxTp_processDefinitionId,gxTp_id);
         return  ;
      }

      /// <summary>
      /// Alternative to load that selects by name; it fills the same wrapped Gateway, so whichever
      /// load ran last decides what the properties return.
      /// </summary>
      public void loadbyname( string gxTp_name )
      {
         if ( PridaZo_WorkflowGateway_externalReference == null )
         {
            PridaZo_WorkflowGateway_externalReference = new GXflow.API.Gateway(context);
         }

         PridaZo_WorkflowGateway_externalReference.LoadByName(gxTp_name);
         return  ;
      }

      public short gxTpr_Id
      {
         get {
            if ( PridaZo_WorkflowGateway_externalReference == null )
            {
               PridaZo_WorkflowGateway_externalReference = new GXflow.API.Gateway(context);
            }

            return (short)(PridaZo_WorkflowGateway_externalReference.Id);
         }

      }

      public string gxTpr_Name
      {
         get {
            if ( PridaZo_WorkflowGateway_externalReference == null )
            {
               PridaZo_WorkflowGateway_externalReference = new GXflow.API.Gateway(context);
            }

            return PridaZo_WorkflowGateway_externalReference.Name;
         }

      }

      public int gxTpr_Processdefinitionid
      {
         get {
            if ( PridaZo_WorkflowGateway_externalReference == null )
            {
               PridaZo_WorkflowGateway_externalReference = new GXflow.API.Gateway(context);
            }

            return PridaZo_WorkflowGateway_externalReference.ProcessDefinitionId;
         }

      }

      /// <summary>
      /// Not cached: each read wraps the gateway's current ProcessDefinition in a new
      /// SdtWorkflowProcessDefinition, so a read after a later load reflects the newly loaded
      /// gateway.
      /// </summary>
      public SdtWorkflowProcessDefinition gxTpr_Processdefinition
      {
         get {
            if ( PridaZo_WorkflowGateway_externalReference == null )
            {
               PridaZo_WorkflowGateway_externalReference = new GXflow.API.Gateway(context);
            }

            SdtWorkflowProcessDefinition intValue;
            intValue = new SdtWorkflowProcessDefinition(context);
            GXflow.API.ProcessDefinition externalParm0;
            externalParm0 = PridaZo_WorkflowGateway_externalReference.ProcessDefinition;
            intValue.ExternalInstance = externalParm0;
            return intValue;
         }

      }

      public string gxTpr_Guid
      {
         get {
            if ( PridaZo_WorkflowGateway_externalReference == null )
            {
               PridaZo_WorkflowGateway_externalReference = new GXflow.API.Gateway(context);
            }

            return PridaZo_WorkflowGateway_externalReference.GUID;
         }

      }

      public string gxTpr_Type
      {
         get {
            if ( PridaZo_WorkflowGateway_externalReference == null )
            {
               PridaZo_WorkflowGateway_externalReference = new GXflow.API.Gateway(context);
            }

            return PridaZo_WorkflowGateway_externalReference.Type;
         }

      }

      /// <summary>
      /// Same per-read wrapping as Processdefinition, for the gateway's Node.
      /// </summary>
      public SdtWorkflowNode gxTpr_Node
      {
         get {
            if ( PridaZo_WorkflowGateway_externalReference == null )
            {
               PridaZo_WorkflowGateway_externalReference = new GXflow.API.Gateway(context);
            }

            SdtWorkflowNode intValue;
            intValue = new SdtWorkflowNode(context);
            GXflow.API.Node externalParm0;
            externalParm0 = PridaZo_WorkflowGateway_externalReference.Node;
            intValue.ExternalInstance = externalParm0;
            return intValue;
         }

      }

      /// <summary>
      /// The getter also triggers lazy creation, so it never returns null; setting it replaces the
      /// Gateway that load, loadbyname and every property use.
      /// </summary>
      public Object ExternalInstance
      {
         get {
            if ( PridaZo_WorkflowGateway_externalReference == null )
            {
               PridaZo_WorkflowGateway_externalReference = new GXflow.API.Gateway(context);
            }

            return PridaZo_WorkflowGateway_externalReference;
         }

         set {
            // Throws InvalidCastException for a value that is not a Gateway.
            PridaZo_WorkflowGateway_externalReference = (GXflow.API.Gateway)(value);
         }

      }

	   /// <summary>
	   /// Static backing field, shared across all instances.
	   /// </summary>
	   protected override GeneXus.Utils.GXTypeInfo TypeInfo {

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

      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps ;

	}

}
