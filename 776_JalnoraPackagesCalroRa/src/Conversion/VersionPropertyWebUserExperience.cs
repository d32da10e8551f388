/*
 * Converts environment models whose WebUX property is still at its default by setting it
 * explicitly to "COMPATIBLE" and saving each one. Models of other types are skipped. The first
 * time a model is converted, one warning with a documentation link is added to the common output.
 */
using Jalnora.Architecture.Common;
using System;
using System.Linq;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.CalroRa.Resources;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.Location;
using Jalnora.Udm.Framework;
using Jalnora.Common.Properties;
using static Jalnora.Elderen.Common.Properties;

namespace Jalnora.Packages.CalroRa.Conversion
{
	internal class VersionPropertyWebUserExperience : BaseConversion
    {
        public const string ID = "ENVIRONMENT_PROPERTY_WEBUSEREXPERIENCE";

        public override string Id
        {
            get { return ID; }
        }

        public override string Message
        {
            get { return Messages.ProcessingEnvironmentWebUserExperience; }
        }

        public override bool Execute(KnowledgeBase kb)
        {
            // Cleared after the first conversion so the warning appears at most once per run,
            // however many environments are converted.
            bool showMessage = true;
            foreach (KBModel model in kb.Models.Where(m => m.Type == ModelType.Environment))
            {
                // Only models still at the default are changed; a WebUX value someone set
                // explicitly is left as it is.
                if (model.IsPropertyDefault("WebUX"))
                {
                    model.SetPropertyValue("WebUX", "COMPATIBLE");
                    model.Save();
                    if (showMessage)
                    {
                        string message = Messages.FormatWebUserExperience_PVC_is_deprecated_converting(MODEL.WebUserExperience_DisplayName, Enum.GetName(typeof(MODEL.WebUserExperience_Enum), MODEL.WebUserExperience_Enum.Smooth), Enum.GetName(typeof(MODEL.WebUserExperience_Enum), MODEL.WebUserExperience_Enum.PreviousVersionsCompatible));
                        CommonServices.Output.Add(new OutputError(message, MessageLevel.Warning, new DocumentationUrl(22561)));
                        showMessage = false;
                    }
                }
            }
            // Reports success whether or not any model changed, including when there are no
            // environment models.
            return true;
        }
    }
}
