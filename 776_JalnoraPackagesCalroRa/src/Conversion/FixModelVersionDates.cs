/*
 * On hosted KBs, visits every KB version and checks the models of its model's environment together
 * with the version's own model. Any model whose VersionDate is DateTime.MinValue gets the current
 * UTC time saved as an independent date on its design model and is then force-saved. Non-hosted
 * KBs are left unchanged, and the result is always true.
 */
using System;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Packages.CalroRa.Resources;
using Jalnora.Udm.Framework;

namespace Jalnora.Packages.CalroRa.Conversion
{
    internal class FixModelVersionDates : BaseConversion
    {
        public override string Id { get { return "FIX_MODEL_VERSION_DATES"; } }

        public override bool Execute(KnowledgeBase kb)
        {
            if (KBPropertiesHelper.IsHostedKB(kb))
            {
                foreach (KBVersion kbv in KBVersion.GetAll(kb, true))
                {
                    // Concatenating Enumerable.Repeat adds the version's own model to the
                    // environment's models, so it is checked too.
                    foreach (KBModel mdl in kbv.Model.Environment.Models.Concat(Enumerable.Repeat(kbv.Model, 1)))
                    {
                        if (mdl.VersionDate == DateTime.MinValue)
                        {
                            // The date is stored against the design model under this model's key,
                            // and the model itself is saved afterwards.
                            Entity.SaveEntityIndependentDate(mdl.GetDesignModel(), mdl.Key, 502, 0, DateTime.UtcNow);
                            mdl.Save(new SavePreferences() { ForceSave = true });
                        }
                    }
                }
            }
            return true;
        }
    }
}
