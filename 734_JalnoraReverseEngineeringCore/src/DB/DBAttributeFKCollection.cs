using System;
using System.Collections;

namespace Jalnora.ReverseEngineering.Core.DB
{
	/// <summary>
	/// Builds a list of <see cref="DBAttributeFK"/>.
	/// </summary>
	public class DBAttributeFKCollection: CollectionBase
	{
		/// <summary>
		/// Adds a <see cref="DBAttributeFK"/> at the end of the <see cref="ArrayList"/>.
		/// </summary>
		public void Add(DBAttributeFK fk)
		{
			this.List.Add(fk);
		}

		/// <summary>
		/// Adds the foreign keys in the <see cref="DBAttributeFKCollection"/> to the end of the current <see cref="DBAttributeFKCollection"/>.
		/// </summary>
		public void AddRange(DBAttributeFKCollection fks)
		{
			foreach(DBAttributeFK fk in fks)
				this.List.Add(fk);
		}

		/// <summary>
		/// Gets a <see cref="DBAttributeFK"/> in a specific position.
		/// </summary>
		public DBAttributeFK this[int index]
		{
			get	{ return (DBAttributeFK) this.List[index]; }
			set { this.List[index] = value; }
		}

		/// <summary>
		/// Gets the <see cref="DBAttributeFK"/> with the specified Id.
		/// </summary>
		public DBAttributeFK GetById(string id)
		{
			// Returns the first target whose Id matches, or null; callers that dereference the
			// result need a matching id to be present.
			foreach(DBAttributeFK fk in List)
				if(fk.Id.Equals(id))
					return fk;
			return null;
		}

		/// <summary>
		/// Gets the <see cref="DBAttributeFK"/>s related to the specified tabla's name.
		/// </summary>
		public DBAttributeFKCollection this[string fkTableName]
		{
			// Always returns a new collection, empty when no target uses that table, never null.
			get 
			{
				DBAttributeFKCollection fks = new DBAttributeFKCollection();
				foreach(DBAttributeFK fk in List)
				{
					if(fk.FKTableName.Equals(fkTableName))
						fks.Add(fk);
				}
				return fks;
			}
		}

		/// <summary>
		/// Gets the related's tables names.
		/// </summary>
		public ArrayList RelatedTables
		{
			// Distinct table names in first-seen order; for targets on A, B and A it returns A and
			// B.
			get 
			{
				ArrayList tables = new ArrayList();
				foreach(DBAttributeFK fk in List)
				{
					if(!tables.Contains(fk.FKTableName))
						tables.Add(fk.FKTableName);
				}
				return tables;
			}
		}
	}
}
