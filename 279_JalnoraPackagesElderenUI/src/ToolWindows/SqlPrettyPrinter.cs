/*
 * Turns SQL text into formatted HTML with the gudusoft parser. It tries the dialect that matches
 * the target model's DBMS first, then a fixed list of other vendors. The first successful parse is
 * converted to HTML and returned. If no vendor parses the text, or an exception is thrown and
 * logged, the raw text is wrapped in a blue Courier span instead. When no KB is open, it returns
 * an empty string.
 */
using System.Collections.Generic;
using gudusoft.gsqlparser;
using gudusoft.gsqlparser.Units.lzbasetype;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Exceptions;
using System;

namespace Jalnora.Packages.Elderen.UI.ToolWindows
{
	internal class SqlPrettyPrinter
	{
		public SqlPrettyPrinter() { }
		public string GetSql(string lcsqltext)
		{
			if (UIServices.KB.CurrentKB == null)
			{
				return string.Empty;
			}
			BeldeLia currentModel = UIServices.KB.WorkingEnvironment.TargetModel.GetAs<BeldeLia>();
			DbmsType dbms = currentModel.DataStore.Dbms;

			try
			{

				foreach (TDbVendor vendor in EnumVendor(dbms))
				{
					TGSqlParser sqlparser = new TGSqlParser(vendor);
					sqlparser.SqlText.Text = lcsqltext;
					// Keep identifiers in their original case.
					gFmtOpt.case_identifier = TCaseOption.coNoChange;
					// Only a result of 0 counts as success; any other result moves on to the next
					// vendor.
					if (sqlparser.Parse() == 0)
					{
						TLzLangConverter toHTMLConvert = new TLzLangConverter(sqlparser);
						return toHTMLConvert.ToHtml("var1");
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
			}
			return "<code><br>" +
				"<span style=\"font-family: Courier New; font-size: 10pt; color: blue;\">"
				+ lcsqltext +
				"</span><br></code>";
		}

		static IEnumerable<TDbVendor> EnumVendor(DbmsType dbms)
		{
			// The mapped vendor comes first, so it may be tried again further down the list. For
			// example, Oracle is tried before MSSQL and then again. DbVGeneric is always the last
			// attempt.
			yield return GetVendor(dbms);
			yield return TDbVendor.DbVMssql;
			yield return TDbVendor.DbVOracle;
			yield return TDbVendor.DbVMysql;
			yield return TDbVendor.DbVDB2;
			yield return TDbVendor.DbVGeneric;
		}

		static TDbVendor GetVendor(DbmsType dbms)
		{
			switch (dbms)
			{
				case DbmsType.Db2:
				case DbmsType.Db2Udb:
					return TDbVendor.DbVDB2;
				case DbmsType.Oracle: return TDbVendor.DbVOracle;
				case DbmsType.SQLServer: return TDbVendor.DbVMssql;
				// Any DBMS without its own case here falls back to DbVGeneric.
				default: return TDbVendor.DbVGeneric;
			}
		}
	}
}
