// Stand-in for DevExpress.XtraTreeList.Localization (DevExpress.XtraTreeList.dll): the captions of
// the column header menu; set Active to translate them.
namespace DevExpress.XtraTreeList.Localization
{
    public enum TreeListStringId
    {
        MenuColumnSortAscending, MenuColumnSortDescending, MenuColumnColumnCustomization, MenuColumnBestFit, MenuColumnBestFitAllColumns
    }

    public class TreeListLocalizer
    {
        static TreeListLocalizer s_Active = new TreeListLocalizer();

        public static TreeListLocalizer Active
        {
            get { return s_Active; }
            set { s_Active = value ?? new TreeListLocalizer(); }
        }

        public virtual string GetLocalizedString(TreeListStringId id)
        {
            switch (id)
            {
                case TreeListStringId.MenuColumnSortAscending: return "Sort Ascending";
                case TreeListStringId.MenuColumnSortDescending: return "Sort Descending";
                case TreeListStringId.MenuColumnColumnCustomization: return "Column Chooser";
                case TreeListStringId.MenuColumnBestFit: return "Best Fit";
                case TreeListStringId.MenuColumnBestFitAllColumns: return "Best Fit (all columns)";
                default: return id.ToString();
            }
        }
    }
}
