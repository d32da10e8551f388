using System;
using System.IO;
using GeneXus.Application;
using GXflow.Programs;
using Npgsql;
using Xunit;

namespace Parts.Tests
{
	/// <summary>
	/// Issue 19: the workflow's programs, started from their own exe and settings, on their database
	/// ("workflow") that server/start makes in its cluster with server/workflow.sql.
	/// </summary>
	public class WorkflowTests
	{
		static string Root()
		{
			string root = AppDomain.CurrentDomain.BaseDirectory;
			while (!File.Exists(Path.Combine(root, "server", "workflow.sql")))
				root = Path.GetDirectoryName(root.TrimEnd('/'));
			return root;
		}

		static string ProgramDir(string name)
		{
			return Path.Combine(Root(), "programs", name, "bin", "Debug", "net48");
		}

		static NpgsqlConnection Open(string database = "workflow")
		{
			var db = new NpgsqlConnection("Host=127.0.0.1;Port=54329;Database=" + database + ";Username=gxquery;Password=gxquery");
			db.Open();
			return db;
		}

		static object Sql(NpgsqlConnection db, string text)
		{
			return new NpgsqlCommand(text, db).ExecuteScalar();
		}

		static void Clear(NpgsqlConnection db)
		{
			foreach (string table in new[] { "WFInstPrc", "WFWrkItems", "WFWorklist", "WFWrkItemAttributes", "WFDocInst", "CACon", "CAConBlob", "WFEvents", "WFEvnData", "WFSessions" })
				Sql(db, "DELETE FROM \"" + table + "\"");
		}

		// 649's apwfcleanhistory: the instances ended before the date are deleted with their work
		// items (and the items' worklist rows and attributes), documents and contents; the events,
		// sessions older than the date go too. An instance ended later, or still running, stays.
		[Fact]
		public void TheHistoryCleanerDeletesWhatEndedBeforeTheDate()
		{
			using (var db = Open())
			{
				Clear(db);
				Sql(db, "INSERT INTO \"WFInstPrc\" VALUES (1, '2020-05-01 10:00', 'C', 0), (2, '2024-03-01 10:00', 'C', 0), (3, NULL, 'R', 0)");
				Sql(db, "INSERT INTO \"WFWrkItems\" VALUES (11, 1), (12, 1), (21, 2), (31, 3)");
				Sql(db, "INSERT INTO \"WFWorklist\" VALUES (11), (12), (21), (31)");
				Sql(db, "INSERT INTO \"WFWrkItemAttributes\" VALUES (11), (21)");
				Sql(db, "INSERT INTO \"WFDocInst\" VALUES (1, 500, 'ENG', 1), (2, 600, 'ENG', 1)");
				Sql(db, "INSERT INTO \"CACon\" VALUES (500, 'ENG', 1), (600, 'ENG', 1)");
				Sql(db, "INSERT INTO \"CAConBlob\" VALUES (500, 'ENG', 1), (600, 'ENG', 1)");
				Sql(db, "INSERT INTO \"WFEvents\" VALUES (7, '2020-05-01 10:00'), (8, '2024-03-01 10:00')");
				Sql(db, "INSERT INTO \"WFEvnData\" VALUES (7), (8)");
				Sql(db, "INSERT INTO \"WFSessions\" VALUES ('2020-05-01 10:00'), ('2024-03-01 10:00')");

				string output;
				Assert.Equal(0, ProgramRun.Run("apwfcleanhistory.exe", ProgramDir("apwfcleanhistory"), true, out output, "01/01/24"));
				Assert.Equal("2,3", Sql(db, "SELECT string_agg(\"WFInsPrcId\"::text, ',' ORDER BY \"WFInsPrcId\") FROM \"WFInstPrc\""));
				Assert.Equal("21,31", Sql(db, "SELECT string_agg(\"WFItemId\"::text, ',' ORDER BY \"WFItemId\") FROM \"WFWrkItems\""));
				Assert.Equal("21,31", Sql(db, "SELECT string_agg(\"WFWrkLstItemId\"::text, ',' ORDER BY \"WFWrkLstItemId\") FROM \"WFWorklist\""));
				Assert.Equal(1L, Sql(db, "SELECT count(*) FROM \"WFWrkItemAttributes\""));
				Assert.Equal("600", Sql(db, "SELECT string_agg(\"CAConId\"::text, ',') FROM \"CACon\""));
				Assert.Equal("600", Sql(db, "SELECT string_agg(\"CAConId\"::text, ',') FROM \"CAConBlob\""));
				Assert.Equal("8", Sql(db, "SELECT string_agg(\"WFEvnId\"::text, ',') FROM \"WFEvents\""));
				Assert.Equal(1L, Sql(db, "SELECT count(*) FROM \"WFSessions\""));
			}
		}

		// 702's apwfgetversion: it connects to the workflow's database and prints the version stored
		// in the preferences (id 1230), then >>SUCCESS.
		[Fact]
		public void TheVersionCheckPrintsTheStoredVersion()
		{
			using (var db = Open())
			{
				Sql(db, "DELETE FROM wfpref WHERE wfprefid = 1230");
				Sql(db, "INSERT INTO wfpref VALUES (1230, '3.7 ')");
				try
				{
					string output;
					Assert.Equal(0, ProgramRun.Run("apwfgetversion.exe", ProgramDir("apwfgetversion"), true, out output));
					Assert.Contains(">>VERSION:3.7" + Environment.NewLine, output);
					Assert.Contains(">>SUCCESS", output);
				}
				finally
				{
					Sql(db, "DELETE FROM wfpref WHERE wfprefid = 1230");
				}
			}
		}

		// With no version stored, the check answers version 0 (the tables are there, the row is not).
		[Fact]
		public void TheVersionCheckWithNoVersionStoredAnswersZero()
		{
			using (var db = Open())
			{
				Sql(db, "DELETE FROM wfpref WHERE wfprefid = 1230");
				string output;
				Assert.Equal(0, ProgramRun.Run("apwfgetversion.exe", ProgramDir("apwfgetversion"), true, out output));
				Assert.Contains(">>VERSION:0", output);
				Assert.DoesNotContain("WF_TABLES_DO_NOT_EXIST", output);
			}
		}

		// 512's apwfxe3r3b: each role with a blank identifier gets one made from its code; a role that
		// has one keeps it.
		[Fact]
		public void TheRoleStepGivesBlankRolesAnIdentifierFromTheirCode()
		{
			using (var db = Open())
			{
				Sql(db, "DELETE FROM WFRoles");
				Sql(db, "INSERT INTO WFRoles VALUES (42, ''), (7, 'R7')");

				string output;
				Assert.Equal(0, ProgramRun.Run("apwfxe3r3b.exe", ProgramDir("apwfxe3r3b"), true, out output));
				Assert.Equal("7:R7,42:GXFLOW_TEMP42", Sql(db, "SELECT string_agg(WFRolCod || ':' || rtrim(WFRolUID), ',' ORDER BY WFRolCod) FROM WFRoles"));
			}
		}

		// 759's apwfcleandocuments: the stored blobs of the document versions flagged deleted are
		// removed and counted; those of a version not flagged stay.
		[Fact]
		public void TheDocumentCleanerRemovesTheBlobsOfDeletedVersions()
		{
			using (var db = Open())
			{
				Sql(db, "DELETE FROM \"CACon\"");
				Sql(db, "DELETE FROM \"CAConBlob\"");
				Sql(db, "INSERT INTO \"CACon\" (\"CAConId\", \"CAConLng\", \"CAConVers\", \"CAConDel\") VALUES (500, 'ENG', 1, 1), (500, 'ENG', 2, 0), (600, 'SPA', 1, 1)");
				Sql(db, "INSERT INTO \"CAConBlob\" (\"CAConId\", \"CAConLng\", \"CAConVers\", \"CAConBlobId\") VALUES (500, 'ENG', 1, 1), (500, 'ENG', 1, 2), (500, 'ENG', 2, 1), (600, 'SPA', 1, 1)");

				string output;
				Assert.Equal(0, ProgramRun.Run("apwfcleandocuments.exe", ProgramDir("apwfcleandocuments"), true, out output));
				Assert.StartsWith("3 ", output.Trim());
				Assert.Equal("500/2", Sql(db, "SELECT string_agg(\"CAConId\" || '/' || \"CAConVers\", ',') FROM \"CAConBlob\""));
			}
		}

		// 743's apwfxr0: the preferences, their values, the custom applications, actions and languages
		// are emptied; a first role named Prototyper is copied to code 9995, its tasks' roles moved
		// there, and the old code deleted; another role stays.
		[Fact]
		public void TheFirstStepEmptiesTheSettingsAndMovesThePrototyperRole()
		{
			using (var db = Open())
			{
				Sql(db, "DELETE FROM WFRoles; DELETE FROM WFTask1; DELETE FROM WFPref1; DELETE FROM WFCApp; DELETE FROM WFLanguage; DELETE FROM WFPref WHERE WFPrefId = 5; INSERT INTO WFPref (WFPrefId, WFPrefValue) VALUES (5, 'x')");
				Sql(db, "INSERT INTO WFPref1 VALUES (5, 'a'); INSERT INTO WFCApp VALUES ('A'); INSERT INTO WFLanguage VALUES ('ENG')");
				Sql(db, "INSERT INTO WFRoles (WFRolCod, WFRolUID, WFRolDsc) VALUES (3, 'R3', 'Prototyper'), (8, 'R8', 'Other'); INSERT INTO WFTask1 VALUES (1, 1, 3), (1, 2, 3)");

				string output;
				Assert.Equal(0, ProgramRun.Run("apwfxr0.exe", ProgramDir("apwfxr0"), true, out output));
				Assert.Equal(0L, Sql(db, "SELECT (SELECT count(*) FROM WFPref) + (SELECT count(*) FROM WFPref1) + (SELECT count(*) FROM WFCApp) + (SELECT count(*) FROM WFLanguage)"));
				Assert.Equal("8:R8,9995:R3", Sql(db, "SELECT string_agg(WFRolCod || ':' || rtrim(WFRolUID), ',' ORDER BY WFRolCod) FROM WFRoles"));
				Assert.Equal("1/9995,2/9995", Sql(db, "SELECT string_agg(WFTaskCod || '/' || WFRolCod, ',' ORDER BY WFTaskCod) FROM WFTask1"));
			}
		}

		// 441's apwfloaduserdataxml: a new setting is inserted with the file's value and visibility;
		// an existing one takes the file's other columns but keeps its value and visibility; the
		// calendar, the setting's value, template and organizational unit are inserted.
		[Fact]
		public void TheUserDataLoaderInsertsNewRowsAndKeepsAStoredSettingsValue()
		{
			string dir = ProgramRun.TempDir();
			string file = Path.Combine(dir, "userdata.xml");
			Func<int, string, string> pref = (id, value) => "<Data><WFPrefId>" + id + "</WFPrefId><WFPrefType>C</WFPrefType><WFPrefValue>" + value
				+ "</WFPrefValue><WFPrefDefValue>d</WFPrefDefValue><WFPrefEnb>Y</WFPrefEnb><WFPrefName>New</WFPrefName><WFPrefDsc>s</WFPrefDsc><WFPrefScope>SERVER</WFPrefScope><WFPrefGrpId>3</WFPrefGrpId>"
				+ "<WFPrefOrder>2</WFPrefOrder><WFPrefCtrlType>E</WFPrefCtrlType><WFPrefDef>Y</WFPrefDef><WFPrefVis>Y</WFPrefVis><WFPrefEnbDef>N</WFPrefEnbDef><WFPrefDepId>0</WFPrefDepId><WFPrefDepVal></WFPrefDepVal><WFPrefPro>N</WFPrefPro><WFPrefIsPwd>N</WFPrefIsPwd></Data>";
			File.WriteAllText(file, "<Tables><WFCAL><Data><WFCalId>7</WFCalId><WFCalName>Office</WFCalName><WFCalDsc>Hours</WFCalDsc></Data></WFCAL><WFPREFERENCES>" + pref(77, "v77") + pref(78, "v78")
				+ "</WFPREFERENCES><WFPREFERENCES1><Data><WFPrefId>77</WFPrefId><WFPrefVal>A</WFPrefVal><WFPrefText>Option A</WFPrefText><WFPrefValOrder>1</WFPrefValOrder></Data></WFPREFERENCES1>"
				+ "<WFTEMPLATES><Data><WFNotTplId>9</WFNotTplId><WFNotTplName>Assigned</WFNotTplName><WFNotTplDsc>d</WFNotTplDsc><WFNotTplSub>New task</WFNotTplSub><WFNotTplBody>b</WFNotTplBody></Data></WFTEMPLATES>"
				+ "<WFOUDEFS><Data><WFRstCod>DEPT</WFRstCod><WFRstDsc>Department</WFRstDsc><WFRstType>S</WFRstType></Data></WFOUDEFS>"
				+ "<WFOUS><Data><WFRstCod>DEPT</WFRstCod><WFRstValue>SALES</WFRstValue><WFRstValDsc>Sales</WFRstValDsc></Data></WFOUS></Tables>");
			using (var db = Open())
			{
				Sql(db, "DELETE FROM \"WFCalendars\" WHERE \"WFCalId\" = 7; DELETE FROM WFPref WHERE WFPrefId IN (77, 78); DELETE FROM WFPref1; DELETE FROM \"WFNotTpl\" WHERE \"WFNotTplId\" = 9; DELETE FROM WFRestr1; DELETE FROM WFRestrictions");
				Sql(db, "INSERT INTO WFPref (WFPrefId, WFPrefValue, WFPrefName, WFPrefVis) VALUES (78, 'old', 'Old', 'N')");

				string output;
				Assert.Equal(0, ProgramRun.Run("apwfloaduserdataxml.exe", ProgramDir("apwfloaduserdataxml"), true, out output, file));
				Assert.Contains(">>SUCCESS", output);
				Assert.Equal("77:v77:New:Y:3,78:old:New:N:3", Sql(db, "SELECT string_agg(WFPrefId || ':' || WFPrefValue || ':' || WFPrefName || ':' || WFPrefVis || ':' || WFPrefGrpId, ',' ORDER BY WFPrefId) FROM WFPref WHERE WFPrefId IN (77, 78)"));
				Assert.Equal("Office/Option A/Assigned/Department/Sales", Sql(db, "SELECT (SELECT \"WFCalName\" FROM \"WFCalendars\" WHERE \"WFCalId\" = 7) || '/' || (SELECT rtrim(WFPrefText) FROM WFPref1 WHERE WFPrefId = 77) || '/' || (SELECT \"WFNotTplName\" FROM \"WFNotTpl\" WHERE \"WFNotTplId\" = 9) || '/' || (SELECT WFRstDsc FROM WFRestrictions) || '/' || (SELECT WFRstValDsc FROM WFRestr1)"));
			}
		}

		// The calendar procedures (345's pwfnextworkday over 747's pwfisworkday and 345's pwfisholiday):
		// with one Monday-to-Friday schedule and no holidays, the next working day after a Friday is
		// the Monday after the weekend.
		[Fact]
		public void TheNextWorkdayAfterAFridayIsTheMonday()
		{
			var context = new GxContext();
			var calendar = new SdtWFSDTCalendar(context);
			var schedule = new SdtWFSDTCalendar_WorkSchedule(context);
			schedule.gxTpr_Daybegin = 2;
			schedule.gxTpr_Dayend = 6;
			calendar.gxTpr_Workschedules.Add(schedule);
			Assert.Equal(new DateTime(2026, 12, 14), new pwfnextworkday(context).executeUdp(new DateTime(2026, 12, 11), calendar));
		}

		// 195's reorganization (programs/GXflow.Programs.reorganization) on its database workflowreorg: its check
		// (reorg__default's table and column cursors) passes over the old layout's tables and the run goes on to the
		// record counts, which stop at the first table not there; a column the step adds that is already there stops
		// it at the check.
		[Fact]
		public void TheReorganizationChecksTheOldLayoutBeforeItsSteps()
		{
			using (var db = Open("workflowreorg"))
			{
				string output;
				try
				{
					Sql(db, "CREATE TABLE wfusers (); CREATE TABLE wfusrvfld (); CREATE TABLE wfcliapp ()");
					ProgramRun.Run("GXflow.Programs.reorganization.exe", ProgramDir("GXflow.Programs.reorganization"), false, out output);
					Assert.Contains("relation \"wfinstprc\" does not exist", output);
					Sql(db, "CREATE TABLE wfusers1 (wfrstusrsub char(30))");
					ProgramRun.Run("GXflow.Programs.reorganization.exe", ProgramDir("GXflow.Programs.reorganization"), false, out output);
					Assert.Contains("GXM_column_exist", output);
					Assert.DoesNotContain("WFInstPrc", output);
				}
				finally
				{
					Sql(db, "DROP TABLE IF EXISTS wfusers, wfusrvfld, wfcliapp, wfusers1");
				}
			}
		}

		[Fact]
		public void TheWorkflowsPagesAreServedFromItsOwnNamespace()
		{
			AspNetSite site = AspNetSite.Start<AspNetSite>("workflow", File.ReadAllText(Path.Combine(Root(), "server", "workflow", "web.config")));
			Assert.Equal("403\n", site.Process("pwfreturnhttpforbidden.aspx", "", "GET", null));
		}
	}
}
