/*
 * Re-quotes the checked and unchecked values of every cell whose control type is "Check Box";
 * other values and nodes pass through unchanged, and Visitor always returns false.
 */
using System;

using Jalnora.Generators.Metadata.WWSD.Common;
using Jalnora.Generators.Extensions;
using SolneTo.SmartDevices.Extensions.Transform;

namespace SolneTo.SmartDevices.Extensions.Transform.CheckBox
{
    public class ProcessCheckbox : MetadataVisitor
    {
       public override bool Visitor(string path, Type t, object o, out object oOut)
        {
            bool ret = false;
            oOut = o;
            if (o is CellDefinition) {
                CellDefinition cell = o as CellDefinition;
                
                if (cell.ControlType == "Check Box") {
                    cell.CustomProperties["@ControlCheckValue"] = fixQuotes(cell.CustomProperties["@ControlCheckValue"]);
                    cell.CustomProperties["@ControlUnCheckValue"] = fixQuotes(cell.CustomProperties["@ControlUnCheckValue"]);
                   
                }
            }
            
            return ret;
        }
        /// <summary>
        /// A value starting with a double quote loses its first and last characters and the inner
        /// text is re-quoted with QuoteString, so "\"Yes\"" passes Yes to it; other values are
        /// returned as they are.
        /// </summary>
        public string fixQuotes(string value) {
            if (value.StartsWith("\"") ) {
                return ExpressionsHelper.QuoteString(value.Substring(1, value.Length - 2));
            }
            return value;

        }
    }
}
