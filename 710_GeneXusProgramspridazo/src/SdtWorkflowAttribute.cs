/*
 * Wraps a GXflow API Attribute as a GeneXus user type exposing its Name and Value as read-write
 * properties. Both getters and setters create the wrapped object with the current context when
 * none is held, so a set on a fresh wrapper works without prior setup. Each setter writes through
 * to the wrapped object and then reports the change by field name via SetDirty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.pridazo {
	[Serializable]
	public class SdtWorkflowAttribute : GxUserType, IGxExternalObject
	{
		protected GXflow.API.Attribute PridaZo_WorkflowAttribute_externalReference=null ;
		public SdtWorkflowAttribute( )
		{
		}

		public SdtWorkflowAttribute(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		public override string JsonMap( string value )
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		#endregion

		public  string gxTpr_Name
		{
			get { 
				if ( PridaZo_WorkflowAttribute_externalReference == null )
				{
					PridaZo_WorkflowAttribute_externalReference = new GXflow.API.Attribute(context);
				}
				return PridaZo_WorkflowAttribute_externalReference.Name;
			} 
			set { 
				 if ( PridaZo_WorkflowAttribute_externalReference == null )
				{
					PridaZo_WorkflowAttribute_externalReference = new GXflow.API.Attribute(context);
				}
				PridaZo_WorkflowAttribute_externalReference.Name = value;
				// Recorded after the write, so the field is marked changed only once the
				// assignment to the API object has not thrown; Value follows the same order.
				SetDirty("Name");
			} 
		}

		public  string gxTpr_Value
		{
			get { 
				if ( PridaZo_WorkflowAttribute_externalReference == null )
				{
					PridaZo_WorkflowAttribute_externalReference = new GXflow.API.Attribute(context);
				}
				return PridaZo_WorkflowAttribute_externalReference.Value;
			} 
			set { 
				 if ( PridaZo_WorkflowAttribute_externalReference == null )
				{
					PridaZo_WorkflowAttribute_externalReference = new GXflow.API.Attribute(context);
				}
				PridaZo_WorkflowAttribute_externalReference.Value = value;
				SetDirty("Value");
			} 
		}

		public object ExternalInstance
		{
			get { 
				if ( PridaZo_WorkflowAttribute_externalReference == null )
				{
					PridaZo_WorkflowAttribute_externalReference = new GXflow.API.Attribute(context);
				}
				return PridaZo_WorkflowAttribute_externalReference;
			} 
			// Replaces the wrapped object, so a value set earlier through Name or Value stays on
			// the old object; null resets the wrapper to lazy creation.
			set { 
				PridaZo_WorkflowAttribute_externalReference = (GXflow.API.Attribute)(value);
			} 
		}

		protected override GXTypeInfo TypeInfo
		{
			get{
				return _typeProps;
			}
			set
			{
				_typeProps = value;
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		static GXTypeInfo _typeProps;

		public void initialize( )
		{
		}

	}
}
