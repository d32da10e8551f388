/*
 * Fills in master panel information for each panel as it is visited, using TypesManager to derive
 * names from the panel's MasterPanel value. Separately, it marks the panel most recently visited
 * as a master panel when a content placeholder cell appears.
 */
using SolneTo.SmartDevices.Extensions.Types;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.WWSD.Common;
using System;

namespace SolneTo.SmartDevices.Extensions.Transform.Layout
{
    public class PrepareMasterPanel : MetadataVisitor
    {
        /// <summary>
        /// Holds the panel most recently visited. It stays null until a panel is seen, so any
        /// placeholder found before that is ignored.
        /// </summary>
        private PanelDefinition panel = null;
        public override bool Visitor(string path, Type t, object o, out object oOut)
        {
            bool bret = false;
            oOut = o;
            if (o is PanelDefinition)
            {
                panel = o as PanelDefinition;
                if (panel.MasterPanel != null)
                {
                    MasterPanelInfo masterPanelInfo = new MasterPanelInfo();
                    // The id, full name and component name all carry the "_Level_Detail" suffix;
                    // the plain name and module list do not.
                    masterPanelInfo.MasterPanelId = $"{panel.MasterPanel}_Level_Detail";
                    masterPanelInfo.MasterPanelName = TypesManager.OnlyName(panel.MasterPanel);
                    masterPanelInfo.MasterPanelModule = TypesManager.ModuleList(panel.MasterPanel);
                    masterPanelInfo.MasterPanelFullName = TypesManager.TypeToObjectName(panel.MasterPanel) + "_Level_Detail";
                    masterPanelInfo.MasterPanelComponentName = TypesManager.OnlyName(panel.MasterPanel) + "_Level_Detail";
                    panel.MasterPanelInfo = masterPanelInfo;
                    return true;
                }
                else
                {
                    // Explicitly cleared so that a panel without a master panel carries null.
                    panel.MasterPanelInfo = null;
                }
            }
            if (o is WWCellLayout_ContentPlaceholder)
            {
                if (panel != null)
                {
                    panel.IsMasterpanel = true;
                    return true;
                }
            }
            return bret;
        }
    }
}
