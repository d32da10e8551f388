/*
 * Windows Forms dialog whose Load handler lists the subfolders of Templates\Objects\MasterPage
 * beneath the application's startup path and computes an .xpz file path for each one.
 */
using System;
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework.Services;
using System.IO;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.IO;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Descriptors;

namespace Jalnora.Packages.Elderen.UI.ObjectBuilders
{
	public partial class MasterPageBuilder : Form, IUIObjectBuilder
	{
        public MasterPageBuilder()
        {
            // InitializeComponent builds the template list, label, OK button and layout panel and
            // hooks up the Load handler, so it has to run before the form is shown.
            InitializeComponent();
        }

		private void MasterPageBuilder_Load(object sender, EventArgs e)
		{
            LoadMasterPages();
		}

        private void LoadMasterPages()
        {
            // Directory.GetDirectories throws DirectoryNotFoundException when that templates
            // folder is missing. Nothing here catches it, so the exception escapes the Load
            // handler.
            string[] folderPaths = System.IO.Directory.GetDirectories(Path.Combine(PathHelper.StartupPath, @"Templates\Objects\MasterPage"));
            foreach (var folderPath in folderPaths)
            {
                string folderName = Path.GetDirectoryName(folderPath);
                string xpzPath = Path.Combine(folderPath, folderName + ".xpz");
                
            }
        }

        #region IUIObjectBuilder Members

        public KBObject Construct(KBObjectDescriptor type, string name, Folder folder, Entity initialCategory)
        {
            throw new NotImplementedException();
        }

        public void DoDefaultAction(KBObject obj)
        {
            throw new NotImplementedException();
        }

        public KBObject Construct(KBObjectDescriptor type, string name, string description, IKBObjectParent parent, KBCategory inCategory)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
