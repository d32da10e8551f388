/*
 * Holds the JSON-mapped layout and panel definitions that a metadata generator reads and then
 * expands into action lists. LayoutDefinition.Process binds a layout to a panel model, derives its
 * id, records its type on the panel's state and passes a context down to its action groups and
 * table. The ActionDefinitions and AppGroupsActions properties read the panel stored by Process.
 * They flatten nested bar groups into ActionDefinition entries, match bar actions to the panel's
 * own actions by name, and add advanced-filter actions for grids found anywhere in the nested
 * tables. MediaLayout and MediaBounds describe size and orientation bounds, and the three
 * PanelDefinition subclasses each supply a suffix plus their own JSON attributes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Newtonsoft.Json;
using GeneXus.Configuration;
using GeneXus.Utils;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.Layout;
using Jalnora.Elderen.Common.Types;
using Jalnora.Generators.Metadata.WWSD;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Descriptors;
using System.ComponentModel.Design;
using System.Web;
using Jalnora.Packages.Patterns;

namespace Jalnora.Generators.Metadata.WWSD
{
    [JsonObject]
    public class LayoutDefinition
    {
        /// <summary>
        /// Set only by Process; the action properties and ToActionDefinition read the panel's
        /// Actions and Data through it.
        /// </summary>
        private IPanelModel _panel;
        public MediaLayout LayoutMedia { get; set; }
        public string LayoutId { get; set; }

        public LayoutDefinition Process(IPanelModelContext context)
        {
            _panel = context.PanelModel;
            // HTML contexts are replaced for the children by a fresh HtmlPanelModelContext on the
            // same page, with its other two arguments null; any other context is passed down
            // unchanged.
            IPanelModelContext innerContext = (context is HtmlPanelModelContext) ? new HtmlPanelModelContext(((HtmlPanelModelContext)context).Page,null,null) : context;
            // Type must be non-null here because it is lowercased; for example MetadataName
            // "Customer", ComponentName "List" and Type "Detail" give "Customer_List_detail".
            LayoutId = string.Format("{0}_{1}_{2}", _panel.MetadataName, _panel.ComponentName, Type.ToLower());
            // The layout type is written to the panel's shared state, so later processing of this
            // panel sees which layout is active.
            _panel.State.LayoutType = Type;
            if (this.ActionGroups != null && this.ActionGroups.ActionGroup != null && this.ActionGroups.ActionGroup.Count > 0)
            {
                this.ActionGroups.ActionGroup.ForEach(g => g.Process(innerContext));
            }
            // Only bar actions that carry their own nested group are processed here; plain actions
            // need no context.
            this.ActionBar.Action.ForEach(a =>
                {
                    if (a.ActionGroup != null)
                    {
                        a.ActionGroup.Process(innerContext);
                    }
                });
            // The table is replaced by the value Process returns rather than being assumed to be
            // changed in place.
            this.Table = this.Table.Process(innerContext);
            return this;
        }

        /// <summary>
        /// Builds a new list on each read: bar actions come first, but only when a panel with
        /// Actions is bound, followed by the advanced-filter actions from every nested table.
        /// </summary>
        public IEnumerable<ActionDefinition> ActionDefinitions
        {
            get
            {
                List<ActionDefinition> list = new List<ActionDefinition>();
                if (_panel != null && _panel.Actions != null)
                {
                    list.AddRange(ToActionDefinition(null, ActionBar.Action));
                }
                this.Process(this.Table, list);
                return list;
            }
        }

        /// <summary>
        /// Walks rows and cells depth first and recurses into each cell's nested table. A grid with
        /// at least one advanced filter attribute adds one action per attribute, then one combined
        /// DYNCOMBOADVANCEDFILTER action. For example, two filter attributes yield three actions,
        /// all named WWADVFLTACT.
        /// </summary>
        private void Process(TableDefinition table, List<ActionDefinition> actionDefinitions)
        {
            foreach (RowDefinition row in table.Row)
            {
                foreach (WWCellLayout cell in row.Cell)
                {
                    if (cell.Grid != null && cell.Grid.Filter != null && cell.Grid.Filter.Advanced != null && cell.Grid.Filter.Advanced.FilterAttribute.Count > 0)
                    {
                        // A panel Data entry whose DataProvider matches the grid's is required,
                        // because its DataProvider is read for every action built below.
                        DataDefinition dataDefinition = _panel.Data.FirstOrDefault(d => d.DataProvider == cell.Grid.DataProvider);
                        foreach (WWFilterAdvancedFilterAtt filterAtt in cell.Grid.Filter.Advanced.FilterAttribute)
                        {
                            ActionDefinition action = new ActionDefinition(true)
                            {
                                ControlType = filterAtt.Control,
                                Priority = "1",
                                ControlName = filterAtt.Field,
                                Name = "WWADVFLTACT",
                                Caption = filterAtt.Description,
                                FilterDataProvider = dataDefinition.DataProvider
                            };
                            actionDefinitions.Add(action);
                        }
                        ActionDefinition newAction = new ActionDefinition(true)
                        {
                            ControlType = "DYNCOMBOADVANCEDFILTER",
                            Priority = "1",
                            ControlName = "DYNCOMBOADVANCEDFILTER",
                            Name = "WWADVFLTACT",
                            Caption = "Type to Search",
                            FilterDataProvider = dataDefinition.DataProvider
                        };
                        actionDefinitions.Add(newAction);
                    }
                    if (cell.Table != null)
                    {
                        Process(cell.Table, actionDefinitions);
                    }
                }
            }
        }
        /// <summary>
        /// For each top-level group, adds a header entry whose Name and ControlName are both the
        /// group's control name, followed by that group's actions flattened through
        /// ToActionDefinition; without a bound panel, Actions or groups the list is empty.
        /// </summary>
        public IEnumerable<ActionDefinition> AppGroupsActions
        {
            get
            {
                List<ActionDefinition> list = new List<ActionDefinition>();
                if (_panel != null && _panel.Actions != null && this.ActionGroups != null)
                {
                    this.ActionGroups.ActionGroup.ForEach(ag =>
                        {
                            ActionDefinition actionDefinition = new ActionDefinition();
                            actionDefinition.IsGroup = true;
                            actionDefinition.ControlName = ag.ControlName;
                            actionDefinition.Name = ag.ControlName;
                            actionDefinition.Caption = ag.Caption;
                            actionDefinition.Priority = ag.Priority;
                            list.Add(actionDefinition);
                            list.AddRange(ToActionDefinition(ag, ag.Action));
                        });
                }
                return list;
            }
        }

        /// <summary>
        /// Flattens bar actions recursively and tags each entry with the enclosing group's control
        /// name, which is an empty string at the top level. A nested group that has actions gets a
        /// header entry before its members. The panel's own ActionDefinition objects are changed in
        /// place and returned, so reading both action properties applies the bar's overrides to the
        /// same objects again.
        /// </summary>
        private List<ActionDefinition> ToActionDefinition(WWBarActionGroup group, List<WWBarAction> actions)
        {
            List<ActionDefinition> list = new List<ActionDefinition>();
            string groupName = group != null ? group.ControlName : string.Empty;
            foreach (WWBarAction action in actions)
            {
                // Each bar action must have a non-null ActionGroup, since its Action list and
                // ActionGroups are read unconditionally.
                if (action.ActionGroup.Action.Count > 0)
                {
                    ActionDefinition actionDefinition = new ActionDefinition();
                    actionDefinition.IsGroup = true;
                    actionDefinition.ControlName = action.ActionGroup.ControlName;
                    actionDefinition.Name = action.ActionGroup.ControlName;
                    actionDefinition.Caption = action.ActionGroup.Caption;
                    actionDefinition.GroupName = groupName;
                    actionDefinition.Priority = action.ActionGroup.Priority;
                    list.Add(actionDefinition);
                    list.AddRange(ToActionDefinition(action.ActionGroup, action.ActionGroup.Action));
                }
                // Groups listed under ActionGroups are expanded without a header entry of their
                // own.
                foreach (WWBarActionGroup bag in action.ActionGroup.ActionGroups)
                {
                    list.AddRange(ToActionDefinition(bag, bag.Action));
                }
                // Only the first panel action whose Name equals the bar action's ActionElement is
                // taken. A bar action with no match adds only its nested-group entries.
                foreach (ActionDefinition act in _panel.Actions.Action)
                {
                    if (action.ActionElement == act.Name)
                    {
                        // An empty or null bar caption keeps the panel action's own caption; every
                        // other listed field is always overwritten by the bar's values.
                        act.Caption = String.IsNullOrEmpty(action.Caption) ? act.Caption : action.Caption;
                        act.ControlName = action.ControlName;
                        act.Priority = action.Priority;
                        act.GroupName = groupName;
                        act.Priority = action.Priority;
                        list.Add(act);
                        break;
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Appends one row, with height "100", holding a single 1x1 stretched cell. The cell shows
        /// an all-content section named SDSECTION1 that auto-grows with its title hidden and fills
        /// 100 percent of the width and height.
        /// </summary>
        private void AddDefaultSectionToTable()
        {
            RowDefinition newRow = new RowDefinition();
            newRow.RowHeight = "100";
            this.Table.Row.Add(newRow);
            WWCellLayout cell = new WWCellLayout();
            newRow.Cell.Add(cell);
            cell.RowSpan = 1;
            cell.ColSpan = 1;
            cell.HAlign = "Stretch";
            cell.VAlign = "Stretch";
            cell.AllContent = new WWAllContentLayout();
            cell.AllContent.ControlName = "SDSECTION1";
            cell.AllContent.AutoGrow = true;
            cell.AllContent.Display = "SDUnspecific";
            cell.AllContent.ShowSectionTitle = false;
            cell.AllContent.Visible = true;
            cell.CellBounds.WidthRelative = 100;
            cell.CellBounds.HeightRelative = 100;
        }

        /// <summary>
        /// Equality is decided by comparing the hash codes of the ToString strings, so Equals
        /// agrees with GetHashCode by construction.
        /// </summary>
        public override bool Equals(object obj)
        {
            if ((obj == null) || (GetType() != obj.GetType()))
            {
                return false;
            }

            LayoutDefinition other = (LayoutDefinition)obj;
            return GetHashCode() == other.GetHashCode();
        }

        public override int GetHashCode()
        {
            return ToString().GetHashCode();
        }

        /// <summary>
        /// For example, LayoutId "Customer_List_detail", Platform "Phone" and Orientation
        /// "Portrait" give "Customer_List_detail_Phone_Portrait"; string.Format writes null parts
        /// as empty.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0}_{1}_{2}", LayoutId, Platform, Orientation);
        }

        /// <summary>
        /// The "@" prefix is the Newtonsoft XML-to-JSON convention for attributes, so these
        /// properties map to attributes of the layout element rather than to child elements.
        /// </summary>
        [JsonProperty(PropertyName = "@Type")]
        public string Type { get; set; }

        [JsonProperty(PropertyName = "@Orientation")]
        public string Orientation { get; set; }

        [JsonProperty(PropertyName = "@Platform")]
        public string Platform { get; set; }

        [JsonProperty(PropertyName = "@class")]
        public string Class { get; set; }

        [JsonProperty(PropertyName = "table")]
        public TableDefinition Table { get; set; }

        [JsonProperty(PropertyName = "actionBar")]
        public ActionDefinitionBar ActionBar { get; set; }

        [JsonProperty(PropertyName = "actionGroups")]
        public ActionGroupDefinition ActionGroups { get; set; }

        /// <summary>
        /// Creating the three children up front ensures Process and the action properties can reach
        /// Table, ActionBar and ActionGroups without null checks on them.
        /// </summary>
        public LayoutDefinition()
        {
            this.Table = new TableDefinition();
            this.ActionBar = new ActionDefinitionBar();
            this.ActionGroups = new ActionGroupDefinition();
        }
    }

    /// <summary>
    /// Bounds has a private setter, so callers fill the list created here instead of replacing it.
    /// </summary>
    public class MediaLayout
    {
        public List<MediaBounds> Bounds { get; private set; }
        public bool Not { get; set; }
        public MediaLayout()
        {
            this.Bounds = new List<MediaBounds>();
        }
    }

    /// <summary>
    /// Zero means "not set" for Min and Max. For example, Min 0 and Max 600 give HasMin false,
    /// HasMax true and HasAnyBound true. HasAnyBound ignores Orientation.
    /// </summary>
    public class MediaBounds
    {
        public string Orientation { get; set; }
        public int Min { get; set; }
        public int Max { get; set; }

        public bool HasOrientation
        {
            get { return !string.IsNullOrEmpty(Orientation); }
        }

        public bool HasMin
        {
            get { return Min != 0; }
        }
        public bool HasMax
        {
            get { return Max != 0; }
        }

        public bool HasAnyBound
        {
            get { return HasMin || HasMax; }
        }
    }

    [JsonObject]
    public class WWSectionDefinition : PanelDefinition
    {
        /// <summary>
        /// For example, Code "General" yields "SECT_General"; a null Code yields just "SECT_".
        /// </summary>
        public override string Suffix
        {
            get
            {
                return "SECT_" + Code;
            }
        }

        [JsonProperty(PropertyName = "@code")]
        public string Code { get; set; }

        [JsonProperty(PropertyName = "@linkClass")]
        public string LinkClass { get; set; }

        [JsonProperty(PropertyName = "@image")]
        public string Image { get; set; }

        [JsonProperty(PropertyName = "@unselectedImage")]
        public string UnselectedImage { get; set; }
    }

    [JsonObject]
    public class WWListDefinition : PanelDefinition
    {
        [JsonProperty(PropertyName = "@deepLinkName")]
        public string DeepLinkName { get; set; }

        public override string Suffix
        {
            get
            {
                return "List";
            }
        }
    }

    [JsonObject]
    public class WWDetailDefinition : PanelDefinition
    {
        [JsonProperty(PropertyName = "@deepLinkName")]
        public string DeepLinkName { get; set; }

        public override string Suffix
        {
            get
            {
                return "Detail";
            }
        }

        [JsonProperty(PropertyName = "sections")]
        public WWSectionDefinitions Sections { get; set; }

        /// <summary>
        /// Sections starts non-null, so a detail panel read without a sections element still
        /// exposes an empty collection.
        /// </summary>
        public WWDetailDefinition()
        {
            this.Sections = new WWSectionDefinitions();
        }
    }

}
