/*
 * Picks the shell icon for .gxw files. It parses the selected file as XML and uses the text of the
 * root's ProductVersion child to choose a small or large icon from the Icons resources. Anything
 * unreadable gets the unknown icon.
 */
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Xml;
using RenteVel.IconHandler.Resources;
using SharpShell.Attributes;
using SharpShell.SharpIconHandler;

namespace RenteVel.IconHandler
{
    [ComVisible(true)]
    [COMServerAssociation(AssociationType.ClassOfExtension, ".gxw")]
    public class KnowledgeBaseIconHandler : SharpIconHandler
    {
        protected override Icon GetIcon(bool smallIcon, uint iconSize)
        {
            var selectedItemPath = SelectedItemPath;
            if (File.Exists(selectedItemPath))
            {
                try
                {
                    using (var sr = File.OpenRead(selectedItemPath))
                    {
                        // An empty file skips parsing, since XmlDocument.Load would throw on it,
                        // and reaches the unknown icon below.
                        if (sr.Length > 0)
                        {
                            var xdoc = new XmlDocument();
                            xdoc.Load(sr);

                            // A missing element or text node yields null, which falls to the
                            // default case; <ProductVersion>17</ProductVersion> gives "17".
                            var productVersion = xdoc.DocumentElement["ProductVersion"]?.FirstChild?.Value;
                            switch (productVersion)
                            {
                                case "Beta":
                                    return smallIcon ? Icons.KB_Beta_Small : Icons.KB_Beta_Large;
                                case "17":
                                    return smallIcon ? Icons.KB_V17_Small : Icons.KB_V17_Large;
                                case "18":
                                    return smallIcon ? Icons.KB_V18_Small : Icons.KB_V18_Large;
                                default:
                                    return smallIcon ? Icons.KB_Unknown_Small : Icons.KB_Unknown_Large;
                            }
                        }
                    }
                }
                catch
                {
                    // ignored
                }
            }

            // Reached for a missing or empty file and after any exception swallowed above.
            return smallIcon ? Icons.KB_Unknown_Small : Icons.KB_Unknown_Large;
        }
    }
}
