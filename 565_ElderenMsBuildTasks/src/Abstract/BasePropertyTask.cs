/*
 * Shared contract for the property tasks: a subclass chooses which properties object of a model to
 * act on and how its status message is worded.
 */
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.MsBuild.Common;

namespace Elderen.MsBuild.Tasks.Abstract
{
    public abstract class BasePropertyTask : JalnoraTask
    {
        protected BasePropertyTask()
        {
        }

        protected abstract bool GetPropertiesObject(KBModel model, out PropertiesObject obj);

        protected abstract string GetFormatPropertyStatusMessage(PropertiesObject obj);

        /// <summary>
        /// Hook that the Execute methods call only after the operation succeeded; the default does
        /// nothing.
        /// </summary>
        protected virtual void OnAfterPropertyValue(PropertiesObject obj)
        {
            //This method is ment to be override.
        }
    }
}
