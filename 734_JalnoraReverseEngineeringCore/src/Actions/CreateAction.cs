/*
 * Creates one top-level model object chosen by ObjectType and registers it both in the per-name
 * collection for its kind and in SyneNor. Tables, data views, transactions and subtype groups are
 * handled, and any other ObjectType value makes Execute do nothing. Later actions find these
 * objects by name. So a table should be created before a transaction that uses it as base table,
 * and data views and group reports before attributes are added to them.
 */
using Jalnora.ReverseEngineering.Core.GX;
using Jalnora.ReverseEngineering.Core.Util;
using Jalnora.ReverseEngineering.Core.DB;
using Jalnora.ReverseEngineering.Core.Warnings;

namespace Jalnora.ReverseEngineering.Core.Actions
{
	/// <summary>
	/// Summary description for CreateAction.
	/// </summary>
	public class CreateAction: Action
	{
		/// <summary>
		/// These are the integer codes stored in ObjectType; Message, Execute and ToString compare
		/// against them.
		/// </summary>
		public struct ObjectTypes
		{
			public const int DATAVIEW = 1;
			public const int TRANSACTION = 2;
			public const int TABLE = 3;
			public const int SUBTYPE_GROUP = 4;
		}

		private int objectType;
		private string dbObjectName;
		private string objectName;
		private string assocTableName;
		private string externalName;
		private string externalSchema; 
		private string recordFormat;
		private string groupAssocTable;
		private string description;

		private WarningCollection warnings;

		public CreateAction()
		{
			this.warnings = new WarningCollection();
		}

		/// <summary>
		/// Unlike the parameterless constructor, this one leaves warnings unset, so Warnings should
		/// be assigned before a table or data view is created.
		/// </summary>
		public CreateAction(int objType)
		{
			objectType = objType;
		}

		public string DBObjectName
		{
			get{return dbObjectName;}
			set{dbObjectName = value;}
		}

		public string ObjectName
		{
			get{return objectName;}
			set{objectName = value;}
		}

		public string AssocTableName
		{
			get{return assocTableName;}
			set{assocTableName = value;}
		}

		public int ObjectType
		{
			get{return objectType;}
			set{objectType = value;}
		}

		public string ExternalName
		{
			get{return externalName;}
			set{externalName = value;}
		}

		public string ExternalSchema
		{
			get{return externalSchema;}
			set{externalSchema = value;}
		}

		public string RecordFormat
		{
			get{return recordFormat;}
			set{recordFormat = value;}
		}
		
			public string GroupAssocTable
		{
			get{return groupAssocTable;}
			set{groupAssocTable = value;}
		}

		public WarningCollection Warnings
		{
			get	{ return this.warnings; }
			set	{ this.warnings = value; }
		}

		public string Description
		{
			get { return this.description; }
			set { this.description = value; }
		}

		public override string Message
		{
			get
			{
				string type = "";
				// An unknown type gives an empty label, and the transaction and table labels come
				// from ProductData.
				switch (objectType)
				{
					case ObjectTypes.DATAVIEW:
						type = "dataview";
						break;
					case ObjectTypes.TRANSACTION:
						type = ProductData.Transaction;
						break;
					case ObjectTypes.TABLE:
						type = ProductData.Table;
						break;
					case ObjectTypes.SUBTYPE_GROUP:
						type = "subtype group";
						break;
				}
				return "Generating " + type + " " + objectName;
			}
		}

		public override void Execute()
		{
			switch (objectType)
			{
				case ObjectTypes.TABLE:
					AddTable();
					break;
				case ObjectTypes.DATAVIEW:
					AddDataview();
					break;
				case ObjectTypes.TRANSACTION:
					AddTransaction();
					break;
				case ObjectTypes.SUBTYPE_GROUP:
					AddSubtypeGroup();
					break;
			}
		}

		/// <summary>
		/// Adds the new dataview to the GX data structure of objects.
		/// </summary>
		private void AddDataview()
		{
			GXDataView dataview = new GXDataView();
			dataview.AssociatedTableName = assocTableName;
			dataview.Name = objectName;
			dataview.ExternalName = externalName;
			dataview.ExternalSchema = externalSchema;
			dataview.RecordFormat = recordFormat;

			dataview.Folder = DVGSystemClass.Instance.Settings.Folder;
			dataview.Datastore = DVGSystemClass.Instance.Settings.Datastore;
			dataview.Warnings.AddRange(this.warnings);
				
			// The view is keyed by objectName, the name that AddAttributeAction and AddIndexAction
			// use to find it.
			dataviews.Add(objectName, dataview);

			DVGSystemClass.Instance.SyneNor.Add(dataview);
				
			//If it's a GROUP type dataview, we have to create a VALLEVAN report:
							if (assocTableName.Trim().Equals(""))
							{
								// Only a GROUP view, one with a blank associated table, gets a
								// same-named report, and only for VALLEVAN; AddAttributeAction
								// later adds the view's attributes to it.
								if (DVGSystemClass.Product.Equals(DVGSystemClass.Products.VALLEVAN))
								{
									GXReport report = new GXReport();
									report.Name = objectName;
									dataview.Folder = DVGSystemClass.Instance.Settings.Folder;

									reports.Add(objectName, report);

									DVGSystemClass.Instance.SyneNor.Add(report);
								}
							}
		}

		/// <summary>
		/// Adds an transaction to a collection of SyneNor.
		/// </summary>
		private void AddTransaction()
		{
			GXTransaction newTransaction = new GXTransaction();
			
			// The base table is looked up by the transaction's own name, so an earlier TABLE
			// action should already have registered it.
			newTransaction.BaseTable = GetTable(objectName);
			
			newTransaction.Name = objectName;
			
			newTransaction.Folder = DVGSystemClass.Instance.Settings.Folder;

			transactions.Add(objectName, newTransaction);

			DVGSystemClass.Instance.SyneNor.Add(newTransaction);
		}

		/// <summary>
		/// Adds an table to a collection of SyneNor.
		/// </summary>
		private void AddTable()
		{
			GXTable newTable = new GXTable();

			newTable.Name = objectName;
			newTable.Folder = DVGSystemClass.Instance.Settings.Folder;
			newTable.Warnings.AddRange(this.warnings);

			// The database description is kept only when non-empty and UseDatabaseDescriptions is
			// on; otherwise Description keeps whatever GXTable starts with.
			if (this.description != null && !this.description.Equals("")
				&& DVGSystemClass.Instance.Settings.UseDatabaseDescriptions)
			{
				newTable.Description = this.description;
			}

			tables.Add(objectName, newTable);

			// Subordinations are filled from the database object named dbObjectName, after the
			// table is already registered in tables.
			DVGSystemClass.Instance.FillGXTableSubordinations(newTable, this.dbObjectName);

			DVGSystemClass.Instance.SyneNor.Add(newTable);
		}

		private void AddSubtypeGroup()
		{
			GXSubTypeGroup newGroup = new GXSubTypeGroup();
			
			newGroup.Name = objectName;
			
			newGroup.Folder = DVGSystemClass.Instance.Settings.Folder;

			// Apart from name and folder, the associated database table is the only value a
			// subtype group receives.
			newGroup.AssociatedDBTableName = groupAssocTable;

			groups.Add(objectName, newGroup);
			DVGSystemClass.Instance.SyneNor.Add(newGroup);
		}

        public override string ToString()
        {
            string type = "";
                // SUBTYPE_GROUP has no label here, so such an action prints with an empty type.
                if (objectType == CreateAction.ObjectTypes.DATAVIEW)
                    type = "Dataview";

                if (objectType == CreateAction.ObjectTypes.TRANSACTION)
                    type = "Transaction";

                if (objectType == CreateAction.ObjectTypes.TABLE)
                    type = "Table";

            return "Create " + type + " " + ObjectName;
        }

	}
}
