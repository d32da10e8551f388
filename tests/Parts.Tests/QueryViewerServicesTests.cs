using System.IO;
using System.Linq;
using GeneXus.Application;
using GeneXus.Utils;
using QueryViewer.Services;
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
	}
}
