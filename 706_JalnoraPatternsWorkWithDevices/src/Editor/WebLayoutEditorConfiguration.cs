/*
 * Builds the toolbox for the web layout editor and keeps it current. CreateCategories makes four
 * categories: Controls and Containers with fixed items, and ActionGroups and UserControls, which
 * start empty and are filled by the update methods. The Win and Web entry points differ only in
 * the item factory delegate taken from SDLayoutEditorConfiguration. Create also stores the
 * Controls category in static fields, once plain and once with a content placeholder item for
 * master pages. Update swaps index 0 between those two by the object's WEB_COMP property. Create
 * must run before Update, since Update reads those fields and expects categories at indexes 0, 2
 * and 3.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Design;

using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Location;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;
using PatternResources = Jalnora.Packages.Patterns.Resources;
using UResources = Jalnora.Elderen.UI.Resources;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
    public class WebLayoutEditorConfiguration : ILayoutEditorConfiguration
    {
        /// <summary>
        /// Time of the last user control rebuild. Starting at DateTime.MinValue, the first update
        /// rebuilds user controls unless the manager also reports DateTime.MinValue.
        /// </summary>
        private DateTime m_updated = DateTime.MinValue;

        public bool HasApplicationBar
        {
            get { return false; }
        }

        public bool ShowPreview
        {
            get { return false; }
        }

        /// <summary>
        /// A null object is never a master page; otherwise WEB_COMP must equal "Master" exactly, as
        /// string == is case-sensitive.
        /// </summary>
        private bool IsMasterPage(KBObject obj)
        {
            if (obj == null)
            {
                return false;
            }
            return obj.GetPropertyValue<string>("WEB_COMP") == "Master";
        }

        public List<CategoryDescriptor> CreateWinCategories(SpecificationRoot spec, KBObject obj)
        {
            return CreateCategories(spec, obj, SDLayoutEditorConfiguration.CreateWinItem);
        }

        public List<CategoryDescriptor> CreateWebCategories(SpecificationRoot spec, KBObject obj)
        {
            return CreateCategories(spec, obj, SDLayoutEditorConfiguration.CreateWebItem);
        }

        /// <summary>
        /// Static, so they are shared by all instances, and each CreateCategories call overwrites
        /// them. The latest Create call, Win or Web, decides which categories Update swaps in.
        /// </summary>
        private static CategoryDescriptor _CategoryElderen;
        private static CategoryDescriptor _CategoryElderenMasterPage;

        private List<CategoryDescriptor> CreateCategories(SpecificationRoot spec, KBObject obj, SDLayoutEditorConfiguration.CreateItem createItem)
        {
            // Categories end up at fixed indexes: 0 Controls, 1 Containers, 2 ActionGroups and 3
            // UserControls, which the update code depends on.
            var categories = new List<CategoryDescriptor>(10)
                {
                    new CategoryDescriptor(UResources.Strings.Controls)
                };
            
            // Items built with a ToolboxNewItem run a pattern command when used; items given a
            // type instead create that control type. Each named specification type must exist in
            // spec, because its Icon is read directly.
            categories[0].Add(createItem(
                    "AttributeOrVariable",
                    new ToolboxNewItem(PatternCustomCommand.LayoutInsertDataItem),
                    null,
                    "",
                    spec.FindSpecificationType("LayoutDataItem").Icon));

            categories[0].Add(createItem(
                    "Button",
                    new ToolboxNewItem(PatternCustomCommand.LayoutInsertActionItem),
                    null,
                    "",
                    spec.FindSpecificationType("LayoutActionItem").Icon));

            categories[0].Add(createItem(
                 "TextBlock",
                 null,
                 typeof(SimpleTextBox),
                 "",
                 spec.FindSpecificationType("LayoutTextblock").Icon));

            categories[0].Add(createItem(
                 "Image", null, typeof(ImageBox),
                 "",
                 spec.FindSpecificationType("LayoutImage").Icon));

            categories[0].Add(createItem("ErrorViewer", null, typeof(ErrorViewerBox),
                 "",
                 spec.FindSpecificationType("LayoutErrorViewer").Icon));

            categories[0].Add(createItem(
                 "WebComponent",
                 null,
                 typeof(ComponentBox),
                 "",
                 spec.FindSpecificationType("LayoutComponent").Icon));

            categories[0].Add(createItem(
                 "EmbeddedPage",
                 null,
                 typeof(EmbeddedPageBox),
                 "",
                 spec.FindSpecificationType("LayoutEmbeddedPage").Icon));

            categories[0].Add(createItem(
                 "HorizontalRule",
                 null,
                 typeof(HorizontalRuleBox),
                 "",
                 spec.FindSpecificationType("LayoutHorizontalRule").Icon));

            categories[0].Add(createItem(
                 "HyperLink",
                 null,
                 typeof(HyperLinkBox),
                 "",
                 spec.FindSpecificationType("LayoutHyperLink").Icon));
            
            // Added directly as a ToolboxWinItem rather than through createItem, so Win and Web
            // toolboxes share this user control entry with its fixed list of three strings.
            categories[0].Add(new ToolboxWinItem(
                     UResources.Strings.UserControl,
                     new ToolboxUserControlItem(0, new List<string> {"Web", "WebActionGroup", "WebLayout"}),
                     Jalnora.Elderen.Common.Resources.Images.UserControl));

            // The master page variant is built from the plain Controls category, and only it
            // receives the content placeholder item. The list keeps the plain category at index 0
            // until Update swaps it.
            _CategoryElderen = categories[0];
            _CategoryElderenMasterPage = new CategoryDescriptor(_CategoryElderen, true);
            _CategoryElderenMasterPage.Add(createItem(
                "ContentPlaceHolder",
                null,
                typeof(ContentPlaceHolderBox),
                "",
                spec.FindSpecificationType("LayoutContentPlaceHolder").Icon));

            categories.Add(new CategoryDescriptor(UResources.Strings.Containers));
            categories[1].Add(createItem(
                     "FreeStyleGrid",
                     new ToolboxNewItem(PatternCustomCommand.LayoutInsertGridItem),
                     null,
                     "",
                     UResources.Images.FreeStyleGrid));

            categories[1].Add(createItem(
                     "Grid", new ToolboxNewItem(PatternCustomCommand.LayoutInsertSimpleGridItem), null, "", UResources.Images.Grid));

            categories[1].Add(createItem(
                "Group", new ToolboxGroupItem(), null, "", spec.FindSpecificationType("LayoutGroup").Icon));

            categories[1].Add(createItem(
                "Html", null, typeof(HtmlBox), "", spec.FindSpecificationType("LayoutHtml").Icon));
            // Responsive Table and Table both use the LayoutTable icon. Canvas and SmartTable are
            // the only items given a non-empty fourth argument.
            categories[1].Add(createItem(
                 "Responsive Table", null, typeof(ResponsiveTable), "", spec.FindSpecificationType("LayoutTable").Icon));

            categories[1].Add(createItem(
                 "Table", null, typeof(TabularTable), "", spec.FindSpecificationType("LayoutTable").Icon));
            
            categories[1].Add(createItem(
                     UResources.Strings.Canvas, null, typeof(Canvas), "LayoutTable+Absolute", UResources.Images.Canvas));

            categories[1].Add(createItem(
                "Flex", null, typeof(FlexLayout), "", Jalnora.Elderen.UI.Resources.Images.Flex));

            categories[1].Add(createItem(
                "Tab", new ToolboxTabItem(), null, "", spec.FindSpecificationType("LayoutTab").Icon));

            categories[1].Add(createItem(
                "Section", null, typeof(Section), "", spec.FindSpecificationType("LayoutSection").Icon));
            
            // Like the user control entry, the stencil item bypasses createItem and runs the
            // stencil selection dialog command.
            categories[1].Add(new ToolboxWinItem(UResources.Strings.Stencil, new ToolboxNewItem(PatternCustomCommand.LayoutInsertStencilBySelectDialog), Jalnora.Elderen.Common.Resources.Images.Stencil));

            categories[1].Add(createItem(
                     UResources.Strings.SmartTable, null, typeof(SmartTable), "LayoutTable+SmartTable", UResources.Images.Flex));

            // Left empty here; UpdateCategories fills index 2 with action groups and index 3 with
            // user controls.
            categories.Add(new CategoryDescriptor(UResources.Strings.ActionGroups));
            categories.Add(new CategoryDescriptor(UResources.Strings.UserControls));
            return categories;
        }

        private bool UpdateContentPlaceHolder(List<CategoryDescriptor> categories, SpecificationRoot spec, KBObject obj)
        {
            // Compares references, so index 0 is replaced only when the wanted variant differs
            // from the one present. For example, after WEB_COMP becomes "Master" the first call
            // puts the master page category at index 0 and returns true; the next call finds it
            // already there and returns false.
            CategoryDescriptor newCategoryElderen = IsMasterPage(obj) ? _CategoryElderenMasterPage : _CategoryElderen;
            if (newCategoryElderen != categories[0])
            {
                categories[0] = newCategoryElderen;
                return true;
            }
            return false;
        }

        public bool UpdateWinCategories(List<CategoryDescriptor> categories, SpecificationRoot spec, KBObject obj, PatternInstanceElement layoutElement)
        {
            return UpdateCategories(categories, spec, obj, layoutElement, SDLayoutEditorConfiguration.CreateWinItem);
        }

        public bool UpdateWebCategories(List<CategoryDescriptor> categories, SpecificationRoot spec, KBObject obj, PatternInstanceElement layoutElement)
        {
            return UpdateCategories(categories, spec, obj, layoutElement, SDLayoutEditorConfiguration.CreateWebItem);
        }

        private bool UpdateCategories(List<CategoryDescriptor> categories, SpecificationRoot spec, KBObject obj, PatternInstanceElement layoutElement, SDLayoutEditorConfiguration.CreateItem createItem)
        {
            // |= never short-circuits, so each step runs even after an earlier one reported a
            // change. The result is true if any step changed a category.
            bool updated = UpdateContentPlaceHolder(categories, spec, obj);
            updated |= SDLayoutEditorConfiguration.UpdateCategory<object>(categories, 2, spec, layoutElement, null, UpdateCategory_ActionGroups, createItem);

            // User controls are rebuilt only when the manager's last update is newer than the
            // stored time. For example, with m_updated at MinValue and the manager reporting T,
            // index 3 is rebuilt and m_updated becomes T; a later call still reporting T skips it.
            // obj must not be null here, as obj.Model is read.
            if (m_updated < Jalnora.Elderen.Common.Services.CalroRaServices.UserControlsManager.GetLastUpdate(obj.Model))
            {
                m_updated = Jalnora.Elderen.Common.Services.CalroRaServices.UserControlsManager.GetLastUpdate(obj.Model);
                // Only user controls that support web layout are offered.
                updated |= SDLayoutEditorConfiguration.UpdateCategory_UserControls(categories, 3, uc => Jalnora.Elderen.Common.Parts.WebForm.GxControlHelper.UserControlSupportsWebLayout(uc), createItem);
            }

            return updated;
        }

        /// <summary>
        /// Always offers a "new action group" entry first. Then, for each actionGroup declared
        /// under actionGroups, it searches all descendant actiongroup elements. A group whose
        /// controlName already appears on a LayoutActionGroupBlock is skipped. For example, if
        /// groups A and B are declared and the layout holds a block named A, only B is offered.
        /// </summary>
        private static void UpdateCategory_ActionGroups(SDLayoutEditorConfiguration.UpdateCategory_Context context, object dummy)
        {
            context.Add(UResources.Strings.NewActionGroup, () => new ToolboxNewItem(PatternCustomCommand.LayoutInsertActionGroup), "LayoutActionGroup");
            foreach (PatternInstanceElement grp in context.LayoutElement.SelectElements(String.Format("./{0}/{1}", "actionGroups", "actionGroup")))
            {
                string name = grp.Attributes.GetPropertyValue<string>("controlName");

                foreach (PatternInstanceElement item in context.LayoutElement.SelectElements(String.Format(".//{0}", "actiongroup")))
                {
                    if (item.Type == "LayoutActionGroupBlock" &&
                        name == item.Attributes.GetPropertyValue<string>("controlName"))
                    {
                        name = null;
                        break;
                    }
                }
                if (name != null)
                    context.Add(name, () => new ToolboxActionGroupItem(name), "LayoutActionGroup");
            }
        }
    }
}
