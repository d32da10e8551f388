/*
 * Sets up and runs a database reorganization pass over the GXflow workflow tables. initialize
 * allocates one-slot result buffers for per-table row counts and for table, schema and column
 * lookups, then hands them to a data store provider built on reorg__default. ExecuteReorganization
 * counts tables first and, unless only record counts are requested, runs first actions, sets
 * precedence and reorganizes the tables. SetPrecedencetables gives each table a numbered progress
 * message and links related reorganize steps. cleanup commits the reorg data stores before closing
 * cursors.
 */
using System;
using System.Resources;
using System.Web;
using System.Web.Security;
using System.Xml.Serialization;

namespace GXflow.Programs {
	public partial class reorg : GeneXus.Reorg.GXReorganization {
		/// <summary>
		/// Must run before any query goes through pr_default, because the provider is built at the
		/// end of this method from the buffers allocated above it. Every buffer gets a fresh
		/// instance, so calling this again replaces earlier results rather than reusing them.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			// Each count buffer is an int array of length one, so a single scalar result can be
			// written into slot 0 and read back afterwards. There are 41 of these, one per table,
			// starting with DWFItems and ending with DWFInstance.
			P00012_ADWFItemsCount = new int[1] ;
			P00023_AWFInstPrcCount = new int[1] ;
			P00034_ADWFRolesCount = new int[1] ;
			P00045_ADWFUsrRolesCount = new int[1] ;
			P00056_AWFAttMapCount = new int[1] ;
			P00067_AWFAttributesCount = new int[1] ;
			P00078_AWFCategProcCount = new int[1] ;
			P00089_AWFCnfRolesCount = new int[1] ;
			P000910_AWFCnfTasksCount = new int[1] ;
			P000A11_AWFDocRolCount = new int[1] ;
			P000B12_AWFDocRo1Count = new int[1] ;
			P000C13_AWFDocTskRolCount = new int[1] ;
			P000D14_AWFDocTs1Count = new int[1] ;
			P000E15_AWFDocCount = new int[1] ;
			P000F16_AWFNetCount = new int[1] ;
			P000G17_AWFNet1Count = new int[1] ;
			P000H18_AWFNet2Count = new int[1] ;
			P000I19_AWFNumeratorCount = new int[1] ;
			P000J20_AWFPrcAttributesCount = new int[1] ;
			P000K21_AWFPrcCommentsCount = new int[1] ;
			P000L22_AWFProcessCount = new int[1] ;
			P000M23_AWFPrcXMLCount = new int[1] ;
			P000N24_AWFProjProcessCount = new int[1] ;
			P000O25_AWFRolesCount = new int[1] ;
			P000P26_AWFRH1Count = new int[1] ;
			P000Q27_AWFRHCount = new int[1] ;
			P000R28_AWFTaskCount = new int[1] ;
			P000S29_AWFTask1Count = new int[1] ;
			P000T30_AWFTask2Count = new int[1] ;
			P000U31_AWFTask3Count = new int[1] ;
			P000V32_AWFTask4Count = new int[1] ;
			P000W33_AWFTaskAppCount = new int[1] ;
			P000X34_AWFTaskAppMapCount = new int[1] ;
			P000Y35_AWFTaskAttributesCount = new int[1] ;
			P000Z36_AWFRoles1Count = new int[1] ;
			P001037_AWFURRstCount = new int[1] ;
			P001138_AWFUsersCount = new int[1] ;
			P001239_AWFURRCount = new int[1] ;
			P001340_AWFWorklistCount = new int[1] ;
			P001441_AWFWrkItemsCount = new int[1] ;
			P001542_ADWFInstanceCount = new int[1] ;
			// Scalar working strings start empty and their flags start false, so later
			// concatenation or comparison never meets null.
			sSchemaVar = "";
			sTableName = "";
			sMySchemaName = "";
			tablename = "";
			ntablename = false;
			schemaname = "";
			nschemaname = false;
			// These buffers for the table and schema lookup are one-element arrays seeded with an
			// empty string or false, so reading slot 0 before any fetch returns those defaults
			// instead of failing.
			P001643_Atablename = new string[] {""} ;
			P001643_ntablename = new bool[] {false} ;
			P001643_Aschemaname = new string[] {""} ;
			P001643_nschemaname = new bool[] {false} ;
			sMyColumnName = "";
			columnname = "";
			ncolumnname = false;
			tabid = "";
			ntabid = false;
			tabid1 = "";
			ntabid1 = false;
			// The second lookup carries five string values per row: table, schema, column, tabid
			// and tabid1. Each string array has a bool array of the same length beside it.
			P001744_Atablename = new string[] {""} ;
			P001744_ntablename = new bool[] {false} ;
			P001744_Aschemaname = new string[] {""} ;
			P001744_nschemaname = new bool[] {false} ;
			P001744_Acolumnname = new string[] {""} ;
			P001744_ncolumnname = new bool[] {false} ;
			P001744_Atabid = new string[] {""} ;
			P001744_ntabid = new bool[] {false} ;
			P001744_Atabid1 = new string[] {""} ;
			P001744_ntabid1 = new bool[] {false} ;
			// The outer array holds 43 groups of buffers, one per statement. The first 41 groups
			// bind one count each, the 42nd binds table and schema, and the 43rd binds the five
			// lookup strings. Groups are taken by their position in this list, so inserting or
			// moving one shifts every later binding.
			pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new reorg__default(),
				new Object[][] {
					new Object[] {P00012_ADWFItemsCount},
					new Object[] {P00023_AWFInstPrcCount},
					new Object[] {P00034_ADWFRolesCount},
					new Object[] {P00045_ADWFUsrRolesCount},
					new Object[] {P00056_AWFAttMapCount},
					new Object[] {P00067_AWFAttributesCount},
					new Object[] {P00078_AWFCategProcCount},
					new Object[] {P00089_AWFCnfRolesCount},
					new Object[] {P000910_AWFCnfTasksCount},
					new Object[] {P000A11_AWFDocRolCount},
					new Object[] {P000B12_AWFDocRo1Count},
					new Object[] {P000C13_AWFDocTskRolCount},
					new Object[] {P000D14_AWFDocTs1Count},
					new Object[] {P000E15_AWFDocCount},
					new Object[] {P000F16_AWFNetCount},
					new Object[] {P000G17_AWFNet1Count},
					new Object[] {P000H18_AWFNet2Count},
					new Object[] {P000I19_AWFNumeratorCount},
					new Object[] {P000J20_AWFPrcAttributesCount},
					new Object[] {P000K21_AWFPrcCommentsCount},
					new Object[] {P000L22_AWFProcessCount},
					new Object[] {P000M23_AWFPrcXMLCount},
					new Object[] {P000N24_AWFProjProcessCount},
					new Object[] {P000O25_AWFRolesCount},
					new Object[] {P000P26_AWFRH1Count},
					new Object[] {P000Q27_AWFRHCount},
					new Object[] {P000R28_AWFTaskCount},
					new Object[] {P000S29_AWFTask1Count},
					new Object[] {P000T30_AWFTask2Count},
					new Object[] {P000U31_AWFTask3Count},
					new Object[] {P000V32_AWFTask4Count},
					new Object[] {P000W33_AWFTaskAppCount},
					new Object[] {P000X34_AWFTaskAppMapCount},
					new Object[] {P000Y35_AWFTaskAttributesCount},
					new Object[] {P000Z36_AWFRoles1Count},
					new Object[] {P001037_AWFURRstCount},
					new Object[] {P001138_AWFUsersCount},
					new Object[] {P001239_AWFURRCount},
					new Object[] {P001340_AWFWorklistCount},
					new Object[] {P001441_AWFWrkItemsCount},
					new Object[] {P001542_ADWFInstanceCount},
					new Object[] {P001643_Atablename, P001643_Aschemaname},
					new Object[] {P001744_Atablename, P001744_Aschemaname, P001744_Acolumnname, P001744_Atabid, P001744_Atabid1}
				}
			);
		}

		/// <summary>
		/// Public entry that only delegates to cleanup, so callers outside the class get the same
		/// commit-then-close sequence.
		/// </summary>
		public void UtilsCleanup( )
		{
			this.cleanup();
		}

		/// <summary>
		/// Order matters here: the commit under the "reorg" name runs before cursors are closed.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "reorg");
			CloseOpenCursors();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Registers messages 1 to 45. Each message is the GXM_fileupdate resource text, with a
		/// table name as its first argument and an empty second argument. The method also links
		/// related reorganize steps through RegisterPrecedence.
		/// </summary>
		private void SetPrecedencetables( )
		{
			GeneXus.Reorg.GXReorganization.SetMsg( 1, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"DWFItems", ""}));
			// Both links name ReorganizeDWFItems first and one derived step second. This lets the
			// executor order DWFItems against DWFItemsActive (message 43) and DWFItemsActDays
			// (message 44).
			GeneXus.Reorg.ReorgExecute.RegisterPrecedence("ReorganizeDWFItems", "ReorganizeDWFItemsActive");
			GeneXus.Reorg.ReorgExecute.RegisterPrecedence("ReorganizeDWFItems", "ReorganizeDWFItemsActDays");
			GeneXus.Reorg.GXReorganization.SetMsg( 2, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFInstPrc", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg( 3, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"DWFRoles", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg( 4, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"DWFUsrRoles", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg( 5, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFAttMap", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg( 6, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFAttributes", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg( 7, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFCategProc", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg( 8, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFCnfRoles", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg( 9, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFCnfTasks", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg( 10, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFDocRol", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg( 11, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFDocRo1", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg( 12, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFDocTskRol", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg( 13, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFDocTs1", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg( 14, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFDoc", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg( 15, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFNet", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg( 16, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFNet1", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg( 17, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFNet2", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg( 18, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFNumerator", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg( 19, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFPrcAttributes", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg( 20, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFPrcComments", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg( 21, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFProcess", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg( 22, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFPrcXML", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg( 23, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFProjProcess", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg( 24, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFRoles", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg( 25, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFRH1", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg( 26, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFRH", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg( 27, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFTask", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg( 28, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFTask1", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg( 29, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFTask2", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg( 30, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFTask3", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg( 31, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFTask4", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg( 32, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFTaskApp", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg( 33, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFTaskAppMap", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg( 34, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFTaskAttributes", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg( 35, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFRoles1", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg( 36, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFURRst", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg( 37, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFUsers", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg( 38, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFURR", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg( 39, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFWorklist", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg( 40, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFWrkItems", ""}));
			// Messages 41 to 44 cover the Active and ActDays tables named in the precedence links.
			// They are numbered after all the plain workflow tables.
			GeneXus.Reorg.GXReorganization.SetMsg( 41, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"DWFInstanceActive", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg( 42, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"DWFInstanceActiveDays", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg( 43, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"DWFItemsActive", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg( 44, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"DWFItemsActDays", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg( 45, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"DWFInstance", ""}));
			// DWFInstance is message 45, the last one. Its two links pair it with
			// DWFInstanceActive (41) and DWFInstanceActiveDays (42), mirroring the DWFItems pair
			// at the top.
			GeneXus.Reorg.ReorgExecute.RegisterPrecedence("ReorganizeDWFInstance", "ReorganizeDWFInstanceActive");
			GeneXus.Reorg.ReorgExecute.RegisterPrecedence("ReorganizeDWFInstance", "ReorganizeDWFInstanceActiveDays");
		}

		private void SetPrecedenceris( )
		{
		}

		/// <summary>
		/// Runs only when ErrCode is 0, so an error recorded before this point skips all work,
		/// including the count.
		/// </summary>
		private void ExecuteReorganization( )
		{
			if ( ErrCode == 0 )
			{
				// Counting always comes first. When PrintOnlyRecordCount returns true, the run
				// ends here and the three steps that follow are skipped.
				TablesCount();
				if ( ! PrintOnlyRecordCount() )
				{
					FirstActions();
					// SetPrecedence sits between FirstActions and ExecuteTablesReorganization, so
					// any ordering it registers exists before table work begins.
					SetPrecedence();
					ExecuteTablesReorganization();
				}
			}
		}

		/// <summary>
		/// Static, so these three values are shared by every reorg instance in the process; each
		/// starts as null.
		/// </summary>
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}

}
