/*
 * Wraps a workflow Application object from the GXflow API as a read-only GeneXus user type. Every
 * property getter first creates the wrapped object with the current context if none is held yet,
 * then reads one value from it, so the getters never dereference a null reference.
 * ExternalInstance lets callers swap in an existing Application, after which all getters read that
 * object instead. The Parameters getter adapts the API's parameter list into a GeneXus collection
 * of parameter wrappers.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.pridazo {
	[Serializable]
	public class SdtWorkflowApplication : GxUserType, IGxExternalObject
	{
		/// <summary>
		/// Wrapped API object; stays null until a member first needs it or ExternalInstance is set.
		/// </summary>
		protected GXflow.API.Application PridaZo_WorkflowApplication_externalReference=null ;
		/// <summary>
		/// Leaves context unassigned, so lazy creation later passes whatever context the base type
		/// holds.
		/// </summary>
		public SdtWorkflowApplication( )
		{
		}

		public SdtWorkflowApplication(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// Nothing in the class adds entries to the table, so each lookup returns null; a null key
		/// makes the Hashtable indexer throw.
		/// </summary>
		public override string JsonMap( string value )
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		#endregion

		public  string gxTpr_Guid
		{
			get { 
				if ( PridaZo_WorkflowApplication_externalReference == null )
				{
					PridaZo_WorkflowApplication_externalReference = new GXflow.API.Application(context);
				}
				return PridaZo_WorkflowApplication_externalReference.GUID;
			} 
		}

		public  string gxTpr_Name
		{
			get { 
				if ( PridaZo_WorkflowApplication_externalReference == null )
				{
					PridaZo_WorkflowApplication_externalReference = new GXflow.API.Application(context);
				}
				return PridaZo_WorkflowApplication_externalReference.Name;
			} 
		}

		public  string gxTpr_Fullyqualifiedname
		{
			get { 
				if ( PridaZo_WorkflowApplication_externalReference == null )
				{
					PridaZo_WorkflowApplication_externalReference = new GXflow.API.Application(context);
				}
				return PridaZo_WorkflowApplication_externalReference.FullyQualifiedName;
			} 
		}

		public  string gxTpr_Filename
		{
			get { 
				if ( PridaZo_WorkflowApplication_externalReference == null )
				{
					PridaZo_WorkflowApplication_externalReference = new GXflow.API.Application(context);
				}
				return PridaZo_WorkflowApplication_externalReference.FileName;
			} 
		}

		public  string gxTpr_Type
		{
			get { 
				if ( PridaZo_WorkflowApplication_externalReference == null )
				{
					PridaZo_WorkflowApplication_externalReference = new GXflow.API.Application(context);
				}
				return PridaZo_WorkflowApplication_externalReference.Type;
			} 
		}

		public GeneXus.Utils.GXExternalCollection<GeneXus.Programs.pridazo.SdtWorkflowApplicationParameter> gxTpr_Parameters
		{
			get { 
				if ( PridaZo_WorkflowApplication_externalReference == null )
				{
					PridaZo_WorkflowApplication_externalReference = new GXflow.API.Application(context);
				}
				// A fresh collection is built on each read; the type-name strings tell it which
				// wrapper type to present for its items.
				GeneXus.Utils.GXExternalCollection<GeneXus.Programs.pridazo.SdtWorkflowApplicationParameter> intValue = new GeneXus.Utils.GXExternalCollection<GeneXus.Programs.pridazo.SdtWorkflowApplicationParameter>(context, "GeneXus.Programs.pridazo.SdtWorkflowApplicationParameter", "GeneXus.Programs");
				System.Collections.Generic.List<GXflow.API.ApplicationParameter >externalValue = PridaZo_WorkflowApplication_externalReference.Parameters;
				intValue.ExternalInstance =(System.Collections.IList) GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<GXflow.API.ApplicationParameter>), externalValue);
				return intValue;
			} 
		}

		public object ExternalInstance
		{
			get { 
				if ( PridaZo_WorkflowApplication_externalReference == null )
				{
					PridaZo_WorkflowApplication_externalReference = new GXflow.API.Application(context);
				}
				return PridaZo_WorkflowApplication_externalReference;
			} 
			// The cast throws InvalidCastException for any object that is not an Application;
			// assigning null makes the next read create a new empty one.
			set { 
				PridaZo_WorkflowApplication_externalReference = (GXflow.API.Application)(value);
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

		/// <summary>
		/// The type metadata is static, so one value is shared by every instance, and it is marked
		/// to be left out of SOAP and XML serialization.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		static GXTypeInfo _typeProps;

		public void initialize( )
		{
		}

	}
}
