/*
 * Holds the SQL for one record kept in three tables, all scoped by REPID and APPID: a header row
 * in APPPRMTOKENTYPE, per-language rows in APPPRMTOKENTYPELNG and element rows in
 * APPPRMTOKENTYPEELE. cursorDefinitions builds, once, a static array of CursorDef entries, each
 * with a parameter list that binds the ? placeholders of its statement in order. getResults copies
 * the columns of a fetched row into the caller's buffers, choosing the layout by the cursor's
 * position in that array. The two methods must change together: a column added, removed or moved
 * in a SELECT needs the same change in the matching getResults case, and moving a def entry
 * renumbers every entry after it. getDataStoreName ties all of these statements to one named
 * store.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System;

namespace GeneXus.Security.API
{
	/// <summary>
	/// Has no per-instance state; its only field is the static def, so every instance hands out the
	/// same cursor definitions.
	/// </summary>
	public class appprmtokentype_bc__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Array position is the cursor number that getResults switches on. It stays null until
		/// cursorDefinitions first runs, and because it is static that one array is then shared by
		/// every instance.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Builds all parameter lists first and then def, and returns without doing anything once
		/// def is set, so later calls cost only the null check. Each ParDef gives a placeholder
		/// name, a GXType and two size values. The list order must follow the order of the ? marks
		/// in its statement, not the order of the table's columns.
		/// </summary>
		private void cursorDefinitions()
		{
			// On any call after the first, the whole body is skipped and the existing array is
			// kept unchanged.
			if (def == null)
			{
				// ovC0 binds the four WHERE values of the locked element read in order: RepId,
				// AppId, token type GUID, element name. ovC1 is the same list for the unlocked
				// read of that row.
				Object[] ovC0 = new Object[4];
				ovC0[0] = new ParDef("?RepId", GXType.Int32, 9, 0);
				ovC0[1] = new ParDef("?AppId", GXType.Int64, 12, 0);
				// The GUID key is marked Nullable here and in every list that uses it. RepId,
				// AppId, the language id and the element name never are.
				ovC0[2] = new ParDef("?AppPrmTokenTypeGUID", GXType.NChar, 40, 0){Nullable = true};
				ovC0[3] = new ParDef("?AppPrmTokenEleName", GXType.NChar, 60, 0);
				Object[] ovC1 = new Object[4];
				ovC1[0] = new ParDef("?RepId", GXType.Int32, 9, 0);
				ovC1[1] = new ParDef("?AppId", GXType.Int64, 12, 0);
				ovC1[2] = new ParDef("?AppPrmTokenTypeGUID", GXType.NChar, 40, 0){Nullable = true};
				ovC1[3] = new ParDef("?AppPrmTokenEleName", GXType.NChar, 60, 0);
				// ovC2 and ovC3 key a language row: the three header keys plus a 15-character
				// language id.
				Object[] ovC2 = new Object[4];
				ovC2[0] = new ParDef("?RepId", GXType.Int32, 9, 0);
				ovC2[1] = new ParDef("?AppId", GXType.Int64, 12, 0);
				ovC2[2] = new ParDef("?AppPrmTokenTypeGUID", GXType.NChar, 40, 0){Nullable = true};
				ovC2[3] = new ParDef("?AppPrmTokenTypeLngId", GXType.NChar, 15, 0);
				Object[] ovC3 = new Object[4];
				ovC3[0] = new ParDef("?RepId", GXType.Int32, 9, 0);
				ovC3[1] = new ParDef("?AppId", GXType.Int64, 12, 0);
				ovC3[2] = new ParDef("?AppPrmTokenTypeGUID", GXType.NChar, 40, 0){Nullable = true};
				ovC3[3] = new ParDef("?AppPrmTokenTypeLngId", GXType.NChar, 15, 0);
				// ovC4 and ovC5 key a header row with three values only, for its locked and
				// unlocked reads.
				Object[] ovC4 = new Object[3];
				ovC4[0] = new ParDef("?RepId", GXType.Int32, 9, 0);
				ovC4[1] = new ParDef("?AppId", GXType.Int64, 12, 0);
				ovC4[2] = new ParDef("?AppPrmTokenTypeGUID", GXType.NChar, 40, 0){Nullable = true};
				Object[] ovC5 = new Object[3];
				ovC5[0] = new ParDef("?RepId", GXType.Int32, 9, 0);
				ovC5[1] = new ParDef("?AppId", GXType.Int64, 12, 0);
				ovC5[2] = new ParDef("?AppPrmTokenTypeGUID", GXType.NChar, 40, 0){Nullable = true};
				// Only RepId and AppId are bound here, for the APPLICATION lookup of cursor 6.
				// ovC27 repeats this list for cursor 27.
				Object[] ovC6 = new Object[2];
				ovC6[0] = new ParDef("?RepId", GXType.Int32, 9, 0);
				ovC6[1] = new ParDef("?AppId", GXType.Int64, 12, 0);
				// ovC7 serves the ordered header read and ovC8 the key-only header read. Both bind
				// the same three keys.
				Object[] ovC7 = new Object[3];
				ovC7[0] = new ParDef("?RepId", GXType.Int32, 9, 0);
				ovC7[1] = new ParDef("?AppId", GXType.Int64, 12, 0);
				ovC7[2] = new ParDef("?AppPrmTokenTypeGUID", GXType.NChar, 40, 0){Nullable = true};
				Object[] ovC8 = new Object[3];
				ovC8[0] = new ParDef("?RepId", GXType.Int32, 9, 0);
				ovC8[1] = new ParDef("?AppId", GXType.Int64, 12, 0);
				ovC8[2] = new ParDef("?AppPrmTokenTypeGUID", GXType.NChar, 40, 0){Nullable = true};
				// Follows the INSERT column list of cursor 9: GUID and data columns first, with
				// RepId and AppId last at positions 7 and 8. Sorting it into key-first order would
				// bind keys to data columns.
				Object[] ovC9 = new Object[9];
				ovC9[0] = new ParDef("?AppPrmTokenTypeGUID", GXType.NChar, 40, 0){Nullable = true};
				ovC9[1] = new ParDef("?AppPrmTokenTypeName", GXType.NChar, 254, 0);
				ovC9[2] = new ParDef("?AppPrmTokenTypeDsc", GXType.NChar, 254, 0){Nullable = true};
				ovC9[3] = new ParDef("?AppPrmTokenTypeCreDate", GXType.DateTime, 8, 5){Nullable = true};
				ovC9[4] = new ParDef("?AppPrmTokenTypeCreUser", GXType.NVarChar, 250, 60){Nullable = true};
				ovC9[5] = new ParDef("?AppPrmTokenTypeUpdDate", GXType.DateTime, 8, 5){Nullable = true};
				ovC9[6] = new ParDef("?AppPrmTokenTypeUpdUser", GXType.NVarChar, 250, 60){Nullable = true};
				ovC9[7] = new ParDef("?RepId", GXType.Int32, 9, 0);
				ovC9[8] = new ParDef("?AppId", GXType.Int64, 12, 0);
				// UPDATE binds its SET values before its WHERE values, so this list opens with the
				// six data columns and ends with RepId, AppId and GUID. The GUID therefore moves
				// from first place in ovC9 to last here. For example, the seventh ? (REPID =) is
				// bound by ovC10[6].
				Object[] ovC10 = new Object[9];
				ovC10[0] = new ParDef("?AppPrmTokenTypeName", GXType.NChar, 254, 0);
				ovC10[1] = new ParDef("?AppPrmTokenTypeDsc", GXType.NChar, 254, 0){Nullable = true};
				ovC10[2] = new ParDef("?AppPrmTokenTypeCreDate", GXType.DateTime, 8, 5){Nullable = true};
				ovC10[3] = new ParDef("?AppPrmTokenTypeCreUser", GXType.NVarChar, 250, 60){Nullable = true};
				ovC10[4] = new ParDef("?AppPrmTokenTypeUpdDate", GXType.DateTime, 8, 5){Nullable = true};
				ovC10[5] = new ParDef("?AppPrmTokenTypeUpdUser", GXType.NVarChar, 250, 60){Nullable = true};
				ovC10[6] = new ParDef("?RepId", GXType.Int32, 9, 0);
				ovC10[7] = new ParDef("?AppId", GXType.Int64, 12, 0);
				ovC10[8] = new ParDef("?AppPrmTokenTypeGUID", GXType.NChar, 40, 0){Nullable = true};
				// ovC11 serves the header DELETE, ovC12 the APPPERMISSION lookup and ovC13 the
				// APPROLE lookup. In the APPROLE lookup, the values named AppId and
				// AppPrmTokenTypeGUID land on APPROLEAPPID and APPROLETOKENTYPEGUID.
				Object[] ovC11 = new Object[3];
				ovC11[0] = new ParDef("?RepId", GXType.Int32, 9, 0);
				ovC11[1] = new ParDef("?AppId", GXType.Int64, 12, 0);
				ovC11[2] = new ParDef("?AppPrmTokenTypeGUID", GXType.NChar, 40, 0){Nullable = true};
				Object[] ovC12 = new Object[3];
				ovC12[0] = new ParDef("?RepId", GXType.Int32, 9, 0);
				ovC12[1] = new ParDef("?AppId", GXType.Int64, 12, 0);
				ovC12[2] = new ParDef("?AppPrmTokenTypeGUID", GXType.NChar, 40, 0){Nullable = true};
				Object[] ovC13 = new Object[3];
				ovC13[0] = new ParDef("?RepId", GXType.Int32, 9, 0);
				ovC13[1] = new ParDef("?AppId", GXType.Int64, 12, 0);
				ovC13[2] = new ParDef("?AppPrmTokenTypeGUID", GXType.NChar, 40, 0){Nullable = true};
				// ovC14 serves cursor 14, whose SQL matches cursor 7 exactly, so the two lists are
				// the same.
				Object[] ovC14 = new Object[3];
				ovC14[0] = new ParDef("?RepId", GXType.Int32, 9, 0);
				ovC14[1] = new ParDef("?AppId", GXType.Int64, 12, 0);
				ovC14[2] = new ParDef("?AppPrmTokenTypeGUID", GXType.NChar, 40, 0){Nullable = true};
				// ovC15 and ovC16 key one language row, for the ordered read and the key-only read
				// of cursors 15 and 16.
				Object[] ovC15 = new Object[4];
				ovC15[0] = new ParDef("?RepId", GXType.Int32, 9, 0);
				ovC15[1] = new ParDef("?AppId", GXType.Int64, 12, 0);
				ovC15[2] = new ParDef("?AppPrmTokenTypeGUID", GXType.NChar, 40, 0){Nullable = true};
				ovC15[3] = new ParDef("?AppPrmTokenTypeLngId", GXType.NChar, 15, 0);
				Object[] ovC16 = new Object[4];
				ovC16[0] = new ParDef("?RepId", GXType.Int32, 9, 0);
				ovC16[1] = new ParDef("?AppId", GXType.Int64, 12, 0);
				ovC16[2] = new ParDef("?AppPrmTokenTypeGUID", GXType.NChar, 40, 0){Nullable = true};
				ovC16[3] = new ParDef("?AppPrmTokenTypeLngId", GXType.NChar, 15, 0);
				// Follows cursor 17's INSERT column list: GUID, language id, localized name and
				// description, then RepId and AppId.
				Object[] ovC17 = new Object[6];
				ovC17[0] = new ParDef("?AppPrmTokenTypeGUID", GXType.NChar, 40, 0){Nullable = true};
				ovC17[1] = new ParDef("?AppPrmTokenTypeLngId", GXType.NChar, 15, 0);
				ovC17[2] = new ParDef("?AppPrmTokenTypeNameLng", GXType.NChar, 254, 0);
				ovC17[3] = new ParDef("?AppPrmTokenTypeDscLng", GXType.NChar, 254, 0){Nullable = true};
				ovC17[4] = new ParDef("?RepId", GXType.Int32, 9, 0);
				ovC17[5] = new ParDef("?AppId", GXType.Int64, 12, 0);
				// The two SET values come first, then the four keys in WHERE order, for cursor
				// 18's UPDATE.
				Object[] ovC18 = new Object[6];
				ovC18[0] = new ParDef("?AppPrmTokenTypeNameLng", GXType.NChar, 254, 0);
				ovC18[1] = new ParDef("?AppPrmTokenTypeDscLng", GXType.NChar, 254, 0){Nullable = true};
				ovC18[2] = new ParDef("?RepId", GXType.Int32, 9, 0);
				ovC18[3] = new ParDef("?AppId", GXType.Int64, 12, 0);
				ovC18[4] = new ParDef("?AppPrmTokenTypeGUID", GXType.NChar, 40, 0){Nullable = true};
				ovC18[5] = new ParDef("?AppPrmTokenTypeLngId", GXType.NChar, 15, 0);
				// ovC19 binds the full language key for the DELETE of cursor 19. ovC20 (below)
				// drops the language id, so that read returns every language row of one type.
				Object[] ovC19 = new Object[4];
				ovC19[0] = new ParDef("?RepId", GXType.Int32, 9, 0);
				ovC19[1] = new ParDef("?AppId", GXType.Int64, 12, 0);
				ovC19[2] = new ParDef("?AppPrmTokenTypeGUID", GXType.NChar, 40, 0){Nullable = true};
				ovC19[3] = new ParDef("?AppPrmTokenTypeLngId", GXType.NChar, 15, 0);
				Object[] ovC20 = new Object[3];
				ovC20[0] = new ParDef("?RepId", GXType.Int32, 9, 0);
				ovC20[1] = new ParDef("?AppId", GXType.Int64, 12, 0);
				ovC20[2] = new ParDef("?AppPrmTokenTypeGUID", GXType.NChar, 40, 0){Nullable = true};
				// ovC21 and ovC22 key one element row, for the ordered read and the key-only read
				// of cursors 21 and 22.
				Object[] ovC21 = new Object[4];
				ovC21[0] = new ParDef("?RepId", GXType.Int32, 9, 0);
				ovC21[1] = new ParDef("?AppId", GXType.Int64, 12, 0);
				ovC21[2] = new ParDef("?AppPrmTokenTypeGUID", GXType.NChar, 40, 0){Nullable = true};
				ovC21[3] = new ParDef("?AppPrmTokenEleName", GXType.NChar, 60, 0);
				Object[] ovC22 = new Object[4];
				ovC22[0] = new ParDef("?RepId", GXType.Int32, 9, 0);
				ovC22[1] = new ParDef("?AppId", GXType.Int64, 12, 0);
				ovC22[2] = new ParDef("?AppPrmTokenTypeGUID", GXType.NChar, 40, 0){Nullable = true};
				ovC22[3] = new ParDef("?AppPrmTokenEleName", GXType.NChar, 60, 0);
				// Matches cursor 23's INSERT column list, with the data columns first and RepId
				// and AppId in the last two places.
				Object[] ovC23 = new Object[8];
				ovC23[0] = new ParDef("?AppPrmTokenTypeGUID", GXType.NChar, 40, 0){Nullable = true};
				ovC23[1] = new ParDef("?AppPrmTokenEleName", GXType.NChar, 60, 0);
				ovC23[2] = new ParDef("?AppPrmTokenEleOrder", GXType.Int32, 9, 0);
				ovC23[3] = new ParDef("?AppPrmTokenEleDsc", GXType.NChar, 254, 0);
				ovC23[4] = new ParDef("?AppPrmTokenEleWSHost", GXType.NChar, 254, 0);
				ovC23[5] = new ParDef("?AppPrmTokenELWSName", GXType.NChar, 254, 0);
				ovC23[6] = new ParDef("?RepId", GXType.Int32, 9, 0);
				ovC23[7] = new ParDef("?AppId", GXType.Int64, 12, 0);
				// The four element data values for SET come first, then RepId, AppId, GUID and
				// element name for WHERE.
				Object[] ovC24 = new Object[8];
				ovC24[0] = new ParDef("?AppPrmTokenEleOrder", GXType.Int32, 9, 0);
				ovC24[1] = new ParDef("?AppPrmTokenEleDsc", GXType.NChar, 254, 0);
				ovC24[2] = new ParDef("?AppPrmTokenEleWSHost", GXType.NChar, 254, 0);
				ovC24[3] = new ParDef("?AppPrmTokenELWSName", GXType.NChar, 254, 0);
				ovC24[4] = new ParDef("?RepId", GXType.Int32, 9, 0);
				ovC24[5] = new ParDef("?AppId", GXType.Int64, 12, 0);
				ovC24[6] = new ParDef("?AppPrmTokenTypeGUID", GXType.NChar, 40, 0){Nullable = true};
				ovC24[7] = new ParDef("?AppPrmTokenEleName", GXType.NChar, 60, 0);
				// ovC25 binds the full element key for the DELETE of cursor 25.
				Object[] ovC25 = new Object[4];
				ovC25[0] = new ParDef("?RepId", GXType.Int32, 9, 0);
				ovC25[1] = new ParDef("?AppId", GXType.Int64, 12, 0);
				ovC25[2] = new ParDef("?AppPrmTokenTypeGUID", GXType.NChar, 40, 0){Nullable = true};
				ovC25[3] = new ParDef("?AppPrmTokenEleName", GXType.NChar, 60, 0);
				// ovC26 omits the element name, so cursor 26 returns all elements of one type,
				// ordered by name.
				Object[] ovC26 = new Object[3];
				ovC26[0] = new ParDef("?RepId", GXType.Int32, 9, 0);
				ovC26[1] = new ParDef("?AppId", GXType.Int64, 12, 0);
				ovC26[2] = new ParDef("?AppPrmTokenTypeGUID", GXType.NChar, 40, 0){Nullable = true};
				Object[] ovC27 = new Object[2];
				ovC27[0] = new ParDef("?RepId", GXType.Int32, 9, 0);
				ovC27[1] = new ParDef("?AppId", GXType.Int64, 12, 0);
				// Entry n runs statement BC001I(n+2); for example, entry 0 is BC001I2. The locked
				// reads (0, 2, 4) use FOR UPDATE OF, and each is paired with an identical unlocked
				// read (1, 3, 5). Entries built with the short constructor (9-11, 17-19, 23-25)
				// are INSERT, UPDATE or DELETE statements. Only the two APPLICATION lookups (6 and
				// 27) use HARDLY_EVER cache frequency; all the others use OFF.
				def = new CursorDef[] {
						new CursorDef("BC001I2", "SELECT \"APPPRMTOKENTYPEGUID\", \"APPPRMTOKENELENAME\", \"APPPRMTOKENELEORDER\", \"APPPRMTOKENELEDSC\", \"APPPRMTOKENELEWSHOST\", \"APPPRMTOKENELWSNAME\", \"REPID\", \"APPID\" FROM \"APPPRMTOKENTYPEELE\" WHERE \"REPID\" = ? AND \"APPID\" = ? AND \"APPPRMTOKENTYPEGUID\" = ? AND \"APPPRMTOKENELENAME\" = ?  FOR UPDATE OF \"APPPRMTOKENELEORDER\", \"APPPRMTOKENELEDSC\", \"APPPRMTOKENELEWSHOST\", \"APPPRMTOKENELWSNAME\"",true, GxErrorMask.GX_NOMASK, false, this,ovC0,1,GxCacheFrequency.OFF ,true,false )
						,new CursorDef("BC001I3", "SELECT \"APPPRMTOKENTYPEGUID\", \"APPPRMTOKENELENAME\", \"APPPRMTOKENELEORDER\", \"APPPRMTOKENELEDSC\", \"APPPRMTOKENELEWSHOST\", \"APPPRMTOKENELWSNAME\", \"REPID\", \"APPID\" FROM \"APPPRMTOKENTYPEELE\" WHERE \"REPID\" = ? AND \"APPID\" = ? AND \"APPPRMTOKENTYPEGUID\" = ? AND \"APPPRMTOKENELENAME\" = ? ",true, GxErrorMask.GX_NOMASK, false, this,ovC1,1,GxCacheFrequency.OFF ,true,false )
						,new CursorDef("BC001I4", "SELECT \"APPPRMTOKENTYPEGUID\", \"APPPRMTOKENTYPELNGID\", \"APPPRMTOKENTYPENAMELNG\", \"APPPRMTOKENTYPEDSCLNG\", \"REPID\", \"APPID\" FROM \"APPPRMTOKENTYPELNG\" WHERE \"REPID\" = ? AND \"APPID\" = ? AND \"APPPRMTOKENTYPEGUID\" = ? AND \"APPPRMTOKENTYPELNGID\" = ?  FOR UPDATE OF \"APPPRMTOKENTYPENAMELNG\", \"APPPRMTOKENTYPEDSCLNG\"",true, GxErrorMask.GX_NOMASK, false, this,ovC2,1,GxCacheFrequency.OFF ,true,false )
						,new CursorDef("BC001I5", "SELECT \"APPPRMTOKENTYPEGUID\", \"APPPRMTOKENTYPELNGID\", \"APPPRMTOKENTYPENAMELNG\", \"APPPRMTOKENTYPEDSCLNG\", \"REPID\", \"APPID\" FROM \"APPPRMTOKENTYPELNG\" WHERE \"REPID\" = ? AND \"APPID\" = ? AND \"APPPRMTOKENTYPEGUID\" = ? AND \"APPPRMTOKENTYPELNGID\" = ? ",true, GxErrorMask.GX_NOMASK, false, this,ovC3,1,GxCacheFrequency.OFF ,true,false )
						,new CursorDef("BC001I6", "SELECT \"APPPRMTOKENTYPEGUID\", \"APPPRMTOKENTYPENAME\", \"APPPRMTOKENTYPEDSC\", \"APPPRMTOKENTYPECREDATE\", \"APPPRMTOKENTYPECREUSER\", \"APPPRMTOKENTYPEUPDDATE\", \"APPPRMTOKENTYPEUPDUSER\", \"REPID\", \"APPID\" FROM \"APPPRMTOKENTYPE\" WHERE \"REPID\" = ? AND \"APPID\" = ? AND \"APPPRMTOKENTYPEGUID\" = ?  FOR UPDATE OF \"APPPRMTOKENTYPENAME\", \"APPPRMTOKENTYPEDSC\", \"APPPRMTOKENTYPECREDATE\", \"APPPRMTOKENTYPECREUSER\", \"APPPRMTOKENTYPEUPDDATE\", \"APPPRMTOKENTYPEUPDUSER\"",true, GxErrorMask.GX_NOMASK, false, this,ovC4,1,GxCacheFrequency.OFF ,true,false )
						,new CursorDef("BC001I7", "SELECT \"APPPRMTOKENTYPEGUID\", \"APPPRMTOKENTYPENAME\", \"APPPRMTOKENTYPEDSC\", \"APPPRMTOKENTYPECREDATE\", \"APPPRMTOKENTYPECREUSER\", \"APPPRMTOKENTYPEUPDDATE\", \"APPPRMTOKENTYPEUPDUSER\", \"REPID\", \"APPID\" FROM \"APPPRMTOKENTYPE\" WHERE \"REPID\" = ? AND \"APPID\" = ? AND \"APPPRMTOKENTYPEGUID\" = ? ",true, GxErrorMask.GX_NOMASK, false, this,ovC5,1,GxCacheFrequency.OFF ,true,false )
						,new CursorDef("BC001I8", "SELECT \"REPID\" FROM \"APPLICATION\" WHERE \"REPID\" = ? AND \"APPID\" = ? ",true, GxErrorMask.GX_NOMASK, false, this,ovC6,1,GxCacheFrequency.HARDLY_EVER ,true,false )
						,new CursorDef("BC001I9", "SELECT TM1.\"APPPRMTOKENTYPEGUID\", TM1.\"APPPRMTOKENTYPENAME\", TM1.\"APPPRMTOKENTYPEDSC\", TM1.\"APPPRMTOKENTYPECREDATE\", TM1.\"APPPRMTOKENTYPECREUSER\", TM1.\"APPPRMTOKENTYPEUPDDATE\", TM1.\"APPPRMTOKENTYPEUPDUSER\", TM1.\"REPID\", TM1.\"APPID\" FROM \"APPPRMTOKENTYPE\" TM1 WHERE TM1.\"REPID\" = ? and TM1.\"APPID\" = ? and TM1.\"APPPRMTOKENTYPEGUID\" = ? ORDER BY TM1.\"REPID\", TM1.\"APPID\", TM1.\"APPPRMTOKENTYPEGUID\" ",true, GxErrorMask.GX_NOMASK, false, this,ovC7,100,GxCacheFrequency.OFF ,true,false )
						,new CursorDef("BC001I10", "SELECT \"REPID\", \"APPID\", \"APPPRMTOKENTYPEGUID\" FROM \"APPPRMTOKENTYPE\" WHERE \"REPID\" = ? AND \"APPID\" = ? AND \"APPPRMTOKENTYPEGUID\" = ? ",true, GxErrorMask.GX_NOMASK, false, this,ovC8,1,GxCacheFrequency.OFF ,true,false )
						,new CursorDef("BC001I11", "INSERT INTO \"APPPRMTOKENTYPE\"(\"APPPRMTOKENTYPEGUID\", \"APPPRMTOKENTYPENAME\", \"APPPRMTOKENTYPEDSC\", \"APPPRMTOKENTYPECREDATE\", \"APPPRMTOKENTYPECREUSER\", \"APPPRMTOKENTYPEUPDDATE\", \"APPPRMTOKENTYPEUPDUSER\", \"REPID\", \"APPID\") VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,ovC9)
						,new CursorDef("BC001I12", "UPDATE \"APPPRMTOKENTYPE\" SET \"APPPRMTOKENTYPENAME\"=?, \"APPPRMTOKENTYPEDSC\"=?, \"APPPRMTOKENTYPECREDATE\"=?, \"APPPRMTOKENTYPECREUSER\"=?, \"APPPRMTOKENTYPEUPDDATE\"=?, \"APPPRMTOKENTYPEUPDUSER\"=?  WHERE \"REPID\" = ? AND \"APPID\" = ? AND \"APPPRMTOKENTYPEGUID\" = ?", GxErrorMask.GX_NOMASK,ovC10)
						,new CursorDef("BC001I13", "DELETE FROM \"APPPRMTOKENTYPE\"  WHERE \"REPID\" = ? AND \"APPID\" = ? AND \"APPPRMTOKENTYPEGUID\" = ?", GxErrorMask.GX_NOMASK,ovC11)
						,new CursorDef("BC001I14", "SELECT \"REPID\", \"APPID\", \"APPPRMGUID\" FROM \"APPPERMISSION\" WHERE \"REPID\" = ? AND \"APPID\" = ? AND \"APPPRMTOKENTYPEGUID\" = ? ",true, GxErrorMask.GX_NOMASK, false, this,ovC12,1,GxCacheFrequency.OFF ,true,true )
						,new CursorDef("BC001I15", "SELECT \"REPID\", \"APPROLEAPPID\", \"APPROLEROLEID\" FROM \"APPROLE\" WHERE \"REPID\" = ? AND \"APPROLEAPPID\" = ? AND \"APPROLETOKENTYPEGUID\" = ? ",true, GxErrorMask.GX_NOMASK, false, this,ovC13,1,GxCacheFrequency.OFF ,true,true )
						,new CursorDef("BC001I16", "SELECT TM1.\"APPPRMTOKENTYPEGUID\", TM1.\"APPPRMTOKENTYPENAME\", TM1.\"APPPRMTOKENTYPEDSC\", TM1.\"APPPRMTOKENTYPECREDATE\", TM1.\"APPPRMTOKENTYPECREUSER\", TM1.\"APPPRMTOKENTYPEUPDDATE\", TM1.\"APPPRMTOKENTYPEUPDUSER\", TM1.\"REPID\", TM1.\"APPID\" FROM \"APPPRMTOKENTYPE\" TM1 WHERE TM1.\"REPID\" = ? and TM1.\"APPID\" = ? and TM1.\"APPPRMTOKENTYPEGUID\" = ? ORDER BY TM1.\"REPID\", TM1.\"APPID\", TM1.\"APPPRMTOKENTYPEGUID\" ",true, GxErrorMask.GX_NOMASK, false, this,ovC14,100,GxCacheFrequency.OFF ,true,false )
						,new CursorDef("BC001I17", "SELECT \"APPPRMTOKENTYPEGUID\", \"APPPRMTOKENTYPELNGID\", \"APPPRMTOKENTYPENAMELNG\", \"APPPRMTOKENTYPEDSCLNG\", \"REPID\", \"APPID\" FROM \"APPPRMTOKENTYPELNG\" WHERE \"REPID\" = ? and \"APPID\" = ? and \"APPPRMTOKENTYPEGUID\" = ? and \"APPPRMTOKENTYPELNGID\" = ? ORDER BY \"REPID\", \"APPID\", \"APPPRMTOKENTYPEGUID\", \"APPPRMTOKENTYPELNGID\" ",true, GxErrorMask.GX_NOMASK, false, this,ovC15,11,GxCacheFrequency.OFF ,true,false )
						,new CursorDef("BC001I18", "SELECT \"REPID\", \"APPID\", \"APPPRMTOKENTYPEGUID\", \"APPPRMTOKENTYPELNGID\" FROM \"APPPRMTOKENTYPELNG\" WHERE \"REPID\" = ? AND \"APPID\" = ? AND \"APPPRMTOKENTYPEGUID\" = ? AND \"APPPRMTOKENTYPELNGID\" = ? ",true, GxErrorMask.GX_NOMASK, false, this,ovC16,1,GxCacheFrequency.OFF ,true,false )
						,new CursorDef("BC001I19", "INSERT INTO \"APPPRMTOKENTYPELNG\"(\"APPPRMTOKENTYPEGUID\", \"APPPRMTOKENTYPELNGID\", \"APPPRMTOKENTYPENAMELNG\", \"APPPRMTOKENTYPEDSCLNG\", \"REPID\", \"APPID\") VALUES(?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,ovC17)
						,new CursorDef("BC001I20", "UPDATE \"APPPRMTOKENTYPELNG\" SET \"APPPRMTOKENTYPENAMELNG\"=?, \"APPPRMTOKENTYPEDSCLNG\"=?  WHERE \"REPID\" = ? AND \"APPID\" = ? AND \"APPPRMTOKENTYPEGUID\" = ? AND \"APPPRMTOKENTYPELNGID\" = ?", GxErrorMask.GX_NOMASK,ovC18)
						,new CursorDef("BC001I21", "DELETE FROM \"APPPRMTOKENTYPELNG\"  WHERE \"REPID\" = ? AND \"APPID\" = ? AND \"APPPRMTOKENTYPEGUID\" = ? AND \"APPPRMTOKENTYPELNGID\" = ?", GxErrorMask.GX_NOMASK,ovC19)
						,new CursorDef("BC001I22", "SELECT \"APPPRMTOKENTYPEGUID\", \"APPPRMTOKENTYPELNGID\", \"APPPRMTOKENTYPENAMELNG\", \"APPPRMTOKENTYPEDSCLNG\", \"REPID\", \"APPID\" FROM \"APPPRMTOKENTYPELNG\" WHERE \"REPID\" = ? and \"APPID\" = ? and \"APPPRMTOKENTYPEGUID\" = ? ORDER BY \"REPID\", \"APPID\", \"APPPRMTOKENTYPEGUID\", \"APPPRMTOKENTYPELNGID\" ",true, GxErrorMask.GX_NOMASK, false, this,ovC20,11,GxCacheFrequency.OFF ,true,false )
						,new CursorDef("BC001I23", "SELECT \"APPPRMTOKENTYPEGUID\", \"APPPRMTOKENELENAME\", \"APPPRMTOKENELEORDER\", \"APPPRMTOKENELEDSC\", \"APPPRMTOKENELEWSHOST\", \"APPPRMTOKENELWSNAME\", \"REPID\", \"APPID\" FROM \"APPPRMTOKENTYPEELE\" WHERE \"REPID\" = ? and \"APPID\" = ? and \"APPPRMTOKENTYPEGUID\" = ? and \"APPPRMTOKENELENAME\" = ? ORDER BY \"REPID\", \"APPID\", \"APPPRMTOKENTYPEGUID\", \"APPPRMTOKENELENAME\" ",true, GxErrorMask.GX_NOMASK, false, this,ovC21,11,GxCacheFrequency.OFF ,true,false )
						,new CursorDef("BC001I24", "SELECT \"REPID\", \"APPID\", \"APPPRMTOKENTYPEGUID\", \"APPPRMTOKENELENAME\" FROM \"APPPRMTOKENTYPEELE\" WHERE \"REPID\" = ? AND \"APPID\" = ? AND \"APPPRMTOKENTYPEGUID\" = ? AND \"APPPRMTOKENELENAME\" = ? ",true, GxErrorMask.GX_NOMASK, false, this,ovC22,1,GxCacheFrequency.OFF ,true,false )
						,new CursorDef("BC001I25", "INSERT INTO \"APPPRMTOKENTYPEELE\"(\"APPPRMTOKENTYPEGUID\", \"APPPRMTOKENELENAME\", \"APPPRMTOKENELEORDER\", \"APPPRMTOKENELEDSC\", \"APPPRMTOKENELEWSHOST\", \"APPPRMTOKENELWSNAME\", \"REPID\", \"APPID\") VALUES(?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,ovC23)
						,new CursorDef("BC001I26", "UPDATE \"APPPRMTOKENTYPEELE\" SET \"APPPRMTOKENELEORDER\"=?, \"APPPRMTOKENELEDSC\"=?, \"APPPRMTOKENELEWSHOST\"=?, \"APPPRMTOKENELWSNAME\"=?  WHERE \"REPID\" = ? AND \"APPID\" = ? AND \"APPPRMTOKENTYPEGUID\" = ? AND \"APPPRMTOKENELENAME\" = ?", GxErrorMask.GX_NOMASK,ovC24)
						,new CursorDef("BC001I27", "DELETE FROM \"APPPRMTOKENTYPEELE\"  WHERE \"REPID\" = ? AND \"APPID\" = ? AND \"APPPRMTOKENTYPEGUID\" = ? AND \"APPPRMTOKENELENAME\" = ?", GxErrorMask.GX_NOMASK,ovC25)
						,new CursorDef("BC001I28", "SELECT \"APPPRMTOKENTYPEGUID\", \"APPPRMTOKENELENAME\", \"APPPRMTOKENELEORDER\", \"APPPRMTOKENELEDSC\", \"APPPRMTOKENELEWSHOST\", \"APPPRMTOKENELWSNAME\", \"REPID\", \"APPID\" FROM \"APPPRMTOKENTYPEELE\" WHERE \"REPID\" = ? and \"APPID\" = ? and \"APPPRMTOKENTYPEGUID\" = ? ORDER BY \"REPID\", \"APPID\", \"APPPRMTOKENTYPEGUID\", \"APPPRMTOKENELENAME\" ",true, GxErrorMask.GX_NOMASK, false, this,ovC26,11,GxCacheFrequency.OFF ,true,false )
						,new CursorDef("BC001I29", "SELECT \"REPID\" FROM \"APPLICATION\" WHERE \"REPID\" = ? AND \"APPID\" = ? ",true, GxErrorMask.GX_NOMASK, false, this,ovC27,1,GxCacheFrequency.HARDLY_EVER ,true,false )
					};
			}
		}

		/// <summary>
		/// Each buf slot is a one-element typed array that receives one value, so the cast at each
		/// index must match what the caller allocated for that cursor. Column ordinals start at 1
		/// and buffer indices at 0. Each nullable column also takes an extra bool slot from
		/// wasNull, read right after the value, so buffer indices and column ordinals drift apart.
		/// Cursor numbers with no case, the DML entries among them, leave buf untouched.
		/// </summary>
		public void getResults(int cursor, IFieldGetter rslt, Object[] buf)
		{
			// Several cases share the same column list and so have identical bodies: 0, 1, 21 and
			// 26; 2, 3, 15 and 20; 4, 5, 7 and 14; 8 and 12; 6 and 27. A change to one shared
			// SELECT list means editing every case in its group.
			switch (cursor)
			{
					// Element row: the string lengths 40, 60 and 254 match the ParDef sizes of the
					// GUID, the element name and the description/host/service name. No column here
					// is checked with wasNull, so buf holds exactly eight slots, with the order
					// int in buf[2] and RepId in buf[6].
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((string[]) buf[1])[0] = rslt.getString(2, 60);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((string[]) buf[3])[0] = rslt.getString(4, 254);
						((string[]) buf[4])[0] = rslt.getString(5, 254);
						((string[]) buf[5])[0] = rslt.getString(6, 254);
						((int[]) buf[6])[0] = rslt.getInt(7);
						((long[]) buf[7])[0] = rslt.getLong(8);
						return;
					// Unlocked read of the same element row as case 0; its layout must stay
					// identical to case 0.
					case 1 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((string[]) buf[1])[0] = rslt.getString(2, 60);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((string[]) buf[3])[0] = rslt.getString(4, 254);
						((string[]) buf[4])[0] = rslt.getString(5, 254);
						((string[]) buf[5])[0] = rslt.getString(6, 254);
						((int[]) buf[6])[0] = rslt.getInt(7);
						((long[]) buf[7])[0] = rslt.getLong(8);
						return;
					// Language row: the description, column 4, has its null flag in buf[4]. That
					// pushes RepId and AppId, columns 5 and 6, into buf[5] and buf[6].
					case 2 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((string[]) buf[1])[0] = rslt.getString(2, 15);
						((string[]) buf[2])[0] = rslt.getString(3, 254);
						((string[]) buf[3])[0] = rslt.getString(4, 254);
						((bool[]) buf[4])[0] = rslt.wasNull(4);
						((int[]) buf[5])[0] = rslt.getInt(5);
						((long[]) buf[6])[0] = rslt.getLong(6);
						return;
					// Unlocked twin of case 2, reading the same language row into the same seven
					// slots.
					case 3 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((string[]) buf[1])[0] = rslt.getString(2, 15);
						((string[]) buf[2])[0] = rslt.getString(3, 254);
						((string[]) buf[3])[0] = rslt.getString(4, 254);
						((bool[]) buf[4])[0] = rslt.wasNull(4);
						((int[]) buf[5])[0] = rslt.getInt(5);
						((long[]) buf[6])[0] = rslt.getLong(6);
						return;
					// Each of the four nullable header columns adds a flag. Description (col 3)
					// fills buf[2] and buf[3], creation date (col 4) fills buf[4] and buf[5], and
					// creation user (col 5) fills buf[6] and buf[7]. The pattern ends with AppId
					// (col 9) in buf[13]. The user columns are NVarChar and read with getVarchar,
					// which takes no length, unlike the fixed-length getString reads.
					case 4 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((string[]) buf[1])[0] = rslt.getString(2, 254);
						((string[]) buf[2])[0] = rslt.getString(3, 254);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4);
						((bool[]) buf[5])[0] = rslt.wasNull(4);
						((string[]) buf[6])[0] = rslt.getVarchar(5);
						((bool[]) buf[7])[0] = rslt.wasNull(5);
						((DateTime[]) buf[8])[0] = rslt.getGXDateTime(6);
						((bool[]) buf[9])[0] = rslt.wasNull(6);
						((string[]) buf[10])[0] = rslt.getVarchar(7);
						((bool[]) buf[11])[0] = rslt.wasNull(7);
						((int[]) buf[12])[0] = rslt.getInt(8);
						((long[]) buf[13])[0] = rslt.getLong(9);
						return;
					// Unlocked twin of case 4, with the same fourteen-slot layout.
					case 5 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((string[]) buf[1])[0] = rslt.getString(2, 254);
						((string[]) buf[2])[0] = rslt.getString(3, 254);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4);
						((bool[]) buf[5])[0] = rslt.wasNull(4);
						((string[]) buf[6])[0] = rslt.getVarchar(5);
						((bool[]) buf[7])[0] = rslt.wasNull(5);
						((DateTime[]) buf[8])[0] = rslt.getGXDateTime(6);
						((bool[]) buf[9])[0] = rslt.wasNull(6);
						((string[]) buf[10])[0] = rslt.getVarchar(7);
						((bool[]) buf[11])[0] = rslt.wasNull(7);
						((int[]) buf[12])[0] = rslt.getInt(8);
						((long[]) buf[13])[0] = rslt.getLong(9);
						return;
					// Reads the single REPID column of the APPLICATION lookup into buf[0]. Because
					// REPID is filtered in the WHERE clause, the value read always equals the
					// RepId that was bound.
					case 6 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						return;
					// Ordered header read; its SQL matches cursor 14 and its slot layout matches
					// case 4.
					case 7 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((string[]) buf[1])[0] = rslt.getString(2, 254);
						((string[]) buf[2])[0] = rslt.getString(3, 254);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4);
						((bool[]) buf[5])[0] = rslt.wasNull(4);
						((string[]) buf[6])[0] = rslt.getVarchar(5);
						((bool[]) buf[7])[0] = rslt.wasNull(5);
						((DateTime[]) buf[8])[0] = rslt.getGXDateTime(6);
						((bool[]) buf[9])[0] = rslt.wasNull(6);
						((string[]) buf[10])[0] = rslt.getVarchar(7);
						((bool[]) buf[11])[0] = rslt.wasNull(7);
						((int[]) buf[12])[0] = rslt.getInt(8);
						((long[]) buf[13])[0] = rslt.getLong(9);
						return;
					// Key-only header read: RepId as int, AppId as long and the 40-character GUID,
					// with no data columns.
					case 8 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((string[]) buf[2])[0] = rslt.getString(3, 40);
						return;
					// An APPPERMISSION row that refers to the token type. The third value here is
					// APPPRMGUID, not the token type GUID, though it is read with the same
					// 40-character length.
					case 12 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((string[]) buf[2])[0] = rslt.getString(3, 40);
						return;
					// An APPROLE row that refers to the token type. APPROLEAPPID and APPROLEROLEID
					// are both read as long, so buf[2] must be a long[] rather than a string[].
					case 13 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						return;
					// Same SQL and the same fourteen-slot layout as case 7.
					case 14 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((string[]) buf[1])[0] = rslt.getString(2, 254);
						((string[]) buf[2])[0] = rslt.getString(3, 254);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4);
						((bool[]) buf[5])[0] = rslt.wasNull(4);
						((string[]) buf[6])[0] = rslt.getVarchar(5);
						((bool[]) buf[7])[0] = rslt.wasNull(5);
						((DateTime[]) buf[8])[0] = rslt.getGXDateTime(6);
						((bool[]) buf[9])[0] = rslt.wasNull(6);
						((string[]) buf[10])[0] = rslt.getVarchar(7);
						((bool[]) buf[11])[0] = rslt.wasNull(7);
						((int[]) buf[12])[0] = rslt.getInt(8);
						((long[]) buf[13])[0] = rslt.getLong(9);
						return;
					// Language read narrowed to one language id, filling the same seven slots as
					// case 2.
					case 15 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((string[]) buf[1])[0] = rslt.getString(2, 15);
						((string[]) buf[2])[0] = rslt.getString(3, 254);
						((string[]) buf[3])[0] = rslt.getString(4, 254);
						((bool[]) buf[4])[0] = rslt.wasNull(4);
						((int[]) buf[5])[0] = rslt.getInt(5);
						((long[]) buf[6])[0] = rslt.getLong(6);
						return;
					// Key-only language read: four key values and no data columns, so there are no
					// null flags.
					case 16 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((string[]) buf[2])[0] = rslt.getString(3, 40);
						((string[]) buf[3])[0] = rslt.getString(4, 15);
						return;
					// Returns all language rows of one type ordered by language id, using case 2's
					// layout for each row fetched.
					case 20 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((string[]) buf[1])[0] = rslt.getString(2, 15);
						((string[]) buf[2])[0] = rslt.getString(3, 254);
						((string[]) buf[3])[0] = rslt.getString(4, 254);
						((bool[]) buf[4])[0] = rslt.wasNull(4);
						((int[]) buf[5])[0] = rslt.getInt(5);
						((long[]) buf[6])[0] = rslt.getLong(6);
						return;
					// Element read narrowed to one element name, with the same eight slots as case
					// 0.
					case 21 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((string[]) buf[1])[0] = rslt.getString(2, 60);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((string[]) buf[3])[0] = rslt.getString(4, 254);
						((string[]) buf[4])[0] = rslt.getString(5, 254);
						((string[]) buf[5])[0] = rslt.getString(6, 254);
						((int[]) buf[6])[0] = rslt.getInt(7);
						((long[]) buf[7])[0] = rslt.getLong(8);
						return;
					// Key-only element read: RepId, AppId, GUID and the 60-character element name.
					case 22 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((string[]) buf[2])[0] = rslt.getString(3, 40);
						((string[]) buf[3])[0] = rslt.getString(4, 60);
						return;
					// Returns all element rows of one type ordered by name, using case 0's layout
					// for each row.
					case 26 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((string[]) buf[1])[0] = rslt.getString(2, 60);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((string[]) buf[3])[0] = rslt.getString(4, 254);
						((string[]) buf[4])[0] = rslt.getString(5, 254);
						((string[]) buf[5])[0] = rslt.getString(6, 254);
						((int[]) buf[6])[0] = rslt.getInt(7);
						((long[]) buf[7])[0] = rslt.getLong(8);
						return;
					// Second APPLICATION lookup; it matches case 6 and fills only buf[0].
					case 27 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						return;
			}
		}

		/// <summary>
		/// Returns a fixed name, so every instance reports the same data store for all the cursors
		/// in def.
		/// </summary>
		public override string getDataStoreName()
		{
			return "GAM";
		}

	}

}
