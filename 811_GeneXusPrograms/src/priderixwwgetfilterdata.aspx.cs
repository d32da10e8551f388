/*
 * Builds and reads the five filtered queries over [PrideRix]. All five share one WHERE part and
 * differ only in SELECT column order and ORDER BY column. getCursors first makes sure the static
 * cursor definitions exist, then wraps each one in a ForEachCursor. getDynamicStatement unpacks a
 * 32-value constraint array into the matching conditional_ builder. That builder returns the SQL
 * text plus an 18-slot flag array that marks which declared parameters got no clause. For each
 * fetched row, getResults copies the columns into caller-supplied one-element arrays, in the order
 * that builder's SELECT lists them.
 */
using System;
using System.Text;
using System.Web;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
	/// <summary>
	/// Data-store helper for the group filter-suggestion procedure. It has five read cursors over
	/// [PrideRix], each returning rows sorted by one column: country, ID, description, user or
	/// time. All five apply the same list filters. Cursor n pairs with def[n], with case n of
	/// getDynamicStatement and with case n of getResults. These four must stay aligned.
	/// </summary>
	public class priderixwwgetfilterdata__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns a new array of five cursors on every call, but all of them wrap the shared
		/// static def entries. That is why cursorDefinitions runs first: without it, def would
		/// still be null on the first call and def[0] would throw.
		/// </summary>
		public ICursor [] getCursors( )
		{
			cursorDefinitions();
			// The position in this array is the cursor number that later reaches
			// getDynamicStatement and getResults. Inserting or removing an entry here shifts every
			// cursor after it.
			return new Cursor[] {
					new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
				,new ForEachCursor(def[3])
				,new ForEachCursor(def[4])
			 };
		}

		/// <summary>
		/// Static, so one set of definitions serves every instance of this helper. It stays null
		/// until the first cursorDefinitions call and is never replaced afterwards.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The null test makes the build happen once. Later calls skip the whole block and
			// reuse the arrays built the first time.
			if ( def == null )
			{
				 // Eighteen declarations, one per optional bound filter value. Positions 0 to 17
				 // match the flag slots that conditional_P009J2 sets in its else branches, so
				 // moving an entry here means moving its slot index there too. The first dynamic
				 // description value appears twice (positions 0 and 1) because the plain like and
				 // the '%'-prefixed like are separate slots. The same holds for the second and
				 // third values at positions 2-3 and 4-5.
				 Object[] prmP009J2;
				 // Sizes agree with the column reads in getResults: country 3, ID 20, user 30 and
				 // hour 8 characters as NChar. Descriptions are NVarChar up to 60, and the two
				 // date bounds are GXType.Date. The status filter is absent because its values go
				 // into the SQL text rather than being bound.
				 prmP009J2 = new Object[] {
				 new ParDef("@lV116Priderixwwds_3_ccsgrupodescripcion1",GXType.NVarChar,60,0) ,
				 new ParDef("@lV116Priderixwwds_3_ccsgrupodescripcion1",GXType.NVarChar,60,0) ,
				 new ParDef("@lV120Priderixwwds_7_ccsgrupodescripcion2",GXType.NVarChar,60,0) ,
				 new ParDef("@lV120Priderixwwds_7_ccsgrupodescripcion2",GXType.NVarChar,60,0) ,
				 new ParDef("@lV124Priderixwwds_11_ccsgrupodescripcion3",GXType.NVarChar,60,0) ,
				 new ParDef("@lV124Priderixwwds_11_ccsgrupodescripcion3",GXType.NVarChar,60,0) ,
				 new ParDef("@lV125Priderixwwds_12_tftbcountry",GXType.NChar,3,0) ,
				 new ParDef("@AV126Priderixwwds_13_tftbcountry_sel",GXType.NChar,3,0) ,
				 new ParDef("@lV127Priderixwwds_14_tfccsgrupoid",GXType.NChar,20,0) ,
				 new ParDef("@AV128Priderixwwds_15_tfccsgrupoid_sel",GXType.NChar,20,0) ,
				 new ParDef("@lV129Priderixwwds_16_tfccsgrupodescripcion",GXType.NVarChar,60,0) ,
				 new ParDef("@AV130Priderixwwds_17_tfccsgrupodescripcion_sel",GXType.NVarChar,60,0) ,
				 new ParDef("@lV132Priderixwwds_19_tfccsgrupousuario",GXType.NChar,30,0) ,
				 new ParDef("@AV133Priderixwwds_20_tfccsgrupousuario_sel",GXType.NChar,30,0) ,
				 new ParDef("@AV134Priderixwwds_21_tfccsgrupofecha",GXType.Date,8,0) ,
				 new ParDef("@AV135Priderixwwds_22_tfccsgrupofecha_to",GXType.Date,8,0) ,
				 new ParDef("@lV136Priderixwwds_23_tfccsgrupohora",GXType.NChar,8,0) ,
				 new ParDef("@AV137Priderixwwds_24_tfccsgrupohora_sel",GXType.NChar,8,0)
				 };
				 // Same eighteen entries in the same order as prmP009J2. Cursor 1 builds exactly
				 // the same WHERE clauses, so its flag slots mean the same thing.
				 Object[] prmP009J3;
				 prmP009J3 = new Object[] {
				 new ParDef("@lV116Priderixwwds_3_ccsgrupodescripcion1",GXType.NVarChar,60,0) ,
				 new ParDef("@lV116Priderixwwds_3_ccsgrupodescripcion1",GXType.NVarChar,60,0) ,
				 new ParDef("@lV120Priderixwwds_7_ccsgrupodescripcion2",GXType.NVarChar,60,0) ,
				 new ParDef("@lV120Priderixwwds_7_ccsgrupodescripcion2",GXType.NVarChar,60,0) ,
				 new ParDef("@lV124Priderixwwds_11_ccsgrupodescripcion3",GXType.NVarChar,60,0) ,
				 new ParDef("@lV124Priderixwwds_11_ccsgrupodescripcion3",GXType.NVarChar,60,0) ,
				 new ParDef("@lV125Priderixwwds_12_tftbcountry",GXType.NChar,3,0) ,
				 new ParDef("@AV126Priderixwwds_13_tftbcountry_sel",GXType.NChar,3,0) ,
				 new ParDef("@lV127Priderixwwds_14_tfccsgrupoid",GXType.NChar,20,0) ,
				 new ParDef("@AV128Priderixwwds_15_tfccsgrupoid_sel",GXType.NChar,20,0) ,
				 new ParDef("@lV129Priderixwwds_16_tfccsgrupodescripcion",GXType.NVarChar,60,0) ,
				 new ParDef("@AV130Priderixwwds_17_tfccsgrupodescripcion_sel",GXType.NVarChar,60,0) ,
				 new ParDef("@lV132Priderixwwds_19_tfccsgrupousuario",GXType.NChar,30,0) ,
				 new ParDef("@AV133Priderixwwds_20_tfccsgrupousuario_sel",GXType.NChar,30,0) ,
				 new ParDef("@AV134Priderixwwds_21_tfccsgrupofecha",GXType.Date,8,0) ,
				 new ParDef("@AV135Priderixwwds_22_tfccsgrupofecha_to",GXType.Date,8,0) ,
				 new ParDef("@lV136Priderixwwds_23_tfccsgrupohora",GXType.NChar,8,0) ,
				 new ParDef("@AV137Priderixwwds_24_tfccsgrupohora_sel",GXType.NChar,8,0)
				 };
				 // Third copy of the shared parameter list, used by cursor 2 (sorted by
				 // description). Any filter added to one builder needs a new entry in all five of
				 // these arrays, at the same position.
				 Object[] prmP009J4;
				 prmP009J4 = new Object[] {
				 new ParDef("@lV116Priderixwwds_3_ccsgrupodescripcion1",GXType.NVarChar,60,0) ,
				 new ParDef("@lV116Priderixwwds_3_ccsgrupodescripcion1",GXType.NVarChar,60,0) ,
				 new ParDef("@lV120Priderixwwds_7_ccsgrupodescripcion2",GXType.NVarChar,60,0) ,
				 new ParDef("@lV120Priderixwwds_7_ccsgrupodescripcion2",GXType.NVarChar,60,0) ,
				 new ParDef("@lV124Priderixwwds_11_ccsgrupodescripcion3",GXType.NVarChar,60,0) ,
				 new ParDef("@lV124Priderixwwds_11_ccsgrupodescripcion3",GXType.NVarChar,60,0) ,
				 new ParDef("@lV125Priderixwwds_12_tftbcountry",GXType.NChar,3,0) ,
				 new ParDef("@AV126Priderixwwds_13_tftbcountry_sel",GXType.NChar,3,0) ,
				 new ParDef("@lV127Priderixwwds_14_tfccsgrupoid",GXType.NChar,20,0) ,
				 new ParDef("@AV128Priderixwwds_15_tfccsgrupoid_sel",GXType.NChar,20,0) ,
				 new ParDef("@lV129Priderixwwds_16_tfccsgrupodescripcion",GXType.NVarChar,60,0) ,
				 new ParDef("@AV130Priderixwwds_17_tfccsgrupodescripcion_sel",GXType.NVarChar,60,0) ,
				 new ParDef("@lV132Priderixwwds_19_tfccsgrupousuario",GXType.NChar,30,0) ,
				 new ParDef("@AV133Priderixwwds_20_tfccsgrupousuario_sel",GXType.NChar,30,0) ,
				 new ParDef("@AV134Priderixwwds_21_tfccsgrupofecha",GXType.Date,8,0) ,
				 new ParDef("@AV135Priderixwwds_22_tfccsgrupofecha_to",GXType.Date,8,0) ,
				 new ParDef("@lV136Priderixwwds_23_tfccsgrupohora",GXType.NChar,8,0) ,
				 new ParDef("@AV137Priderixwwds_24_tfccsgrupohora_sel",GXType.NChar,8,0)
				 };
				 // Parameter list for cursor 3, sorted by user. It is identical to the others
				 // because the WHERE part of conditional_P009J5 is identical.
				 Object[] prmP009J5;
				 prmP009J5 = new Object[] {
				 new ParDef("@lV116Priderixwwds_3_ccsgrupodescripcion1",GXType.NVarChar,60,0) ,
				 new ParDef("@lV116Priderixwwds_3_ccsgrupodescripcion1",GXType.NVarChar,60,0) ,
				 new ParDef("@lV120Priderixwwds_7_ccsgrupodescripcion2",GXType.NVarChar,60,0) ,
				 new ParDef("@lV120Priderixwwds_7_ccsgrupodescripcion2",GXType.NVarChar,60,0) ,
				 new ParDef("@lV124Priderixwwds_11_ccsgrupodescripcion3",GXType.NVarChar,60,0) ,
				 new ParDef("@lV124Priderixwwds_11_ccsgrupodescripcion3",GXType.NVarChar,60,0) ,
				 new ParDef("@lV125Priderixwwds_12_tftbcountry",GXType.NChar,3,0) ,
				 new ParDef("@AV126Priderixwwds_13_tftbcountry_sel",GXType.NChar,3,0) ,
				 new ParDef("@lV127Priderixwwds_14_tfccsgrupoid",GXType.NChar,20,0) ,
				 new ParDef("@AV128Priderixwwds_15_tfccsgrupoid_sel",GXType.NChar,20,0) ,
				 new ParDef("@lV129Priderixwwds_16_tfccsgrupodescripcion",GXType.NVarChar,60,0) ,
				 new ParDef("@AV130Priderixwwds_17_tfccsgrupodescripcion_sel",GXType.NVarChar,60,0) ,
				 new ParDef("@lV132Priderixwwds_19_tfccsgrupousuario",GXType.NChar,30,0) ,
				 new ParDef("@AV133Priderixwwds_20_tfccsgrupousuario_sel",GXType.NChar,30,0) ,
				 new ParDef("@AV134Priderixwwds_21_tfccsgrupofecha",GXType.Date,8,0) ,
				 new ParDef("@AV135Priderixwwds_22_tfccsgrupofecha_to",GXType.Date,8,0) ,
				 new ParDef("@lV136Priderixwwds_23_tfccsgrupohora",GXType.NChar,8,0) ,
				 new ParDef("@AV137Priderixwwds_24_tfccsgrupohora_sel",GXType.NChar,8,0)
				 };
				 // Parameter list for cursor 4, sorted by hour, kept in step with the flag array
				 // of conditional_P009J6.
				 Object[] prmP009J6;
				 prmP009J6 = new Object[] {
				 new ParDef("@lV116Priderixwwds_3_ccsgrupodescripcion1",GXType.NVarChar,60,0) ,
				 new ParDef("@lV116Priderixwwds_3_ccsgrupodescripcion1",GXType.NVarChar,60,0) ,
				 new ParDef("@lV120Priderixwwds_7_ccsgrupodescripcion2",GXType.NVarChar,60,0) ,
				 new ParDef("@lV120Priderixwwds_7_ccsgrupodescripcion2",GXType.NVarChar,60,0) ,
				 new ParDef("@lV124Priderixwwds_11_ccsgrupodescripcion3",GXType.NVarChar,60,0) ,
				 new ParDef("@lV124Priderixwwds_11_ccsgrupodescripcion3",GXType.NVarChar,60,0) ,
				 new ParDef("@lV125Priderixwwds_12_tftbcountry",GXType.NChar,3,0) ,
				 new ParDef("@AV126Priderixwwds_13_tftbcountry_sel",GXType.NChar,3,0) ,
				 new ParDef("@lV127Priderixwwds_14_tfccsgrupoid",GXType.NChar,20,0) ,
				 new ParDef("@AV128Priderixwwds_15_tfccsgrupoid_sel",GXType.NChar,20,0) ,
				 new ParDef("@lV129Priderixwwds_16_tfccsgrupodescripcion",GXType.NVarChar,60,0) ,
				 new ParDef("@AV130Priderixwwds_17_tfccsgrupodescripcion_sel",GXType.NVarChar,60,0) ,
				 new ParDef("@lV132Priderixwwds_19_tfccsgrupousuario",GXType.NChar,30,0) ,
				 new ParDef("@AV133Priderixwwds_20_tfccsgrupousuario_sel",GXType.NChar,30,0) ,
				 new ParDef("@AV134Priderixwwds_21_tfccsgrupofecha",GXType.Date,8,0) ,
				 new ParDef("@AV135Priderixwwds_22_tfccsgrupofecha_to",GXType.Date,8,0) ,
				 new ParDef("@lV136Priderixwwds_23_tfccsgrupohora",GXType.NChar,8,0) ,
				 new ParDef("@AV137Priderixwwds_24_tfccsgrupohora_sel",GXType.NChar,8,0)
				 };
				 // One definition per cursor, indexed 0 to 4 in the order getCursors reads them.
				 // The second argument is the literal "scmdbuf", not SQL; the SQL for these
				 // cursors is built per call by the conditional_ methods that getDynamicStatement
				 // reaches. Each definition gets its own parameter array, and caching is switched
				 // off with GxCacheFrequency.OFF.
				 def = new CursorDef[] {
					  new CursorDef("P009J2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP009J2,100, GxCacheFrequency.OFF ,true,false )
					 ,new CursorDef("P009J3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP009J3,100, GxCacheFrequency.OFF ,true,false )
					 ,new CursorDef("P009J4", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP009J4,100, GxCacheFrequency.OFF ,true,false )
					 ,new CursorDef("P009J5", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP009J5,100, GxCacheFrequency.OFF ,true,false )
					 ,new CursorDef("P009J6", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP009J6,100, GxCacheFrequency.OFF ,true,false )
				 };
			}
		}

		/// <summary>
		/// Maps a cursor number to its conditional_ builder, unboxing the 32 constraint values by
		/// position. The caller must fill dynConstraints in exactly this order and with these
		/// types: index 0 a short, 1 the status collection, 2 to 12 the three dynamic filter
		/// groups, and 13 to 25 the column filters, with index 19 an int count. Indexes 26 to 31
		/// hold six values named after table columns. A value boxed as the wrong type, such as an
		/// int at index 0, makes the unboxing cast throw InvalidCastException.
		/// </summary>
		public override Object[] getDynamicStatement( int cursor ,
				IGxContext context ,
				Object[] dynConstraints )
		{
			// Cases 0 to 4 pass identical arguments. Only the builder called changes, and that
			// decides the SELECT column order and the ORDER BY column.
			switch ( cursor )
			{
				case 0 :
					// Worked case: with every filter blank, both enabled flags false, both dates
					// DateTime.MinValue and a status count of 0, cursor 0 gets back the SELECT,
					// then FROM [PrideRix], then ORDER BY [tbCountry], with no WHERE text and all
					// 18 flag slots set to 1.
					return conditional_P009J2(context, (short)dynConstraints[0] , (GxSimpleCollection<short>)dynConstraints[1] , (string)dynConstraints[2] , (short)dynConstraints[3] , (string)dynConstraints[4] , (bool)dynConstraints[5] , (string)dynConstraints[6] , (short)dynConstraints[7] , (string)dynConstraints[8] , (bool)dynConstraints[9] , (string)dynConstraints[10] , (short)dynConstraints[11] , (string)dynConstraints[12] , (string)dynConstraints[13] , (string)dynConstraints[14] , (string)dynConstraints[15] , (string)dynConstraints[16] , (string)dynConstraints[17] , (string)dynConstraints[18] , (int)dynConstraints[19] , (string)dynConstraints[20] , (string)dynConstraints[21] , (DateTime)dynConstraints[22] , (DateTime)dynConstraints[23] , (string)dynConstraints[24] , (string)dynConstraints[25] , (string)dynConstraints[26] , (string)dynConstraints[27] , (string)dynConstraints[28] , (string)dynConstraints[29] , (DateTime)dynConstraints[30] , (string)dynConstraints[31] );
				case 1 :
					// Cursor 1 returns the same WHERE text as cursor 0 for the same constraints;
					// only the columns come back in ID-first order, sorted by ID.
					return conditional_P009J3(context, (short)dynConstraints[0] , (GxSimpleCollection<short>)dynConstraints[1] , (string)dynConstraints[2] , (short)dynConstraints[3] , (string)dynConstraints[4] , (bool)dynConstraints[5] , (string)dynConstraints[6] , (short)dynConstraints[7] , (string)dynConstraints[8] , (bool)dynConstraints[9] , (string)dynConstraints[10] , (short)dynConstraints[11] , (string)dynConstraints[12] , (string)dynConstraints[13] , (string)dynConstraints[14] , (string)dynConstraints[15] , (string)dynConstraints[16] , (string)dynConstraints[17] , (string)dynConstraints[18] , (int)dynConstraints[19] , (string)dynConstraints[20] , (string)dynConstraints[21] , (DateTime)dynConstraints[22] , (DateTime)dynConstraints[23] , (string)dynConstraints[24] , (string)dynConstraints[25] , (string)dynConstraints[26] , (string)dynConstraints[27] , (string)dynConstraints[28] , (string)dynConstraints[29] , (DateTime)dynConstraints[30] , (string)dynConstraints[31] );
				case 2 :
					// Cursor 2 orders by description. Its first SELECT column is nullable, which
					// is why getResults case 2 reads a null flag into buf[1].
					return conditional_P009J4(context, (short)dynConstraints[0] , (GxSimpleCollection<short>)dynConstraints[1] , (string)dynConstraints[2] , (short)dynConstraints[3] , (string)dynConstraints[4] , (bool)dynConstraints[5] , (string)dynConstraints[6] , (short)dynConstraints[7] , (string)dynConstraints[8] , (bool)dynConstraints[9] , (string)dynConstraints[10] , (short)dynConstraints[11] , (string)dynConstraints[12] , (string)dynConstraints[13] , (string)dynConstraints[14] , (string)dynConstraints[15] , (string)dynConstraints[16] , (string)dynConstraints[17] , (string)dynConstraints[18] , (int)dynConstraints[19] , (string)dynConstraints[20] , (string)dynConstraints[21] , (DateTime)dynConstraints[22] , (DateTime)dynConstraints[23] , (string)dynConstraints[24] , (string)dynConstraints[25] , (string)dynConstraints[26] , (string)dynConstraints[27] , (string)dynConstraints[28] , (string)dynConstraints[29] , (DateTime)dynConstraints[30] , (string)dynConstraints[31] );
				case 3 :
					// Cursor 3 orders by user; its row layout differs from cursor 1 and cursor 2
					// and matches case 3 of getResults.
					return conditional_P009J5(context, (short)dynConstraints[0] , (GxSimpleCollection<short>)dynConstraints[1] , (string)dynConstraints[2] , (short)dynConstraints[3] , (string)dynConstraints[4] , (bool)dynConstraints[5] , (string)dynConstraints[6] , (short)dynConstraints[7] , (string)dynConstraints[8] , (bool)dynConstraints[9] , (string)dynConstraints[10] , (short)dynConstraints[11] , (string)dynConstraints[12] , (string)dynConstraints[13] , (string)dynConstraints[14] , (string)dynConstraints[15] , (string)dynConstraints[16] , (string)dynConstraints[17] , (string)dynConstraints[18] , (int)dynConstraints[19] , (string)dynConstraints[20] , (string)dynConstraints[21] , (DateTime)dynConstraints[22] , (DateTime)dynConstraints[23] , (string)dynConstraints[24] , (string)dynConstraints[25] , (string)dynConstraints[26] , (string)dynConstraints[27] , (string)dynConstraints[28] , (string)dynConstraints[29] , (DateTime)dynConstraints[30] , (string)dynConstraints[31] );
				case 4 :
					// Cursor 4 orders by hour. Its SELECT differs from cursor 3 only in the first
					// three columns.
					return conditional_P009J6(context, (short)dynConstraints[0] , (GxSimpleCollection<short>)dynConstraints[1] , (string)dynConstraints[2] , (short)dynConstraints[3] , (string)dynConstraints[4] , (bool)dynConstraints[5] , (string)dynConstraints[6] , (short)dynConstraints[7] , (string)dynConstraints[8] , (bool)dynConstraints[9] , (string)dynConstraints[10] , (short)dynConstraints[11] , (string)dynConstraints[12] , (string)dynConstraints[13] , (string)dynConstraints[14] , (string)dynConstraints[15] , (string)dynConstraints[16] , (string)dynConstraints[17] , (string)dynConstraints[18] , (int)dynConstraints[19] , (string)dynConstraints[20] , (string)dynConstraints[21] , (DateTime)dynConstraints[22] , (DateTime)dynConstraints[23] , (string)dynConstraints[24] , (string)dynConstraints[25] , (string)dynConstraints[26] , (string)dynConstraints[27] , (string)dynConstraints[28] , (string)dynConstraints[29] , (DateTime)dynConstraints[30] , (string)dynConstraints[31] );
			}
			// Any number outside 0 to 4 gets whatever DataStoreHelperBase returns; this helper
			// builds no statement for it.
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Copies the current row into the buffers, one value per one-element array, written at
		/// index 0. Column numbers are 1-based positions in the SELECT of the matching conditional_
		/// method, so a change to a SELECT list must be mirrored here. A nullable column is
		/// followed by a wasNull slot. tbCountry and VELRANEXGrupoID are always read without one. Every
		/// case fills 12 slots, and the slot order is the contract with whoever allocated buf, so
		/// reorder both together.
		/// </summary>
		public void getResults( int cursor ,
              IFieldGetter rslt ,
              Object[] buf )
		{
			// Element types in buf differ by cursor. For example, buf[2] is a bool[] for cursors 0
			// and 1 but a string[] for cursor 2. The caller's buffer must therefore be built for
			// the same cursor number passed here, or a cast throws. There is no default case, so
			// any other cursor number leaves buf unchanged.
			switch ( cursor )
			{
				// Cursor 0, by country: tbCountry is column 1 at length 3, the ID is column 6 at
				// length 20, and the description is column 7, read by getVarchar with its null
				// flag in buf[11].
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((string[]) buf[1])[0] = rslt.getString(2, 8);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((DateTime[]) buf[3])[0] = rslt.getGXDate(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((string[]) buf[5])[0] = rslt.getString(4, 30);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((short[]) buf[7])[0] = rslt.getShort(5);
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					((string[]) buf[9])[0] = rslt.getString(6, 20);
					((string[]) buf[10])[0] = rslt.getVarchar(7);
					((bool[]) buf[11])[0] = rslt.wasNull(7);
					// Each case ends after exactly 12 slots; a shorter buf array would make a
					// write past its end throw.
					break;
				// Cursor 1, by ID: VELRANEXGrupoID is column 1, read at length 20. The country moves to
				// column 6.
				case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 20);
					((string[]) buf[1])[0] = rslt.getString(2, 8);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((DateTime[]) buf[3])[0] = rslt.getGXDate(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((string[]) buf[5])[0] = rslt.getString(4, 30);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((short[]) buf[7])[0] = rslt.getShort(5);
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					((string[]) buf[9])[0] = rslt.getString(6, 3);
					((string[]) buf[10])[0] = rslt.getVarchar(7);
					((bool[]) buf[11])[0] = rslt.wasNull(7);
					// Compared with case 0, only the ID and country swap places (columns 1 and 6)
					// and change read lengths; slots 1 to 8 and 10 to 11 are read the same way.
					break;
				// Cursor 2, by description: the description is column 1, read by getVarchar with
				// its null flag in buf[1], so from buf[1] on every slot sits one place later than
				// in case 1. The ID (column 6, length 20) and country (column 7, length 3) close
				// the layout with no null flag.
				case 2 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getString(2, 8);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((DateTime[]) buf[4])[0] = rslt.getGXDate(3);
					((bool[]) buf[5])[0] = rslt.wasNull(3);
					((string[]) buf[6])[0] = rslt.getString(4, 30);
					((bool[]) buf[7])[0] = rslt.wasNull(4);
					((short[]) buf[8])[0] = rslt.getShort(5);
					((bool[]) buf[9])[0] = rslt.wasNull(5);
					((string[]) buf[10])[0] = rslt.getString(6, 20);
					((string[]) buf[11])[0] = rslt.getString(7, 3);
					// Status here lands in buf[8] with its flag in buf[9], unlike cases 0 and 1,
					// where it is buf[7] and buf[8].
					break;
				// Cursor 3, by user: VELRANEXGrupoUsuario is column 1, read at length 30 with a flag.
				// The description moves to column 7.
				case 3 :
					((string[]) buf[0])[0] = rslt.getString(1, 30);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getString(2, 8);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((DateTime[]) buf[4])[0] = rslt.getGXDate(3);
					((bool[]) buf[5])[0] = rslt.wasNull(3);
					((short[]) buf[6])[0] = rslt.getShort(4);
					((bool[]) buf[7])[0] = rslt.wasNull(4);
					((string[]) buf[8])[0] = rslt.getString(5, 20);
					((string[]) buf[9])[0] = rslt.getString(6, 3);
					((string[]) buf[10])[0] = rslt.getVarchar(7);
					((bool[]) buf[11])[0] = rslt.wasNull(7);
					// From buf[6] on, status, ID, country and description are read from columns 4
					// to 7, because this SELECT lists status right after the date.
					break;
				// Cursor 4, by time: VELRANEXGrupoHora is column 1, read at length 8 with a flag. From
				// buf[6] onward the layout is the same as in case 3.
				case 4 :
					((string[]) buf[0])[0] = rslt.getString(1, 8);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((DateTime[]) buf[2])[0] = rslt.getGXDate(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((string[]) buf[4])[0] = rslt.getString(3, 30);
					((bool[]) buf[5])[0] = rslt.wasNull(3);
					((short[]) buf[6])[0] = rslt.getShort(4);
					((bool[]) buf[7])[0] = rslt.wasNull(4);
					((string[]) buf[8])[0] = rslt.getString(5, 20);
					((string[]) buf[9])[0] = rslt.getString(6, 3);
					((string[]) buf[10])[0] = rslt.getVarchar(7);
					((bool[]) buf[11])[0] = rslt.wasNull(7);
					// Here the date moves to buf[2] and the user to buf[4], since the hour took
					// column 1 and the user column 3.
					break;
			}
		}

		/// <summary>
		/// Builds the SQL and parameter-omission flags for cursor 0. Each optional filter either
		/// appends a clause through AddWhere or sets its flag slot to 1, never both. So slot k is 0
		/// exactly when the text refers to entry k of prmP009J2. The result is a two-element array:
		/// the SQL string first and the short[18] flags second.
		/// </summary>
		protected Object[] conditional_P009J2(IGxContext context, short A454VELRANEXGrupoEstado ,
															  GxSimpleCollection<short> AV131Priderixwwds_18_tfccsgrupoestado_sels ,
															  string AV114Priderixwwds_1_dynamicfiltersselector1 ,
															  short AV115Priderixwwds_2_dynamicfiltersoperator1 ,
															  string AV116Priderixwwds_3_ccsgrupodescripcion1 ,
															  bool AV117Priderixwwds_4_dynamicfiltersenabled2 ,
															  string AV118Priderixwwds_5_dynamicfiltersselector2 ,
															  short AV119Priderixwwds_6_dynamicfiltersoperator2 ,
															  string AV120Priderixwwds_7_ccsgrupodescripcion2 ,
															  bool AV121Priderixwwds_8_dynamicfiltersenabled3 ,
															  string AV122Priderixwwds_9_dynamicfiltersselector3 ,
															  short AV123Priderixwwds_10_dynamicfiltersoperator3 ,
															  string AV124Priderixwwds_11_ccsgrupodescripcion3 ,
															  string AV126Priderixwwds_13_tftbcountry_sel ,
															  string AV125Priderixwwds_12_tftbcountry ,
															  string AV128Priderixwwds_15_tfccsgrupoid_sel ,
															  string AV127Priderixwwds_14_tfccsgrupoid ,
															  string AV130Priderixwwds_17_tfccsgrupodescripcion_sel ,
															  string AV129Priderixwwds_16_tfccsgrupodescripcion ,
															  int AV131Priderixwwds_18_tfccsgrupoestado_sels_Count ,
															  string AV133Priderixwwds_20_tfccsgrupousuario_sel ,
															  string AV132Priderixwwds_19_tfccsgrupousuario ,
															  DateTime AV134Priderixwwds_21_tfccsgrupofecha ,
															  DateTime AV135Priderixwwds_22_tfccsgrupofecha_to ,
															  string AV137Priderixwwds_24_tfccsgrupohora_sel ,
															  string AV136Priderixwwds_23_tfccsgrupohora ,
															  string A319VELRANEXGrupoDescripcion ,
															  string A1tbCountry ,
															  string A2VELRANEXGrupoID ,
															  string A1154VELRANEXGrupoUsuario ,
															  DateTime A1155VELRANEXGrupoFecha ,
															  string A1156VELRANEXGrupoHora )
		{
			// Collects the clause text that AddWhere produces. If no filter applies it stays
			// empty, nothing is added between FROM and ORDER BY, and the query reads every row of
			// [PrideRix].
			StringBuilder sWhereString = new StringBuilder();
			string scmdbuf;
			// One slot per entry of prmP009J2, in the same order. A new short[] starts at all
			// zeros, so a slot becomes 1 only in an else branch below.
			short[] GXv_int181 = new short[18];
			// Return pair: slot 0 holds the SQL text and slot 1 the flag array.
			Object[] GXv_Object182 = new Object[2];
			// This column order fixes the column numbers in getResults case 0: tbCountry is 1 and
			// VELRANEXGrupoDescripcion is 7.
			scmdbuf = "SELECT [tbCountry], [VELRANEXGrupoHora], [VELRANEXGrupoFecha], [VELRANEXGrupoUsuario], [VELRANEXGrupoEstado], [VELRANEXGrupoID], [VELRANEXGrupoDescripcion]";
			scmdbuf = scmdbuf + " FROM [PrideRix]";
			// First dynamic group, operator 0. It applies only when selector1 equals
			// "CCSGRUPODESCRIPCION" exactly (StrCmp returns 0) and the value is not blank after
			// RTrim. Unlike groups 2 and 3, group 1 has no enabled flag, so only the selector,
			// operator and text decide.
			if ( ( StringUtil.StrCmp(AV114Priderixwwds_1_dynamicfiltersselector1, "CCSGRUPODESCRIPCION") == 0 ) && ( AV115Priderixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV116Priderixwwds_3_ccsgrupodescripcion1)) ) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoDescripcion] like @lV116Priderixwwds_3_ccsgrupodescripcion1)");
			}
			else
			{
				// Slot 0 marks the first use of the group-1 value as absent. Any operator other
				// than 0 lands here, even when the text is present.
				GXv_int181[0] = 1;
			}
			// Operator 1 differs only in the pattern: '%' is put in front of the bound value, so
			// any text may come before it in the stored description. Example: selector1
			// "CCSGRUPODESCRIPCION", operator 1 and value "abc". The test above fails and sets
			// slot 0; this one adds the '%' clause and leaves slot 1 at 0.
			if ( ( StringUtil.StrCmp(AV114Priderixwwds_1_dynamicfiltersselector1, "CCSGRUPODESCRIPCION") == 0 ) && ( AV115Priderixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV116Priderixwwds_3_ccsgrupodescripcion1)) ) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoDescripcion] like '%' + @lV116Priderixwwds_3_ccsgrupodescripcion1)");
			}
			else
			{
				// Any operator other than 0 or 1, a different selector or a blank value sets both
				// slots 0 and 1, and group 1 then adds no clause at all.
				GXv_int181[1] = 1;
			}
			// Group 2 also needs dynamicfiltersenabled2 to be true. When it is false, slots 2 and
			// 3 are both set whatever the selector, operator or text hold.
			if ( AV117Priderixwwds_4_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV118Priderixwwds_5_dynamicfiltersselector2, "CCSGRUPODESCRIPCION") == 0 ) && ( AV119Priderixwwds_6_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV120Priderixwwds_7_ccsgrupodescripcion2)) ) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoDescripcion] like @lV120Priderixwwds_7_ccsgrupodescripcion2)");
			}
			else
			{
				GXv_int181[2] = 1;
			}
			// Because operator 0 and operator 1 exclude each other, at most one of slots 2 and 3
			// stays 0 for group 2.
			if ( AV117Priderixwwds_4_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV118Priderixwwds_5_dynamicfiltersselector2, "CCSGRUPODESCRIPCION") == 0 ) && ( AV119Priderixwwds_6_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV120Priderixwwds_7_ccsgrupodescripcion2)) ) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoDescripcion] like '%' + @lV120Priderixwwds_7_ccsgrupodescripcion2)");
			}
			else
			{
				GXv_int181[3] = 1;
			}
			// Group 3 repeats the same test with its own enabled flag, selector, operator and
			// value, and fills slots 4 and 5.
			if ( AV121Priderixwwds_8_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV122Priderixwwds_9_dynamicfiltersselector3, "CCSGRUPODESCRIPCION") == 0 ) && ( AV123Priderixwwds_10_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV124Priderixwwds_11_ccsgrupodescripcion3)) ) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoDescripcion] like @lV124Priderixwwds_11_ccsgrupodescripcion3)");
			}
			else
			{
				GXv_int181[4] = 1;
			}
			// When all three groups target the description with text, up to three description
			// patterns are added in this query, one per group.
			if ( AV121Priderixwwds_8_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV122Priderixwwds_9_dynamicfiltersselector3, "CCSGRUPODESCRIPCION") == 0 ) && ( AV123Priderixwwds_10_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV124Priderixwwds_11_ccsgrupodescripcion3)) ) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoDescripcion] like '%' + @lV124Priderixwwds_11_ccsgrupodescripcion3)");
			}
			else
			{
				GXv_int181[5] = 1;
			}
			// Column filters come in pairs: a typed pattern and a selected value. The like pattern
			// is used only when the selection is blank; once a value is selected, the exact match
			// in the next test wins and the typed pattern is ignored. Example: pattern "A" with a
			// blank selection adds this clause and later sets slot 7. Pattern "A" with selection
			// "XYZ" sets slot 6 here and adds the equality clause instead.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV126Priderixwwds_13_tftbcountry_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV125Priderixwwds_12_tftbcountry)) ) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV125Priderixwwds_12_tftbcountry)");
			}
			else
			{
				// Slot 6 is also 1 when both pattern and selection are blank; slot 7 is then set
				// too, and country adds no clause.
				GXv_int181[6] = 1;
			}
			// Exact match on the selected country, bound as a 3-character NChar parameter.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV126Priderixwwds_13_tftbcountry_sel))) )
			{
				AddWhere(sWhereString, "([tbCountry] = @AV126Priderixwwds_13_tftbcountry_sel)");
			}
			else
			{
				GXv_int181[7] = 1;
			}
			// The ID pair follows the same rule as country, using slots 8 and 9 and 20-character
			// parameters.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV128Priderixwwds_15_tfccsgrupoid_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV127Priderixwwds_14_tfccsgrupoid)) ) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV127Priderixwwds_14_tfccsgrupoid)");
			}
			else
			{
				GXv_int181[8] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV128Priderixwwds_15_tfccsgrupoid_sel))) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV128Priderixwwds_15_tfccsgrupoid_sel)");
			}
			else
			{
				GXv_int181[9] = 1;
			}
			// This pair targets the same column as the dynamic groups, so clauses from slots 0 to
			// 5 and from slots 10 or 11 can all appear on VELRANEXGrupoDescripcion in one query.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV130Priderixwwds_17_tfccsgrupodescripcion_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV129Priderixwwds_16_tfccsgrupodescripcion)) ) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoDescripcion] like @lV129Priderixwwds_16_tfccsgrupodescripcion)");
			}
			else
			{
				GXv_int181[10] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV130Priderixwwds_17_tfccsgrupodescripcion_sel))) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoDescripcion] = @AV130Priderixwwds_17_tfccsgrupodescripcion_sel)");
			}
			else
			{
				GXv_int181[11] = 1;
			}
			// The status filter has no flag slot and no ParDef, because ValueList writes the
			// collection into the text as an IN list and nothing is bound. The clause is added
			// only when the count argument is above zero, so a count of 0 means no status
			// restriction. The count is passed separately and is not read from the collection
			// here.
			if ( AV131Priderixwwds_18_tfccsgrupoestado_sels_Count > 0 )
			{
				// The IN list is built with a GxSqlServer dialect object and wrapped in an extra
				// pair of parentheses, like every other clause.
				AddWhere(sWhereString, "(" + new GxDbmsUtils(new GxSqlServer()).ValueList(AV131Priderixwwds_18_tfccsgrupoestado_sels, "[VELRANEXGrupoEstado] IN (", ")") + ")");
			}
			// User pair, slots 12 and 13, with the same pattern-versus-selection rule and
			// 30-character parameters.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV133Priderixwwds_20_tfccsgrupousuario_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV132Priderixwwds_19_tfccsgrupousuario)) ) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoUsuario] like @lV132Priderixwwds_19_tfccsgrupousuario)");
			}
			else
			{
				GXv_int181[12] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV133Priderixwwds_20_tfccsgrupousuario_sel))) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoUsuario] = @AV133Priderixwwds_20_tfccsgrupousuario_sel)");
			}
			else
			{
				GXv_int181[13] = 1;
			}
			// DateTime.MinValue means no lower bound here. The bound is inclusive (>=) and
			// independent of the upper bound below, so either bound may be set alone.
			if ( ! (DateTime.MinValue==AV134Priderixwwds_21_tfccsgrupofecha) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoFecha] >= @AV134Priderixwwds_21_tfccsgrupofecha)");
			}
			else
			{
				GXv_int181[14] = 1;
			}
			// Example: with only the upper bound set, one <= clause is added and slot 14 is set
			// but slot 15 is not. With both bounds set, neither slot is set and two clauses are
			// added.
			if ( ! (DateTime.MinValue==AV135Priderixwwds_22_tfccsgrupofecha_to) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoFecha] <= @AV135Priderixwwds_22_tfccsgrupofecha_to)");
			}
			else
			{
				GXv_int181[15] = 1;
			}
			// Hour pair, the last two slots 16 and 17. Hour values are bound as 8-character NChar,
			// the same length getResults reads.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV137Priderixwwds_24_tfccsgrupohora_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV136Priderixwwds_23_tfccsgrupohora)) ) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoHora] like @lV136Priderixwwds_23_tfccsgrupohora)");
			}
			else
			{
				GXv_int181[16] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV137Priderixwwds_24_tfccsgrupohora_sel))) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoHora] = @AV137Priderixwwds_24_tfccsgrupohora_sel)");
			}
			else
			{
				GXv_int181[17] = 1;
			}
			// The clause text goes after FROM and before ORDER BY; the ORDER BY must stay last for
			// the statement to be valid SQL.
			scmdbuf += sWhereString;
			// Sorts by country, the first selected column, which getResults case 0 reads as column
			// 1.
			scmdbuf = scmdbuf + " ORDER BY [tbCountry]";
			GXv_Object182[0] = scmdbuf;
			// Returning the flags with the text keeps them paired: both come from the same
			// evaluation of the same constraints, so they cannot disagree.
			GXv_Object182[1] = GXv_int181;
			return GXv_Object182;
		}

		/// <summary>
		/// Cursor 1 builder. The WHERE part comes from the same eighteen tests as in
		/// conditional_P009J2; only the column order and the sort on VELRANEXGrupoID change. A
		/// change to any filter must be made in all five builders, or the cursors would return
		/// different row sets for the same input.
		/// </summary>
		protected Object[] conditional_P009J3(IGxContext context, short A454VELRANEXGrupoEstado ,
															  GxSimpleCollection<short> AV131Priderixwwds_18_tfccsgrupoestado_sels ,
															  string AV114Priderixwwds_1_dynamicfiltersselector1 ,
															  short AV115Priderixwwds_2_dynamicfiltersoperator1 ,
															  string AV116Priderixwwds_3_ccsgrupodescripcion1 ,
															  bool AV117Priderixwwds_4_dynamicfiltersenabled2 ,
															  string AV118Priderixwwds_5_dynamicfiltersselector2 ,
															  short AV119Priderixwwds_6_dynamicfiltersoperator2 ,
															  string AV120Priderixwwds_7_ccsgrupodescripcion2 ,
															  bool AV121Priderixwwds_8_dynamicfiltersenabled3 ,
															  string AV122Priderixwwds_9_dynamicfiltersselector3 ,
															  short AV123Priderixwwds_10_dynamicfiltersoperator3 ,
															  string AV124Priderixwwds_11_ccsgrupodescripcion3 ,
															  string AV126Priderixwwds_13_tftbcountry_sel ,
															  string AV125Priderixwwds_12_tftbcountry ,
															  string AV128Priderixwwds_15_tfccsgrupoid_sel ,
															  string AV127Priderixwwds_14_tfccsgrupoid ,
															  string AV130Priderixwwds_17_tfccsgrupodescripcion_sel ,
															  string AV129Priderixwwds_16_tfccsgrupodescripcion ,
															  int AV131Priderixwwds_18_tfccsgrupoestado_sels_Count ,
															  string AV133Priderixwwds_20_tfccsgrupousuario_sel ,
															  string AV132Priderixwwds_19_tfccsgrupousuario ,
															  DateTime AV134Priderixwwds_21_tfccsgrupofecha ,
															  DateTime AV135Priderixwwds_22_tfccsgrupofecha_to ,
															  string AV137Priderixwwds_24_tfccsgrupohora_sel ,
															  string AV136Priderixwwds_23_tfccsgrupohora ,
															  string A319VELRANEXGrupoDescripcion ,
															  string A1tbCountry ,
															  string A2VELRANEXGrupoID ,
															  string A1154VELRANEXGrupoUsuario ,
															  DateTime A1155VELRANEXGrupoFecha ,
															  string A1156VELRANEXGrupoHora )
		{
			StringBuilder sWhereString = new StringBuilder();
			string scmdbuf;
			// Flag layout matches prmP009J3, which lists the same eighteen entries as prmP009J2.
			short[] GXv_int183 = new short[18];
			Object[] GXv_Object184 = new Object[2];
			// VELRANEXGrupoID is column 1 and tbCountry is column 6, as getResults case 1 reads them.
			scmdbuf = "SELECT [VELRANEXGrupoID], [VELRANEXGrupoHora], [VELRANEXGrupoFecha], [VELRANEXGrupoUsuario], [VELRANEXGrupoEstado], [tbCountry], [VELRANEXGrupoDescripcion]";
			// Each builder reads only [PrideRix], with no joins, so every filter here is on a
			// column of that one table.
			scmdbuf = scmdbuf + " FROM [PrideRix]";
			// A selector other than "CCSGRUPODESCRIPCION" fails both group-1 tests, so slots 0 and
			// 1 are set and the description is not filtered by this group.
			if ( ( StringUtil.StrCmp(AV114Priderixwwds_1_dynamicfiltersselector1, "CCSGRUPODESCRIPCION") == 0 ) && ( AV115Priderixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV116Priderixwwds_3_ccsgrupodescripcion1)) ) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoDescripcion] like @lV116Priderixwwds_3_ccsgrupodescripcion1)");
			}
			else
			{
				GXv_int183[0] = 1;
			}
			if ( ( StringUtil.StrCmp(AV114Priderixwwds_1_dynamicfiltersselector1, "CCSGRUPODESCRIPCION") == 0 ) && ( AV115Priderixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV116Priderixwwds_3_ccsgrupodescripcion1)) ) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoDescripcion] like '%' + @lV116Priderixwwds_3_ccsgrupodescripcion1)");
			}
			else
			{
				GXv_int183[1] = 1;
			}
			// Example: enabled2 true, selector2 "CCSGRUPODESCRIPCION", operator2 0 and value "x
			// ". The value passes, since RTrim leaves "x". The parameter is the whole pattern,
			// slot 2 stays 0, and slot 3 is set by the next test.
			if ( AV117Priderixwwds_4_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV118Priderixwwds_5_dynamicfiltersselector2, "CCSGRUPODESCRIPCION") == 0 ) && ( AV119Priderixwwds_6_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV120Priderixwwds_7_ccsgrupodescripcion2)) ) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoDescripcion] like @lV120Priderixwwds_7_ccsgrupodescripcion2)");
			}
			else
			{
				GXv_int183[2] = 1;
			}
			if ( AV117Priderixwwds_4_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV118Priderixwwds_5_dynamicfiltersselector2, "CCSGRUPODESCRIPCION") == 0 ) && ( AV119Priderixwwds_6_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV120Priderixwwds_7_ccsgrupodescripcion2)) ) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoDescripcion] like '%' + @lV120Priderixwwds_7_ccsgrupodescripcion2)");
			}
			else
			{
				GXv_int183[3] = 1;
			}
			if ( AV121Priderixwwds_8_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV122Priderixwwds_9_dynamicfiltersselector3, "CCSGRUPODESCRIPCION") == 0 ) && ( AV123Priderixwwds_10_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV124Priderixwwds_11_ccsgrupodescripcion3)) ) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoDescripcion] like @lV124Priderixwwds_11_ccsgrupodescripcion3)");
			}
			else
			{
				GXv_int183[4] = 1;
			}
			if ( AV121Priderixwwds_8_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV122Priderixwwds_9_dynamicfiltersselector3, "CCSGRUPODESCRIPCION") == 0 ) && ( AV123Priderixwwds_10_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV124Priderixwwds_11_ccsgrupodescripcion3)) ) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoDescripcion] like '%' + @lV124Priderixwwds_11_ccsgrupodescripcion3)");
			}
			else
			{
				GXv_int183[5] = 1;
			}
			// Pattern text made only of trailing spaces counts as blank after RTrim, so it adds no
			// clause and slot 6 is set.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV126Priderixwwds_13_tftbcountry_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV125Priderixwwds_12_tftbcountry)) ) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV125Priderixwwds_12_tftbcountry)");
			}
			else
			{
				GXv_int183[6] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV126Priderixwwds_13_tftbcountry_sel))) )
			{
				AddWhere(sWhereString, "([tbCountry] = @AV126Priderixwwds_13_tftbcountry_sel)");
			}
			else
			{
				GXv_int183[7] = 1;
			}
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV128Priderixwwds_15_tfccsgrupoid_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV127Priderixwwds_14_tfccsgrupoid)) ) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV127Priderixwwds_14_tfccsgrupoid)");
			}
			else
			{
				GXv_int183[8] = 1;
			}
			// A selected ID always produces this equality clause, whatever pattern was typed. That
			// makes slot 9 the only one of the pair that is 0.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV128Priderixwwds_15_tfccsgrupoid_sel))) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV128Priderixwwds_15_tfccsgrupoid_sel)");
			}
			else
			{
				GXv_int183[9] = 1;
			}
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV130Priderixwwds_17_tfccsgrupodescripcion_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV129Priderixwwds_16_tfccsgrupodescripcion)) ) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoDescripcion] like @lV129Priderixwwds_16_tfccsgrupodescripcion)");
			}
			else
			{
				GXv_int183[10] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV130Priderixwwds_17_tfccsgrupodescripcion_sel))) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoDescripcion] = @AV130Priderixwwds_17_tfccsgrupodescripcion_sel)");
			}
			else
			{
				GXv_int183[11] = 1;
			}
			// A count of 0 adds nothing and touches no flag slot, because status has none.
			if ( AV131Priderixwwds_18_tfccsgrupoestado_sels_Count > 0 )
			{
				AddWhere(sWhereString, "(" + new GxDbmsUtils(new GxSqlServer()).ValueList(AV131Priderixwwds_18_tfccsgrupoestado_sels, "[VELRANEXGrupoEstado] IN (", ")") + ")");
			}
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV133Priderixwwds_20_tfccsgrupousuario_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV132Priderixwwds_19_tfccsgrupousuario)) ) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoUsuario] like @lV132Priderixwwds_19_tfccsgrupousuario)");
			}
			else
			{
				GXv_int183[12] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV133Priderixwwds_20_tfccsgrupousuario_sel))) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoUsuario] = @AV133Priderixwwds_20_tfccsgrupousuario_sel)");
			}
			else
			{
				GXv_int183[13] = 1;
			}
			// Dates are compared against VELRANEXGrupoFecha only. The hour column is filtered
			// separately as text below, so the date range does not take the hour into account.
			if ( ! (DateTime.MinValue==AV134Priderixwwds_21_tfccsgrupofecha) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoFecha] >= @AV134Priderixwwds_21_tfccsgrupofecha)");
			}
			else
			{
				GXv_int183[14] = 1;
			}
			if ( ! (DateTime.MinValue==AV135Priderixwwds_22_tfccsgrupofecha_to) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoFecha] <= @AV135Priderixwwds_22_tfccsgrupofecha_to)");
			}
			else
			{
				GXv_int183[15] = 1;
			}
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV137Priderixwwds_24_tfccsgrupohora_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV136Priderixwwds_23_tfccsgrupohora)) ) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoHora] like @lV136Priderixwwds_23_tfccsgrupohora)");
			}
			else
			{
				GXv_int183[16] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV137Priderixwwds_24_tfccsgrupohora_sel))) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoHora] = @AV137Priderixwwds_24_tfccsgrupohora_sel)");
			}
			else
			{
				GXv_int183[17] = 1;
			}
			// The clause text must be appended before the ORDER BY; reversing these two lines
			// would put the filters after the sort.
			scmdbuf += sWhereString;
			// Sorts by the ID, the first column of this SELECT.
			scmdbuf = scmdbuf + " ORDER BY [VELRANEXGrupoID]";
			// Same pair shape as every builder: the text at 0 and the flags at 1.
			GXv_Object184[0] = scmdbuf;
			GXv_Object184[1] = GXv_int183;
			return GXv_Object184;
		}

		/// <summary>
		/// Cursor 2 builder, sorted by description. Its SELECT starts with the nullable
		/// description, so getResults case 2 reads it with a null flag and ends with country at
		/// column 7.
		/// </summary>
		protected Object[] conditional_P009J4(IGxContext context, short A454VELRANEXGrupoEstado ,
															  GxSimpleCollection<short> AV131Priderixwwds_18_tfccsgrupoestado_sels ,
															  string AV114Priderixwwds_1_dynamicfiltersselector1 ,
															  short AV115Priderixwwds_2_dynamicfiltersoperator1 ,
															  string AV116Priderixwwds_3_ccsgrupodescripcion1 ,
															  bool AV117Priderixwwds_4_dynamicfiltersenabled2 ,
															  string AV118Priderixwwds_5_dynamicfiltersselector2 ,
															  short AV119Priderixwwds_6_dynamicfiltersoperator2 ,
															  string AV120Priderixwwds_7_ccsgrupodescripcion2 ,
															  bool AV121Priderixwwds_8_dynamicfiltersenabled3 ,
															  string AV122Priderixwwds_9_dynamicfiltersselector3 ,
															  short AV123Priderixwwds_10_dynamicfiltersoperator3 ,
															  string AV124Priderixwwds_11_ccsgrupodescripcion3 ,
															  string AV126Priderixwwds_13_tftbcountry_sel ,
															  string AV125Priderixwwds_12_tftbcountry ,
															  string AV128Priderixwwds_15_tfccsgrupoid_sel ,
															  string AV127Priderixwwds_14_tfccsgrupoid ,
															  string AV130Priderixwwds_17_tfccsgrupodescripcion_sel ,
															  string AV129Priderixwwds_16_tfccsgrupodescripcion ,
															  int AV131Priderixwwds_18_tfccsgrupoestado_sels_Count ,
															  string AV133Priderixwwds_20_tfccsgrupousuario_sel ,
															  string AV132Priderixwwds_19_tfccsgrupousuario ,
															  DateTime AV134Priderixwwds_21_tfccsgrupofecha ,
															  DateTime AV135Priderixwwds_22_tfccsgrupofecha_to ,
															  string AV137Priderixwwds_24_tfccsgrupohora_sel ,
															  string AV136Priderixwwds_23_tfccsgrupohora ,
															  string A319VELRANEXGrupoDescripcion ,
															  string A1tbCountry ,
															  string A2VELRANEXGrupoID ,
															  string A1154VELRANEXGrupoUsuario ,
															  DateTime A1155VELRANEXGrupoFecha ,
															  string A1156VELRANEXGrupoHora )
		{
			StringBuilder sWhereString = new StringBuilder();
			string scmdbuf;
			// Slot meanings match prmP009J4, position for position.
			short[] GXv_int185 = new short[18];
			Object[] GXv_Object186 = new Object[2];
			// This column order fixes getResults case 2: description 1, hour 2, date 3, user 4,
			// status 5, ID 6, country 7.
			scmdbuf = "SELECT [VELRANEXGrupoDescripcion], [VELRANEXGrupoHora], [VELRANEXGrupoFecha], [VELRANEXGrupoUsuario], [VELRANEXGrupoEstado], [VELRANEXGrupoID], [tbCountry]";
			scmdbuf = scmdbuf + " FROM [PrideRix]";
			// The three dynamic groups can all target the description, so several patterns may
			// constrain this query together with the description pair below.
			if ( ( StringUtil.StrCmp(AV114Priderixwwds_1_dynamicfiltersselector1, "CCSGRUPODESCRIPCION") == 0 ) && ( AV115Priderixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV116Priderixwwds_3_ccsgrupodescripcion1)) ) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoDescripcion] like @lV116Priderixwwds_3_ccsgrupodescripcion1)");
			}
			else
			{
				GXv_int185[0] = 1;
			}
			if ( ( StringUtil.StrCmp(AV114Priderixwwds_1_dynamicfiltersselector1, "CCSGRUPODESCRIPCION") == 0 ) && ( AV115Priderixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV116Priderixwwds_3_ccsgrupodescripcion1)) ) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoDescripcion] like '%' + @lV116Priderixwwds_3_ccsgrupodescripcion1)");
			}
			else
			{
				GXv_int185[1] = 1;
			}
			if ( AV117Priderixwwds_4_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV118Priderixwwds_5_dynamicfiltersselector2, "CCSGRUPODESCRIPCION") == 0 ) && ( AV119Priderixwwds_6_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV120Priderixwwds_7_ccsgrupodescripcion2)) ) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoDescripcion] like @lV120Priderixwwds_7_ccsgrupodescripcion2)");
			}
			else
			{
				GXv_int185[2] = 1;
			}
			if ( AV117Priderixwwds_4_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV118Priderixwwds_5_dynamicfiltersselector2, "CCSGRUPODESCRIPCION") == 0 ) && ( AV119Priderixwwds_6_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV120Priderixwwds_7_ccsgrupodescripcion2)) ) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoDescripcion] like '%' + @lV120Priderixwwds_7_ccsgrupodescripcion2)");
			}
			else
			{
				GXv_int185[3] = 1;
			}
			if ( AV121Priderixwwds_8_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV122Priderixwwds_9_dynamicfiltersselector3, "CCSGRUPODESCRIPCION") == 0 ) && ( AV123Priderixwwds_10_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV124Priderixwwds_11_ccsgrupodescripcion3)) ) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoDescripcion] like @lV124Priderixwwds_11_ccsgrupodescripcion3)");
			}
			else
			{
				GXv_int185[4] = 1;
			}
			if ( AV121Priderixwwds_8_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV122Priderixwwds_9_dynamicfiltersselector3, "CCSGRUPODESCRIPCION") == 0 ) && ( AV123Priderixwwds_10_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV124Priderixwwds_11_ccsgrupodescripcion3)) ) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoDescripcion] like '%' + @lV124Priderixwwds_11_ccsgrupodescripcion3)");
			}
			else
			{
				GXv_int185[5] = 1;
			}
			// Example: a blank country pattern and a blank selection set slots 6 and 7 here and in
			// the next test, and add no country clause.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV126Priderixwwds_13_tftbcountry_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV125Priderixwwds_12_tftbcountry)) ) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV125Priderixwwds_12_tftbcountry)");
			}
			else
			{
				GXv_int185[6] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV126Priderixwwds_13_tftbcountry_sel))) )
			{
				AddWhere(sWhereString, "([tbCountry] = @AV126Priderixwwds_13_tftbcountry_sel)");
			}
			else
			{
				GXv_int185[7] = 1;
			}
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV128Priderixwwds_15_tfccsgrupoid_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV127Priderixwwds_14_tfccsgrupoid)) ) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV127Priderixwwds_14_tfccsgrupoid)");
			}
			else
			{
				GXv_int185[8] = 1;
			}
			// Selected ID: exact match against a 20-character value, slot 9 when absent.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV128Priderixwwds_15_tfccsgrupoid_sel))) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV128Priderixwwds_15_tfccsgrupoid_sel)");
			}
			else
			{
				GXv_int185[9] = 1;
			}
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV130Priderixwwds_17_tfccsgrupodescripcion_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV129Priderixwwds_16_tfccsgrupodescripcion)) ) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoDescripcion] like @lV129Priderixwwds_16_tfccsgrupodescripcion)");
			}
			else
			{
				GXv_int185[10] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV130Priderixwwds_17_tfccsgrupodescripcion_sel))) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoDescripcion] = @AV130Priderixwwds_17_tfccsgrupodescripcion_sel)");
			}
			else
			{
				GXv_int185[11] = 1;
			}
			// The status values are part of the SQL text, so two calls with different status
			// selections produce different statement text even when all bound values match.
			if ( AV131Priderixwwds_18_tfccsgrupoestado_sels_Count > 0 )
			{
				AddWhere(sWhereString, "(" + new GxDbmsUtils(new GxSqlServer()).ValueList(AV131Priderixwwds_18_tfccsgrupoestado_sels, "[VELRANEXGrupoEstado] IN (", ")") + ")");
			}
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV133Priderixwwds_20_tfccsgrupousuario_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV132Priderixwwds_19_tfccsgrupousuario)) ) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoUsuario] like @lV132Priderixwwds_19_tfccsgrupousuario)");
			}
			else
			{
				GXv_int185[12] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV133Priderixwwds_20_tfccsgrupousuario_sel))) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoUsuario] = @AV133Priderixwwds_20_tfccsgrupousuario_sel)");
			}
			else
			{
				GXv_int185[13] = 1;
			}
			// Lower date bound for cursor 2, skipped when it equals DateTime.MinValue.
			if ( ! (DateTime.MinValue==AV134Priderixwwds_21_tfccsgrupofecha) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoFecha] >= @AV134Priderixwwds_21_tfccsgrupofecha)");
			}
			else
			{
				GXv_int185[14] = 1;
			}
			if ( ! (DateTime.MinValue==AV135Priderixwwds_22_tfccsgrupofecha_to) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoFecha] <= @AV135Priderixwwds_22_tfccsgrupofecha_to)");
			}
			else
			{
				GXv_int185[15] = 1;
			}
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV137Priderixwwds_24_tfccsgrupohora_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV136Priderixwwds_23_tfccsgrupohora)) ) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoHora] like @lV136Priderixwwds_23_tfccsgrupohora)");
			}
			else
			{
				GXv_int185[16] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV137Priderixwwds_24_tfccsgrupohora_sel))) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoHora] = @AV137Priderixwwds_24_tfccsgrupohora_sel)");
			}
			else
			{
				GXv_int185[17] = 1;
			}
			// With no clauses, sWhereString adds nothing and the statement goes straight from FROM
			// to ORDER BY.
			scmdbuf += sWhereString;
			// Rows come out ordered by description, the column this SELECT lists first.
			scmdbuf = scmdbuf + " ORDER BY [VELRANEXGrupoDescripcion]";
			GXv_Object186[0] = scmdbuf;
			GXv_Object186[1] = GXv_int185;
			return GXv_Object186;
		}

		/// <summary>
		/// Cursor 3 builder, sorted by user. The user column comes first in the SELECT and status
		/// moves to position 4, as getResults case 3 expects.
		/// </summary>
		protected Object[] conditional_P009J5(IGxContext context, short A454VELRANEXGrupoEstado ,
															  GxSimpleCollection<short> AV131Priderixwwds_18_tfccsgrupoestado_sels ,
															  string AV114Priderixwwds_1_dynamicfiltersselector1 ,
															  short AV115Priderixwwds_2_dynamicfiltersoperator1 ,
															  string AV116Priderixwwds_3_ccsgrupodescripcion1 ,
															  bool AV117Priderixwwds_4_dynamicfiltersenabled2 ,
															  string AV118Priderixwwds_5_dynamicfiltersselector2 ,
															  short AV119Priderixwwds_6_dynamicfiltersoperator2 ,
															  string AV120Priderixwwds_7_ccsgrupodescripcion2 ,
															  bool AV121Priderixwwds_8_dynamicfiltersenabled3 ,
															  string AV122Priderixwwds_9_dynamicfiltersselector3 ,
															  short AV123Priderixwwds_10_dynamicfiltersoperator3 ,
															  string AV124Priderixwwds_11_ccsgrupodescripcion3 ,
															  string AV126Priderixwwds_13_tftbcountry_sel ,
															  string AV125Priderixwwds_12_tftbcountry ,
															  string AV128Priderixwwds_15_tfccsgrupoid_sel ,
															  string AV127Priderixwwds_14_tfccsgrupoid ,
															  string AV130Priderixwwds_17_tfccsgrupodescripcion_sel ,
															  string AV129Priderixwwds_16_tfccsgrupodescripcion ,
															  int AV131Priderixwwds_18_tfccsgrupoestado_sels_Count ,
															  string AV133Priderixwwds_20_tfccsgrupousuario_sel ,
															  string AV132Priderixwwds_19_tfccsgrupousuario ,
															  DateTime AV134Priderixwwds_21_tfccsgrupofecha ,
															  DateTime AV135Priderixwwds_22_tfccsgrupofecha_to ,
															  string AV137Priderixwwds_24_tfccsgrupohora_sel ,
															  string AV136Priderixwwds_23_tfccsgrupohora ,
															  string A319VELRANEXGrupoDescripcion ,
															  string A1tbCountry ,
															  string A2VELRANEXGrupoID ,
															  string A1154VELRANEXGrupoUsuario ,
															  DateTime A1155VELRANEXGrupoFecha ,
															  string A1156VELRANEXGrupoHora )
		{
			StringBuilder sWhereString = new StringBuilder();
			string scmdbuf;
			// Eighteen flags, in step with prmP009J5.
			short[] GXv_int187 = new short[18];
			Object[] GXv_Object188 = new Object[2];
			// Order: user 1, hour 2, date 3, status 4, ID 5, country 6, description 7. Changing it
			// means changing case 3 of getResults the same way.
			scmdbuf = "SELECT [VELRANEXGrupoUsuario], [VELRANEXGrupoHora], [VELRANEXGrupoFecha], [VELRANEXGrupoEstado], [VELRANEXGrupoID], [tbCountry], [VELRANEXGrupoDescripcion]";
			scmdbuf = scmdbuf + " FROM [PrideRix]";
			// Group-1 operator 0 test, the same as in the other builders; its flag goes to slot 0.
			if ( ( StringUtil.StrCmp(AV114Priderixwwds_1_dynamicfiltersselector1, "CCSGRUPODESCRIPCION") == 0 ) && ( AV115Priderixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV116Priderixwwds_3_ccsgrupodescripcion1)) ) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoDescripcion] like @lV116Priderixwwds_3_ccsgrupodescripcion1)");
			}
			else
			{
				GXv_int187[0] = 1;
			}
			if ( ( StringUtil.StrCmp(AV114Priderixwwds_1_dynamicfiltersselector1, "CCSGRUPODESCRIPCION") == 0 ) && ( AV115Priderixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV116Priderixwwds_3_ccsgrupodescripcion1)) ) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoDescripcion] like '%' + @lV116Priderixwwds_3_ccsgrupodescripcion1)");
			}
			else
			{
				GXv_int187[1] = 1;
			}
			// Group 2 only counts when its enabled flag is true; otherwise both of its slots
			// become 1.
			if ( AV117Priderixwwds_4_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV118Priderixwwds_5_dynamicfiltersselector2, "CCSGRUPODESCRIPCION") == 0 ) && ( AV119Priderixwwds_6_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV120Priderixwwds_7_ccsgrupodescripcion2)) ) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoDescripcion] like @lV120Priderixwwds_7_ccsgrupodescripcion2)");
			}
			else
			{
				GXv_int187[2] = 1;
			}
			if ( AV117Priderixwwds_4_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV118Priderixwwds_5_dynamicfiltersselector2, "CCSGRUPODESCRIPCION") == 0 ) && ( AV119Priderixwwds_6_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV120Priderixwwds_7_ccsgrupodescripcion2)) ) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoDescripcion] like '%' + @lV120Priderixwwds_7_ccsgrupodescripcion2)");
			}
			else
			{
				GXv_int187[3] = 1;
			}
			if ( AV121Priderixwwds_8_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV122Priderixwwds_9_dynamicfiltersselector3, "CCSGRUPODESCRIPCION") == 0 ) && ( AV123Priderixwwds_10_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV124Priderixwwds_11_ccsgrupodescripcion3)) ) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoDescripcion] like @lV124Priderixwwds_11_ccsgrupodescripcion3)");
			}
			else
			{
				GXv_int187[4] = 1;
			}
			if ( AV121Priderixwwds_8_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV122Priderixwwds_9_dynamicfiltersselector3, "CCSGRUPODESCRIPCION") == 0 ) && ( AV123Priderixwwds_10_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV124Priderixwwds_11_ccsgrupodescripcion3)) ) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoDescripcion] like '%' + @lV124Priderixwwds_11_ccsgrupodescripcion3)");
			}
			else
			{
				GXv_int187[5] = 1;
			}
			// Country pattern, used only while no country is selected.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV126Priderixwwds_13_tftbcountry_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV125Priderixwwds_12_tftbcountry)) ) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV125Priderixwwds_12_tftbcountry)");
			}
			else
			{
				GXv_int187[6] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV126Priderixwwds_13_tftbcountry_sel))) )
			{
				AddWhere(sWhereString, "([tbCountry] = @AV126Priderixwwds_13_tftbcountry_sel)");
			}
			else
			{
				GXv_int187[7] = 1;
			}
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV128Priderixwwds_15_tfccsgrupoid_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV127Priderixwwds_14_tfccsgrupoid)) ) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV127Priderixwwds_14_tfccsgrupoid)");
			}
			else
			{
				GXv_int187[8] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV128Priderixwwds_15_tfccsgrupoid_sel))) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV128Priderixwwds_15_tfccsgrupoid_sel)");
			}
			else
			{
				GXv_int187[9] = 1;
			}
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV130Priderixwwds_17_tfccsgrupodescripcion_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV129Priderixwwds_16_tfccsgrupodescripcion)) ) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoDescripcion] like @lV129Priderixwwds_16_tfccsgrupodescripcion)");
			}
			else
			{
				GXv_int187[10] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV130Priderixwwds_17_tfccsgrupodescripcion_sel))) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoDescripcion] = @AV130Priderixwwds_17_tfccsgrupodescripcion_sel)");
			}
			else
			{
				GXv_int187[11] = 1;
			}
			// The status IN list is built the same way as in the other builders and adds no flag
			// slot.
			if ( AV131Priderixwwds_18_tfccsgrupoestado_sels_Count > 0 )
			{
				AddWhere(sWhereString, "(" + new GxDbmsUtils(new GxSqlServer()).ValueList(AV131Priderixwwds_18_tfccsgrupoestado_sels, "[VELRANEXGrupoEstado] IN (", ")") + ")");
			}
			// User pattern, considered only when no user is selected; it fills slot 12 otherwise.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV133Priderixwwds_20_tfccsgrupousuario_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV132Priderixwwds_19_tfccsgrupousuario)) ) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoUsuario] like @lV132Priderixwwds_19_tfccsgrupousuario)");
			}
			else
			{
				GXv_int187[12] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV133Priderixwwds_20_tfccsgrupousuario_sel))) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoUsuario] = @AV133Priderixwwds_20_tfccsgrupousuario_sel)");
			}
			else
			{
				GXv_int187[13] = 1;
			}
			// Inclusive lower date bound; DateTime.MinValue skips it and sets slot 14.
			if ( ! (DateTime.MinValue==AV134Priderixwwds_21_tfccsgrupofecha) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoFecha] >= @AV134Priderixwwds_21_tfccsgrupofecha)");
			}
			else
			{
				GXv_int187[14] = 1;
			}
			// Inclusive upper date bound; DateTime.MinValue skips it and sets slot 15.
			if ( ! (DateTime.MinValue==AV135Priderixwwds_22_tfccsgrupofecha_to) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoFecha] <= @AV135Priderixwwds_22_tfccsgrupofecha_to)");
			}
			else
			{
				GXv_int187[15] = 1;
			}
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV137Priderixwwds_24_tfccsgrupohora_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV136Priderixwwds_23_tfccsgrupohora)) ) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoHora] like @lV136Priderixwwds_23_tfccsgrupohora)");
			}
			else
			{
				GXv_int187[16] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV137Priderixwwds_24_tfccsgrupohora_sel))) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoHora] = @AV137Priderixwwds_24_tfccsgrupohora_sel)");
			}
			else
			{
				GXv_int187[17] = 1;
			}
			scmdbuf += sWhereString;
			// Sorted by user, the first column of this SELECT.
			scmdbuf = scmdbuf + " ORDER BY [VELRANEXGrupoUsuario]";
			GXv_Object188[0] = scmdbuf;
			GXv_Object188[1] = GXv_int187;
			// The same two-element shape that getDynamicStatement passes back for every cursor.
			return GXv_Object188;
		}

		/// <summary>
		/// Cursor 4 builder, sorted by hour. The user drops to column 3, and from column 4 on the
		/// SELECT matches conditional_P009J5.
		/// </summary>
		protected Object[] conditional_P009J6(IGxContext context, short A454VELRANEXGrupoEstado ,
															  GxSimpleCollection<short> AV131Priderixwwds_18_tfccsgrupoestado_sels ,
															  string AV114Priderixwwds_1_dynamicfiltersselector1 ,
															  short AV115Priderixwwds_2_dynamicfiltersoperator1 ,
															  string AV116Priderixwwds_3_ccsgrupodescripcion1 ,
															  bool AV117Priderixwwds_4_dynamicfiltersenabled2 ,
															  string AV118Priderixwwds_5_dynamicfiltersselector2 ,
															  short AV119Priderixwwds_6_dynamicfiltersoperator2 ,
															  string AV120Priderixwwds_7_ccsgrupodescripcion2 ,
															  bool AV121Priderixwwds_8_dynamicfiltersenabled3 ,
															  string AV122Priderixwwds_9_dynamicfiltersselector3 ,
															  short AV123Priderixwwds_10_dynamicfiltersoperator3 ,
															  string AV124Priderixwwds_11_ccsgrupodescripcion3 ,
															  string AV126Priderixwwds_13_tftbcountry_sel ,
															  string AV125Priderixwwds_12_tftbcountry ,
															  string AV128Priderixwwds_15_tfccsgrupoid_sel ,
															  string AV127Priderixwwds_14_tfccsgrupoid ,
															  string AV130Priderixwwds_17_tfccsgrupodescripcion_sel ,
															  string AV129Priderixwwds_16_tfccsgrupodescripcion ,
															  int AV131Priderixwwds_18_tfccsgrupoestado_sels_Count ,
															  string AV133Priderixwwds_20_tfccsgrupousuario_sel ,
															  string AV132Priderixwwds_19_tfccsgrupousuario ,
															  DateTime AV134Priderixwwds_21_tfccsgrupofecha ,
															  DateTime AV135Priderixwwds_22_tfccsgrupofecha_to ,
															  string AV137Priderixwwds_24_tfccsgrupohora_sel ,
															  string AV136Priderixwwds_23_tfccsgrupohora ,
															  string A319VELRANEXGrupoDescripcion ,
															  string A1tbCountry ,
															  string A2VELRANEXGrupoID ,
															  string A1154VELRANEXGrupoUsuario ,
															  DateTime A1155VELRANEXGrupoFecha ,
															  string A1156VELRANEXGrupoHora )
		{
			StringBuilder sWhereString = new StringBuilder();
			string scmdbuf;
			// Flags indexed like prmP009J6; a slot set to 1 means its parameter has no clause in
			// the text.
			short[] GXv_int189 = new short[18];
			Object[] GXv_Object190 = new Object[2];
			// Order: hour 1, date 2, user 3, status 4, ID 5, country 6, description 7, as
			// getResults case 4 reads them.
			scmdbuf = "SELECT [VELRANEXGrupoHora], [VELRANEXGrupoFecha], [VELRANEXGrupoUsuario], [VELRANEXGrupoEstado], [VELRANEXGrupoID], [tbCountry], [VELRANEXGrupoDescripcion]";
			scmdbuf = scmdbuf + " FROM [PrideRix]";
			// The same description tests as every other builder. Only the SELECT and ORDER BY make
			// this cursor different.
			if ( ( StringUtil.StrCmp(AV114Priderixwwds_1_dynamicfiltersselector1, "CCSGRUPODESCRIPCION") == 0 ) && ( AV115Priderixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV116Priderixwwds_3_ccsgrupodescripcion1)) ) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoDescripcion] like @lV116Priderixwwds_3_ccsgrupodescripcion1)");
			}
			else
			{
				GXv_int189[0] = 1;
			}
			if ( ( StringUtil.StrCmp(AV114Priderixwwds_1_dynamicfiltersselector1, "CCSGRUPODESCRIPCION") == 0 ) && ( AV115Priderixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV116Priderixwwds_3_ccsgrupodescripcion1)) ) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoDescripcion] like '%' + @lV116Priderixwwds_3_ccsgrupodescripcion1)");
			}
			else
			{
				GXv_int189[1] = 1;
			}
			if ( AV117Priderixwwds_4_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV118Priderixwwds_5_dynamicfiltersselector2, "CCSGRUPODESCRIPCION") == 0 ) && ( AV119Priderixwwds_6_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV120Priderixwwds_7_ccsgrupodescripcion2)) ) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoDescripcion] like @lV120Priderixwwds_7_ccsgrupodescripcion2)");
			}
			else
			{
				GXv_int189[2] = 1;
			}
			if ( AV117Priderixwwds_4_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV118Priderixwwds_5_dynamicfiltersselector2, "CCSGRUPODESCRIPCION") == 0 ) && ( AV119Priderixwwds_6_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV120Priderixwwds_7_ccsgrupodescripcion2)) ) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoDescripcion] like '%' + @lV120Priderixwwds_7_ccsgrupodescripcion2)");
			}
			else
			{
				GXv_int189[3] = 1;
			}
			if ( AV121Priderixwwds_8_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV122Priderixwwds_9_dynamicfiltersselector3, "CCSGRUPODESCRIPCION") == 0 ) && ( AV123Priderixwwds_10_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV124Priderixwwds_11_ccsgrupodescripcion3)) ) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoDescripcion] like @lV124Priderixwwds_11_ccsgrupodescripcion3)");
			}
			else
			{
				GXv_int189[4] = 1;
			}
			if ( AV121Priderixwwds_8_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV122Priderixwwds_9_dynamicfiltersselector3, "CCSGRUPODESCRIPCION") == 0 ) && ( AV123Priderixwwds_10_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV124Priderixwwds_11_ccsgrupodescripcion3)) ) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoDescripcion] like '%' + @lV124Priderixwwds_11_ccsgrupodescripcion3)");
			}
			else
			{
				GXv_int189[5] = 1;
			}
			// Country pair, slots 6 and 7, with the pattern yielding to any selected value.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV126Priderixwwds_13_tftbcountry_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV125Priderixwwds_12_tftbcountry)) ) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV125Priderixwwds_12_tftbcountry)");
			}
			else
			{
				GXv_int189[6] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV126Priderixwwds_13_tftbcountry_sel))) )
			{
				AddWhere(sWhereString, "([tbCountry] = @AV126Priderixwwds_13_tftbcountry_sel)");
			}
			else
			{
				GXv_int189[7] = 1;
			}
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV128Priderixwwds_15_tfccsgrupoid_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV127Priderixwwds_14_tfccsgrupoid)) ) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV127Priderixwwds_14_tfccsgrupoid)");
			}
			else
			{
				GXv_int189[8] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV128Priderixwwds_15_tfccsgrupoid_sel))) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV128Priderixwwds_15_tfccsgrupoid_sel)");
			}
			else
			{
				GXv_int189[9] = 1;
			}
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV130Priderixwwds_17_tfccsgrupodescripcion_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV129Priderixwwds_16_tfccsgrupodescripcion)) ) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoDescripcion] like @lV129Priderixwwds_16_tfccsgrupodescripcion)");
			}
			else
			{
				GXv_int189[10] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV130Priderixwwds_17_tfccsgrupodescripcion_sel))) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoDescripcion] = @AV130Priderixwwds_17_tfccsgrupodescripcion_sel)");
			}
			else
			{
				GXv_int189[11] = 1;
			}
			// Status clause only for a count above zero, with values written into the text.
			if ( AV131Priderixwwds_18_tfccsgrupoestado_sels_Count > 0 )
			{
				AddWhere(sWhereString, "(" + new GxDbmsUtils(new GxSqlServer()).ValueList(AV131Priderixwwds_18_tfccsgrupoestado_sels, "[VELRANEXGrupoEstado] IN (", ")") + ")");
			}
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV133Priderixwwds_20_tfccsgrupousuario_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV132Priderixwwds_19_tfccsgrupousuario)) ) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoUsuario] like @lV132Priderixwwds_19_tfccsgrupousuario)");
			}
			else
			{
				GXv_int189[12] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV133Priderixwwds_20_tfccsgrupousuario_sel))) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoUsuario] = @AV133Priderixwwds_20_tfccsgrupousuario_sel)");
			}
			else
			{
				GXv_int189[13] = 1;
			}
			// Date bounds, slots 14 and 15; each one is independent and inclusive.
			if ( ! (DateTime.MinValue==AV134Priderixwwds_21_tfccsgrupofecha) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoFecha] >= @AV134Priderixwwds_21_tfccsgrupofecha)");
			}
			else
			{
				GXv_int189[14] = 1;
			}
			if ( ! (DateTime.MinValue==AV135Priderixwwds_22_tfccsgrupofecha_to) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoFecha] <= @AV135Priderixwwds_22_tfccsgrupofecha_to)");
			}
			else
			{
				GXv_int189[15] = 1;
			}
			// Hour pattern, used only when no hour is selected; otherwise slot 16 is set.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV137Priderixwwds_24_tfccsgrupohora_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV136Priderixwwds_23_tfccsgrupohora)) ) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoHora] like @lV136Priderixwwds_23_tfccsgrupohora)");
			}
			else
			{
				GXv_int189[16] = 1;
			}
			// An exact hour match takes the selected value as an 8-character string.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV137Priderixwwds_24_tfccsgrupohora_sel))) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoHora] = @AV137Priderixwwds_24_tfccsgrupohora_sel)");
			}
			else
			{
				GXv_int189[17] = 1;
			}
			scmdbuf += sWhereString;
			// Sorted by the hour column, which this helper binds and reads as an 8-character
			// string.
			scmdbuf = scmdbuf + " ORDER BY [VELRANEXGrupoHora]";
			GXv_Object190[0] = scmdbuf;
			GXv_Object190[1] = GXv_int189;
			// Returns the SQL text and the flags for cursor 4.
			return GXv_Object190;
		}

	}

}
