/*
 * Reads a property from the environment model that a given model targets. The shared
 * GetPropertyTask flow does the lookup and formatting, using the object and status message this
 * class supplies.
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
    public class GetEnvironmentProperty : GetPropertyTask
    {
        protected override bool GetPropertiesObject(KBModel model, out PropertiesObject obj)
        {
            // If resolving the target environment throws, the exception is reported and false is
            // returned with a null object, so the caller stops instead of throwing.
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

        protected override string GetFormatPropertyStatusMessage(PropertiesObject obj)
        {
            return Messages.GTM0017_EnvironmentPropertyGet;
        }
    }
}
