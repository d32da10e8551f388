/*
 * Describes a component placed in a layout, bound from JSON whose attribute-style keys start with
 * "@", plus a nested parameters object. It reports no children, so layout walks treat it as a
 * leaf, and it counts as null until a control name is set.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;

namespace Jalnora.Generators.Metadata.WWSD
{
    [Newtonsoft.Json.JsonObject]
    public class ComponentDefinition : HtmlContainerObject, IControl
    {
        /// <summary>
        /// An instance with no control name is treated as empty, and HtmlObject.Process returns
        /// null for it.
        /// </summary>
        public bool IsNull => this.ControlName == null;
        public bool IsVisible => this.Visible;

        public override IEnumerable<ILayoutObject> GetChildren()
        {
            yield break;
        }
        
        //@controlName
        [Newtonsoft.Json.JsonProperty(PropertyName="@controlName")]
        public string ControlName { get; set; }
        //@object
        [Newtonsoft.Json.JsonProperty(PropertyName="@object")]
        public string Object { get; set; }
        //@objectPanel
        [Newtonsoft.Json.JsonProperty(PropertyName="@objectPanel")]
        public string ObjectPanel { get; set; }
        //@AutoGrow
        [Newtonsoft.Json.JsonProperty(PropertyName="@AutoGrow")]
        public bool AutoGrow { get; set; }
        //@class
        [Newtonsoft.Json.JsonProperty(PropertyName="@class")]
        public string Class { get; set; }
        //@visible
        [Newtonsoft.Json.JsonProperty(PropertyName="@visible")]
        public bool Visible { get; set; }
        //@invisibleMode
        [Newtonsoft.Json.JsonProperty(PropertyName="@invisibleMode")]
        public string InvisibleMode { get; set; }
        //parameters
        [Newtonsoft.Json.JsonProperty(PropertyName="parameters")]
        public WWCallerParameters Parameters { get; set; }
        /// <summary>
        /// The defaults leave the component hidden and not auto-growing, and Parameters starts as
        /// an empty set rather than null unless the JSON replaces it.
        /// </summary>
        public ComponentDefinition()
        {
            AutoGrow = false;
            Visible = false;
            Parameters = new WWCallerParameters();
        }
    }
}
