/*
 * Sets up the result buffers that the reorganization's database statements write into. Count
 * buffers are one-element integer arrays. Table, schema and column name buffers are one-element
 * string arrays with matching boolean arrays. Scratch strings and flags start as empty or false.
 * The buffers are grouped per statement and handed to a data store provider built over the default
 * statement helper, so each statement's output lands in the fields named for it. Three static
 * strings start as null and are shared across instances.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
using GeneXus.Utils;
using System;
namespace GXflow.Programs
{
	public partial class reorg : GXReorganization
	{
		/// <summary>
		/// Every buffer must be allocated before the provider is built at the end of this method,
		/// because the provider receives these array references. Assigning a new array to a field
		/// afterwards would leave the provider writing into the old one.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			// Each count is a one-element array, so the single value a count statement returns can
			// be stored in slot 0 and read back through the field after the fetch.
			P00012_ADWFInstanceCount = new int[1] ;
			P00023_ADWFItemsCount = new int[1] ;
			P00034_AWFInstPrcCount = new int[1] ;
			P00045_ADWFUsersCount = new int[1] ;
			P00056_ADWFUsrRolesCount = new int[1] ;
			P00067_ACAAppCount = new int[1] ;
			P00078_ACAAudConCount = new int[1] ;
			P00089_ACAConMdCount = new int[1] ;
			P000910_ACAConMdMVCount = new int[1] ;
			P000A11_ACAConMdVCount = new int[1] ;
			P000B12_ACACtypCount = new int[1] ;
			P000C13_ACACtypMdCount = new int[1] ;
			P000D14_ACACvtFleExtCount = new int[1] ;
			P000E15_ACAEstateCount = new int[1] ;
			P000F16_ACAFleExtCount = new int[1] ;
			P000G17_ACAMtdtaCount = new int[1] ;
			P000H18_ACAMtdtaVCount = new int[1] ;
			P000I19_ACATplCount = new int[1] ;
			P000J20_ACATypesCount = new int[1] ;
			P000K21_AWFAppCount = new int[1] ;
			P000L22_AWFCategoriesCount = new int[1] ;
			P000M23_AWFEngineCount = new int[1] ;
			P000N24_AWFEventsCount = new int[1] ;
			P000O25_AWFEvnAssCount = new int[1] ;
			P000P26_AWFFailAutCount = new int[1] ;
			P000Q27_AWFLogCount = new int[1] ;
			P000R28_AWFPasswordsCount = new int[1] ;
			P000S29_AWFPIRstUsersCount = new int[1] ;
			P000T30_AWFProcessCount = new int[1] ;
			P000U31_AWFProjObjectsCount = new int[1] ;
			P000V32_AWFRolesCount = new int[1] ;
			P000W33_AWFRstMgrCount = new int[1] ;
			P000X34_AWFSessionsCount = new int[1] ;
			P000Y35_AWFTaskCount = new int[1] ;
			P000Z36_AWFRoles1Count = new int[1] ;
			P001037_AWFURRstCount = new int[1] ;
			P001138_AWFUsersCount = new int[1] ;
			P001239_AWFUsers1Count = new int[1] ;
			P001340_AWFURRCount = new int[1] ;
			P001441_AWFUsrPrefCount = new int[1] ;
			P001542_AWFUsrVFldCount = new int[1] ;
			P001643_AWFUsrVisPrefGrpCount = new int[1] ;
			P001744_AWFWorklistCount = new int[1] ;
			P001845_AWFWrkItemsCount = new int[1] ;
			P001946_AWFWrkUsersCount = new int[1] ;
			// Name holders start as empty strings rather than null, and each paired flag starts
			// false.
			sSchemaVar = "";
			sTableName = "";
			sMySchemaName = "" ;
			tablename = "";
			ntablename = false ;
			schemaname = "";
			nschemaname = false ;
			// One-element string arrays default to empty text, so reading slot 0 before any fetch
			// gives an empty string instead of null.
			P001A47_Atablename = new string[] {""} ;
			P001A47_ntablename = new bool[] {false} ;
			P001A47_Aschemaname = new string[] {""} ;
			P001A47_nschemaname = new bool[] {false} ;
			sMyColumnName = "" ;
			columnname = "";
			ncolumnname = false ;
			tabid = "";
			ntabid = false ;
			tabid1 = "";
			ntabid1 = false ;
			// This lookup has five string buffers: table, schema, column and two tab ids. Each has
			// a boolean array beside it, but only the string arrays are registered with the
			// provider below.
			P001B48_Atablename = new string[] {""} ;
			P001B48_ntablename = new bool[] {false} ;
			P001B48_Aschemaname = new string[] {""} ;
			P001B48_nschemaname = new bool[] {false} ;
			P001B48_Acolumnname = new string[] {""} ;
			P001B48_ncolumnname = new bool[] {false} ;
			P001B48_Atabid = new string[] {""} ;
			P001B48_ntabid = new bool[] {false} ;
			P001B48_Atabid1 = new string[] {""} ;
			P001B48_ntabid1 = new bool[] {false} ;
			// An inner array's position in the outer array ties it to one statement of the helper.
			// Entries 1 to 45 each carry one count buffer, entry 46 carries table and schema name
			// buffers, and entry 47 carries the five lookup buffers. Inserting or reordering an
			// entry shifts which buffers a statement fills.
			pr_default = new DataStoreProvider( context, new reorg__default(),
				new Object[][]{
				new Object[] {P00012_ADWFInstanceCount}
				, new Object[] {P00023_ADWFItemsCount}
				, new Object[] {P00034_AWFInstPrcCount}
				, new Object[] {P00045_ADWFUsersCount}
				, new Object[] {P00056_ADWFUsrRolesCount}
				, new Object[] {P00067_ACAAppCount}
				, new Object[] {P00078_ACAAudConCount}
				, new Object[] {P00089_ACAConMdCount}
				, new Object[] {P000910_ACAConMdMVCount}
				, new Object[] {P000A11_ACAConMdVCount}
				, new Object[] {P000B12_ACACtypCount}
				, new Object[] {P000C13_ACACtypMdCount}
				, new Object[] {P000D14_ACACvtFleExtCount}
				, new Object[] {P000E15_ACAEstateCount}
				, new Object[] {P000F16_ACAFleExtCount}
				, new Object[] {P000G17_ACAMtdtaCount}
				, new Object[] {P000H18_ACAMtdtaVCount}
				, new Object[] {P000I19_ACATplCount}
				, new Object[] {P000J20_ACATypesCount}
				, new Object[] {P000K21_AWFAppCount}
				, new Object[] {P000L22_AWFCategoriesCount}
				, new Object[] {P000M23_AWFEngineCount}
				, new Object[] {P000N24_AWFEventsCount}
				, new Object[] {P000O25_AWFEvnAssCount}
				, new Object[] {P000P26_AWFFailAutCount}
				, new Object[] {P000Q27_AWFLogCount}
				, new Object[] {P000R28_AWFPasswordsCount}
				, new Object[] {P000S29_AWFPIRstUsersCount}
				, new Object[] {P000T30_AWFProcessCount}
				, new Object[] {P000U31_AWFProjObjectsCount}
				, new Object[] {P000V32_AWFRolesCount}
				, new Object[] {P000W33_AWFRstMgrCount}
				, new Object[] {P000X34_AWFSessionsCount}
				, new Object[] {P000Y35_AWFTaskCount}
				, new Object[] {P000Z36_AWFRoles1Count}
				, new Object[] {P001037_AWFURRstCount}
				, new Object[] {P001138_AWFUsersCount}
				, new Object[] {P001239_AWFUsers1Count}
				, new Object[] {P001340_AWFURRCount}
				, new Object[] {P001441_AWFUsrPrefCount}
				, new Object[] {P001542_AWFUsrVFldCount}
				, new Object[] {P001643_AWFUsrVisPrefGrpCount}
				, new Object[] {P001744_AWFWorklistCount}
				, new Object[] {P001845_AWFWrkItemsCount}
				, new Object[] {P001946_AWFWrkUsersCount}
				, new Object[] {P001A47_Atablename, P001A47_Aschemaname}
				, new Object[] {P001B48_Atablename, P001B48_Aschemaname, P001B48_Acolumnname, P001B48_Atabid, P001B48_Atabid1}
			}
			);
		}
		/// <summary>
		/// These static fields start as null and belong to the type, so one assignment is seen by
		/// every reorg instance in the process.
		/// </summary>
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}
}
