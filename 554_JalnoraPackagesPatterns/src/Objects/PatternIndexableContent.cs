/*
 * Flattens a pattern part into searchable text by walking its element tree depth-first. Each
 * element becomes one line, indented by its depth and followed by its attribute values.
 * PatternBasePart returns this as its IIndexable content.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.Contracts;
using System.Globalization;
using System.Linq;
using System.Text;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Properties;

namespace Jalnora.Packages.Patterns.Objects
{
	internal class PatternIndexableContent : IndexableContent
    {
        public PatternIndexableContent(PatternBasePart part)
            : base(GetTextContent(part), ContentType.Text)
        { }

        public static string GetTextContent(PatternBasePart part)
        {
            var content = new StringBuilder();
            GetTextContent(part.RootElement, content);
            return content.ToString();
        }

        private static void GetTextContent(PatternInstanceElement element, StringBuilder content)
        {
            // Example: an element at Depth 2 gets two leading tabs.
            content.Append(new string('\t', element.Depth));
            content.Append(element.ToString());

            foreach (PropertyDescriptor prop in element.Attributes.GetProperties())
            {
                // Skipped properties add no separator.
                if (prop.PropertyType == typeof(bool) || prop.PropertyType == typeof(int))
                    continue; // ignore boolean and int properties; they tend to be flags

                object value = prop.GetValue(element.Attributes);
                // A space is added for each remaining property even when no value follows, so runs
                // of spaces can appear.
                content.Append(" ");

                // Browsable, non-null values are shown through the property's converter in the
                // current culture. Other values count only if they are IIndexable, and then their
                // own content text is used.
                if (prop.IsBrowsable && value != null)
                {
                    string displayValue = prop.Converter.ConvertToString(
                        new TypeDescriptorContext(prop, element.Attributes),
                        CultureInfo.CurrentCulture,
                        value);

                    if (!string.IsNullOrEmpty(displayValue))
                        content.Append(displayValue);
                }
                else if (value is IIndexable)
                {
                    var indexable = (IIndexable)value;

                    var valueContent = indexable.Content;
                    if (valueContent != null && !string.IsNullOrEmpty(valueContent.Content))
                    {
                        content.Append(valueContent.Content);
                    }
                }
            }

            // Ends the element's line before its children are written, so each child starts on a
            // new indented line.
            content.AppendLine();

            foreach (PatternInstanceElement child in element.Children)
            {
                GetTextContent(child, content);
            }
        }
    }
}
