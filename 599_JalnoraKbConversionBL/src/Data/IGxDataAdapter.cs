/*
 * Declares the contract for buffering rows of one table and writing them over a database
 * connection; SqlGxDataAdapter implements it.
 */
namespace Jalnora.KbConversion.BL.Data
{
	using System;

	using System.Data;
	using System.Data.Common;

	internal interface IGxDataAdapter
	{
		void AddColumn(string name, Type type);

		void AddRow(params Object[] values);

		string TableName { set; get; }

		bool ExecuteInsert(DbConnection connection);

		bool ExcecuteSql(DbConnection connection, string sql);

		bool HasAutoNumberField { set; }

		DataColumnCollection Columns { get; }
	}

}
