/*
 * Pairs an input control name with a selection output cell, and defines the JSON shapes for a
 * cell's selection settings. These are key/value control values, after-selection action names and
 * a data source expression, all starting non-null.
 */
using System.Collections.Generic;

using SolneTo.SmartDevices.Extensions.Transform;
using Jalnora.Generators;
using Jalnora.Generators.Extensions;

namespace SolneTo.SmartDevices.Extensions.Transform.SelectionControls
{
    internal class LinkedControl
    {
        public string InputName { get; set; }
        public ASelectionCellDefinition OutputCell { get; set; }
        public LinkedControl(string name, ASelectionCellDefinition cell) {
            InputName = name;
            OutputCell = cell;
        }
    }
    [Newtonsoft.Json.JsonObjectAttribute()]

    public class CellSelectionInfo
    {

        /// <summary>
        /// KeyValuePair here resolves to the class below, not the generic
        /// System.Collections.Generic type, which takes two type arguments.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ControlValues")]
        
        

        public virtual System.Collections.Generic.List<KeyValuePair> ControlValues { get; set; } = new System.Collections.Generic.List<KeyValuePair>();


        [Newtonsoft.Json.JsonPropertyAttribute("AfterSelectionAction")]
        
        

        public virtual System.Collections.Generic.List<string> AfterSelectionAction  { get; set; } = new System.Collections.Generic.List<string>();


        [Newtonsoft.Json.JsonPropertyAttribute("DataSourceProviderExpression")]
        
        

        public virtual Jalnora.Generators.Metadata.WWSD.Common.Expression DataSourceProviderExpression
        {
            get; set;
        } = new Jalnora.Generators.Metadata.WWSD.Common.Expression();
    }

    [Newtonsoft.Json.JsonObjectAttribute()]

    public class KeyValuePair
    {

        /// <summary>
        /// Serialized under the lowercase names key and value.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("key")]


        public virtual string Key { get; set; }


        [Newtonsoft.Json.JsonPropertyAttribute("value")]


        public virtual string Value { get; set; }
    }
}
