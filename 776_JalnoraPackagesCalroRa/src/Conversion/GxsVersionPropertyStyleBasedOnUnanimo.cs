/*
 * Reapplies the default-theme step of VersionPropertyStyleBasedOnUnanimo to hosted knowledge
 * bases; that conversion returns false for them without acting. For each base model whose Theme
 * property is still default, ApplyStyleConvertion picks and sets a theme. The model is then saved,
 * and the names of the updated versions are traced at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Tracing;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Packages.CalroRa.Resources;
using Jalnora.Udm.Framework;

namespace Jalnora.Packages.CalroRa.Conversion
{
    internal class GxsVersionPropertyStyleBasedOnUnanimo : BaseConversion
    {
        public override string Id => "GxsVersionPropertyStyleBasedOnUnanimo";

        public override bool Execute(KnowledgeBase kb)
        {
            // Nothing is done, and success is reported, when the KB is not hosted or the full
            // style conversion is already recorded as performed for it.
            if (!KBPropertiesHelper.IsHostedKB(kb) || ConversionManager.IsConversionPerformed(kb, VersionPropertyStyleBasedOnUnanimo.CONVERSION_ID))
                return true;

            bool success = true;
            List<string> updatedVersions = new List<string>();
            try
            {
                foreach (var model in kb.Models.Where(m => m.Type == ModelType.BaseModel))
                {
                    // A WebFormDefaults value of 0 makes the style step choose a responsive theme;
                    // any other value makes it choose the classic one.
                    bool isRWD = model.GetPropertyValue<int>("WebFormDefaults") == 0;//0-None,1-small,2-medium,3-large.
                    if (VersionPropertyStyleBasedOnUnanimo.ApplyStyleConvertion(model, isRWD))
                    {
                        // A model without a KBVersion is still saved but is left out of the traced
                        // list.
                        if (model.KBVersion != null)
                            updatedVersions.Add(model.KBVersion.Name);
                        model.Save();
                    }
                }
            }
            catch (Exception e)
            {
                success = false;
                TraceManager.Error("Could not run conversion: " + Id, e);
            }
            finally
            {
                // This runs in finally, so versions saved before an exception are still traced.
                TraceManager.Info(updatedVersions.Count > 0 ? Messages.FormatUpdatedVersions(string.Join(",", updatedVersions)) : Messages.NoUpdatedVersions);
            }
            return success;
        }
    }
}
