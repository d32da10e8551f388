using System;

namespace Jalnora.ReverseEngineering.Core.DB
{
	public class DBForeignKey
	{
		/// <summary>
		/// Static and shared by every instance, so FKId is unique within the process, not only
		/// within a table.
		/// </summary>
		static long lastFKId = 0; // for assigning sequence number to new instances of foreign key

		// DBFKId = FK + FKTableName + The primary key attribute names.
		//     Example: FKINVOICE+PKSALESORDER (It is the FK INVOICE to the PK salesorder defined in several tables).
		private string dbFKId;	
		private long fkId;
		private string fkTableName;
		private bool isSubtypeGroup;
		// DBAttributeCollection(DBAttribute): Contains the attribute pointed by the foreign key from the table that contains the foreign key.
		//
		// Example: we have FK_INVOICE from the InvIncomingInvInvoice table to the InvoInv table.
		//   For creating this pointer we have the attributes:
		//		InvincominginvinvoiceInvoiceid !--->> InvoinvInvoiceid
		//		InvincominginvinvoiceLedgerid !--->> InvoinvLedgerid
		//		InvincominginvinvoiceSerie !--->> InvoinvSerie
		//		InvincominginvinvoiceVoidinvoice !--->> InvoinvVoidinvoice.
		//	InvincominginvinvoiceInvoiceid, InvincominginvinvoiceLedgerid, InvincominginvinvoiceSerie and InvincominginvinvoiceVoidinvoice are the fkAttributes.
		// InvIncomingInvInvoice.ForeignKeyCollection will be: invincominginvinvoiceInvoiceid, invincominginvinvoiceLedgerid, invincominginvinvoiceSerie, invincominginvinvoiceVoidinvoice
		private DBAttributeCollection fkAttributes;
		
		/// <summary>
		/// Default Constructor.
		/// </summary>
		public DBForeignKey()
		{
			this.dbFKId = "";
			// Post-increment: the first key gets 0 and the next gets 1.
			this.fkId = lastFKId++;
			this.isSubtypeGroup = false;
			this.fkTableName = "";
			this.fkAttributes = new DBAttributeCollection();
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="tableName">Table which contains this foreign key.</param>
		public DBForeignKey(string dbId, string tableName)
			:this()
		{
			this.dbFKId = dbId;
			this.fkTableName = tableName;
		}
		
		/// <summary>
		/// Database unique identification string.
		/// </summary>
		public string DBFKId
		{
			get { return dbFKId; }
			set { dbFKId = value; }
		}

		/// <summary>
		/// Foreign Key unique identification number.
		/// </summary>
		public long FKId
		{
			get { return fkId; }
		}

		/// <summary>
		/// Table which contains this foreign key.
		/// </summary>
		public string FKTableName
		{
			get { return fkTableName; }
			set { fkTableName = value; }
		}

		/// <summary>
		/// Specifies if the foreign key is a group subtypes.
		/// </summary>
		public bool IsSubtypeGroup
		{
			get { return isSubtypeGroup; }
			set { isSubtypeGroup = value; }
		}

		/// <summary>
		/// Attributes pointed by the foreign key from the table that contains the foreign key.
		/// </summary>
		public DBAttributeCollection FKAttributes
		{
			get { return fkAttributes; }
		}

		/// <summary>
		/// Checks if the foreign key has an attribute that points to the same attribute as 
		/// the attribute <code>fkAtt</code>.
		/// 
		/// <b>Example</b>: 
		/// INVINCOMING_INVINVOICE foreign keys to INVOINV:
		///		1) (INVINCOMING_INVINVOICEINVOICEID, INVINCOMING_INVINVOICELEDGERID, INVINCOMING_INVINVOICESERIE, INVINCOMING_INVINVOICEVOIDINVOICE)
		///		2) (INVINCOMING_INVINVOICEINVOICEID)
		/// Checking the attributes INVINCOMING_INVINVOICEINVOICEID of <i>second foreign key</i> with <i>first foreign key</i>
		///		we'll find that the attribute INVINCOMING_INVINVOICEINVOICEID from the <i>first foreign key</i> also points
		///		to the attribute INVOINVINVOICEID.
		///		We can return true.
		/// </summary>
		public bool HasAttributePointingSameAttribute(DBFKAttribute fkAtt)
		{
			// Every attribute in fkAttributes must be a DBFKAttribute holding a target for this
			// DBFKId, otherwise the cast or GetById fails.
			foreach(DBFKAttribute attribute in fkAttributes)
				if(attribute.ForeignKeys.GetById(this.dbFKId).FKAttributeName.Equals(fkAtt.ForeignKeys.GetById(this.dbFKId).FKAttributeName))
					return true;
			return false;
		}

		/// <summary>
		/// Gets the external name of the attribute pointed by the foreing key.
		/// </summary>
		public string AttNameForFKAttribute(string fkAttName)
		{
			// Returns the source column's external name for a target column name, or empty when
			// nothing matches.
			foreach(DBFKAttribute attribute in fkAttributes)
				if(attribute.ForeignKeys.GetById(dbFKId).FKAttributeName.Equals(fkAttName))
					return attribute.ExternalName;
			return "";
		}

		/// <summary>
		/// Gets the internal external name of the foreing key pointer for an attribute.
		/// </summary>
		public string FKAttNameForAttribute(string attName)
		{
			// The reverse of AttNameForFKAttribute: from a source column's external name to its
			// target column name.
			foreach(DBFKAttribute attribute in fkAttributes)
				if(attribute.ExternalName.Equals(attName))
					return attribute.ForeignKeys.GetById(dbFKId).FKAttributeName;
			return "";
		}

		/// <summary>
		/// Checks if both foreign keys point the same table.
		/// </summary>
		public bool PointsSameTable(DBForeignKey fKey)
		{
			return this.fkTableName.Equals(fKey.fkTableName);
		}

		/// <summary>
		/// Identity is the process-wide FKId, not the DBFKId string, so two keys with equal content
		/// are still different.
		/// </summary>
		public override bool Equals(object obj)
		{
			return this.fkId == ((DBForeignKey)obj).fkId;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode ();
		}
	}
}
