/*
 * Sets each design model's Theme to the Flat theme and saves the model, when that theme exists,
 * Theme still has its default value and WebFormDefaults is 0. Models are iterated over a copy of
 * the list. Any exception stops the run, is traced with the conversion Id, and makes the result
 * false.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Tracing;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Packages.CalroRa.Conversion
{
    class ChangeDefaultThemeGX15 : BaseConversion
    {
        public override string Id => "ChangeDefaultThemeGX15";
       
        public override bool Execute(KnowledgeBase kb)
        {
            bool success = true;

            try
            {
                foreach (KBModel model in new List<KBModel>(kb.Models))
                {
                    if (model != model.GetDesignModel()) { continue; }

                    KBObject newDefaultTheme = Theme.Get(model, "Flat");

                    // A model whose Theme was set explicitly, or whose WebFormDefaults is not 0,
                    // keeps its theme.
                    if ((newDefaultTheme != null) && model.IsPropertyDefault("Theme")
                        && (model.GetPropertyValue<int>("WebFormDefaults") == 0))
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
