/*
 * Hosts a custom-build page that switches between a list of command sets and a detail view for one
 * set. LoadData must run first, because it stores the parent used by SetDirty and creates the
 * list. ShowDetail hides the list and adds a detail view. BackToList, valid only while a detail is
 * shown, removes the detail view and reloads the edited set into the list.
 */
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common.Commands;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Packages.Elderen.UI.Dialogs
{
	public class CustomBuildEditor : UserControl, ICategoryLoader
	{
		public void LoadData(IParentDesigner parent, object data, ConfigurationCategory category)
		{
            m_Parent = parent;
            m_List = new CustomBuildList(this) { Dock = DockStyle.Fill };
            Controls.Add(m_List);
        }

		public bool Flush()
		{
            m_List.Flush();
            // Flushes the list first, then the shared BuildCommandFilter state, and always reports
            // success.
            BuildCommandFilter.Flush();
            return true;
        }

        private IParentDesigner m_Parent;
        private CustomBuildList m_List;
        private CustomBuildSettings m_Detail;

        internal void ShowDetail(BuildCommandFilter.CommandSet set)
        {
            m_List.Visible = false;
            m_Detail = new CustomBuildSettings(this, set) { Dock = DockStyle.Fill };
            Controls.Add(m_Detail);
        }

        internal void BackToList()
        {
            BuildCommandFilter.CommandSet set = m_Detail.CommandSet;
            Controls.Remove(m_Detail);
            m_Detail = null;
            
            m_List.Visible = true;
            m_List.ReloadSet(set);
        }

        internal void SetDirty()
        {
            m_Parent.Dirty = true;
        }
    }

    public class CustomBuildConfigurationCategory : ConfigurationCategory
    {
		public CustomBuildConfigurationCategory()
			: base("CustomBuild", Resources.Strings.CustomBuild)
		{
		}

        public override System.Windows.Forms.Control CreateEditor()
        {
            var customBuildEditor = new CustomBuildEditor();
            // Registers the new editor as this category's Loader before returning it.
            Loader = customBuildEditor;
            return customBuildEditor;
        }
    }
}
