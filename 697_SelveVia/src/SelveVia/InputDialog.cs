using System.Windows.Forms;

namespace SelveVia
{
    /// <summary>
    /// Asks the destination directory of the files added in SyriZoMobileGUI (written from it: it fills
    /// txtDirectory, shows the dialog and reads txtDirectory back when the answer is OK).
    /// </summary>
    public class InputDialog : Form
    {
        public TextBox txtDirectory;

        public InputDialog()
        {
            Label label = new Label();
            label.Text = "Destination directory";
            label.Dock = DockStyle.Top;
            this.txtDirectory = new TextBox();
            this.txtDirectory.Dock = DockStyle.Top;
            Button btnOk = new Button();
            btnOk.Text = "OK";
            btnOk.DialogResult = DialogResult.OK;
            btnOk.Dock = DockStyle.Bottom;
            Button btnCancel = new Button();
            btnCancel.Text = "Cancel";
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Dock = DockStyle.Bottom;
            this.Controls.Add(this.txtDirectory);
            this.Controls.Add(label);
            this.Controls.Add(btnOk);
            this.Controls.Add(btnCancel);
            this.AcceptButton = btnOk;
            this.CancelButton = btnCancel;
        }
    }
}
