/*
 * Wraps a SaveFileDialog that writes a KB object's wiki blob part to disk. The constructor fills
 * the title from the object's wiki type and name, takes the suggested file name from the part's
 * FileName property, and sets an all-files filter. ShowDialog saves only on OK and logs any save
 * failure instead of throwing. The dialog is disposed when ShowDialog returns, so each instance
 * serves one call.
 */
using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Exceptions;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Elderen.Common.Wiki;
using Jalnora.Elderen.UI.Common.Properties;

namespace Jalnora.Elderen.UI.Common.Dialogs
{
    public class FileContentSaveAsDialog
    {
        private readonly KBObject m_kbObject;
        private readonly SaveFileDialog m_dialog = new SaveFileDialog();

        public FileContentSaveAsDialog(KBObject obj)
        {
            m_kbObject = obj;
            InitDialog();
        }

        private void InitDialog()
        {
            m_dialog.Title = Messages.FormatFileContentSaveAsTitle(KBObjectTypeMapper.GetWikiType(m_kbObject), m_kbObject.Name);
            // A missing blob part or a null FileName value makes the constructor throw here.
            m_dialog.FileName = m_kbObject.Parts[typeof(WikiBlobPart).GUID].GetPropertyValue("FileName").ToString();
            m_dialog.Filter = DialogHelper.AllFilesFilter;
        }

        public void ShowDialog()
        {
            try
            {
                if (m_dialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        BlobKBObjectHelper.SaveWikiBlobPartFile(
                            m_kbObject.Parts[typeof(WikiBlobPart).GUID] as WikiBlobPart,
                            m_dialog.FileName);
                    }
                    catch (System.Exception e)
                    {
                        // Save errors are logged, and ShowDialog still returns normally.
                        ExceptionManager.LogException(e);
                    }
                }
            }
            finally
            {
                // Runs whether the user confirmed, cancelled or the save failed.
                m_dialog.Dispose();
            }
        }
    }
}
