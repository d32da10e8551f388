/*
 * Attaches a text value to a member; GetStringValue reads it back from enum fields.
 */
using System;

namespace Jalnora.Gam.Common
{
    public class StringValueAttribute : Attribute
    {

        public string Value { get; protected set; }

        public StringValueAttribute(string value)
        {
            this.Value = value;
        }
    }
}
