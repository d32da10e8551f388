/*
 * Wraps a GXflow API Role as a GeneXus user type that can edit a role hierarchy and its
 * membership. addchild, removechild, adduser and removeuser each unwrap the argument wrapper to
 * its API object and call the matching API method on the held role. Getters expose the id, name,
 * GUID and the parent and child flags, and wrap the parent, users, children and error in new
 * GeneXus objects on each read. All members lazily create the held Role with the current context,
 * so they can be called on a wrapper with nothing set.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.pridazo {
	[Serializable]
	public class SdtWorkflowRole : GxUserType, IGxExternalObject
	{
		/// <summary>
		/// Shared by every member; set it through ExternalInstance to operate on an existing role
		/// rather than a newly created one.
		/// </summary>
		protected GXflow.API.Role PridaZo_WorkflowRole_externalReference=null ;
		public SdtWorkflowRole( )
		{
		}

		public SdtWorkflowRole(IGxContext context)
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

		/// <summary>
		/// A null argument throws on reading ExternalInstance; a role wrapper with no object yet
		/// has one created by that read, so an empty new Role is passed to AddChild.
		/// </summary>
		public  void addchild( GeneXus.Programs.pridazo.SdtWorkflowRole gxTp_role )
		{
			if ( PridaZo_WorkflowRole_externalReference == null )
			{
				PridaZo_WorkflowRole_externalReference = new GXflow.API.Role(context);
			}
			GXflow.API.Role gxTp_role_aux = (GXflow.API.Role)(gxTp_role.ExternalInstance);
			PridaZo_WorkflowRole_externalReference.AddChild(gxTp_role_aux);
		}

		public  void removechild( GeneXus.Programs.pridazo.SdtWorkflowRole gxTp_role )
		{
			if ( PridaZo_WorkflowRole_externalReference == null )
			{
				PridaZo_WorkflowRole_externalReference = new GXflow.API.Role(context);
			}
			GXflow.API.Role gxTp_role_aux = (GXflow.API.Role)(gxTp_role.ExternalInstance);
			PridaZo_WorkflowRole_externalReference.RemoveChild(gxTp_role_aux);
		}

		/// <summary>
		/// The user wrapper's object is cast to an API User; if it holds some other type the cast
		/// throws before AddUser runs, and removeuser unwraps the same way.
		/// </summary>
		public  void adduser( GeneXus.Programs.pridazo.SdtWorkflowUser gxTp_user )
		{
			if ( PridaZo_WorkflowRole_externalReference == null )
			{
				PridaZo_WorkflowRole_externalReference = new GXflow.API.Role(context);
			}
			GXflow.API.User gxTp_user_aux = (GXflow.API.User)(gxTp_user.ExternalInstance);
			PridaZo_WorkflowRole_externalReference.AddUser(gxTp_user_aux);
		}

		public  void removeuser( GeneXus.Programs.pridazo.SdtWorkflowUser gxTp_user )
		{
			if ( PridaZo_WorkflowRole_externalReference == null )
			{
				PridaZo_WorkflowRole_externalReference = new GXflow.API.Role(context);
			}
			GXflow.API.User gxTp_user_aux = (GXflow.API.User)(gxTp_user.ExternalInstance);
			PridaZo_WorkflowRole_externalReference.RemoveUser(gxTp_user_aux);
		}

		public  int gxTpr_Id
		{
			get { 
				if ( PridaZo_WorkflowRole_externalReference == null )
				{
					PridaZo_WorkflowRole_externalReference = new GXflow.API.Role(context);
				}
				return PridaZo_WorkflowRole_externalReference.Id;
			} 
		}

		public  string gxTpr_Name
		{
			get { 
				if ( PridaZo_WorkflowRole_externalReference == null )
				{
					PridaZo_WorkflowRole_externalReference = new GXflow.API.Role(context);
				}
				return PridaZo_WorkflowRole_externalReference.Name;
			} 
		}

		/// <summary>
		/// Hasparent and Haschildren read API flags directly, so they can be checked without
		/// building the wrapper that Parent creates.
		/// </summary>
		public  bool gxTpr_Hasparent
		{
			get { 
				if ( PridaZo_WorkflowRole_externalReference == null )
				{
					PridaZo_WorkflowRole_externalReference = new GXflow.API.Role(context);
				}
				return PridaZo_WorkflowRole_externalReference.hasParent;
			} 
		}

		public  bool gxTpr_Haschildren
		{
			get { 
				if ( PridaZo_WorkflowRole_externalReference == null )
				{
					PridaZo_WorkflowRole_externalReference = new GXflow.API.Role(context);
				}
				return PridaZo_WorkflowRole_externalReference.hasChildren;
			} 
		}

		public SdtWorkflowRole gxTpr_Parent
		{
			get { 
				if ( PridaZo_WorkflowRole_externalReference == null )
				{
					PridaZo_WorkflowRole_externalReference = new GXflow.API.Role(context);
				}
				// If the API Parent is null, the returned wrapper holds null and its first member
				// access creates a new empty Role instead of failing.
				SdtWorkflowRole intValue = new SdtWorkflowRole(context);
				GXflow.API.Role externalValue;
				externalValue = PridaZo_WorkflowRole_externalReference.Parent;
				intValue.ExternalInstance = externalValue;
				return intValue;
			} 
		}

		public  GeneXus.Utils.GXExternalCollection<SdtWorkflowUser > gxTpr_Users
		{
			get { 
				if ( PridaZo_WorkflowRole_externalReference == null )
				{
					PridaZo_WorkflowRole_externalReference = new GXflow.API.Role(context);
				}
				// Rebuilt from the API Users list on each read; membership changes are made
				// through adduser and removeuser, since this property has no setter.
				GeneXus.Utils.GXExternalCollection<SdtWorkflowUser> intValue = new GeneXus.Utils.GXExternalCollection<SdtWorkflowUser>(context, "GeneXus.Programs.pridazo.SdtWorkflowUser", "GeneXus.Programs");
				System.Collections.Generic.List<GXflow.API.User >externalValue = PridaZo_WorkflowRole_externalReference.Users;
				intValue.ExternalInstance = (System.Collections.IList) GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<GXflow.API.User>), externalValue);
				return intValue;
			} 
		}

		public  GeneXus.Utils.GXExternalCollection<SdtWorkflowRole > gxTpr_Children
		{
			get { 
				if ( PridaZo_WorkflowRole_externalReference == null )
				{
					PridaZo_WorkflowRole_externalReference = new GXflow.API.Role(context);
				}
				// Children are converted the same way into SdtWorkflowRole wrappers, each of which
				// offers the same hierarchy methods for walking further down.
				GeneXus.Utils.GXExternalCollection<SdtWorkflowRole> intValue = new GeneXus.Utils.GXExternalCollection<SdtWorkflowRole>(context, "GeneXus.Programs.pridazo.SdtWorkflowRole", "GeneXus.Programs");
				System.Collections.Generic.List<GXflow.API.Role >externalValue = PridaZo_WorkflowRole_externalReference.Children;
				intValue.ExternalInstance = (System.Collections.IList) GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<GXflow.API.Role>), externalValue);
				return intValue;
			} 
		}

		public SdtWorkflowError gxTpr_Error
		{
			get { 
				if ( PridaZo_WorkflowRole_externalReference == null )
				{
					PridaZo_WorkflowRole_externalReference = new GXflow.API.Role(context);
				}
				SdtWorkflowError intValue = new SdtWorkflowError(context);
				GXflow.API.Error externalValue;
				// Error is reached through a cast of the role to LazyLoading, and the API error is
				// placed in a new SdtWorkflowError per read.
				externalValue = ((GXflow.API.LazyLoading)PridaZo_WorkflowRole_externalReference).Error;
				intValue.ExternalInstance = externalValue;
				return intValue;
			} 
		}

		public  string gxTpr_Guid
		{
			get { 
				if ( PridaZo_WorkflowRole_externalReference == null )
				{
					PridaZo_WorkflowRole_externalReference = new GXflow.API.Role(context);
				}
				return PridaZo_WorkflowRole_externalReference.GUID;
			} 
		}

		public object ExternalInstance
		{
			get { 
				if ( PridaZo_WorkflowRole_externalReference == null )
				{
					PridaZo_WorkflowRole_externalReference = new GXflow.API.Role(context);
				}
				return PridaZo_WorkflowRole_externalReference;
			} 
			set { 
				// Casts to an API Role, throwing for other types; null resets the wrapper so the
				// next member creates a fresh role.
				PridaZo_WorkflowRole_externalReference = (GXflow.API.Role)(value);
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
