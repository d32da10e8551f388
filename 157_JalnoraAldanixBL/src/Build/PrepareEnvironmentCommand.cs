/*
 * Prepares a model's workflow deploy location before building. It is required only when the
 * model's EnableWorkflowRuntime property is set, and it then refreshes the model directory through
 * KBModelHelper unless the model is marked as not deployed. The constructor keeps the target model
 * and the platform descriptor it is given.
 */
using System.Diagnostics.CodeAnalysis;

using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Framework;
using Jalnora.Common.Framework.Commands;
using Jalnora.Aldanix.BL.Build;
using Jalnora.Aldanix.Common;
using Jalnora.Aldanix.Common.Helpers;
using Jalnora.Aldanix.Common.Resources;
using Jalnora.Aldanix.Common.Services;
using Jalnora.Aldanix.Utils;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Aldanix.BL.Build
{
    internal class PrepareEnvironmentCommand : BaseBuildCommand
    {
        const string WFAPI_NET_NAME = "wapi.dll";
        const string WFAPI_NET_CORE_NAME = "wapiCore.dll";
        const string WFAPI_JAVA_NAME = "wapi.jar";

        private Architecture.Common.Objects.KBModel m_TargetModel;
        private Architecture.Common.Objects.KBModel model;
        private PlatformDescriptor m_Descriptor;

        public PrepareEnvironmentCommand(Architecture.Common.Objects.KBModel targetModel, PlatformDescriptor cachedPlatformDescriptor)
            : base()
        {
            m_TargetModel = targetModel;
            m_Descriptor = cachedPlatformDescriptor;
        }

        public override CommandKey Key
        {
            get;
        }

        protected override bool GetExecutionRequired()
        {
            bool enableWorkflowRuntime = m_TargetModel.GetPropertyValue<bool>("EnableWorkflowRuntime");
            return enableWorkflowRuntime;
        }

        protected override bool InternalDo()
        {
            // Models flagged by WFNoDeploy skip the directory update and still report success.
            if (KBModelHelper.WFNoDeploy(m_TargetModel))
            {
                return true;
            }


            //Corregimos el KBModelHelper.GetDeployPath de apwf 
            KBModelHelper.UpdateModelDirectory(m_TargetModel);
            
            // The command reports success on every path; it has no false result.
            return true;
        }
    }
}
