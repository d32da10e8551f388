/*
 * Sets the Version element of the reorganization descriptor XML to the major.minor.patch part of
 * the running product's version. Any failure is logged as a message, leaves the file unchanged and
 * returns false.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;

using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;

namespace Aldanix.MSBuild.Tasks
{
    public class UpdateReorgDescriptorTask : BaseJalnoraTask
    {
        const string REGEX_PRODUCTINFO = @"^(?<major>\d+)\.(?<minor>\d+)\.(?<patch>\d+)\.(?<build>\d+)$";

        [Microsoft.Build.Framework.Required]
        public string ReorgDescriptor { get; set; }

        protected override string Label
        {
            get { return "Updating Reorg descriptor version"; }
        }

        protected override bool InternalExecute()
        {
            bool bRetVal = false;

            try
            {
                // The version must be four dotted numbers; int.Parse drops leading zeros, e.g.
                // "16.0.03.1234" gives "16.0.3", while a non-matching version leaves the groups
                // empty, so int.Parse throws.
                Match match = Regex.Match(ProductVersionHelper.Info.VersionNumber, REGEX_PRODUCTINFO);
                
                string aldanixVersion = string.Format("{0}.{1}.{2}", int.Parse(match.Groups["major"].Value), 
                                                                  int.Parse(match.Groups["minor"].Value),
                                                                  int.Parse(match.Groups["patch"].Value));
                
                Log.LogMessage("Updating version to " + aldanixVersion + "...");

                XmlDocument reorgDescDoc = new XmlDocument();
                reorgDescDoc.Load(ReorgDescriptor);
                // Sets the text of the first Version element anywhere in the document; if there is
                // no Version element or it has no child node, this throws and the file isn't
                // saved.
                reorgDescDoc.GetElementsByTagName("Version").Item(0).FirstChild.Value = aldanixVersion;
                reorgDescDoc.Save(ReorgDescriptor);
                bRetVal = true;
            }
            catch (Exception ex)
            {
                Log.LogMessage(ex.Message);
            }

            return bRetVal;
        }
    }
}
