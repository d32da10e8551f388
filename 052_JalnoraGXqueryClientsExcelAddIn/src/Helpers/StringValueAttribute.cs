/*
 * An attribute that attaches one string, supplied to its constructor, to code elements.
 */
using System;
namespace Jalnora.GXquery.Clients.Excel.AddIn.Helpers
{
    public class StringValueAttribute : Attribute
    {
        /// <summary>
        /// The protected setter lets only this class and its subclasses reassign the value.
        /// </summary>
        public string Value { get; protected set; }
        public StringValueAttribute(string value)
        {
            Value = value;
        }
    }
 }
