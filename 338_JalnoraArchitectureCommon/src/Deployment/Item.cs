/*
 * Base deployment entry holding a name pattern and an exclusion expression, compared by value so
 * equal entries collapse in hashed collections.
 */
using System;
using System.Xml.Serialization;

namespace Jalnora.Architecture.Common.Deployment
{
	public class Item
	{
		[XmlIgnore]
		public virtual ItemKind Kind { get; set; }
		[XmlAttribute]
		public string Name { get; set; }
		public string ExcludeExpression { get; set; }
		public override int GetHashCode()
		{
			// Upper-casing Name keeps the hash consistent with Equals, so "bin" and "BIN" hash
			// alike.
			return ($"{this.Name?.ToUpperInvariant()}|{this.ExcludeExpression}").GetHashCode();
		}
		public override bool Equals(object obj)
		{
			Item item = obj as Item;
			if (item == null)
			{
				return false;
			}
			// Name ignores case but ExcludeExpression must match exactly; two nulls count as
			// equal.
			return string.Equals(this.Name, item.Name, StringComparison.OrdinalIgnoreCase) && string.Equals(this.ExcludeExpression, item.ExcludeExpression, StringComparison.Ordinal);
		}
	}
}
