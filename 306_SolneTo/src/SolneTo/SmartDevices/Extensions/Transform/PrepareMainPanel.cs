/*
 * Marks the application's main panel. When the root node is a component whose FullName equals the
 * model's main object name, it sets IsMain and copies the model's navigation style onto the
 * component. Every visit returns true.
 */
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.WWSD.Common;
using Jalnora.Generators.Metadata.GXApp.Common;
using Jalnora.Generators.Metadata.KB.Common;
namespace SolneTo.SmartDevices.Extensions.Transform
{
    public class PrepareMainPanel : MetadataVisitor
    {
        /// <summary>
        /// Supplies the main object name compared at the root and the navigation style copied onto
        /// it.
        /// </summary>
        KBModelMetadata kbMd;
        public PrepareMainPanel(MainApplicationData ad, KBModelMetadata kbMd) :
            base()
        {
            this.kbMd = kbMd;
            RegisterRules("*");
        }

        public override bool Visitor(string path, System.Type t, object o, out object oOut)
        {
            oOut = o;
            if (path == "/" && o is ComponentDefinition)
            {
                ComponentDefinition c = o as ComponentDefinition;
                if (c.FullName == kbMd.MainObjectFullName)
                {
                    c.IsMain = true;
                    c.NavigationStyle.Style = kbMd.NavigationStyle;
                }
            }

            return true;
        }
    }
}
