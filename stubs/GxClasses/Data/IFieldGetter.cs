// Stand-in for GeneXus.Data.NTier.IFieldGetter of GxClasses.dll, the runtime library of the
// generated programs: what a helper's getResults reads a cursor's row from (columns from 1).
using System;

namespace GeneXus.Data.NTier
{
	public partial interface IFieldGetter
	{
		string getString(int id, int size);
		short getShort(int id);
		int getInt(int id);
		long getLong(int id);
		bool getBool(int id);
		string getVarchar(int id);
		string getLongVarchar(int id);
		DateTime getGXDateTime(int id);
		DateTime getGXDate(int id);
		DateTime getDateTime(int id);
		/// <summary>Whether the column read last with id was the database's null.</summary>
		bool wasNull(int id);

		// Issue 19, for the workflow's helpers:
		Guid getGuid(int id);
		/// <summary>The column's bytes written to a new temporary file (with the extension), its path; "" for null.</summary>
		string getBLOBFile(int id, string extension, string name);
	}
}
