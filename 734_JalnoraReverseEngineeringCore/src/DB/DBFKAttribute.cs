/*
 * A DBAttribute that also lists the foreign key targets (DBAttributeFK) it points to; its
 * constructors create the list empty or copy the targets from another DBFKAttribute.
 */
namespace Jalnora.ReverseEngineering.Core.DB
{
	public class DBFKAttribute: DBAttribute
	{
		private DBAttributeFKCollection foreignKeys;
		
		public DBFKAttribute():base() {
			foreignKeys = new DBAttributeFKCollection();
		}

		/// <summary>
		/// A plain DBAttribute has no targets, so the copy starts with an empty list.
		/// </summary>
		public DBFKAttribute(DBAttribute attToCopy):base(attToCopy){
			foreignKeys = new DBAttributeFKCollection();
		}

		public DBFKAttribute(DBFKAttribute attToCopy):base(attToCopy){
			foreignKeys = new DBAttributeFKCollection();
			// The new list is separate, but it holds the same DBAttributeFK objects as the source.
			foreach(DBAttributeFK fk in attToCopy.foreignKeys)
				foreignKeys.Add(fk);
		}

		public DBAttributeFKCollection ForeignKeys {
			get { return foreignKeys; }
			set { foreignKeys = value; }
		}
	}
}
