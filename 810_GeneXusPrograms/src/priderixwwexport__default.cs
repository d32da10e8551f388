/*
 * Serves the data access for an export of the PrideRix table: it builds a filtered, sorted SELECT
 * at run time, declares the cursor and its parameters, and copies each fetched row into typed
 * buffers. The caller passes the filter values to getDynamicStatement, which hands them to
 * conditional_P00842. That method returns the SQL text together with a flag array telling which
 * declared parameters the chosen conditions leave out. getCursors must run before rows are read,
 * since it fills the static cursor table that the cursor and parameter metadata come from.
 * getResults then unpacks each row in SELECT column order.
 */
using System;
using System.Collections;
using System.Text;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	/// <summary>
	/// Cursor 0 is the only cursor handled here; any other cursor number is passed on to
	/// DataStoreHelperBase for dynamic statements and parameters.
	/// </summary>
	public class priderixwwexport__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so every instance shares one cursor table; it stays null until cursorDefinitions
		/// first runs.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Builds the query from the filter state. Each filter slot either adds a condition or sets
		/// its GXv_int79 entry to 1. Text filters count as empty after RTrim, so a value of only
		/// spaces adds no condition. Several row-value arguments are passed in but not read by the
		/// SQL built here.
		/// </summary>
		protected Object[] conditional_P00842( IGxContext context ,
												short A454VELRANEXGrupoEstado ,
												GxSimpleCollection<short> AV141Priderixwwds_18_tfccsgrupoestado_sels ,
												string AV124Priderixwwds_1_dynamicfiltersselector1 ,
												short AV125Priderixwwds_2_dynamicfiltersoperator1 ,
												string AV126Priderixwwds_3_ccsgrupodescripcion1 ,
												bool AV127Priderixwwds_4_dynamicfiltersenabled2 ,
												string AV128Priderixwwds_5_dynamicfiltersselector2 ,
												short AV129Priderixwwds_6_dynamicfiltersoperator2 ,
												string AV130Priderixwwds_7_ccsgrupodescripcion2 ,
												bool AV131Priderixwwds_8_dynamicfiltersenabled3 ,
												string AV132Priderixwwds_9_dynamicfiltersselector3 ,
												short AV133Priderixwwds_10_dynamicfiltersoperator3 ,
												string AV134Priderixwwds_11_ccsgrupodescripcion3 ,
												string AV136Priderixwwds_13_tftbcountry_sel ,
												string AV135Priderixwwds_12_tftbcountry ,
												string AV138Priderixwwds_15_tfccsgrupoid_sel ,
												string AV137Priderixwwds_14_tfccsgrupoid ,
												string AV140Priderixwwds_17_tfccsgrupodescripcion_sel ,
												string AV139Priderixwwds_16_tfccsgrupodescripcion ,
												int AV141Priderixwwds_18_tfccsgrupoestado_sels_Count ,
												string AV143Priderixwwds_20_tfccsgrupousuario_sel ,
												string AV142Priderixwwds_19_tfccsgrupousuario ,
												DateTime AV144Priderixwwds_21_tfccsgrupofecha ,
												DateTime AV145Priderixwwds_22_tfccsgrupofecha_to ,
												string AV147Priderixwwds_24_tfccsgrupohora_sel ,
												string AV146Priderixwwds_23_tfccsgrupohora ,
												string A319VELRANEXGrupoDescripcion ,
												string A1tbCountry ,
												string A2VELRANEXGrupoID ,
												string A1154VELRANEXGrupoUsuario ,
												DateTime A1155VELRANEXGrupoFecha ,
												string A1156VELRANEXGrupoHora ,
												short AV17OrderedBy ,
												bool AV18OrderedDsc )
		{
			StringBuilder sWhereString = new StringBuilder();
			string sSelectString;
			// One entry per declared parameter in prmP00842, in the same order. The entry stays 0
			// when its condition is in the SQL and becomes 1 when it is not.
			short[] GXv_int79 = new short[18]  ;
			Object[] GXv_Object80 = new Object[2] ;
			// Sixteen columns; their positions (1 to 16) are the ordinals getResults reads, so
			// reordering this list means reordering getResults too.
			sSelectString = "SELECT [VELRANEXGrupoHora], [VELRANEXGrupoFecha], [VELRANEXGrupoUsuario], [VELRANEXGrupoEstado], [VELRANEXGrupoID], [tbCountry], [VELRANEXGrupoDescripcion], [VELRANEXGrupoHost], [VELRANEXGrupoBase], [VELRANEXGrupoPort], [VELRANEXGrupoToken], [VELRANEXGrupoUser], [VELRANEXGrupoPasswd], [VELRANEXGrupoExecute], [VELRANEXGrupoSecurity], [VELRANEXGrupoURL]";
			sSelectString += " FROM [PrideRix]";
			// Operator 0 binds the value straight into LIKE, so any wildcards must already be in
			// the bound value; operator 1 below adds a leading '%' so the match need not start at
			// the column's first character.
			if ( ( StringUtil.StrCmp(AV124Priderixwwds_1_dynamicfiltersselector1, "CCSGRUPODESCRIPCION") == 0 ) && ( AV125Priderixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV126Priderixwwds_3_ccsgrupodescripcion1)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoDescripcion] like @lV126Priderixwwds_3_ccsgrupodescripcion1)");
			}
			else
			{
				GXv_int79[0] = 1;
			}
			if ( ( StringUtil.StrCmp(AV124Priderixwwds_1_dynamicfiltersselector1, "CCSGRUPODESCRIPCION") == 0 ) && ( AV125Priderixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV126Priderixwwds_3_ccsgrupodescripcion1)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoDescripcion] like '%' + @lV126Priderixwwds_3_ccsgrupodescripcion1)");
			}
			else
			{
				GXv_int79[1] = 1;
			}
			// Second and third dynamic filters also require their enabled flag; with the flag
			// false they add nothing even when selector and value are set.
			if ( AV127Priderixwwds_4_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV128Priderixwwds_5_dynamicfiltersselector2, "CCSGRUPODESCRIPCION") == 0 ) && ( AV129Priderixwwds_6_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV130Priderixwwds_7_ccsgrupodescripcion2)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoDescripcion] like @lV130Priderixwwds_7_ccsgrupodescripcion2)");
			}
			else
			{
				GXv_int79[2] = 1;
			}
			if ( AV127Priderixwwds_4_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV128Priderixwwds_5_dynamicfiltersselector2, "CCSGRUPODESCRIPCION") == 0 ) && ( AV129Priderixwwds_6_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV130Priderixwwds_7_ccsgrupodescripcion2)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoDescripcion] like '%' + @lV130Priderixwwds_7_ccsgrupodescripcion2)");
			}
			else
			{
				GXv_int79[3] = 1;
			}
			if ( AV131Priderixwwds_8_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV132Priderixwwds_9_dynamicfiltersselector3, "CCSGRUPODESCRIPCION") == 0 ) && ( AV133Priderixwwds_10_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV134Priderixwwds_11_ccsgrupodescripcion3)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoDescripcion] like @lV134Priderixwwds_11_ccsgrupodescripcion3)");
			}
			else
			{
				GXv_int79[4] = 1;
			}
			if ( AV131Priderixwwds_8_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV132Priderixwwds_9_dynamicfiltersselector3, "CCSGRUPODESCRIPCION") == 0 ) && ( AV133Priderixwwds_10_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV134Priderixwwds_11_ccsgrupodescripcion3)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoDescripcion] like '%' + @lV134Priderixwwds_11_ccsgrupodescripcion3)");
			}
			else
			{
				GXv_int79[5] = 1;
			}
			// An exact selection takes precedence over typed text. For example, with
			// tftbcountry_sel "ARG" and tftbcountry "A", this LIKE is skipped (slot 6 set to 1)
			// and only the equality below is used (slot 7 stays 0).
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV136Priderixwwds_13_tftbcountry_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV135Priderixwwds_12_tftbcountry)) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV135Priderixwwds_12_tftbcountry)");
			}
			else
			{
				GXv_int79[6] = 1;
			}
			// A non-empty selection alone decides this equality condition, whatever the partial
			// text holds.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV136Priderixwwds_13_tftbcountry_sel)) )
			{
				AddWhere(sWhereString, "([tbCountry] = @AV136Priderixwwds_13_tftbcountry_sel)");
			}
			else
			{
				GXv_int79[7] = 1;
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV138Priderixwwds_15_tfccsgrupoid_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV137Priderixwwds_14_tfccsgrupoid)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV137Priderixwwds_14_tfccsgrupoid)");
			}
			else
			{
				GXv_int79[8] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV138Priderixwwds_15_tfccsgrupoid_sel)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV138Priderixwwds_15_tfccsgrupoid_sel)");
			}
			else
			{
				GXv_int79[9] = 1;
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV140Priderixwwds_17_tfccsgrupodescripcion_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV139Priderixwwds_16_tfccsgrupodescripcion)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoDescripcion] like @lV139Priderixwwds_16_tfccsgrupodescripcion)");
			}
			else
			{
				GXv_int79[10] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV140Priderixwwds_17_tfccsgrupodescripcion_sel)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoDescripcion] = @AV140Priderixwwds_17_tfccsgrupodescripcion_sel)");
			}
			else
			{
				GXv_int79[11] = 1;
			}
			// The status filter has no GXv_int79 slot and no declared parameter; ValueList writes
			// the collection's values into the IN list of the SQL text, and an empty collection
			// (count 0) adds no condition.
			if ( AV141Priderixwwds_18_tfccsgrupoestado_sels_Count > 0 )
			{
				AddWhere(sWhereString, "(" + new GxDbmsUtils( new GxSqlServer()).ValueList((IList)(AV141Priderixwwds_18_tfccsgrupoestado_sels), "[VELRANEXGrupoEstado] IN (", ")") + ")");
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV143Priderixwwds_20_tfccsgrupousuario_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV142Priderixwwds_19_tfccsgrupousuario)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoUsuario] like @lV142Priderixwwds_19_tfccsgrupousuario)");
			}
			else
			{
				GXv_int79[12] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV143Priderixwwds_20_tfccsgrupousuario_sel)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoUsuario] = @AV143Priderixwwds_20_tfccsgrupousuario_sel)");
			}
			else
			{
				GXv_int79[13] = 1;
			}
			// DateTime.MinValue means no lower bound; both date bounds are inclusive, and either
			// can be used without the other.
			if ( ! (DateTime.MinValue==AV144Priderixwwds_21_tfccsgrupofecha) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoFecha] >= @AV144Priderixwwds_21_tfccsgrupofecha)");
			}
			else
			{
				GXv_int79[14] = 1;
			}
			if ( ! (DateTime.MinValue==AV145Priderixwwds_22_tfccsgrupofecha_to) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoFecha] <= @AV145Priderixwwds_22_tfccsgrupofecha_to)");
			}
			else
			{
				GXv_int79[15] = 1;
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV147Priderixwwds_24_tfccsgrupohora_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV146Priderixwwds_23_tfccsgrupohora)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoHora] like @lV146Priderixwwds_23_tfccsgrupohora)");
			}
			else
			{
				GXv_int79[16] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV147Priderixwwds_24_tfccsgrupohora_sel)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoHora] = @AV147Priderixwwds_24_tfccsgrupohora_sel)");
			}
			else
			{
				GXv_int79[17] = 1;
			}
			// The WHERE text goes in after FROM and before ORDER BY; if no condition was added,
			// the string builder adds nothing.
			sSelectString = sSelectString + sWhereString;
			// OrderedBy picks the column (1 description, 2 country, 3 ID, 4 status, 5 user, 6
			// date, 7 hour) and OrderedDsc the direction. For example 2 with true gives ORDER BY
			// [tbCountry] DESC; any value outside 1 to 7 leaves the query with no ORDER BY.
			if ( ( AV17OrderedBy == 1 ) && ! AV18OrderedDsc )
			{
				sSelectString += " ORDER BY [VELRANEXGrupoDescripcion]";
			}
			else if ( ( AV17OrderedBy == 1 ) && ( AV18OrderedDsc ) )
			{
				sSelectString += " ORDER BY [VELRANEXGrupoDescripcion] DESC";
			}
			else if ( ( AV17OrderedBy == 2 ) && ! AV18OrderedDsc )
			{
				sSelectString += " ORDER BY [tbCountry]";
			}
			else if ( ( AV17OrderedBy == 2 ) && ( AV18OrderedDsc ) )
			{
				sSelectString += " ORDER BY [tbCountry] DESC";
			}
			else if ( ( AV17OrderedBy == 3 ) && ! AV18OrderedDsc )
			{
				sSelectString += " ORDER BY [VELRANEXGrupoID]";
			}
			else if ( ( AV17OrderedBy == 3 ) && ( AV18OrderedDsc ) )
			{
				sSelectString += " ORDER BY [VELRANEXGrupoID] DESC";
			}
			else if ( ( AV17OrderedBy == 4 ) && ! AV18OrderedDsc )
			{
				sSelectString += " ORDER BY [VELRANEXGrupoEstado]";
			}
			else if ( ( AV17OrderedBy == 4 ) && ( AV18OrderedDsc ) )
			{
				sSelectString += " ORDER BY [VELRANEXGrupoEstado] DESC";
			}
			else if ( ( AV17OrderedBy == 5 ) && ! AV18OrderedDsc )
			{
				sSelectString += " ORDER BY [VELRANEXGrupoUsuario]";
			}
			else if ( ( AV17OrderedBy == 5 ) && ( AV18OrderedDsc ) )
			{
				sSelectString += " ORDER BY [VELRANEXGrupoUsuario] DESC";
			}
			else if ( ( AV17OrderedBy == 6 ) && ! AV18OrderedDsc )
			{
				sSelectString += " ORDER BY [VELRANEXGrupoFecha]";
			}
			else if ( ( AV17OrderedBy == 6 ) && ( AV18OrderedDsc ) )
			{
				sSelectString += " ORDER BY [VELRANEXGrupoFecha] DESC";
			}
			else if ( ( AV17OrderedBy == 7 ) && ! AV18OrderedDsc )
			{
				sSelectString += " ORDER BY [VELRANEXGrupoHora]";
			}
			else if ( ( AV17OrderedBy == 7 ) && ( AV18OrderedDsc ) )
			{
				sSelectString += " ORDER BY [VELRANEXGrupoHora] DESC";
			}
			// Result layout read by the caller: slot 0 holds the SQL string, slot 1 the
			// parameter-skip flags.
			GXv_Object80[0] = sSelectString;
			GXv_Object80[1] = GXv_int79;
			return GXv_Object80 ;
		}

		/// <summary>
		/// Unpacks dynConstraints by position into conditional_P00842's 34 typed arguments. The
		/// array must hold exactly that order and those types, or a cast throws
		/// InvalidCastException.
		/// </summary>
		public override Object[] getDynamicStatement( int cursor ,
													  IGxContext context ,
													  Object[] dynConstraints )
		{
			// Only cursor 0 has a dynamic statement here; other numbers fall through to the base
			// class.
			switch ( cursor )
			{
					case 0 :
						return conditional_P00842(context, (short)dynConstraints[0] , (GxSimpleCollection<short>)dynConstraints[1] , (string)dynConstraints[2] , (short)dynConstraints[3] , (string)dynConstraints[4] , (bool)dynConstraints[5] , (string)dynConstraints[6] , (short)dynConstraints[7] , (string)dynConstraints[8] , (bool)dynConstraints[9] , (string)dynConstraints[10] , (short)dynConstraints[11] , (string)dynConstraints[12] , (string)dynConstraints[13] , (string)dynConstraints[14] , (string)dynConstraints[15] , (string)dynConstraints[16] , (string)dynConstraints[17] , (string)dynConstraints[18] , (int)dynConstraints[19] , (string)dynConstraints[20] , (string)dynConstraints[21] , (DateTime)dynConstraints[22] , (DateTime)dynConstraints[23] , (string)dynConstraints[24] , (string)dynConstraints[25] , (string)dynConstraints[26] , (string)dynConstraints[27] , (string)dynConstraints[28] , (string)dynConstraints[29] , (DateTime)dynConstraints[30] , (string)dynConstraints[31] , (short)dynConstraints[32] , (bool)dynConstraints[33] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Calls cursorDefinitions first so def is filled before def[0] is read; on a first call
		/// without it, def would still be null and indexing it would throw NullReferenceException.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Builds the parameter list and cursor definition once; later calls find def already set
		/// and do nothing.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00842;
				 // This order must match the GXv_int79 slots. Each description value appears twice
				 // because its operator-0 and operator-1 filters are separate slots. Only one of
				 // each pair can be active, since the operator cannot be both 0 and 1. The sizes
				 // match the lengths read back in getResults, for example 3 for tbCountry and 20
				 // for VELRANEXGrupoID.
				 prmP00842 = new Object[] {
				new ParDef("@lV126Priderixwwds_3_ccsgrupodescripcion1",GXType.NChar,60,0) ,
				new ParDef("@lV126Priderixwwds_3_ccsgrupodescripcion1",GXType.NChar,60,0) ,
				new ParDef("@lV130Priderixwwds_7_ccsgrupodescripcion2",GXType.NChar,60,0) ,
				new ParDef("@lV130Priderixwwds_7_ccsgrupodescripcion2",GXType.NChar,60,0) ,
				new ParDef("@lV134Priderixwwds_11_ccsgrupodescripcion3",GXType.NChar,60,0) ,
				new ParDef("@lV134Priderixwwds_11_ccsgrupodescripcion3",GXType.NChar,60,0) ,
				new ParDef("@lV135Priderixwwds_12_tftbcountry",GXType.Char,3,0) ,
				new ParDef("@AV136Priderixwwds_13_tftbcountry_sel",GXType.Char,3,0) ,
				new ParDef("@lV137Priderixwwds_14_tfccsgrupoid",GXType.Char,20,0) ,
				new ParDef("@AV138Priderixwwds_15_tfccsgrupoid_sel",GXType.Char,20,0) ,
				new ParDef("@lV139Priderixwwds_16_tfccsgrupodescripcion",GXType.NChar,60,0) ,
				new ParDef("@AV140Priderixwwds_17_tfccsgrupodescripcion_sel",GXType.NChar,60,0) ,
				new ParDef("@lV142Priderixwwds_19_tfccsgrupousuario",GXType.Char,30,0) ,
				new ParDef("@AV143Priderixwwds_20_tfccsgrupousuario_sel",GXType.Char,30,0) ,
				new ParDef("@AV144Priderixwwds_21_tfccsgrupofecha",GXType.Date,8,0) ,
				new ParDef("@AV145Priderixwwds_22_tfccsgrupofecha_to",GXType.Date,8,0) ,
				new ParDef("@lV146Priderixwwds_23_tfccsgrupohora",GXType.Char,8,0) ,
				new ParDef("@AV147Priderixwwds_24_tfccsgrupohora_sel",GXType.Char,8,0)
				};
				// The single CursorDef ties the name P00842 to this helper and to prmP00842, so
				// the base class can match the flags from conditional_P00842 against these
				// parameters.
				def= new CursorDef[] {
					new CursorDef("P00842", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00842, 100, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Fills caller-supplied buffers for one fetched row. Each buf entry must already be an
		/// array of the type cast here, with at least one element.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Buffer slots follow SELECT column order. Most columns take two slots: the
					// value, then its wasNull flag. VELRANEXGrupoID (buf 8) and tbCountry (buf 9) have
					// no null flag, so later slots are shifted by those two.
					case 0 :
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
						((string[]) buf[12])[0] = rslt.getString(8, 40);
						((bool[]) buf[13])[0] = rslt.wasNull(8);
						((string[]) buf[14])[0] = rslt.getString(9, 80);
						((bool[]) buf[15])[0] = rslt.wasNull(9);
						((int[]) buf[16])[0] = rslt.getInt(10);
						((bool[]) buf[17])[0] = rslt.wasNull(10);
						((string[]) buf[18])[0] = rslt.getString(11, 100);
						((bool[]) buf[19])[0] = rslt.wasNull(11);
						((string[]) buf[20])[0] = rslt.getString(12, 30);
						((bool[]) buf[21])[0] = rslt.wasNull(12);
						((string[]) buf[22])[0] = rslt.getString(13, 30);
						((bool[]) buf[23])[0] = rslt.wasNull(13);
						((string[]) buf[24])[0] = rslt.getString(14, 30);
						((bool[]) buf[25])[0] = rslt.wasNull(14);
						((short[]) buf[26])[0] = rslt.getShort(15);
						((bool[]) buf[27])[0] = rslt.wasNull(15);
						((string[]) buf[28])[0] = rslt.getString(16, 200);
						((bool[]) buf[29])[0] = rslt.wasNull(16);
						// Returns after one row; for any cursor other than 0 the switch does
						// nothing and buf is left unchanged.
						return;
			}
		}

		/// <summary>
		/// Binding parameters is left entirely to the base class, which works from the ParDef list
		/// and the flags returned by conditional_P00842.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
											 IFieldSetter stmt ,
											 Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

	}

}
