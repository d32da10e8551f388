/*
 * Derives a grid item's default template and pixel size from a list of table definitions, and
 * models the JSON-mapped actions a form exposes. GridItemLayout scans the tables once, skipping
 * any whose layout name ends in "_DS", and keeps the smallest pixel width and height it finds.
 * ActionDefinitions holds the action list and looks up entries by name.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Types;

namespace Jalnora.Generators.Metadata.WWSD
{
    public class GridItemLayout
    {
        public string DefaultTemplate { get; set; }
        public HtmlSize Size { get; set; }

        /// <summary>
        /// With a null list the constructor returns at once, leaving Size and DefaultTemplate null.
        /// </summary>
        public GridItemLayout(List<TableDefinition> tables)
        {
            if (tables == null)
                return;

            Size = new HtmlSize(null, null);
            // int.MaxValue marks "no pixel value seen yet" for each dimension, so the check after
            // the loop can tell whether any table gave one.
            int minWidth = int.MaxValue,
                minHeight = int.MaxValue;
            TableDefinition firstTable = null;
            // Width and height are tracked separately and may come from different tables. For
            // example, widths "300px", "250px" and "50%" give "250px", because the percentage is
            // ignored.
            foreach (TableDefinition td in tables)
            {
                if (td.LayoutName.EndsWith("_DS"))
                    continue;

                if (firstTable == null)
                    firstTable = td;

                string width = td.Size?.Width;
                if (!string.IsNullOrEmpty(width) && width.EndsWith("px"))
                {
                    // The number is parsed as a short only to compare sizes. The original text,
                    // with its "px" suffix, is what gets stored.
                    int w = short.Parse(width.Replace("px", ""));
                    if (w < minWidth)
                    {
                        minWidth = w;
                        Size.Width = width;
                    }
                }

                string height = td.Size?.Height;
                if (!string.IsNullOrEmpty(height) && height.EndsWith("px"))
                {
                    int h = short.Parse(height.Replace("px", ""));
                    if (h < minHeight)
                    {
                        minHeight = h;
                        Size.Height = height;
                    }
                }
            }

            // If every table ends in "_DS", the first table in the list still supplies the
            // template and fallback size.
            if (firstTable == null)
                firstTable = tables[0];

            // If either dimension lacks a pixel value, both dimensions come from firstTable. For
            // example, widths "250px" with heights "100%" discard the 250px minimum.
            if (minWidth == int.MaxValue || minHeight == int.MaxValue)
            {
                Size.Width = firstTable.Size?.Width;
                Size.Height = firstTable.Size?.Height;
            }

            DefaultTemplate = firstTable.LayoutName;
        }
    }


    [Newtonsoft.Json.JsonObject()]
    public class ActionDefinitions
    {
        /// <summary>
        /// Find returns the first action whose name matches, or null when none does.
        /// </summary>
        public ActionDefinition GetAction(string name)
        {
            return Action.Find(act => act.Name == name);
        }

        [Newtonsoft.Json.JsonProperty(PropertyName = "action")]
        [Newtonsoft.Json.JsonConverter(typeof(CollectionNormalizer<ActionDefinition>))]
        public List<ActionDefinition> Action { get; set; }

        public ActionDefinitions()
        {
            Action = new List<ActionDefinition>();
        }
    }
    [Newtonsoft.Json.JsonObject()]
    public class ActionDefinition
    {
        public bool IsFakeFilterAction { get; private set; }
        /// <summary>
        /// A public parameterless constructor also exists, so Json.NET uses that one, leaving
        /// IsFakeFilterAction false on deserialized actions.
        /// </summary>
        public ActionDefinition(bool isFakeFilter)
        {
            IsFakeFilterAction = isFakeFilter;
        }

        public string FilterDataProvider { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "@name")]
        public string Name { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "@caption")]
        public string Caption { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "@priority")]
        public string Priority { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "@ControlType")]
        public string ControlType { get; set; }
        public string ControlName { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "@class")]
        public string Class { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "@visible")]
        public bool Visible { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "@enabled")]
        public bool Enabled { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "@image")]
        public string Image { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "@disabledImage")]
        public string DisabledImage { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "@imagePosition")]
        public string ImagePosition { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "@call")]
        public string Call { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "@instanceComponent")]
        public string InstanceComponent { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "@bcMode")]
        public string BcMode { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "@exoMethod")]
        public string ExoMethod { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "@selfEdit")]
        public bool SelfEdit { get; set; }
        /// <summary>
        /// Members without a JsonProperty attribute map under their own member names.
        /// </summary>
        public bool IsGroup { get; set; }
        public string GroupName { get; set; }
        /// <summary>
        /// Derived only from GroupName, so setting IsGroup has no effect on it.
        /// </summary>
        public bool IsInGroup { get { return !string.IsNullOrEmpty(GroupName); } }

        public bool IsLowPriority
        {
            get
            {
                return Priority == Constants.LOWPRIORITY_ACTION_VALUE;
            }
        }

        /// <summary>
        /// Visible, Enabled and SelfEdit start false, so an action missing those JSON attributes
        /// stays hidden, disabled and not self-editing.
        /// </summary>
        public ActionDefinition()
        {
            Visible = false;
            Enabled = false;
            SelfEdit = false;
        }
    }
}
