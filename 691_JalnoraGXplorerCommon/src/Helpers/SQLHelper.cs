/*
 * Turns constant literals into the term form used by query structures, and renders a SQL sentence
 * as syntax-highlighted HTML. SQLSentenceToHtml picks a parser dialect from the target model's
 * DBMS and masks parameter symbols with ConvertParamSymbolToOtherSymbol before parsing. It
 * converts the parse to HTML only when there are no errors, otherwise it keeps the raw text. It
 * wraps either result in a Courier New span, then unmasks the parameters. Masking and unmasking
 * pick their symbols from the same DBMS groups, so the symbol chosen for one is the one the other
 * reverses.
 */
using System;
using System.Globalization;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Entities;
using Jalnora.GXplorer.Common.Objects;
using gudusoft.gsqlparser;
using gudusoft.gsqlparser.Units.lzbasetype;
using Jalnora.GXplorer.Common.Parts;

namespace Jalnora.GXplorer.Common.Helpers
{
    public static class SQLHelper
    {
        public static string sqlMakeConstant(eDBType attType, string c, bool isAttributeId, bool isParameter)
        {
            string charOptionalQuots = "";
            // Attribute ids and parameters pass through unchanged whatever the type.
            if (isAttributeId || isParameter)
            {
                charOptionalQuots = c;
            }
            else
            {
                switch (attType)
                {
                    case eDBType.CHARACTER:
                    case eDBType.VARCHAR:
                    case eDBType.LONGVARCHAR:
                        // Character constants end up in double quotes: empty or null gives "",
                        // 'abc' gives "abc", a value already in double quotes is kept, and abc
                        // gives "abc".
                        if (c == "" || c == null)
                        {
                            charOptionalQuots = "\"\"";
                        }
                        else if (c.Substring(0, 1) == "'" && c.Substring(c.Length - 1, 1) == @"'")
                        {
                            charOptionalQuots = "\"" + c.Substring(1, c.Length - 2) + "\"";
                        }
                        else if (c.Substring(0, 1) == "\"" && c.Substring(c.Length - 1, 1) == "\"")
                        {
                            charOptionalQuots = c;
                        }
                        else
                            {
                            charOptionalQuots = "\"" + c + "\"";
                        }
                        break;

                    case eDBType.DATE:
                        CultureInfo culture = new CultureInfo("en-US");
                        // '#' delimiters are removed and the text is parsed with en-US rules,
                        // giving ['year','month','day'] as unpadded numbers; text that cannot be
                        // parsed makes Convert.ToDateTime throw.
                        DateTime date = System.Convert.ToDateTime(c.Replace("#", ""), culture);
                        charOptionalQuots = @"['" + date.Year.ToString() + "','" + date.Month.ToString() + "','" + date.Day.ToString() + @"']";
                        break;

                    case eDBType.DATETIME:
                        CultureInfo culture1 = new CultureInfo("en-US");
                        DateTime dateTime = System.Convert.ToDateTime(c.Replace("#", ""), culture1);
                        // Same as DATE with hour, minute and second added; Hour uses the 24-hour
                        // clock.
                        charOptionalQuots = @"['" + dateTime.Year.ToString() + "','" + dateTime.Month.ToString() + "','" + dateTime.Day.ToString() +
                                          "','" + dateTime.Hour.ToString() + "','" + dateTime.Minute.ToString() + "','" + dateTime.Second.ToString() + "']";
                        break;

                    case eDBType.BIT:
                        // Bit constants are only upper-cased, so true becomes TRUE.
                        charOptionalQuots = c.ToUpper();
                        break;

                    default:
                        charOptionalQuots = c;
                        break;
                }
            }
            return charOptionalQuots;
        }

        //SQL Syntax Highlight logic
        public static string SQLSentenceToHtml(QueryObject query, string sqlSentence)
        {
            string sql = "";
            // An empty sentence returns an empty string without the span.
            if (sqlSentence != "")
            {
                // The DBMS is read from the data store of the target model.
                DbmsType dbms = (DbmsType)((KBModel)query.Model.Environment.TargetModel).GetAs<BeldeLia>().DataStore.Dbms;
                TDbVendor dbVendor;
                switch (dbms)
                {
                    case DbmsType.MYSQL:
                        dbVendor = TDbVendor.dbvmysql;
                        break;
                    // Informix, Synapse and Domino get the generic dialect; PostgreSQL, Firebird
                    // and MongoDB are parsed with the Oracle dialect; any other DBMS falls back to
                    // Access.
                    case DbmsType.INFORMIX:
                    case DbmsType.SYNAPSE:
                    case DbmsType.DOMINO:
                        dbVendor = TDbVendor.dbvgeneric;
                        break;
                    case DbmsType.ORACLE:
                        dbVendor = TDbVendor.dbvoracle;
                        break;
                    case DbmsType.DB2:
                        dbVendor = TDbVendor.dbvdb2;
                        break;
                    case DbmsType.MSSQL:
                    case DbmsType.SQLAZURE:
                        dbVendor = TDbVendor.dbvmssql;
                        break;
                    case DbmsType.POSTGRESQL:
                        dbVendor = TDbVendor.dbvoracle;
                        break;
                    case DbmsType.FIREBIRD:
                        dbVendor = TDbVendor.dbvoracle;
                        break;
                    case DbmsType.MONGODB:
                        dbVendor = TDbVendor.dbvoracle;
                        break;
                    default:
                        dbVendor = TDbVendor.dbvaccess;
                        break;
                }
                TGSqlParser sqlparser = new TGSqlParser(dbVendor);
                // Masking runs before the text is handed to the parser, so the parser sees the
                // replaced parameter symbols.
                sqlSentence = MaskParameters(query, sqlSentence, dbms);
                sqlparser.SqlText.Text = sqlSentence;
                gFmtOpt.case_identifier = TCaseOption.cfNoChange;
                // Both the Parse result and ErrorCount must be zero; on any error the sentence is
                // shown as plain text instead.
                if (sqlparser.Parse() == 0 && sqlparser.ErrorCount == 0)
                {
                    sql = new TLzLangConverter(sqlparser).ToHtml("var1");
                }
                else
                {
                    sql = "";
                }
                bool htmlEncoded;
                // htmlEncoded tells UnmaskParameters whether the text it searches is HTML output
                // or the raw masked sentence.
                if (sql == "")
                {
                    sql = sqlSentence;
                    htmlEncoded = false;
                }
                else
                {
                    htmlEncoded = true;
                }
                sql = "<span style='font-size:10.0pt;font-family:\"Courier New\";'>" + sql + "</span>";

                // Revert the parameter symbol to the one expected by Genexus
                sql = UnmaskParameters(query, htmlEncoded, sql, dbms);
            }
            return sql;
        }

        /// <summary>
        /// The SQL Server family (Informix, Synapse, MSSQL, Domino, SQL Azure) passes &amp; as the
        /// symbol argument, while the Oracle family and the default pass @; all other arguments are
        /// the same.
        /// </summary>
        private static string MaskParameters(QueryObject query, string sqlSentence, DbmsType dbms)
        {
            bool isForAnalyzer = false;
            switch (dbms)
            {
                case DbmsType.INFORMIX:
                case DbmsType.SYNAPSE:
                case DbmsType.MSSQL:
                case DbmsType.DOMINO:
                case DbmsType.SQLAZURE:
                    return QuerySQLSentencePart.ConvertParamSymbolToOtherSymbol(query, "ADD", isForAnalyzer, dbms, false, "&", "&", "&", "", sqlSentence);
                case DbmsType.ORACLE:
                case DbmsType.FIREBIRD:
                case DbmsType.POSTGRESQL:
                case DbmsType.DB2:
                case DbmsType.MONGODB:
                    return QuerySQLSentencePart.ConvertParamSymbolToOtherSymbol(query, "ADD", isForAnalyzer, dbms, false, "&", "&", "@", "", sqlSentence);
                default:
                    return QuerySQLSentencePart.ConvertParamSymbolToOtherSymbol(query, "ADD", isForAnalyzer, dbms, false, "&", "&", "@", "", sqlSentence);
            }
        }

        /// <summary>
        /// Mirrors MaskParameters with REMOVE: the symbol searched for is &amp; or @, matching the
        /// one used when masking for the same DBMS, and &amp; is passed as the replacement in both
        /// cases.
        /// </summary>
        private static string UnmaskParameters(QueryObject query, bool htmlEncoded, string html, DbmsType dbms)
        {
            switch (dbms)
            {
                case DbmsType.INFORMIX:
                case DbmsType.SYNAPSE:
                case DbmsType.MSSQL:
                case DbmsType.DOMINO:
                case DbmsType.SQLAZURE:
                    return QuerySQLSentencePart.ConvertParamSymbolToOtherSymbol(query, "REMOVE", htmlEncoded, dbms, true, "&", "", "&", "", html);
                case DbmsType.ORACLE:
                case DbmsType.FIREBIRD:
                case DbmsType.POSTGRESQL:
                case DbmsType.DB2:
                case DbmsType.MONGODB:
                    return QuerySQLSentencePart.ConvertParamSymbolToOtherSymbol(query, "REMOVE", htmlEncoded, dbms, true, "@", "", "&", "", html);
                default:
                    return QuerySQLSentencePart.ConvertParamSymbolToOtherSymbol(query, "REMOVE", htmlEncoded, dbms, true, "@", "", "&", "", html);
            }
        }
    }
}
