// Stand-in for GeneXus.Utils.IGxSilentTrn of GxClasses.dll, the runtime library of the generated
// programs: a transaction object run without a screen (a business component), which loads a
// record into the structured data type it is bound to.
namespace GeneXus.Utils
{
	public interface IGxSilentTrn
	{
		void initialize();

		/// <summary>Reads the record of the key values (in key order) into the bound type.</summary>
		void LoadKey(object[] key);

		/// <summary>Binds the structured data type that the transaction reads into and saves from.</summary>
		void SetSDT(GxSilentTrnSdt sdt, short sdtToBc);

		/// <summary>The mode of the bound record: INS, UPD or DLT.</summary>
		string GetMode();

		/// <summary>INS, UPD or DLT: what the next save does.</summary>
		void SetMode(string mode);

		/// <summary>Inserts, updates or deletes the bound record, as the mode says.</summary>
		void Save();

		/// <summary>1 when the last load or save gave errors, else 0.</summary>
		int Errors();

		/// <summary>The messages of the last load or save.</summary>
		GeneXus.Application.msglist GetMessages();

		/// <summary>The context the transaction runs in.</summary>
		GeneXus.Application.IGxContext context { get; set; }
	}
}
