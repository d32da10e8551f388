/*
 * Treats two Property handles as equal when their names match and their current values are equal;
 * the hash XORs the name's hash with the value's, and a null value adds nothing.
 */
using System.Collections.Generic;

namespace Jalnora.Common.Properties
{
	public class PropertyCompare : EqualityComparer<Property>
	{
        public override bool Equals(Property x, Property y)
		{
			return x.Name == y.Name
                && object.Equals(x.Value, y.Value);
		}

        public override int GetHashCode(Property prop)
		{
			int hashCode = 0;

			if (prop != null)
			{
				hashCode = prop.Name.GetHashCode();
                if (prop.Value != null)
					hashCode ^= prop.Value.GetHashCode();
			}

			return hashCode;
		}
	}
}
