#region USES

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Core.UI.Resources;
using Jalnora.Core.UI.Controls;

#endregion

namespace Jalnora.Core.UI.Services
{
    public class ToolboxService : AbstractService, IToolboxService
    {
        private GxToolBox m_Toolbox=null;
        private IToolboxItemsDescriptor2 m_Current;

        public ToolboxService()
            : base()
        {
        }

        public IToolbox GetToolbox()
        {
            if (m_Toolbox == null)
                m_Toolbox = new GxToolBox();

            return m_Toolbox;
        }

        /// <summary>
        /// Unhooks the old descriptor before reloading so its change events no longer refill the
        /// toolbox, then hooks the new one only if it can report changes.
        /// </summary>
        public void ReloadCategories(IToolboxItemsDescriptor desc)
        {
            if(m_Current!=null)
                m_Current.ItemsChanged-=new EventHandler(m_Current_ItemsChanged);

            DoReloadCategories(desc);
        
            m_Current = desc as IToolboxItemsDescriptor2;
            if(m_Current!=null)
                m_Current.ItemsChanged+=new EventHandler(m_Current_ItemsChanged);
        }

        /// <summary>
        /// Reloads from the current descriptor, which the skip check may find unchanged.
        /// </summary>
        private void m_Current_ItemsChanged(object sender, EventArgs e)
        {
            DoReloadCategories(m_Current);
        }

        /// <summary>
        /// Skips the rebuild when the toolbox already holds exactly these items; a null descriptor
        /// leaves the toolbox empty.
        /// </summary>
        private void DoReloadCategories(IToolboxItemsDescriptor desc)
        {
            if (!CheckReloadCategoriesIsNeeded(desc))
                return;

            GetToolbox().RemoveAll();
            if (desc != null)
            {
                // GetToolbox above created the toolbox, so the field is set here.
                m_Toolbox.SetDefaultItem(desc.DefaultItem);
                ICategoryDescriptor[] categories = desc.Categories;
                if (categories != null)
                {
                    foreach (ICategoryDescriptor category in categories)
                    {
                        if (category != null)
                        {
                            IToolboxItem[] items = category.Items;
                            if (items != null)
                            {
                                ICategoryDescriptor2 cat2 = category as ICategoryDescriptor2;
                                if (cat2 != null)
                                {
                                    m_Toolbox.SetCategoryItemsSorted(cat2.Name, cat2.ItemsSorted);
                                    m_Toolbox.SetCategoryExpanded(cat2.Name, cat2.Expanded);
                                }
                                foreach (IToolboxItem item in items)
                                {
                                    m_Toolbox.AddToolboxItem(item, category.Name);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// True when the toolbox contents differ from the descriptor. Each toolbox item must match
        /// a name in a category of the same name and is struck off as it matches; any leftover name
        /// or unmatched item means a reload. Categories with no items are ignored. A null
        /// descriptor or category array always reloads.
        /// </summary>
        private bool CheckReloadCategoriesIsNeeded(IToolboxItemsDescriptor desc)
        {
            if (desc == null)
                return true;

            ICategoryDescriptor[] categories=desc.Categories;
            if (categories == null) return true;

            Dictionary<string, IList<string>> categoriesInfo = new Dictionary<string, IList<string>>();
            foreach (ICategoryDescriptor category in categories)
            {
                if (category != null)
                {
                    IToolboxItem[] items = category.Items;
                    if (items != null && items.Length > 0)
                    {
                        List<string> itemsnames = new List<string>();
                        categoriesInfo[category.Name] = itemsnames;

                        foreach (IToolboxItem item in items)
                        {
                            itemsnames.Add(item.Name);
                        }
                    }
                }
            }

            // Assumes the toolbox was created earlier; the first call with a non-null descriptor
            // and categories needs it to exist.
            foreach (var item in m_Toolbox.ItemsAndCategories)
            {
                IList<string> items;
                // A name appearing twice in the toolbox but once in the descriptor fails here,
                // since the first match already removed it.
                if (!categoriesInfo.TryGetValue(item.Value, out items) ||
                    !items.Remove(item.Key.Name))
                    return true;
                if (items.Count == 0)
                    categoriesInfo.Remove(item.Value);
            }

            return categoriesInfo.Count > 0;
        }

        #region IToolboxService Members

        public override Guid Id
        {
            get { return UIServicesGuid.SToolboxService; }
        }

        #endregion
    }

}
