/*
 * Keeps a per-user XML history of entered comments and lets the user pick one of them again. The
 * static SaveComment adds a comment to the file at the front, and LoadComments fills the list from
 * that file when the dialog loads, newest first. The OK, double-click and Cancel handlers record a
 * choice and close, and callers read SelectedComment after the dialog has closed. The file lives
 * under the user's app data path and is named from the current KB's host name and its hosted flag.
 */
using System;
using System.Windows.Forms;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Tracing;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Packages.TeamDevClient.UI.Resources;
using GeneXus.TeamDevClient.Architecture.BL.Extensions;
using System.IO;
using System.Xml;

namespace Jalnora.Packages.TeamDevClient.UI.Dialogs
{
    public partial class CommentsHistoryDialog : Form
    {
        const string COMMENTS_FILE = "comments.xml";
        const string ROOT_NODE = "comments";
        const string NODE = "comment";

        /// <summary>
        /// Starts empty, so closing the dialog without a choice yields an empty string.
        /// </summary>
        string m_SelectedLine = string.Empty;

        public CommentsHistoryDialog()
        {
            InitializeComponent();
        }
        public string SelectedComment
        {
            get { return m_SelectedLine; }
        }
        private void btnOk_Click(object sender, EventArgs e)
        {
            // SelectedItem is null when no row is selected, and the cast then leaves
            // SelectedComment null.
            m_SelectedLine = (string)this.lstComments.SelectedItem;
            this.Close();
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel clears any earlier choice, so callers get an empty string.
            m_SelectedLine = string.Empty;
            this.Close();
        }
        private void lstComments_DoubleClick(object sender, EventArgs e)
        {
            m_SelectedLine = (string)this.lstComments.SelectedItem;
            this.Close();
        }

        private void ShowCommentsHistoryDialog_Load(object sender, EventArgs e)
        {
            LoadComments();
        }

        private static string CommentsFileName
        {
            get
            {
                // For host "srv" and a hosted KB this gives "srv-True-comments.xml", which keeps
                // separate histories per host and hosting mode.
                string fileName = UIServices.KB.CurrentKB.GetHostName() + "-" + KBPropertiesHelper.IsHostedKB(UIServices.KB.CurrentKB).ToString() + "-" + COMMENTS_FILE;

                return Path.Combine(PathHelper.UserAppDataPath, fileName);
            }     
        }

        private void LoadComments()
        {
            string fileName = CommentsFileName;

            try
            {
                // If the file does not exist yet, the list simply stays empty.
                if (!File.Exists(fileName))
                    return;
            
                XmlDocument doc = new XmlDocument();
                // With no resolver, external DTDs and entities in the file are not fetched while
                // loading.
                doc.XmlResolver = null;

                doc.Load(fileName);

                // The order in the file is newest first because SaveComment prepends, so the list
                // shows recent comments at the top.
                foreach (XmlNode node in doc.SelectNodes("//" + NODE))
                {
                    // The comment text is the element's first child node, and an element without
                    // children adds no row.
                    XmlNode line = node.ChildNodes[0];
                    if (line != null)
                    {
                        lstComments.Items.Add(line.Value);
                    }

                }   
            }
            catch (Exception ex)
            {
                // A failure is only traced, and any rows added before it stay in the list.
                TraceManager.Warn("Could not load comments", ex);
            }            
        }
        /// <summary>
        /// Errors are traced and not rethrown, so callers are never told whether the save worked.
        /// </summary>
        public static void SaveComment(string comment)
        {
            try
            {
                string fileName = CommentsFileName;
                
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                XmlElement root;

                XmlElement newComment;
                int i;

                if (File.Exists(fileName))
                {
                    doc.Load(fileName); //open the file            
                    root = doc.DocumentElement; //get root

                    // Only the newest entry is compared, so saving the same comment twice in a row
                    // stores it once, while an older repeat is added again.
                    if (root.FirstChild.ChildNodes[0].Value == comment) //compare to latest node
                    {
                        return;
                    }

                    newComment = doc.CreateElement(NODE); //create new element 
                    newComment.InnerText = comment; //add comment 
                    root.PrependChild(newComment); //add the node first
                    i = 0;
                    //remove nodes over 50
                    foreach (XmlNode node in doc.SelectNodes("//" + NODE))
                    {
                        if (i >= 50)
                        {
                            root.RemoveChild(node);
                        }
                        i++;
                    }
                }
                else
                {
                    // A missing file is created with a "comments" root and the single new comment.
                    root = doc.CreateElement(ROOT_NODE);
                    doc.AppendChild(root);
                    newComment = doc.CreateElement(NODE); //create new element 
                    newComment.InnerText = comment; //add comment
                    root.PrependChild(newComment);
                    
                }

                doc.Save(fileName); //save changes
            }
            catch (Exception ex)
            {
                TraceManager.Warn("Could not save comment", ex);
            }
        }
    }
}
