/*
 * Moves roles between the GAMRole class and the GAM API's SdtRoleSDT, mapping RoleName to the SDT
 * description and RoleId to its id. GAMRoleInterop follows the same pattern as the permission
 * interop: list, display-mode load, insert, delete, and save as a display followed by an update.
 * ReturnSuccess copies the error code and message onto the role and calls GAMInterop.PostConfig.
 * The class can also check whether a role holds a named permission in an application, and get or
 * set the repository's default role.
 */
using System;
using System.Collections.Generic;
using GAM.API;
using GeneXus.Utils;
using SdtErrorSDT = Jalnora.Security.API.SdtErrorSDT;
using SdtRoleSDT = Jalnora.Security.API.SdtRoleSDT;

namespace Jalnora.Common.GAMInterop
{
    /// <summary>
    /// Pairs a user, by name and id, with a role id, plus transaction result fields.
    /// </summary>
    public class GAMUserRole
    {
        public string UserName { get; set; }
        public Int32 RepId { get; set; }
        public Int64 UserId { get; set; }
        public Int64 RoleId { get; set; }

        /* Transactions auxiliar properties */
        public String TrnMessages { get; set; }
        public Boolean TrnIsSuccess { get; set; }
    }

    public class GAMRoleInterop
    {
        /// <summary>
        /// Lists roles for an empty filter, converting items 1 through Count with SDTToRole.
        /// </summary>
        public static List<GAMRole> GetAllRoles()
        {
            GAMInterop.PreConfig();
            GXBaseCollection<SdtRoleSDT> Sdtlist = default(GXBaseCollection<SdtRoleSDT>);
            List<GAMRole> roleList = new List<GAMRole>();
            SdtRoleFilterSDT filter = new SdtRoleFilterSDT();
            SdtErrorSDT sdtError = new SdtErrorSDT();
            getallroles api = new getallroles();
            api.execute(filter, ref Sdtlist, ref sdtError);

            for (int i = 1; i <= Sdtlist.Count; i++)
            {
                GAMRole user = SDTToRole((SdtRoleSDT)Sdtlist.Item(i));
                roleList.Add(user);
            }
            GAMInterop.PostConfig();
            return roleList;

        }

        /// <summary>
        /// Loads by id in display mode. The display error is not copied onto the returned role, so
        /// its TrnIsSuccess stays false and TrnMessages null.
        /// </summary>
        public static GAMRole LoadRole(Int64 roleid)
        {
            GAMInterop.PreConfig();
            SdtRoleSDT sdtRole = new SdtRoleSDT();
            SdtErrorSDT sdtError = new SdtErrorSDT();
            sdtRole.gxTpr_Id = roleid;
            roleapi api = new roleapi();
            api.execute(GAMInterop.ApiDisplayMode, ref sdtRole, out sdtError);

            GAMRole role = SDTToRole(sdtRole);
            GAMInterop.PostConfig();
            return role;
        }

        /// <summary>
        /// Inserts the role's id and description; ReturnSuccess makes the closing PostConfig call.
        /// </summary>
        public static Boolean InsertRole(GAMRole role)
        {
            GAMInterop.PreConfig();
            SdtRoleSDT sdtRole = new SdtRoleSDT();
            SdtErrorSDT sdtError = new SdtErrorSDT();
            sdtRole = RoleToSDT(role, sdtRole);

            roleapi api = new roleapi();
            api.execute(GAMInterop.ApiInsertMode, ref sdtRole, out sdtError);
            return ReturnSuccess(role, sdtRole, sdtError);
        }

        /// <summary>
        /// Displays by id first. Only when the code is 0 are RoleId and RoleName written over the
        /// loaded SDT and an update sent; otherwise the display error is reported.
        /// </summary>
        public static Boolean SaveRole(GAMRole role)
        {
            GAMInterop.PreConfig();
            SdtRoleSDT sdtRole = new SdtRoleSDT();
            SdtErrorSDT sdtError = new SdtErrorSDT();
            sdtRole.gxTpr_Id = role.RoleId;

            roleapi api = new roleapi();
            api.execute(GAMInterop.ApiDisplayMode, ref sdtRole, out sdtError);
            if (sdtError.gxTpr_Code == 0)
            {
                roleapi api2 = new roleapi();
                sdtRole = RoleToSDT(role, sdtRole);
                api2.execute(GAMInterop.ApiUpdateMode, ref sdtRole, out sdtError);
            }
            return ReturnSuccess(role, sdtRole, sdtError);
        }

        private static Boolean ReturnSuccess(GAMRole role, SdtRoleSDT sdtRole, SdtErrorSDT error)
        {
            role.TrnIsSuccess = error.gxTpr_Code == 0;
            role.TrnMessages = error.gxTpr_Message;
            GAMInterop.PostConfig();
            return role.TrnIsSuccess;
        }

        /// <summary>
        /// Sends id and description in delete mode.
        /// </summary>
        public static Boolean DeleteRole(GAMRole role)
        {
            GAMInterop.PreConfig();
            SdtRoleSDT sdtRole = new SdtRoleSDT();
            SdtErrorSDT sdtError = new SdtErrorSDT();
            sdtRole = RoleToSDT(role, sdtRole);

            roleapi api2 = new roleapi();
            api2.execute(GAMInterop.ApiDeleteMode, ref sdtRole, out sdtError);
            return ReturnSuccess(role, sdtRole, sdtError);
        }
		public static List<string> RolGetUsers(string rolName)
		{
			return null;
		}

		

        /// <summary>
        /// Loads the role by id. Only if that succeeds is it wrapped in a one-item collection and
        /// passed with appName and permissionName to roleshaspermissionbyname, which sets
        /// hasPermission through ref. Example: an unknown roleId gives a non-zero code, so false is
        /// returned without the permission call.
        /// </summary>
        public static Boolean RolHasPermission(Int64 roleId, string appName, string permissionName)
        {
            GAMInterop.PreConfig();
            GXBaseCollection<SdtRoleSDT> SdtroleList = new GXBaseCollection<SdtRoleSDT>();
            Boolean hasPermission = false;
            roleshaspermissionbyname api = new roleshaspermissionbyname();
            SdtErrorSDT sdtError = new SdtErrorSDT();
            SdtRoleSDT sdtRole = new SdtRoleSDT();
            roleapi api2 = new roleapi();
            sdtRole.gxTpr_Id = roleId;
            api2.execute(GAMInterop.ApiDisplayMode, ref sdtRole, out sdtError);
            if (sdtError.gxTpr_Code == 0)
            {
                SdtroleList.Add(sdtRole);
                api.execute(SdtroleList, appName, permissionName, ref hasPermission, ref sdtError);
            }
            return hasPermission;
        }

        /// <summary>
        /// Asks the API for the repository's default role and converts it with SDTToRole; the
        /// returned error is not inspected.
        /// </summary>
        public static GAMRole GetDefaultRole()
        {
            GAMInterop.PreConfig();
            repositorygetdefaultrole api = new repositorygetdefaultrole();
            SdtErrorSDT error = new SdtErrorSDT();
            SdtRoleSDT roleSDT = new SdtRoleSDT();
            api.execute(out roleSDT, out error);
            GAMRole role = SDTToRole(roleSDT);
            GAMInterop.PostConfig();
            return role;
        }

        /// <summary>
        /// The result is the API's error message for the set call.
        /// </summary>
        public static string SetDefaultRole(Int64 roleId)
        {
            GAMInterop.PreConfig();
            repositorysetdefaultrole api = new repositorysetdefaultrole();
            SdtErrorSDT error = new SdtErrorSDT();
            api.execute(roleId, out error);
            return error.gxTpr_Message;
        }


        #region Utils

        /// <summary>
        /// Maps only description and id; RepId and the transaction fields keep their defaults.
        /// </summary>
        internal static GAMRole SDTToRole(SdtRoleSDT sdtRole)
        {
            return new GAMRole { RoleName = sdtRole.gxTpr_Description, RoleId = sdtRole.gxTpr_Id };
        }

        static void SetResult(GAMRole user, SdtErrorSDT error)
        {
            user.TrnIsSuccess = (error.gxTpr_Code == 0);
            user.TrnMessages = error.gxTpr_Message;
        }

        /// <summary>
        /// Overwrites the id and description of the SDT passed in and returns that same object.
        /// </summary>
        internal static SdtRoleSDT RoleToSDT(GAMRole role, SdtRoleSDT sdtRole)
        {
            sdtRole.gxTpr_Id = role.RoleId;
            sdtRole.gxTpr_Description = role.RoleName;
            return sdtRole;

        }
        #endregion


    }

    /// <summary>
    /// Role as callers see it: name, ids, and the outcome of the last insert, save or delete passed
    /// through ReturnSuccess.
    /// </summary>
    public class GAMRole
    {
        public String RoleName { get; set; }
        public Int32 RepId { get; set; }
        public Int64 RoleId { get; set; }

        /* Transactions auxiliar properties */
        public String TrnMessages { get; set; }
        public Boolean TrnIsSuccess { get; set; }
    }
}
