/*
 * Resets a property of the environment model that a given model targets, through the shared
 * ResetPropertyTask flow. This class supplies the target object and status message, and saves the
 * model after the reset.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Properties;
using Jalnora.MsBuild.Common;
using Jalnora.Udm.Framework;
using Elderen.MsBuild.Tasks.Abstract;
using Elderen.MsBuild.Tasks.Resources;
using Microsoft.Build.Framework;

namespace Elderen.MsBuild.Tasks
{
    public class ResetEnvironmentProperty : ResetPropertyTask
    {
        protected override bool GetPropertiesObject( KBModel model, out PropertiesObject obj )
        {
            // If resolving the target environment throws, the exception is reported and false is
            // returned with a null object.
            try
            {
                obj = model.Environment.TargetModel;
                return true;
            }
            catch ( System.Exception e )
            {
                obj = null;
                CommonServices.Output.AddErrorLine( e );
                return false;
            }
        }

        /// <summary>
        /// obj is the KBModel returned by GetPropertiesObject, so the cast holds; saving persists
        /// the reset value.
        /// </summary>
        protected override void OnAfterPropertyValue(PropertiesObject obj)
        {
            ( (KBModel) obj ).Save();
        }

        protected override string GetFormatPropertyStatusMessage(PropertiesObject obj)
        {
            return Messages.GTM0018_EnvironmentPropertyReset;
        }
    }
}
