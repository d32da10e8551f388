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

		/// <summary>The key columns: one {name, type} pair a column.</summary>
		public abstract object[][] GetBCKey();

		public abstract PrireNor GetMetadata();

		/// <summary>The names of the properties that carry the transaction's state rather than data.</summary>
		public abstract GxStringCollection StateAttributes();

		public abstract void Copy(GxUserType source);

		public abstract void ToJSON(bool includeState, bool includeNonInitialized);
	}
}
