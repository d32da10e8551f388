/*
 * Imports deployment units from XML, matching each DeploymentUnit element to a
 * DeploymentUnitCategory by Guid and then by name. When no category matches, the element is
 * skipped with an error unless AllowMissingCategories is set; in that case a category with that
 * name and Guid is created and saved. The unit for the category is then fetched or added, its
 * exportable properties are reset and read from the element, and the part is marked dirty.
 */
using System;
using System.Xml.XPath;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Guids;
using Jalnora.Common.Helpers.Xml;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.ModelParts;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resources;

namespace Jalnora.Elderen.Common.KMW
{
    public class DeploymentUnits
    {
        public static void Read(KBModel designModel, DeploymentUnitsPart dpusPart, XPathNavigator dpusNavig, OutputMessages messages, ImportOptions options)
        {
            if (dpusNavig.MoveToFirstChild())
            {
                do
                {
                    if (dpusNavig.Name.Equals("DeploymentUnit"))
                    {
                        string dpuName = XPathNavHelper.ReadStr(dpusNavig, "Name");
                        string guidStr = XPathNavHelper.ReadStr(dpusNavig, "Guid");
                        // The Guid element must hold a valid GUID here: an empty or malformed
                        // value makes new Guid throw, with no Guid.Empty fallback.
                        var guid = new Guid(guidStr);

                        var cat = DeploymentUnitCategory.Get(designModel, guid) ?? DeploymentUnitCategory.Get(designModel, dpuName);
                        if (cat == null && !options.AllowMissingCategories)
                        {
                            messages.Add(new OutputError(Messages.FormatMissingGeneratorCategory(dpuName ?? guidStr)));
                            // Inside a do-while, continue jumps to the MoveToNext condition, so
                            // later siblings are still read.
                            continue;
                        }

                        if (cat == null)
                        {
                            cat = new DeploymentUnitCategory(designModel)
                            {
                                Name = dpuName,
                                Guid = guid
                            };

                            cat.Save();
                        }

                        var deploymentUnit = dpusPart.GetOrAdd(cat);
                        deploymentUnit.Properties.ResetExportablePropertiesOnly();
                        dpusPart.Dirty = true;

                        deploymentUnit.Properties.DeserializeFromXml<KMString>(dpusNavig, messages);
                    }
                }
                while (dpusNavig.MoveToNext());
            }
        }
    }
}
