// Stand-in for DevExpress.XtraTreeList.Frames (DevExpress.XtraTreeList.dll): the column chooser
// window and the header drawing information.
using System.Windows.Forms;
using DevExpress.Utils.Drawing;
using DevExpress.XtraTreeList.Columns;

namespace DevExpress.XtraTreeList.Frames
{
    /// <summary>Lists the hidden columns; a double click shows the chosen one again.</summary>
    public class TreeListCustomizationForm : Form
    {
        readonly ListBox m_List = new ListBox { Dock = DockStyle.Fill };

        public TreeListCustomizationForm(TreeList treeList)
        {
            TreeList = treeList;
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            ShowInTaskbar = false;
            Controls.Add(m_List);
            m_List.DisplayMember = "Caption";
            m_List.DoubleClick += (s, e) =>
            {
                TreeListColumn column = m_List.SelectedItem as TreeListColumn;
                if (column != null) { column.Visible = true; Fill(); }
            };
            Fill();
        }

        public TreeList TreeList { get; private set; }

        void Fill()
        {
            m_List.Items.Clear();
            foreach (TreeListColumn column in TreeList.Columns)
                if (!column.Visible && column.OptionsColumn.AllowMoveToCustomizationForm)
                    m_List.Items.Add(column);
        }
    }
}

namespace DevExpress.XtraTreeList.Frames.Header
{
    public class HeaderObjectInfoArgs : ObjectInfoArgs
    {
        public string Caption { get; set; }
    }
}
