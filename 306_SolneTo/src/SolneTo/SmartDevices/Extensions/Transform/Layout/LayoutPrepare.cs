/*
 * Prepares panel and dashboard layout metadata for generation. At the root it initializes the
 * variable and UI element managers from the root panel or dashboard. A panel visit gathers state
 * that later layout and cell visits read: its count of editable layouts, its Mode parameter, its
 * prompt controls and the attributes that prompts output. This only works if the panel is visited
 * before its layouts and cells. Each cell then gets its readonly flag and expression, data and
 * input types, control type and password and user-control flags. Grids that have a Collection are
 * pushed on a context stack while apply runs, so attribute lookups resolve against that
 * collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SolneTo.SmartDevices.Extensions.Transform.Bindings;
using SolneTo.SmartDevices.Extensions.Types;
using Jalnora.Generators;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.WWSD.Common;
using CommonGenerator.Helpers;

namespace SolneTo.SmartDevices.Extensions.Transform.Layout
{
    public class LayoutPrepare : MetadataVisitor
    {
        MetadataVariablesManager variablesManager = new MetadataVariablesManager();
        UIModelElementsManager uiElementsManager = new UIModelElementsManager();
        /// <summary>
        /// Holds the grids with a non-empty Collection that enclose the current object;
        /// getCurrententityInContext reads the top of it.
        /// </summary>
        private ContextStack contextStack = new ContextStack();
        /// <summary>
        /// Distinct values of the prompt after-service output parameters; reset on each panel
        /// visit.
        /// </summary>
        List<string> inferredAtts = new List<string>();
        /// <summary>
        /// Set on each LayoutDefinition visit and read by every cell after it until the next
        /// layout.
        /// </summary>
        private bool currentLayoutCanEdit = false;
        private List<string> promptControls = new List<string>();
        /// <summary>
        /// Counts "Edit" and "Any Mode" layouts. While it is zero, layoutCanEdit treats every
        /// layout as editable.
        /// </summary>
        private int currentPanelEditLayoutCount = 0;
        private bool isModeEnabledPanel = false;
        /// <summary>
        /// Set only when the panel has a parameter named "Mode"; it is combined into readonly
        /// expressions.
        /// </summary>
        private Expression modeExpression = null;

        /// <summary>
        /// Ever used controls that are in this list will have "IsUserControl" to false.
        /// </summary>
        private static List<string> internalUserControls = new List<string>() { "SD Advanced Image", "SDGeoLocation", "VideoControl" };

        public override bool Visitor(string path, Type t, object o, out object oOut)
        {
            bool bret = false;
            oOut = o;

            if (path == @"/")
            {
                // If the root is neither a panel nor a dashboard, neither manager is initialized
                // here.
                ComponentDefinition root = RootNode as ComponentDefinition;
                if (root is PanelDefinition)
                {
                    PanelDefinition a = root as PanelDefinition;
                    variablesManager.Initialize(a);
                    uiElementsManager.Initialize(a);
                }
                else if (root is DashboardDefinition)
                {
                    DashboardDefinition a = root as DashboardDefinition;
                    variablesManager.Initialize(a);
                    uiElementsManager.Initialize(a);
                }
            }

            if (o is PanelDefinition)
            {
                PanelDefinition panelDef = o as PanelDefinition;

                foreach (var item in panelDef.Layout)
                {
                    if (item.Type == "Edit" || item.Type == "Any Mode")
                        currentPanelEditLayoutCount += 1;
                }

                if (panelDef.Parameters != null)
                {
                    // List.Find returns the first parameter named "Mode", or null when there is
                    // none.
                    var param = panelDef.Parameters.Parameter.Find(x => x.Name == "Mode");
                    if (param != null)
                    {
                        isModeEnabledPanel = true;
                        modeExpression = param.Expression;
                    }
                }

                inferredAtts = new List<string>();

                // Records each prompt's control and accumulates its output values, de-duplicating
                // after each prompt.
                foreach (PromptDefinition item in panelDef.Rules.Prompt)
                {
                    promptControls.Add(item.Control);
                    IEnumerable<string> resultingAttributes = item.AfterService.Outputs.Parameter.Select(p => p.Value);
                    inferredAtts.AddRange(resultingAttributes);
                    inferredAtts = inferredAtts.Distinct().ToList();
                }
            }
            else if (o is LayoutDefinition)
            {
                LayoutDefinition ld = o as LayoutDefinition;
                currentLayoutCanEdit = layoutCanEdit(ld);

                if (ld.Table != null)
                    ld.Table.IsLayoutChild = true;
            }
            else if (o is ALayoutCellDefinition)
            {
                ALayoutCellDefinition cellData = o as ALayoutCellDefinition;
                // A "@ControlType" custom property overrides the cell's declared control type.
                if (cellData.CustomProperties.ContainsKey("@ControlType"))
                    cellData.ControlType = cellData.CustomProperties["@ControlType"];
                if (cellData.ControlType == "Edit" && cellData.Format == "HTML")
                {
                    // ResolveControlType can replace this later if the cell's domain starts with
                    // "EldeRen.".
                    cellData.ControlType = "EldeRen.Html";
                }

                // In a layout that cannot edit, every cell is forced readonly with a constant true
                // expression.
                if (!currentLayoutCanEdit)
                {
                    cellData.IsReadonly = true;
                    cellData.IsReadonlyExpression = ExpressionsHelper.CreateConstantExpression("true");
                    setReadonlyClass(cellData);

                }
                else
                {
                    // Readonly is compared case-insensitively through ToLower, so "True" and
                    // "TRUE" both count.
                    cellData.IsReadonly = cellData.Readonly.ToLower() == "true";
                    if (cellData.IsReadonly)
                        setReadonlyClass(cellData);

                    if (!cellData.IsReadonly)
                        cellData.IsReadonlyExpression = ExpressionsHelper.CreateConstantExpression("false");
                    else
                        cellData.IsReadonlyExpression = ExpressionsHelper.CreateConstantExpression("true");

                    // An attribute filled by a prompt's output stays readonly, unless the cell is
                    // itself one of the prompt controls.
                    if (isInferredAtt(cellData.Attribute) && !isPrompt(cellData.ControlName))
                    {
                        cellData.IsReadonlyExpression = ExpressionsHelper.CreateConstantExpression("true");
                    }
                    else
                    {
                        if (isModeEnabledPanel)
                        {
                            // For example, an editable cell becomes "false or Mode = 'DLT'", so it
                            // turns readonly in delete mode.
                            cellData.IsReadonlyExpression = ExpressionsHelper.CreateLogicalExpression(cellData.IsReadonlyExpression, "or",
                                                            ExpressionsHelper.CreateLogicalExpression(modeExpression, "=", ExpressionsHelper.CreateConstantExpression("'DLT'")));
                            WWattribute attribute = null;
                            if (!string.IsNullOrEmpty(cellData.Attribute))
                            {
                                // The lookup uses the innermost grid's collection, or null outside
                                // grids. A key attribute additionally becomes readonly when Mode
                                // is 'UPD'.
                                var att = variablesManager.FindEntityAttribute(cellData.Attribute, getCurrententityInContext());
                                attribute = att;
                                if (att != null && attribute.IsKey)
                                {
                                    cellData.IsReadonlyExpression = ExpressionsHelper.CreateLogicalExpression(cellData.IsReadonlyExpression, "or",
                                                                ExpressionsHelper.CreateLogicalExpression(modeExpression, "=", ExpressionsHelper.CreateConstantExpression("'UPD'")));
                                }
                            }
                        }
                    }
                }

                SetCellDefinitionDataType(cellData);

                bool showLabel = !string.IsNullOrEmpty(cellData.LabelPosition) && cellData.LabelPosition != "None";
                // For example, LabelPosition "None" on a readonly cell gives false; an editable
                // cell always gives true.
                cellData.UseFormField = showLabel || !cellData.IsReadonly;

                if (cellData.CustomProperties.ContainsKey("@IsPassword"))
                {
                    // Only the exact string "True" enables this; any other value, such as "true",
                    // gives false.
                    cellData.IsPassword = cellData.CustomProperties["@IsPassword"] == "True";
                }

                if (cellData.CustomProperties.ContainsKey("@IdEnableShowPasswordHint"))
                {
                    cellData.ShowPasswordHint = cellData.CustomProperties["@IdEnableShowPasswordHint"] == "True";
                }

                cellData.AlternateText = UIControlHelper.GetAlternateText(cellData);

                if (cellData.ControlType == "Image" && cellData.CustomProperties.ContainsKey("@AutoGrow"))
                    cellData.AutoGrow = cellData.CustomProperties["@AutoGrow"] == "True";

                // UserControl is cleared, and IsUserControl is recomputed from the cell's own
                // control type and custom properties.
                cellData.UserControl = null;
                cellData.IsUserControl = IsUserControl(cellData);
            }

            if (o is IVisibility)
            {
                (o as IVisibility).InvisibleMode = string.Equals((o as IVisibility).InvisibleMode, "Keep Space", StringComparison.InvariantCultureIgnoreCase) ? "keep-space" : "collapse";
            }

            if (path.EndsWith(@"Cell/Grid"))
            {
                GridDefinition grid = o as GridDefinition;
                // Only a grid with a collection becomes a context. Without one, it falls through
                // to the final return.
                if (!string.IsNullOrEmpty(grid.Collection))
                {
                    contextStack.Push(grid);

                    apply(grid, path);

                    contextStack.Pop();

                    return true;
                }
            }

            if (path.EndsWith(@"Cell/Simplegrid"))
            {
                TabularGridDefinition grid = o as TabularGridDefinition;
                if (!string.IsNullOrEmpty(grid.Collection))
                {
                    contextStack.Push(grid);

                    apply(grid, path);

                    contextStack.Pop();

                    return true;
                }
            }

            return bret;
        }

        /// <summary>
        /// The cast gives the argument the static type ALayoutCellDefinition, so overload
        /// resolution calls the cell overload rather than recursing into this one.
        /// </summary>
        public static bool IsUserControl(IUIElement uiElement)
        {
            bool isRealUserControl = uiElement is UsercontrolDefinition;
            bool isSimulatedUserControl = uiElement is ALayoutCellDefinition && IsUserControl(uiElement as ALayoutCellDefinition);

            return isRealUserControl || isSimulatedUserControl;
        }

        public static bool IsUserControl(ALayoutCellDefinition cellData)
        {
            if (internalUserControls.Contains(cellData.ControlType))
                return false;
            else return cellData.CustomProperties.ContainsKey("@IsUserControl") && cellData.CustomProperties["@IsUserControl"] == "True";
        }

        bool isInferredAtt(string attribute)
        {
            return inferredAtts.Contains(attribute);
        }

        bool isPrompt(string controlName)
        {
            return promptControls.Contains(controlName);
        }

        void SetCellDefinitionDataType(ALayoutCellDefinition cellData)
        {
            // Joins Attribute and FieldSpecifier with "." and drops nulls. For example, "Customer"
            // and "Name" give "Customer.Name".
            List<string> fullPath = new List<string> { cellData.Attribute, cellData.FieldSpecifier };
            // If parsing fails, the data type, domain, input type and Multiline fields are left as
            // they were, but the control type is still resolved.
            if (ExpressionsParser.ParseType(string.Join(".", fullPath.Where(s => s != null)), variablesManager, out string type, out string domain))
            {
                GeneratorType generatorType = GeneratorType.FromType(type);
                cellData.DataType = generatorType.Type;
                cellData.Domain = domain;
                cellData.InputType = ResolveInputType(generatorType, domain, getEnterKeyCaption(cellData));
                cellData.Multiline = generatorType.Type == "LongVarChar";
            }

            cellData.ControlType = ResolveControlType(cellData);
        }

        private string getEnterKeyCaption(ALayoutCellDefinition cellData)
        {
            if (cellData.CustomProperties.ContainsKey("@IdEnterKeyCaption"))
            {
                return cellData.CustomProperties["@IdEnterKeyCaption"];
            }
            return "Default";
        }

        static string ResolveControlType(ALayoutCellDefinition cellData)
        {
            string controlType = cellData.ControlType;
            // A Time domain on an Edit stays "Edit". Any other EldeRen domain replaces the
            // control type with the domain name.
            if (controlType.Equals("Edit", StringComparison.InvariantCultureIgnoreCase) && cellData.Domain == "EldeRen.Time")
            {
                controlType = "Edit";
            }
            else if (cellData.Domain != null && cellData.Domain.StartsWith("EldeRen."))
            {
                // For example, the domain "EldeRen.Email" turns the control type into
                // "EldeRen.Email".
                controlType = cellData.Domain;
            }
            else if (controlType.Equals("Edit", StringComparison.InvariantCultureIgnoreCase))
            {
                // For a plain Edit, only the Video and Audio data types change the control; Image
                // keeps "Edit".
                switch (cellData.DataType)
                {
                    case "Image":
                        break;
                    case "Video":
                        controlType = "Video";
                        break;
                    case "Audio":
                        controlType = "Audio";
                        break;
                    default:
                        break;
                }
            }
            return controlType;
        }

        /// <summary>
        /// Checks the data type first, then the domain, then the enter-key caption, and falls back
        /// to "text". For example, Numeric with domain "EldeRen.Email" gives "number".
        /// </summary>
        string ResolveInputType(GeneratorType generatorType, string domain, string enterKeyCaption)
        {
            switch (generatorType.Type)
            {
                case "Numeric":
                    return "number";
                case "Boolean":
                    return "checkbox";
                case "Date":
                    return "date";
                case "DateTime":
                    if (domain == "EldeRen.Time")
                    {
                        return "time";
                    }
                    return "datetime-local";
                default:
                    break;
            }
            switch (domain)
            {
                case "EldeRen.Email":
                    return "email";
                case "EldeRen.Url":
                    return "url";
                case "EldeRen.Phone":
                    return "tel";
                case "EldeRen.Time":
                    return "time";
                case "Search":
                    return "search";
                case "Color":
                    return "color";
                default:
                    break;
            }
            if (enterKeyCaption == "Search")
            {
                return "search";
            }
            return "text";
        }


        /// <summary>
        /// A panel with no edit layouts counted lets every layout edit; otherwise only "Edit" and
        /// "Any Mode" layouts can.
        /// </summary>
        bool layoutCanEdit(LayoutDefinition ld)
        {
            if (currentPanelEditLayoutCount <= 0)
                return true;
            else
                return ld.Type == "Edit" || ld.Type == "Any Mode";
        }

        void setReadonlyClass(ALayoutCellDefinition cellData)
        {
        }

        /// <summary>
        /// Returns the Collection of the grid that Peek returns, or null when no grid context is
        /// active.
        /// </summary>
        private string getCurrententityInContext()
        {
            if (contextStack.Count > 0)
                return contextStack.Peek().Collection;
            return null;
        }
    }
}
