/*
 * Defines JSON-bound metadata types for ordering, filtering, break-by grouping and variables, plus
 * HTML size values and a base for layout containers. Scalar properties map to JSON member names
 * starting with '@', while each 'attribute' member passes through a CollectionNormalizer converter
 * into a typed list. Constructors set defaults so that lists start empty instead of null. HtmlSize
 * derives CSS width and height strings. HtmlContainerObject runs its own processing before walking
 * its children with the same context.
 */
using System;
using System.Collections.Generic;
using System.Collections.Generic;
using System.ComponentModel;
using Jalnora.Generators.Metadata.WWSD;
using System.Runtime.CompilerServices;
using System.ComponentModel.Design;
using System.Xml.Serialization;
using Newtonsoft.Json;

#pragma warning disable 1591
namespace Jalnora.Generators.Metadata.WWSD
{
    [JsonObject]
    public class WWOrder
    {
        [JsonProperty(PropertyName = "@name")]
        public string Name { get; set; }
        [JsonProperty(PropertyName = "@GroupBy")]
        public string GroupBy { get; set; }
        [JsonProperty(PropertyName = "@EnableAlphaIndexer")]
        public bool EnableAlphaIndexer { get; set; }
        [JsonProperty(PropertyName = "@groupByUpTo")]
        public string GroupByUpTo { get; set; }
        [JsonProperty(PropertyName = "@descriptionAttribute")]
        public string DescriptionAttribute { get; set; }

        [JsonProperty(PropertyName = "attribute")]
        [JsonConverter(typeof(CollectionNormalizer<WWOrderAttribute>))]
        public List<WWOrderAttribute> Attribute { get; set; }
        /// <summary>
        /// Sets EnableAlphaIndexer to false and creates an empty list, so Attribute is non-null
        /// even when the JSON has no attribute member.
        /// </summary>
        public WWOrder()
        {
            // Default values
            this.EnableAlphaIndexer = false;
            this.Attribute = new List<WWOrderAttribute>();
        }
    }

    [JsonObject]
    public class WWFilterSearch
    {
        [JsonProperty(PropertyName = "@caption")]
        public string Caption { get; set; }
        [JsonProperty(PropertyName = "@optionForIndividualFileds")]
        public string OptionForIndividualFileds { get; set; }
        [JsonProperty(PropertyName = "@alwaysVisible")]
        public string AlwaysVisible { get; set; }
        [JsonProperty(PropertyName = "@filterOperator")]
        public string FilterOperator { get; set; }
        [JsonProperty(PropertyName = "@caseSensitive")]
        public string CaseSensitive { get; set; }

        /// <summary>
        /// Entries bind through AttributeBase here, unlike the WWOrderAttribute entries of WWOrder.
        /// </summary>
        [JsonProperty(PropertyName = "attribute")]
        [JsonConverter(typeof(CollectionNormalizer<AttributeBase>))]
        public List<AttributeBase> Attribute { get; set; }
        public WWFilterSearch()
        {
            // Default values
            this.Attribute = new List<AttributeBase>();
        }
    }
    [JsonObject]
    public class WWattribute
    {
        [JsonProperty(PropertyName = "@attribute")]
        public string Attribute { get; set; }
        [JsonProperty(PropertyName = "@isKey")]
        public bool IsKey { get; set; }
        [JsonProperty(PropertyName = "@internalType")]
        public int InternalType { get; set; }
        public WWattribute()
        {
            // Default values
            this.IsKey = false;
        }
    }
    [JsonObject]
    public class WWBreakBy
    {
        [JsonProperty(PropertyName = "@descriptionAttribute")]
        public string DescriptionAttribute { get; set; }

        [JsonProperty(PropertyName = "attribute")]
        [JsonConverter(typeof(CollectionNormalizer<WWBreackAttribute>))]

        public List<WWBreackAttribute> Attribute { get; set; }

        /// <summary>
        /// Starting with an empty list keeps Attribute non-null when no attribute member is
        /// present.
        /// </summary>
        public WWBreakBy()
        {
            // Default values
            this.Attribute = new List<WWBreackAttribute>();
        }
    }
    [JsonObject]
    public class WWBreackAttribute
    {
        [JsonProperty(PropertyName = "@attribute")]
        public string Attribute { get; set; }
    }
    [JsonObject]
    public class WWvariable
    {
        [JsonProperty(PropertyName = "@Name")]
        public string Name { get; set; }
        [JsonProperty(PropertyName = "@Type")]
        public string Type { get; set; }
        [JsonProperty(PropertyName = "@TypeName")]
        public string TypeName { get; set; }
        [JsonProperty(PropertyName = "@Domain")]
        public string Domain { get; set; }
        [JsonProperty(PropertyName = "@isCollection")]
        public bool IsCollection { get; set; }
        [JsonProperty(PropertyName = "@isPassword")]
        public bool IsPassword { get; set; }
        [JsonProperty(PropertyName = "@picture")]
        public string Picture { get; set; }
        [JsonProperty(PropertyName = "@internalType")]
        public int InternalType { get; set; }

        public WWvariable()
        {
            // Default values
            this.IsCollection = false;
            this.IsPassword = false;
        }
    }
    [JsonObject]
    public class HtmlSize
    {

        public string Width { get; set; }

        public string MinWidth { get; set; }

        public string Height { get; set; }

        public string MinHeight { get; set; }

        public string Overflow { get; set; }

        public HtmlSize()
        {
        }

        public HtmlSize(string width, string height)
        {
            Width = width;
            Height = height;
        }

        /// <summary>
        /// Each dimension comes from CssPositioning.SelectMeasure, which receives the bounds'
        /// relative value and absolute value for that dimension. MinWidth, MinHeight and Overflow
        /// stay null.
        /// </summary>
        public HtmlSize(WWCellBounds bounds)
        {
            Width = CssPositioning.SelectMeasure(bounds.WidthRelative, bounds.Width);
            Height = CssPositioning.SelectMeasure(bounds.HeightRelative, bounds.Height);
        }

        /// <summary>
        /// Copies only Width and Height. MinWidth, MinHeight and Overflow are left null in the new
        /// instance.
        /// </summary>
        public HtmlSize(HtmlSize size)
        {
            Width = size.Width;
            Height = size.Height;
        }

        /// <summary>
        /// Turns a CSS length string into an HTML metric. 'auto' gives an empty string, '120px'
        /// gives '120', and '50%' or any other text comes back unchanged. A null value passes the
        /// first comparison and then throws when EndsWith is called on it.
        /// </summary>
        public static string GetHtmlMetricFromString(string value)
        {
            if (value == "auto")
            {
                return string.Empty;
            }
            if (value.EndsWith("px"))
            {
                // Replace strips every 'px' in the string, not only the trailing one, so '12px'
                // becomes '12'.
                return value.Replace("px", ""); ;
            }
            if (value.Contains("%"))
            {
                return value;
            }
            else
            {
                return value + "";
            }
        }
    }

    /// <summary>
    /// Base for layout objects that hold children. Subclasses supply GetChildren and may override
    /// OnChildProccesed, which does nothing here.
    /// </summary>
    public abstract class HtmlContainerObject : HtmlObject, ILayoutContainerObject
    {
        public CssGridLayout CssGrid { get; set; }

        public virtual void OnChildProccesed(ILayoutObject child)
        {
            return;
        }

        public abstract IEnumerable<ILayoutObject> GetChildren();

        /// <summary>
        /// Runs the base processing first. If that returns null, the children are skipped and null
        /// is passed up. Otherwise each child from GetChildren is processed in the order yielded,
        /// using the same context, and its return value is discarded. The container then returns
        /// itself.
        /// </summary>
        public override ILayoutObject Process(IPanelModelContext context)
        {
            if (base.Process(context) == null)
                return null;

            foreach (ILayoutObject child in GetChildren())
            {
                child.Process(context);
            }
            return this;
        }
    }
}
