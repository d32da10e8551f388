/*
 * Settings page for the module cache. Loading it shows the cache path taken from the module
 * manager's settings, and the button clears the cache behind a feedback dialog, then reports the
 * result in a message box. ModuleConfigurationCategory builds the page and registers it as the
 * category's loader, so the framework's LoadData and Flush calls reach it.
 */
using System;
using System.Windows.Forms;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Controls.Basic;
using Jalnora.Packages.Elderen.UI.Resources;

namespace Jalnora.Packages.Elderen.UI.Configuration
{
    public partial class ModuleSettings : UserControl, ICategoryLoader
    {
        private IParentDesigner m_parentDesigner;
        private bool m_ignoreEvents;

        public ModuleSettings()
        {
            InitializeComponent();
        }

        public void LoadData(IParentDesigner parent, object data, ConfigurationCategory category)
        {
            m_parentDesigner = parent;
            // The flag is raised only while the text box is filled from the stored settings.
            m_ignoreEvents = true;

            txtCacheLocation.Text = BLServices.ModuleManager.GetSettings().CachePath;

            m_ignoreEvents = false;
        }

        /// <summary>
        /// Reports success without writing anything back, so an edited path is not stored by this
        /// page.
        /// </summary>
        public bool Flush()
        {
           
            return true;
        }

        private void btnCacheClean_Click(object sender, EventArgs e)
        {
            // The feedback dialog opens before the blocking ClearCache call and closes, using the
            // same operation id, before any message box appears.
            Guid operationID = UIServices.Environment.StartFeedbackDialog(Messages.ModuleClearingCache);
            bool result = BLServices.ModuleManager.ClearCache();
            UIServices.Environment.EndFeedbackDialog(operationID);

            if (result)
                StandardMessageBox.Information(Messages.ModuleClearCacheSuccess);
            else
                StandardMessageBox.Error(Messages.ModuleClearCacheError);
        }
    }

    public class ModuleConfigurationCategory : ConfigurationCategory
    {
        public ModuleConfigurationCategory(string name, string displayName)
            : base(name, displayName)
        {
        }

        /// <summary>
        /// Each call builds a new editor and makes it the Loader, replacing any earlier one.
        /// </summary>
        public override Control CreateEditor()
        {
            ModuleSettings editor = new ModuleSettings();
            this.Loader = editor;

            return editor;
        }
    }
}
