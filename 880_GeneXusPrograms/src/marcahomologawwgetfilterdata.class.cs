/*
 * Builds and reads the SQL for four list queries over the [MarcaHomologa] table, all filtered by
 * the same set of up to 48 optional conditions. cursorDefinitions fills the shared static def
 * array once with four cursor definitions and their 48-entry parameter lists, and getCursors wraps
 * them in ForEachCursor objects. For each call, getDynamicStatement receives the caller's 42
 * packed filter values, picks one of the four conditional_ builders by cursor number, and returns
 * the SQL text plus a 48-slot flag array marking which clauses were left out. Cursor 0 returns
 * only distinct [MarcaReal] values; cursors 1 to 3 return all five columns, sorted by [MarcaHomo],
 * [MarcaHomoUsuario] or [MarcaHomoHora]. getResults then copies each fetched row into
 * caller-supplied one-element arrays, using the column order of that cursor's SELECT.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using System;
using System.Text;
namespace GeneXus.Programs {
	/// <summary>
	/// Implements IDataStoreHelper on top of DataStoreHelperBase for four cursors numbered 0 to 3.
	/// The class keeps no instance fields, so the static def array is the only state that lasts
	/// between calls. A cursor number i is at once the index into def, the case label in getResults
	/// and the case label in getDynamicStatement. Any cursor added, removed or reordered has to
	/// change in all three places together.
	/// </summary>
	public class marcahomologawwgetfilterdata__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns one ForEachCursor per CursorDef, wrapping def[0] to def[3] in that order. Each
		/// call creates new cursor objects, but they all refer to the same CursorDef instances held
		/// in the static field.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// def starts out null, so it must be filled before the array below reads def[0] to
			// def[3]. Reading them first would throw a NullReferenceException.
			cursorDefinitions();
			// Array position is the cursor number. Position 0 is the DISTINCT query built by
			// conditional_P00AP2. Positions 1, 2 and 3 are the plain selects built by
			// conditional_P00AP3, conditional_P00AP4 and conditional_P00AP5.
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
				,new ForEachCursor(def[3])
			};
		}

		/// <summary>
		/// Shared by every instance of the class. It is assigned only inside the null check of
		/// cursorDefinitions, so once built it lasts for the life of the process. Edits to the
		/// parameter lists or cursor options below are therefore picked up only in a fresh process.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Builds the four parameter lists and the four CursorDef entries that use them, then
		/// stores the result in def. Each list declares, in clause order, every parameter the
		/// matching conditional_ builder can reference. A single call usually references only a few
		/// of them.
		/// </summary>
		private void cursorDefinitions( )
		{
			// Makes the build happen only on the first call that finds def empty. Later calls skip
			// the whole block and reuse the existing array.
			if ( def == null )
			{
				// Parameter list for cursor 0, with 48 entries. Entry i belongs to clause i of
				// conditional_P00AP2, which is also slot i of that method's dynConstraints flags.
				// That is why @AV74Marcahomologawwds_6_marcahomofecha1 appears four times, once
				// for each of the <, =, > and >= clauses that compare [MarcaHomoFecha] with it.
				// Inserting, removing or reordering an entry without making the same change to the
				// clauses breaks this positional pairing.
				Object[] prmP00AP2;
				// Types and sizes follow the column being filtered: NVarChar 15 for [MarcaReal],
				// Char 2 for [MarcaHomo], Char 30 for [MarcaHomoUsuario], Char 8 for
				// [MarcaHomoHora] and Date for [MarcaHomoFecha]. getResults uses the same widths
				// when it reads those columns back.
				prmP00AP2 = new Object[] {
				new ParDef("@lV71Marcahomologawwds_3_marcareal1",GXType.NVarChar,15,0) ,
				new ParDef("@lV71Marcahomologawwds_3_marcareal1",GXType.NVarChar,15,0) ,
				new ParDef("@lV72Marcahomologawwds_4_marcahomo1",GXType.Char,2,0) ,
				new ParDef("@lV72Marcahomologawwds_4_marcahomo1",GXType.Char,2,0) ,
				new ParDef("@lV73Marcahomologawwds_5_marcahomousuario1",GXType.Char,30,0) ,
				new ParDef("@lV73Marcahomologawwds_5_marcahomousuario1",GXType.Char,30,0) ,
				new ParDef("@AV74Marcahomologawwds_6_marcahomofecha1",GXType.Date,8,0) ,
				new ParDef("@AV74Marcahomologawwds_6_marcahomofecha1",GXType.Date,8,0) ,
				new ParDef("@AV74Marcahomologawwds_6_marcahomofecha1",GXType.Date,8,0) ,
				new ParDef("@AV74Marcahomologawwds_6_marcahomofecha1",GXType.Date,8,0) ,
				new ParDef("@AV75Marcahomologawwds_7_marcahomofecha_to1",GXType.Date,8,0) ,
				new ParDef("@lV76Marcahomologawwds_8_marcahomohora1",GXType.Char,8,0) ,
				new ParDef("@lV76Marcahomologawwds_8_marcahomohora1",GXType.Char,8,0) ,
				new ParDef("@lV80Marcahomologawwds_12_marcareal2",GXType.NVarChar,15,0) ,
				new ParDef("@lV80Marcahomologawwds_12_marcareal2",GXType.NVarChar,15,0) ,
				new ParDef("@lV81Marcahomologawwds_13_marcahomo2",GXType.Char,2,0) ,
				new ParDef("@lV81Marcahomologawwds_13_marcahomo2",GXType.Char,2,0) ,
				new ParDef("@lV82Marcahomologawwds_14_marcahomousuario2",GXType.Char,30,0) ,
				new ParDef("@lV82Marcahomologawwds_14_marcahomousuario2",GXType.Char,30,0) ,
				new ParDef("@AV83Marcahomologawwds_15_marcahomofecha2",GXType.Date,8,0) ,
				new ParDef("@AV83Marcahomologawwds_15_marcahomofecha2",GXType.Date,8,0) ,
				new ParDef("@AV83Marcahomologawwds_15_marcahomofecha2",GXType.Date,8,0) ,
				new ParDef("@AV83Marcahomologawwds_15_marcahomofecha2",GXType.Date,8,0) ,
				new ParDef("@AV84Marcahomologawwds_16_marcahomofecha_to2",GXType.Date,8,0) ,
				new ParDef("@lV85Marcahomologawwds_17_marcahomohora2",GXType.Char,8,0) ,
				new ParDef("@lV85Marcahomologawwds_17_marcahomohora2",GXType.Char,8,0) ,
				new ParDef("@lV89Marcahomologawwds_21_marcareal3",GXType.NVarChar,15,0) ,
				new ParDef("@lV89Marcahomologawwds_21_marcareal3",GXType.NVarChar,15,0) ,
				new ParDef("@lV90Marcahomologawwds_22_marcahomo3",GXType.Char,2,0) ,
				new ParDef("@lV90Marcahomologawwds_22_marcahomo3",GXType.Char,2,0) ,
				new ParDef("@lV91Marcahomologawwds_23_marcahomousuario3",GXType.Char,30,0) ,
				new ParDef("@lV91Marcahomologawwds_23_marcahomousuario3",GXType.Char,30,0) ,
				new ParDef("@AV92Marcahomologawwds_24_marcahomofecha3",GXType.Date,8,0) ,
				new ParDef("@AV92Marcahomologawwds_24_marcahomofecha3",GXType.Date,8,0) ,
				new ParDef("@AV92Marcahomologawwds_24_marcahomofecha3",GXType.Date,8,0) ,
				new ParDef("@AV92Marcahomologawwds_24_marcahomofecha3",GXType.Date,8,0) ,
				new ParDef("@AV93Marcahomologawwds_25_marcahomofecha_to3",GXType.Date,8,0) ,
				new ParDef("@lV94Marcahomologawwds_26_marcahomohora3",GXType.Char,8,0) ,
				new ParDef("@lV94Marcahomologawwds_26_marcahomohora3",GXType.Char,8,0) ,
				new ParDef("@lV95Marcahomologawwds_27_tfmarcareal",GXType.NVarChar,15,0) ,
				new ParDef("@AV96Marcahomologawwds_28_tfmarcareal_sel",GXType.NVarChar,15,0) ,
				new ParDef("@AV98Marcahomologawwds_30_tfmarcahomo_sel",GXType.Char,2,0) ,
				new ParDef("@lV99Marcahomologawwds_31_tfmarcahomousuario",GXType.Char,30,0) ,
				new ParDef("@AV100Marcahomologawwds_32_tfmarcahomousuario_sel",GXType.Char,30,0) ,
				new ParDef("@AV101Marcahomologawwds_33_tfmarcahomofecha",GXType.Date,8,0) ,
				new ParDef("@AV102Marcahomologawwds_34_tfmarcahomofecha_to",GXType.Date,8,0) ,
				new ParDef("@lV103Marcahomologawwds_35_tfmarcahomohora",GXType.Char,8,0) ,
				new ParDef("@AV104Marcahomologawwds_36_tfmarcahomohora_sel",GXType.Char,8,0)
				};
				// Cursor 1's list: the same 48 names, types and sizes, in the same order as
				// prmP00AP2, because conditional_P00AP3 emits the same 48 clauses in the same
				// sequence. Only the SELECT list and ORDER BY around those clauses differ.
				Object[] prmP00AP3;
				prmP00AP3 = new Object[] {
				new ParDef("@lV71Marcahomologawwds_3_marcareal1",GXType.NVarChar,15,0) ,
				new ParDef("@lV71Marcahomologawwds_3_marcareal1",GXType.NVarChar,15,0) ,
				new ParDef("@lV72Marcahomologawwds_4_marcahomo1",GXType.Char,2,0) ,
				new ParDef("@lV72Marcahomologawwds_4_marcahomo1",GXType.Char,2,0) ,
				new ParDef("@lV73Marcahomologawwds_5_marcahomousuario1",GXType.Char,30,0) ,
				new ParDef("@lV73Marcahomologawwds_5_marcahomousuario1",GXType.Char,30,0) ,
				new ParDef("@AV74Marcahomologawwds_6_marcahomofecha1",GXType.Date,8,0) ,
				new ParDef("@AV74Marcahomologawwds_6_marcahomofecha1",GXType.Date,8,0) ,
				new ParDef("@AV74Marcahomologawwds_6_marcahomofecha1",GXType.Date,8,0) ,
				new ParDef("@AV74Marcahomologawwds_6_marcahomofecha1",GXType.Date,8,0) ,
				new ParDef("@AV75Marcahomologawwds_7_marcahomofecha_to1",GXType.Date,8,0) ,
				new ParDef("@lV76Marcahomologawwds_8_marcahomohora1",GXType.Char,8,0) ,
				new ParDef("@lV76Marcahomologawwds_8_marcahomohora1",GXType.Char,8,0) ,
				new ParDef("@lV80Marcahomologawwds_12_marcareal2",GXType.NVarChar,15,0) ,
				new ParDef("@lV80Marcahomologawwds_12_marcareal2",GXType.NVarChar,15,0) ,
				new ParDef("@lV81Marcahomologawwds_13_marcahomo2",GXType.Char,2,0) ,
				new ParDef("@lV81Marcahomologawwds_13_marcahomo2",GXType.Char,2,0) ,
				new ParDef("@lV82Marcahomologawwds_14_marcahomousuario2",GXType.Char,30,0) ,
				new ParDef("@lV82Marcahomologawwds_14_marcahomousuario2",GXType.Char,30,0) ,
				new ParDef("@AV83Marcahomologawwds_15_marcahomofecha2",GXType.Date,8,0) ,
				new ParDef("@AV83Marcahomologawwds_15_marcahomofecha2",GXType.Date,8,0) ,
				new ParDef("@AV83Marcahomologawwds_15_marcahomofecha2",GXType.Date,8,0) ,
				new ParDef("@AV83Marcahomologawwds_15_marcahomofecha2",GXType.Date,8,0) ,
				new ParDef("@AV84Marcahomologawwds_16_marcahomofecha_to2",GXType.Date,8,0) ,
				new ParDef("@lV85Marcahomologawwds_17_marcahomohora2",GXType.Char,8,0) ,
				new ParDef("@lV85Marcahomologawwds_17_marcahomohora2",GXType.Char,8,0) ,
				new ParDef("@lV89Marcahomologawwds_21_marcareal3",GXType.NVarChar,15,0) ,
				new ParDef("@lV89Marcahomologawwds_21_marcareal3",GXType.NVarChar,15,0) ,
				new ParDef("@lV90Marcahomologawwds_22_marcahomo3",GXType.Char,2,0) ,
				new ParDef("@lV90Marcahomologawwds_22_marcahomo3",GXType.Char,2,0) ,
				new ParDef("@lV91Marcahomologawwds_23_marcahomousuario3",GXType.Char,30,0) ,
				new ParDef("@lV91Marcahomologawwds_23_marcahomousuario3",GXType.Char,30,0) ,
				new ParDef("@AV92Marcahomologawwds_24_marcahomofecha3",GXType.Date,8,0) ,
				new ParDef("@AV92Marcahomologawwds_24_marcahomofecha3",GXType.Date,8,0) ,
				new ParDef("@AV92Marcahomologawwds_24_marcahomofecha3",GXType.Date,8,0) ,
				new ParDef("@AV92Marcahomologawwds_24_marcahomofecha3",GXType.Date,8,0) ,
				new ParDef("@AV93Marcahomologawwds_25_marcahomofecha_to3",GXType.Date,8,0) ,
				new ParDef("@lV94Marcahomologawwds_26_marcahomohora3",GXType.Char,8,0) ,
				new ParDef("@lV94Marcahomologawwds_26_marcahomohora3",GXType.Char,8,0) ,
				new ParDef("@lV95Marcahomologawwds_27_tfmarcareal",GXType.NVarChar,15,0) ,
				new ParDef("@AV96Marcahomologawwds_28_tfmarcareal_sel",GXType.NVarChar,15,0) ,
				new ParDef("@AV98Marcahomologawwds_30_tfmarcahomo_sel",GXType.Char,2,0) ,
				new ParDef("@lV99Marcahomologawwds_31_tfmarcahomousuario",GXType.Char,30,0) ,
				new ParDef("@AV100Marcahomologawwds_32_tfmarcahomousuario_sel",GXType.Char,30,0) ,
				new ParDef("@AV101Marcahomologawwds_33_tfmarcahomofecha",GXType.Date,8,0) ,
				new ParDef("@AV102Marcahomologawwds_34_tfmarcahomofecha_to",GXType.Date,8,0) ,
				new ParDef("@lV103Marcahomologawwds_35_tfmarcahomohora",GXType.Char,8,0) ,
				new ParDef("@AV104Marcahomologawwds_36_tfmarcahomohora_sel",GXType.Char,8,0)
				};
				// Cursor 2's list, entry for entry equal to prmP00AP2, matching the clause
				// sequence of conditional_P00AP4. Because there are four separate arrays, a change
				// to one filter has to be repeated in all four lists and all four builders.
				Object[] prmP00AP4;
				prmP00AP4 = new Object[] {
				new ParDef("@lV71Marcahomologawwds_3_marcareal1",GXType.NVarChar,15,0) ,
				new ParDef("@lV71Marcahomologawwds_3_marcareal1",GXType.NVarChar,15,0) ,
				new ParDef("@lV72Marcahomologawwds_4_marcahomo1",GXType.Char,2,0) ,
				new ParDef("@lV72Marcahomologawwds_4_marcahomo1",GXType.Char,2,0) ,
				new ParDef("@lV73Marcahomologawwds_5_marcahomousuario1",GXType.Char,30,0) ,
				new ParDef("@lV73Marcahomologawwds_5_marcahomousuario1",GXType.Char,30,0) ,
				new ParDef("@AV74Marcahomologawwds_6_marcahomofecha1",GXType.Date,8,0) ,
				new ParDef("@AV74Marcahomologawwds_6_marcahomofecha1",GXType.Date,8,0) ,
				new ParDef("@AV74Marcahomologawwds_6_marcahomofecha1",GXType.Date,8,0) ,
				new ParDef("@AV74Marcahomologawwds_6_marcahomofecha1",GXType.Date,8,0) ,
				new ParDef("@AV75Marcahomologawwds_7_marcahomofecha_to1",GXType.Date,8,0) ,
				new ParDef("@lV76Marcahomologawwds_8_marcahomohora1",GXType.Char,8,0) ,
				new ParDef("@lV76Marcahomologawwds_8_marcahomohora1",GXType.Char,8,0) ,
				new ParDef("@lV80Marcahomologawwds_12_marcareal2",GXType.NVarChar,15,0) ,
				new ParDef("@lV80Marcahomologawwds_12_marcareal2",GXType.NVarChar,15,0) ,
				new ParDef("@lV81Marcahomologawwds_13_marcahomo2",GXType.Char,2,0) ,
				new ParDef("@lV81Marcahomologawwds_13_marcahomo2",GXType.Char,2,0) ,
				new ParDef("@lV82Marcahomologawwds_14_marcahomousuario2",GXType.Char,30,0) ,
				new ParDef("@lV82Marcahomologawwds_14_marcahomousuario2",GXType.Char,30,0) ,
				new ParDef("@AV83Marcahomologawwds_15_marcahomofecha2",GXType.Date,8,0) ,
				new ParDef("@AV83Marcahomologawwds_15_marcahomofecha2",GXType.Date,8,0) ,
				new ParDef("@AV83Marcahomologawwds_15_marcahomofecha2",GXType.Date,8,0) ,
				new ParDef("@AV83Marcahomologawwds_15_marcahomofecha2",GXType.Date,8,0) ,
				new ParDef("@AV84Marcahomologawwds_16_marcahomofecha_to2",GXType.Date,8,0) ,
				new ParDef("@lV85Marcahomologawwds_17_marcahomohora2",GXType.Char,8,0) ,
				new ParDef("@lV85Marcahomologawwds_17_marcahomohora2",GXType.Char,8,0) ,
				new ParDef("@lV89Marcahomologawwds_21_marcareal3",GXType.NVarChar,15,0) ,
				new ParDef("@lV89Marcahomologawwds_21_marcareal3",GXType.NVarChar,15,0) ,
				new ParDef("@lV90Marcahomologawwds_22_marcahomo3",GXType.Char,2,0) ,
				new ParDef("@lV90Marcahomologawwds_22_marcahomo3",GXType.Char,2,0) ,
				new ParDef("@lV91Marcahomologawwds_23_marcahomousuario3",GXType.Char,30,0) ,
				new ParDef("@lV91Marcahomologawwds_23_marcahomousuario3",GXType.Char,30,0) ,
				new ParDef("@AV92Marcahomologawwds_24_marcahomofecha3",GXType.Date,8,0) ,
				new ParDef("@AV92Marcahomologawwds_24_marcahomofecha3",GXType.Date,8,0) ,
				new ParDef("@AV92Marcahomologawwds_24_marcahomofecha3",GXType.Date,8,0) ,
				new ParDef("@AV92Marcahomologawwds_24_marcahomofecha3",GXType.Date,8,0) ,
				new ParDef("@AV93Marcahomologawwds_25_marcahomofecha_to3",GXType.Date,8,0) ,
				new ParDef("@lV94Marcahomologawwds_26_marcahomohora3",GXType.Char,8,0) ,
				new ParDef("@lV94Marcahomologawwds_26_marcahomohora3",GXType.Char,8,0) ,
				new ParDef("@lV95Marcahomologawwds_27_tfmarcareal",GXType.NVarChar,15,0) ,
				new ParDef("@AV96Marcahomologawwds_28_tfmarcareal_sel",GXType.NVarChar,15,0) ,
				new ParDef("@AV98Marcahomologawwds_30_tfmarcahomo_sel",GXType.Char,2,0) ,
				new ParDef("@lV99Marcahomologawwds_31_tfmarcahomousuario",GXType.Char,30,0) ,
				new ParDef("@AV100Marcahomologawwds_32_tfmarcahomousuario_sel",GXType.Char,30,0) ,
				new ParDef("@AV101Marcahomologawwds_33_tfmarcahomofecha",GXType.Date,8,0) ,
				new ParDef("@AV102Marcahomologawwds_34_tfmarcahomofecha_to",GXType.Date,8,0) ,
				new ParDef("@lV103Marcahomologawwds_35_tfmarcahomohora",GXType.Char,8,0) ,
				new ParDef("@AV104Marcahomologawwds_36_tfmarcahomohora_sel",GXType.Char,8,0)
				};
				// Cursor 3's list for conditional_P00AP5, identical to the other three. The last
				// nine entries serve the column filters. [MarcaReal], [MarcaHomoUsuario] and
				// [MarcaHomoHora] each get a LIKE entry and an exact-match entry, [MarcaHomo] gets
				// only its exact-match @AV98 entry, and [MarcaHomoFecha] gets two bound entries.
				Object[] prmP00AP5;
				prmP00AP5 = new Object[] {
				new ParDef("@lV71Marcahomologawwds_3_marcareal1",GXType.NVarChar,15,0) ,
				new ParDef("@lV71Marcahomologawwds_3_marcareal1",GXType.NVarChar,15,0) ,
				new ParDef("@lV72Marcahomologawwds_4_marcahomo1",GXType.Char,2,0) ,
				new ParDef("@lV72Marcahomologawwds_4_marcahomo1",GXType.Char,2,0) ,
				new ParDef("@lV73Marcahomologawwds_5_marcahomousuario1",GXType.Char,30,0) ,
				new ParDef("@lV73Marcahomologawwds_5_marcahomousuario1",GXType.Char,30,0) ,
				new ParDef("@AV74Marcahomologawwds_6_marcahomofecha1",GXType.Date,8,0) ,
				new ParDef("@AV74Marcahomologawwds_6_marcahomofecha1",GXType.Date,8,0) ,
				new ParDef("@AV74Marcahomologawwds_6_marcahomofecha1",GXType.Date,8,0) ,
				new ParDef("@AV74Marcahomologawwds_6_marcahomofecha1",GXType.Date,8,0) ,
				new ParDef("@AV75Marcahomologawwds_7_marcahomofecha_to1",GXType.Date,8,0) ,
				new ParDef("@lV76Marcahomologawwds_8_marcahomohora1",GXType.Char,8,0) ,
				new ParDef("@lV76Marcahomologawwds_8_marcahomohora1",GXType.Char,8,0) ,
				new ParDef("@lV80Marcahomologawwds_12_marcareal2",GXType.NVarChar,15,0) ,
				new ParDef("@lV80Marcahomologawwds_12_marcareal2",GXType.NVarChar,15,0) ,
				new ParDef("@lV81Marcahomologawwds_13_marcahomo2",GXType.Char,2,0) ,
				new ParDef("@lV81Marcahomologawwds_13_marcahomo2",GXType.Char,2,0) ,
				new ParDef("@lV82Marcahomologawwds_14_marcahomousuario2",GXType.Char,30,0) ,
				new ParDef("@lV82Marcahomologawwds_14_marcahomousuario2",GXType.Char,30,0) ,
				new ParDef("@AV83Marcahomologawwds_15_marcahomofecha2",GXType.Date,8,0) ,
				new ParDef("@AV83Marcahomologawwds_15_marcahomofecha2",GXType.Date,8,0) ,
				new ParDef("@AV83Marcahomologawwds_15_marcahomofecha2",GXType.Date,8,0) ,
				new ParDef("@AV83Marcahomologawwds_15_marcahomofecha2",GXType.Date,8,0) ,
				new ParDef("@AV84Marcahomologawwds_16_marcahomofecha_to2",GXType.Date,8,0) ,
				new ParDef("@lV85Marcahomologawwds_17_marcahomohora2",GXType.Char,8,0) ,
				new ParDef("@lV85Marcahomologawwds_17_marcahomohora2",GXType.Char,8,0) ,
				new ParDef("@lV89Marcahomologawwds_21_marcareal3",GXType.NVarChar,15,0) ,
				new ParDef("@lV89Marcahomologawwds_21_marcareal3",GXType.NVarChar,15,0) ,
				new ParDef("@lV90Marcahomologawwds_22_marcahomo3",GXType.Char,2,0) ,
				new ParDef("@lV90Marcahomologawwds_22_marcahomo3",GXType.Char,2,0) ,
				new ParDef("@lV91Marcahomologawwds_23_marcahomousuario3",GXType.Char,30,0) ,
				new ParDef("@lV91Marcahomologawwds_23_marcahomousuario3",GXType.Char,30,0) ,
				new ParDef("@AV92Marcahomologawwds_24_marcahomofecha3",GXType.Date,8,0) ,
				new ParDef("@AV92Marcahomologawwds_24_marcahomofecha3",GXType.Date,8,0) ,
				new ParDef("@AV92Marcahomologawwds_24_marcahomofecha3",GXType.Date,8,0) ,
				new ParDef("@AV92Marcahomologawwds_24_marcahomofecha3",GXType.Date,8,0) ,
				new ParDef("@AV93Marcahomologawwds_25_marcahomofecha_to3",GXType.Date,8,0) ,
				new ParDef("@lV94Marcahomologawwds_26_marcahomohora3",GXType.Char,8,0) ,
				new ParDef("@lV94Marcahomologawwds_26_marcahomohora3",GXType.Char,8,0) ,
				new ParDef("@lV95Marcahomologawwds_27_tfmarcareal",GXType.NVarChar,15,0) ,
				new ParDef("@AV96Marcahomologawwds_28_tfmarcareal_sel",GXType.NVarChar,15,0) ,
				new ParDef("@AV98Marcahomologawwds_30_tfmarcahomo_sel",GXType.Char,2,0) ,
				new ParDef("@lV99Marcahomologawwds_31_tfmarcahomousuario",GXType.Char,30,0) ,
				new ParDef("@AV100Marcahomologawwds_32_tfmarcahomousuario_sel",GXType.Char,30,0) ,
				new ParDef("@AV101Marcahomologawwds_33_tfmarcahomofecha",GXType.Date,8,0) ,
				new ParDef("@AV102Marcahomologawwds_34_tfmarcahomofecha_to",GXType.Date,8,0) ,
				new ParDef("@lV103Marcahomologawwds_35_tfmarcahomohora",GXType.Char,8,0) ,
				new ParDef("@AV104Marcahomologawwds_36_tfmarcahomohora_sel",GXType.Char,8,0)
				};
				// Creates one CursorDef per cursor, each with its statement name, its own
				// parameter list and this helper instance as the this argument. Because def is
				// static, every CursorDef keeps a reference to whichever instance built it first.
				// The "scmdbuf" argument is not SQL; the statement text comes from the
				// conditional_ builders through getDynamicStatement. The four entries differ only
				// in name, parameter list and the tenth argument, which is false for the DISTINCT
				// cursor 0 and true for cursors 1 to 3.
				def= new CursorDef[] {
					new CursorDef("P00AP2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AP2, 100, GxCacheFrequency.OFF ,false,false ) ,
					new CursorDef("P00AP3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AP3, 100, GxCacheFrequency.OFF ,true,false ) ,
					new CursorDef("P00AP4", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AP4, 100, GxCacheFrequency.OFF ,true,false ) ,
					new CursorDef("P00AP5", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AP5, 100, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row of the given cursor into the caller's buffers. buf must hold nine
		/// one-element arrays. Slots 0, 2, 4 and 6 receive column values, slots 1, 3, 5 and 7
		/// receive the wasNull flag for the column just read, and slot 8 receives [MarcaReal] as a
		/// varchar with no null flag. Each cursor selects the five columns in its own order, so the
		/// element type at each slot depends on the cursor. A buffer of the wrong type makes the
		/// cast throw InvalidCastException.
		/// </summary>
		public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
		{
			// Cursor numbers outside 0 to 3 match no case, so the method returns without writing
			// anything to buf.
			switch ( cursor )
			{
				// Cursor 0 reads [MarcaHomoHora] (8 characters), [MarcaHomoFecha],
				// [MarcaHomoUsuario] (30), [MarcaHomo] (2) and [MarcaReal], in the order of
				// conditional_P00AP2's outer SELECT. In that query the first four columns are the
				// literal NULL, so only slot 8 carries a value taken from the table.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 8);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((DateTime[]) buf[2])[0] = rslt.getGXDate(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((string[]) buf[4])[0] = rslt.getString(3, 30);
					((bool[]) buf[5])[0] = rslt.wasNull(3);
					((string[]) buf[6])[0] = rslt.getString(4, 2);
					((bool[]) buf[7])[0] = rslt.wasNull(4);
					((string[]) buf[8])[0] = rslt.getVarchar(5);
					// Each case ends with its own return. C# does not allow control to fall from
					// one case label into the next.
					return;
				// Cursor 1 puts [MarcaHomo] first, matching conditional_P00AP3's SELECT list. The
				// 2-character string goes to slot 0, [MarcaHomoHora] to slot 2, the date to slot 4
				// and [MarcaHomoUsuario] to slot 6. The widths passed to getString equal the sizes
				// declared for those columns' parameters.
				case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 2);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getString(2, 8);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((DateTime[]) buf[4])[0] = rslt.getGXDate(3);
					((bool[]) buf[5])[0] = rslt.wasNull(3);
					((string[]) buf[6])[0] = rslt.getString(4, 30);
					((bool[]) buf[7])[0] = rslt.wasNull(4);
					((string[]) buf[8])[0] = rslt.getVarchar(5);
					return;
				// Cursor 2 follows conditional_P00AP4's SELECT list. The 30-character
				// [MarcaHomoUsuario] lands in slot 0 and the 2-character [MarcaHomo] in slot 6.
				// The caller's buf for this cursor must therefore be typed string, bool, string,
				// bool, DateTime, bool, string, bool, string.
				case 2 :
					((string[]) buf[0])[0] = rslt.getString(1, 30);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getString(2, 8);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((DateTime[]) buf[4])[0] = rslt.getGXDate(3);
					((bool[]) buf[5])[0] = rslt.wasNull(3);
					((string[]) buf[6])[0] = rslt.getString(4, 2);
					((bool[]) buf[7])[0] = rslt.wasNull(4);
					((string[]) buf[8])[0] = rslt.getVarchar(5);
					return;
				// Cursor 3 has the same slot layout as cursor 0, because conditional_P00AP5
				// selects [MarcaHomoHora], [MarcaHomoFecha], [MarcaHomoUsuario], [MarcaHomo],
				// [MarcaReal]. Unlike cursor 0, all five values here come from real table columns.
				case 3 :
					((string[]) buf[0])[0] = rslt.getString(1, 8);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((DateTime[]) buf[2])[0] = rslt.getGXDate(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((string[]) buf[4])[0] = rslt.getString(3, 30);
					((bool[]) buf[5])[0] = rslt.wasNull(3);
					((string[]) buf[6])[0] = rslt.getString(4, 2);
					((bool[]) buf[7])[0] = rslt.wasNull(4);
					((string[]) buf[8])[0] = rslt.getVarchar(5);
					return;
			}
		}

		/// <summary>
		/// Builds cursor 0's SQL and returns a two-element array: the statement text, then the
		/// 48-slot short array of skip flags. The text yields the distinct [MarcaReal] values of
		/// the rows that pass the filters. Filter values are never written into the text; each
		/// active clause names its @ parameter, which is declared in prmP00AP2 at the same slot.
		/// The parameter order here must match the order getDynamicStatement unpacks for case 0.
		/// </summary>
		protected Object[] conditional_P00AP2( IGxContext context ,
                                               string AV69Marcahomologawwds_1_dynamicfiltersselector1 ,
                                               short AV70Marcahomologawwds_2_dynamicfiltersoperator1 ,
                                               string AV71Marcahomologawwds_3_marcareal1 ,
                                               string AV72Marcahomologawwds_4_marcahomo1 ,
                                               string AV73Marcahomologawwds_5_marcahomousuario1 ,
                                               DateTime AV74Marcahomologawwds_6_marcahomofecha1 ,
                                               DateTime AV75Marcahomologawwds_7_marcahomofecha_to1 ,
                                               string AV76Marcahomologawwds_8_marcahomohora1 ,
                                               bool AV77Marcahomologawwds_9_dynamicfiltersenabled2 ,
                                               string AV78Marcahomologawwds_10_dynamicfiltersselector2 ,
                                               short AV79Marcahomologawwds_11_dynamicfiltersoperator2 ,
                                               string AV80Marcahomologawwds_12_marcareal2 ,
                                               string AV81Marcahomologawwds_13_marcahomo2 ,
                                               string AV82Marcahomologawwds_14_marcahomousuario2 ,
                                               DateTime AV83Marcahomologawwds_15_marcahomofecha2 ,
                                               DateTime AV84Marcahomologawwds_16_marcahomofecha_to2 ,
                                               string AV85Marcahomologawwds_17_marcahomohora2 ,
                                               bool AV86Marcahomologawwds_18_dynamicfiltersenabled3 ,
                                               string AV87Marcahomologawwds_19_dynamicfiltersselector3 ,
                                               short AV88Marcahomologawwds_20_dynamicfiltersoperator3 ,
                                               string AV89Marcahomologawwds_21_marcareal3 ,
                                               string AV90Marcahomologawwds_22_marcahomo3 ,
                                               string AV91Marcahomologawwds_23_marcahomousuario3 ,
                                               DateTime AV92Marcahomologawwds_24_marcahomofecha3 ,
                                               DateTime AV93Marcahomologawwds_25_marcahomofecha_to3 ,
                                               string AV94Marcahomologawwds_26_marcahomohora3 ,
                                               string AV96Marcahomologawwds_28_tfmarcareal_sel ,
                                               string AV95Marcahomologawwds_27_tfmarcareal ,
                                               string AV98Marcahomologawwds_30_tfmarcahomo_sel ,
                                               string AV97Marcahomologawwds_29_tfmarcahomo ,
                                               string AV100Marcahomologawwds_32_tfmarcahomousuario_sel ,
                                               string AV99Marcahomologawwds_31_tfmarcahomousuario ,
                                               DateTime AV101Marcahomologawwds_33_tfmarcahomofecha ,
                                               DateTime AV102Marcahomologawwds_34_tfmarcahomofecha_to ,
                                               string AV104Marcahomologawwds_36_tfmarcahomohora_sel ,
                                               string AV103Marcahomologawwds_35_tfmarcahomohora ,
                                               string A1023MarcaReal ,
                                               string A1024MarcaHomo ,
                                               string A1030MarcaHomoUsuario ,
                                               DateTime A1031MarcaHomoFecha ,
                                               string A1032MarcaHomoHora ,
                                               string A1021MarcaNombre )
		{
			// Collects the active conditions. If no filter applies it stays empty, the statement
			// gets no condition text, and every row of [MarcaHomologa] is read.
			StringBuilder sWhereString = new StringBuilder();
			String SelectString;
			// Holds the opening of the two-level statement up to the inner FROM, so the filter
			// text can be inserted before the inner ORDER BY and the closing parenthesis.
			String SelectDistinctString;
			// One flag per clause, all starting at 0 because C# zero-fills new arrays. Every
			// clause that is not added sets its slot to 1, so after the checks a 0 marks exactly
			// the clauses present in the text. Example: selector1 = MARCAREAL, operator1 = 0, a
			// non-blank marcareal1, and every other filter empty or disabled. Slot 0 stays 0 and
			// slots 1 to 47 become 1.
			short[] dynConstraints= new short[48] ;
			// Return shape shared by all four builders: element 0 is the finished SQL string,
			// element 1 the dynConstraints flag array.
			Object[] scmdbuf= new Object[2] ;
			// The inner query filters rows using all five columns. The outer query keeps only
			// [MarcaReal] and replaces the other four with NULL, so DISTINCT collapses the result
			// to one row per [MarcaReal] value while still returning the five-column layout
			// getResults expects for cursor 0. TOP(100) PERCENT is there because SQL Server
			// accepts an ORDER BY inside a derived table only together with TOP; it does not cut
			// down the rows.
			SelectDistinctString = "SELECT DISTINCT NULL AS [MarcaHomoHora], NULL AS [MarcaHomoFecha], NULL AS [MarcaHomoUsuario], NULL AS [MarcaHomo], [MarcaReal] FROM ( SELECT TOP(100) PERCENT [MarcaHomoHora], [MarcaHomoFecha], [MarcaHomoUsuario], [MarcaHomo], [MarcaReal] FROM [MarcaHomologa]";
			// First dynamic filter. It has no enabled flag, so it is checked on every call. It
			// adds this clause only when the selector equals MARCAREAL, the operator is 0 and the
			// value is non-blank after RTrim. A value of only spaces therefore counts as empty.
			if ( ( StringUtil.StrCmp(AV69Marcahomologawwds_1_dynamicfiltersselector1, "MARCAREAL") == 0 ) && ( AV70Marcahomologawwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV71Marcahomologawwds_3_marcareal1)) ) )
			{
				// With operator 0 the parameter is the whole LIKE pattern, so it is matched from
				// the first character of [MarcaReal]. The only wildcards are those already present
				// in the bound value.
				AddWhere(sWhereString, "([MarcaReal] like @lV71Marcahomologawwds_3_marcareal1)");
			}
			else
			{
				// Slot 0 is marked skipped for any other selector, any other operator or a blank
				// value. Operators 0 and 1 exclude each other, so at most one of the two MARCAREAL
				// clauses of filter 1 is ever active.
				dynConstraints[0] = 1 ;
			}
			// Operator 1 on the same column. The test is the same as for operator 0; only the
			// pattern in the clause changes.
			if ( ( StringUtil.StrCmp(AV69Marcahomologawwds_1_dynamicfiltersselector1, "MARCAREAL") == 0 ) && ( AV70Marcahomologawwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV71Marcahomologawwds_3_marcareal1)) ) )
			{
				// The leading '%' lets any text come before the match. For example, a bound value
				// of AB% becomes the pattern %AB%, which matches xxABy.
				AddWhere(sWhereString, "([MarcaReal] like '%' + @lV71Marcahomologawwds_3_marcareal1)");
			}
			else
			{
				dynConstraints[1] = 1 ;
			}
			// [MarcaHomo] uses the same two-operator scheme when the selector is MARCAHOMO. Its
			// blank test uses RTrim, and its parameter is declared as Char of size 2.
			if ( ( StringUtil.StrCmp(AV69Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMO") == 0 ) && ( AV70Marcahomologawwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV72Marcahomologawwds_4_marcahomo1)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomo] like @lV72Marcahomologawwds_4_marcahomo1)");
			}
			else
			{
				dynConstraints[2] = 1 ;
			}
			if ( ( StringUtil.StrCmp(AV69Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMO") == 0 ) && ( AV70Marcahomologawwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV72Marcahomologawwds_4_marcahomo1)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomo] like '%' + @lV72Marcahomologawwds_4_marcahomo1)");
			}
			else
			{
				dynConstraints[3] = 1 ;
			}
			// [MarcaHomoUsuario] filter, slots 4 and 5. Every condition in this chain tests its
			// own selector literal, so a selector naming one column never adds clauses for
			// another.
			if ( ( StringUtil.StrCmp(AV69Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMOUSUARIO") == 0 ) && ( AV70Marcahomologawwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV73Marcahomologawwds_5_marcahomousuario1)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoUsuario] like @lV73Marcahomologawwds_5_marcahomousuario1)");
			}
			else
			{
				dynConstraints[4] = 1 ;
			}
			if ( ( StringUtil.StrCmp(AV69Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMOUSUARIO") == 0 ) && ( AV70Marcahomologawwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV73Marcahomologawwds_5_marcahomousuario1)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoUsuario] like '%' + @lV73Marcahomologawwds_5_marcahomousuario1)");
			}
			else
			{
				dynConstraints[5] = 1 ;
			}
			// For [MarcaHomoFecha] the operator picks a comparison rather than a pattern: 0 gives
			// <, 1 gives =, 2 gives > and 3 gives a range. A date equal to DateTime.MinValue
			// suppresses the clause, so a date filter left at that value adds nothing.
			if ( ( StringUtil.StrCmp(AV69Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMOFECHA") == 0 ) && ( AV70Marcahomologawwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV74Marcahomologawwds_6_marcahomofecha1) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] < @AV74Marcahomologawwds_6_marcahomofecha1)");
			}
			else
			{
				dynConstraints[6] = 1 ;
			}
			// Operator 1 is an exact date match, slot 7. The same parameter name is declared
			// separately for each of slots 6 to 9, so whichever comparison is active has its own
			// declared entry.
			if ( ( StringUtil.StrCmp(AV69Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMOFECHA") == 0 ) && ( AV70Marcahomologawwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV74Marcahomologawwds_6_marcahomofecha1) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] = @AV74Marcahomologawwds_6_marcahomofecha1)");
			}
			else
			{
				dynConstraints[7] = 1 ;
			}
			// Operator 2 keeps dates strictly after the given one, slot 8.
			if ( ( StringUtil.StrCmp(AV69Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMOFECHA") == 0 ) && ( AV70Marcahomologawwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV74Marcahomologawwds_6_marcahomofecha1) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] > @AV74Marcahomologawwds_6_marcahomofecha1)");
			}
			else
			{
				dynConstraints[8] = 1 ;
			}
			// Operator 3 starts a range. The lower bound is added only if the from-date is set,
			// independently of the upper bound below. A range with only one end filled therefore
			// filters on that end alone.
			if ( ( StringUtil.StrCmp(AV69Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMOFECHA") == 0 ) && ( AV70Marcahomologawwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV74Marcahomologawwds_6_marcahomofecha1) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] >= @AV74Marcahomologawwds_6_marcahomofecha1)");
			}
			else
			{
				dynConstraints[9] = 1 ;
			}
			// Upper bound of the operator 3 range, read from the separate to-date argument; this
			// is the only clause of filter 1 that uses it. With both dates set, two clauses are
			// added, and rows dated on either end pass because >= and <= are both inclusive.
			if ( ( StringUtil.StrCmp(AV69Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMOFECHA") == 0 ) && ( AV70Marcahomologawwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV75Marcahomologawwds_7_marcahomofecha_to1) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] <= @AV75Marcahomologawwds_7_marcahomofecha_to1)");
			}
			else
			{
				dynConstraints[10] = 1 ;
			}
			// [MarcaHomoHora] is matched as text with LIKE, not compared as a time. It uses the
			// same operator 0 and 1 meanings as the other text columns, and its parameter is Char
			// of size 8.
			if ( ( StringUtil.StrCmp(AV69Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMOHORA") == 0 ) && ( AV70Marcahomologawwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV76Marcahomologawwds_8_marcahomohora1)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoHora] like @lV76Marcahomologawwds_8_marcahomohora1)");
			}
			else
			{
				dynConstraints[11] = 1 ;
			}
			// An operator other than 0 or 1 on a text selector matches neither clause. For
			// example, operator 2 with selector MARCAHOMOHORA adds no filter at all.
			if ( ( StringUtil.StrCmp(AV69Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMOHORA") == 0 ) && ( AV70Marcahomologawwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV76Marcahomologawwds_8_marcahomohora1)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoHora] like '%' + @lV76Marcahomologawwds_8_marcahomohora1)");
			}
			else
			{
				dynConstraints[12] = 1 ;
			}
			// Filter 2 repeats filter 1's rules with its own selector, operator and values, but
			// only while its enabled flag is true. With the flag false, slots 13 to 25 are all set
			// to 1 whatever the other values hold.
			if ( AV77Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV78Marcahomologawwds_10_dynamicfiltersselector2, "MARCAREAL") == 0 ) && ( AV79Marcahomologawwds_11_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV80Marcahomologawwds_12_marcareal2)) ) )
			{
				AddWhere(sWhereString, "([MarcaReal] like @lV80Marcahomologawwds_12_marcareal2)");
			}
			else
			{
				dynConstraints[13] = 1 ;
			}
			if ( AV77Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV78Marcahomologawwds_10_dynamicfiltersselector2, "MARCAREAL") == 0 ) && ( AV79Marcahomologawwds_11_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV80Marcahomologawwds_12_marcareal2)) ) )
			{
				AddWhere(sWhereString, "([MarcaReal] like '%' + @lV80Marcahomologawwds_12_marcareal2)");
			}
			else
			{
				dynConstraints[14] = 1 ;
			}
			if ( AV77Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV78Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMO") == 0 ) && ( AV79Marcahomologawwds_11_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV81Marcahomologawwds_13_marcahomo2)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomo] like @lV81Marcahomologawwds_13_marcahomo2)");
			}
			else
			{
				dynConstraints[15] = 1 ;
			}
			if ( AV77Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV78Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMO") == 0 ) && ( AV79Marcahomologawwds_11_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV81Marcahomologawwds_13_marcahomo2)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomo] like '%' + @lV81Marcahomologawwds_13_marcahomo2)");
			}
			else
			{
				dynConstraints[16] = 1 ;
			}
			if ( AV77Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV78Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMOUSUARIO") == 0 ) && ( AV79Marcahomologawwds_11_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV82Marcahomologawwds_14_marcahomousuario2)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoUsuario] like @lV82Marcahomologawwds_14_marcahomousuario2)");
			}
			else
			{
				dynConstraints[17] = 1 ;
			}
			if ( AV77Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV78Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMOUSUARIO") == 0 ) && ( AV79Marcahomologawwds_11_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV82Marcahomologawwds_14_marcahomousuario2)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoUsuario] like '%' + @lV82Marcahomologawwds_14_marcahomousuario2)");
			}
			else
			{
				dynConstraints[18] = 1 ;
			}
			// Filter 2's date comparisons read the 2-suffixed dates and fill slots 19 to 23,
			// mirroring slots 6 to 10 of filter 1.
			if ( AV77Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV78Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMOFECHA") == 0 ) && ( AV79Marcahomologawwds_11_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV83Marcahomologawwds_15_marcahomofecha2) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] < @AV83Marcahomologawwds_15_marcahomofecha2)");
			}
			else
			{
				dynConstraints[19] = 1 ;
			}
			if ( AV77Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV78Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMOFECHA") == 0 ) && ( AV79Marcahomologawwds_11_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV83Marcahomologawwds_15_marcahomofecha2) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] = @AV83Marcahomologawwds_15_marcahomofecha2)");
			}
			else
			{
				dynConstraints[20] = 1 ;
			}
			if ( AV77Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV78Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMOFECHA") == 0 ) && ( AV79Marcahomologawwds_11_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV83Marcahomologawwds_15_marcahomofecha2) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] > @AV83Marcahomologawwds_15_marcahomofecha2)");
			}
			else
			{
				dynConstraints[21] = 1 ;
			}
			// For filter 2, operator 3 again splits into two clauses, slots 22 and 23. Each is
			// dropped on its own when its date equals DateTime.MinValue.
			if ( AV77Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV78Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMOFECHA") == 0 ) && ( AV79Marcahomologawwds_11_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV83Marcahomologawwds_15_marcahomofecha2) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] >= @AV83Marcahomologawwds_15_marcahomofecha2)");
			}
			else
			{
				dynConstraints[22] = 1 ;
			}
			if ( AV77Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV78Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMOFECHA") == 0 ) && ( AV79Marcahomologawwds_11_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV84Marcahomologawwds_16_marcahomofecha_to2) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] <= @AV84Marcahomologawwds_16_marcahomofecha_to2)");
			}
			else
			{
				dynConstraints[23] = 1 ;
			}
			// Text match on [MarcaHomoHora] for filter 2, slots 24 and 25, with the operator 0 and
			// 1 patterns used above.
			if ( AV77Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV78Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMOHORA") == 0 ) && ( AV79Marcahomologawwds_11_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV85Marcahomologawwds_17_marcahomohora2)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoHora] like @lV85Marcahomologawwds_17_marcahomohora2)");
			}
			else
			{
				dynConstraints[24] = 1 ;
			}
			if ( AV77Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV78Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMOHORA") == 0 ) && ( AV79Marcahomologawwds_11_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV85Marcahomologawwds_17_marcahomohora2)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoHora] like '%' + @lV85Marcahomologawwds_17_marcahomohora2)");
			}
			else
			{
				dynConstraints[25] = 1 ;
			}
			// Filter 3, slots 26 to 38, is gated by its own enabled flag. All three filters write
			// into the same sWhereString, so two filters aimed at the same column each add their
			// own clause.
			if ( AV86Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV87Marcahomologawwds_19_dynamicfiltersselector3, "MARCAREAL") == 0 ) && ( AV88Marcahomologawwds_20_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV89Marcahomologawwds_21_marcareal3)) ) )
			{
				AddWhere(sWhereString, "([MarcaReal] like @lV89Marcahomologawwds_21_marcareal3)");
			}
			else
			{
				dynConstraints[26] = 1 ;
			}
			if ( AV86Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV87Marcahomologawwds_19_dynamicfiltersselector3, "MARCAREAL") == 0 ) && ( AV88Marcahomologawwds_20_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV89Marcahomologawwds_21_marcareal3)) ) )
			{
				AddWhere(sWhereString, "([MarcaReal] like '%' + @lV89Marcahomologawwds_21_marcareal3)");
			}
			else
			{
				dynConstraints[27] = 1 ;
			}
			if ( AV86Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV87Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMO") == 0 ) && ( AV88Marcahomologawwds_20_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV90Marcahomologawwds_22_marcahomo3)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomo] like @lV90Marcahomologawwds_22_marcahomo3)");
			}
			else
			{
				dynConstraints[28] = 1 ;
			}
			if ( AV86Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV87Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMO") == 0 ) && ( AV88Marcahomologawwds_20_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV90Marcahomologawwds_22_marcahomo3)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomo] like '%' + @lV90Marcahomologawwds_22_marcahomo3)");
			}
			else
			{
				dynConstraints[29] = 1 ;
			}
			if ( AV86Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV87Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMOUSUARIO") == 0 ) && ( AV88Marcahomologawwds_20_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV91Marcahomologawwds_23_marcahomousuario3)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoUsuario] like @lV91Marcahomologawwds_23_marcahomousuario3)");
			}
			else
			{
				dynConstraints[30] = 1 ;
			}
			if ( AV86Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV87Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMOUSUARIO") == 0 ) && ( AV88Marcahomologawwds_20_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV91Marcahomologawwds_23_marcahomousuario3)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoUsuario] like '%' + @lV91Marcahomologawwds_23_marcahomousuario3)");
			}
			else
			{
				dynConstraints[31] = 1 ;
			}
			// Date comparisons for filter 3 use the 3-suffixed dates, slots 32 to 36, with
			// operator 3 again producing up to two clauses.
			if ( AV86Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV87Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMOFECHA") == 0 ) && ( AV88Marcahomologawwds_20_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV92Marcahomologawwds_24_marcahomofecha3) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] < @AV92Marcahomologawwds_24_marcahomofecha3)");
			}
			else
			{
				dynConstraints[32] = 1 ;
			}
			if ( AV86Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV87Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMOFECHA") == 0 ) && ( AV88Marcahomologawwds_20_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV92Marcahomologawwds_24_marcahomofecha3) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] = @AV92Marcahomologawwds_24_marcahomofecha3)");
			}
			else
			{
				dynConstraints[33] = 1 ;
			}
			if ( AV86Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV87Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMOFECHA") == 0 ) && ( AV88Marcahomologawwds_20_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV92Marcahomologawwds_24_marcahomofecha3) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] > @AV92Marcahomologawwds_24_marcahomofecha3)");
			}
			else
			{
				dynConstraints[34] = 1 ;
			}
			if ( AV86Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV87Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMOFECHA") == 0 ) && ( AV88Marcahomologawwds_20_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV92Marcahomologawwds_24_marcahomofecha3) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] >= @AV92Marcahomologawwds_24_marcahomofecha3)");
			}
			else
			{
				dynConstraints[35] = 1 ;
			}
			if ( AV86Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV87Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMOFECHA") == 0 ) && ( AV88Marcahomologawwds_20_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV93Marcahomologawwds_25_marcahomofecha_to3) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] <= @AV93Marcahomologawwds_25_marcahomofecha_to3)");
			}
			else
			{
				dynConstraints[36] = 1 ;
			}
			// Last dynamic clauses, slots 37 and 38. After this point no condition depends on a
			// selector or operator.
			if ( AV86Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV87Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMOHORA") == 0 ) && ( AV88Marcahomologawwds_20_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV94Marcahomologawwds_26_marcahomohora3)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoHora] like @lV94Marcahomologawwds_26_marcahomohora3)");
			}
			else
			{
				dynConstraints[37] = 1 ;
			}
			if ( AV86Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV87Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMOHORA") == 0 ) && ( AV88Marcahomologawwds_20_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV94Marcahomologawwds_26_marcahomohora3)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoHora] like '%' + @lV94Marcahomologawwds_26_marcahomohora3)");
			}
			else
			{
				dynConstraints[38] = 1 ;
			}
			// Column filters follow. For [MarcaReal], the LIKE clause is used only while the _sel
			// value is blank. Once _sel is set, the exact match below applies instead, so the two
			// are never active together.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV96Marcahomologawwds_28_tfmarcareal_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV95Marcahomologawwds_27_tfmarcareal)) ) )
			{
				AddWhere(sWhereString, "([MarcaReal] like @lV95Marcahomologawwds_27_tfmarcareal)");
			}
			else
			{
				dynConstraints[39] = 1 ;
			}
			// Exact match on [MarcaReal] whenever _sel is non-blank after RTrim, slot 40.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV96Marcahomologawwds_28_tfmarcareal_sel)) )
			{
				AddWhere(sWhereString, "([MarcaReal] = @AV96Marcahomologawwds_28_tfmarcareal_sel)");
			}
			else
			{
				dynConstraints[40] = 1 ;
			}
			// [MarcaHomo] has only an exact-match column filter, slot 41, active when its _sel
			// value is non-blank.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV98Marcahomologawwds_30_tfmarcahomo_sel)) )
			{
				AddWhere(sWhereString, "([MarcaHomo] = @AV98Marcahomologawwds_30_tfmarcahomo_sel)");
			}
			else
			{
				dynConstraints[41] = 1 ;
			}
			// [MarcaHomoUsuario] follows the same rule as [MarcaReal]: LIKE on the text value only
			// while its _sel value is blank, slot 42.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV100Marcahomologawwds_32_tfmarcahomousuario_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV99Marcahomologawwds_31_tfmarcahomousuario)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoUsuario] like @lV99Marcahomologawwds_31_tfmarcahomousuario)");
			}
			else
			{
				dynConstraints[42] = 1 ;
			}
			// Exact match on [MarcaHomoUsuario], slot 43. It takes over from the LIKE clause above
			// as soon as _sel is filled.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV100Marcahomologawwds_32_tfmarcahomousuario_sel)) )
			{
				AddWhere(sWhereString, "([MarcaHomoUsuario] = @AV100Marcahomologawwds_32_tfmarcahomousuario_sel)");
			}
			else
			{
				dynConstraints[43] = 1 ;
			}
			// Column date bounds are independent of each other and of the dynamic filters. A set
			// from-date adds >=, a set to-date adds <=, and DateTime.MinValue on either side
			// leaves that side open. They can combine with a dynamic date filter, putting two sets
			// of conditions on [MarcaHomoFecha].
			if ( ! (DateTime.MinValue==AV101Marcahomologawwds_33_tfmarcahomofecha) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] >= @AV101Marcahomologawwds_33_tfmarcahomofecha)");
			}
			else
			{
				dynConstraints[44] = 1 ;
			}
			// Upper column bound, slot 45. It is inclusive, like the lower bound above.
			if ( ! (DateTime.MinValue==AV102Marcahomologawwds_34_tfmarcahomofecha_to) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] <= @AV102Marcahomologawwds_34_tfmarcahomofecha_to)");
			}
			else
			{
				dynConstraints[45] = 1 ;
			}
			// [MarcaHomoHora] column filter, slot 46, used only when its _sel value is blank.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV104Marcahomologawwds_36_tfmarcahomohora_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV103Marcahomologawwds_35_tfmarcahomohora)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoHora] like @lV103Marcahomologawwds_35_tfmarcahomohora)");
			}
			else
			{
				dynConstraints[46] = 1 ;
			}
			// Exact [MarcaHomoHora] match, slot 47, the last of the 48 clauses.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV104Marcahomologawwds_36_tfmarcahomohora_sel)) )
			{
				AddWhere(sWhereString, "([MarcaHomoHora] = @AV104Marcahomologawwds_36_tfmarcahomohora_sel)");
			}
			else
			{
				dynConstraints[47] = 1 ;
			}
			// The filter text goes directly after FROM [MarcaHomologa]. Nothing in this method
			// writes a WHERE keyword or joins clauses, so that is left to AddWhere.
			SelectString = SelectDistinctString + sWhereString;
			// Inner ORDER BY, accepted inside the derived table only because of TOP(100) PERCENT.
			// It does not decide the order of the outer result.
			SelectString += " ORDER BY [MarcaReal]";
			// Closes the derived table opened after the outer FROM and gives it the alias
			// DistinctT, which SQL Server requires for a derived table.
			SelectString += ") DistinctT";
			// Outer ORDER BY, which decides the order in which the distinct [MarcaReal] values
			// reach getResults.
			SelectString += " ORDER BY [MarcaReal]";
			// The text goes first and the flags second; getDynamicStatement returns this array as
			// it is.
			scmdbuf[0] = SelectString;
			scmdbuf[1] = dynConstraints;
			return scmdbuf ;
		}

		/// <summary>
		/// Builds cursor 1's SQL: a plain select of all five columns of the filtered
		/// [MarcaHomologa] rows, sorted by [MarcaHomo]. The 48 conditions, their order and their
		/// flag slots are the same as in conditional_P00AP2. A change to a filter must be made here
		/// too, in the same position. Only the SELECT list, the absence of DISTINCT and the ORDER
		/// BY differ.
		/// </summary>
		protected Object[] conditional_P00AP3( IGxContext context ,
                                               string AV69Marcahomologawwds_1_dynamicfiltersselector1 ,
                                               short AV70Marcahomologawwds_2_dynamicfiltersoperator1 ,
                                               string AV71Marcahomologawwds_3_marcareal1 ,
                                               string AV72Marcahomologawwds_4_marcahomo1 ,
                                               string AV73Marcahomologawwds_5_marcahomousuario1 ,
                                               DateTime AV74Marcahomologawwds_6_marcahomofecha1 ,
                                               DateTime AV75Marcahomologawwds_7_marcahomofecha_to1 ,
                                               string AV76Marcahomologawwds_8_marcahomohora1 ,
                                               bool AV77Marcahomologawwds_9_dynamicfiltersenabled2 ,
                                               string AV78Marcahomologawwds_10_dynamicfiltersselector2 ,
                                               short AV79Marcahomologawwds_11_dynamicfiltersoperator2 ,
                                               string AV80Marcahomologawwds_12_marcareal2 ,
                                               string AV81Marcahomologawwds_13_marcahomo2 ,
                                               string AV82Marcahomologawwds_14_marcahomousuario2 ,
                                               DateTime AV83Marcahomologawwds_15_marcahomofecha2 ,
                                               DateTime AV84Marcahomologawwds_16_marcahomofecha_to2 ,
                                               string AV85Marcahomologawwds_17_marcahomohora2 ,
                                               bool AV86Marcahomologawwds_18_dynamicfiltersenabled3 ,
                                               string AV87Marcahomologawwds_19_dynamicfiltersselector3 ,
                                               short AV88Marcahomologawwds_20_dynamicfiltersoperator3 ,
                                               string AV89Marcahomologawwds_21_marcareal3 ,
                                               string AV90Marcahomologawwds_22_marcahomo3 ,
                                               string AV91Marcahomologawwds_23_marcahomousuario3 ,
                                               DateTime AV92Marcahomologawwds_24_marcahomofecha3 ,
                                               DateTime AV93Marcahomologawwds_25_marcahomofecha_to3 ,
                                               string AV94Marcahomologawwds_26_marcahomohora3 ,
                                               string AV96Marcahomologawwds_28_tfmarcareal_sel ,
                                               string AV95Marcahomologawwds_27_tfmarcareal ,
                                               string AV98Marcahomologawwds_30_tfmarcahomo_sel ,
                                               string AV97Marcahomologawwds_29_tfmarcahomo ,
                                               string AV100Marcahomologawwds_32_tfmarcahomousuario_sel ,
                                               string AV99Marcahomologawwds_31_tfmarcahomousuario ,
                                               DateTime AV101Marcahomologawwds_33_tfmarcahomofecha ,
                                               DateTime AV102Marcahomologawwds_34_tfmarcahomofecha_to ,
                                               string AV104Marcahomologawwds_36_tfmarcahomohora_sel ,
                                               string AV103Marcahomologawwds_35_tfmarcahomohora ,
                                               string A1023MarcaReal ,
                                               string A1024MarcaHomo ,
                                               string A1030MarcaHomoUsuario ,
                                               DateTime A1031MarcaHomoFecha ,
                                               string A1032MarcaHomoHora ,
                                               string A1021MarcaNombre )
		{
			// Created new on every call, so each statement reflects only the arguments of that
			// call.
			StringBuilder sWhereString = new StringBuilder();
			String SelectString;
			// Sized 48 to match prmP00AP3. A 1 means the clause at that slot is absent from the
			// text, a 0 that it is present.
			short[] dynConstraints= new short[48] ;
			Object[] scmdbuf= new Object[2] ;
			// Column order is [MarcaHomo], [MarcaHomoHora], [MarcaHomoFecha], [MarcaHomoUsuario],
			// [MarcaReal], and getResults case 1 reads columns 1 to 5 in exactly this order.
			// Moving a column here means moving its read there. There is no DISTINCT, so one row
			// comes back per matching table row.
			SelectString = "SELECT [MarcaHomo], [MarcaHomoHora], [MarcaHomoFecha], [MarcaHomoUsuario], [MarcaReal] FROM [MarcaHomologa]";
			// Filter 1 covers slots 0 to 12: the selector picks the column, the operator picks the
			// comparison, and a blank value or DateTime.MinValue drops the clause. Example:
			// selector MARCAHOMO, operator 1 and value X add ([MarcaHomo] like '%' + @lV72...).
			// Slot 3 stays 0, while slots 0 to 2 and 4 to 12 become 1.
			if ( ( StringUtil.StrCmp(AV69Marcahomologawwds_1_dynamicfiltersselector1, "MARCAREAL") == 0 ) && ( AV70Marcahomologawwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV71Marcahomologawwds_3_marcareal1)) ) )
			{
				AddWhere(sWhereString, "([MarcaReal] like @lV71Marcahomologawwds_3_marcareal1)");
			}
			else
			{
				dynConstraints[0] = 1 ;
			}
			if ( ( StringUtil.StrCmp(AV69Marcahomologawwds_1_dynamicfiltersselector1, "MARCAREAL") == 0 ) && ( AV70Marcahomologawwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV71Marcahomologawwds_3_marcareal1)) ) )
			{
				AddWhere(sWhereString, "([MarcaReal] like '%' + @lV71Marcahomologawwds_3_marcareal1)");
			}
			else
			{
				dynConstraints[1] = 1 ;
			}
			if ( ( StringUtil.StrCmp(AV69Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMO") == 0 ) && ( AV70Marcahomologawwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV72Marcahomologawwds_4_marcahomo1)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomo] like @lV72Marcahomologawwds_4_marcahomo1)");
			}
			else
			{
				dynConstraints[2] = 1 ;
			}
			if ( ( StringUtil.StrCmp(AV69Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMO") == 0 ) && ( AV70Marcahomologawwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV72Marcahomologawwds_4_marcahomo1)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomo] like '%' + @lV72Marcahomologawwds_4_marcahomo1)");
			}
			else
			{
				dynConstraints[3] = 1 ;
			}
			if ( ( StringUtil.StrCmp(AV69Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMOUSUARIO") == 0 ) && ( AV70Marcahomologawwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV73Marcahomologawwds_5_marcahomousuario1)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoUsuario] like @lV73Marcahomologawwds_5_marcahomousuario1)");
			}
			else
			{
				dynConstraints[4] = 1 ;
			}
			if ( ( StringUtil.StrCmp(AV69Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMOUSUARIO") == 0 ) && ( AV70Marcahomologawwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV73Marcahomologawwds_5_marcahomousuario1)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoUsuario] like '%' + @lV73Marcahomologawwds_5_marcahomousuario1)");
			}
			else
			{
				dynConstraints[5] = 1 ;
			}
			// The date branch here works as in cursor 0: operators 0 to 2 give one clause, and
			// operator 3 gives up to two.
			if ( ( StringUtil.StrCmp(AV69Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMOFECHA") == 0 ) && ( AV70Marcahomologawwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV74Marcahomologawwds_6_marcahomofecha1) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] < @AV74Marcahomologawwds_6_marcahomofecha1)");
			}
			else
			{
				dynConstraints[6] = 1 ;
			}
			if ( ( StringUtil.StrCmp(AV69Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMOFECHA") == 0 ) && ( AV70Marcahomologawwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV74Marcahomologawwds_6_marcahomofecha1) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] = @AV74Marcahomologawwds_6_marcahomofecha1)");
			}
			else
			{
				dynConstraints[7] = 1 ;
			}
			if ( ( StringUtil.StrCmp(AV69Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMOFECHA") == 0 ) && ( AV70Marcahomologawwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV74Marcahomologawwds_6_marcahomofecha1) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] > @AV74Marcahomologawwds_6_marcahomofecha1)");
			}
			else
			{
				dynConstraints[8] = 1 ;
			}
			if ( ( StringUtil.StrCmp(AV69Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMOFECHA") == 0 ) && ( AV70Marcahomologawwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV74Marcahomologawwds_6_marcahomofecha1) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] >= @AV74Marcahomologawwds_6_marcahomofecha1)");
			}
			else
			{
				dynConstraints[9] = 1 ;
			}
			// The to-date clause checks only the to-date for DateTime.MinValue, not the from-date,
			// so it can appear alone.
			if ( ( StringUtil.StrCmp(AV69Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMOFECHA") == 0 ) && ( AV70Marcahomologawwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV75Marcahomologawwds_7_marcahomofecha_to1) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] <= @AV75Marcahomologawwds_7_marcahomofecha_to1)");
			}
			else
			{
				dynConstraints[10] = 1 ;
			}
			// The selector literals are compared with StringUtil.StrCmp against exact upper-case
			// text. A selector that matches none of the five literals leaves slots 0 to 12 at 1.
			if ( ( StringUtil.StrCmp(AV69Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMOHORA") == 0 ) && ( AV70Marcahomologawwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV76Marcahomologawwds_8_marcahomohora1)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoHora] like @lV76Marcahomologawwds_8_marcahomohora1)");
			}
			else
			{
				dynConstraints[11] = 1 ;
			}
			if ( ( StringUtil.StrCmp(AV69Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMOHORA") == 0 ) && ( AV70Marcahomologawwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV76Marcahomologawwds_8_marcahomohora1)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoHora] like '%' + @lV76Marcahomologawwds_8_marcahomohora1)");
			}
			else
			{
				dynConstraints[12] = 1 ;
			}
			// Filter 2 is skipped entirely while its enabled flag is false, even if its selector
			// and values are filled in. The flag is the first operand of &&, so the string compare
			// is not evaluated in that case.
			if ( AV77Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV78Marcahomologawwds_10_dynamicfiltersselector2, "MARCAREAL") == 0 ) && ( AV79Marcahomologawwds_11_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV80Marcahomologawwds_12_marcareal2)) ) )
			{
				AddWhere(sWhereString, "([MarcaReal] like @lV80Marcahomologawwds_12_marcareal2)");
			}
			else
			{
				dynConstraints[13] = 1 ;
			}
			if ( AV77Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV78Marcahomologawwds_10_dynamicfiltersselector2, "MARCAREAL") == 0 ) && ( AV79Marcahomologawwds_11_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV80Marcahomologawwds_12_marcareal2)) ) )
			{
				AddWhere(sWhereString, "([MarcaReal] like '%' + @lV80Marcahomologawwds_12_marcareal2)");
			}
			else
			{
				dynConstraints[14] = 1 ;
			}
			if ( AV77Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV78Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMO") == 0 ) && ( AV79Marcahomologawwds_11_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV81Marcahomologawwds_13_marcahomo2)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomo] like @lV81Marcahomologawwds_13_marcahomo2)");
			}
			else
			{
				dynConstraints[15] = 1 ;
			}
			if ( AV77Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV78Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMO") == 0 ) && ( AV79Marcahomologawwds_11_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV81Marcahomologawwds_13_marcahomo2)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomo] like '%' + @lV81Marcahomologawwds_13_marcahomo2)");
			}
			else
			{
				dynConstraints[16] = 1 ;
			}
			if ( AV77Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV78Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMOUSUARIO") == 0 ) && ( AV79Marcahomologawwds_11_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV82Marcahomologawwds_14_marcahomousuario2)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoUsuario] like @lV82Marcahomologawwds_14_marcahomousuario2)");
			}
			else
			{
				dynConstraints[17] = 1 ;
			}
			if ( AV77Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV78Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMOUSUARIO") == 0 ) && ( AV79Marcahomologawwds_11_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV82Marcahomologawwds_14_marcahomousuario2)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoUsuario] like '%' + @lV82Marcahomologawwds_14_marcahomousuario2)");
			}
			else
			{
				dynConstraints[18] = 1 ;
			}
			// Filter 2's dates get the same four-way comparison as filter 1's, slots 19 to 23.
			if ( AV77Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV78Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMOFECHA") == 0 ) && ( AV79Marcahomologawwds_11_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV83Marcahomologawwds_15_marcahomofecha2) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] < @AV83Marcahomologawwds_15_marcahomofecha2)");
			}
			else
			{
				dynConstraints[19] = 1 ;
			}
			if ( AV77Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV78Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMOFECHA") == 0 ) && ( AV79Marcahomologawwds_11_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV83Marcahomologawwds_15_marcahomofecha2) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] = @AV83Marcahomologawwds_15_marcahomofecha2)");
			}
			else
			{
				dynConstraints[20] = 1 ;
			}
			if ( AV77Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV78Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMOFECHA") == 0 ) && ( AV79Marcahomologawwds_11_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV83Marcahomologawwds_15_marcahomofecha2) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] > @AV83Marcahomologawwds_15_marcahomofecha2)");
			}
			else
			{
				dynConstraints[21] = 1 ;
			}
			if ( AV77Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV78Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMOFECHA") == 0 ) && ( AV79Marcahomologawwds_11_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV83Marcahomologawwds_15_marcahomofecha2) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] >= @AV83Marcahomologawwds_15_marcahomofecha2)");
			}
			else
			{
				dynConstraints[22] = 1 ;
			}
			if ( AV77Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV78Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMOFECHA") == 0 ) && ( AV79Marcahomologawwds_11_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV84Marcahomologawwds_16_marcahomofecha_to2) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] <= @AV84Marcahomologawwds_16_marcahomofecha_to2)");
			}
			else
			{
				dynConstraints[23] = 1 ;
			}
			if ( AV77Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV78Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMOHORA") == 0 ) && ( AV79Marcahomologawwds_11_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV85Marcahomologawwds_17_marcahomohora2)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoHora] like @lV85Marcahomologawwds_17_marcahomohora2)");
			}
			else
			{
				dynConstraints[24] = 1 ;
			}
			if ( AV77Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV78Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMOHORA") == 0 ) && ( AV79Marcahomologawwds_11_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV85Marcahomologawwds_17_marcahomohora2)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoHora] like '%' + @lV85Marcahomologawwds_17_marcahomohora2)");
			}
			else
			{
				dynConstraints[25] = 1 ;
			}
			// Filter 3 works the same way with its own enabled flag and values, slots 26 to 38.
			if ( AV86Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV87Marcahomologawwds_19_dynamicfiltersselector3, "MARCAREAL") == 0 ) && ( AV88Marcahomologawwds_20_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV89Marcahomologawwds_21_marcareal3)) ) )
			{
				AddWhere(sWhereString, "([MarcaReal] like @lV89Marcahomologawwds_21_marcareal3)");
			}
			else
			{
				dynConstraints[26] = 1 ;
			}
			if ( AV86Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV87Marcahomologawwds_19_dynamicfiltersselector3, "MARCAREAL") == 0 ) && ( AV88Marcahomologawwds_20_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV89Marcahomologawwds_21_marcareal3)) ) )
			{
				AddWhere(sWhereString, "([MarcaReal] like '%' + @lV89Marcahomologawwds_21_marcareal3)");
			}
			else
			{
				dynConstraints[27] = 1 ;
			}
			if ( AV86Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV87Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMO") == 0 ) && ( AV88Marcahomologawwds_20_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV90Marcahomologawwds_22_marcahomo3)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomo] like @lV90Marcahomologawwds_22_marcahomo3)");
			}
			else
			{
				dynConstraints[28] = 1 ;
			}
			if ( AV86Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV87Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMO") == 0 ) && ( AV88Marcahomologawwds_20_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV90Marcahomologawwds_22_marcahomo3)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomo] like '%' + @lV90Marcahomologawwds_22_marcahomo3)");
			}
			else
			{
				dynConstraints[29] = 1 ;
			}
			if ( AV86Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV87Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMOUSUARIO") == 0 ) && ( AV88Marcahomologawwds_20_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV91Marcahomologawwds_23_marcahomousuario3)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoUsuario] like @lV91Marcahomologawwds_23_marcahomousuario3)");
			}
			else
			{
				dynConstraints[30] = 1 ;
			}
			if ( AV86Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV87Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMOUSUARIO") == 0 ) && ( AV88Marcahomologawwds_20_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV91Marcahomologawwds_23_marcahomousuario3)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoUsuario] like '%' + @lV91Marcahomologawwds_23_marcahomousuario3)");
			}
			else
			{
				dynConstraints[31] = 1 ;
			}
			// For filter 3, DateTime.MinValue in the 3-suffixed date again turns off the <, =, >
			// and >= clauses, slots 32 to 35.
			if ( AV86Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV87Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMOFECHA") == 0 ) && ( AV88Marcahomologawwds_20_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV92Marcahomologawwds_24_marcahomofecha3) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] < @AV92Marcahomologawwds_24_marcahomofecha3)");
			}
			else
			{
				dynConstraints[32] = 1 ;
			}
			if ( AV86Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV87Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMOFECHA") == 0 ) && ( AV88Marcahomologawwds_20_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV92Marcahomologawwds_24_marcahomofecha3) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] = @AV92Marcahomologawwds_24_marcahomofecha3)");
			}
			else
			{
				dynConstraints[33] = 1 ;
			}
			if ( AV86Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV87Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMOFECHA") == 0 ) && ( AV88Marcahomologawwds_20_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV92Marcahomologawwds_24_marcahomofecha3) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] > @AV92Marcahomologawwds_24_marcahomofecha3)");
			}
			else
			{
				dynConstraints[34] = 1 ;
			}
			if ( AV86Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV87Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMOFECHA") == 0 ) && ( AV88Marcahomologawwds_20_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV92Marcahomologawwds_24_marcahomofecha3) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] >= @AV92Marcahomologawwds_24_marcahomofecha3)");
			}
			else
			{
				dynConstraints[35] = 1 ;
			}
			if ( AV86Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV87Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMOFECHA") == 0 ) && ( AV88Marcahomologawwds_20_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV93Marcahomologawwds_25_marcahomofecha_to3) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] <= @AV93Marcahomologawwds_25_marcahomofecha_to3)");
			}
			else
			{
				dynConstraints[36] = 1 ;
			}
			if ( AV86Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV87Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMOHORA") == 0 ) && ( AV88Marcahomologawwds_20_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV94Marcahomologawwds_26_marcahomohora3)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoHora] like @lV94Marcahomologawwds_26_marcahomohora3)");
			}
			else
			{
				dynConstraints[37] = 1 ;
			}
			if ( AV86Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV87Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMOHORA") == 0 ) && ( AV88Marcahomologawwds_20_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV94Marcahomologawwds_26_marcahomohora3)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoHora] like '%' + @lV94Marcahomologawwds_26_marcahomohora3)");
			}
			else
			{
				dynConstraints[38] = 1 ;
			}
			// Column filters, slots 39 to 47, apply on every call without any enabled flag. Each
			// becomes active as soon as its value is non-blank or, for dates, different from
			// DateTime.MinValue.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV96Marcahomologawwds_28_tfmarcareal_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV95Marcahomologawwds_27_tfmarcareal)) ) )
			{
				AddWhere(sWhereString, "([MarcaReal] like @lV95Marcahomologawwds_27_tfmarcareal)");
			}
			else
			{
				dynConstraints[39] = 1 ;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV96Marcahomologawwds_28_tfmarcareal_sel)) )
			{
				AddWhere(sWhereString, "([MarcaReal] = @AV96Marcahomologawwds_28_tfmarcareal_sel)");
			}
			else
			{
				dynConstraints[40] = 1 ;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV98Marcahomologawwds_30_tfmarcahomo_sel)) )
			{
				AddWhere(sWhereString, "([MarcaHomo] = @AV98Marcahomologawwds_30_tfmarcahomo_sel)");
			}
			else
			{
				dynConstraints[41] = 1 ;
			}
			// Here too the _sel value for [MarcaHomoUsuario] wins over its text value. With both
			// filled, only the = clause is added.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV100Marcahomologawwds_32_tfmarcahomousuario_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV99Marcahomologawwds_31_tfmarcahomousuario)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoUsuario] like @lV99Marcahomologawwds_31_tfmarcahomousuario)");
			}
			else
			{
				dynConstraints[42] = 1 ;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV100Marcahomologawwds_32_tfmarcahomousuario_sel)) )
			{
				AddWhere(sWhereString, "([MarcaHomoUsuario] = @AV100Marcahomologawwds_32_tfmarcahomousuario_sel)");
			}
			else
			{
				dynConstraints[43] = 1 ;
			}
			// The date bounds from the column filters do not look at any selector, so they apply
			// even when a dynamic filter compares [MarcaHomoFecha] as well.
			if ( ! (DateTime.MinValue==AV101Marcahomologawwds_33_tfmarcahomofecha) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] >= @AV101Marcahomologawwds_33_tfmarcahomofecha)");
			}
			else
			{
				dynConstraints[44] = 1 ;
			}
			if ( ! (DateTime.MinValue==AV102Marcahomologawwds_34_tfmarcahomofecha_to) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] <= @AV102Marcahomologawwds_34_tfmarcahomofecha_to)");
			}
			else
			{
				dynConstraints[45] = 1 ;
			}
			// [MarcaHomoHora] LIKE, slot 46, skipped whenever the exact-match value is set.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV104Marcahomologawwds_36_tfmarcahomohora_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV103Marcahomologawwds_35_tfmarcahomohora)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoHora] like @lV103Marcahomologawwds_35_tfmarcahomohora)");
			}
			else
			{
				dynConstraints[46] = 1 ;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV104Marcahomologawwds_36_tfmarcahomohora_sel)) )
			{
				AddWhere(sWhereString, "([MarcaHomoHora] = @AV104Marcahomologawwds_36_tfmarcahomohora_sel)");
			}
			else
			{
				dynConstraints[47] = 1 ;
			}
			// Unlike cursor 0 there is no derived table. The filter text is appended straight
			// after the table name and followed by a single ORDER BY.
			SelectString += sWhereString;
			// Sorted by [MarcaHomo], the column this cursor returns first.
			SelectString += " ORDER BY [MarcaHomo]";
			scmdbuf[0] = SelectString;
			// The flags go back beside the text so they can be matched slot by slot with
			// prmP00AP3.
			scmdbuf[1] = dynConstraints;
			return scmdbuf ;
		}

		/// <summary>
		/// Builds cursor 2's SQL: the same 48 conditions over [MarcaHomologa], with
		/// [MarcaHomoUsuario] selected first and used as the sort key. Its argument order, flag
		/// layout and parameter list shape are the same as in the other three builders. It calls
		/// none of them, so each copy has to be edited separately.
		/// </summary>
		protected Object[] conditional_P00AP4( IGxContext context ,
                                               string AV69Marcahomologawwds_1_dynamicfiltersselector1 ,
                                               short AV70Marcahomologawwds_2_dynamicfiltersoperator1 ,
                                               string AV71Marcahomologawwds_3_marcareal1 ,
                                               string AV72Marcahomologawwds_4_marcahomo1 ,
                                               string AV73Marcahomologawwds_5_marcahomousuario1 ,
                                               DateTime AV74Marcahomologawwds_6_marcahomofecha1 ,
                                               DateTime AV75Marcahomologawwds_7_marcahomofecha_to1 ,
                                               string AV76Marcahomologawwds_8_marcahomohora1 ,
                                               bool AV77Marcahomologawwds_9_dynamicfiltersenabled2 ,
                                               string AV78Marcahomologawwds_10_dynamicfiltersselector2 ,
                                               short AV79Marcahomologawwds_11_dynamicfiltersoperator2 ,
                                               string AV80Marcahomologawwds_12_marcareal2 ,
                                               string AV81Marcahomologawwds_13_marcahomo2 ,
                                               string AV82Marcahomologawwds_14_marcahomousuario2 ,
                                               DateTime AV83Marcahomologawwds_15_marcahomofecha2 ,
                                               DateTime AV84Marcahomologawwds_16_marcahomofecha_to2 ,
                                               string AV85Marcahomologawwds_17_marcahomohora2 ,
                                               bool AV86Marcahomologawwds_18_dynamicfiltersenabled3 ,
                                               string AV87Marcahomologawwds_19_dynamicfiltersselector3 ,
                                               short AV88Marcahomologawwds_20_dynamicfiltersoperator3 ,
                                               string AV89Marcahomologawwds_21_marcareal3 ,
                                               string AV90Marcahomologawwds_22_marcahomo3 ,
                                               string AV91Marcahomologawwds_23_marcahomousuario3 ,
                                               DateTime AV92Marcahomologawwds_24_marcahomofecha3 ,
                                               DateTime AV93Marcahomologawwds_25_marcahomofecha_to3 ,
                                               string AV94Marcahomologawwds_26_marcahomohora3 ,
                                               string AV96Marcahomologawwds_28_tfmarcareal_sel ,
                                               string AV95Marcahomologawwds_27_tfmarcareal ,
                                               string AV98Marcahomologawwds_30_tfmarcahomo_sel ,
                                               string AV97Marcahomologawwds_29_tfmarcahomo ,
                                               string AV100Marcahomologawwds_32_tfmarcahomousuario_sel ,
                                               string AV99Marcahomologawwds_31_tfmarcahomousuario ,
                                               DateTime AV101Marcahomologawwds_33_tfmarcahomofecha ,
                                               DateTime AV102Marcahomologawwds_34_tfmarcahomofecha_to ,
                                               string AV104Marcahomologawwds_36_tfmarcahomohora_sel ,
                                               string AV103Marcahomologawwds_35_tfmarcahomohora ,
                                               string A1023MarcaReal ,
                                               string A1024MarcaHomo ,
                                               string A1030MarcaHomoUsuario ,
                                               DateTime A1031MarcaHomoFecha ,
                                               string A1032MarcaHomoHora ,
                                               string A1021MarcaNombre )
		{
			// Receives the clauses in the fixed order below; that order has to stay in step with
			// prmP00AP4.
			StringBuilder sWhereString = new StringBuilder();
			String SelectString;
			// 48 flags, one per entry of prmP00AP4. A clause added keeps its 0, a clause skipped
			// sets 1.
			short[] dynConstraints= new short[48] ;
			Object[] scmdbuf= new Object[2] ;
			// [MarcaHomoUsuario] comes first, then [MarcaHomoHora], [MarcaHomoFecha], [MarcaHomo]
			// and [MarcaReal], which is the order getResults case 2 expects.
			SelectString = "SELECT [MarcaHomoUsuario], [MarcaHomoHora], [MarcaHomoFecha], [MarcaHomo], [MarcaReal] FROM [MarcaHomologa]";
			// RTrim is used only to decide whether a clause is added. The SQL compares the column
			// with the bound parameter, not with a trimmed copy, so trailing spaces in a non-blank
			// value still reach the LIKE.
			if ( ( StringUtil.StrCmp(AV69Marcahomologawwds_1_dynamicfiltersselector1, "MARCAREAL") == 0 ) && ( AV70Marcahomologawwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV71Marcahomologawwds_3_marcareal1)) ) )
			{
				AddWhere(sWhereString, "([MarcaReal] like @lV71Marcahomologawwds_3_marcareal1)");
			}
			else
			{
				dynConstraints[0] = 1 ;
			}
			if ( ( StringUtil.StrCmp(AV69Marcahomologawwds_1_dynamicfiltersselector1, "MARCAREAL") == 0 ) && ( AV70Marcahomologawwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV71Marcahomologawwds_3_marcareal1)) ) )
			{
				AddWhere(sWhereString, "([MarcaReal] like '%' + @lV71Marcahomologawwds_3_marcareal1)");
			}
			else
			{
				dynConstraints[1] = 1 ;
			}
			if ( ( StringUtil.StrCmp(AV69Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMO") == 0 ) && ( AV70Marcahomologawwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV72Marcahomologawwds_4_marcahomo1)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomo] like @lV72Marcahomologawwds_4_marcahomo1)");
			}
			else
			{
				dynConstraints[2] = 1 ;
			}
			if ( ( StringUtil.StrCmp(AV69Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMO") == 0 ) && ( AV70Marcahomologawwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV72Marcahomologawwds_4_marcahomo1)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomo] like '%' + @lV72Marcahomologawwds_4_marcahomo1)");
			}
			else
			{
				dynConstraints[3] = 1 ;
			}
			if ( ( StringUtil.StrCmp(AV69Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMOUSUARIO") == 0 ) && ( AV70Marcahomologawwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV73Marcahomologawwds_5_marcahomousuario1)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoUsuario] like @lV73Marcahomologawwds_5_marcahomousuario1)");
			}
			else
			{
				dynConstraints[4] = 1 ;
			}
			if ( ( StringUtil.StrCmp(AV69Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMOUSUARIO") == 0 ) && ( AV70Marcahomologawwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV73Marcahomologawwds_5_marcahomousuario1)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoUsuario] like '%' + @lV73Marcahomologawwds_5_marcahomousuario1)");
			}
			else
			{
				dynConstraints[5] = 1 ;
			}
			// Dates are tested against DateTime.MinValue rather than null because DateTime is a
			// value type. Any other date, however early, turns the clause on.
			if ( ( StringUtil.StrCmp(AV69Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMOFECHA") == 0 ) && ( AV70Marcahomologawwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV74Marcahomologawwds_6_marcahomofecha1) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] < @AV74Marcahomologawwds_6_marcahomofecha1)");
			}
			else
			{
				dynConstraints[6] = 1 ;
			}
			if ( ( StringUtil.StrCmp(AV69Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMOFECHA") == 0 ) && ( AV70Marcahomologawwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV74Marcahomologawwds_6_marcahomofecha1) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] = @AV74Marcahomologawwds_6_marcahomofecha1)");
			}
			else
			{
				dynConstraints[7] = 1 ;
			}
			if ( ( StringUtil.StrCmp(AV69Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMOFECHA") == 0 ) && ( AV70Marcahomologawwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV74Marcahomologawwds_6_marcahomofecha1) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] > @AV74Marcahomologawwds_6_marcahomofecha1)");
			}
			else
			{
				dynConstraints[8] = 1 ;
			}
			if ( ( StringUtil.StrCmp(AV69Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMOFECHA") == 0 ) && ( AV70Marcahomologawwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV74Marcahomologawwds_6_marcahomofecha1) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] >= @AV74Marcahomologawwds_6_marcahomofecha1)");
			}
			else
			{
				dynConstraints[9] = 1 ;
			}
			// Upper bound of filter 1's range for this cursor, slot 10. Without it, operator 3
			// with only a from-date is an open-ended >= filter.
			if ( ( StringUtil.StrCmp(AV69Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMOFECHA") == 0 ) && ( AV70Marcahomologawwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV75Marcahomologawwds_7_marcahomofecha_to1) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] <= @AV75Marcahomologawwds_7_marcahomofecha_to1)");
			}
			else
			{
				dynConstraints[10] = 1 ;
			}
			if ( ( StringUtil.StrCmp(AV69Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMOHORA") == 0 ) && ( AV70Marcahomologawwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV76Marcahomologawwds_8_marcahomohora1)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoHora] like @lV76Marcahomologawwds_8_marcahomohora1)");
			}
			else
			{
				dynConstraints[11] = 1 ;
			}
			if ( ( StringUtil.StrCmp(AV69Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMOHORA") == 0 ) && ( AV70Marcahomologawwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV76Marcahomologawwds_8_marcahomohora1)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoHora] like '%' + @lV76Marcahomologawwds_8_marcahomohora1)");
			}
			else
			{
				dynConstraints[12] = 1 ;
			}
			// Filter 2 text clauses, slots 13 to 18, each needing the enabled flag, the exact
			// selector literal, operator 0 or 1 and a non-blank value.
			if ( AV77Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV78Marcahomologawwds_10_dynamicfiltersselector2, "MARCAREAL") == 0 ) && ( AV79Marcahomologawwds_11_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV80Marcahomologawwds_12_marcareal2)) ) )
			{
				AddWhere(sWhereString, "([MarcaReal] like @lV80Marcahomologawwds_12_marcareal2)");
			}
			else
			{
				dynConstraints[13] = 1 ;
			}
			if ( AV77Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV78Marcahomologawwds_10_dynamicfiltersselector2, "MARCAREAL") == 0 ) && ( AV79Marcahomologawwds_11_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV80Marcahomologawwds_12_marcareal2)) ) )
			{
				AddWhere(sWhereString, "([MarcaReal] like '%' + @lV80Marcahomologawwds_12_marcareal2)");
			}
			else
			{
				dynConstraints[14] = 1 ;
			}
			if ( AV77Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV78Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMO") == 0 ) && ( AV79Marcahomologawwds_11_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV81Marcahomologawwds_13_marcahomo2)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomo] like @lV81Marcahomologawwds_13_marcahomo2)");
			}
			else
			{
				dynConstraints[15] = 1 ;
			}
			if ( AV77Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV78Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMO") == 0 ) && ( AV79Marcahomologawwds_11_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV81Marcahomologawwds_13_marcahomo2)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomo] like '%' + @lV81Marcahomologawwds_13_marcahomo2)");
			}
			else
			{
				dynConstraints[16] = 1 ;
			}
			if ( AV77Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV78Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMOUSUARIO") == 0 ) && ( AV79Marcahomologawwds_11_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV82Marcahomologawwds_14_marcahomousuario2)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoUsuario] like @lV82Marcahomologawwds_14_marcahomousuario2)");
			}
			else
			{
				dynConstraints[17] = 1 ;
			}
			if ( AV77Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV78Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMOUSUARIO") == 0 ) && ( AV79Marcahomologawwds_11_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV82Marcahomologawwds_14_marcahomousuario2)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoUsuario] like '%' + @lV82Marcahomologawwds_14_marcahomousuario2)");
			}
			else
			{
				dynConstraints[18] = 1 ;
			}
			// Filter 2 date comparisons, slots 19 to 23, use the same operator meanings as filter
			// 1.
			if ( AV77Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV78Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMOFECHA") == 0 ) && ( AV79Marcahomologawwds_11_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV83Marcahomologawwds_15_marcahomofecha2) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] < @AV83Marcahomologawwds_15_marcahomofecha2)");
			}
			else
			{
				dynConstraints[19] = 1 ;
			}
			if ( AV77Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV78Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMOFECHA") == 0 ) && ( AV79Marcahomologawwds_11_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV83Marcahomologawwds_15_marcahomofecha2) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] = @AV83Marcahomologawwds_15_marcahomofecha2)");
			}
			else
			{
				dynConstraints[20] = 1 ;
			}
			if ( AV77Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV78Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMOFECHA") == 0 ) && ( AV79Marcahomologawwds_11_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV83Marcahomologawwds_15_marcahomofecha2) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] > @AV83Marcahomologawwds_15_marcahomofecha2)");
			}
			else
			{
				dynConstraints[21] = 1 ;
			}
			if ( AV77Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV78Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMOFECHA") == 0 ) && ( AV79Marcahomologawwds_11_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV83Marcahomologawwds_15_marcahomofecha2) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] >= @AV83Marcahomologawwds_15_marcahomofecha2)");
			}
			else
			{
				dynConstraints[22] = 1 ;
			}
			if ( AV77Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV78Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMOFECHA") == 0 ) && ( AV79Marcahomologawwds_11_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV84Marcahomologawwds_16_marcahomofecha_to2) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] <= @AV84Marcahomologawwds_16_marcahomofecha_to2)");
			}
			else
			{
				dynConstraints[23] = 1 ;
			}
			if ( AV77Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV78Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMOHORA") == 0 ) && ( AV79Marcahomologawwds_11_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV85Marcahomologawwds_17_marcahomohora2)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoHora] like @lV85Marcahomologawwds_17_marcahomohora2)");
			}
			else
			{
				dynConstraints[24] = 1 ;
			}
			if ( AV77Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV78Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMOHORA") == 0 ) && ( AV79Marcahomologawwds_11_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV85Marcahomologawwds_17_marcahomohora2)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoHora] like '%' + @lV85Marcahomologawwds_17_marcahomohora2)");
			}
			else
			{
				dynConstraints[25] = 1 ;
			}
			// Filter 3 text clauses, slots 26 to 31, under the third enabled flag.
			if ( AV86Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV87Marcahomologawwds_19_dynamicfiltersselector3, "MARCAREAL") == 0 ) && ( AV88Marcahomologawwds_20_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV89Marcahomologawwds_21_marcareal3)) ) )
			{
				AddWhere(sWhereString, "([MarcaReal] like @lV89Marcahomologawwds_21_marcareal3)");
			}
			else
			{
				dynConstraints[26] = 1 ;
			}
			if ( AV86Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV87Marcahomologawwds_19_dynamicfiltersselector3, "MARCAREAL") == 0 ) && ( AV88Marcahomologawwds_20_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV89Marcahomologawwds_21_marcareal3)) ) )
			{
				AddWhere(sWhereString, "([MarcaReal] like '%' + @lV89Marcahomologawwds_21_marcareal3)");
			}
			else
			{
				dynConstraints[27] = 1 ;
			}
			if ( AV86Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV87Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMO") == 0 ) && ( AV88Marcahomologawwds_20_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV90Marcahomologawwds_22_marcahomo3)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomo] like @lV90Marcahomologawwds_22_marcahomo3)");
			}
			else
			{
				dynConstraints[28] = 1 ;
			}
			if ( AV86Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV87Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMO") == 0 ) && ( AV88Marcahomologawwds_20_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV90Marcahomologawwds_22_marcahomo3)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomo] like '%' + @lV90Marcahomologawwds_22_marcahomo3)");
			}
			else
			{
				dynConstraints[29] = 1 ;
			}
			if ( AV86Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV87Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMOUSUARIO") == 0 ) && ( AV88Marcahomologawwds_20_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV91Marcahomologawwds_23_marcahomousuario3)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoUsuario] like @lV91Marcahomologawwds_23_marcahomousuario3)");
			}
			else
			{
				dynConstraints[30] = 1 ;
			}
			if ( AV86Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV87Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMOUSUARIO") == 0 ) && ( AV88Marcahomologawwds_20_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV91Marcahomologawwds_23_marcahomousuario3)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoUsuario] like '%' + @lV91Marcahomologawwds_23_marcahomousuario3)");
			}
			else
			{
				dynConstraints[31] = 1 ;
			}
			// Filter 3 date clauses, slots 32 to 36. Operator 3 uses the 3-suffixed to-date for
			// the upper bound.
			if ( AV86Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV87Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMOFECHA") == 0 ) && ( AV88Marcahomologawwds_20_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV92Marcahomologawwds_24_marcahomofecha3) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] < @AV92Marcahomologawwds_24_marcahomofecha3)");
			}
			else
			{
				dynConstraints[32] = 1 ;
			}
			if ( AV86Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV87Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMOFECHA") == 0 ) && ( AV88Marcahomologawwds_20_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV92Marcahomologawwds_24_marcahomofecha3) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] = @AV92Marcahomologawwds_24_marcahomofecha3)");
			}
			else
			{
				dynConstraints[33] = 1 ;
			}
			if ( AV86Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV87Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMOFECHA") == 0 ) && ( AV88Marcahomologawwds_20_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV92Marcahomologawwds_24_marcahomofecha3) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] > @AV92Marcahomologawwds_24_marcahomofecha3)");
			}
			else
			{
				dynConstraints[34] = 1 ;
			}
			if ( AV86Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV87Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMOFECHA") == 0 ) && ( AV88Marcahomologawwds_20_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV92Marcahomologawwds_24_marcahomofecha3) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] >= @AV92Marcahomologawwds_24_marcahomofecha3)");
			}
			else
			{
				dynConstraints[35] = 1 ;
			}
			if ( AV86Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV87Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMOFECHA") == 0 ) && ( AV88Marcahomologawwds_20_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV93Marcahomologawwds_25_marcahomofecha_to3) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] <= @AV93Marcahomologawwds_25_marcahomofecha_to3)");
			}
			else
			{
				dynConstraints[36] = 1 ;
			}
			if ( AV86Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV87Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMOHORA") == 0 ) && ( AV88Marcahomologawwds_20_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV94Marcahomologawwds_26_marcahomohora3)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoHora] like @lV94Marcahomologawwds_26_marcahomohora3)");
			}
			else
			{
				dynConstraints[37] = 1 ;
			}
			if ( AV86Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV87Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMOHORA") == 0 ) && ( AV88Marcahomologawwds_20_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV94Marcahomologawwds_26_marcahomohora3)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoHora] like '%' + @lV94Marcahomologawwds_26_marcahomohora3)");
			}
			else
			{
				dynConstraints[38] = 1 ;
			}
			// Each _sel value is tested before its text value. A non-blank _sel turns the LIKE
			// clause off and the = clause on, so setting both gives only the exact match.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV96Marcahomologawwds_28_tfmarcareal_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV95Marcahomologawwds_27_tfmarcareal)) ) )
			{
				AddWhere(sWhereString, "([MarcaReal] like @lV95Marcahomologawwds_27_tfmarcareal)");
			}
			else
			{
				dynConstraints[39] = 1 ;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV96Marcahomologawwds_28_tfmarcareal_sel)) )
			{
				AddWhere(sWhereString, "([MarcaReal] = @AV96Marcahomologawwds_28_tfmarcareal_sel)");
			}
			else
			{
				dynConstraints[40] = 1 ;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV98Marcahomologawwds_30_tfmarcahomo_sel)) )
			{
				AddWhere(sWhereString, "([MarcaHomo] = @AV98Marcahomologawwds_30_tfmarcahomo_sel)");
			}
			else
			{
				dynConstraints[41] = 1 ;
			}
			// Same precedence for [MarcaHomoUsuario], slots 42 and 43.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV100Marcahomologawwds_32_tfmarcahomousuario_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV99Marcahomologawwds_31_tfmarcahomousuario)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoUsuario] like @lV99Marcahomologawwds_31_tfmarcahomousuario)");
			}
			else
			{
				dynConstraints[42] = 1 ;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV100Marcahomologawwds_32_tfmarcahomousuario_sel)) )
			{
				AddWhere(sWhereString, "([MarcaHomoUsuario] = @AV100Marcahomologawwds_32_tfmarcahomousuario_sel)");
			}
			else
			{
				dynConstraints[43] = 1 ;
			}
			// Inclusive lower date bound from the column filters, slot 44. It is independent of
			// the upper bound in slot 45.
			if ( ! (DateTime.MinValue==AV101Marcahomologawwds_33_tfmarcahomofecha) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] >= @AV101Marcahomologawwds_33_tfmarcahomofecha)");
			}
			else
			{
				dynConstraints[44] = 1 ;
			}
			if ( ! (DateTime.MinValue==AV102Marcahomologawwds_34_tfmarcahomofecha_to) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] <= @AV102Marcahomologawwds_34_tfmarcahomofecha_to)");
			}
			else
			{
				dynConstraints[45] = 1 ;
			}
			// [MarcaHomoHora] pair, slots 46 and 47, with _sel taking precedence as for the other
			// text columns.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV104Marcahomologawwds_36_tfmarcahomohora_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV103Marcahomologawwds_35_tfmarcahomohora)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoHora] like @lV103Marcahomologawwds_35_tfmarcahomohora)");
			}
			else
			{
				dynConstraints[46] = 1 ;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV104Marcahomologawwds_36_tfmarcahomohora_sel)) )
			{
				AddWhere(sWhereString, "([MarcaHomoHora] = @AV104Marcahomologawwds_36_tfmarcahomohora_sel)");
			}
			else
			{
				dynConstraints[47] = 1 ;
			}
			// Filter text, then one ORDER BY; no derived table is used for this cursor.
			SelectString += sWhereString;
			// Sorted by [MarcaHomoUsuario], the first column returned.
			SelectString += " ORDER BY [MarcaHomoUsuario]";
			scmdbuf[0] = SelectString;
			scmdbuf[1] = dynConstraints;
			return scmdbuf ;
		}

		/// <summary>
		/// Builds cursor 3's SQL: the same conditions, with [MarcaHomoHora] selected first and used
		/// as the sort key. With every filter empty or disabled, all 48 flags end at 1,
		/// sWhereString stays empty, and the statement reads the whole table ordered by
		/// [MarcaHomoHora].
		/// </summary>
		protected Object[] conditional_P00AP5( IGxContext context ,
                                               string AV69Marcahomologawwds_1_dynamicfiltersselector1 ,
                                               short AV70Marcahomologawwds_2_dynamicfiltersoperator1 ,
                                               string AV71Marcahomologawwds_3_marcareal1 ,
                                               string AV72Marcahomologawwds_4_marcahomo1 ,
                                               string AV73Marcahomologawwds_5_marcahomousuario1 ,
                                               DateTime AV74Marcahomologawwds_6_marcahomofecha1 ,
                                               DateTime AV75Marcahomologawwds_7_marcahomofecha_to1 ,
                                               string AV76Marcahomologawwds_8_marcahomohora1 ,
                                               bool AV77Marcahomologawwds_9_dynamicfiltersenabled2 ,
                                               string AV78Marcahomologawwds_10_dynamicfiltersselector2 ,
                                               short AV79Marcahomologawwds_11_dynamicfiltersoperator2 ,
                                               string AV80Marcahomologawwds_12_marcareal2 ,
                                               string AV81Marcahomologawwds_13_marcahomo2 ,
                                               string AV82Marcahomologawwds_14_marcahomousuario2 ,
                                               DateTime AV83Marcahomologawwds_15_marcahomofecha2 ,
                                               DateTime AV84Marcahomologawwds_16_marcahomofecha_to2 ,
                                               string AV85Marcahomologawwds_17_marcahomohora2 ,
                                               bool AV86Marcahomologawwds_18_dynamicfiltersenabled3 ,
                                               string AV87Marcahomologawwds_19_dynamicfiltersselector3 ,
                                               short AV88Marcahomologawwds_20_dynamicfiltersoperator3 ,
                                               string AV89Marcahomologawwds_21_marcareal3 ,
                                               string AV90Marcahomologawwds_22_marcahomo3 ,
                                               string AV91Marcahomologawwds_23_marcahomousuario3 ,
                                               DateTime AV92Marcahomologawwds_24_marcahomofecha3 ,
                                               DateTime AV93Marcahomologawwds_25_marcahomofecha_to3 ,
                                               string AV94Marcahomologawwds_26_marcahomohora3 ,
                                               string AV96Marcahomologawwds_28_tfmarcareal_sel ,
                                               string AV95Marcahomologawwds_27_tfmarcareal ,
                                               string AV98Marcahomologawwds_30_tfmarcahomo_sel ,
                                               string AV97Marcahomologawwds_29_tfmarcahomo ,
                                               string AV100Marcahomologawwds_32_tfmarcahomousuario_sel ,
                                               string AV99Marcahomologawwds_31_tfmarcahomousuario ,
                                               DateTime AV101Marcahomologawwds_33_tfmarcahomofecha ,
                                               DateTime AV102Marcahomologawwds_34_tfmarcahomofecha_to ,
                                               string AV104Marcahomologawwds_36_tfmarcahomohora_sel ,
                                               string AV103Marcahomologawwds_35_tfmarcahomohora ,
                                               string A1023MarcaReal ,
                                               string A1024MarcaHomo ,
                                               string A1030MarcaHomoUsuario ,
                                               DateTime A1031MarcaHomoFecha ,
                                               string A1032MarcaHomoHora ,
                                               string A1021MarcaNombre )
		{
			// Fresh for every call, like the builders above.
			StringBuilder sWhereString = new StringBuilder();
			String SelectString;
			// One flag per entry of prmP00AP5, set to 1 for every clause that is not written.
			short[] dynConstraints= new short[48] ;
			Object[] scmdbuf= new Object[2] ;
			// Column order [MarcaHomoHora], [MarcaHomoFecha], [MarcaHomoUsuario], [MarcaHomo],
			// [MarcaReal]. This matches getResults case 3 and is the same order as cursor 0's
			// outer SELECT, but here every column is read from the table.
			SelectString = "SELECT [MarcaHomoHora], [MarcaHomoFecha], [MarcaHomoUsuario], [MarcaHomo], [MarcaReal] FROM [MarcaHomologa]";
			// Filter 1 starts at slot 0 in this builder too, so the flag positions are
			// interchangeable between the four cursors.
			if ( ( StringUtil.StrCmp(AV69Marcahomologawwds_1_dynamicfiltersselector1, "MARCAREAL") == 0 ) && ( AV70Marcahomologawwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV71Marcahomologawwds_3_marcareal1)) ) )
			{
				AddWhere(sWhereString, "([MarcaReal] like @lV71Marcahomologawwds_3_marcareal1)");
			}
			else
			{
				dynConstraints[0] = 1 ;
			}
			if ( ( StringUtil.StrCmp(AV69Marcahomologawwds_1_dynamicfiltersselector1, "MARCAREAL") == 0 ) && ( AV70Marcahomologawwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV71Marcahomologawwds_3_marcareal1)) ) )
			{
				AddWhere(sWhereString, "([MarcaReal] like '%' + @lV71Marcahomologawwds_3_marcareal1)");
			}
			else
			{
				dynConstraints[1] = 1 ;
			}
			if ( ( StringUtil.StrCmp(AV69Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMO") == 0 ) && ( AV70Marcahomologawwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV72Marcahomologawwds_4_marcahomo1)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomo] like @lV72Marcahomologawwds_4_marcahomo1)");
			}
			else
			{
				dynConstraints[2] = 1 ;
			}
			if ( ( StringUtil.StrCmp(AV69Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMO") == 0 ) && ( AV70Marcahomologawwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV72Marcahomologawwds_4_marcahomo1)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomo] like '%' + @lV72Marcahomologawwds_4_marcahomo1)");
			}
			else
			{
				dynConstraints[3] = 1 ;
			}
			if ( ( StringUtil.StrCmp(AV69Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMOUSUARIO") == 0 ) && ( AV70Marcahomologawwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV73Marcahomologawwds_5_marcahomousuario1)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoUsuario] like @lV73Marcahomologawwds_5_marcahomousuario1)");
			}
			else
			{
				dynConstraints[4] = 1 ;
			}
			if ( ( StringUtil.StrCmp(AV69Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMOUSUARIO") == 0 ) && ( AV70Marcahomologawwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV73Marcahomologawwds_5_marcahomousuario1)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoUsuario] like '%' + @lV73Marcahomologawwds_5_marcahomousuario1)");
			}
			else
			{
				dynConstraints[5] = 1 ;
			}
			// Filter 1 date clauses, slots 6 to 10, suppressed when the relevant date equals
			// DateTime.MinValue.
			if ( ( StringUtil.StrCmp(AV69Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMOFECHA") == 0 ) && ( AV70Marcahomologawwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV74Marcahomologawwds_6_marcahomofecha1) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] < @AV74Marcahomologawwds_6_marcahomofecha1)");
			}
			else
			{
				dynConstraints[6] = 1 ;
			}
			if ( ( StringUtil.StrCmp(AV69Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMOFECHA") == 0 ) && ( AV70Marcahomologawwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV74Marcahomologawwds_6_marcahomofecha1) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] = @AV74Marcahomologawwds_6_marcahomofecha1)");
			}
			else
			{
				dynConstraints[7] = 1 ;
			}
			if ( ( StringUtil.StrCmp(AV69Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMOFECHA") == 0 ) && ( AV70Marcahomologawwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV74Marcahomologawwds_6_marcahomofecha1) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] > @AV74Marcahomologawwds_6_marcahomofecha1)");
			}
			else
			{
				dynConstraints[8] = 1 ;
			}
			if ( ( StringUtil.StrCmp(AV69Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMOFECHA") == 0 ) && ( AV70Marcahomologawwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV74Marcahomologawwds_6_marcahomofecha1) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] >= @AV74Marcahomologawwds_6_marcahomofecha1)");
			}
			else
			{
				dynConstraints[9] = 1 ;
			}
			if ( ( StringUtil.StrCmp(AV69Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMOFECHA") == 0 ) && ( AV70Marcahomologawwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV75Marcahomologawwds_7_marcahomofecha_to1) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] <= @AV75Marcahomologawwds_7_marcahomofecha_to1)");
			}
			else
			{
				dynConstraints[10] = 1 ;
			}
			// Filter 1 [MarcaHomoHora] clauses, slots 11 and 12. They are compared as text, even
			// though this column is also the sort key of this cursor.
			if ( ( StringUtil.StrCmp(AV69Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMOHORA") == 0 ) && ( AV70Marcahomologawwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV76Marcahomologawwds_8_marcahomohora1)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoHora] like @lV76Marcahomologawwds_8_marcahomohora1)");
			}
			else
			{
				dynConstraints[11] = 1 ;
			}
			if ( ( StringUtil.StrCmp(AV69Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMOHORA") == 0 ) && ( AV70Marcahomologawwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV76Marcahomologawwds_8_marcahomohora1)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoHora] like '%' + @lV76Marcahomologawwds_8_marcahomohora1)");
			}
			else
			{
				dynConstraints[12] = 1 ;
			}
			// Filter 2 begins at slot 13. Each of its conditions tests the enabled flag first.
			if ( AV77Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV78Marcahomologawwds_10_dynamicfiltersselector2, "MARCAREAL") == 0 ) && ( AV79Marcahomologawwds_11_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV80Marcahomologawwds_12_marcareal2)) ) )
			{
				AddWhere(sWhereString, "([MarcaReal] like @lV80Marcahomologawwds_12_marcareal2)");
			}
			else
			{
				dynConstraints[13] = 1 ;
			}
			if ( AV77Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV78Marcahomologawwds_10_dynamicfiltersselector2, "MARCAREAL") == 0 ) && ( AV79Marcahomologawwds_11_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV80Marcahomologawwds_12_marcareal2)) ) )
			{
				AddWhere(sWhereString, "([MarcaReal] like '%' + @lV80Marcahomologawwds_12_marcareal2)");
			}
			else
			{
				dynConstraints[14] = 1 ;
			}
			if ( AV77Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV78Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMO") == 0 ) && ( AV79Marcahomologawwds_11_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV81Marcahomologawwds_13_marcahomo2)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomo] like @lV81Marcahomologawwds_13_marcahomo2)");
			}
			else
			{
				dynConstraints[15] = 1 ;
			}
			if ( AV77Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV78Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMO") == 0 ) && ( AV79Marcahomologawwds_11_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV81Marcahomologawwds_13_marcahomo2)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomo] like '%' + @lV81Marcahomologawwds_13_marcahomo2)");
			}
			else
			{
				dynConstraints[16] = 1 ;
			}
			if ( AV77Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV78Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMOUSUARIO") == 0 ) && ( AV79Marcahomologawwds_11_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV82Marcahomologawwds_14_marcahomousuario2)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoUsuario] like @lV82Marcahomologawwds_14_marcahomousuario2)");
			}
			else
			{
				dynConstraints[17] = 1 ;
			}
			if ( AV77Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV78Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMOUSUARIO") == 0 ) && ( AV79Marcahomologawwds_11_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV82Marcahomologawwds_14_marcahomousuario2)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoUsuario] like '%' + @lV82Marcahomologawwds_14_marcahomousuario2)");
			}
			else
			{
				dynConstraints[18] = 1 ;
			}
			if ( AV77Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV78Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMOFECHA") == 0 ) && ( AV79Marcahomologawwds_11_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV83Marcahomologawwds_15_marcahomofecha2) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] < @AV83Marcahomologawwds_15_marcahomofecha2)");
			}
			else
			{
				dynConstraints[19] = 1 ;
			}
			if ( AV77Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV78Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMOFECHA") == 0 ) && ( AV79Marcahomologawwds_11_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV83Marcahomologawwds_15_marcahomofecha2) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] = @AV83Marcahomologawwds_15_marcahomofecha2)");
			}
			else
			{
				dynConstraints[20] = 1 ;
			}
			if ( AV77Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV78Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMOFECHA") == 0 ) && ( AV79Marcahomologawwds_11_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV83Marcahomologawwds_15_marcahomofecha2) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] > @AV83Marcahomologawwds_15_marcahomofecha2)");
			}
			else
			{
				dynConstraints[21] = 1 ;
			}
			if ( AV77Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV78Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMOFECHA") == 0 ) && ( AV79Marcahomologawwds_11_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV83Marcahomologawwds_15_marcahomofecha2) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] >= @AV83Marcahomologawwds_15_marcahomofecha2)");
			}
			else
			{
				dynConstraints[22] = 1 ;
			}
			if ( AV77Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV78Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMOFECHA") == 0 ) && ( AV79Marcahomologawwds_11_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV84Marcahomologawwds_16_marcahomofecha_to2) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] <= @AV84Marcahomologawwds_16_marcahomofecha_to2)");
			}
			else
			{
				dynConstraints[23] = 1 ;
			}
			if ( AV77Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV78Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMOHORA") == 0 ) && ( AV79Marcahomologawwds_11_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV85Marcahomologawwds_17_marcahomohora2)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoHora] like @lV85Marcahomologawwds_17_marcahomohora2)");
			}
			else
			{
				dynConstraints[24] = 1 ;
			}
			if ( AV77Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV78Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMOHORA") == 0 ) && ( AV79Marcahomologawwds_11_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV85Marcahomologawwds_17_marcahomohora2)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoHora] like '%' + @lV85Marcahomologawwds_17_marcahomohora2)");
			}
			else
			{
				dynConstraints[25] = 1 ;
			}
			// Filter 3 begins at slot 26, with the same structure as filter 2.
			if ( AV86Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV87Marcahomologawwds_19_dynamicfiltersselector3, "MARCAREAL") == 0 ) && ( AV88Marcahomologawwds_20_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV89Marcahomologawwds_21_marcareal3)) ) )
			{
				AddWhere(sWhereString, "([MarcaReal] like @lV89Marcahomologawwds_21_marcareal3)");
			}
			else
			{
				dynConstraints[26] = 1 ;
			}
			if ( AV86Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV87Marcahomologawwds_19_dynamicfiltersselector3, "MARCAREAL") == 0 ) && ( AV88Marcahomologawwds_20_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV89Marcahomologawwds_21_marcareal3)) ) )
			{
				AddWhere(sWhereString, "([MarcaReal] like '%' + @lV89Marcahomologawwds_21_marcareal3)");
			}
			else
			{
				dynConstraints[27] = 1 ;
			}
			if ( AV86Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV87Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMO") == 0 ) && ( AV88Marcahomologawwds_20_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV90Marcahomologawwds_22_marcahomo3)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomo] like @lV90Marcahomologawwds_22_marcahomo3)");
			}
			else
			{
				dynConstraints[28] = 1 ;
			}
			if ( AV86Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV87Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMO") == 0 ) && ( AV88Marcahomologawwds_20_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV90Marcahomologawwds_22_marcahomo3)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomo] like '%' + @lV90Marcahomologawwds_22_marcahomo3)");
			}
			else
			{
				dynConstraints[29] = 1 ;
			}
			if ( AV86Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV87Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMOUSUARIO") == 0 ) && ( AV88Marcahomologawwds_20_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV91Marcahomologawwds_23_marcahomousuario3)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoUsuario] like @lV91Marcahomologawwds_23_marcahomousuario3)");
			}
			else
			{
				dynConstraints[30] = 1 ;
			}
			if ( AV86Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV87Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMOUSUARIO") == 0 ) && ( AV88Marcahomologawwds_20_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV91Marcahomologawwds_23_marcahomousuario3)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoUsuario] like '%' + @lV91Marcahomologawwds_23_marcahomousuario3)");
			}
			else
			{
				dynConstraints[31] = 1 ;
			}
			if ( AV86Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV87Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMOFECHA") == 0 ) && ( AV88Marcahomologawwds_20_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV92Marcahomologawwds_24_marcahomofecha3) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] < @AV92Marcahomologawwds_24_marcahomofecha3)");
			}
			else
			{
				dynConstraints[32] = 1 ;
			}
			if ( AV86Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV87Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMOFECHA") == 0 ) && ( AV88Marcahomologawwds_20_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV92Marcahomologawwds_24_marcahomofecha3) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] = @AV92Marcahomologawwds_24_marcahomofecha3)");
			}
			else
			{
				dynConstraints[33] = 1 ;
			}
			if ( AV86Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV87Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMOFECHA") == 0 ) && ( AV88Marcahomologawwds_20_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV92Marcahomologawwds_24_marcahomofecha3) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] > @AV92Marcahomologawwds_24_marcahomofecha3)");
			}
			else
			{
				dynConstraints[34] = 1 ;
			}
			if ( AV86Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV87Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMOFECHA") == 0 ) && ( AV88Marcahomologawwds_20_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV92Marcahomologawwds_24_marcahomofecha3) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] >= @AV92Marcahomologawwds_24_marcahomofecha3)");
			}
			else
			{
				dynConstraints[35] = 1 ;
			}
			if ( AV86Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV87Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMOFECHA") == 0 ) && ( AV88Marcahomologawwds_20_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV93Marcahomologawwds_25_marcahomofecha_to3) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] <= @AV93Marcahomologawwds_25_marcahomofecha_to3)");
			}
			else
			{
				dynConstraints[36] = 1 ;
			}
			// Filter 3 [MarcaHomoHora] clauses, slots 37 and 38.
			if ( AV86Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV87Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMOHORA") == 0 ) && ( AV88Marcahomologawwds_20_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV94Marcahomologawwds_26_marcahomohora3)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoHora] like @lV94Marcahomologawwds_26_marcahomohora3)");
			}
			else
			{
				dynConstraints[37] = 1 ;
			}
			if ( AV86Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV87Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMOHORA") == 0 ) && ( AV88Marcahomologawwds_20_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV94Marcahomologawwds_26_marcahomohora3)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoHora] like '%' + @lV94Marcahomologawwds_26_marcahomohora3)");
			}
			else
			{
				dynConstraints[38] = 1 ;
			}
			// The column filters apply whatever the dynamic filters do. For example, a [MarcaReal]
			// text value together with a dynamic MARCAREAL filter puts two LIKE clauses on that
			// column.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV96Marcahomologawwds_28_tfmarcareal_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV95Marcahomologawwds_27_tfmarcareal)) ) )
			{
				AddWhere(sWhereString, "([MarcaReal] like @lV95Marcahomologawwds_27_tfmarcareal)");
			}
			else
			{
				dynConstraints[39] = 1 ;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV96Marcahomologawwds_28_tfmarcareal_sel)) )
			{
				AddWhere(sWhereString, "([MarcaReal] = @AV96Marcahomologawwds_28_tfmarcareal_sel)");
			}
			else
			{
				dynConstraints[40] = 1 ;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV98Marcahomologawwds_30_tfmarcahomo_sel)) )
			{
				AddWhere(sWhereString, "([MarcaHomo] = @AV98Marcahomologawwds_30_tfmarcahomo_sel)");
			}
			else
			{
				dynConstraints[41] = 1 ;
			}
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV100Marcahomologawwds_32_tfmarcahomousuario_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV99Marcahomologawwds_31_tfmarcahomousuario)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoUsuario] like @lV99Marcahomologawwds_31_tfmarcahomousuario)");
			}
			else
			{
				dynConstraints[42] = 1 ;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV100Marcahomologawwds_32_tfmarcahomousuario_sel)) )
			{
				AddWhere(sWhereString, "([MarcaHomoUsuario] = @AV100Marcahomologawwds_32_tfmarcahomousuario_sel)");
			}
			else
			{
				dynConstraints[43] = 1 ;
			}
			// The from-bound on [MarcaHomoFecha] stays active even if the to-bound is earlier. In
			// that case the two inclusive clauses leave no row passing both.
			if ( ! (DateTime.MinValue==AV101Marcahomologawwds_33_tfmarcahomofecha) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] >= @AV101Marcahomologawwds_33_tfmarcahomofecha)");
			}
			else
			{
				dynConstraints[44] = 1 ;
			}
			if ( ! (DateTime.MinValue==AV102Marcahomologawwds_34_tfmarcahomofecha_to) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] <= @AV102Marcahomologawwds_34_tfmarcahomofecha_to)");
			}
			else
			{
				dynConstraints[45] = 1 ;
			}
			// Text match on [MarcaHomoHora], used only while the _sel value below is blank.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV104Marcahomologawwds_36_tfmarcahomohora_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV103Marcahomologawwds_35_tfmarcahomohora)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoHora] like @lV103Marcahomologawwds_35_tfmarcahomohora)");
			}
			else
			{
				dynConstraints[46] = 1 ;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV104Marcahomologawwds_36_tfmarcahomohora_sel)) )
			{
				AddWhere(sWhereString, "([MarcaHomoHora] = @AV104Marcahomologawwds_36_tfmarcahomohora_sel)");
			}
			else
			{
				dynConstraints[47] = 1 ;
			}
			// Filter text directly after the table name, as in cursors 1 and 2.
			SelectString += sWhereString;
			// Sorted by [MarcaHomoHora], the first column of this cursor.
			SelectString += " ORDER BY [MarcaHomoHora]";
			// The result array has the same shape as in every builder, so getDynamicStatement can
			// return any of them without change.
			scmdbuf[0] = SelectString;
			scmdbuf[1] = dynConstraints;
			return scmdbuf ;
		}

		/// <summary>
		/// Supplies the statement text for a cursor. It unpacks the caller's 42-element
		/// dynConstraints object array and passes the values, in a fixed order, to the builder for
		/// that cursor. This dynConstraints holds the caller's filter values. Inside each builder,
		/// the local dynConstraints is the short array of skip flags that the builder returns.
		/// </summary>
		public override Object[] getDynamicStatement(int cursor, IGxContext context, Object[] dynConstraints)
		{
			// Cursors 0 to 3 have a builder here; any other number goes to the base class.
			switch ( cursor )
			{
					// Cursor 0 gets the DISTINCT [MarcaReal] statement.
					case 0 :
					// Slots 0 to 7 hold filter 1's selector, operator and six values. Slots 8 to
					// 16 hold filter 2's enabled flag, selector, operator and six values, and
					// slots 17 to 25 the same for filter 3. Slots 26 to 35 hold the column
					// filters, with each text column's _sel value before its text value, and slots
					// 36 to 41 the builder's last six parameters. Each entry is unboxed with a
					// cast, so a boxed int in an operator slot throws InvalidCastException, and
					// null in a short, bool or DateTime slot throws NullReferenceException.
					return conditional_P00AP2(context, (string)dynConstraints[0] , (short)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (DateTime)dynConstraints[5] , (DateTime)dynConstraints[6] , (string)dynConstraints[7] , (bool)dynConstraints[8] , (string)dynConstraints[9] , (short)dynConstraints[10] , (string)dynConstraints[11] , (string)dynConstraints[12] , (string)dynConstraints[13] , (DateTime)dynConstraints[14] , (DateTime)dynConstraints[15] , (string)dynConstraints[16] , (bool)dynConstraints[17] , (string)dynConstraints[18] , (short)dynConstraints[19] , (string)dynConstraints[20] , (string)dynConstraints[21] , (string)dynConstraints[22] , (DateTime)dynConstraints[23] , (DateTime)dynConstraints[24] , (string)dynConstraints[25] , (string)dynConstraints[26] , (string)dynConstraints[27] , (string)dynConstraints[28] , (string)dynConstraints[29] , (string)dynConstraints[30] , (string)dynConstraints[31] , (DateTime)dynConstraints[32] , (DateTime)dynConstraints[33] , (string)dynConstraints[34] , (string)dynConstraints[35] , (string)dynConstraints[36] , (string)dynConstraints[37] , (string)dynConstraints[38] , (DateTime)dynConstraints[39] , (string)dynConstraints[40] , (string)dynConstraints[41] );
					// Cursor 1 uses the identical 42-value layout; only the builder differs.
					case 1 :
					return conditional_P00AP3(context, (string)dynConstraints[0] , (short)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (DateTime)dynConstraints[5] , (DateTime)dynConstraints[6] , (string)dynConstraints[7] , (bool)dynConstraints[8] , (string)dynConstraints[9] , (short)dynConstraints[10] , (string)dynConstraints[11] , (string)dynConstraints[12] , (string)dynConstraints[13] , (DateTime)dynConstraints[14] , (DateTime)dynConstraints[15] , (string)dynConstraints[16] , (bool)dynConstraints[17] , (string)dynConstraints[18] , (short)dynConstraints[19] , (string)dynConstraints[20] , (string)dynConstraints[21] , (string)dynConstraints[22] , (DateTime)dynConstraints[23] , (DateTime)dynConstraints[24] , (string)dynConstraints[25] , (string)dynConstraints[26] , (string)dynConstraints[27] , (string)dynConstraints[28] , (string)dynConstraints[29] , (string)dynConstraints[30] , (string)dynConstraints[31] , (DateTime)dynConstraints[32] , (DateTime)dynConstraints[33] , (string)dynConstraints[34] , (string)dynConstraints[35] , (string)dynConstraints[36] , (string)dynConstraints[37] , (string)dynConstraints[38] , (DateTime)dynConstraints[39] , (string)dynConstraints[40] , (string)dynConstraints[41] );
					// Cursor 2 uses the same unpacking, so the caller packs the array the same way
					// whichever of the four cursors it runs.
					case 2 :
					return conditional_P00AP4(context, (string)dynConstraints[0] , (short)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (DateTime)dynConstraints[5] , (DateTime)dynConstraints[6] , (string)dynConstraints[7] , (bool)dynConstraints[8] , (string)dynConstraints[9] , (short)dynConstraints[10] , (string)dynConstraints[11] , (string)dynConstraints[12] , (string)dynConstraints[13] , (DateTime)dynConstraints[14] , (DateTime)dynConstraints[15] , (string)dynConstraints[16] , (bool)dynConstraints[17] , (string)dynConstraints[18] , (short)dynConstraints[19] , (string)dynConstraints[20] , (string)dynConstraints[21] , (string)dynConstraints[22] , (DateTime)dynConstraints[23] , (DateTime)dynConstraints[24] , (string)dynConstraints[25] , (string)dynConstraints[26] , (string)dynConstraints[27] , (string)dynConstraints[28] , (string)dynConstraints[29] , (string)dynConstraints[30] , (string)dynConstraints[31] , (DateTime)dynConstraints[32] , (DateTime)dynConstraints[33] , (string)dynConstraints[34] , (string)dynConstraints[35] , (string)dynConstraints[36] , (string)dynConstraints[37] , (string)dynConstraints[38] , (DateTime)dynConstraints[39] , (string)dynConstraints[40] , (string)dynConstraints[41] );
					// Cursor 3, the last cursor with its own builder, again with the same 42
					// casts.
					case 3 :
					return conditional_P00AP5(context, (string)dynConstraints[0] , (short)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (DateTime)dynConstraints[5] , (DateTime)dynConstraints[6] , (string)dynConstraints[7] , (bool)dynConstraints[8] , (string)dynConstraints[9] , (short)dynConstraints[10] , (string)dynConstraints[11] , (string)dynConstraints[12] , (string)dynConstraints[13] , (DateTime)dynConstraints[14] , (DateTime)dynConstraints[15] , (string)dynConstraints[16] , (bool)dynConstraints[17] , (string)dynConstraints[18] , (short)dynConstraints[19] , (string)dynConstraints[20] , (string)dynConstraints[21] , (string)dynConstraints[22] , (DateTime)dynConstraints[23] , (DateTime)dynConstraints[24] , (string)dynConstraints[25] , (string)dynConstraints[26] , (string)dynConstraints[27] , (string)dynConstraints[28] , (string)dynConstraints[29] , (string)dynConstraints[30] , (string)dynConstraints[31] , (DateTime)dynConstraints[32] , (DateTime)dynConstraints[33] , (string)dynConstraints[34] , (string)dynConstraints[35] , (string)dynConstraints[36] , (string)dynConstraints[37] , (string)dynConstraints[38] , (DateTime)dynConstraints[39] , (string)dynConstraints[40] , (string)dynConstraints[41] );
			}
			// Cursor numbers without a case come here. What is returned for them is decided by
			// DataStoreHelperBase.
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}


		/// <summary>
		/// Explicit IDataStoreHelper implementation that adds nothing of its own. It can be called
		/// only through an IDataStoreHelper reference, not through the class type.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
                                             IFieldSetter setter ,
                                             Object[] buf )
		{
			// Hands parameter setting for every cursor to DataStoreHelperBase, passing the cursor,
			// setter and buffer on unchanged.
			base.setParameters(cursor, setter, buf);
		}

	}

}
