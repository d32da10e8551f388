/*
 * Entry point of the package. Initialize runs the base setup, adds a command target, and then
 * registers an options category. The category carries either the plain settings object or the one
 * with the extra read-only option. The choice depends on whether an ini file in the startup folder
 * contains a given text.
 */
using System;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Services;

namespace EldeRen.Extensions.FioriPackages
{
    [Guid("26AB0BDE-E5F1-4195-8215-10889C3708EF")]
    public class FioriPackage : AbstractPackageUI
    {
        /// <summary>
        /// Read from the class's Guid attribute, so it always matches that attribute.
        /// </summary>
        public static Guid guid = typeof(FioriPackage).GUID;

        public override string Name
        {
            get { return "Fiori Package"; }
        }

        public override void Initialize(IGxServiceProvider services)
        {
            base.Initialize(services);

            AddCommandTarget(new CommandManager());

            string gxlMgrIniPath = System.IO.Path.Combine(Jalnora.Common.Helpers.IO.PathHelper.StartupPath, "gxlmgr_wwp.ini");
            // The check is a plain substring match on the whole file, and a missing file also
            // takes the else branch. Both branches use the same group id and title, so only the
            // list of properties shown differs.
            if (System.IO.File.Exists(gxlMgrIniPath) && System.IO.File.ReadAllText(gxlMgrIniPath).Contains("Product88 = 16"))
                UIServices.ToolsOptions.RegisterCategory(new ConfigurationCategory(UserConfiguration.SETTINGS_GROUP, Messages.SETT_FioriCategory, new UserConfigurationWithReadOnly()));
            else
                UIServices.ToolsOptions.RegisterCategory(new ConfigurationCategory(UserConfiguration.SETTINGS_GROUP, Messages.SETT_FioriCategory, new UserConfiguration()));
        }
    }
}
