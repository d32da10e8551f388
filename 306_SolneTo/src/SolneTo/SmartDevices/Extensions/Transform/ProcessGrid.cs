/*
 * Prepares grid controls in a component's metadata for generation. It maps each grid's selection
 * settings onto the matching grid controller, sets virtual scrolling and layout flags, copies
 * normalized break-by settings from the grid's data provider, and strips placeholder custom
 * properties from map grids. The root visit caches the component, initializes the variables
 * manager and seeds the context stack with the first data provider's entity expression, so the
 * root must be visited before any grid. Each grid's subtree is then walked through apply with the
 * grid's own entity expression on top of the stack. processGridSelection reads that expression
 * when a selection flag has a field specifier.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.WWSD.Common;
using SolneTo.SmartDevices.Extensions.Transform.Bindings;
using SolneTo.SmartDevices.Extensions.Transform.ProcGrid;
using Jalnora.Generators;
using CommonGenerator.Helpers;

namespace SolneTo.SmartDevices.Extensions.Transform
{
	public class ProcessGrid: MetadataVisitor
    {
        public override bool Visitor(string path, Type t, object o, out object oOut)
        {
            oOut = o;

            // The component cached here is also used by the break-by lookup below, and the
            // expression pushed here is never popped, so it stays at the bottom of the stack.
            if (path == "/")
            {
                component = this.RootNode as ComponentDefinition;

                variablesManager.Initialize(component);

                // Only the first data provider seeds the context; with no data providers the stack
                // starts empty and getDataContextExpression returns null until a grid is entered.
                if (component.Data != null && component.Data.Count > 0)
                {
                    contextStack.Push(component.Data.First().DataExpressions.EntityItemExpression);
                }
            }


            if (o is GridDefinition)
            {
                GridDefinition grid = o as GridDefinition;
                processGridEmpty(grid);
                
                if (this.RootNode is ComponentDefinition)
                {
                    // The controller is matched by control name, and its selection is reset to a
                    // fresh object before processGridSelection, which may replace it again
                    // depending on the selection type.
                    AGridSelectionController controller = (this.RootNode as ComponentDefinition).GridControllers.Find(x => x.ControlName == grid.ControlName);
                    controller.Selection = new GridControllerSelection();

                    processGridSelection(grid, controller, grid.BindingInfo);

                    grid.VirtualScroll = GridControlHelper.VirtualScrollSupported(grid, grid.BindingInfo.IsRoot);

                    // DefaultSelection starts true and is cleared when any table's layout name
                    // matches DefaultSelectedItemLayout, ignoring case. Example: tables List and
                    // Detail with DefaultTable "list" and DefaultSelectedItemLayout "Detail" give
                    // List IsDefaultLayout, Detail IsSelectedLayout, MultipleLayouts true and
                    // DefaultSelection false.
                    grid.LayoutsAndSelection.MultipleLayouts = grid.Table.Count > 1;
                    grid.LayoutsAndSelection.DefaultSelection = true;
                    foreach (TableDefinition table in grid.Table)
                    {
                        table.IsDefaultLayout = string.Equals(table.LayoutName, grid.DefaultTable, StringComparison.OrdinalIgnoreCase);
                        if (string.Equals(table.LayoutName, grid.DefaultSelectedItemLayout, StringComparison.OrdinalIgnoreCase))
                        {
                            table.IsSelectedLayout = true;
                            grid.LayoutsAndSelection.DefaultSelection = false;
                        }
                        table.RenderOnSightOptimization = !grid.VirtualScroll; //Only with vs false is rendered on sight...
                    }
                    
                }

                // Break-by settings are taken only from the data provider the grid names, and only
                // when it lists at least one break attribute, which guarantees First() below has
                // an element.
                if (!string.IsNullOrEmpty(grid.DataProvider))
                {
                    DataDefinition data = component.Data.Find(d => d.DataProvider == grid.DataProvider);
                    if (data != null && data.BreakBy.Attribute.Count > 0)
                    {
                        data.BreakBy.DescriptionAttribute = MetadataVariablesManager.NormalizeName(data.BreakBy.DescriptionAttribute);
                        foreach (WWBreackAttribute attribute in data.BreakBy.Attribute)
                        {
                            attribute.Attribute = MetadataVariablesManager.NormalizeName(attribute.Attribute);
                        }
                        // The description attribute is checked after normalization, so an empty
                        // one falls back to the first break attribute's normalized name.
                        if(string.IsNullOrEmpty(data.BreakBy.DescriptionAttribute))
                        {
                            data.BreakBy.DescriptionAttribute = data.BreakBy.Attribute.First().Attribute;
                        }
                        // If the attribute is not found, the null-conditional leaves the
                        // expression null. The grid receives the same BreakBy object as the data
                        // provider, so both see these normalized values.
                        data.BreakBy.DescriptionAttributeExpression = variablesManager.FindEntityAttribute(data.BreakBy.DescriptionAttribute, null)?.EntityItemExpression;
                        grid.BreakBy = data.BreakBy;
                    }
                }

                if (o is MapGridDefinition) //Sanitizes Custom properties for maps
                {
                    MapGridDefinition m = o as MapGridDefinition;
                    // Entries whose value is one of the placeholders (none), None or Default are
                    // dropped; the comparisons are exact and case-sensitive, so other spellings
                    // are kept.
                    Dictionary<String, String> nCP = new Dictionary<string, string>();
                    foreach (KeyValuePair<String,String> cp in m.CustomProperties)
                    {
                        if (cp.Value != "(none)" && cp.Value != "None" && cp.Value != "Default")
                        {
                            nCP[cp.Key] = cp.Value;
                        }
                    }
                    m.CustomProperties = nCP;
                    
					// Each map setting is read from the cleaned dictionary with the setting's
					// current value passed as the fallback, so a dropped placeholder leaves that
					// setting as it was.
					m.SDMapsShowMyLocation = CustomPropertiesHelper.GetPropertyValueDefault(m.CustomProperties,"@SDMapsShowMyLocation", m.SDMapsShowMyLocation);
                    m.SDMapsMapType = CustomPropertiesHelper.GetPropertyValueDefault(m.CustomProperties,"@SDMapsMapType", m.SDMapsMapType);
                    m.SDMapsShowTraffic = CustomPropertiesHelper.GetPropertyValueDefault(m.CustomProperties,"@SDMapsShowTraffic", m.SDMapsShowTraffic);					                    
                    m.SDMapsSelectionLayer = CustomPropertiesHelper.GetPropertyValueDefault(m.CustomProperties,"@SDMapsSelectionLayer", m.SDMapsSelectionLayer);
                }
                // The grid's entity expression is the current data context only while its subtree
                // is walked; popping afterwards restores the enclosing context for sibling grids.
                contextStack.Push(grid.BindingInfo.EntityItemExpression);
                this.apply(grid, path);
                contextStack.Pop();

                return true;
            }

            // Tabular grids follow the same steps as GridDefinition but always use virtual
            // scrolling, report a single layout, and have no per-table loop or map handling.
            if (o is TabularGridDefinition)
            {
                TabularGridDefinition grid = o as TabularGridDefinition;
                processGridEmpty(grid);

                if (this.RootNode is ComponentDefinition)
                {
                    AGridSelectionController controller = (this.RootNode as ComponentDefinition).GridControllers.Find(x => x.ControlName == grid.ControlName);
                    controller.Selection = new GridControllerSelection();

                    processGridSelection(grid, controller, grid.BindingInfo);

                    grid.VirtualScroll = true;

                    grid.LayoutsAndSelection.MultipleLayouts = false;
                    grid.LayoutsAndSelection.DefaultSelection = true;
                }

                if (!string.IsNullOrEmpty(grid.DataProvider))
                {
                    DataDefinition data = component.Data.Find(d => d.DataProvider == grid.DataProvider);
                    if (data != null && data.BreakBy.Attribute.Count > 0)
                    {
                        data.BreakBy.DescriptionAttribute = MetadataVariablesManager.NormalizeName(data.BreakBy.DescriptionAttribute);
                        foreach (WWBreackAttribute attribute in data.BreakBy.Attribute)
                        {
                            attribute.Attribute = MetadataVariablesManager.NormalizeName(attribute.Attribute);
                        }
                        if(string.IsNullOrEmpty(data.BreakBy.DescriptionAttribute))
                        {
                            data.BreakBy.DescriptionAttribute = data.BreakBy.Attribute.First().Attribute;
                        }
                        data.BreakBy.DescriptionAttributeExpression = variablesManager.FindEntityAttribute(data.BreakBy.DescriptionAttribute, null)?.EntityItemExpression;
                        grid.BreakBy = data.BreakBy;
                    }
                }

                contextStack.Push(grid.BindingInfo.EntityItemExpression);
                this.apply(grid, path);
                contextStack.Pop();

                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the innermost open grid's entity expression, the root data provider's expression
        /// when no grid is open, or null when the stack is empty.
        /// </summary>
        private Expression getDataContextExpression()
        {
            if (contextStack.Count > 0)
            {
                return contextStack.Peek();
            }
            else
                return null;
        }
        /// <summary>
        /// Turns empty strings into null so that an unset background or text has a single
        /// representation.
        /// </summary>
        private void processGridEmpty(IGridEmptyDefinition grid)
        {
            if (string.IsNullOrEmpty(grid.EmptyDataSetBackground))
                grid.EmptyDataSetBackground = null;
            if (string.IsNullOrEmpty(grid.EmptyDataSetText))
                grid.EmptyDataSetText = null;
        }
        /// <summary>
        /// Sets the controller's action type and the grid's HasSelection from the selection
        /// settings. Multiple selection applies when EnableMultipleSelection equals true in any
        /// case. Otherwise SelectionType is matched against three literal phrases, and any other
        /// value falls back on the default action, the grid kind and the selected-item layout.
        /// </summary>
        private void processGridSelection(IGridSelectionDefinition grid, AGridSelectionController controller, GridBindingInfo gridBindingInfo)
        {
            if (grid.EnableMultipleSelection.ToLower() == "true")
            {
                if (!string.IsNullOrEmpty(grid.SelectionFlag))
                {
                    controller.Selection.ActionType = MULTI_KEEP;
                    grid.LayoutsAndSelection.HasSelection = true;                    
                    // The flag name is normalized and given an upper-case first letter before it
                    // is parsed or stored.
                    grid.SelectionFlag = TypesHelper.ToFirstUpper(MetadataVariablesManager.NormalizeName(grid.SelectionFlag));
                    // Without a field specifier, the flag is parsed as a variable in the grid's
                    // own entity context. With one, flag and specifier are joined, e.g. Selected
                    // and Mark give Selected.Mark, and parsed in the entity context on top of the
                    // stack. The stored flag name then comes from the resulting property
                    // expression, or is null when the parse yields another kind of expression.
                    if (String.IsNullOrEmpty(grid.SelectionFlagFieldSpecifier))
                    {
                        Expression parentContextExpression = gridBindingInfo.EntityItemExpression;
                        controller.Selection.SelectionFlagExpression = ExpressionsParser.ParseInVariableContext(parentContextExpression, grid.SelectionFlag, variablesManager);
                        controller.Selection.SelectionFlag = grid.SelectionFlag;
                    }
                    else
                    {
                        Expression parentContextExpression = getDataContextExpression();
                        controller.Selection.SelectionFlagExpression = ExpressionsParser.ParseInEntityContext(parentContextExpression, grid.SelectionFlag
                            + "." + grid.SelectionFlagFieldSpecifier, variablesManager);
                        PropertyExpression sfpe = controller.Selection.SelectionFlagExpression as PropertyExpression;
                        controller.Selection.SelectionFlag = (sfpe == null)?null:sfpe.PropName;
                    }
                }
                else
                    controller.Selection.SelectionFlagExpression = null;
            }
            else
            {
                // Each recognised SelectionType replaces the controller's selection object, so
                // nothing the caller set on it survives.
                if (grid.SelectionType.ToLower() == "no selection")
                {
                    grid.LayoutsAndSelection.HasSelection = false;
                    controller.Selection = new GridControllerSelection();
                    controller.Selection.ActionType = NOSELECTION;
                    controller.Selection.SelectionFlagExpression = null;
                }
                else if (grid.SelectionType.ToLower() == "keep until new selection")
                {
                    grid.LayoutsAndSelection.HasSelection = true;
                    controller.Selection = new GridControllerSelection();
                    controller.Selection.ActionType = SINGLE_KEEP;
                    controller.Selection.SelectionFlagExpression = null;
                }
                else if (grid.SelectionType.ToLower() == "keep selection while executing")
                {
                    grid.LayoutsAndSelection.HasSelection = true;
                    controller.Selection = new GridControllerSelection();
                    controller.Selection.ActionType = SINGLE_EXECUTING;
                    controller.Selection.SelectionFlagExpression = null;
                }
                else
                {
                    // With an unrecognised SelectionType, a grid with a default action gets no
                    // selection and tabular grids keep the selection. A GridDefinition keeps the
                    // selection only when its selected-item layout is not (none) and differs from
                    // its default table.
                    if (grid.DefaultAction != null)
                    {
                        grid.LayoutsAndSelection.HasSelection = false;
                        controller.Selection = new GridControllerSelection();
                        controller.Selection.ActionType = NOSELECTION;
                        controller.Selection.SelectionFlagExpression = null;
                    }
                    else if (grid is TabularGridDefinition)
                    {
                        grid.LayoutsAndSelection.HasSelection = true;
                        controller.Selection = new GridControllerSelection();
                        controller.Selection.ActionType = SINGLE_KEEP;
                        controller.Selection.SelectionFlagExpression = null;
                    }
                    else if (grid is GridDefinition && grid.DefaultSelectedItemLayout != "(none)" && 
                        !string.Equals(grid.DefaultSelectedItemLayout, grid.DefaultTable, StringComparison.OrdinalIgnoreCase))
                    {
                        grid.LayoutsAndSelection.HasSelection = true;
                        controller.Selection = new GridControllerSelection();
                        controller.Selection.ActionType = SINGLE_KEEP;
                        controller.Selection.SelectionFlagExpression = null;
                    }
                    else
                    {
                        // The last fallback sets NOACTION and leaves HasSelection untouched.
                        controller.Selection = new GridControllerSelection();
                        controller.Selection.ActionType = NOACTION;
                        controller.Selection.SelectionFlagExpression = null;
                    }

                }
            }
        }


        /// <summary>
        /// Filled from the component at the root visit and used for name lookups and expression
        /// parsing.
        /// </summary>
        MetadataVariablesManager variablesManager = new MetadataVariablesManager();
        /// <summary>
        /// Entity expressions of the enclosing data contexts, with the innermost on top.
        /// </summary>
        Stack<Expression> contextStack = new Stack<Expression>();
        /// <summary>
        /// Cached at the root visit; the break-by lookup reads its Data.
        /// </summary>
        ComponentDefinition component = null;
        /// <summary>
        /// Action type values assigned to the controller's selection.
        /// </summary>
        private const string NOSELECTION = "noselection";
        private const string NOACTION = "noaction";
        private const string SINGLE_EXECUTING = "single_executing";
        private const string SINGLE_KEEP = "single_keep";
        private const string MULTI_KEEP = "multi_keep";
    }
}
