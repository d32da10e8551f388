/*
 * Sets each design model's Theme to the EldeRenXEv2 theme when that theme exists and the Theme
 * property still holds its default, then saves the model. Unlike the Flat theme conversion,
 * WebFormDefaults is not checked. The first exception ends the loop, is traced with the conversion
 * Id, and makes the result false.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Common.Tracing;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Packages.CalroRa.Resources;

namespace Jalnora.Packages.CalroRa.Conversion
{
    class ChangeEv3DefaultTheme : BaseConversion
    {
        public override string Id => "ChangeEv3DefaultTheme";

        public override string Message => Messages.ChangeEv3DefaultTheme;

        public override bool Execute(KnowledgeBase kb)
        {
            bool success = true;

            try
            {
                // The loop walks a copy of the model list rather than kb.Models itself.
                foreach (KBModel model in new List<KBModel>(kb.Models))
                {
                    if (model != model.GetDesignModel())
                        continue;

                    KBObject newDefaultTheme = Theme.Get(model, "EldeRenXEv2");

                    if (newDefaultTheme != null && model.IsPropertyDefault("Theme"))
                    {
                        model.SetPropertyValue("Theme", new ThemeWebReference(newDefaultTheme));
                        model.Save();
                    }
                }
            }
            catch (Exception ex)
            {
                success = false;
                TraceManager.Error("Could not run conversion: " + Id, ex);
            }

            return success;
        }
    }
}
