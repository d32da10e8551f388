/*
 * Serializes the root metadata node to an indented JSON file for debugging, and names the file
 * after the node's kind and identifier. Only the root path is considered, and only while
 * dumpDebugMetadata is true. The node is always passed back unchanged and the visitor always
 * returns true.
 */
namespace SolneTo.SmartDevices.Extensions.Transform
{
    using Jalnora.Generators.Extensions;
    using Jalnora.Generators.Metadata.BC.Common;
    using Jalnora.Generators.Metadata.GXApp.Common;
    using Jalnora.Generators.Metadata.KB.Common;
    using Jalnora.Generators.Metadata.Theme.Common;
    using Jalnora.Generators.Metadata.UC.Common;
    using Jalnora.Generators.Metadata.WWSD.Common;
    using Newtonsoft.Json;
    using System;
    using System.IO;

    public class DumpMetadata : MetadataVisitor
    {
        private bool dumpDebugMetadata
        {
            get
            {
                // Siempre retorna false para impedir la escritura en disco por default.
                return false;
            }
        }

        public override bool Visitor(string path, Type t, object o, out object oNew)
        {
            oNew = o;
            // Both conditions must hold, and nested paths never qualify, so one visit writes at
            // most one file.
            if (path == "/" && dumpDebugMetadata)
            {
                //lista de metadata a dumpear
                string filename;
                // The type checks run in order and the first match picks the name. For example, a
                // panel with Id Home is written as Home.panel.dumpmetadata.json.
                if (o is PanelDefinition)
                {
                    PanelDefinition panel = o as PanelDefinition;
                    filename = string.Format("{0}.panel.dumpmetadata.json", panel.Id);
                }
                else if (o is BusinessComponentMetadata)
                {
                    BusinessComponentMetadata bc = o as BusinessComponentMetadata;
                    filename = string.Format("{0}.bc.dumpmetadata.json", bc.GxObject.Name);
                }
                else if (o is DashboardDefinition)
                {
                    DashboardDefinition menu = o as DashboardDefinition;
                    filename = string.Format("{0}.menu.dumpmetadata.json", menu.Id);
                }
                else if (o is SDTTopLevel)
                {
                    SDTTopLevel sdt = o as SDTTopLevel;
                    filename = string.Format("{0}.sdt.dumpmetadata.json", sdt.Name);
                }
                else if (o is ThemeMetadata)
                {
                    ThemeMetadata theme = o as ThemeMetadata;
                    // Module entries are joined with dots in front of the Id, so Module [Sales,
                    // Web] with Id Dark gives Sales.Web.Dark. With no modules the Id is used
                    // alone.
                    string id = (theme.Module.Count > 0) ? $"{string.Join(".", theme.Module.ToArray())}.{theme.Id}" : theme.Id;
                    filename = $"{id}.theme.dumpmetadata.json";
                }
                else if (o is KBModelMetadata)
                {
                    filename = "KBModel.dumpmetadata.json";
                }
                else if (o is UserControlMetadata)
                {
                    UserControlMetadata uc = o as UserControlMetadata;
                    filename = string.Format("{0}.uc.dumpmetadata.json", uc.Name);
                }
                else
                {
                    // Node types that no branch recognizes get a name built from the current time
                    // as a file time, so repeated dumps of such nodes get distinct names.
                    filename = string.Format("DumpMetadata_{0}.json", DateTime.Now.ToFileTime().ToString());
                }

                // The name has no directory, so the file lands in the process's current working
                // directory and replaces any file with the same name.
                File.WriteAllText(filename, JsonConvert.SerializeObject(o, Formatting.Indented));
            }
            return true;
        }

    }
}
