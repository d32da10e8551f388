using System.Collections.Generic;
using Newtonsoft.Json;

namespace Jalnora.Generators.Metadata.Dashboard
{
    /// <summary>
    /// Pattern Root
    /// </summary>
    [JsonObject]
    public class DashboardPattern
    {
        /// <summary>
        /// Single wrapper under the "Dashboard" key. It starts as an empty definition, so callers
        /// can set fields without creating it first.
        /// </summary>
        [JsonProperty(PropertyName = "Dashboard")]
        public virtual DashboardDefinition Dashboard { get; set; } = new DashboardDefinition();
    }
    /// <summary>
    /// Dashboard Definition
    /// </summary>
    [JsonObject]
    public class DashboardDefinition
    {
        /// <summary>
        /// Dashboard title
        /// </summary>
        [JsonProperty(PropertyName = "@Title")]
        public virtual string Title { get; set; }


        /// <summary>
        /// Background Name
        /// </summary>
        [JsonProperty(PropertyName = "@Background")]
        public virtual string Background { get; set; }

        /// <summary>
        /// Header Information
        /// </summary>
        [JsonProperty(PropertyName = "@Header")]
        public virtual string Header { get; set; }


        /// <summary>
        /// CSS Class of the DashBoard
        /// </summary>
        [JsonProperty(PropertyName = "@Class")]
        public virtual string Class { get; set; }

        /// <summary>
        /// Control Name for the Dashboard
        /// </summary>
        [JsonProperty(PropertyName = "@Control")]
        public virtual string Control { get; set; }

        /// <summary>
        /// Show ads into the dashboard, using first ( by name )
        /// </summary>
        [JsonProperty(PropertyName = "@showAds")]
        public virtual bool ShowAds { get; set; }

        /// <summary>
        /// Position of the Advertissement Control ( if active )
        /// </summary>
        [JsonProperty(PropertyName = "@adsPosition")]
        public virtual string AdsPosition { get; set; }

        /// <summary>
        /// Determines if the Footer of the Dashboard will be shown
        /// </summary>
        [JsonProperty(PropertyName = "@showApplicationBars")]
        public virtual bool ShowApplicationBars { get; set; }

        /// <summary>
        /// Application bars Class Name
        /// </summary>
        [JsonProperty(PropertyName = "@applicationBarsClass")]
        public virtual string ApplicationBarsClass { get; set; }

        /// <summary>
        /// Gets or sets the instance properties.
        /// </summary>
        /// <value>The instance properties.</value>
        [JsonProperty(PropertyName = "instanceProperties")]
        public virtual Dictionary<string, string> InstanceProperties { get; set; } = new Dictionary<string, string>();

        /// <summary>
        /// Items
        /// </summary>
        [JsonProperty(PropertyName = "Item")]
        public virtual List<ItemStruct> Item { get; set; } = new List<ItemStruct>();



    }
    /// <summary>
    /// One dashboard entry. All fields are plain strings mapped to "@" attribute keys, and none of
    /// them is validated here.
    /// </summary>
    [JsonObject]
    public class ItemStruct
    {
        /// <summary>
        /// Gets or sets the name.
        /// Name Var for the List
        /// </summary>
        /// <value>The name.</value>
        [JsonProperty(PropertyName = "@Name")]
        public virtual string Name { get; set; }

        /// <summary>
        /// Gets or sets the description.
        /// Description of the item
        /// </summary>
        /// <value>The description.</value>
        [JsonProperty(PropertyName = "@Description")]
        public virtual string Description { get; set; }

        /// <summary>
        /// Gets or sets the image.
        /// Image of the item
        /// </summary>
        /// <value>The image.</value>
        [JsonProperty(PropertyName = "@Image")]
        public virtual string Image { get; set; }

        /// <summary>
        /// Gets or sets the class.
        /// The Class of the Item
        /// </summary>
        /// <value>The class.</value>
        [JsonProperty(PropertyName = "@Class")]
        public virtual string Class { get; set; }

        /// <summary>
        /// Gets or sets the data.
        /// The variable name to assign the value of the item
        /// </summary>
        /// <value>The data.</value>
        [JsonProperty(PropertyName = "@Data")]
        public virtual string Data { get; set; }

        /// <summary>
        /// Gets or sets the instance component.
        /// </summary>
        /// <value>The instance component.</value>
        [JsonProperty(PropertyName = "@instanceComponent")]
        public virtual string InstanceComponent
        {
            // This is an auto-property with expanded accessors, and it behaves the same as the
            // one-line form.
            get;
            set;
        }


        /// <summary>
        /// Gets or sets the BC Mode.
        /// </summary>
        /// <value>The BC Mode.</value>
        [JsonProperty(PropertyName = "@bcMode")]
        public virtual string BcMode { get; set; }

        /// <summary>
        /// Gets or sets the link.
        /// </summary>
        /// <value>The link.</value>
        [JsonProperty(PropertyName = "@Link")]
        public virtual string Link { get; set; }

        /// <summary>
        /// Gets or sets the type of the link.
        /// </summary>
        /// <value>The type of the link.</value>
        [JsonProperty(PropertyName = "@LinkType")]
        public virtual string LinkType { get; set; }
    }
}
