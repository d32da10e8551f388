/*
 * Knowledge base check that asks every attribute of the design model to verify its subtype
 * properties, writes each resulting message, and optionally saves the attributes it reported on.
 */
using Jalnora.Architecture.Common.Helpers.Check;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;
using System;

namespace Elderen.MsBuild.Tasks.Helper
{
    class SubtypeInheritanceCheck : IKnowledgeBaseCheck
    {
        public string Name => Elderen.MsBuild.Tasks.Resources.Messages.CheckSubtypeInheritance;

        public void Run(KnowledgeBase kb, KBCheckOptions options, IOutput output)
        {
            foreach (KBModel model in kb.Models)
            {
                // Only the design model is checked; other models are skipped.
                if (model.Id == model.GetDesignModel().Id)
                {
                    VerifyModel(model, options.HasFlag(KBCheckOptions.FixIssues), output);
                }
            }
        }

        private static void VerifyModel(KBModel model, bool fix, IOutput output)
        {
            // Saving while read-only is allowed only when fixing; finally sets it back to false
            // whatever it was before.
            model.AllowSaveInReadOnly = fix;

            try
            {
                foreach (Jalnora.Elderen.Common.Objects.Attribute att in Jalnora.Elderen.Common.Objects.Attribute.GetAll(model))
                {
                    int count = 0;
                    // Each message goes to the common output, not the output argument; the count
                    // decides whether this attribute has an issue.
                    foreach (string message in att.CheckSubtypeProperties(fix))
                    {
                        ++count;
                        CommonServices.Output.AddLine(message);
                    }
                    if (count > 0)
                    {
                        if (output != null)
                        {
                            // Reported once per attribute, however many messages it produced;
                            // output may be null.
                            output.FoundIssue();
                        }
                        if (fix)
                        {
                            // Saves the attribute with AllowSaveInNoDesign set, then counts it as
                            // fixed.
                            att.Save(new KBObjectSavePreferences { AllowSaveInNoDesign = true });

                            if (output != null)
                            {
                                output.FixedIssue();
                            }
                        }
                    }
                }
            }
            finally
            {
                model.AllowSaveInReadOnly = false;
            }
        }
    }
}
