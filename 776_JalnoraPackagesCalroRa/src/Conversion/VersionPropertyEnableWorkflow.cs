/*
 * Turns on EnableWorkflowRuntime for base models with an unfrozen version that already use
 * workflow, as long as the property still has its default value. Workflow use is detected by any
 * workflow diagram or by an external object named WorkflowServer. Hosted KBs return false at once,
 * and a wfkb.flag file in the KB location ends the conversion with success.
 */
using System;
using System.IO;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Packages.CalroRa.Resources;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common;

namespace Jalnora.Packages.CalroRa.Conversion
{
	internal class VersionPropertyEnableWorkflow : BaseConversion
    {
        #region Consts
        private const string WorkflowKBFlag = "wfkb.flag";
        private const string EnableWorkflowPropName = "EnableWorkflowRuntime";
        #endregion

        #region Global members
        public override string Id => "VERSION_PROPERY_ENABLE_WORKFLOW";

        public override string Message => Messages.EnableWorkflowConversion;
        #endregion

        #region Conversion Execution
        public override bool Execute(KnowledgeBase kb)
		{
			bool success = true;

			try
			{
				if (KBPropertiesHelper.IsHostedKB(kb))
					return false;

                // Only the presence of the flag file matters; its content is not read.
                var changesFlagPath = Path.Combine(kb.Location, WorkflowKBFlag);
                if (File.Exists(changesFlagPath))
                    return true;

                // Models without a version, or with a frozen one, are skipped.
                foreach (var model in kb.Models.Where(m => m.Type == ModelType.BaseModel && m.KBVersion != null && !m.KBVersion.IsFrozen))
				{
					// A value the user has already set is never overwritten.
					if (model.IsPropertyDefault(EnableWorkflowPropName))
					{
						if ((model.Objects.GetAll(ObjClass.WorkflowDiagram).Any()) ||
							(model.Objects.GetByName(string.Empty, ObjClass.ExternalObject, "WorkflowServer").Any()))
						{
							// The value is set silently, and the change is reported with a warning
							// line instead.
							model.SilentSetPropertyValue(EnableWorkflowPropName, true);
							CommonServices.Output.AddWarningLine(Messages.FormatWFEnableWorkflowSet(true.ToString()));
							model.Save();
						}
						else
						{
							// Models with no workflow objects keep the default, and a warning says
							// so.
							CommonServices.Output.AddWarningLine(Messages.FormatWFEnableWorkflowDefault(false.ToString()));
						}
					}
				}
			}
			catch (Exception e)
			{
				ExceptionManager.LogException(e);
				CommonServices.Output.AddErrorLine(e);
				success = false;
			}

			return success;
		}
        #endregion
    }
}
