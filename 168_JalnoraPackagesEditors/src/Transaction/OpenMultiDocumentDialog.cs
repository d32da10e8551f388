/*
 * Lists a set of KBObject documents as checked tree nodes and opens the checked ones through the
 * document manager when confirmed. The caller sets Documents before showing the form. The Load
 * handler then adds one node per document, tags each node with its object and shows one icon per
 * document type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Helpers.GDI;

namespace Jalnora.Packages.Editors.Transaction
{
    public partial class OpenMultiDocumentDialog : Form
    {
        public OpenMultiDocumentDialog()
        {
            InitializeComponent();
            // The image size follows the screen DPI setting; it is set after InitializeComponent
            // so it overrides the designer value.
            imageList1.ImageSize = ScreenDPI.DefaultImageSize;
        }

        private System.Collections.Generic.IEnumerable<Jalnora.Architecture.Common.Objects.KBObject> m_Documents;
        public System.Collections.Generic.IEnumerable<Jalnora.Architecture.Common.Objects.KBObject> Documents
        {
            get { return m_Documents; }
            set { m_Documents = value; }
        }

        void OpenMultiDocumentDialog_Load(object sender, EventArgs e)
        {
            // Documents must be set before the form loads; a null collection throws here.
            foreach (Jalnora.Architecture.Common.Objects.KBObject d in m_Documents)
            {
                AddDocumentToOpen(d);
            }
        }

        private void AddDocumentToOpen(Jalnora.Architecture.Common.Objects.KBObject document)
        {
            string key = document.Type.ToString();

            // Icons are cached by type name, so documents of the same type add one image and share
            // it.
            if (!imageList1.Images.ContainsKey(key))
                imageList1.Images.Add(key, document.TypeDescriptor.Icon);

            TreeNode node = new TreeNode(document.Name);

            node.Tag = document;
            node.Checked = true;
            node.ImageKey = key;

            treeView1.Nodes.Add(node);

        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Unchecked nodes are skipped; the Tag of each checked node is opened at its current
            // version.
            foreach (TreeNode t in treeView1.Nodes)
            {
                if (t.Checked)
                {
                    Jalnora.Architecture.Common.Objects.KBObject o = t.Tag as Jalnora.Architecture.Common.Objects.KBObject;
                    Close();
                    Jalnora.Architecture.UI.Framework.Services.UIServices.DocumentManager.OpenDocument(o, Jalnora.Architecture.UI.Framework.Services.OpenDocumentOptions.CurrentVersion);
                }
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
