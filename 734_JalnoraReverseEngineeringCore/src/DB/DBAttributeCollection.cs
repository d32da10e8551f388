using System;
using System.Collections;

namespace Jalnora.ReverseEngineering.Core.DB
{
	/// <summary>
	/// Builds a list of <see cref="DBAttribute"/>.
	/// </summary>
	public class DBAttributeCollection: CollectionBase
	{
		/// <summary>
		/// Adds a <see cref="DBAttribute"/> at the end of the <see cref="ArrayList"/>.
		/// </summary>
		/// <param name="attribute"><see cref="DBAttribute"/> to add.</param>
		public void Add(DBAttribute attribute)
		{
			this.List.Add(attribute);
		}

		/// <summary>
		/// Adds a <see cref="DBAttribute"/> at the specified position of the <see cref="ArrayList"/>.
		/// </summary>
		/// <param name="pos">Position within the list.</param>
		/// <param name="attribute"><see cref="DBAttribute"/> to add.</param>
		public void Insert(int pos, DBAttribute attribute)
		{
			this.List.Insert(pos, attribute);
		}

		/// <summary>
		/// Removes an <see cref="DBAttribute"/>
		/// </summary>
		/// <param name="attribute"><see cref="DBAttribute"/> to remove.</param>
		public void Remove(DBAttribute attribute)
		{
			this.List.Remove(attribute);
		}

		/// <summary>
		/// Adds the attributes in the <see cref="DBAttributeCollection"/> to the end of the current <see cref="DBAttributeCollection"/>.
		/// </summary>
		/// <param name="attributes">Attributes to add.</param>
		public void AddRange(DBAttributeCollection attributes)
		{
			foreach(DBAttribute attribute in attributes)
				this.List.Add(attribute);
		}

		/// <summary>
		/// Determines whether the <see cref="DBAttributeCollection"/> contains a specific <see cref="DBAttribute"/> object.
		/// </summary>
		/// <param name="obj"><see cref="DBAttribute"/> to locate.</param>
		/// <returns>true if the <see cref="DBAttribute"/> is found in the <see cref="DBAttributeCollection"/>; otherwise, false.</returns>
		public bool Contains(DBAttribute obj)
		{
			return this.List.Contains(obj);
		}

		/// <summary>
		/// Replaces an <see cref="DBAttribute"/> with another <see cref="DBAttribute"/>.
		/// </summary>
		/// <param name="toReplace">Attribute to replace.</param>
		/// <param name="replaceWith">Replaces with.</param>
		public bool Replace(DBAttribute toReplace, DBAttribute replaceWith)
		{
			// Matches by reference, not by Equals, so only the exact instance is swapped and it
			// keeps its position.
			for(int i = 0; i < this.List.Count; i++)
			{
				DBAttribute att = this[i];
				if(object.ReferenceEquals(att,toReplace))
				{
					// Remove followed by Insert at the same index keeps the order of the other
					// attributes.
					this.Remove(att);
					this.Insert(i, replaceWith);
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Gets or sets an <see cref="DBAttribute"/> at the given index.
		/// </summary>
		public DBAttribute this[int index]
		{
			get	{ return (DBAttribute) this.List[index]; }
			set { this.List[index] = value; }
		}

		/// <summary>
		/// Gets an attribute by name.
		/// </summary>
		public DBAttribute this[string attributeName]
		{
			// Case-sensitive match on Name; returns the first match, or null when none matches.
			get
			{
				foreach(DBAttribute attribute in List)
				{
					if(attribute.Name.Equals(attributeName))
						return attribute;
				}
				return null;
			}
		}

        /// <summary>
        /// Gets an attribute by name.
        /// </summary>
        public DBAttribute this[string attributeName, StringComparison comparisonType]
        {
            // Same lookup as the name indexer but with the caller's comparison, for example
            // OrdinalIgnoreCase.
            get
            {
                foreach (DBAttribute attribute in List)
                {
                    if (attribute.Name.Equals(attributeName, comparisonType))
                        return attribute;
                }
                return null;
            }
        }
	}
}
