/*
 * Drives a three-tab wizard for picking an XML schema: the first tab takes a file path or URL, the
 * second a prefix and target folder, the third previews the parsed schema as a tree. Pressing Next
 * on the first tab parses the schema into loadedSchema, fills the preview, enables Import and
 * prefills the prefix from the schema's target namespace. After the dialog closes with OK, the
 * caller reads GetTypes, GetRelatedObjectPrefix and TargetParent, so these depend on a successful
 * load.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Jalnora.EldeRen.Inspectors.Common;
using System.Xml;
using System.Xml.Schema;
using Jalnora.Common.Tracing;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Controls.Basic;
using System.Xml.Serialization;
using Jalnora.Architecture.Common.Objects;


namespace Jalnora.EldeRen.Inspectors
{
    public partial class XmlSchemaInspectorDialog : Form
    {
        public XmlSchemaInspectorDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Null until Next succeeds on the first tab; GetTypes dereferences it.
        /// </summary>
        GxSchemaDescription loadedSchema;

        public GxSchemaDescription LoadSchema(string url)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            // No XmlResolver is set for external references, and DTDs are parsed rather than
            // rejected.
            settings.XmlResolver = null;
            settings.ValidationFlags = XmlSchemaValidationFlags.ProcessInlineSchema | XmlSchemaValidationFlags.ProcessSchemaLocation;
            settings.DtdProcessing = DtdProcessing.Parse;
            XmlReader r = XmlReader.Create(url, settings);
            XmlSchema schema = XmlSchema.Read(r, null);
            GxSchemaDescription tree = new GxSchemaDescription(
                new XmlSchemas { schema },
                CommonHelpers.GetBaseUrl(url),
                null);
            r.Close();
            
            // Setting the prefix box here means each reload overwrites whatever prefix the user
            // typed; a schema without a target namespace clears it.
            if (schema.TargetNamespace != null)
            { 
                tbPrefix.Text = KBObjectBuilder.ToValidGxName(schema.TargetNamespace);
            }
            else
            {
                tbPrefix.Text = string.Empty;
            }
            return tree;
        }

        public List<IGxXmlType> GetTypes()
        {
            List<IGxXmlType> l = new List<IGxXmlType>();
            // Only IExternalElement structures are returned, so other schema entries are left out
            // of the import.
            foreach (IGxXmlType tt in loadedSchema.GetStructures())
            {
                if (tt is IExternalElement) l.Add(tt);
            }
            return l;
        }

        public string GetRelatedObjectPrefix()
        {
            return tbPrefix.Text;
        }

        private void BtImport_Click(object sender, EventArgs e)
        {
            // btImport's DialogResult is OK, so closing here reports OK to the ShowDialog caller.
            Close();
        }

        private void btSelect_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog fd = new OpenFileDialog())
            {
                fd.Filter = "XML Schema (*.xsd)|*.xsd|All files (*.*)|*.*";
                if (fd.ShowDialog() == DialogResult.OK)
                {
                    tbUrl.Text = fd.FileName;
                }
                else
                {
                    // Cancelling the file picker leaves the path and the Import button as they
                    // were.
                    return;
                }
            }
            // A newly picked file disables Import until Next reloads the schema from it.
            btImport.Enabled = false;
        }

        private void btNext_Click(object sender, EventArgs e)
        {
            
            try
            {
                // Load XML
                if (tabControl1.SelectedIndex == 0)
                {
                    // An empty path keeps the wizard on the first tab.
                    if (tbUrl.Text == String.Empty)
                        return;
                    // Disabled before loading so that a failed parse leaves Import off.
                    btImport.Enabled = false;
                    try
                    {
                        loadedSchema = LoadSchema(tbUrl.Text);
                        tvOutput.Nodes.Clear();
                        tvOutput.Nodes.Add(loadedSchema.GetTreeNode());
                        tvOutput.ExpandAll();
                        btImport.Enabled = true;
                    }
                    catch (XmlException xex)
                    {
                        StandardMessageBox.Error("Invalid XML", xex);
                        return;
                    }
                    catch (XmlSchemaException xex)
                    {
                        StandardMessageBox.Error("Invalid Schema", xex);
                        return;
                    }
                }
                
                // Runs for every tab: index 2 is the last tab, so Next is disabled there, and Prev
                // is enabled on any tab after the first.
                tabControl1.SelectedIndex++;
                if (tabControl1.SelectedIndex == 2)
                    btNext.Enabled = false;
                if (tabControl1.SelectedIndex != 0)
                    btPrev.Enabled = true;
            }
            catch(Exception ex)
            {
                // Other failures, such as a missing file, are traced and reported; if thrown
                // during loading, the tab index has not advanced.
                TraceManager.Error("Could not process schema", ex);
                StandardMessageBox.Error(ex);
            }
        }

        private void btPrev_Click(object sender, EventArgs e)
        {
            // Mirror of Next: reaching tab 0 disables Prev, and any tab before the last re-enables
            // Next.
            tabControl1.SelectedIndex--;
            if (tabControl1.SelectedIndex == 0)
                btPrev.Enabled = false;
            if (tabControl1.SelectedIndex != 2)
                btNext.Enabled = true;
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void XmlSchemaInspectorDialog_Load(object sender, EventArgs e)
        {
            if (moduleFolderEdit1.Value == null)
            { 
                // Defaults the target folder to the current model's root module when none is set.
                moduleFolderEdit1.Value = UIServices.KB.CurrentModel.RootModule;
            }
        }

        /// <summary>
        /// Null when the edit holds a value that is not an IKBObjectParent.
        /// </summary>
        public IKBObjectParent TargetParent { get { return moduleFolderEdit1.Value as IKBObjectParent; }  }
    }
}
