/*
 * Registers the structured editors package. Initialize binds UI type editors to the Formula and
 * data selector condition value types, then maps each editor class to the part type it opens.
 * Before a knowledge base closes, the package clears CommonAttributeAccessor. When the context is
 * a VariablesEditor, it rebuilds the OpenVariablePartPopUp dynamic menu; every other menu goes to
 * the base class.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Microsoft.Practices.CompositeUI.EventBroker;

using Jalnora.Architecture.Common.Entities;
using Jalnora.Common.Publishing;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Helpers.Errors;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common;
using Jalnora.Common.Framework.Options;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Architecture.UI.Framework.Options;
using Jalnora.Architecture.UI.Framework.PartsHandlers;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.MainApp;
using Jalnora.Architecture.UI.Framework.Configuration;
using Jalnora.Architecture.UI.Framework.Imports;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.UdmViewer;
using Jalnora.Architecture.UI.Framework;
using Jalnora.Architecture.UI.Framework.Explorer;
using Jalnora.Architecture.UI.Framework.Wizards;
using Jalnora.Architecture.UI.Framework.Utility;
using Jalnora.Architecture.UI.Framework.Validators;
using Jalnora.Packages.Editors.Formula;
using Jalnora.Packages.Editors.DataSelector;
using Jalnora.Packages.Editors.Transaction;
using Jalnora.Packages.Editors.Variables;
using Jalnora.Packages.Editors.Groups;
using Jalnora.Packages.Editors.SDT;
using Jalnora.Packages.Editors.ExternalObject;
using Jalnora.Packages.Editors.Menu;
using Jalnora.Packages.Editors.Menubar;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.FrameworkDE;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Helpers;
using Jalnora.Architecture.UI.Framework.Editors.Validators;
using Jalnora.Architecture.UI.Framework.Services.DragAndDrop;
using Jalnora.Architecture.UI.Framework.Services.Menu.Validators;
using Jalnora.Architecture.UI.Framework.Forms;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Architecture.Migrations.Upgrade;
using Jalnora.Architecture.Common.Objects.Migrations;
using Jalnora.Packages.Editors.DeploymentUnit;

namespace Jalnora.Packages.Editors
{
    /// <summary>
    /// Fixes the GUID the runtime reports for this type, so typeof(MainPackage).GUID stays the same
    /// across builds; editing the value changes that identity.
    /// </summary>
    [Guid("96BEF989-5B7D-4126-8DD2-27163563A9A9")]

    public class MainPackage : AbstractPackageUI
    {
        /// <summary>
        /// Fixed literal display name of the package, not read from resources.
        /// </summary>
        public override string Name
        {
            get
            {
                return "Structured Editor";
            }
        }

        public override void Initialize(Jalnora.Architecture.Common.Services.IGxServiceProvider services)
        {
            // Base initialization runs before any registration, because AddEditor and
            // AddUITypeEditor below are base-class members working on what it set up.
            base.Initialize(services);

            // Each AddUITypeEditor pairs an editor type with the value type it edits, given as the
            // second type argument.
            AddUITypeEditor<FormulaUITypeEditor, Jalnora.Elderen.Common.Objects.Formula>();
            AddUITypeEditor<DataSelectorConditionUITypeEditor, DataSelectorConditionSource>();

            // Each AddEditor call maps one editor type to the part-type key it opens.
            AddEditor<TransactionEditor>(PartType.Structure);
            AddEditor<VariablesEditor>(PartType.Variables);

            AddEditor<SubtypeGroupEditor>(PartType.GroupStructure);
            AddEditor<DataSelectorStructureEditor>(PartType.DataSelectorStructure);
            AddEditor<SDTEditor>(PartType.SDTStructure);
            AddEditor<ExternalObjectStructureEditor>(PartType.EXOStructure);
            AddEditor<MenuEditor>(PartType.MenuStructure);
            AddEditor<MenubarEditor>(PartType.MenubarStructure);

            // The virtual interface part is keyed by its part class's own type GUID rather than by
            // a PartType constant.
            AddEditor<VirtualInterfaceEditor>(typeof(VirtualInterfacePart).GUID);

            AddEditor<DeploymentUnitDefinitionEditor>(PartType.DeploymentUnitDefinition);

        }

        /// <summary>
        /// Called by the event broker on BeforeCloseKB, so the clearing happens while the closing
        /// knowledge base is still open.
        /// </summary>
        [EventSubscription("event://KnowledgeBase/BeforeCloseKB")]
        void OnCloseKB(object sender, KBEventArgs e)
        {
            Editors.Common.CommonAttributeAccessor.Clear();
        }


        /// <summary>
        /// Handles only the OpenVariablePartPopUp menu with a VariablesEditor as context and
        /// returns true for it; any other key or context is passed to the base class.
        /// </summary>
        public override bool UpdateDynamicMenu(IDynamicMenuList dynamicMenu, DynamicMenuData data)
        {
            if (dynamicMenu.Key == "OpenVariablePartPopUp")
            {
                if (data.Context is VariablesEditor)
                {

                    // The list is emptied first so items from an earlier update do not pile up.
                    dynamicMenu.Clear();
                    IAppearance appearance = new Appearance(dynamicMenu.ItemsAppearance);
                    int itemCount = 0;
                    // The Help part's descriptor supplies the item's text and image; if no Help
                    // part type is registered, no item is added.
                    KBObjectPartDescriptor part = PackageManager.Manager.GetKBObjectPartDescriptor(PartType.Help);
                    if (part != null)
                    {
                        appearance.Text = part.Description;
                        appearance.Image = part.Bitmap;
                        dynamicMenu.AddItem(appearance, CommandKeys.TransactionEditor.OpenVariableHelp);
                        itemCount++;
                    }
                    dynamicMenu.Visible = itemCount > 1;
                    return true;
                }
            }

            return base.UpdateDynamicMenu(dynamicMenu, data);
        }

    }
}
