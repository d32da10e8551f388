using System.Collections;

namespace Jalnora.ReverseEngineering.Core.DB
{
	/// <summary>
	/// Builds a list of <see cref="DBForeignKey"/>.
	/// </summary>
	public class DBForeignKeyCollection: CollectionBase
	{
		/// <summary>
		/// Adds a <see cref="DBForeignKey"/> at the end of the <see cref="ArrayList"/>.
		/// </summary>
		/// <param name="fk"><see cref="DBForeignKey"/> to add.</param>
		public void Add(DBForeignKey fk)
		{
			this.List.Add(fk);
		}

		/// <summary>
		/// Adds the foreign keys in the <see cref="DBForeignKeyCollection"/> to the end of the current <see cref="DBForeignKeyCollection"/>.
		/// </summary>
		/// <param name="fks">Foreign keys to add.</param>
		public void AddRange(DBForeignKeyCollection fks)
		{
			foreach(DBForeignKey fk in fks)
				this.List.Add(fk);
		}

		/// <summary>
		/// Gets or sets a <see cref="DBForeignKey"/> at the given index.
		/// </summary>
		public DBForeignKey this[int index]
		{
			get	{ return (DBForeignKey) this.List[index]; }
			set { this.List[index] = value; }
		}
	}
}
