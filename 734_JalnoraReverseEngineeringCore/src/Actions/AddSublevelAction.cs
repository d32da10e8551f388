/*
 * Attaches a transaction level for baseTableName under the transaction named objectName, or under
 * the level of that name when no such transaction exists. An existing level for the base table is
 * reused. Otherwise a new one is created with that table as its base and registered in sublevels,
 * so later actions can find it by name.
 */
using Jalnora.ReverseEngineering.Core.GX;

namespace Jalnora.ReverseEngineering.Core.Actions
{
	/// <summary>
	/// Summary description for AddSublevelAction.
	/// </summary>
	public class AddSublevelAction : AddAction
	{
		private string baseTableName;
		private string objectExternalName;

		public AddSublevelAction()
		{
			baseTableName = "";
			objectExternalName = "";
		}

		public string BaseTableName
		{
			get{return baseTableName;}
			set{baseTableName = value;}
		}

		public string ObjectExternalName
		{
			get{return objectExternalName;}
			set{objectExternalName = value;}
		}
		
		public override string Message
		{
			get
			{
				// This names objectExternalName, while ToString names objectName.
				return "Adding sublevel " + baseTableName + " to " + objectExternalName;
			}
		}

		public override void Execute()
		{
			GXTransaction parentTrn = GetTransaction(this.objectName);
			if (parentTrn!=null)
				parentTrn.Levels.Add(CreateNewLevel());
			else
			{
				GXTransactionLevel parent = GetTransactionLevel(this.objectName);
				if (parent!=null)
					parent.Levels.Add(CreateNewLevel());
			}
		}

		private GXTransactionLevel CreateNewLevel()
		{
			GXTransactionLevel level = GetTransactionLevel(this.baseTableName);
			if (level == null)
			{
				level = new GXTransactionLevel();
				level.BaseTable = GetTable(this.baseTableName);
				sublevels.Add(this.baseTableName, level);
			}
			return level;
		}

        public override string ToString()
        { 
            return "Add Sublevel " + baseTableName + " to " + objectName;
        }

	}
}
