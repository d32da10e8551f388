/*
 * Converts SQL text into syntax-highlighted HTML with the gudusoft parser, choosing the parser
 * dialect from the DBMS given at construction.
 */
using System;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.WebIdeProxy.Helpers;
using gudusoft.gsqlparser;
using gudusoft.gsqlparser.Units.lzbasetype;
namespace Jalnora.Elderen.WebIdeProxy.Helpers {
	internal class SqlPrittyPrinter {
		
		DbmsType dbms;
		
		#region Constructors
		
		internal SqlPrittyPrinter(DbmsType d) {
			dbms = d;
		}
		#endregion
		
		#region Methods
		
		public String GetSql(String lcsqltext) {
			string res = string.Empty;
			
			TDbVendor db;
			// Both SQL Server variants map to the MSSQL dialect, and Oracle, DB2 and MySQL map to
			// their own; any other DBMS falls back to Oracle.
			if ((dbms == DbmsType.MSSQLServer20005) || (dbms == DbmsType.MSSQLServer))
				db = TDbVendor.dbvmssql;
			else {
				if (dbms == DbmsType.Oracle)
					db = TDbVendor.dbvoracle;
				else {
					if(dbms == DbmsType.DB2)
						db = TDbVendor.dbvdb2;
					else if(dbms==DbmsType.MySQL)
						db = TDbVendor.dbvmysql;
				else
						db = TDbVendor.dbvoracle;
				}
			}
			
			TGSqlParser sqlparser = new TGSqlParser(db);
			sqlparser.SqlText.Text = lcsqltext;
			// The upper-case identifier option is set on gFmtOpt, not on this parser instance.
			gFmtOpt.case_identifier = TCaseOption.coUpperCase;
			// Parse returns 0 on success; on any other value the result stays empty.
			if (sqlparser.Parse() == 0)
				res = new TLzLangConverter(sqlparser).ToHtml("var1");
			return res;
		}
		
		#endregion
	}
}
