/*
 * Describes a user control read from JSON through identifying strings such as name, id, full name,
 * file name, project path and type. It also lists the control's property names and its methods,
 * where each method records whether it is asynchronous. The Properties and Methods lists start
 * empty, so a control whose JSON has no entries for them deserialises with empty lists rather than
 * null.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Jalnora.Generators.Metadata.KB.Common
{    
    [JsonObject]
    public class KBUserControl
    {
        [JsonProperty(PropertyName = "Name")]
        public virtual string Name { get; set; }

        [JsonProperty(PropertyName = "Id")]
        public virtual string Id { get; set; }

        [JsonProperty(PropertyName = "FullName")]
        public virtual string FullName { get; set; }

        [JsonProperty(PropertyName = "FileName")]
        public virtual string FileName { get; set; }

        [JsonProperty(PropertyName = "ProjectPath")]
        public virtual string ProjectPath { get; set; }

        [JsonProperty(PropertyName = "Type")]
        public virtual string Type { get; set; }

        [JsonProperty(PropertyName = "Properties")]
        public virtual List<KBUserControlProperty> Properties { get; set; } = new List<KBUserControlProperty>();

        [JsonProperty(PropertyName = "Methods")]
        public virtual List<KBUserControlMethod> Methods { get; set; } = new List<KBUserControlMethod>();
    }

    [JsonObject]
    public class KBUserControlProperty
    {
        [JsonProperty(PropertyName = "Name")]
        public virtual string Name { get; set; }
    }

    [JsonObject]
    public class KBUserControlMethod
    {
        [JsonProperty(PropertyName = "Name")]
        public virtual string Name { get; set; }

        /// <summary>
        /// IsAsync is false when the JSON omits it.
        /// </summary>
        [JsonProperty(PropertyName = "IsAsync")]
        public virtual bool IsAsync { get; set; }
    }
}
