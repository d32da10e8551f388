/*
 * Pulls the GAM roles page by page from a REST procedure and mirrors them as role objects in the
 * design model. Each response is a JSON object whose "data" string is decrypted with the server
 * TwoFish key and then parsed as a RoleInfo array. Roles are matched first by Guid and then by
 * name in the root module. A match that is not a RoleObject is left alone, and a role with no
 * match is created.
 */
using System;
using System.Collections.Generic;
using Jalnora.Aldanix.Common.Resources;
using Jalnora.Aldanix.Common.Services;
using Jalnora.Aldanix.Utils;
using Jalnora.LibraryDeployer.Crypto;
using Jalnora.Udm.Framework;
using Newtonsoft.Json.Linq;
using static Jalnora.Aldanix.BL.Build.RoleInfo;
using Jalnora.Aldanix.Common.Objects;

namespace Jalnora.Aldanix.BL.Build
{
    class ImportRolesFromGamRestCommand : GamInteropRestCommand
    {
        /// <summary>
        /// Name of the REST procedure that returns the encrypted role pages.
        /// </summary>
        const string methodName = "PWFExportGAMRolesRest";
        public ImportRolesFromGamRestCommand(Architecture.Common.Objects.KBModel targetModel)
            : base(targetModel)
        {
        }

        public override string OutputErrorHeader => Messages.UnexpectedError;
        public override string OutputSectionName => Messages.ImportRolesFromGam;

        protected override bool InternalDo()
        {
            Architecture.Common.Objects.KBModel dModel = TargetModel.GetDesignModel();
            // Start index sent as parm_start. With parm_limit fixed at 100 it moves by 101 per
            // round, so the first two requests start at 1 and 102.
            int position = 1;
            List<RoleInfo> roleInfos = new List<RoleInfo>();
            do
            {
                Dictionary<string, string> headersDictionary = new Dictionary<string, string>();
                headersDictionary.Add("Content-Type", "application/json");
                Dictionary<string, object> parametersDictionary = new Dictionary<string, object>();
                parametersDictionary.Add("parm_start", position);
                parametersDictionary.Add("parm_limit", 100);
                position = position + 101;

                // A failure to invoke, decrypt or parse throws out of InternalDo, so roles saved
                // from earlier pages stay saved and later pages are not read.
                roleInfos = JArray.Parse(TwoFishHelper.Decrypt64(JObject.Parse(InvokeRestMethod(WFEnv, true, methodName, headersDictionary, parametersDictionary)).GetValue("data").Value<string>()
                                                                    , TwoFishHelper.GetServerKey()))
                                                                    .ToObject<List<RoleInfo>>();
                foreach (RoleInfo roleInfo in roleInfos)
                {
                    Architecture.Common.Objects.KBObject role = dModel.Objects.Get(roleInfo.Guid);
                    if (role == null)
                    {
                        // Fallback lookup by name in the root module, for a role that exists
                        // locally under a different Guid.
                        role = dModel.Objects.Get("", new Architecture.Common.Objects.QualifiedName(dModel.RootModule, roleInfo.Name));
                        if (role != null)
                        {
                            if (role is RoleObject)
                            {
                                role.Description = roleInfo.Description;
                                // Adopts the GAM Guid so that later imports match this role
                                // directly by Guid.
                                role.Guid = roleInfo.Guid;
                                role.Dirty = true;
                                role.Save();
                            }
                        }
                        else
                        {
                            RoleObject roleObj = RoleObject.Create(dModel);
                            roleObj.Name = roleInfo.Name;
                            roleObj.Description = roleInfo.Description;
                            roleObj.Guid = roleInfo.Guid;
                            roleObj.Save();
                        }
                    }
                    else
                    {
                        if(role is RoleObject)
                        {
                            // Saves only when the name or description really changed, so unchanged
                            // roles are not rewritten on every import.
                            if (role.Name != roleInfo.Name || role.Description != roleInfo.Description)
                            {                                
                                role.Name = roleInfo.Name;
                                role.Description = roleInfo.Description;                               
                                role.Save();
                            }
                        }
                    }
                }
            } while (roleInfos.Count == 100);
            return true;
        }
    }
}
