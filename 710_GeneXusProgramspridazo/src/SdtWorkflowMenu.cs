/*
 * Wraps a GXflow workflow menu so generated code can read its Id, Name and Description and list
 * its components. The GXflow.API.Menu is created with the instance's context on first use. It is
 * kept in one field that ExternalInstance can read or replace. listcomponents is the only member
 * that crosses types: it unwraps a SdtWorkflowFilter to its GXflow filter, asks the menu for
 * matching components, and wraps the returned list as a collection of SdtWorkflowComponent.
 */
using System;
using System.Collections;
using System.Collections.Generic;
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
	public class SdtWorkflowMenu : GxUserType, IGxExternalObject
	{
		public SdtWorkflowMenu( )
		{
		}

		public SdtWorkflowMenu( IGxContext context )
		{
			this.context = context;
			initialize();
		}

      /// <summary>
      /// Static and shared. It starts empty and nothing here fills it, so JsonMap returns null for
      /// every name.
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
		/// The filter must not be null, because its ExternalInstance is read directly, and that
		/// instance must be a GXflow.API.Filter or the cast throws. The result collection is
		/// created with the component wrapper's full type name and namespace. The GXflow list then
		/// goes through CollectionUtils.ConvertToInternal before it becomes the collection's
		/// ExternalInstance.
		/// </summary>
		public GXExternalCollection<SdtWorkflowComponent> listcomponents( SdtWorkflowFilter gxTp_filter )
		{
           if (PridaZo_WorkflowMenu_externalReference == null )
           {
              PridaZo_WorkflowMenu_externalReference = new GXflow.API.Menu(context);
           }
          GXExternalCollection<SdtWorkflowComponent> intValue;
          intValue = new GXExternalCollection<SdtWorkflowComponent>( context, "GeneXus.Programs.pridazo.SdtWorkflowComponent", "GeneXus.Programs");
          List<GXflow.API.Component> externalParm0;
          GXflow.API.Filter externalParm1;
          externalParm1 = (GXflow.API.Filter)(gxTp_filter.ExternalInstance);
          externalParm0 = PridaZo_WorkflowMenu_externalReference.ListComponents(externalParm1);
          intValue.ExternalInstance = (System.Collections.IList)GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<GXflow.API.Component>), externalParm0);
          return intValue ;
		}

		/// <summary>
		/// Each of these getters reads from the same lazily created Menu that listcomponents
		/// queries.
		/// </summary>
		public string gxTpr_Id
		{
		    get {
           if (PridaZo_WorkflowMenu_externalReference == null )
           {
              PridaZo_WorkflowMenu_externalReference = new GXflow.API.Menu(context);
           }
		        return PridaZo_WorkflowMenu_externalReference.Id ;
			}
		}

		public string gxTpr_Name
		{
		    get {
           if (PridaZo_WorkflowMenu_externalReference == null )
           {
              PridaZo_WorkflowMenu_externalReference = new GXflow.API.Menu(context);
           }
		        return PridaZo_WorkflowMenu_externalReference.Name ;
			}
		}

		public string gxTpr_Description
		{
		    get {
           if (PridaZo_WorkflowMenu_externalReference == null )
           {
              PridaZo_WorkflowMenu_externalReference = new GXflow.API.Menu(context);
           }
		        return PridaZo_WorkflowMenu_externalReference.Description ;
			}
		}

		/// <summary>
		/// Assigning a non-Menu object throws InvalidCastException. Null makes the next member call
		/// create a new Menu.
		/// </summary>
		public Object ExternalInstance
		{
		    get {
           if (PridaZo_WorkflowMenu_externalReference == null )
           {
              PridaZo_WorkflowMenu_externalReference = new GXflow.API.Menu(context);
           }
		        return PridaZo_WorkflowMenu_externalReference;
			}
			set {
				PridaZo_WorkflowMenu_externalReference = (GXflow.API.Menu)(value);
			}
		}

	 	/// <summary>
	 	/// Backed by a static field, so the value is shared by all instances.
	 	/// </summary>
	 	protected override GXTypeInfo TypeInfo
	 	{
		 	get{ return  _typeProps ; }
		 	set{ _typeProps = value ; }
	 	}

      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps;

		protected GXflow.API.Menu PridaZo_WorkflowMenu_externalReference = null ;
	 public void initialize( )
		{
			return  ;
		}

	}

}
