/*
 * Maps the dashboard definition read through Json.NET: a DashboardPattern wraps one
 * DashboardDefinition, which holds page-level settings, free-form instance properties and a list
 * of ItemStruct entries. The constructors give the lists, the dictionary and the nested definition
 * empty values up front. Other code can then read or add to them without a null check, unless the
 * JSON itself sets a member to null.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Jalnora.Generators.Metadata.Dashboard
{
    [Newtonsoft.Json.JsonObjectAttribute()]
    public class DashboardPattern
    {
        /// <summary>
        /// The JSON key "Dashboard" holds the whole definition.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "Dashboard")]
        public DashboardDefinition Dashboard { get; set; }

        public DashboardPattern()
        {
            // A new pattern starts with an empty definition, so Dashboard is non-null until
            // deserialization replaces it.
            Dashboard = new DashboardDefinition();
        }
    }


    [Newtonsoft.Json.JsonObjectAttribute()]
    public class DashboardDefinition
    {
        /// <summary>
        /// Keys with a leading "@" follow the form Json.NET uses for XML attributes. Keys without
        /// it, "instanceProperties" and "Item", follow the form it uses for child elements.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "@Title")]
        public string Title { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "@Background")]
        public string Background { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "@Header")]
        public string Header { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "@Class")]
        public string Class { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "@Control")]
        public string Control { get; set; }

        /// <summary>
        /// Both flags are false unless the JSON sets them, because the constructor assigns false
        /// and a bool cannot be null.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "@showAds")]
        public bool ShowAds { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "@adsPosition")]
        public string AdsPosition { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "@showApplicationBars")]
        public bool ShowApplicationBars { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "@applicationBarsClass")]
        public string ApplicationBarsClass { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "instanceProperties")]
        public Dictionary<string,string> InstanceProperties { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "Item")]
        [Newtonsoft.Json.JsonConverter(typeof(global::CollectionNormalizer<ItemStruct>))]
        public List<ItemStruct> Item { get; set; }

        public DashboardDefinition()
        {
            ShowAds = false;
            ShowApplicationBars = false;
            // Starting with empty collections means that when the JSON has no "Item" key, the
            // foreach in the MDashboardPage constructor adds no items instead of dereferencing
            // null.
            InstanceProperties = new Dictionary<string,string>();
            Item = new List<ItemStruct>();
        }
    }

    /// <summary>
    /// Describes one dashboard tile. All of its values are attribute-style strings and none has a
    /// default, so any that are absent in the JSON stay null.
    /// </summary>
    [Newtonsoft.Json.JsonObjectAttribute()]
    public class ItemStruct
    {
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "@Name")]
        public string Name { get ; set ; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "@Description")]
        public string Description { get ; set ; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "@Image")]
        public string Image { get ; set ; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "@Class")]
        public string Class { get ; set ; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "@Data")]
        public string Data { get ; set ; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "@instanceComponent")]
        public string InstanceComponent { get ; set ; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "@bcMode")]
        public string BcMode { get ; set ; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "@Link")]
        public string Link { get ; set ; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "@LinkType")]
        public string LinkType { get ; set ; }

        public ItemStruct()
        {
        }
    }
}
