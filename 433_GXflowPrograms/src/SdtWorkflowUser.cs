/*
 * Wraps one GXflow.API.User so that program code can query a user's worklist and creatable process
 * definitions, manage the user's roles, organizational units, restrictions, password, blocking and
 * out-of-office settings, and read the user's fields. The protected field starts null, and every
 * member first replaces a null with new User(context), so calls on a never-assigned wrapper act on
 * a blank user. Wrapper arguments are unwrapped through their ExternalInstance property before
 * forwarding. For roles and organizational units, that getter itself creates a blank API object
 * when none is held. List results are returned as new GxExternalCollection objects filled from the
 * API lists on each call, and single-object results are returned in new wrappers, so this class
 * caches no results.
 */
using GeneXus.Utils;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using GXflow.API;

namespace GXflow.Programs
{
    /// <summary>
    /// Implementing IGxExternalObject lets the role, organizational unit and other wrappers unwrap
    /// a user through ExternalInstance when one is passed to their methods.
    /// </summary>
    [Serializable]
    public class SdtWorkflowUser : GeneXus.Utils.GxUserType, IGxExternalObject
    {
        /// <summary>
        /// Shared by all instances and created empty on the first JsonMap call.
        /// </summary>
        private static System.Collections.Hashtable mapper;
        /// <summary>
        /// Null until first use or until ExternalInstance is assigned; every member below fills a
        /// null with new User(context) before using it.
        /// </summary>
        protected GXflow.API.User WorkflowUser_externalReference = null;

        public SdtWorkflowUser()
        {
            initialize();
        }

        /// <summary>
        /// The context is assigned before initialize, and every lazily created User is built with
        /// this context.
        /// </summary>
        public SdtWorkflowUser(GeneXus.Application.IGxContext context)
        {
            this.context = context;
            initialize();
        }

        /// <summary>
        /// An absent key in a Hashtable yields null, so with the table as created here every name
        /// maps to null.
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
        /// Creates a collection labelled with the workitem wrapper's class name and unwraps the
        /// filter. It asks the API user for its worklist and installs the returned list, converted
        /// by CollectionUtils.ConvertToInternal and cast to IList; the local named after the filter
        /// actually holds this result collection.
        /// </summary>
        public GeneXus.Utils.IGxCollection getworklist(SdtWorkflowFilter gxTp_filter)
        {
            if (WorkflowUser_externalReference == null)
            {
                WorkflowUser_externalReference = new GXflow.API.User(context);
            }
            GeneXus.Utils.IGxCollection gxTv_SdtWorkflowUser_gxTpr_filter = new GxExternalCollection(context, "SdtWorkflowWorkitem", "GXflow.Programs");
            System.Collections.Generic.List<GXflow.API.Workitem> externalParm0;
            // A null filter argument throws NullReferenceException here, before GetWorklist is
            // called.
            GXflow.API.Filter externalParm1 = (GXflow.API.Filter)(gxTp_filter.ExternalInstance);
            externalParm0 = WorkflowUser_externalReference.GetWorklist(externalParm1);
            gxTv_SdtWorkflowUser_gxTpr_filter.ExternalInstance = (System.Collections.IList)GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<GXflow.API.Workitem>),externalParm0);
            return gxTv_SdtWorkflowUser_gxTpr_filter;
        }

        /// <summary>
        /// Same flow as getworklist, with the short order code passed unchanged to
        /// GetWorklistOrderBy; this wrapper attaches no meaning to the code and does no range
        /// checking on it.
        /// </summary>
        public GeneXus.Utils.IGxCollection getworklistorderby(SdtWorkflowFilter gxTp_filter,short gxTp_order)
        {
            if (WorkflowUser_externalReference == null)
            {
                WorkflowUser_externalReference = new GXflow.API.User(context);
            }
            GeneXus.Utils.IGxCollection gxTv_SdtWorkflowUser_gxTpr_filter = new GxExternalCollection(context, "SdtWorkflowWorkitem", "GXflow.Programs");
            System.Collections.Generic.List<GXflow.API.Workitem> externalParm0;
            GXflow.API.Filter externalParm1 = (GXflow.API.Filter)(gxTp_filter.ExternalInstance);
            externalParm0 = WorkflowUser_externalReference.GetWorklistOrderBy(externalParm1, gxTp_order);
            gxTv_SdtWorkflowUser_gxTpr_filter.ExternalInstance = (System.Collections.IList)GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<GXflow.API.Workitem>),externalParm0);
            return gxTv_SdtWorkflowUser_gxTpr_filter;
        }

        /// <summary>
        /// Same flow as getworklist, but the collection is labelled with the process definition
        /// wrapper's class name and filled from ListCreatableProcessDefinitions.
        /// </summary>
        public GeneXus.Utils.IGxCollection listcreatableprocessdefinitions(SdtWorkflowFilter gxTp_filter)
        {
            if (WorkflowUser_externalReference == null)
            {
                WorkflowUser_externalReference = new GXflow.API.User(context);
            }
            GeneXus.Utils.IGxCollection gxTv_SdtWorkflowUser_gxTpr_filter = new GxExternalCollection(context, "SdtWorkflowProcessDefinition", "GXflow.Programs");
            System.Collections.Generic.List<GXflow.API.ProcessDefinition> externalParm0;
            GXflow.API.Filter externalParm1 = (GXflow.API.Filter)(gxTp_filter.ExternalInstance);
            externalParm0 = WorkflowUser_externalReference.ListCreatableProcessDefinitions(externalParm1);
            gxTv_SdtWorkflowUser_gxTpr_filter.ExternalInstance = (System.Collections.IList)GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<GXflow.API.ProcessDefinition>),externalParm0);
            return gxTv_SdtWorkflowUser_gxTpr_filter;
        }

        /// <summary>
        /// Ordered variant of listcreatableprocessdefinitions; the short order code reaches the API
        /// untouched.
        /// </summary>
        public GeneXus.Utils.IGxCollection listcreatableprocessdefinitionsorderby(SdtWorkflowFilter gxTp_filter,short gxTp_order)
        {
            if (WorkflowUser_externalReference == null)
            {
                WorkflowUser_externalReference = new GXflow.API.User(context);
            }
            GeneXus.Utils.IGxCollection gxTv_SdtWorkflowUser_gxTpr_filter = new GxExternalCollection(context, "SdtWorkflowProcessDefinition", "GXflow.Programs");
            System.Collections.Generic.List<GXflow.API.ProcessDefinition> externalParm0;
            GXflow.API.Filter externalParm1 = (GXflow.API.Filter)(gxTp_filter.ExternalInstance);
            externalParm0 = WorkflowUser_externalReference.ListCreatableProcessDefinitionsOrderBy(externalParm1, gxTp_order);
            gxTv_SdtWorkflowUser_gxTpr_filter.ExternalInstance = (System.Collections.IList)GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<GXflow.API.ProcessDefinition>),externalParm0);
            return gxTv_SdtWorkflowUser_gxTpr_filter;
        }

        /// <summary>
        /// Unwraps the organizational unit, and a never-assigned unit wrapper hands over a blank
        /// unit at this point. The roles the API user returns for that unit come back in a new
        /// role-labelled collection.
        /// </summary>
        public GeneXus.Utils.IGxCollection getorganizationalunitroles(SdtWorkflowOrganizationalUnit gxTp_organizationalUnit)
        {
            if (WorkflowUser_externalReference == null)
            {
                WorkflowUser_externalReference = new GXflow.API.User(context);
            }
            GeneXus.Utils.IGxCollection gxTv_SdtWorkflowUser_gxTpr_filter = new GxExternalCollection(context, "SdtWorkflowRole", "GXflow.Programs");
            System.Collections.Generic.List<GXflow.API.Role> externalParm0;
            GXflow.API.OrganizationalUnit externalParm1 = (GXflow.API.OrganizationalUnit)(gxTp_organizationalUnit.ExternalInstance);
            externalParm0 = WorkflowUser_externalReference.GetOrganizationalUnitRoles(externalParm1);
            gxTv_SdtWorkflowUser_gxTpr_filter.ExternalInstance = (System.Collections.IList)GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<GXflow.API.Role>),externalParm0);
            return gxTv_SdtWorkflowUser_gxTpr_filter;
        }

        /// <summary>
        /// Forwards the unwrapped role to AssignRole; the API decides what happens if the role is
        /// already assigned.
        /// </summary>
        public void assignrole(SdtWorkflowRole gxTp_role)
        {
            if (WorkflowUser_externalReference == null)
            {
                WorkflowUser_externalReference = new GXflow.API.User(context);
            }
            GXflow.API.Role externalParm0 = (GXflow.API.Role)(gxTp_role.ExternalInstance);
            WorkflowUser_externalReference.AssignRole(externalParm0);
        }

        /// <summary>
        /// The organizational unit is unwrapped before the role, so a null unit throws
        /// NullReferenceException before the role argument is read, and the API call receives both
        /// objects together.
        /// </summary>
        public void assignroletoorganizationalunit(SdtWorkflowOrganizationalUnit gxTp_organizationalUnit,SdtWorkflowRole gxTp_role)
        {
            if (WorkflowUser_externalReference == null)
            {
                WorkflowUser_externalReference = new GXflow.API.User(context);
            }
            GXflow.API.OrganizationalUnit externalParm0 = (GXflow.API.OrganizationalUnit)(gxTp_organizationalUnit.ExternalInstance);
            GXflow.API.Role externalParm1 = (GXflow.API.Role)(gxTp_role.ExternalInstance);
            WorkflowUser_externalReference.AssignRoleToOrganizationalUnit(externalParm0, externalParm1);
        }

        /// <summary>
        /// Counterpart of assignrole, forwarding the unwrapped role to UnassignRole.
        /// </summary>
        public void unassignrole(SdtWorkflowRole gxTp_role)
        {
            if (WorkflowUser_externalReference == null)
            {
                WorkflowUser_externalReference = new GXflow.API.User(context);
            }
            GXflow.API.Role externalParm0 = (GXflow.API.Role)(gxTp_role.ExternalInstance);
            WorkflowUser_externalReference.UnassignRole(externalParm0);
        }

        /// <summary>
        /// Counterpart of assignroletoorganizationalunit, unwrapping in the same order before
        /// calling UnassignRoleFromOrganizationalUnit.
        /// </summary>
        public void unassignrolefromorganizationalunit(SdtWorkflowOrganizationalUnit gxTp_organizationalUnit,SdtWorkflowRole gxTp_role)
        {
            if (WorkflowUser_externalReference == null)
            {
                WorkflowUser_externalReference = new GXflow.API.User(context);
            }
            GXflow.API.OrganizationalUnit externalParm0 = (GXflow.API.OrganizationalUnit)(gxTp_organizationalUnit.ExternalInstance);
            GXflow.API.Role externalParm1 = (GXflow.API.Role)(gxTp_role.ExternalInstance);
            WorkflowUser_externalReference.UnassignRoleFromOrganizationalUnit(externalParm0, externalParm1);
        }

        /// <summary>
        /// Unwraps the unit through the organizational unit wrapper's getter, which supplies a
        /// blank unit if that wrapper holds none, then calls AssignOrganizationalUnit.
        /// </summary>
        public void assignorganizationalunit(SdtWorkflowOrganizationalUnit gxTp_organizationalUnit)
        {
            if (WorkflowUser_externalReference == null)
            {
                WorkflowUser_externalReference = new GXflow.API.User(context);
            }
            GXflow.API.OrganizationalUnit externalParm0 = (GXflow.API.OrganizationalUnit)(gxTp_organizationalUnit.ExternalInstance);
            WorkflowUser_externalReference.AssignOrganizationalUnit(externalParm0);
        }

        /// <summary>
        /// Mirrors assignorganizationalunit, forwarding to UnassignOrganizationalUnit.
        /// </summary>
        public void unassignorganizationalunit(SdtWorkflowOrganizationalUnit gxTp_organizationalUnit)
        {
            if (WorkflowUser_externalReference == null)
            {
                WorkflowUser_externalReference = new GXflow.API.User(context);
            }
            GXflow.API.OrganizationalUnit externalParm0 = (GXflow.API.OrganizationalUnit)(gxTp_organizationalUnit.ExternalInstance);
            WorkflowUser_externalReference.UnassignOrganizationalUnit(externalParm0);
        }

        /// <summary>
        /// This method and the parameterless ones after it only make sure the API user exists
        /// before forwarding; on a never-assigned wrapper they therefore act on a newly created
        /// blank user.
        /// </summary>
        public void rebuildworklist()
        {
            if (WorkflowUser_externalReference == null)
            {
                WorkflowUser_externalReference = new GXflow.API.User(context);
            }
            WorkflowUser_externalReference.RebuildWorklist();
        }

        /// <summary>
        /// Forwards to Block; gxTpr_Isblocked reads the API flag afresh, so its next read reflects
        /// whatever Block changed.
        /// </summary>
        public void block()
        {
            if (WorkflowUser_externalReference == null)
            {
                WorkflowUser_externalReference = new GXflow.API.User(context);
            }
            WorkflowUser_externalReference.Block();
        }

        /// <summary>
        /// Forwards to Unblock; like block, it keeps no local flag.
        /// </summary>
        public void unblock()
        {
            if (WorkflowUser_externalReference == null)
            {
                WorkflowUser_externalReference = new GXflow.API.User(context);
            }
            WorkflowUser_externalReference.Unblock();
        }

        /// <summary>
        /// Forwards to ResetPassword with no arguments; resetpasswordbyemail below forwards to a
        /// separate API method.
        /// </summary>
        public void resetpassword()
        {
            if (WorkflowUser_externalReference == null)
            {
                WorkflowUser_externalReference = new GXflow.API.User(context);
            }
            WorkflowUser_externalReference.ResetPassword();
        }

        public void resetpasswordbyemail()
        {
            if (WorkflowUser_externalReference == null)
            {
                WorkflowUser_externalReference = new GXflow.API.User(context);
            }
            WorkflowUser_externalReference.ResetPasswordByEmail();
        }

        /// <summary>
        /// Both strings pass through unchanged, and no comparison or validation of the current or
        /// new password happens in this wrapper.
        /// </summary>
        public void changepassword(string gxTp_currentPassword,string gxTp_newPassword)
        {
            if (WorkflowUser_externalReference == null)
            {
                WorkflowUser_externalReference = new GXflow.API.User(context);
            }
            WorkflowUser_externalReference.ChangePassword(gxTp_currentPassword, gxTp_newPassword);
        }

        /// <summary>
        /// Calls AddRole, which is a different API method from the AssignRole used by assignrole,
        /// although this wrapper unwraps the role the same way for both.
        /// </summary>
        public void addrole(SdtWorkflowRole gxTp_role)
        {
            if (WorkflowUser_externalReference == null)
            {
                WorkflowUser_externalReference = new GXflow.API.User(context);
            }
            GXflow.API.Role externalParm0 = (GXflow.API.Role)(gxTp_role.ExternalInstance);
            WorkflowUser_externalReference.AddRole(externalParm0);
        }

        /// <summary>
        /// Counterpart of addrole, forwarding to RemoveRole.
        /// </summary>
        public void removerole(SdtWorkflowRole gxTp_role)
        {
            if (WorkflowUser_externalReference == null)
            {
                WorkflowUser_externalReference = new GXflow.API.User(context);
            }
            GXflow.API.Role externalParm0 = (GXflow.API.Role)(gxTp_role.ExternalInstance);
            WorkflowUser_externalReference.RemoveRole(externalParm0);
        }

        /// <summary>
        /// Unwraps the restriction first and the role second, then forwards the pair. An unassigned
        /// role wrapper passes a blank Role, and a null restriction throws NullReferenceException
        /// before the role is read.
        /// </summary>
        public void addrestriction(SdtWorkflowRestriction gxTp_restriction,SdtWorkflowRole gxTp_role)
        {
            if (WorkflowUser_externalReference == null)
            {
                WorkflowUser_externalReference = new GXflow.API.User(context);
            }
            GXflow.API.Restriction externalParm0 = (GXflow.API.Restriction)(gxTp_restriction.ExternalInstance);
            GXflow.API.Role externalParm1 = (GXflow.API.Role)(gxTp_role.ExternalInstance);
            WorkflowUser_externalReference.AddRestriction(externalParm0, externalParm1);
        }

        /// <summary>
        /// Unwraps its arguments in the same order as addrestriction and forwards them to
        /// RemoveRestriction.
        /// </summary>
        public void removerestriction(SdtWorkflowRestriction gxTp_restriction,SdtWorkflowRole gxTp_role)
        {
            if (WorkflowUser_externalReference == null)
            {
                WorkflowUser_externalReference = new GXflow.API.User(context);
            }
            GXflow.API.Restriction externalParm0 = (GXflow.API.Restriction)(gxTp_restriction.ExternalInstance);
            GXflow.API.Role externalParm1 = (GXflow.API.Role)(gxTp_role.ExternalInstance);
            WorkflowUser_externalReference.RemoveRestriction(externalParm0, externalParm1);
        }

        /// <summary>
        /// The dates and message pass unchanged, and only the substitute is unwrapped. A null
        /// substitute throws NullReferenceException before SetOutOfOffice runs, so nothing is sent.
        /// A substitute wrapper obtained from gxTpr_Substitute of a user with no substitute sends a
        /// blank User rather than null.
        /// </summary>
        public void setoutofoffice(DateTime gxTp_startDate,DateTime gxTp_returnDate,string gxTp_message,SdtWorkflowUser gxTp_substitute)
        {
            if (WorkflowUser_externalReference == null)
            {
                WorkflowUser_externalReference = new GXflow.API.User(context);
            }
            GXflow.API.User externalParm3 = (GXflow.API.User)(gxTp_substitute.ExternalInstance);
            WorkflowUser_externalReference.SetOutOfOffice(gxTp_startDate, gxTp_returnDate, gxTp_message, externalParm3);
        }

        /// <summary>
        /// Forwards to DisableOutOfOffice; gxTpr_Isoutofoffice reads the API flag on each access,
        /// so no local state needs clearing.
        /// </summary>
        public void disableoutofoffice()
        {
            if (WorkflowUser_externalReference == null)
            {
                WorkflowUser_externalReference = new GXflow.API.User(context);
            }
            WorkflowUser_externalReference.DisableOutOfOffice();
        }

        /// <summary>
        /// Read-only here; the Id string comes straight from the API user.
        /// </summary>
        public string gxTpr_Id
        {
            get {
                if (WorkflowUser_externalReference == null)
                {
                    WorkflowUser_externalReference = new GXflow.API.User(context);
                }
                return WorkflowUser_externalReference.Id; 
            }
        }

        /// <summary>
        /// Name, Email and Password are read-write pass-throughs. Their setters create the API user
        /// when it is missing, so setting them on a new wrapper fills in a blank user object that
        /// later calls such as ExternalInstance hand on.
        /// </summary>
        public string gxTpr_Name
        {
            get {
                if (WorkflowUser_externalReference == null)
                {
                    WorkflowUser_externalReference = new GXflow.API.User(context);
                }
                return WorkflowUser_externalReference.Name; 
            }
            set {
                if (WorkflowUser_externalReference == null)
                {
                    WorkflowUser_externalReference = new GXflow.API.User(context);
                }
                WorkflowUser_externalReference.Name = value;
            }
        }

        public string gxTpr_Email
        {
            get {
                if (WorkflowUser_externalReference == null)
                {
                    WorkflowUser_externalReference = new GXflow.API.User(context);
                }
                return WorkflowUser_externalReference.Email; 
            }
            set {
                if (WorkflowUser_externalReference == null)
                {
                    WorkflowUser_externalReference = new GXflow.API.User(context);
                }
                WorkflowUser_externalReference.Email = value;
            }
        }

        /// <summary>
        /// Password is read and written on the API user as a plain string, with no transformation
        /// in this wrapper.
        /// </summary>
        public string gxTpr_Password
        {
            get {
                if (WorkflowUser_externalReference == null)
                {
                    WorkflowUser_externalReference = new GXflow.API.User(context);
                }
                return WorkflowUser_externalReference.Password; 
            }
            set {
                if (WorkflowUser_externalReference == null)
                {
                    WorkflowUser_externalReference = new GXflow.API.User(context);
                }
                WorkflowUser_externalReference.Password = value;
            }
        }

        /// <summary>
        /// Workload, isConnected, isBlocked, isOutOfOffice and AccessLevel are read-only. They are
        /// fetched from the API user on every read and never cached here.
        /// </summary>
        public long gxTpr_Workload
        {
            get {
                if (WorkflowUser_externalReference == null)
                {
                    WorkflowUser_externalReference = new GXflow.API.User(context);
                }
                return WorkflowUser_externalReference.Workload; 
            }
        }

        public bool gxTpr_Isconnected
        {
            get {
                if (WorkflowUser_externalReference == null)
                {
                    WorkflowUser_externalReference = new GXflow.API.User(context);
                }
                return WorkflowUser_externalReference.isConnected; 
            }
        }

        public bool gxTpr_Isblocked
        {
            get {
                if (WorkflowUser_externalReference == null)
                {
                    WorkflowUser_externalReference = new GXflow.API.User(context);
                }
                return WorkflowUser_externalReference.isBlocked; 
            }
        }

        public bool gxTpr_Isoutofoffice
        {
            get {
                if (WorkflowUser_externalReference == null)
                {
                    WorkflowUser_externalReference = new GXflow.API.User(context);
                }
                return WorkflowUser_externalReference.isOutOfOffice; 
            }
        }

        /// <summary>
        /// Each read builds a new collection labelled with the role wrapper's class name. It fills
        /// that collection from the API user's current Roles list, converted by
        /// CollectionUtils.ConvertToInternal and cast to IList.
        /// </summary>
        public GeneXus.Utils.IGxCollection gxTpr_Roles
        {
            get {
                if (WorkflowUser_externalReference == null)
                {
                    WorkflowUser_externalReference = new GXflow.API.User(context);
                }
                GeneXus.Utils.IGxCollection gxTv_SdtWorkflowUser_gxTpr_roles = new GxExternalCollection(context, "SdtWorkflowRole", "GXflow.Programs");
                System.Collections.Generic.List<GXflow.API.Role> externalParm0;
                externalParm0 = WorkflowUser_externalReference.Roles;
                gxTv_SdtWorkflowUser_gxTpr_roles.ExternalInstance = (System.Collections.IList)GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<GXflow.API.Role>),externalParm0);
                return gxTv_SdtWorkflowUser_gxTpr_roles;
            }
        }

        /// <summary>
        /// Same construction as gxTpr_Roles, with the organizational unit wrapper's class name as
        /// the label and the API user's OrganizationalUnits list as the content.
        /// </summary>
        public GeneXus.Utils.IGxCollection gxTpr_Organizationalunits
        {
            get {
                if (WorkflowUser_externalReference == null)
                {
                    WorkflowUser_externalReference = new GXflow.API.User(context);
                }
                GeneXus.Utils.IGxCollection gxTv_SdtWorkflowUser_gxTpr_organizationalunits = new GxExternalCollection(context, "SdtWorkflowOrganizationalUnit", "GXflow.Programs");
                System.Collections.Generic.List<GXflow.API.OrganizationalUnit> externalParm1;
                externalParm1 = WorkflowUser_externalReference.OrganizationalUnits;
                gxTv_SdtWorkflowUser_gxTpr_organizationalunits.ExternalInstance = (System.Collections.IList)GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<GXflow.API.OrganizationalUnit>),externalParm1);
                return gxTv_SdtWorkflowUser_gxTpr_organizationalunits;
            }
        }

        /// <summary>
        /// Reaches Error through a cast to GXflow.API.LazyLoading, so a User of another type makes
        /// the read throw InvalidCastException; the result is wrapped in a new SdtWorkflowError on
        /// every read.
        /// </summary>
        public SdtWorkflowError gxTpr_Error
        {
            get {
                if (WorkflowUser_externalReference == null)
                {
                    WorkflowUser_externalReference = new GXflow.API.User(context);
                }
                GXflow.Programs.SdtWorkflowError gxTv_SdtWorkflowUser_gxTpr_error = new GXflow.Programs.SdtWorkflowError(context);
                GXflow.API.Error externalParm2;
                externalParm2 = ((GXflow.API.LazyLoading)WorkflowUser_externalReference).Error;
                gxTv_SdtWorkflowUser_gxTpr_error.ExternalInstance = externalParm2;
                return gxTv_SdtWorkflowUser_gxTpr_error;
            }
        }

        public short gxTpr_Accesslevel
        {
            get {
                if (WorkflowUser_externalReference == null)
                {
                    WorkflowUser_externalReference = new GXflow.API.User(context);
                }
                return WorkflowUser_externalReference.AccessLevel; 
            }
        }

        /// <summary>
        /// Rebuilt on each read, labelled with the restriction wrapper's class name and filled from
        /// the API user's Restrictions list.
        /// </summary>
        public GeneXus.Utils.IGxCollection gxTpr_Restrictions
        {
            get {
                if (WorkflowUser_externalReference == null)
                {
                    WorkflowUser_externalReference = new GXflow.API.User(context);
                }
                GeneXus.Utils.IGxCollection gxTv_SdtWorkflowUser_gxTpr_restrictions = new GxExternalCollection(context, "SdtWorkflowRestriction", "GXflow.Programs");
                System.Collections.Generic.List<GXflow.API.Restriction> externalParm3;
                externalParm3 = WorkflowUser_externalReference.Restrictions;
                gxTv_SdtWorkflowUser_gxTpr_restrictions.ExternalInstance = (System.Collections.IList)GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<GXflow.API.Restriction>),externalParm3);
                return gxTv_SdtWorkflowUser_gxTpr_restrictions;
            }
        }

        /// <summary>
        /// The returned wrapper is new on every read and is never null. When the API Substitute is
        /// null, the wrapper stores null, and its ExternalInstance getter later creates a blank
        /// User in its place.
        /// </summary>
        public SdtWorkflowUser gxTpr_Substitute
        {
            get {
                if (WorkflowUser_externalReference == null)
                {
                    WorkflowUser_externalReference = new GXflow.API.User(context);
                }
                GXflow.Programs.SdtWorkflowUser gxTv_SdtWorkflowUser_gxTpr_substitute = new GXflow.Programs.SdtWorkflowUser(context);
                GXflow.API.User externalParm4;
                externalParm4 = WorkflowUser_externalReference.Substitute;
                gxTv_SdtWorkflowUser_gxTpr_substitute.ExternalInstance = externalParm4;
                return gxTv_SdtWorkflowUser_gxTpr_substitute;
            }
        }

        /// <summary>
        /// The getter never returns null because it creates the User on demand. The setter only
        /// stores the value: null clears the field so the next access builds a blank user, and a
        /// non-User value throws InvalidCastException.
        /// </summary>
        public Object ExternalInstance
        {
            get {
                if (WorkflowUser_externalReference == null)
                {
                    WorkflowUser_externalReference = new GXflow.API.User(context);
                }
                return WorkflowUser_externalReference; 
            }
            set {
                WorkflowUser_externalReference = (GXflow.API.User)value;
            }
        }

        /// <summary>
        /// Called by both constructors after the context is assigned; the body is empty, so it adds
        /// no setup.
        /// </summary>
        public void initialize()
        {
        }
    }
}
