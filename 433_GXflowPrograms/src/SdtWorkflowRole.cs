/*
 * Wraps one GXflow.API.Role so that program code can read a role's identity and its place in the
 * role hierarchy, edit its children and users, and read its error. The protected field starts
 * null, and every member first replaces a null with new Role(context), so even a wrapper that was
 * never assigned forwards its calls to a blank role. Role and user arguments are unwrapped through
 * their ExternalInstance property before forwarding. Role, user and error values that come back
 * are placed in new wrappers or new external collections on every read, so nothing is cached in
 * this class.
 */
using GeneXus.Utils;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using GXflow.API;

namespace GXflow.Programs
{
    /// <summary>
    /// Implements IGxExternalObject, so collections and other wrappers, including the user and
    /// organizational unit wrappers, pass the underlying Role object through ExternalInstance.
    /// </summary>
    [Serializable]
    public class SdtWorkflowRole : GeneXus.Utils.GxUserType, IGxExternalObject
    {
        /// <summary>
        /// One table shared by all instances, created empty the first time JsonMap runs.
        /// </summary>
        private static System.Collections.Hashtable mapper;
        /// <summary>
        /// Null until first use or until ExternalInstance is assigned; the lazy checks in each
        /// member fill it with new Role(context).
        /// </summary>
        protected GXflow.API.Role WorkflowRole_externalReference = null;

        public SdtWorkflowRole()
        {
            initialize();
        }

        /// <summary>
        /// Context is stored first, because every lazily created Role is constructed with it.
        /// </summary>
        public SdtWorkflowRole(GeneXus.Application.IGxContext context)
        {
            this.context = context;
            initialize();
        }

        /// <summary>
        /// A Hashtable returns null for an absent key, so with the table as created here every
        /// lookup yields null.
        /// </summary>
        public override string JsonMap(string value)
        {
            if (mapper == null)
            {
                mapper = new System.Collections.Hashtable();
            }
            return (string)mapper[value];
        }

        /// <summary>
        /// The child wrapper is unwrapped through its own ExternalInstance getter, which on a
        /// never-assigned wrapper creates and hands over a blank Role; a null argument throws
        /// NullReferenceException before AddChild runs.
        /// </summary>
        public void addchild(SdtWorkflowRole gxTp_role)
        {
            if (WorkflowRole_externalReference == null)
            {
                WorkflowRole_externalReference = new GXflow.API.Role(context);
            }
            GXflow.API.Role externalParm2 = (GXflow.API.Role)(gxTp_role.ExternalInstance);
            WorkflowRole_externalReference.AddChild(externalParm2);
        }

        /// <summary>
        /// Counterpart of addchild, forwarding the unwrapped role to RemoveChild.
        /// </summary>
        public void removechild(SdtWorkflowRole gxTp_role)
        {
            if (WorkflowRole_externalReference == null)
            {
                WorkflowRole_externalReference = new GXflow.API.Role(context);
            }
            GXflow.API.Role externalParm2 = (GXflow.API.Role)(gxTp_role.ExternalInstance);
            WorkflowRole_externalReference.RemoveChild(externalParm2);
        }

        /// <summary>
        /// Unwraps the user the same way the child methods unwrap roles and forwards it to AddUser;
        /// removeuser below does the same for RemoveUser.
        /// </summary>
        public void adduser(SdtWorkflowUser gxTp_user)
        {
            if (WorkflowRole_externalReference == null)
            {
                WorkflowRole_externalReference = new GXflow.API.Role(context);
            }
            GXflow.API.User externalParm3 = (GXflow.API.User)(gxTp_user.ExternalInstance);
            WorkflowRole_externalReference.AddUser(externalParm3);
        }

        public void removeuser(SdtWorkflowUser gxTp_user)
        {
            if (WorkflowRole_externalReference == null)
            {
                WorkflowRole_externalReference = new GXflow.API.Role(context);
            }
            GXflow.API.User externalParm3 = (GXflow.API.User)(gxTp_user.ExternalInstance);
            WorkflowRole_externalReference.RemoveUser(externalParm3);
        }

        /// <summary>
        /// Id, Name, hasParent, hasChildren and GUID are read-only pass-throughs; on an unassigned
        /// wrapper they read from a newly created blank role.
        /// </summary>
        public int gxTpr_Id
        {
            get {
                if (WorkflowRole_externalReference == null)
                {
                    WorkflowRole_externalReference = new GXflow.API.Role(context);
                }
                return WorkflowRole_externalReference.Id; 
            }
        }

        public string gxTpr_Name
        {
            get {
                if (WorkflowRole_externalReference == null)
                {
                    WorkflowRole_externalReference = new GXflow.API.Role(context);
                }
                return WorkflowRole_externalReference.Name; 
            }
        }

        public bool gxTpr_Hasparent
        {
            get {
                if (WorkflowRole_externalReference == null)
                {
                    WorkflowRole_externalReference = new GXflow.API.Role(context);
                }
                return WorkflowRole_externalReference.hasParent; 
            }
        }

        public bool gxTpr_Haschildren
        {
            get {
                if (WorkflowRole_externalReference == null)
                {
                    WorkflowRole_externalReference = new GXflow.API.Role(context);
                }
                return WorkflowRole_externalReference.hasChildren; 
            }
        }

        /// <summary>
        /// Returns a new wrapper around the API role's Parent on every read, so the returned
        /// wrapper is never null. If Parent is null, the setter stores the null, and the wrapper's
        /// ExternalInstance getter later creates a blank Role; passing that wrapper to addchild
        /// would therefore send a blank role rather than null.
        /// </summary>
        public SdtWorkflowRole gxTpr_Parent
        {
            get {
                if (WorkflowRole_externalReference == null)
                {
                    WorkflowRole_externalReference = new GXflow.API.Role(context);
                }
                GXflow.Programs.SdtWorkflowRole gxTv_SdtWorkflowRole_gxTpr_parent = new GXflow.Programs.SdtWorkflowRole(context);
                GXflow.API.Role externalParm8;
                externalParm8 = WorkflowRole_externalReference.Parent;
                gxTv_SdtWorkflowRole_gxTpr_parent.ExternalInstance = externalParm8;
                return gxTv_SdtWorkflowRole_gxTpr_parent;
            }
        }

        /// <summary>
        /// Each read creates a new collection labelled with the user wrapper's class name and
        /// namespace. It fills that collection from the API role's current Users list, converted by
        /// CollectionUtils.ConvertToInternal and cast to IList.
        /// </summary>
        public GeneXus.Utils.IGxCollection gxTpr_Users
        {
            get {
                if (WorkflowRole_externalReference == null)
                {
                    WorkflowRole_externalReference = new GXflow.API.Role(context);
                }
                GeneXus.Utils.IGxCollection gxTv_SdtWorkflowRole_gxTpr_users = new GxExternalCollection(context, "SdtWorkflowUser", "GXflow.Programs");
                System.Collections.Generic.List<GXflow.API.User> externalParm9;
                externalParm9 = WorkflowRole_externalReference.Users;
                gxTv_SdtWorkflowRole_gxTpr_users.ExternalInstance = (System.Collections.IList)GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<GXflow.API.User>),externalParm9);
                return gxTv_SdtWorkflowRole_gxTpr_users;
            }
        }

        /// <summary>
        /// Same construction as gxTpr_Users, but the label is this class's own name and namespace,
        /// matching the Role element type of the Children list; the collection is rebuilt on every
        /// read.
        /// </summary>
        public GeneXus.Utils.IGxCollection gxTpr_Children
        {
            get {
                if (WorkflowRole_externalReference == null)
                {
                    WorkflowRole_externalReference = new GXflow.API.Role(context);
                }
                GeneXus.Utils.IGxCollection gxTv_SdtWorkflowRole_gxTpr_children = new GxExternalCollection(context, "SdtWorkflowRole", "GXflow.Programs");
                System.Collections.Generic.List<GXflow.API.Role> externalParm10;
                externalParm10 = WorkflowRole_externalReference.Children;
                gxTv_SdtWorkflowRole_gxTpr_children.ExternalInstance = (System.Collections.IList)GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<GXflow.API.Role>),externalParm10);
                return gxTv_SdtWorkflowRole_gxTpr_children;
            }
        }

        /// <summary>
        /// Casts the API role to GXflow.API.LazyLoading to reach Error, so a Role that is not of
        /// that type makes the read throw InvalidCastException; a new SdtWorkflowError wraps the
        /// result each time.
        /// </summary>
        public SdtWorkflowError gxTpr_Error
        {
            get {
                if (WorkflowRole_externalReference == null)
                {
                    WorkflowRole_externalReference = new GXflow.API.Role(context);
                }
                GXflow.Programs.SdtWorkflowError gxTv_SdtWorkflowRole_gxTpr_error = new GXflow.Programs.SdtWorkflowError(context);
                GXflow.API.Error externalParm11;
                externalParm11 = ((GXflow.API.LazyLoading)WorkflowRole_externalReference).Error;
                gxTv_SdtWorkflowRole_gxTpr_error.ExternalInstance = externalParm11;
                return gxTv_SdtWorkflowRole_gxTpr_error;
            }
        }

        public string gxTpr_Guid
        {
            get {
                if (WorkflowRole_externalReference == null)
                {
                    WorkflowRole_externalReference = new GXflow.API.Role(context);
                }
                return WorkflowRole_externalReference.GUID; 
            }
        }

        /// <summary>
        /// The getter never yields null because it creates the Role on demand. The setter only
        /// stores the value: null clears the field so the next access builds a blank role, and any
        /// non-Role value throws InvalidCastException.
        /// </summary>
        public Object ExternalInstance
        {
            get {
                if (WorkflowRole_externalReference == null)
                {
                    WorkflowRole_externalReference = new GXflow.API.Role(context);
                }
                return WorkflowRole_externalReference; 
            }
            set {
                WorkflowRole_externalReference = (GXflow.API.Role)value;
            }
        }

        /// <summary>
        /// Invoked by both constructors after the context is set; with an empty body it adds
        /// nothing to construction.
        /// </summary>
        public void initialize()
        {
        }
    }
}
