/*
 * Chooses the CSS property name under which a background value is validated and written, then
 * hands both validation and writing to the writer for that name.
 */
using System;
using Jalnora.Elderen.Common.Helpers;
using static Jalnora.Elderen.Common.Helpers.DesignStylesJsonWriter;
using static Elderen.Design.Grammars.DesignStylesListenerImpl;

namespace Jalnora.Elderen.Common.Resolvers
{
    public class BackgroundJsonResolver : IDesignSystemToJsonResolver2, IDesignSystemToJsonResolverValid
    {
        private string GetPropertyName(string value)
        {
            // A "$" design token, or any value FixColorToJson accepts, counts as a color.
            // Everything else, null included, is treated as background-image.
            if (value != null && (value.StartsWith("$") || DesignSystemProperties.FixColorToJson(value) != null))
            {
                return "background-color";
            }
            return "background-image";
        }
        public bool ValidateProperty(IWriterForResolver writer, Property property, out string validateMessage)
        {
            return writer.Validate(this.GetPropertyName(property.Value), property, out validateMessage);
        }

        public bool WriteProperties(IWriterForResolver writer, Property property)
        {
            return writer.WriteCheck(GetPropertyName(property.Value), property);
        }

        public bool ApplyForWeb => false;
    }
}
