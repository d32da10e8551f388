/*
 * Reacts to a boolean model property being set to true by importing workflow objects into the
 * model. If the import reports failure, it sets EnableWorkflowRuntime back to false and saves the
 * model.
 */
using System;
using System.Threading;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Aldanix.BL.CodeGen;
using Jalnora.Udm.Framework;

namespace Jalnora.Aldanix.BL
{
    public class EnableWorkflowRuntimeAfterSetHandler : IAfterSetValueHandler
    {
        private readonly Guid SNavigatorService = new Guid("F9AADF09-10AF-4DB7-A549-1B84231D592B");

        public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
        {
        }

        public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
        {
            // e.Value must be a boolean; false stops here, so clearing the setting triggers
            // nothing.
            if (!(bool)e.Value)
            {
                return;
            }

            KBModel model = e.Sender as KBModel;
            if (model == null || model.IsVirtual || KBPropertiesHelper.IsHostedKB(model.KB))
            {
                return;
            }

            // When a service with this GUID is registered, the import runs on a new thread and
            // this call returns at once; otherwise it runs synchronously on the caller's thread.
            if (Jalnora.Architecture.Common.Services.Services.TryGetService(SNavigatorService) != null)
            {
                new Thread(InstallOrUpdateWorkflow).Start(properties);
            }
            else
            {
                InstallOrUpdateWorkflow(properties);
            }

        }

        public static void InstallOrUpdateWorkflow(object properties)
        {
            // properties must be a PropertyManager whose Owner is a KBModel, or these casts throw.
            PropertyManager pm = (PropertyManager)properties;
            KBModel model = (KBModel)pm.Owner;
            if (model != null)
            {
                bool result = Jalnora.Aldanix.BL.CodeGen.GenerationManager.Instance.ImportWorkflowObjects(model, false, CommonServices.Output);
                if (!result)
                {
                    pm.SilentSetPropertyValue("EnableWorkflowRuntime", false);
                    model.Save();
                }
            }
        }
    }
}
