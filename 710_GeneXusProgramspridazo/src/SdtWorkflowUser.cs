/*
 * Wraps a GXflow.API.User so GeneXus code can manage a workflow user: profile fields, roles,
 * organizational units, worklist, password, out-of-office state and settings. The API object sits
 * in one protected field, and every member creates it on demand from the stored context, so the
 * first call on an empty wrapper acts on a fresh user object. Arguments that are themselves
 * wrappers are unwrapped by casting their ExternalInstance to the matching API type before the
 * call. List results come back as new GXExternalCollection wrappers filled through
 * CollectionUtils.ConvertToInternal. Single objects come back inside new wrapper instances.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Reorg;
using System.Reflection;
using System.Xml.Serialization;
namespace GeneXus.Programs.pridazo {
   [Serializable]
   public class SdtWorkflowUser : GxUserType, IGxExternalObject
   {
      public SdtWorkflowUser( )
      {
      }

      /// <summary>
      /// Keeps the context for later lazy creation of the API user and for the wrappers that
      /// methods build around their results.
      /// </summary>
      public SdtWorkflowUser( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// The shared static map starts empty and this class never fills it, so every lookup returns
      /// null.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value];
      }

      /// <summary>
      /// Unwraps the filter, asks the API user for its worklist, and places the converted list in a
      /// new collection of SdtWorkflowWorkitem. Each call builds a separate collection object.
      /// </summary>
      public GXExternalCollection<SdtWorkflowWorkitem> getworklist( SdtWorkflowFilter gxTp_filter )
      {
         if ( PridaZo_WorkflowUser_externalReference == null )
         {
            PridaZo_WorkflowUser_externalReference = new GXflow.API.User(context);
         }
         // The type name and assembly name strings tell the collection which wrapper class to use
         // for its items.
         GXExternalCollection<SdtWorkflowWorkitem> args1 = new GXExternalCollection<SdtWorkflowWorkitem>(context, "GeneXus.Programs.pridazo.SdtWorkflowWorkitem", "GeneXus.Programs");
         System.Collections.Generic.List<GXflow.API.Workitem> retInternal;
         // A null filter fails here with NullReferenceException, because its ExternalInstance is
         // read before the API is reached.
         GXflow.API.Filter gxTp_filter_aux = (GXflow.API.Filter)(gxTp_filter.ExternalInstance);
         retInternal = PridaZo_WorkflowUser_externalReference.GetWorklist(gxTp_filter_aux);
         // The collection keeps the converted list as its ExternalInstance rather than copying
         // items into wrappers here.
         args1.ExternalInstance = (IList)CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<GXflow.API.Workitem>), retInternal);
         return args1 ;
      }

      /// <summary>
      /// Same path as getworklist. The short order code is passed to the API unchanged, and no
      /// range check happens here.
      /// </summary>
      public GXExternalCollection<SdtWorkflowWorkitem> getworklistorderby( SdtWorkflowFilter gxTp_filter ,
                                                                           short gxTp_order )
      {
         if ( PridaZo_WorkflowUser_externalReference == null )
         {
            PridaZo_WorkflowUser_externalReference = new GXflow.API.User(context);
         }
         GXExternalCollection<SdtWorkflowWorkitem> args1 = new GXExternalCollection<SdtWorkflowWorkitem>(context, "GeneXus.Programs.pridazo.SdtWorkflowWorkitem", "GeneXus.Programs");
         System.Collections.Generic.List<GXflow.API.Workitem> retInternal;
         GXflow.API.Filter gxTp_filter_aux = (GXflow.API.Filter)(gxTp_filter.ExternalInstance);
         retInternal = PridaZo_WorkflowUser_externalReference.GetWorklistOrderBy(gxTp_filter_aux, gxTp_order);
         args1.ExternalInstance = (IList)CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<GXflow.API.Workitem>), retInternal);
         return args1 ;
      }

      /// <summary>
      /// Builds a collection of SdtWorkflowProcessDefinition from the list that
      /// ListCreatableProcessDefinitions returns for the unwrapped filter.
      /// </summary>
      public GXExternalCollection<SdtWorkflowProcessDefinition> listcreatableprocessdefinitions( SdtWorkflowFilter gxTp_filter )
      {
         if ( PridaZo_WorkflowUser_externalReference == null )
         {
            PridaZo_WorkflowUser_externalReference = new GXflow.API.User(context);
         }
         GXExternalCollection<SdtWorkflowProcessDefinition> args1 = new GXExternalCollection<SdtWorkflowProcessDefinition>(context, "GeneXus.Programs.pridazo.SdtWorkflowProcessDefinition", "GeneXus.Programs");
         System.Collections.Generic.List<GXflow.API.ProcessDefinition> retInternal;
         GXflow.API.Filter gxTp_filter_aux = (GXflow.API.Filter)(gxTp_filter.ExternalInstance);
         retInternal = PridaZo_WorkflowUser_externalReference.ListCreatableProcessDefinitions(gxTp_filter_aux);
         args1.ExternalInstance = (IList)CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<GXflow.API.ProcessDefinition>), retInternal);
         return args1 ;
      }

      /// <summary>
      /// Same as listcreatableprocessdefinitions, but the order code goes through unchanged to the
      /// OrderBy variant of the API call.
      /// </summary>
      public GXExternalCollection<SdtWorkflowProcessDefinition> listcreatableprocessdefinitionsorderby( SdtWorkflowFilter gxTp_filter ,
                                                                                                        short gxTp_order )
      {
         if ( PridaZo_WorkflowUser_externalReference == null )
         {
            PridaZo_WorkflowUser_externalReference = new GXflow.API.User(context);
         }
         GXExternalCollection<SdtWorkflowProcessDefinition> args1 = new GXExternalCollection<SdtWorkflowProcessDefinition>(context, "GeneXus.Programs.pridazo.SdtWorkflowProcessDefinition", "GeneXus.Programs");
         System.Collections.Generic.List<GXflow.API.ProcessDefinition> retInternal;
         GXflow.API.Filter gxTp_filter_aux = (GXflow.API.Filter)(gxTp_filter.ExternalInstance);
         retInternal = PridaZo_WorkflowUser_externalReference.ListCreatableProcessDefinitionsOrderBy(gxTp_filter_aux, gxTp_order);
         args1.ExternalInstance = (IList)CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<GXflow.API.ProcessDefinition>), retInternal);
         return args1 ;
      }

      /// <summary>
      /// Returns the roles the API reports for the given unit, wrapped as SdtWorkflowRole items.
      /// The unit argument must not be null, since its ExternalInstance is read.
      /// </summary>
      public GXExternalCollection<SdtWorkflowRole> getorganizationalunitroles( SdtWorkflowOrganizationalUnit gxTp_organizationalUnit )
      {
         if ( PridaZo_WorkflowUser_externalReference == null )
         {
            PridaZo_WorkflowUser_externalReference = new GXflow.API.User(context);
         }
         GXExternalCollection<SdtWorkflowRole> args1 = new GXExternalCollection<SdtWorkflowRole>(context, "GeneXus.Programs.pridazo.SdtWorkflowRole", "GeneXus.Programs");
         System.Collections.Generic.List<GXflow.API.Role> retInternal;
         GXflow.API.OrganizationalUnit gxTp_organizationalUnit_aux = (GXflow.API.OrganizationalUnit)(gxTp_organizationalUnit.ExternalInstance);
         retInternal = PridaZo_WorkflowUser_externalReference.GetOrganizationalUnitRoles(gxTp_organizationalUnit_aux);
         args1.ExternalInstance = (IList)CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<GXflow.API.Role>), retInternal);
         return args1 ;
      }

      /// <summary>
      /// Unwraps the role and forwards it to AssignRole. No result comes back, and any outcome must
      /// be read from the API user, for example through gxTpr_Error.
      /// </summary>
      public void assignrole( SdtWorkflowRole gxTp_role )
      {
         if ( PridaZo_WorkflowUser_externalReference == null )
         {
            PridaZo_WorkflowUser_externalReference = new GXflow.API.User(context);
         }
         GXflow.API.Role gxTp_role_aux = (GXflow.API.Role)(gxTp_role.ExternalInstance);
         PridaZo_WorkflowUser_externalReference.AssignRole(gxTp_role_aux);
      }

      /// <summary>
      /// Both arguments are unwrapped before the call. A null in either one throws before
      /// AssignRoleToOrganizationalUnit is reached.
      /// </summary>
      public void assignroletoorganizationalunit( SdtWorkflowOrganizationalUnit gxTp_organizationalUnit ,
                                                  SdtWorkflowRole gxTp_role )
      {
         if ( PridaZo_WorkflowUser_externalReference == null )
         {
            PridaZo_WorkflowUser_externalReference = new GXflow.API.User(context);
         }
         GXflow.API.OrganizationalUnit gxTp_organizationalUnit_aux = (GXflow.API.OrganizationalUnit)(gxTp_organizationalUnit.ExternalInstance);
         GXflow.API.Role gxTp_role_aux = (GXflow.API.Role)(gxTp_role.ExternalInstance);
         PridaZo_WorkflowUser_externalReference.AssignRoleToOrganizationalUnit(gxTp_organizationalUnit_aux, gxTp_role_aux);
      }

      /// <summary>
      /// Counterpart of assignrole: the unwrapped role goes to UnassignRole.
      /// </summary>
      public void unassignrole( SdtWorkflowRole gxTp_role )
      {
         if ( PridaZo_WorkflowUser_externalReference == null )
         {
            PridaZo_WorkflowUser_externalReference = new GXflow.API.User(context);
         }
         GXflow.API.Role gxTp_role_aux = (GXflow.API.Role)(gxTp_role.ExternalInstance);
         PridaZo_WorkflowUser_externalReference.UnassignRole(gxTp_role_aux);
      }

      /// <summary>
      /// Counterpart of assignroletoorganizationalunit, with the same unwrapping order: unit first,
      /// then role.
      /// </summary>
      public void unassignrolefromorganizationalunit( SdtWorkflowOrganizationalUnit gxTp_organizationalUnit ,
                                                      SdtWorkflowRole gxTp_role )
      {
         if ( PridaZo_WorkflowUser_externalReference == null )
         {
            PridaZo_WorkflowUser_externalReference = new GXflow.API.User(context);
         }
         GXflow.API.OrganizationalUnit gxTp_organizationalUnit_aux = (GXflow.API.OrganizationalUnit)(gxTp_organizationalUnit.ExternalInstance);
         GXflow.API.Role gxTp_role_aux = (GXflow.API.Role)(gxTp_role.ExternalInstance);
         PridaZo_WorkflowUser_externalReference.UnassignRoleFromOrganizationalUnit(gxTp_organizationalUnit_aux, gxTp_role_aux);
      }

      /// <summary>
      /// Unwraps the unit and forwards it to AssignOrganizationalUnit on the API user.
      /// </summary>
      public void assignorganizationalunit( SdtWorkflowOrganizationalUnit gxTp_organizationalUnit )
      {
         if ( PridaZo_WorkflowUser_externalReference == null )
         {
            PridaZo_WorkflowUser_externalReference = new GXflow.API.User(context);
         }
         GXflow.API.OrganizationalUnit gxTp_organizationalUnit_aux = (GXflow.API.OrganizationalUnit)(gxTp_organizationalUnit.ExternalInstance);
         PridaZo_WorkflowUser_externalReference.AssignOrganizationalUnit(gxTp_organizationalUnit_aux);
      }

      /// <summary>
      /// Counterpart of assignorganizationalunit, calling UnassignOrganizationalUnit with the
      /// unwrapped unit.
      /// </summary>
      public void unassignorganizationalunit( SdtWorkflowOrganizationalUnit gxTp_organizationalUnit )
      {
         if ( PridaZo_WorkflowUser_externalReference == null )
         {
            PridaZo_WorkflowUser_externalReference = new GXflow.API.User(context);
         }
         GXflow.API.OrganizationalUnit gxTp_organizationalUnit_aux = (GXflow.API.OrganizationalUnit)(gxTp_organizationalUnit.ExternalInstance);
         PridaZo_WorkflowUser_externalReference.UnassignOrganizationalUnit(gxTp_organizationalUnit_aux);
      }

      /// <summary>
      /// Takes no arguments and returns nothing; it only forwards to RebuildWorklist on the API
      /// user.
      /// </summary>
      public void rebuildworklist( )
      {
         if ( PridaZo_WorkflowUser_externalReference == null )
         {
            PridaZo_WorkflowUser_externalReference = new GXflow.API.User(context);
         }
         PridaZo_WorkflowUser_externalReference.RebuildWorklist();
      }

      /// <summary>
      /// Forwards to Block. The resulting state is readable through gxTpr_Isblocked, which asks the
      /// API object again on each read.
      /// </summary>
      public void block( )
      {
         if ( PridaZo_WorkflowUser_externalReference == null )
         {
            PridaZo_WorkflowUser_externalReference = new GXflow.API.User(context);
         }
         PridaZo_WorkflowUser_externalReference.Block();
      }

      /// <summary>
      /// Forwards to Unblock. Like block, it does not refresh or cache anything in this wrapper.
      /// </summary>
      public void unblock( )
      {
         if ( PridaZo_WorkflowUser_externalReference == null )
         {
            PridaZo_WorkflowUser_externalReference = new GXflow.API.User(context);
         }
         PridaZo_WorkflowUser_externalReference.Unblock();
      }

      /// <summary>
      /// Forwards to ResetPassword with no arguments.
      /// </summary>
      public void resetpassword( )
      {
         if ( PridaZo_WorkflowUser_externalReference == null )
         {
            PridaZo_WorkflowUser_externalReference = new GXflow.API.User(context);
         }
         PridaZo_WorkflowUser_externalReference.ResetPassword();
      }

      /// <summary>
      /// Forwards to ResetPasswordByEmail with no arguments.
      /// </summary>
      public void resetpasswordbyemail( )
      {
         if ( PridaZo_WorkflowUser_externalReference == null )
         {
            PridaZo_WorkflowUser_externalReference = new GXflow.API.User(context);
         }
         PridaZo_WorkflowUser_externalReference.ResetPasswordByEmail();
      }

      /// <summary>
      /// Both strings pass to ChangePassword unchanged. Any check that the current password matches
      /// is left to the API.
      /// </summary>
      public void changepassword( string gxTp_currentPassword ,
                                  string gxTp_newPassword )
      {
         if ( PridaZo_WorkflowUser_externalReference == null )
         {
            PridaZo_WorkflowUser_externalReference = new GXflow.API.User(context);
         }
         PridaZo_WorkflowUser_externalReference.ChangePassword(gxTp_currentPassword, gxTp_newPassword);
      }

      /// <summary>
      /// Takes a role wrapper like assignrole but calls AddRole instead. Which of the two applies
      /// is decided by the API, not here.
      /// </summary>
      public void addrole( SdtWorkflowRole gxTp_role )
      {
         if ( PridaZo_WorkflowUser_externalReference == null )
         {
            PridaZo_WorkflowUser_externalReference = new GXflow.API.User(context);
         }
         GXflow.API.Role gxTp_role_aux = (GXflow.API.Role)(gxTp_role.ExternalInstance);
         PridaZo_WorkflowUser_externalReference.AddRole(gxTp_role_aux);
      }

      /// <summary>
      /// Unwraps the role and calls RemoveRole.
      /// </summary>
      public void removerole( SdtWorkflowRole gxTp_role )
      {
         if ( PridaZo_WorkflowUser_externalReference == null )
         {
            PridaZo_WorkflowUser_externalReference = new GXflow.API.User(context);
         }
         GXflow.API.Role gxTp_role_aux = (GXflow.API.Role)(gxTp_role.ExternalInstance);
         PridaZo_WorkflowUser_externalReference.RemoveRole(gxTp_role_aux);
      }

      /// <summary>
      /// The dates and message go to SetOutOfOffice unchanged, so this method does not check that
      /// the start date comes before the return date.
      /// </summary>
      public void setoutofoffice( DateTime gxTp_startDate ,
                                  DateTime gxTp_returnDate ,
                                  string gxTp_message ,
                                  SdtWorkflowUser gxTp_substitute )
      {
         if ( PridaZo_WorkflowUser_externalReference == null )
         {
            PridaZo_WorkflowUser_externalReference = new GXflow.API.User(context);
         }
         // The substitute is itself an SdtWorkflowUser, unwrapped to its API user. A null
         // substitute throws here.
         GXflow.API.User gxTp_substitute_aux = (GXflow.API.User)(gxTp_substitute.ExternalInstance);
         PridaZo_WorkflowUser_externalReference.SetOutOfOffice(gxTp_startDate, gxTp_returnDate, gxTp_message, gxTp_substitute_aux);
      }

      /// <summary>
      /// Forwards to DisableOutOfOffice. gxTpr_Isoutofoffice reads the state back from the API
      /// object.
      /// </summary>
      public void disableoutofoffice( )
      {
         if ( PridaZo_WorkflowUser_externalReference == null )
         {
            PridaZo_WorkflowUser_externalReference = new GXflow.API.User(context);
         }
         PridaZo_WorkflowUser_externalReference.DisableOutOfOffice();
      }

      /// <summary>
      /// The short id and the string value go to SetSettingValue unchanged.
      /// </summary>
      public void setsettingvalue( short gxTp_id ,
                                   string gxTp_value )
      {
         if ( PridaZo_WorkflowUser_externalReference == null )
         {
            PridaZo_WorkflowUser_externalReference = new GXflow.API.User(context);
         }
         PridaZo_WorkflowUser_externalReference.SetSettingValue(gxTp_id, gxTp_value);
      }

      /// <summary>
      /// Returns a new SdtWorkflowSetting around whatever GetSettingById returns. Since nothing is
      /// checked here, an unknown id still yields a wrapper object.
      /// </summary>
      public SdtWorkflowSetting getsettingbyid( short gxTp_id )
      {
         if ( PridaZo_WorkflowUser_externalReference == null )
         {
            PridaZo_WorkflowUser_externalReference = new GXflow.API.User(context);
         }
         SdtWorkflowSetting args0 = new SdtWorkflowSetting(context);
         GXflow.API.Setting retInternal;
         retInternal = PridaZo_WorkflowUser_externalReference.GetSettingById(gxTp_id);
         args0.ExternalInstance = retInternal;
         return args0 ;
      }

      /// <summary>
      /// Read-only here, since no setter exists. The value comes from the API user on each read.
      /// </summary>
      public  string gxTpr_Id
      {
         get {
            if ( PridaZo_WorkflowUser_externalReference == null )
            {
               PridaZo_WorkflowUser_externalReference = new GXflow.API.User(context);
            }
            return PridaZo_WorkflowUser_externalReference.Id ;
         }

      }

      /// <summary>
      /// The setter writes to the API user first, then passes "Name" to SetDirty. The Email and
      /// Password properties follow the same order.
      /// </summary>
      public  string gxTpr_Name
      {
         get {
            if ( PridaZo_WorkflowUser_externalReference == null )
            {
               PridaZo_WorkflowUser_externalReference = new GXflow.API.User(context);
            }
            return PridaZo_WorkflowUser_externalReference.Name ;
         }

         set {
            if ( PridaZo_WorkflowUser_externalReference == null )
            {
               PridaZo_WorkflowUser_externalReference = new GXflow.API.User(context);
            }
            PridaZo_WorkflowUser_externalReference.Name = value;
            SetDirty("Name");
         }

      }

      public  string gxTpr_Email
      {
         get {
            if ( PridaZo_WorkflowUser_externalReference == null )
            {
               PridaZo_WorkflowUser_externalReference = new GXflow.API.User(context);
            }
            return PridaZo_WorkflowUser_externalReference.Email ;
         }

         set {
            if ( PridaZo_WorkflowUser_externalReference == null )
            {
               PridaZo_WorkflowUser_externalReference = new GXflow.API.User(context);
            }
            PridaZo_WorkflowUser_externalReference.Email = value;
            SetDirty("Email");
         }

      }

      /// <summary>
      /// Reading or writing this property goes straight to the API user's Password member, and this
      /// wrapper holds no copy of its own.
      /// </summary>
      public  string gxTpr_Password
      {
         get {
            if ( PridaZo_WorkflowUser_externalReference == null )
            {
               PridaZo_WorkflowUser_externalReference = new GXflow.API.User(context);
            }
            return PridaZo_WorkflowUser_externalReference.Password ;
         }

         set {
            if ( PridaZo_WorkflowUser_externalReference == null )
            {
               PridaZo_WorkflowUser_externalReference = new GXflow.API.User(context);
            }
            PridaZo_WorkflowUser_externalReference.Password = value;
            SetDirty("Password");
         }

      }

      /// <summary>
      /// Read-only, like Isconnected, Isblocked, Isoutofoffice, Accesslevel, Lastgetworklistcount
      /// and Isrebuildrequired. Each is fetched from the API user on every read.
      /// </summary>
      public  long gxTpr_Workload
      {
         get {
            if ( PridaZo_WorkflowUser_externalReference == null )
            {
               PridaZo_WorkflowUser_externalReference = new GXflow.API.User(context);
            }
            return PridaZo_WorkflowUser_externalReference.Workload ;
         }

      }

      public  bool gxTpr_Isconnected
      {
         get {
            if ( PridaZo_WorkflowUser_externalReference == null )
            {
               PridaZo_WorkflowUser_externalReference = new GXflow.API.User(context);
            }
            return PridaZo_WorkflowUser_externalReference.isConnected ;
         }

      }

      public  bool gxTpr_Isblocked
      {
         get {
            if ( PridaZo_WorkflowUser_externalReference == null )
            {
               PridaZo_WorkflowUser_externalReference = new GXflow.API.User(context);
            }
            return PridaZo_WorkflowUser_externalReference.isBlocked ;
         }

      }

      public  bool gxTpr_Isoutofoffice
      {
         get {
            if ( PridaZo_WorkflowUser_externalReference == null )
            {
               PridaZo_WorkflowUser_externalReference = new GXflow.API.User(context);
            }
            return PridaZo_WorkflowUser_externalReference.isOutOfOffice ;
         }

      }

      /// <summary>
      /// Every read builds a new collection from the API user's Roles list, so two reads return two
      /// different collection objects.
      /// </summary>
      public  GXExternalCollection<SdtWorkflowRole> gxTpr_Roles
      {
         get {
            if ( PridaZo_WorkflowUser_externalReference == null )
            {
               PridaZo_WorkflowUser_externalReference = new GXflow.API.User(context);
            }
            // The item type is SdtWorkflowRole, named by string to match the conversion of
            // GXflow.API.Role items.
            GXExternalCollection<SdtWorkflowRole> gxEnumVar = new GXExternalCollection<SdtWorkflowRole>(context, "GeneXus.Programs.pridazo.SdtWorkflowRole", "GeneXus.Programs");
            System.Collections.Generic.List<GXflow.API.Role> gxTpr_Roles_internalval;
            gxTpr_Roles_internalval =  PridaZo_WorkflowUser_externalReference.Roles;
            gxEnumVar.ExternalInstance = (IList)CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<GXflow.API.Role>), gxTpr_Roles_internalval);
            return gxEnumVar;
         }

      }

      /// <summary>
      /// Built the same way as gxTpr_Roles, from the API user's OrganizationalUnits list.
      /// </summary>
      public  GXExternalCollection<SdtWorkflowOrganizationalUnit> gxTpr_Organizationalunits
      {
         get {
            if ( PridaZo_WorkflowUser_externalReference == null )
            {
               PridaZo_WorkflowUser_externalReference = new GXflow.API.User(context);
            }
            GXExternalCollection<SdtWorkflowOrganizationalUnit> gxEnumVar = new GXExternalCollection<SdtWorkflowOrganizationalUnit>(context, "GeneXus.Programs.pridazo.SdtWorkflowOrganizationalUnit", "GeneXus.Programs");
            System.Collections.Generic.List<GXflow.API.OrganizationalUnit> gxTpr_Organizationalunits_internalval;
            gxTpr_Organizationalunits_internalval =  PridaZo_WorkflowUser_externalReference.OrganizationalUnits;
            gxEnumVar.ExternalInstance = (IList)CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<GXflow.API.OrganizationalUnit>), gxTpr_Organizationalunits_internalval);
            return gxEnumVar;
         }

      }

      /// <summary>
      /// Returns a new SdtWorkflowError around the API user's Error on each read.
      /// </summary>
      public  SdtWorkflowError gxTpr_Error
      {
         get {
            if ( PridaZo_WorkflowUser_externalReference == null )
            {
               PridaZo_WorkflowUser_externalReference = new GXflow.API.User(context);
            }
            SdtWorkflowError gxEnumVar = new SdtWorkflowError(context);
            // Error is read through a cast to GXflow.API.LazyLoading. If the held object does not
            // support that type, the cast throws InvalidCastException.
            GXflow.API.Error gxTpr_Error_internalval= ((GXflow.API.LazyLoading)PridaZo_WorkflowUser_externalReference).Error;
            gxEnumVar.ExternalInstance = gxTpr_Error_internalval;
            return gxEnumVar;
         }

      }

      public  short gxTpr_Accesslevel
      {
         get {
            if ( PridaZo_WorkflowUser_externalReference == null )
            {
               PridaZo_WorkflowUser_externalReference = new GXflow.API.User(context);
            }
            return PridaZo_WorkflowUser_externalReference.AccessLevel ;
         }

      }

      /// <summary>
      /// Wraps the API user's Substitute in a new SdtWorkflowUser on every read, without a null
      /// check. setoutofoffice sets this value through the API.
      /// </summary>
      public  SdtWorkflowUser gxTpr_Substitute
      {
         get {
            if ( PridaZo_WorkflowUser_externalReference == null )
            {
               PridaZo_WorkflowUser_externalReference = new GXflow.API.User(context);
            }
            SdtWorkflowUser gxEnumVar = new SdtWorkflowUser(context);
            GXflow.API.User gxTpr_Substitute_internalval= PridaZo_WorkflowUser_externalReference.Substitute;
            gxEnumVar.ExternalInstance = gxTpr_Substitute_internalval;
            return gxEnumVar;
         }

      }

      public  long gxTpr_Lastgetworklistcount
      {
         get {
            if ( PridaZo_WorkflowUser_externalReference == null )
            {
               PridaZo_WorkflowUser_externalReference = new GXflow.API.User(context);
            }
            return PridaZo_WorkflowUser_externalReference.LastGetWorklistCount ;
         }

      }

      public  bool gxTpr_Isrebuildrequired
      {
         get {
            if ( PridaZo_WorkflowUser_externalReference == null )
            {
               PridaZo_WorkflowUser_externalReference = new GXflow.API.User(context);
            }
            return PridaZo_WorkflowUser_externalReference.isRebuildRequired ;
         }

      }

      /// <summary>
      /// Built like gxTpr_Roles, but over the API user's Settings list with SdtWorkflowSetting
      /// items.
      /// </summary>
      public  GXExternalCollection<SdtWorkflowSetting> gxTpr_Settings
      {
         get {
            if ( PridaZo_WorkflowUser_externalReference == null )
            {
               PridaZo_WorkflowUser_externalReference = new GXflow.API.User(context);
            }
            GXExternalCollection<SdtWorkflowSetting> gxEnumVar = new GXExternalCollection<SdtWorkflowSetting>(context, "GeneXus.Programs.pridazo.SdtWorkflowSetting", "GeneXus.Programs");
            System.Collections.Generic.List<GXflow.API.Setting> gxTpr_Settings_internalval;
            gxTpr_Settings_internalval =  PridaZo_WorkflowUser_externalReference.Settings;
            gxEnumVar.ExternalInstance = (IList)CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<GXflow.API.Setting>), gxTpr_Settings_internalval);
            return gxEnumVar;
         }

      }

      /// <summary>
      /// The getter creates a fresh API user when the field is empty, so it never returns null.
      /// Unwrapping code such as setoutofoffice relies on this getter.
      /// </summary>
      public object ExternalInstance
      {
         get {
            if ( PridaZo_WorkflowUser_externalReference == null )
            {
               PridaZo_WorkflowUser_externalReference = new GXflow.API.User(context);
            }
            return PridaZo_WorkflowUser_externalReference ;
         }

         // A non-User value throws InvalidCastException. Null clears the field, and a fresh user
         // is created on next access.
         set {
            PridaZo_WorkflowUser_externalReference = (GXflow.API.User)(value);
         }

      }

      /// <summary>
      /// Static backing field, so assigning through any instance affects all SdtWorkflowUser
      /// instances.
      /// </summary>
      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }

         set {
            _typeProps = value ;
         }

      }

      /// <summary>
      /// Called by the context constructor, and does nothing here.
      /// </summary>
      public void initialize( )
      {
      }

      private static Hashtable mapper;
      /// <summary>
      /// All state of this wrapper lives in the API user held here. It starts null and is filled
      /// lazily or through ExternalInstance.
      /// </summary>
      protected GXflow.API.User PridaZo_WorkflowUser_externalReference=null ;
      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps;
   }

}
