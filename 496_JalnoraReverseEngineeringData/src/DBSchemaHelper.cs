/*
 * Holds the shared names and key layouts for the metadata DataSet that DBConnection builds.
 * TablesKeys gives the zero-based column positions that form each result table's key, DataTables
 * names those tables, and TableColumnName names the columns expected in each. These are plain
 * constants and freshly built arrays, with no state between calls.
 */
namespace Jalnora.ReverseEngineering.Data
{
	public class DBSchemaHelper
	{
		public DBSchemaHelper()
		{

		}
		/// <summary>
		/// Each getter builds a new array, so a caller that changes one does not affect later
		/// calls; for example, Attributes gives {0,1}, the first two result columns.
		/// </summary>
		public struct TablesKeys
		{
			public static int[] Tables
			{
				get{return new int[] {0};}
			}

			public static int[] Views
			{
				get{return new int[] {0};}
			}

			public static int[] CalculatedQueries
			{
				get{return new int[] {0};}
			}

			public static int[] Attributes
			{
				get{return new int[] {0,1};}
			}

			/// <summary>
			/// Three key columns, {0,1,2}, for PrimaryKeys and also for IndexColumns below.
			/// </summary>
			public static int[] PrimaryKeys
			{
				get{return new int[] {0,1,2};}
			}

			public static int[] ForeignKeys
			{
				get{return new int[] {0,1};}
			}

			public static int[] Indexes
			{
				get{return new int[] {0,1};}
			}

			public static int[] IndexColumns
			{
				get{return new int[] {0,1,2};}
			}
		}

		public struct DataTables
		{
			/// <summary>
			/// The values match the literal table names DBConnection passes to ExecuteQuery and
			/// later looks up, such as "Attributes" in LoadSynonymsInformation.
			/// </summary>
			public const string Tables = "Tables";
			public const string Views = "Views";
			public const string CalculatedQueries = "CalculatedQueries";
			public const string Attributes = "Attributes";
			public const string PrimaryKeys = "PrimaryKeys";
			public const string ForeignKeys = "ForeignKeys";
			public const string Indexes = "Indexes";
			public const string IndexColumns = "IndexColumns";
		}

		public struct TableColumnName
		{
			public struct Attributes
			{
				public const string OBJSCHEMA = "OBJSCHEMA";
				public const string OBJNAME = "OBJNAME";
				public const string ATTNAME = "ATTNAME";
				public const string ATTTYPE = "ATTTYPE";
				public const string ATTLENGTH = "ATTLENGTH";
				public const string ATTNULL = "ATTNULL";
				public const string ATTDSC = "ATTDSC";
			}
			public struct ForeignKeys
			{
				public const string TBLSCHEMA = "TBLSCHEMA";
				public const string TBLNAME = "TBLNAME";
				public const string ATTNAME = "ATTNAME";
				public const string FKTBLSCHEMA = "FKTBLSCHEMA";
				public const string FKTBLNAME = "FKTBLNAME";
				public const string FKATTNAME = "FKATTNAME";
				public const string FKID = "FKID";
			}
			public struct IndexColumns
			{
				public const string TBLSCHEMA = "TBLSCHEMA";
				public const string TBLNAME = "TBLNAME";
				public const string IDXNAME = "IDXNAME";
				public const string ATTNAME = "ATTNAME";
				public const string ATTORDER = "ATTORDER";
				public const string ATTPOS = "ATTPOS";
			}
			public struct Indexes
			{
				public const string TBLSCHEMA = "TBLSCHEMA";
				public const string TBLNAME = "TBLNAME";
				public const string IDXNAME = "IDXNAME";
				public const string IDXUNIQUE = "IDXUNIQUE";
			}
			public struct PrimaryKeys
			{
				public const string TBLSCHEMA = "TBLSCHEMA";
				public const string TBLNAME = "TBLNAME";
				public const string ATTNAME = "ATTNAME";
			}
			public struct Tables
			{
				public const string TBLNAME = "TBLNAME";
				public const string TBLSCHEMA = "TBLSCHEMA";
				public const string TBLDSC = "TBLDSC";
			}
			public struct Views
			{
				public const string VIEWNAME = "VIEWNAME";
				public const string VIEWSCHEMA = "VIEWSCHEMA";
				/// <summary>
				/// The constant is named VIEWDSC, but the column name it holds is "DSC".
				/// </summary>
				public const string VIEWDSC = "DSC";
			}
		}
	}
}
