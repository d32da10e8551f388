/*
 * Wraps one GXflow.API.OrganizationalUnit so that generated program code can load an
 * organizational unit, add or remove users and read its fields through the GeneXus user-type
 * conventions. Every member reaches the wrapped object through the protected field. The first time
 * that object is needed, the member creates it as a new OrganizationalUnit with the current
 * context, so no member works on a null reference. Fields that are themselves API objects, such as
 * the definition, the error and the user list, come back inside freshly built wrappers. User
 * arguments are unwrapped through their ExternalInstance property before the call is forwarded.
 */
using GeneXus.Utils;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using GXflow.API;

namespace GXflow.Programs
{
    /// <summary>
    /// Implementing IGxExternalObject lets other wrappers and collections exchange the underlying
    /// API object through ExternalInstance instead of copying its fields.
    /// </summary>
    [Serializable]
    public class SdtWorkflowOrganizationalUnit : GeneXus.Utils.GxUserType, IGxExternalObject
    {
        /// <summary>
        /// Static, so one table is shared by every instance of this class; it is created empty on
        /// the first JsonMap call.
        /// </summary>
        private static System.Collections.Hashtable mapper;
        /// <summary>
        /// Null until first use or until ExternalInstance is assigned; every member below replaces
        /// a null with new OrganizationalUnit(context) before touching it.
        /// </summary>
        protected GXflow.API.OrganizationalUnit WorkflowOrganizationalUnit_externalReference = null;

        public SdtWorkflowOrganizationalUnit()
        {
            initialize();
        }

        /// <summary>
        /// Context is stored before initialize runs, so any API object created later by the lazy
        /// checks is built with this context.
        /// </summary>
        public SdtWorkflowOrganizationalUnit(GeneXus.Application.IGxContext context)
        {
            this.context = context;
            initialize();
        }

        /// <summary>
        /// Looks the name up in the shared table; a Hashtable yields null for a missing key, so
        /// with the table as created here every name maps to null.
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
        /// Forwards both strings to the API object's Load after creating that object if needed; the
        /// wrapper keeps that same instance, so later property reads see whatever Load put into it.
        /// </summary>
        public void load(string gxTp_definition,string gxTp_name)
        {
            if (WorkflowOrganizationalUnit_externalReference == null)
            {
                WorkflowOrganizationalUnit_externalReference = new GXflow.API.OrganizationalUnit(context);
            }
            WorkflowOrganizationalUnit_externalReference.Load(gxTp_definition, gxTp_name);
        }

        /// <summary>
        /// A user wrapper that holds no API object yet hands over a newly created blank User
        /// through its ExternalInstance getter, and a null argument throws NullReferenceException
        /// before AddUser is reached.
        /// </summary>
        public void adduser(SdtWorkflowUser gxTp_user)
        {
            if (WorkflowOrganizationalUnit_externalReference == null)
            {
                WorkflowOrganizationalUnit_externalReference = new GXflow.API.OrganizationalUnit(context);
            }
            GXflow.API.User externalParm1 = (GXflow.API.User)(gxTp_user.ExternalInstance);
            WorkflowOrganizationalUnit_externalReference.AddUser(externalParm1);
        }

        /// <summary>
        /// Mirrors adduser, unwrapping the user the same way and forwarding it to RemoveUser.
        /// </summary>
        public void removeuser(SdtWorkflowUser gxTp_user)
        {
            if (WorkflowOrganizationalUnit_externalReference == null)
            {
                WorkflowOrganizationalUnit_externalReference = new GXflow.API.OrganizationalUnit(context);
            }
            GXflow.API.User externalParm1 = (GXflow.API.User)(gxTp_user.ExternalInstance);
            WorkflowOrganizationalUnit_externalReference.RemoveUser(externalParm1);
        }

        /// <summary>
        /// Read-only pass-through; on a wrapper that was never loaded or assigned it reads from a
        /// newly created blank unit.
        /// </summary>
        public string gxTpr_Organizationalunitdefinitionname
        {
            get {
                if (WorkflowOrganizationalUnit_externalReference == null)
                {
                    WorkflowOrganizationalUnit_externalReference = new GXflow.API.OrganizationalUnit(context);
                }
                return WorkflowOrganizationalUnit_externalReference.OrganizationalUnitDefinitionName; 
            }
        }

        /// <summary>
        /// Each read builds a new definition wrapper pointing at the API object's current
        /// definition, so two reads return two distinct wrapper objects.
        /// </summary>
        public SdtWorkflowOrganizationalUnitDefinition gxTpr_Organizationalunitdefinition
        {
            get {
                if (WorkflowOrganizationalUnit_externalReference == null)
                {
                    WorkflowOrganizationalUnit_externalReference = new GXflow.API.OrganizationalUnit(context);
                }
                GXflow.Programs.SdtWorkflowOrganizationalUnitDefinition gxTv_SdtWorkflowOrganizationalUnit_gxTpr_organizationalunitdefinition = new GXflow.Programs.SdtWorkflowOrganizationalUnitDefinition(context);
                GXflow.API.OrganizationalUnitDefinition externalParm0;
                externalParm0 = WorkflowOrganizationalUnit_externalReference.OrganizationalUnitDefinition;
                gxTv_SdtWorkflowOrganizationalUnit_gxTpr_organizationalunitdefinition.ExternalInstance = externalParm0;
                return gxTv_SdtWorkflowOrganizationalUnit_gxTpr_organizationalunitdefinition;
            }
        }

        public string gxTpr_Name
        {
            get {
                if (WorkflowOrganizationalUnit_externalReference == null)
                {
                    WorkflowOrganizationalUnit_externalReference = new GXflow.API.OrganizationalUnit(context);
                }
                return WorkflowOrganizationalUnit_externalReference.Name; 
            }
        }

        /// <summary>
        /// The only writable field here; both accessors create the API object when it is missing,
        /// so setting Description on an unloaded wrapper writes to a new blank unit.
        /// </summary>
        public string gxTpr_Description
        {
            get {
                if (WorkflowOrganizationalUnit_externalReference == null)
                {
                    WorkflowOrganizationalUnit_externalReference = new GXflow.API.OrganizationalUnit(context);
                }
                return WorkflowOrganizationalUnit_externalReference.Description; 
            }
            set {
                if (WorkflowOrganizationalUnit_externalReference == null)
                {
                    WorkflowOrganizationalUnit_externalReference = new GXflow.API.OrganizationalUnit(context);
                }
                WorkflowOrganizationalUnit_externalReference.Description = value;
            }
        }

        /// <summary>
        /// Each read creates a new GxExternalCollection, labelled with the user wrapper's class
        /// name and namespace. It then converts the API unit's current Users list with
        /// CollectionUtils.ConvertToInternal, casts the result to IList and installs it as the
        /// collection's external instance.
        /// </summary>
        public GeneXus.Utils.IGxCollection gxTpr_Users
        {
            get {
                if (WorkflowOrganizationalUnit_externalReference == null)
                {
                    WorkflowOrganizationalUnit_externalReference = new GXflow.API.OrganizationalUnit(context);
                }
                GeneXus.Utils.IGxCollection gxTv_SdtWorkflowOrganizationalUnit_gxTpr_users = new GxExternalCollection(context, "SdtWorkflowUser", "GXflow.Programs");
                System.Collections.Generic.List<GXflow.API.User> externalParm2;
                externalParm2 = WorkflowOrganizationalUnit_externalReference.Users;
                gxTv_SdtWorkflowOrganizationalUnit_gxTpr_users.ExternalInstance = (System.Collections.IList)GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<GXflow.API.User>),externalParm2);
                return gxTv_SdtWorkflowOrganizationalUnit_gxTpr_users;
            }
        }

        /// <summary>
        /// Reads Error through a cast to GXflow.API.LazyLoading, so the API object must be of that
        /// type or the read throws InvalidCastException; the value comes back in a new
        /// SdtWorkflowError wrapper on every read.
        /// </summary>
        public SdtWorkflowError gxTpr_Error
        {
            get {
                if (WorkflowOrganizationalUnit_externalReference == null)
                {
                    WorkflowOrganizationalUnit_externalReference = new GXflow.API.OrganizationalUnit(context);
                }
                GXflow.Programs.SdtWorkflowError gxTv_SdtWorkflowOrganizationalUnit_gxTpr_error = new GXflow.Programs.SdtWorkflowError(context);
                GXflow.API.Error externalParm3;
                externalParm3 = ((GXflow.API.LazyLoading)WorkflowOrganizationalUnit_externalReference).Error;
                gxTv_SdtWorkflowOrganizationalUnit_gxTpr_error.ExternalInstance = externalParm3;
                return gxTv_SdtWorkflowOrganizationalUnit_gxTpr_error;
            }
        }

        /// <summary>
        /// The getter never returns null because it creates the API object on demand. The setter
        /// performs no creation: assigning null only clears the field, so the next access builds a
        /// blank unit, and a value that is not an OrganizationalUnit throws InvalidCastException.
        /// </summary>
        public Object ExternalInstance
        {
            get {
                if (WorkflowOrganizationalUnit_externalReference == null)
                {
                    WorkflowOrganizationalUnit_externalReference = new GXflow.API.OrganizationalUnit(context);
                }
                return WorkflowOrganizationalUnit_externalReference; 
            }
            set {
                WorkflowOrganizationalUnit_externalReference = (GXflow.API.OrganizationalUnit)value;
            }
        }

        /// <summary>
        /// Both constructors call this after the context is set; its body is empty, so construction
        /// stores nothing beyond the context.
        /// </summary>
        public void initialize()
        {
        }
    }
}
