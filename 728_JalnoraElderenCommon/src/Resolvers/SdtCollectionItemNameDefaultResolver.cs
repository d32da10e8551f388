using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Collections;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Udm.Framework;
using System.Globalization;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common.Resolvers
{
    /// <summary>
    /// Represents a resolver of the default value for the Item Name property.
    /// Default value is computed based on the context who contains this property:
    /// If it is a level of a SDT -> name is as follows : {{level_name}}Item
    /// Otherwise -> the simple name is : Item
    /// </summary>
    public class SdtCollectionItemNameDefaultResolver : IDefaultResolver
    {
        private const string k_SimpleItemName = "Item"; //this constant is used when the collection is not a SDT level
        private const string k_LevelItemNameFormat = "{0}Item"; //this constant is used when the collection is a SDT level and the level name is the name used for formatting

        /// <summary>
        /// Gets the default value for the Item Name property, based on whether the owner is a collection SDT level and on its name.
        /// </summary>
        /// <param name="properties">The properties container of this element.</param>
        /// <param name="value">The retrieved value.</param>
        /// <returns>Returns true if default value could be set, else false.</returns>
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            // Only collection attributes get an item name. Otherwise the result is false and the
            // value is null.
            if (properties.GetPropertyValue<bool>("AttCollection") && properties is PropertyManager)
            {
                if (((PropertyManager)properties).Owner is SDTLevelEntity)
                {
                    // A null name becomes empty, so an unnamed level gives "Item", e.g. a level
                    // named "Order" gives "OrderItem".
                    string name = properties.GetPropertyValue<string>("Name");
                    if (name == null)
                        name = string.Empty;

                    // The invariant culture keeps the generated name independent of the user's
                    // locale.
                    value = string.Format(CultureInfo.InvariantCulture, k_LevelItemNameFormat, name);
                }
                else
                    value = k_SimpleItemName;

                return true;
            }
            else
            {
                value = null;
                return false;
            }
        }

        /// <summary>
        /// Gets the dependencies for this resolver as an array of property names in the same context (the
        /// context of resolver instance registration).
        /// </summary>
        public string[] GetDependencies()
        {
            // Name is listed because a rename of an SDT level changes the derived item name.
            return new string[] { "AttCollection", "Name" };
        }
    }
}
