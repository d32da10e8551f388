using System;
using System.Collections;

namespace Jalnora.ReverseEngineering.Core.DB
{
	/// <summary>
	/// Builds a list of <see cref="DBObject"/>.
	/// </summary>
	public class DBObjectCollection: CollectionBase
	{
		/// <summary>
		/// Adds an <see cref="DBObject"/> at the end of the <see cref="ArrayList"/>.
		/// </summary>
		public void Add(DBObject obj)
		{
			this.List.Add(obj);
		}

		/// <summary>
		/// Adds the <see cref="DBObject"/>s in the <see cref="DBObjectCollection"/> to the end of the current <see cref="DBObjectCollection"/>.
		/// </summary>
		public void AddRange(DBObjectCollection objs)
		{
			// Skips objects that are already present, unlike the Add methods of the other
			// collections.
			foreach(DBObject obj in objs)
				if(!this.List.Contains(obj))
					this.List.Add(obj);
		}

		/// <summary>
		/// Removes a <see cref="DBObject"/> from the <see cref="ArrayList"/>.
		/// </summary>
		public void Remove(DBObject obj)
		{
			this.List.Remove(obj);
		}

		/// <summary>
		/// Removes a <see cref="DBObjectCollection"/> from the current <see cref="ArrayList"/>.
		/// </summary>
		public void Remove(DBObjectCollection objs)
		{
			foreach(DBObject obj in objs)
				if(this.List.Contains(obj))
					this.List.Remove(obj);
		}

		/// <summary>
		/// Determines whether the <see cref="DBObjectCollection"/> contains a specific <see cref="DBObject"/>.
		/// </summary>
		/// <returns>true if the <see cref="DBObject"/> is found in the <see cref="DBObjectCollection"/>; otherwise, false.</returns>
		public bool Contains(DBObject obj)
		{
			return this.List.Contains(obj);
		}

		/// <summary>
		/// Gets or sets an <see cref="DBObject"/> at the given position.
		/// </summary>
		public DBObject this[int index]
		{
			get	{ return (DBObject) this.List[index]; }
			set { this.List[index] = value; }
		}
	}
}
