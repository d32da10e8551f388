// Stand-in for GeneXus.Utils.GxSilentTrnSdt of GxClasses.dll, the runtime library of the generated
// programs: the structured data type of a transaction used as a business component. It is bound
// to its transaction object (IGxSilentTrn), which loads the record into it.
using System.Reflection;

namespace GeneXus.Utils
{
	public abstract class GxSilentTrnSdt : GxUserType
	{
		private IGxSilentTrn transaction;

		/// <summary>The assembly that made the type, where its transaction object is looked up first.</summary>
		protected Assembly constructorCallingAssembly;

		public IGxSilentTrn getTransaction()
		{
			return transaction;
		}

		public void setTransaction(IGxSilentTrn trn)
		{
			transaction = trn;
		}

		/// <summary>The key columns: one {name, type} pair a column. A record with no key of its own
		/// (a level's line) has none.</summary>
		public virtual object[][] GetBCKey()
		{
			return new object[0][];
		}

		private readonly GXBaseCollection<SdtMessages_Message> messages = new GXBaseCollection<SdtMessages_Message>();

		/// <summary>The messages of the record's last load or save (a record whose transaction keeps
		/// its own messages overrides this).</summary>
		public virtual IGxCollection GetMessages()
		{
			return messages;
		}

		/// <summary>The transaction's metadata; a record whose transaction gives none has null.</summary>
		public virtual PrireNor GetMetadata()
		{
			return null;
		}

		/// <summary>The names of the properties that carry the transaction's state rather than data.</summary>
		public virtual GxStringCollection StateAttributes()
		{
			return new GxStringCollection();
		}

		/// <summary>Saves the record through its transaction (insert, update or delete, as its mode says).</summary>
		public void Save()
		{
			transaction.Save();
		}

		/// <summary>Deletes the record through its transaction (the save of the mode DLT).</summary>
		public void Delete()
		{
			transaction.SetMode("DLT");
			transaction.Save();
		}

		/// <summary>Whether the last load or save gave errors.</summary>
		public bool Fail()
		{
			return transaction.Errors() != 0;
		}

		public bool Success()
		{
			return !Fail();
		}

		/// <summary>Takes from the source the values its caller set (InsertOrUpdate: the record read
		/// gets the caller's changes). A record whose setters mark nothing gives all its values; the
		/// state (Mode, Initialized, Modified and the _Z old values) is not taken.</summary>
		public virtual void UpdateDirties(GxSilentTrnSdt source)
		{
			if (source == null)
				return;
			bool anyDirty = false;
			foreach (PropertyInfo from in source.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
				if (from.Name.StartsWith("gxTpr_") && source.IsDirty(from.Name.Substring(6)))
					anyDirty = true;
			CopyProperties(source, name => !name.EndsWith("_Z") && name != "gxTpr_Mode" && name != "gxTpr_Initialized" && name != "gxTpr_Modified"
				&& (!anyDirty || source.IsDirty(name.Substring(6))));
		}

		public virtual void ToJSON(bool includeState, bool includeNonInitialized)
		{
			ToJSON(includeState);
		}
	}
}
