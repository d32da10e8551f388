using System;
using System.Collections;

namespace Jalnora.ReverseEngineering.Core.DB
{
	/// <summary>
	/// Builds a list of <see cref="DBIndex"/>.
	/// </summary>
	public class DBIndexCollection: CollectionBase
	{
		/// <summary>
		/// Adds a <see cref="DBIndex"/> at the end of the <see cref="ArrayList"/>.
		/// </summary>
		public void Add(DBIndex index)
		{
			this.List.Add(index);
		}

		/// <summary>
		/// Removes an<see cref="DBIndex"/> from the <see cref="ArrayList"/>.
		/// </summary>
		public void Remove(DBIndex index)
		{
			this.List.Remove(index);
		}

		/// <summary>
		/// Determines whether the <see cref="DBIndexCollection"/> contains a specific <see cref="DBIndex"/>.
		/// </summary>
		public bool Contains(DBIndex index)
		{
			return this.List.Contains(index);
		}

		/// <summary>
		/// Gets or sets a <see cref="DBIndex"/> at the given index.
		/// </summary>
		public DBIndex this[int index]
		{
			get	{ return (DBIndex) this.List[index]; }
			set { this.List[index] = value; }
		}
	}
}
