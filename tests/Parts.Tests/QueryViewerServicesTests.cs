using System.IO;
using System.Linq;
using GeneXus.Application;
using GeneXus.Utils;
using QueryViewer.Services;
using QueryViewer.Services.data.recordset;
using Xunit;

namespace Parts.Tests
{
	public class QueryViewerServicesTests
	{
		[Fact]
		public void ExpandedAndCollapsedValuesAreUrlDecodedInPlace()
		{
			var info = new Sdtgxpl_ExpandCollapseInfo(new GxContext());
			info.gxTpr_Notnullvalues.gxTpr_Expanded.Add("a%20b");
			info.gxTpr_Notnullvalues.gxTpr_Expanded.Add("c%2Fd");
			info.gxTpr_Notnullvalues.gxTpr_Collapsed.Add("50%25");
			var infos = new GXBaseCollection<Sdtgxpl_ExpandCollapseInfo>();
			infos.Add(info);

			new gxpl_decodeexpandcollapseinfo(new GxContext()).execute(ref infos);

			var values = ((Sdtgxpl_ExpandCollapseInfo)infos.Item(1)).gxTpr_Notnullvalues;
			Assert.Equal(new[] { "a b", "c/d" }, values.gxTpr_Expanded.ToArray());
			Assert.Equal(new[] { "50%" }, values.gxTpr_Collapsed.ToArray());
		}

		[Theory]
		[InlineData("Data", false)]
		[InlineData("Rows", true)]
		public void QuantityFieldIsNeededUnlessADataFieldIsOnTheDataAxisOfItsDatumInfo(string datumAxis, bool needed)
		{
			var context = new GxContext();
			var field = new Sdtgxpl_Field(context) { gxTpr_Datafield = "F1" };
			field.gxTpr_Axis.gxTpr_Type = "Data";
			var fields = new GXBaseCollection<Sdtgxpl_Field>();
			fields.Add(field);
			var datum = new Sdtgxpl_DatumInfo(context) { gxTpr_Datafield = "F1" };
			datum.gxTpr_Axis.gxTpr_Type = datumAxis;
			var dataInfo = new GXBaseCollection<Sdtgxpl_DatumInfo>();
			dataInfo.Add(datum);

			Assert.Equal(needed, new gxpl_quantityfieldneeded(context).executeUdp(true, fields, dataInfo));
		}

		[Fact]
		public void DictionaryKeysStaySortedByTheirTypeAndADuplicateKeyKeepsItsValue()
		{
			var dictionary = new Sdtgxpl_Dictionary(new GxContext()) { gxTpr_Keysgxtype = "I" };
			foreach (var pair in new[] { new[] { "10", "a" }, new[] { "9", "b" }, new[] { "10", "c" }, new[] { "11", "d" } })
				new gxpl_dictionaryadd(new GxContext()).execute(ref dictionary, pair[0], pair[1]);

			Assert.Equal(new[] { "9", "10", "11" }, dictionary.gxTpr_Keys.ToArray());
			Assert.Equal(new[] { "b", "a", "d" }, dictionary.gxTpr_Entries.Select(e => e.gxTpr_Value).ToArray());
		}

		[Fact]
		public void DataStoreDbmsIsReadFromTheSettingsFile()
		{
			string file = Path.Combine(Path.GetTempPath(), "qv-dbms-" + System.Guid.NewGuid().ToString("N") + ".config");
			File.WriteAllText(file, "<configuration><appSettings><add key=\"Connection-Sales-DBMS\" value=\"postgresql\" /></appSettings></configuration>");
			string saved = GeneXus.Configuration.Config.ConfigFileName;
			try
			{
				GeneXus.Configuration.Config.ConfigFileName = file;
				string sales, other;
				new gxpl_getdbms(new GxContext()).execute("Sales", out sales);
				new gxpl_getdbms(new GxContext()).execute("Other", out other);
				Assert.Equal("postgresql", sales);
				Assert.Equal("", other);
			}
			finally
			{
				GeneXus.Configuration.Config.ConfigFileName = saved;
				File.Delete(file);
			}
		}

		static Sdtgxpl_Recordset RecordsetOfQuery(params string[] runtime)
		{
			var context = new GxContext();
			var query = new Sdtgxpl_QueryInfo(context) { gxTpr_Datastore = "Default", gxTpr_Sqlsentence = "SELECT product, SUM(amount), COUNT(*) FROM qv603.sale "
				+ "WHERE customer = &Customer& AND amount >= &Minimum& AND product IN &Products& GROUP BY product ORDER BY product" };
			foreach (var field in new[] { "Product:C", "Total:R", "Count:I" })
				query.gxTpr_Fields.Add(new Sdtgxpl_Field(context) { gxTpr_Datafield = field.Split(':')[0], gxTpr_Gxtype = field.Split(':')[1] }, 0);
			foreach (var parameter in new[] { "Customer:C:", "Minimum:R:0", "Products:C:[]" })
				query.gxTpr_Parameters.Add(new Sdtgxpl_Parameter(context) { gxTpr_Name = parameter.Split(':')[0], gxTpr_Type = parameter.Split(':')[1], gxTpr_Iscollection = parameter.StartsWith("Products"), gxTpr_Value = parameter.Split(':')[2] }, 0);
			var values = new GXBaseCollection<Sdtgxpl_Parameter>();
			for (int i = 0; i < runtime.Length; i += 2)
				values.Add(new Sdtgxpl_Parameter(context) { gxTpr_Name = runtime[i], gxTpr_Value = runtime[i + 1] }, 0);
			return new gxpl_getrecordsetquery(context).executeUdp(query, values, new GXBaseCollection<Sdtgxpl_AppSetting>());
		}

		// 603's gxpl_getrecordsetquery, the engine's recordset of a query: its own SQL run over the query
		// server's PostgreSQL (767's gxpl_DBAccess) with its parameters bound by name (a quote in a value,
		// a collection's items, an omitted one taking its default), grouped and totalled by the SQL, its
		// columns named after the query's fields; a value not of its parameter's type runs no SQL.
		[Fact]
		public void AQuerysRecordsetComesFromItsSqlWithItsParameters()
		{
			QueryRuntimeTests.OnQueryServerDatabase(sql =>
			{
				sql("DROP SCHEMA IF EXISTS qv603 CASCADE; CREATE SCHEMA qv603; CREATE TABLE qv603.sale (customer char(20), product varchar(10), amount numeric(10,2));"
					+ "INSERT INTO qv603.sale VALUES ('O''Neil', 'a', 5), ('O''Neil', 'a', 7.5), ('O''Neil', 'b', 2), ('O''Neil', 'c', 1), ('Smith', 'a', 50)");
				try
				{
					Sdtgxpl_Recordset recordset = RecordsetOfQuery("customer", "O'Neil", "Products", "[\"a\",\"c\"]");
					Assert.Equal("", recordset.gxTpr_Errdsc);
					Assert.Equal(new[] { "Product", "Total", "Count" }, recordset.gxTpr_Allfieldnames.ToArray());
					Assert.Equal(new[] { "a|12.50|2", "c|1.00|1" }, recordset.gxTpr_Rows.Select(r => string.Join("|", r.gxTpr_Columns.Select(v => v.gxTpr_Value))).ToArray());
					Assert.Single(RecordsetOfQuery("Customer", "O'Neil", "Minimum", "2", "Products", "[\"a\",\"b\",\"c\"]").gxTpr_Rows.Where(r => r.gxTpr_Columns.Item(1) is Sdtgxpl_Value v && v.gxTpr_Value == "b"));
					Assert.Empty(RecordsetOfQuery("Customer", "O'Neil", "Products", "[]").gxTpr_Rows);
					Sdtgxpl_Recordset refused = RecordsetOfQuery("Customer", "O'Neil", "Minimum", "1,5", "Products", "[\"a\"]");
					Assert.Equal("Invalid value for parameter Minimum.", refused.gxTpr_Errdsc);
					Assert.Empty(refused.gxTpr_Rows);
				}
				finally
				{
					sql("DROP SCHEMA qv603 CASCADE");
				}
			});
		}
	}
}
