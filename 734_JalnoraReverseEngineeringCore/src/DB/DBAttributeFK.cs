using System;

namespace Jalnora.ReverseEngineering.Core.DB
{
	/// <summary>
	/// Each instance represents the target for a <see cref="DBForeignKey"/>.
	/// For example a foreign key could have two targets and the target 1 is in: FK_TableName with AttriubuteName=PK_TableName
	/// </summary>
	public class DBAttributeFK
	{
		/// <summary>
		/// Immutable once constructed; all three values are fixed by the constructor.
		/// </summary>
		private String id;
		private String fkTableName;
		private String fkAttributeName;

		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <param name="id">Id = <see cref="DBForeignKey"/>.DBFKId.</param>
		/// <param name="fkTable">FK_TableName</param>
		/// <param name="fkAttribute">FK_AttributeName</param>
		public DBAttributeFK(string id, string fkTable, string fkAttribute)
		{
            // The id must equal the owning DBForeignKey.DBFKId so that
            // DBAttributeFKCollection.GetById can find this target.
            this.id = id;
			this.fkTableName = fkTable;
			this.fkAttributeName = fkAttribute;
		}

		/// <summary>
		/// Database Id.
		/// </summary>
		public string Id
		{
            get { return id; }
		}

		/// <summary>
		/// FK Table Name.
		/// </summary>
		public string FKTableName
		{
			get { return fkTableName; }
		}

		/// <summary>
		/// Attribute Name in table FKTable.
		/// </summary>
		public string FKAttributeName
		{
			get { return fkAttributeName; }
		}
	}
}
