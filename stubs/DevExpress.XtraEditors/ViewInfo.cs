// Stand-in for DevExpress.XtraEditors.ViewInfo (DevExpress.XtraEditors.dll): what a container
// needs to draw one cell with a repository item (its display text, its check state).
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.ViewInfo
{
    public class BaseEditViewInfo
    {
        public BaseEditViewInfo(RepositoryItem item) { Item = item; }

        public RepositoryItem Item { get; private set; }
        public RepositoryItem Owner { get { return Item; } }
        /// <summary>The edit control the view info was made for, if it draws one.</summary>
        public BaseEdit OwnerEdit { get; set; }
        /// <summary>What is being drawn (a container puts its cell here).</summary>
        public object Context { get; set; }
        public object EditValue { get; set; }

        public string DisplayText { get { return GetDisplayText(); } }

        protected virtual string GetDisplayText()
        {
            return Item.GetDisplayText(EditValue);
        }
    }

    public class ComboBoxViewInfo : BaseEditViewInfo
    {
        public ComboBoxViewInfo(RepositoryItem item) : base(item) { }
    }

    public class CheckObjectInfoArgs : ObjectInfoArgs { }

    public class CheckEditViewInfo : BaseEditViewInfo
    {
        public CheckEditViewInfo(RepositoryItem item) : base(item) { }
        public CheckObjectInfoArgs CheckInfo { get; } = new CheckObjectInfoArgs();
    }
}
