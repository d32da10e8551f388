/*
 * Fills accessibility data on controls, containers and tables, after preparing a repository of UI
 * elements from the root panel or dashboard. A control that names another control as its label
 * takes its accessible name from that control: a textblock gives its caption, either bound or
 * literal; a cell-bound element gives its data binding; anything else gives nothing. Without such
 * a reference, the name comes from the element's own UI model entry or from its custom text.
 * Containers store the labelling control's name instead of an expression. Table roles are mapped
 * to ARIA values, and list tables have every cell tagged as a list item.
 */
using SolneTo.SmartDevices.Extensions.Transform.Accesibillity;
using SolneTo.SmartDevices.Extensions.Transform.Bindings;
using SolneTo.SmartDevices.Extensions.Transform.UIModel;
using Jalnora.Generators;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.WWSD.Common;
using System;
using System.Collections.Generic;

namespace SolneTo.SmartDevices.Extensions.Transform
{
    public class ProcessAccesibilityInfo : MetadataVisitor
    {
        private UIModelElementsManager uiElementsManager = new UIModelElementsManager();

        /// <summary>
        /// Serves both as the mapped value for "List" and as the trigger for tagging every table
        /// cell as a list item.
        /// </summary>
        private static string LIST_ROLE = "list";
        private static string LIST_ITEM_ROLE = "listitem";

        /// <summary>
        /// Holds exactly the keys of ACCESSIBLE_ROLE_MAP, so any role that passes the Contains
        /// check can index the map. The match is case-sensitive.
        /// </summary>
        private static readonly List<string> ACCESSIBLE_ROLES = new List<string>() { "Article", "Header", "Complementary", "Footer", "List", "Main", "Region" };

        private const string ACCESSIBLE_NAME_PROPERTY_REF = "AccessibleNameProperty";

        private const string CAPTION_PROPERTY_REF = "CaptionProperty";

        /// <summary>
        /// Maps designer role names to ARIA role values; Header and Footer become the banner and
        /// contentinfo landmarks.
        /// </summary>
        private static Dictionary<string, string> ACCESSIBLE_ROLE_MAP = new Dictionary<string, string>()
            {
                { "Article", "article" },
                { "Header", "banner" },
                { "Complementary", "complementary"},
                { "Footer", "contentinfo" },
                { "List", LIST_ROLE },
                { "Main", "main" },
                { "Region", "region" }
            };

        public override bool Visitor(string path, Type t, object o, out object oOut)
        {
            oOut = o;

            // The element repository is filled once, at the root, and every later Find depends on
            // it; a root of another kind leaves it uninitialised.
            if (path == "/")
            {
                ComponentDefinition component = this.RootNode as ComponentDefinition;
                if (component is PanelDefinition)
                {
                    this.uiElementsManager.Initialize(component as PanelDefinition);
                }
                else if (component is DashboardDefinition)
                {
                    this.uiElementsManager.Initialize(component as DashboardDefinition);
                }
            }

            IAccessibleControl ctrl = o as IAccessibleControl;
            if (ctrl != null)
            {
                // A control that names a labelling control takes its name from that control;
                // otherwise getAccessibilityExpression derives it from the control itself.
                if (ctrl.AccessibleNameControl != null)
                {
                    IUIElement element = this.uiElementsManager.Find(ctrl.AccessibleNameControl);
                    if (element != null)
                    {
                        TextblockDefinition textElement = element as TextblockDefinition;
                        if (textElement != null)
                        {
                            // A textblock with a bound caption property yields a property
                            // expression on its UI element expression, so the name follows caption
                            // changes; otherwise its static caption becomes a string literal.
                            if (textElement.UIModelInfo.ContainsKey(CAPTION_PROPERTY_REF))
                            {
                                string expression = textElement.UIModelInfo[CAPTION_PROPERTY_REF] as string;
                                ctrl.AccessibilityInfo.AccessibleNameExpression = ExpressionsHelper.CreatePropertyExpression(expression, GeneratorType.FromType("VarChar"), textElement.UIModelInfo["UIElementExpression"] as Expression);
                            }
                            else
                            {
                                ctrl.AccessibilityInfo.AccessibleNameExpression = ExpressionsHelper.CreateStringExpression(textElement.Caption, true);
                            }
                        }
                        else
                        {
                            // Any other referenced element with a cell binding reuses its data
                            // binding. Other element kinds, or a control name that is not found,
                            // clear the expression.
                            ICellBinding cellBindingElement = element as ICellBinding;
                            if (cellBindingElement != null)
                            {
                                ctrl.AccessibilityInfo.AccessibleNameExpression = cellBindingElement.BindingInfo.DataBinding;
                            }
                            else
                            {
                                ctrl.AccessibilityInfo.AccessibleNameExpression = null;
                            }
                        }
                    }
                    else
                    {
                        ctrl.AccessibilityInfo.AccessibleNameExpression = null;
                    }
                }
                else
                {
                    ctrl.AccessibilityInfo.AccessibleNameExpression = getAccessibilityExpression(ctrl);
                }
            }
            else
            {
                IAccessibleContainer container = o as IAccessibleContainer;
                if (container != null)
                {
                    // Containers keep the labelling control's name rather than an expression; the
                    // name is null when the lookup fails.
                    if (container.AccessibleNameControl != null)
                    {
                        IUIElement element = this.uiElementsManager.Find(container.AccessibleNameControl);
                        container.AccessibilityInfo.ReferenceControlName = element != null ? element.ControlName : null;
                        container.AccessibilityInfo.AccessibleNameExpression = null;
                    }
                    else
                    {
                        container.AccessibilityInfo.AccessibleNameExpression = getAccessibilityExpression(container);
                    }
                }
            }

            TableDefinition table = o as TableDefinition;
            if (table != null)
            {
                // Sets HasAccessibleRole from the designer value, then rewrites AccessibleRole to
                // its ARIA form, e.g. "Footer" becomes "contentinfo". A value outside the list
                // leaves AccessibleRole untouched.
                table.HasAccessibleRole = ACCESSIBLE_ROLES.Contains(table.AccessibleRole);
                if (table.HasAccessibleRole)
                {
                    table.AccessibleRole = ACCESSIBLE_ROLE_MAP[table.AccessibleRole];
                    // For the list role, every cell of every row is marked as a listitem.
                    if (table.AccessibleRole == LIST_ROLE)
                    {
                        foreach (RowDefinition row in table.Row)
                        {
                            foreach (WWCellLayout cell in row.Cell)
                            {
                                cell.HasAccessibleRole = true;
                                cell.AccessibleRole = LIST_ITEM_ROLE;
                            }
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// A UIModel AccessibleNameProperty entry wins over AccessibleNameCustom, and with neither
        /// the result is null. ctrl is cast to IUIElement and used directly, so it must implement
        /// that interface. The UIElementExpression entry read here is the one written by
        /// UpdateUIElementsBindings.
        /// </summary>
        private Expression getAccessibilityExpression(IAccessibleBase ctrl)
        {
            IUIElement ctrlAsUIElement = ctrl as IUIElement;
            if (ctrlAsUIElement.UIModelInfo.ContainsKey(ACCESSIBLE_NAME_PROPERTY_REF))
            {
                string accessiblePrimaryProperty = ctrlAsUIElement.UIModelInfo[ACCESSIBLE_NAME_PROPERTY_REF] as string;
                return ExpressionsHelper.CreatePropertyExpression(accessiblePrimaryProperty, GeneratorType.FromType("VarChar"), ctrlAsUIElement.UIModelInfo["UIElementExpression"] as Expression);
            }
            else if (!string.IsNullOrEmpty(ctrl.AccessibleNameCustom))
            {
                return ExpressionsHelper.CreateStringExpression(ctrl.AccessibleNameCustom, true);
            }
            return null;
        }
    }

}
