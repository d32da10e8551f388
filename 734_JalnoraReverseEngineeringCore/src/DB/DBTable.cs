using System;

namespace Jalnora.ReverseEngineering.Core.DB
{
	/// <summary>
	/// This class represents a table in the data base.
	/// </summary>
	public class DBTable: DBObject
	{
		private DBIndexCollection indexes;
		private DBForeignKeyCollection foreignKeys;
		private bool hasDataviewInKB;

		private int lastFKId;

		private bool isViewMask;

		private string synonymOf;

		public DBTable() : base()
		{
			indexes = new DBIndexCollection();
			foreignKeys = new DBForeignKeyCollection();
			lastFKId = 0;
			hasDataviewInKB = false;
			isViewMask = false;
			synonymOf = "";
		}

		/// <summary>
		/// Wraps a view as a table; the attribute collection is shared with the view, not copied.
		/// </summary>
		public DBTable(DBView view):this		()
		{
			this.isViewMask = true;
			this.synonymOf = "";
			this.Description		= view.Description;
			this.RecordFormat		= view.RecordFormat;
			this.Name = view.Name;
			this.ExternalName = view.ExternalName;
			this.LoadedFormKB		= view.LoadedFormKB;
			this.Schema = view.Schema;
			this.AvoidChangesInAnalysis = view.AvoidChangesInAnalysis;
			this.Attributes			= view.Attributes;
		}

		/// <summary>
		/// Table indexes.
		/// </summary>
		public DBIndexCollection Indexes
		{
			get { return indexes; }
			set { indexes = value; }
		}

		/// <summary>
		/// Table foreign keys.
		/// </summary>
		public DBForeignKeyCollection ForeignKeys
		{
			get { return foreignKeys; }
		}

		/// <summary>
		/// Specifies if the table has a dataview associated in the KB.
		/// </summary>
		public bool HasDataviewInKB
		{
			get { return hasDataviewInKB; }
			set { hasDataviewInKB = value; }
		}

		public bool IsViewMask
		{
			get { return isViewMask; }
			set { isViewMask = value; }
		}

		public string SynonymOf
		{
			get { return synonymOf; }
			set { synonymOf = value; }
		}

		/// <summary>
		/// Sets attribute as a foreign key attribute.
		/// </summary>
		public void AttributeAsFK(DBForeignKey foreignKey, string attName, string fkAttName)
		{
			// The attribute must exist by external name, otherwise att is null and the next line
			// throws.
			DBAttribute att = GetAttribute(attName);
			// On first use the plain attribute is swapped in place for a DBFKAttribute, so
			// existing references to the old instance go stale.
			if(!att.IsForeignKey)
			{
				DBFKAttribute attFK = new DBFKAttribute(att);
				attFK.IsForeignKey = true;
				this.attributes.Replace(att, attFK);
				att = attFK;
			}
			// A repeated call for the same key adds the attribute again and adds a second target.
			foreignKey.FKAttributes.Add(att);
			((DBFKAttribute)att).ForeignKeys.Add(new DBAttributeFK(foreignKey.DBFKId, foreignKey.FKTableName, fkAttName));
		}

		/// <summary>
		/// Gets all the foreign keys to which the attribute points.
		/// </summary>
		/// <param name="fkAtt">Foreign key attribute.</param>
		public DBForeignKeyCollection GetFKsForAttribute(DBFKAttribute fkAtt)
		{
			DBForeignKeyCollection fks = new DBForeignKeyCollection();
			foreach(DBForeignKey fk in foreignKeys)
			{
				// Contains uses reference equality for attributes, so the instance must be the one
				// stored in this table.
				if(fk.FKAttributes.Contains(fkAtt))
					fks.Add(fk);
			}
			return fks;
		}

		/// <summary>
		/// Gets the primary key of the table.
		/// </summary>
		public DBAttributeCollection GetKey()
		{
			DBAttributeCollection key = new DBAttributeCollection();
			foreach(DBAttribute att in attributes)
				if(att.IsPrimaryKey)
					key.Add(att);
			return key;
		}

		/// <summary>
		/// Gets index by name.
		/// </summary>
		public DBIndex GetIndex(string indexName)
		{
			foreach(DBIndex idx in indexes)
				if(idx.ExternalName.Equals(indexName))
					return idx;
			return null;
		}

		/// <summary>
		/// Copy the attributes and the dropped foreign keys from
		/// the received table.
		/// </summary>
		/// <param name="dbTable">Source table.</param>
		public void CopyAttsAndRelationsFrom(DBTable dbTable)
		{
			// Collects first and changes afterwards because the list cannot change while it is
			// being enumerated.
			DBAttributeCollection removedAttributes = new DBAttributeCollection();
			DBAttributeCollection newAttValues = new DBAttributeCollection();
			foreach(DBAttribute attribute in dbTable.Attributes)
			{
				DBAttribute oldAtt = GetAttribute(attribute.ExternalName);
				if(oldAtt != null)
					removedAttributes.Add(oldAtt);
				if(attribute.IsForeignKey)
					newAttValues.Add(new DBFKAttribute((DBFKAttribute) attribute));
				else 
					newAttValues.Add(new DBAttribute(attribute));
			}
			
			// Replaced attributes move to the end of the list and keep no position.
			foreach(DBAttribute oldAttribute in removedAttributes)
				attributes.Remove(oldAttribute);

			foreach(DBAttribute newAtt in newAttValues)
				attributes.Add(newAtt);

			// The foreign key collection is shared with the source table, not copied, and its
			// FKAttributes still hold the source's attribute instances.
			foreignKeys = dbTable.ForeignKeys;
		}

		public void CopyIndexesFrom(DBTable dbTable)
		{
			DBIndexCollection removedIndexes = new DBIndexCollection();
			DBIndexCollection newIndexes = new DBIndexCollection();
			foreach(DBIndex index in dbTable.Indexes)
			{
				// Indexes whose UniqueDuplicate is exactly "Unique" are skipped. A null
				// UniqueDuplicate throws here.
				if(!index.UniqueDuplicate.Equals("Unique"))
				{
					DBIndex indexToRemove = GetIndex(index.ExternalName);
					if(indexToRemove != null)
						removedIndexes.Add(indexToRemove);
					newIndexes.Add(new DBIndex(index));
				}
			}
			
			foreach(DBIndex index in removedIndexes)
				indexes.Remove(index);

			foreach(DBIndex index in newIndexes)
				indexes.Add(index);
		}

		/// <summary>
		/// A per-table counter that is separate from the static DBForeignKey sequence; it returns
		/// 0, then 1, and so on.
		/// </summary>
		public int GetFKId()
		{
			return lastFKId++;
		}

		public override bool IsView()
		{
			return false;
		}

		public override bool IsTable()
		{
			return true;
		}
	}
}
