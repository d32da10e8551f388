/*
 * Sends every role of the design model to the workflow runtime over HTTP instead of through a
 * local process. Roles are grouped into batches of up to 100. Each batch is serialized to JSON,
 * encrypted with the server key and posted as the "data" argument of the "PWFImportGAMRolesRest"
 * REST method. The decision to run and the URL building come from GamInteropRestCommand.
 * InternalDo returns true whenever no exception escapes, and the response text is not inspected.
 */
using System;
using Newtonsoft.Json;

using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Aldanix.Common.Objects;
using Jalnora.Aldanix.Common.Services;
using Jalnora.Aldanix.Common.Parts;
using Jalnora.Aldanix.Common.Helpers;
using Jalnora.Aldanix.Common.Resources;
using Jalnora.Aldanix.Utils;
using Jalnora.LibraryDeployer.Crypto;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using Newtonsoft.Json.Linq;

namespace Jalnora.Aldanix.BL.Build
{
    internal class ExportRolesToGamRestCommand : GamInteropRestCommand
    {
        public ExportRolesToGamRestCommand(KBModel targetModel)
            : base(targetModel)
        {
        }

        public override string OutputErrorHeader => Messages.UnexpectedError;

        public override string OutputSectionName => Messages.ExportRolesToGam;

        protected override bool InternalDo()
        {
            KBModel designModel = TargetModel.GetDesignModel();
            int count = 0;
            List<RoleInfo> roles = new List<RoleInfo>();

            foreach (RoleObject gamRole in RoleObject.GetAll(designModel))
            {
                // The batch is flushed before the next role is added. With 250 roles this sends
                // 100 and 100 inside the loop, and the last 50 after it.
                if (count >= 100)
                {
                    SendRoles(roles);
                    count = 0;
                    roles.Clear();
                }

                RoleInfo role = new RoleInfo
                {
                    Guid = gamRole.Guid,
                    Name = gamRole.Name,
                    Description = gamRole.Description
                };
                roles.Add(role);
                count++;
            }

            // No request is made when there are no roles. With exactly 200 roles, the second full
            // batch is sent here.
            if (roles.Count > 0)
            {
                SendRoles(roles);
            }

            return true;
        }

        private void SendRoles(List<RoleInfo> roles)
        {
            var headers = new Dictionary<string, string>();
            headers.Add("Content-Type", "application/json");
            Dictionary<string, object> args = new Dictionary<string, object>();
            // Only Guid, Name and Description are set above, so Id is serialized as 0 and the
            // other strings as null.
            string content = TwoFishHelper.Encrypt64(Newtonsoft.Json.JsonConvert.SerializeObject(roles), TwoFishHelper.GetServerKey());
            args.Add("data", content);

            // Passing true posts to the "wfrest/" path rather than the ".aspx" form.
            InvokeRestMethod(WFEnv, true, "PWFImportGAMRolesRest", headers, args);
        }
    }
}
