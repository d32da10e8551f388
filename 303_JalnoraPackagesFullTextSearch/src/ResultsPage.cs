/*
 * Renders search results as HTML for an embedded browser page. Each link opens its object through
 * window.external.OpenObject; the URI is escaped by JsEncode and the visible text by HtmlEncode.
 * Icons are written once as .ico files under the resources directory and referenced by relative
 * path. GetHtml lists every part in one flat list, while GetHtmlGrouped groups whole results by
 * model, optionally under a header for each branch, version or trunk.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Text;

namespace Jalnora.Packages.FullTextSearch
{
    using System.Linq;
    using Jalnora.Architecture.Common.Descriptors;
    using Jalnora.Architecture.Common.Objects;
    using Jalnora.Architecture.Common.Packages;
    using Jalnora.Architecture.Common.Services;
    using Jalnora.Architecture.UI.Framework.Services;
    using Jalnora.Udm.Framework;

    /// <summary>
    /// Search result page generation
    /// </summary>
    public class ResultsPage
    {
        private SearchResultSet m_results;

        public ResultsPage(SearchResultSet results)
        {
            m_results = results;
        }

        public string GetHtml()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<html><head><META content=\"text/html;charset=utf-8\" http-equiv=\"Content-Type\"/><title></title></head><body>");
            sb.Append("<table width=100%>");

            // Writes two rows per part: a linked title showing the type, object and part names,
            // then the preview.
            foreach (IResultItem result in m_results.Results)
            {
                foreach (IResultItem part in result.Parts)
                {
                    Icon icon = part.Icon;
                    // The file name comes from the icon's hash code, and SaveResource writes the
                    // file only if none with that name exists yet.
                    String icoFile = icon.GetHashCode().ToString() + ".ico";
                    SaveResource(icon, icoFile);

                    sb.Append("<tr>");
                    sb.Append(string.Format("<td style=\"width: 10px\"><img height=16px width=16px src=resources/{0}></td>", icoFile));
                    sb.Append(string.Format("<td ><span style=\"font-size: 8pt;font-family: Arial\"><a href='javascript:window.external.OpenObject(\"{0}\");'><strong>{1}: {2}</strong> ({3})</a></span></td>", JsEncode(part.Uri), HtmlEncode(part.ObjectTypeName), HtmlEncode(part.ObjectName), HtmlEncode(part.PartName)));
                    sb.Append("</tr>");

                    sb.Append("<tr>");
                    sb.Append("<td/>");
                    sb.Append(string.Format("<td ><span style=\"font-size: 8pt;font-family: Arial\">{0}</span></td>", part.Preview));
                    sb.Append("</tr>");
                }
            }
            sb.Append("</table>");
            sb.Append("</body></html>");
            return sb.ToString();
        }

        public string GetHtmlGrouped(bool showParts, bool byBranches)
        {
            // Maps each version's design model id to its name, keeping branches separate from
            // version labels. These maps choose the header text and icon for each model group.
            IEnumerable<KBVersion> versions = KBVersion.GetAll(UIServices.KB.CurrentKB);
            Dictionary<int, string> branches = new Dictionary<int, string>();
            Dictionary<int, string> versionLabels = new Dictionary<int, string>();

            // Keyed by model id and sorted, so groups appear in ascending model-id order, while
            // each group keeps its results in their original order.
            SortedDictionary<int, List<IResultItem>> resultsByModel = new SortedDictionary<int, List<IResultItem>>();
            foreach (KBVersion v in versions)
            {
                if (v.IsBranch)
                    branches[v.Model.GetDesignModel().Id] = v.Name;
                else
                    versionLabels[v.Model.GetDesignModel().Id] = v.Name;
            }

            foreach (IResultItem result in m_results.Results)
            {
                if (!resultsByModel.ContainsKey(result.ModelId))
                    resultsByModel.Add(result.ModelId, new List<IResultItem>());

                resultsByModel[result.ModelId].Add(result);
            }

            StringBuilder sb = new StringBuilder();
            sb.Append("<html><head><META content=\"text/html;charset=utf-8\" http-equiv=\"Content-Type\"/><title></title></head><body>");
            sb.Append("<table width=100% cellSpacing=0 cellPadding=1>");

            foreach (int ModelId in resultsByModel.Keys)
            {
                // Marks the group for the design model currently open, so its header is bolded and
                // tagged "(Current)".
                bool currentBranch = UIServices.KB.CurrentModel.GetDesignModel().Id == ModelId;

                if (byBranches)
                {
                    String description;
                    Icon icon;
                    String icoFile;
                    // A model id found in neither map falls back to the KB name with the root
                    // icon.
                    if (branches.ContainsKey(ModelId))
                    {
                        description = branches[ModelId];
                        icon = Images.KBVersionBranch;
                        icoFile = "branchIco.ico";
                    }
                    else if (versionLabels.ContainsKey(ModelId))
                    {
                        description = versionLabels[ModelId];
                        icon = Images.KBVersionLabel;
                        icoFile = "versionIco.ico";
                    }
                    else
                    {
                        description = UIServices.KB.CurrentKB.Name;
                        icon = Images.KBVersionRoot;
                        icoFile = "trunkIco.ico";

                    }
                    
                    SaveResource(icon, icoFile);

                    sb.Append(string.Format("<TR bgColor=#a0c1ed><td style=\"width: 10px\"><img height=16px width=16px  src=resources/{0}></td>" +
                                                "<TD colspan=20><FONT style=\"font-size: 8pt;font-family: Arial\">" + "{1}{2}{3}" + "</FONT></TD></TR>",
                                             icoFile,
                                             ((currentBranch) ? "<strong>" : ""),
                                             HtmlEncode(description) + ((currentBranch) ? "<FONT color=#000077>(Current) </FONT>" : ""),
                                             ((currentBranch) ? "</strong>" : ""))
                                 );
                }

                foreach (IResultItem result in resultsByModel[ModelId])
                {
                    sb.Append("<tr>");

                    Icon icon = result.Icon;
                    // Uses one icon file per object type name, so the first icon saved for a type
                    // is reused for every later result of that type.
                    String icoFile = result.ObjectTypeName + ".ico";
                    SaveResource(icon, icoFile);

                    sb.Append(string.Format("<td></td><td style=\"width: 10px\"><img height=16px width=16px  src=resources/{0}></td>", icoFile));

                    KBObjectDescriptor descriptor = PackageManager.Manager.GetKBObjectDescriptor(result.ObjectTypeName);
                    // An unknown type yields no descriptor, which leaves the row with only its
                    // icon.
                    if (descriptor != null)
                    {
                        sb.Append(string.Format("<td ><span style=\"font-size: 8pt;font-family: Arial\"><a href='javascript:window.external.OpenObject(\"{0}\");'><strong>{1}: {2}</strong></a></span></td>", JsEncode(result.ObjUri), HtmlEncode(descriptor.Description), HtmlEncode(result.ObjectName)));
                        foreach (IResultItem part in result.Parts)
                        {
                            // A part appears only when showParts is set and its preview is not
                            // blank. Only a link to the part is written; the preview text itself
                            // is not.
                            if (part.Preview.Trim().Length > 0 & showParts)
                            {
                                sb.Append("<td>");
                                sb.Append(string.Format("<td ><span style=\"font-size: 8pt;font-family: Arial\">&nbsp;&nbsp;&nbsp;(<a href='javascript:window.external.OpenObject(\"{0}\");'>{1}</a>)&nbsp;</span>", JsEncode(part.Uri), HtmlEncode(part.PartName)));
                                sb.Append(string.Format("<span style=\"font-size: 8pt;font-family: Arial\">{0}</span></td>", ""));
                                sb.Append("</td>");
                            }
                        }
                    }

                    sb.Append("</tr>");
                }

                if (byBranches)
                {
                    sb.Append("<tr><td colSpan=2 style=\"HEIGHT: 10px\"></td></tr>");
                }
            }

            sb.Append("</table>");
            sb.Append("</body></html>");
            return sb.ToString();
        }

        private static string HtmlEncode(object value)
        {
            // Convert.ToString turns null into an empty string before encoding.
            return System.Net.WebUtility.HtmlEncode(Convert.ToString(value));
        }

        private static string JsEncode(object value)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in Convert.ToString(value) ?? string.Empty)
            {
                if ((c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z') || (c >= '0' && c <= '9'))
                    sb.Append(c);
                else
                    sb.AppendFormat("\\u{0:x4}", (int)c);
            }
            return sb.ToString();
        }

        private void SaveResource(Icon icon, string id)
        {
            // An existing file is never overwritten, so each name keeps whatever icon was written
            // to it first.
            String filePath = Path.Combine(Directories.ResourcesDirectory, id);
            if (File.Exists(filePath))
                return;

            if (!Directory.Exists(Directories.ResourcesDirectory))
                Directory.CreateDirectory(Directories.ResourcesDirectory);

            // The existence check above means File.Create only makes new files here; the icon is
            // written, then the stream is flushed and closed.
            FileStream fs = File.Create(filePath);
            icon.Save(fs);
            fs.Flush();
            fs.Close();
        }
    }
}
