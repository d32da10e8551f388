/*
 * Moves role permission records on application types and applications between plain .NET classes
 * and the GAM API's SDT objects and procedures. Public methods call GAMInterop.PreConfig before an
 * API call and GAMInterop.PostConfig after it, either directly or through ReturnSuccess.
 * Single-record operations go through roleapptypeprmapi with a mode: display to load, insert,
 * delete, and for saves a display followed by an update. Outcomes are copied from the returned
 * error object into TrnIsSuccess (code 0 means success) and TrnMessages. The two Set methods build
 * on these steps: they load or display first, then update an existing record or insert a new one
 * with type "A" or "D".
 */
using System;
using System.Collections.Generic;
using GAM.API;
using GeneXus.Utils;
using Jalnora.Common.Security;
using SdtErrorSDT = Jalnora.Security.API.SdtErrorSDT;

namespace Jalnora.Common.GAMInterop
{
    /// <summary>
    /// Plain carrier for an application type's id and name, with TrnMessages and TrnIsSuccess to
    /// report the outcome of an operation.
    /// </summary>
    public class GAMAppType
    {
        public Int64 AppTypeId { get; set; }
        public String AppTypeName { get; set; }

        /* Transactions auxiliar properties */
        public String TrnMessages { get; set; }
        public Boolean TrnIsSuccess { get; set; }

    }

    /// <summary>
    /// One role's permission on one application type, keyed by RoleId, AppTypeId and AppTypePrmId;
    /// RoleAppTypePrmType holds "A" or "D" when set through SetPermissionAppTypeRole. RepId is not
    /// copied by SDTToPrm or PrmToSDT.
    /// </summary>
    public class GAMPermissionAppTypeRole
    {
        public Int32 RepId { get; set; }
        public Int64 RoleId { get; set; }
        public Int64 AppTypeId { get; set; }
        public Int64 AppTypePrmId { get; set; }
        public String AppTypePrmName { get; set; }
        public String RoleAppTypePrmType { get; set; }

        /* Transactions auxiliar properties */
        public String TrnMessages { get; set; }
        public Boolean TrnIsSuccess { get; set; }


    }

    public class GAMPermissionAppTypeRoleInterop
    {

        /// <summary>
        /// Fetches the records the API returns for an empty filter and converts them one by one
        /// with SDTToPrm. Sdtlist starts as null and is filled through the ref argument; items are
        /// read by index 1 through Count.
        /// </summary>
        public static List<GAMPermissionAppTypeRole> GetAllPermissionAppType()
        {
            GAMInterop.PreConfig();
            GXBaseCollection<SdtRoleAppTypePrmSDT> Sdtlist = default(GXBaseCollection<SdtRoleAppTypePrmSDT>);
            List<GAMPermissionAppTypeRole> prmList = new List<GAMPermissionAppTypeRole>();
            SdtRoleAppTypePrmFilterSDT filter = new SdtRoleAppTypePrmFilterSDT();
            SdtErrorSDT sdtError = new SdtErrorSDT();
            getallroleapptypeprm api = new getallroleapptypeprm();
            api.execute(filter, ref Sdtlist, ref sdtError);

            for (int i = 1; i <= Sdtlist.Count; i++)
            {
                GAMPermissionAppTypeRole prm = SDTToPrm((SdtRoleAppTypePrmSDT)Sdtlist.Item(i));
                prmList.Add(prm);
            }
            GAMInterop.PostConfig();
            return prmList;

        }

        /// <summary>
        /// Fills only the three key fields and runs a display-mode call that loads the rest into
        /// sdtPrm, then converts it. SetResult records the outcome on the returned object, and
        /// SetPermissionAppTypeRole branches on its TrnIsSuccess. On failure the object is still
        /// returned, holding whatever the SDT contained.
        /// </summary>
        public static GAMPermissionAppTypeRole LoadPrm(Int64 RoleId, Int64 appTypeId, Int64 appTypePrmId)
        {
            GAMInterop.PreConfig();
            SdtRoleAppTypePrmSDT sdtPrm = new SdtRoleAppTypePrmSDT();
            SdtErrorSDT sdtError = new SdtErrorSDT();
            sdtPrm.gxTpr_Roleid = RoleId;
            sdtPrm.gxTpr_Applicaiontypeid = appTypeId;
            sdtPrm.gxTpr_Permissionid = appTypePrmId;

            roleapptypeprmapi api = new roleapptypeprmapi();
            api.execute(GAMInterop.ApiDisplayMode, ref sdtPrm, out sdtError);

            GAMPermissionAppTypeRole prm = SDTToPrm(sdtPrm);
            SetResult(prm, sdtError);
            GAMInterop.PostConfig();
            return prm;
        }

        /// <summary>
        /// Copies all mapped fields into a new SDT and inserts it; ReturnSuccess reports the result
        /// and makes the PostConfig call that pairs with the PreConfig here.
        /// </summary>
        public static Boolean InsertPrm(GAMPermissionAppTypeRole prm)
        {
            GAMInterop.PreConfig();
            SdtRoleAppTypePrmSDT sdtPrm = new SdtRoleAppTypePrmSDT();
            SdtErrorSDT sdtError = new SdtErrorSDT();
            sdtPrm = PrmToSDT(prm, sdtPrm);

            roleapptypeprmapi api = new roleapptypeprmapi();
            api.execute(GAMInterop.ApiInsertMode, ref sdtPrm, out sdtError);
            return ReturnSuccess(prm, sdtPrm, sdtError);
        }

        /// <summary>
        /// Reads the stored record by key first, then overlays prm's fields and updates. If the
        /// display fails (non-zero code), no update runs and ReturnSuccess reports the display's
        /// error.
        /// </summary>
        public static Boolean SavePrm(GAMPermissionAppTypeRole prm)
        {
            GAMInterop.PreConfig();
            SdtRoleAppTypePrmSDT sdtPrm = new SdtRoleAppTypePrmSDT();
            SdtErrorSDT sdtError = new SdtErrorSDT();
            sdtPrm.gxTpr_Roleid = prm.RoleId;
            sdtPrm.gxTpr_Applicaiontypeid = prm.AppTypeId;
            sdtPrm.gxTpr_Permissionid = prm.AppTypePrmId;

            roleapptypeprmapi api = new roleapptypeprmapi();
            api.execute(GAMInterop.ApiDisplayMode, ref sdtPrm, out sdtError);
            if (sdtError.gxTpr_Code == 0)
            {
                roleapptypeprmapi api2 = new roleapptypeprmapi();
                // PrmToSDT runs after the display, so the update sends prm's values rather than
                // the stored ones.
                sdtPrm = PrmToSDT(prm, sdtPrm);
                api2.execute(GAMInterop.ApiUpdateMode, ref sdtPrm, out sdtError);
            }
            return ReturnSuccess(prm, sdtPrm, sdtError);
        }

        /// <summary>
        /// Sets TrnIsSuccess from code == 0 and TrnMessages from the error message, then calls
        /// PostConfig; InsertPrm, SavePrm and DeletePrm rely on it for their closing PostConfig and
        /// return its result.
        /// </summary>
        private static Boolean ReturnSuccess(GAMPermissionAppTypeRole prm, SdtRoleAppTypePrmSDT sdtPrm, SdtErrorSDT error)
        {
            prm.TrnIsSuccess = error.gxTpr_Code == 0;
            prm.TrnMessages = error.gxTpr_Message;
            GAMInterop.PostConfig();
            return prm.TrnIsSuccess;
        }


        /// <summary>
        /// Sends all mapped fields, keys included, in delete mode.
        /// </summary>
        public static Boolean DeletePrm(GAMPermissionAppTypeRole prm)
        {
            GAMInterop.PreConfig();
            SdtRoleAppTypePrmSDT sdtPrm = new SdtRoleAppTypePrmSDT();
            SdtErrorSDT sdtError = new SdtErrorSDT();
            sdtPrm = PrmToSDT(prm, sdtPrm);

            roleapptypeprmapi api2 = new roleapptypeprmapi();
            api2.execute(GAMInterop.ApiDeleteMode, ref sdtPrm, out sdtError);
            return ReturnSuccess(prm, sdtPrm, sdtError);
        }

        /// <summary>
        /// Converts records the same way as GetAllPermissionAppType, but the API selects them by
        /// role id and application name.
        /// </summary>
        public static List<GAMPermissionAppTypeRole> GetAllPermissionAppTypeByRoleAppType(Int64 RoleId, String AppName)
        {
            GAMInterop.PreConfig();
            GXBaseCollection<SdtRoleAppTypePrmSDT> Sdtlist = default(GXBaseCollection<SdtRoleAppTypePrmSDT>);
            List<GAMPermissionAppTypeRole> prmList = new List<GAMPermissionAppTypeRole>();
            SdtErrorSDT sdtError = new SdtErrorSDT();
            getallroleapptypeprmbyappname api = new getallroleapptypeprmbyappname();
            api.execute(RoleId, AppName, ref Sdtlist, ref sdtError);

            for (int i = 1; i <= Sdtlist.Count; i++)
            {
                GAMPermissionAppTypeRole prm = SDTToPrm((SdtRoleAppTypePrmSDT)Sdtlist.Item(i));
                prmList.Add(prm);
            }
            GAMInterop.PostConfig();
            return prmList;
        }

        /// <summary>
        /// Selects records by role id and application type id instead of application name.
        /// </summary>
        public static List<GAMPermissionAppTypeRole> GetAllPermissionAppTypeByRoleAppTypeId(Int64 RoleId, Int64 AppTypeId)
        {
            GAMInterop.PreConfig();
            GXBaseCollection<SdtRoleAppTypePrmSDT> Sdtlist = default(GXBaseCollection<SdtRoleAppTypePrmSDT>);
            List<GAMPermissionAppTypeRole> prmList = new List<GAMPermissionAppTypeRole>();
            SdtErrorSDT sdtError = new SdtErrorSDT();
            getallroleapptypeprmbyapptypeid api = new getallroleapptypeprmbyapptypeid();
            api.execute(RoleId, AppTypeId, ref Sdtlist, ref sdtError);

            for (int i = 1; i <= Sdtlist.Count; i++)
            {
                GAMPermissionAppTypeRole prm = SDTToPrm((SdtRoleAppTypePrmSDT)Sdtlist.Item(i));
                prmList.Add(prm);
            }
            GAMInterop.PostConfig();
            return prmList;
        }

        /// <summary>
        /// Returns a message string rather than a success flag. The access flag maps to type "A"
        /// (granted) or "D" (denied) before any branch, and LoadPrm's TrnIsSuccess decides between
        /// insert, no call, or save.
        /// </summary>
        public static string SetPermissionAppTypeRole(Int64 RoleId, Int64 appTypeId, Int64 appTypePrmId, Boolean access)
        {
            GAMInterop.PreConfig();
            GAMPermissionAppTypeRole prm = LoadPrm(RoleId, appTypeId, appTypePrmId);
            if (access)
                prm.RoleAppTypePrmType = "A";
            else
                prm.RoleAppTypePrmType = "D";

            if (!prm.TrnIsSuccess)
            {
                if (access)
                {
                    // The keys come from the arguments because after a failed load the object
                    // holds whatever the SDT returned, which need not be the requested ids.
                    // Example: access true and no record loads, so InsertPrm adds one with type
                    // "A" and its message is returned.
                    prm.RoleId = RoleId;
                    prm.AppTypeId = appTypeId;
                    prm.AppTypePrmId = appTypePrmId;
                    InsertPrm(prm);
                }
                else
                {
                    // Denying a permission whose load failed sends nothing to the API and returns
                    // an empty message.
                    prm.TrnMessages = "";
                }

                GAMInterop.PostConfig();
                return prm.TrnMessages;
            }
            else
            {
                // The record loaded, so SavePrm displays it again and updates it with the new
                // type.
                SavePrm(prm);
                GAMInterop.PostConfig();
                return prm.TrnMessages;
            }
        }

        /// <summary>
        /// Works like SetPermissionAppTypeRole but for a single application id, using roleappprmapi
        /// and SdtRoleAppPrmSDT directly. A successful display leads to an update of the permission
        /// type, a failed one to an insert, and the message of the last call is returned.
        /// </summary>
        public static string SetPermissionAppSpecificRole(Int64 RoleId, Int64 appId, Int64 appTypePrmId, Boolean access)
        {
            GAMInterop.PreConfig();
            SdtRoleAppPrmSDT sdtPrm = new SdtRoleAppPrmSDT();
            SdtErrorSDT sdtError = new SdtErrorSDT();
            sdtPrm.gxTpr_Roleid = RoleId;
            sdtPrm.gxTpr_Applicaionid = appId;
            sdtPrm.gxTpr_Permissionid = appTypePrmId;

            roleappprmapi api = new roleappprmapi();
            api.execute(GAMInterop.ApiDisplayMode, ref sdtPrm, out sdtError);
            if (sdtError.gxTpr_Code == 0)
            {
                if (access)
                    sdtPrm.gxTpr_Permissiontype = "A";
                else
                    sdtPrm.gxTpr_Permissiontype = "D";

                roleappprmapi api2 = new roleappprmapi();
                api2.execute(GAMInterop.ApiUpdateMode, ref sdtPrm, out sdtError);
            }
            else
            {
                // A new error object replaces the display's before the insert, whose out error
                // then supplies the returned message.
                sdtError = new SdtErrorSDT();
                if (access)
                    sdtPrm.gxTpr_Permissiontype = "A";
                else
                    sdtPrm.gxTpr_Permissiontype = "D";

                roleappprmapi api2 = new roleappprmapi();
                api2.execute(GAMInterop.ApiInsertMode, ref sdtPrm, out sdtError);
            }

            

            GAMInterop.PostConfig();
            return sdtError.gxTpr_Message;
        }

        #region Utils

        /// <summary>
        /// Copies the five mapped fields; RepId, TrnMessages and TrnIsSuccess keep their defaults.
        /// </summary>
        static GAMPermissionAppTypeRole SDTToPrm(SdtRoleAppTypePrmSDT sdtPrm)
        {
            return new GAMPermissionAppTypeRole { RoleId = sdtPrm.gxTpr_Roleid, 
                AppTypeId = sdtPrm.gxTpr_Applicaiontypeid, 
                AppTypePrmId = sdtPrm.gxTpr_Permissionid,
                AppTypePrmName = sdtPrm.gxTpr_Permissionname,
                RoleAppTypePrmType = sdtPrm.gxTpr_Permissiontype
            };
        }
        /// <summary>
        /// Maps the result the same way as ReturnSuccess but without PostConfig, so LoadPrm calls
        /// PostConfig itself.
        /// </summary>
        static void SetResult(GAMPermissionAppTypeRole prm, SdtErrorSDT error)
        {
            prm.TrnIsSuccess = (error.gxTpr_Code == 0);
            prm.TrnMessages = error.gxTpr_Message;
        }

        /// <summary>
        /// Writes into the SDT passed in and returns it; all five fields are overwritten, including
        /// with null or empty values from prm.
        /// </summary>
        static SdtRoleAppTypePrmSDT PrmToSDT(GAMPermissionAppTypeRole prm, SdtRoleAppTypePrmSDT sdtPrm)
        {
            sdtPrm.gxTpr_Roleid = prm.RoleId;
            sdtPrm.gxTpr_Applicaiontypeid = prm.AppTypeId;
            sdtPrm.gxTpr_Permissionid = prm.AppTypePrmId;
            sdtPrm.gxTpr_Permissionname = prm.AppTypePrmName;
            sdtPrm.gxTpr_Permissiontype = prm.RoleAppTypePrmType;
            return sdtPrm;

        }

        #endregion
    }
}
