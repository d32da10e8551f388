/*
 * Fills and drives the object browser's toolbar controls. LoadTypesCombo builds a type selector
 * from dialog categories and per-type entries, using the caller's requested types and filters.
 * LoadFilterCombo rebuilds an object list, keeping an existing "All" entry first.
 * HandleDateTimeTool maps preset tool keys to a date in the browser's date editor.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Properties;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Core.UI.Services;
using Jalnora.Common.Helpers.GDI;

namespace Jalnora.Core.UI.ToolWindows
{
	public static class ObjectBrowserUIHelper
	{
		#region ObjectBrowserSettings class

		internal class ObjectBrowserSettings
		{
			public List<Guid> Include { get; } = new List<Guid>();
		}

		#endregion

        #region Methods

        public static void LoadTypesCombo(IObjectBrowserUI browser, SelectObjectOptions options)
        {
            LoadTypesCombo(browser.ComboTypes, options);
        }

        public static void LoadTypesCombo(UltraComboEditor cboType, SelectObjectOptions options)
        {
            cboType.Items.Clear();
            cboType.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;

            // The cast through object reaches the All property, which is used when several types
            // are requested.
            var allCategory = ((SelectObjectDialogCategories)(object)UIServices.SelectObjectDialog.Categories).All;
            List<KBObjectDescriptor> objectTypes = options?.ObjectTypes.ToList();
            if (objectTypes == null)
                objectTypes = new List<KBObjectDescriptor>();

            List<SelectObjectDialogCategory> categories = new List<SelectObjectDialogCategory>();
            // No requested types lists every dialog category. More than one requested type adds
            // the All category. A single requested type gets no category, only its own entry
            // below.
            if (objectTypes.Count == 0)
            {
                categories.AddRange(UIServices.SelectObjectDialog.Categories);
            }
            else if (objectTypes.Count > 1)
                categories.Add(allCategory);

            var filters = options?.ObjectTypesFilters.ToList();
			if (filters == null)
				filters = new List<Predicate<KBObjectDescriptor>>();

            // The openable-type filter is added only when the caller gave neither types nor
            // filters. Requested types are never narrowed by it.
            if (filters.Count == 0 &&
                objectTypes.Count == 0)
            {
                filters.Add(UIServices.DocumentManager.IsOpenable);
            }

            if (objectTypes.Count == 0)
            {
                // An empty request falls back to every known descriptor, each checked against the
                // filters.
                objectTypes = UIServices.Objects.GetKBObjectDescriptors().ToList();
            }

            foreach (KBObjectDescriptor type in objectTypes)
            {
                if (MatchesFilter(type, filters))
                {
                    var category = new SelectObjectDialogCategory(type.Description, null);
                	category.Types.Add(type);
                	category.Icon = type.Icon;
                    categories.Add(category);
                }
            }

            foreach (SelectObjectDialogCategory category in categories)
            {
                ValueListItem item = new ValueListItem(category, category.DisplayName);
                if (category.Icon != null)
                    item.Appearance.Image = GdiHelper.ToBitmap(category.Icon);
                cboType.Items.Add(item);
            }

            // With no requested types the Objects category is preselected, otherwise All. With a
            // single type, All is absent, so the first item is chosen and the combo is locked to
            // it.
            string typeToUse = options == null || options.ObjectTypes.Count == 0 ? UIServices.SelectObjectDialog.Categories.Objects.DisplayName : allCategory.DisplayName;

            int index = cboType.FindStringExact(typeToUse);
            if (index != -1)
            {
                cboType.SelectedIndex = index;
            }
            else
            {
                cboType.SelectedIndex = 0;
                cboType.Enabled = false;
            }
        }

        /// <summary>
        /// with this descriptor be comparaed all descriptors
        /// </summary>
        /// <param name="descriptor"></param>
        /// <param name="filters"></param>
        /// <returns>true if descriptor is valid else false</returns>
        private static bool MatchesFilter(KBObjectDescriptor descriptor, List<Predicate<KBObjectDescriptor>> filters)
        {
			// Every predicate must accept the descriptor. An empty list accepts all.
			if (filters.Count > 0 &&
				filters.Any(customFilter => !customFilter(descriptor)))
			{
				return false;
			}
			return true;
            
        }

        public static void LoadFilterCombo(UltraComboEditor combo, IEnumerable<KBObject> objects)
        {
            // The existing "All" item is saved before clearing, so it survives the rebuild and
            // stays first.
            int index = combo.FindStringExact(Resources.General.CategoryAll);
            ValueListItem all = index >= 0 ? combo.Items[index] : null;

            combo.Items.Clear();

            if (all != null)
                combo.Items.Add(all);

            var ordered = new List<KBObject>(objects);
            // The copy is sorted so the caller's collection is not reordered.
            ordered.Sort(KBObjectComparison.NameAlphanumeric);

            foreach (var kbObject in ordered)
            {
                combo.Items.Add(kbObject, kbObject.Name);
            }

            // Selects "All" when it was kept, otherwise the first object by name.
            combo.SelectedIndex = 0;
        }

        public static void HandleDateTimeTool(IObjectBrowserUI browser, ToolClickEventArgs e)
        {
            if (e.Tool == null)
                return;

            if (e.Tool.Key == "Today")
                browser.DateTimeEditor.DateTime = DateTime.Now.Date;

            if (e.Tool.Key == "Yesterday")
                browser.DateTimeEditor.DateTime = DateTime.Now.Date.AddDays(-1);

            if (e.Tool.Key == "This Week")
            {
                DateTime dateTime = DateTime.Now.Date;
                // Steps back day by day to the most recent Sunday. On a Sunday today is kept, and
                // on a Wednesday the date moves back three days.
                while (dateTime.DayOfWeek != DayOfWeek.Sunday)
                {
                    dateTime = dateTime.AddDays(-1.0);
                }
                browser.DateTimeEditor.DateTime = dateTime;
            }
            if (e.Tool.Key == "This Month")
                browser.DateTimeEditor.DateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);

            if (e.Tool.Key == "A Week ago")
                browser.DateTimeEditor.DateTime = DateTime.Now.Date.AddDays(-7);

            // AddMonths clamps to the end of a shorter month, so the 31st becomes the previous
            // month's last day.
            if (e.Tool.Key == "A Month ago")
                browser.DateTimeEditor.DateTime = DateTime.Now.Date.AddMonths(-1);

            if (e.Tool.Key == "A Year ago")
                browser.DateTimeEditor.DateTime = DateTime.Now.Date.AddYears(-1);
        }

        #endregion
    }
}
