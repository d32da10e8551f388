/*
 * Builds the text of one SELECT over SeldeLix joined to PrideRix, and adds a WHERE predicate only
 * for filter inputs that hold a value. Rows are sorted by VELRANEX_EmpresaNombre. The inputs fall
 * into two families: three dynamic filter slots, each with a selector name, a short operator code
 * and one or two values, and a set of per-column filters that carry a free-text pattern, an
 * exact-selection value or a from/to range. Each candidate predicate owns a fixed index in a
 * 111-entry short array, and a block writes 1 into its index whenever it leaves its predicate out.
 * The method returns the finished command text and that array together in a two-element object
 * array, and it binds no placeholder values itself.
 */
using System;
using System.Text;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class seldelixwwgetfilterdata__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Inputs are positional. Selector strings are matched against fixed upper-case names with
		/// StringUtil.StrCmp, so a selector that matches none of them, or a disabled slot 2 or 3,
		/// adds no predicate and only sets flags. An int of 0, a DateTime equal to
		/// DateTime.MinValue and a string that is empty after RTrim all mean "no value", so none of
		/// them can serve as a filter value here. For example, a code filter of 0 never produces a
		/// VELRANEXCodigo comparison.
		/// </summary>
		protected object[] conditional_P00BA5( IGxContext context ,
												 string AV101Seldelixwwds_1_dynamicfiltersselector1 ,
												 short AV102Seldelixwwds_2_dynamicfiltersoperator1 ,
												 string AV103Seldelixwwds_3_ccsgrupoid1 ,
												 string AV104Seldelixwwds_4_ccsgrupodescripcion1 ,
												 int AV105Seldelixwwds_5_velranex_empresa1 ,
												 string AV106Seldelixwwds_6_velranex_empresanombre1 ,
												 int AV107Seldelixwwds_7_velranex_sucursal1 ,
												 string AV108Seldelixwwds_8_velranex_sucursalnombre1 ,
												 int AV109Seldelixwwds_9_ccscodigo1 ,
												 int AV110Seldelixwwds_10_ccssucursal1 ,
												 DateTime AV111Seldelixwwds_11_ccshomofecha1 ,
												 DateTime AV112Seldelixwwds_12_ccshomofecha_to1 ,
												 string AV113Seldelixwwds_13_ccshomohora1 ,
												 string AV114Seldelixwwds_14_ccshomousuario1 ,
												 bool AV115Seldelixwwds_15_dynamicfiltersenabled2 ,
												 string AV116Seldelixwwds_16_dynamicfiltersselector2 ,
												 short AV117Seldelixwwds_17_dynamicfiltersoperator2 ,
												 string AV118Seldelixwwds_18_ccsgrupoid2 ,
												 string AV119Seldelixwwds_19_ccsgrupodescripcion2 ,
												 int AV120Seldelixwwds_20_velranex_empresa2 ,
												 string AV121Seldelixwwds_21_velranex_empresanombre2 ,
												 int AV122Seldelixwwds_22_velranex_sucursal2 ,
												 string AV123Seldelixwwds_23_velranex_sucursalnombre2 ,
												 int AV124Seldelixwwds_24_ccscodigo2 ,
												 int AV125Seldelixwwds_25_ccssucursal2 ,
												 DateTime AV126Seldelixwwds_26_ccshomofecha2 ,
												 DateTime AV127Seldelixwwds_27_ccshomofecha_to2 ,
												 string AV128Seldelixwwds_28_ccshomohora2 ,
												 string AV129Seldelixwwds_29_ccshomousuario2 ,
												 bool AV130Seldelixwwds_30_dynamicfiltersenabled3 ,
												 string AV131Seldelixwwds_31_dynamicfiltersselector3 ,
												 short AV132Seldelixwwds_32_dynamicfiltersoperator3 ,
												 string AV133Seldelixwwds_33_ccsgrupoid3 ,
												 string AV134Seldelixwwds_34_ccsgrupodescripcion3 ,
												 int AV135Seldelixwwds_35_velranex_empresa3 ,
												 string AV136Seldelixwwds_36_velranex_empresanombre3 ,
												 int AV137Seldelixwwds_37_velranex_sucursal3 ,
												 string AV138Seldelixwwds_38_velranex_sucursalnombre3 ,
												 int AV139Seldelixwwds_39_ccscodigo3 ,
												 int AV140Seldelixwwds_40_ccssucursal3 ,
												 DateTime AV141Seldelixwwds_41_ccshomofecha3 ,
												 DateTime AV142Seldelixwwds_42_ccshomofecha_to3 ,
												 string AV143Seldelixwwds_43_ccshomohora3 ,
												 string AV144Seldelixwwds_44_ccshomousuario3 ,
												 string AV146Seldelixwwds_46_tftbcountry_sel ,
												 string AV145Seldelixwwds_45_tftbcountry ,
												 string AV148Seldelixwwds_48_tfccsgrupoid_sel ,
												 string AV147Seldelixwwds_47_tfccsgrupoid ,
												 string AV150Seldelixwwds_50_tfccsgrupodescripcion_sel ,
												 string AV149Seldelixwwds_49_tfccsgrupodescripcion ,
												 int AV151Seldelixwwds_51_tfccs_empresa ,
												 int AV152Seldelixwwds_52_tfccs_empresa_to ,
												 string AV154Seldelixwwds_54_tfccs_empresanombre_sel ,
												 string AV153Seldelixwwds_53_tfccs_empresanombre ,
												 int AV155Seldelixwwds_55_tfccs_sucursal ,
												 int AV156Seldelixwwds_56_tfccs_sucursal_to ,
												 string AV158Seldelixwwds_58_tfccs_sucursalnombre_sel ,
												 string AV157Seldelixwwds_57_tfccs_sucursalnombre ,
												 int AV159Seldelixwwds_59_tfccscodigo ,
												 int AV160Seldelixwwds_60_tfccscodigo_to ,
												 int AV161Seldelixwwds_61_tfccssucursal ,
												 int AV162Seldelixwwds_62_tfccssucursal_to ,
												 DateTime AV163Seldelixwwds_63_tfccshomofecha ,
												 DateTime AV164Seldelixwwds_64_tfccshomofecha_to ,
												 string AV166Seldelixwwds_66_tfccshomohora_sel ,
												 string AV165Seldelixwwds_65_tfccshomohora ,
												 string AV168Seldelixwwds_68_tfccshomousuario_sel ,
												 string AV167Seldelixwwds_67_tfccshomousuario ,
												 string A2VELRANEXGrupoID ,
												 string A319VELRANEXGrupoDescripcion ,
												 int A1116VELRANEX_Empresa ,
												 string A1119VELRANEX_EmpresaNombre ,
												 int A1117VELRANEX_Sucursal ,
												 string A1120VELRANEX_SucursalNombre ,
												 int A3VELRANEXCodigo ,
												 int A1118VELRANEXSucursal ,
												 DateTime A1121VELRANEXHomoFecha ,
												 string A1122VELRANEXHomoHora ,
												 string A1123VELRANEXHomoUsuario ,
												 string A1tbCountry )
		{
			// Accepted predicates go through AddWhere into this builder. It starts empty, so when
			// no filter holds a value nothing is appended and the query returns every joined row
			// in company-name order.
			StringBuilder sWhereString = new StringBuilder();
			String scmdbuf;
			// Holds one flag per candidate predicate, at indices 0 to 110 in the order the blocks
			// appear below. A new short array starts all zero, and each block that does not add
			// its predicate writes 1 at its own index, so 0 means "added". Inserting, removing or
			// reordering a block shifts the meaning of every later index, so the size here and the
			// indices in the blocks must change together.
			short[] GXcondition = new short[111] ;
			// Serves as the return pair: element 0 receives the finished command text and element
			// 1 the flag array.
			Object[] GXv_Object3 = new Object[2] ;
			// The INNER JOIN matches on both tbCountry and VELRANEXGrupoID, so a homologation row with
			// no matching group for its own country never appears, whatever the filters. Group
			// description is read from T2, which is why its predicates below use T2 while every
			// other column uses T1.
			scmdbuf = "SELECT T1.[VELRANEX_EmpresaNombre], T1.[tbCountry], T1.[VELRANEXHomoUsuario], T1.[VELRANEXHomoHora], T1.[VELRANEXHomoFecha], T1.[VELRANEXSucursal], T1.[VELRANEXCodigo], T1.[VELRANEX_SucursalNombre], T1.[VELRANEX_Sucursal], T1.[VELRANEX_Empresa], T2.[VELRANEXGrupoDescripcion], T1.[VELRANEXGrupoID] FROM ([SeldeLix] T1 INNER JOIN [PrideRix] T2 ON T2.[tbCountry] = T1.[tbCountry] AND T2.[VELRANEXGrupoID] = T1.[VELRANEXGrupoID])";
			// Dynamic filter slot 1 has no enabled flag, so its blocks are evaluated on every
			// call. For text selectors, operator 0 emits "like @p" and operator 1 emits "like '%'
			// + @p", which puts a wildcard in front of the bound value. Like predicates use
			// lV-prefixed placeholders, while comparisons use AV-prefixed ones. An operator code
			// that a selector has no block for adds nothing.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len(StringUtil.RTrim( AV103Seldelixwwds_3_ccsgrupoid1)) > 0 ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like @lV103Seldelixwwds_3_ccsgrupoid1)");
			}
			else
			{
				// Flag 0 is set whenever this block does not apply: any selector other than
				// CCSGRUPOID, any operator other than 0, or a group ID that is blank after RTrim.
				GXcondition[0] = 1;
			}
			// Same selector and value as the block above but operator 1. Because the two
			// conditions differ only in the operator code, at most one of them adds a group ID
			// predicate. Example: selector CCSGRUPOID, operator 1 and a non-blank value skip the
			// block above, so flag 0 becomes 1, and add this one, so flag 1 stays 0.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len(StringUtil.RTrim( AV103Seldelixwwds_3_ccsgrupoid1)) > 0 ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like '%' + @lV103Seldelixwwds_3_ccsgrupoid1)");
			}
			else
			{
				GXcondition[1] = 1;
			}
			// Slot 1 group-description text filter. With selector CCSGRUPODESCRIPCION, operator 0
			// and a non-blank value, "like @lV104..." is added and flag 2 stays 0. Flags 0, 1 and
			// 3 through 28 are all set, because every other slot 1 block fails on its selector or
			// operator.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSGRUPODESCRIPCION") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len(StringUtil.RTrim( AV104Seldelixwwds_4_ccsgrupodescripcion1)) > 0 ) )
			{
				AddWhere(sWhereString, "(T2.[VELRANEXGrupoDescripcion] like @lV104Seldelixwwds_4_ccsgrupodescripcion1)");
			}
			else
			{
				GXcondition[2] = 1;
			}
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSGRUPODESCRIPCION") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len(StringUtil.RTrim( AV104Seldelixwwds_4_ccsgrupodescripcion1)) > 0 ) )
			{
				AddWhere(sWhereString, "(T2.[VELRANEXGrupoDescripcion] like '%' + @lV104Seldelixwwds_4_ccsgrupodescripcion1)");
			}
			else
			{
				GXcondition[3] = 1;
			}
			// Numeric selectors have three operators: 0 for less than, 1 for equal and 2 for
			// greater than, each applied only when the value is nonzero. Example: selector
			// VELRANEX_EMPRESA, operator 2 and value 5 fail this block and the next, setting flags
			// 4 and 5 to 1, then add "VELRANEX_Empresa > @AV105..." with flag 6 left at 0.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_EMPRESA") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV105Seldelixwwds_5_velranex_empresa1) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Empresa] < @AV105Seldelixwwds_5_velranex_empresa1)");
			}
			else
			{
				GXcondition[4] = 1;
			}
			// The equality case for the company number, flag 5. A value of 0 sets flag 5 even when
			// selector and operator match.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_EMPRESA") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV105Seldelixwwds_5_velranex_empresa1) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Empresa] = @AV105Seldelixwwds_5_velranex_empresa1)");
			}
			else
			{
				GXcondition[5] = 1;
			}
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_EMPRESA") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV105Seldelixwwds_5_velranex_empresa1) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Empresa] > @AV105Seldelixwwds_5_velranex_empresa1)");
			}
			else
			{
				GXcondition[6] = 1;
			}
			// Company-name text filter. It uses the same operator 0 and 1 like pair as the group
			// ID, with flags 7 and 8.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_EMPRESANOMBRE") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len(StringUtil.RTrim( AV106Seldelixwwds_6_velranex_empresanombre1)) > 0 ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_EmpresaNombre] like @lV106Seldelixwwds_6_velranex_empresanombre1)");
			}
			else
			{
				GXcondition[7] = 1;
			}
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_EMPRESANOMBRE") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len(StringUtil.RTrim( AV106Seldelixwwds_6_velranex_empresanombre1)) > 0 ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_EmpresaNombre] like '%' + @lV106Seldelixwwds_6_velranex_empresanombre1)");
			}
			else
			{
				GXcondition[8] = 1;
			}
			// VELRANEX_Sucursal here and VELRANEXSucursal further down are different columns. They
			// have separate selectors, VELRANEX_SUCURSAL and CCSSUCURSAL, with flags 9 to 11 and
			// 17 to 19 respectively.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_SUCURSAL") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV107Seldelixwwds_7_velranex_sucursal1) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Sucursal] < @AV107Seldelixwwds_7_velranex_sucursal1)");
			}
			else
			{
				GXcondition[9] = 1;
			}
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_SUCURSAL") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV107Seldelixwwds_7_velranex_sucursal1) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Sucursal] = @AV107Seldelixwwds_7_velranex_sucursal1)");
			}
			else
			{
				GXcondition[10] = 1;
			}
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_SUCURSAL") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV107Seldelixwwds_7_velranex_sucursal1) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Sucursal] > @AV107Seldelixwwds_7_velranex_sucursal1)");
			}
			else
			{
				GXcondition[11] = 1;
			}
			// Branch-name text filter, flags 12 and 13. Operator codes 2 and 3 have no block for
			// this selector and so add nothing.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_SUCURSALNOMBRE") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len(StringUtil.RTrim( AV108Seldelixwwds_8_velranex_sucursalnombre1)) > 0 ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_SucursalNombre] like @lV108Seldelixwwds_8_velranex_sucursalnombre1)");
			}
			else
			{
				GXcondition[12] = 1;
			}
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_SUCURSALNOMBRE") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len(StringUtil.RTrim( AV108Seldelixwwds_8_velranex_sucursalnombre1)) > 0 ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_SucursalNombre] like '%' + @lV108Seldelixwwds_8_velranex_sucursalnombre1)");
			}
			else
			{
				GXcondition[13] = 1;
			}
			// CCSCODIGO selects comparisons on VELRANEXCodigo, with flags 14 to 16. Because the
			// guard is a nonzero test, a code of 0 cannot be compared against through this slot.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSCODIGO") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV109Seldelixwwds_9_ccscodigo1) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXCodigo] < @AV109Seldelixwwds_9_ccscodigo1)");
			}
			else
			{
				GXcondition[14] = 1;
			}
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSCODIGO") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV109Seldelixwwds_9_ccscodigo1) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXCodigo] = @AV109Seldelixwwds_9_ccscodigo1)");
			}
			else
			{
				GXcondition[15] = 1;
			}
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSCODIGO") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV109Seldelixwwds_9_ccscodigo1) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXCodigo] > @AV109Seldelixwwds_9_ccscodigo1)");
			}
			else
			{
				GXcondition[16] = 1;
			}
			// CCSSUCURSAL selects comparisons on VELRANEXSucursal, using the same less, equal and
			// greater mapping, with flags 17 to 19.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSSUCURSAL") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV110Seldelixwwds_10_ccssucursal1) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXSucursal] < @AV110Seldelixwwds_10_ccssucursal1)");
			}
			else
			{
				GXcondition[17] = 1;
			}
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSSUCURSAL") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV110Seldelixwwds_10_ccssucursal1) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXSucursal] = @AV110Seldelixwwds_10_ccssucursal1)");
			}
			else
			{
				GXcondition[18] = 1;
			}
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSSUCURSAL") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV110Seldelixwwds_10_ccssucursal1) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXSucursal] > @AV110Seldelixwwds_10_ccssucursal1)");
			}
			else
			{
				GXcondition[19] = 1;
			}
			// The date selector adds a fourth operator. Codes 0 to 2 compare against the single
			// date. Code 3 is a range whose lower bound comes from this slot's date and whose
			// upper bound comes from its _to date. Each part is added only when its own date is
			// not DateTime.MinValue. Flags 20 to 24 belong to this selector.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOFECHA") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV111Seldelixwwds_11_ccshomofecha1) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] < @AV111Seldelixwwds_11_ccshomofecha1)");
			}
			else
			{
				GXcondition[20] = 1;
			}
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOFECHA") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV111Seldelixwwds_11_ccshomofecha1) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] = @AV111Seldelixwwds_11_ccshomofecha1)");
			}
			else
			{
				GXcondition[21] = 1;
			}
			// Greater-than on the date, flag 22. Operator 3 is handled by the two blocks that
			// follow, not by this one.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOFECHA") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV111Seldelixwwds_11_ccshomofecha1) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] > @AV111Seldelixwwds_11_ccshomofecha1)");
			}
			else
			{
				GXcondition[22] = 1;
			}
			// Lower bound of the operator 3 range. It is independent of the upper bound below, so
			// a range with only one end set gives a one-sided filter. Example: a from date set and
			// a to date of DateTime.MinValue add only the ">=" predicate, leave flag 23 at 0 and
			// set flag 24 to 1.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOFECHA") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV111Seldelixwwds_11_ccshomofecha1) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] >= @AV111Seldelixwwds_11_ccshomofecha1)");
			}
			else
			{
				GXcondition[23] = 1;
			}
			// Upper bound of the operator 3 range, inclusive like the lower one. With both dates
			// set, slot 1 adds two predicates; this is the only selector and operator pair that
			// yields more than one.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOFECHA") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV112Seldelixwwds_12_ccshomofecha_to1) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] <= @AV112Seldelixwwds_12_ccshomofecha_to1)");
			}
			else
			{
				GXcondition[24] = 1;
			}
			// HomoHora is filtered as text with the like pair, not as a time comparison, with
			// flags 25 and 26.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOHORA") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len(StringUtil.RTrim( AV113Seldelixwwds_13_ccshomohora1)) > 0 ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoHora] like @lV113Seldelixwwds_13_ccshomohora1)");
			}
			else
			{
				GXcondition[25] = 1;
			}
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOHORA") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len(StringUtil.RTrim( AV113Seldelixwwds_13_ccshomohora1)) > 0 ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoHora] like '%' + @lV113Seldelixwwds_13_ccshomohora1)");
			}
			else
			{
				GXcondition[26] = 1;
			}
			// User text filter, flags 27 and 28. This is the last of slot 1's 29 blocks, so flags
			// 0 to 28 all belong to slot 1.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOUSUARIO") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len(StringUtil.RTrim( AV114Seldelixwwds_14_ccshomousuario1)) > 0 ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoUsuario] like @lV114Seldelixwwds_14_ccshomousuario1)");
			}
			else
			{
				GXcondition[27] = 1;
			}
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOUSUARIO") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len(StringUtil.RTrim( AV114Seldelixwwds_14_ccshomousuario1)) > 0 ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoUsuario] like '%' + @lV114Seldelixwwds_14_ccshomousuario1)");
			}
			else
			{
				GXcondition[28] = 1;
			}
			// Slot 2 repeats slot 1's 29 blocks in the same order with its own inputs, using flags
			// 29 to 57. Each condition begins with the slot's enabled flag, so when that flag is
			// false all 29 flags are set to 1, whatever the selector and values hold.
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len(StringUtil.RTrim( AV118Seldelixwwds_18_ccsgrupoid2)) > 0 ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like @lV118Seldelixwwds_18_ccsgrupoid2)");
			}
			else
			{
				GXcondition[29] = 1;
			}
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len(StringUtil.RTrim( AV118Seldelixwwds_18_ccsgrupoid2)) > 0 ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like '%' + @lV118Seldelixwwds_18_ccsgrupoid2)");
			}
			else
			{
				GXcondition[30] = 1;
			}
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSGRUPODESCRIPCION") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len(StringUtil.RTrim( AV119Seldelixwwds_19_ccsgrupodescripcion2)) > 0 ) )
			{
				AddWhere(sWhereString, "(T2.[VELRANEXGrupoDescripcion] like @lV119Seldelixwwds_19_ccsgrupodescripcion2)");
			}
			else
			{
				GXcondition[31] = 1;
			}
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSGRUPODESCRIPCION") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len(StringUtil.RTrim( AV119Seldelixwwds_19_ccsgrupodescripcion2)) > 0 ) )
			{
				AddWhere(sWhereString, "(T2.[VELRANEXGrupoDescripcion] like '%' + @lV119Seldelixwwds_19_ccsgrupodescripcion2)");
			}
			else
			{
				GXcondition[32] = 1;
			}
			// Slot 2 numeric operators mirror slot 1: 0 for less, 1 for equal, 2 for greater,
			// guarded by a nonzero value. Example: enabled, selector VELRANEX_EMPRESA, operator 0
			// and value 3 add "VELRANEX_Empresa < @AV120..." and leave flag 33 at 0.
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_EMPRESA") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV120Seldelixwwds_20_velranex_empresa2) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Empresa] < @AV120Seldelixwwds_20_velranex_empresa2)");
			}
			else
			{
				GXcondition[33] = 1;
			}
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_EMPRESA") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV120Seldelixwwds_20_velranex_empresa2) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Empresa] = @AV120Seldelixwwds_20_velranex_empresa2)");
			}
			else
			{
				GXcondition[34] = 1;
			}
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_EMPRESA") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV120Seldelixwwds_20_velranex_empresa2) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Empresa] > @AV120Seldelixwwds_20_velranex_empresa2)");
			}
			else
			{
				GXcondition[35] = 1;
			}
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_EMPRESANOMBRE") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len(StringUtil.RTrim( AV121Seldelixwwds_21_velranex_empresanombre2)) > 0 ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_EmpresaNombre] like @lV121Seldelixwwds_21_velranex_empresanombre2)");
			}
			else
			{
				GXcondition[36] = 1;
			}
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_EMPRESANOMBRE") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len(StringUtil.RTrim( AV121Seldelixwwds_21_velranex_empresanombre2)) > 0 ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_EmpresaNombre] like '%' + @lV121Seldelixwwds_21_velranex_empresanombre2)");
			}
			else
			{
				GXcondition[37] = 1;
			}
			// Slot 2 branch-number comparisons, flags 38 to 40.
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_SUCURSAL") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV122Seldelixwwds_22_velranex_sucursal2) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Sucursal] < @AV122Seldelixwwds_22_velranex_sucursal2)");
			}
			else
			{
				GXcondition[38] = 1;
			}
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_SUCURSAL") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV122Seldelixwwds_22_velranex_sucursal2) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Sucursal] = @AV122Seldelixwwds_22_velranex_sucursal2)");
			}
			else
			{
				GXcondition[39] = 1;
			}
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_SUCURSAL") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV122Seldelixwwds_22_velranex_sucursal2) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Sucursal] > @AV122Seldelixwwds_22_velranex_sucursal2)");
			}
			else
			{
				GXcondition[40] = 1;
			}
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_SUCURSALNOMBRE") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len(StringUtil.RTrim( AV123Seldelixwwds_23_velranex_sucursalnombre2)) > 0 ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_SucursalNombre] like @lV123Seldelixwwds_23_velranex_sucursalnombre2)");
			}
			else
			{
				GXcondition[41] = 1;
			}
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_SUCURSALNOMBRE") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len(StringUtil.RTrim( AV123Seldelixwwds_23_velranex_sucursalnombre2)) > 0 ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_SucursalNombre] like '%' + @lV123Seldelixwwds_23_velranex_sucursalnombre2)");
			}
			else
			{
				GXcondition[42] = 1;
			}
			// Slot 2 code comparisons, flags 43 to 45. Here too, zero disables the predicate.
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSCODIGO") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV124Seldelixwwds_24_ccscodigo2) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXCodigo] < @AV124Seldelixwwds_24_ccscodigo2)");
			}
			else
			{
				GXcondition[43] = 1;
			}
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSCODIGO") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV124Seldelixwwds_24_ccscodigo2) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXCodigo] = @AV124Seldelixwwds_24_ccscodigo2)");
			}
			else
			{
				GXcondition[44] = 1;
			}
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSCODIGO") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV124Seldelixwwds_24_ccscodigo2) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXCodigo] > @AV124Seldelixwwds_24_ccscodigo2)");
			}
			else
			{
				GXcondition[45] = 1;
			}
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSSUCURSAL") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV125Seldelixwwds_25_ccssucursal2) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXSucursal] < @AV125Seldelixwwds_25_ccssucursal2)");
			}
			else
			{
				GXcondition[46] = 1;
			}
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSSUCURSAL") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV125Seldelixwwds_25_ccssucursal2) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXSucursal] = @AV125Seldelixwwds_25_ccssucursal2)");
			}
			else
			{
				GXcondition[47] = 1;
			}
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSSUCURSAL") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV125Seldelixwwds_25_ccssucursal2) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXSucursal] > @AV125Seldelixwwds_25_ccssucursal2)");
			}
			else
			{
				GXcondition[48] = 1;
			}
			// Slot 2 date blocks, flags 49 to 53. Operator 3 again splits into an independent
			// lower bound at flag 52 and upper bound at flag 53.
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSHOMOFECHA") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV126Seldelixwwds_26_ccshomofecha2) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] < @AV126Seldelixwwds_26_ccshomofecha2)");
			}
			else
			{
				GXcondition[49] = 1;
			}
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSHOMOFECHA") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV126Seldelixwwds_26_ccshomofecha2) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] = @AV126Seldelixwwds_26_ccshomofecha2)");
			}
			else
			{
				GXcondition[50] = 1;
			}
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSHOMOFECHA") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV126Seldelixwwds_26_ccshomofecha2) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] > @AV126Seldelixwwds_26_ccshomofecha2)");
			}
			else
			{
				GXcondition[51] = 1;
			}
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSHOMOFECHA") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV126Seldelixwwds_26_ccshomofecha2) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] >= @AV126Seldelixwwds_26_ccshomofecha2)");
			}
			else
			{
				GXcondition[52] = 1;
			}
			// Upper date bound for slot 2's operator 3. It is added even when the lower date is
			// unset, which leaves only an "on or before" filter.
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSHOMOFECHA") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV127Seldelixwwds_27_ccshomofecha_to2) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] <= @AV127Seldelixwwds_27_ccshomofecha_to2)");
			}
			else
			{
				GXcondition[53] = 1;
			}
			// Slot 2 HomoHora and user text filters, flags 54 to 57, which closes slot 2.
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSHOMOHORA") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len(StringUtil.RTrim( AV128Seldelixwwds_28_ccshomohora2)) > 0 ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoHora] like @lV128Seldelixwwds_28_ccshomohora2)");
			}
			else
			{
				GXcondition[54] = 1;
			}
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSHOMOHORA") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len(StringUtil.RTrim( AV128Seldelixwwds_28_ccshomohora2)) > 0 ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoHora] like '%' + @lV128Seldelixwwds_28_ccshomohora2)");
			}
			else
			{
				GXcondition[55] = 1;
			}
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSHOMOUSUARIO") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len(StringUtil.RTrim( AV129Seldelixwwds_29_ccshomousuario2)) > 0 ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoUsuario] like @lV129Seldelixwwds_29_ccshomousuario2)");
			}
			else
			{
				GXcondition[56] = 1;
			}
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSHOMOUSUARIO") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len(StringUtil.RTrim( AV129Seldelixwwds_29_ccshomousuario2)) > 0 ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoUsuario] like '%' + @lV129Seldelixwwds_29_ccshomousuario2)");
			}
			else
			{
				GXcondition[57] = 1;
			}
			// Slot 3 uses flags 58 to 86 and is gated by its own enabled flag, independent of slot
			// 2's. Slot 3 can apply while slot 2 is disabled. Every slot that applies adds its own
			// predicate, so one column can be constrained by more than one slot at once.
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len(StringUtil.RTrim( AV133Seldelixwwds_33_ccsgrupoid3)) > 0 ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like @lV133Seldelixwwds_33_ccsgrupoid3)");
			}
			else
			{
				GXcondition[58] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len(StringUtil.RTrim( AV133Seldelixwwds_33_ccsgrupoid3)) > 0 ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like '%' + @lV133Seldelixwwds_33_ccsgrupoid3)");
			}
			else
			{
				GXcondition[59] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSGRUPODESCRIPCION") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len(StringUtil.RTrim( AV134Seldelixwwds_34_ccsgrupodescripcion3)) > 0 ) )
			{
				AddWhere(sWhereString, "(T2.[VELRANEXGrupoDescripcion] like @lV134Seldelixwwds_34_ccsgrupodescripcion3)");
			}
			else
			{
				GXcondition[60] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSGRUPODESCRIPCION") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len(StringUtil.RTrim( AV134Seldelixwwds_34_ccsgrupodescripcion3)) > 0 ) )
			{
				AddWhere(sWhereString, "(T2.[VELRANEXGrupoDescripcion] like '%' + @lV134Seldelixwwds_34_ccsgrupodescripcion3)");
			}
			else
			{
				GXcondition[61] = 1;
			}
			// Slot 3 numeric comparisons follow the same operator mapping as slots 1 and 2, with
			// flags 62 to 64 for the company number.
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_EMPRESA") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV135Seldelixwwds_35_velranex_empresa3) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Empresa] < @AV135Seldelixwwds_35_velranex_empresa3)");
			}
			else
			{
				GXcondition[62] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_EMPRESA") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV135Seldelixwwds_35_velranex_empresa3) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Empresa] = @AV135Seldelixwwds_35_velranex_empresa3)");
			}
			else
			{
				GXcondition[63] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_EMPRESA") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV135Seldelixwwds_35_velranex_empresa3) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Empresa] > @AV135Seldelixwwds_35_velranex_empresa3)");
			}
			else
			{
				GXcondition[64] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_EMPRESANOMBRE") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len(StringUtil.RTrim( AV136Seldelixwwds_36_velranex_empresanombre3)) > 0 ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_EmpresaNombre] like @lV136Seldelixwwds_36_velranex_empresanombre3)");
			}
			else
			{
				GXcondition[65] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_EMPRESANOMBRE") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len(StringUtil.RTrim( AV136Seldelixwwds_36_velranex_empresanombre3)) > 0 ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_EmpresaNombre] like '%' + @lV136Seldelixwwds_36_velranex_empresanombre3)");
			}
			else
			{
				GXcondition[66] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_SUCURSAL") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV137Seldelixwwds_37_velranex_sucursal3) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Sucursal] < @AV137Seldelixwwds_37_velranex_sucursal3)");
			}
			else
			{
				GXcondition[67] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_SUCURSAL") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV137Seldelixwwds_37_velranex_sucursal3) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Sucursal] = @AV137Seldelixwwds_37_velranex_sucursal3)");
			}
			else
			{
				GXcondition[68] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_SUCURSAL") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV137Seldelixwwds_37_velranex_sucursal3) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Sucursal] > @AV137Seldelixwwds_37_velranex_sucursal3)");
			}
			else
			{
				GXcondition[69] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_SUCURSALNOMBRE") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len(StringUtil.RTrim( AV138Seldelixwwds_38_velranex_sucursalnombre3)) > 0 ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_SucursalNombre] like @lV138Seldelixwwds_38_velranex_sucursalnombre3)");
			}
			else
			{
				GXcondition[70] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_SUCURSALNOMBRE") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len(StringUtil.RTrim( AV138Seldelixwwds_38_velranex_sucursalnombre3)) > 0 ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_SucursalNombre] like '%' + @lV138Seldelixwwds_38_velranex_sucursalnombre3)");
			}
			else
			{
				GXcondition[71] = 1;
			}
			// Slot 3 code comparisons, flags 72 to 74.
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSCODIGO") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV139Seldelixwwds_39_ccscodigo3) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXCodigo] < @AV139Seldelixwwds_39_ccscodigo3)");
			}
			else
			{
				GXcondition[72] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSCODIGO") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV139Seldelixwwds_39_ccscodigo3) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXCodigo] = @AV139Seldelixwwds_39_ccscodigo3)");
			}
			else
			{
				GXcondition[73] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSCODIGO") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV139Seldelixwwds_39_ccscodigo3) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXCodigo] > @AV139Seldelixwwds_39_ccscodigo3)");
			}
			else
			{
				GXcondition[74] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSSUCURSAL") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV140Seldelixwwds_40_ccssucursal3) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXSucursal] < @AV140Seldelixwwds_40_ccssucursal3)");
			}
			else
			{
				GXcondition[75] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSSUCURSAL") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV140Seldelixwwds_40_ccssucursal3) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXSucursal] = @AV140Seldelixwwds_40_ccssucursal3)");
			}
			else
			{
				GXcondition[76] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSSUCURSAL") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV140Seldelixwwds_40_ccssucursal3) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXSucursal] > @AV140Seldelixwwds_40_ccssucursal3)");
			}
			else
			{
				GXcondition[77] = 1;
			}
			// Slot 3 date blocks, flags 78 to 82. The range bounds for operator 3 sit at flags 81
			// and 82 and are added independently.
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSHOMOFECHA") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV141Seldelixwwds_41_ccshomofecha3) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] < @AV141Seldelixwwds_41_ccshomofecha3)");
			}
			else
			{
				GXcondition[78] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSHOMOFECHA") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV141Seldelixwwds_41_ccshomofecha3) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] = @AV141Seldelixwwds_41_ccshomofecha3)");
			}
			else
			{
				GXcondition[79] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSHOMOFECHA") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV141Seldelixwwds_41_ccshomofecha3) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] > @AV141Seldelixwwds_41_ccshomofecha3)");
			}
			else
			{
				GXcondition[80] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSHOMOFECHA") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV141Seldelixwwds_41_ccshomofecha3) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] >= @AV141Seldelixwwds_41_ccshomofecha3)");
			}
			else
			{
				GXcondition[81] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSHOMOFECHA") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV142Seldelixwwds_42_ccshomofecha_to3) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] <= @AV142Seldelixwwds_42_ccshomofecha_to3)");
			}
			else
			{
				GXcondition[82] = 1;
			}
			// Slot 3 HomoHora and user text filters, flags 83 to 86, which closes the dynamic
			// slots.
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSHOMOHORA") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len(StringUtil.RTrim( AV143Seldelixwwds_43_ccshomohora3)) > 0 ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoHora] like @lV143Seldelixwwds_43_ccshomohora3)");
			}
			else
			{
				GXcondition[83] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSHOMOHORA") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len(StringUtil.RTrim( AV143Seldelixwwds_43_ccshomohora3)) > 0 ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoHora] like '%' + @lV143Seldelixwwds_43_ccshomohora3)");
			}
			else
			{
				GXcondition[84] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSHOMOUSUARIO") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len(StringUtil.RTrim( AV144Seldelixwwds_44_ccshomousuario3)) > 0 ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoUsuario] like @lV144Seldelixwwds_44_ccshomousuario3)");
			}
			else
			{
				GXcondition[85] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSHOMOUSUARIO") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len(StringUtil.RTrim( AV144Seldelixwwds_44_ccshomousuario3)) > 0 ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoUsuario] like '%' + @lV144Seldelixwwds_44_ccshomousuario3)");
			}
			else
			{
				GXcondition[86] = 1;
			}
			// Per-column filters start here and are not tied to any selector. For each text
			// column, the two blocks are exclusive: a non-blank _sel value adds an equality test
			// and suppresses the like on the free-text value, which is used only when _sel is
			// blank. Example: a blank _sel with non-blank text adds the like and sets flag 88,
			// while a non-blank _sel sets flag 87 and adds the equality whatever the text holds.
			if ( ( StringUtil.Len(StringUtil.RTrim( AV146Seldelixwwds_46_tftbcountry_sel)) == 0 ) && ( StringUtil.Len(StringUtil.RTrim( AV145Seldelixwwds_45_tftbcountry)) > 0 ) )
			{
				AddWhere(sWhereString, "(T1.[tbCountry] like @lV145Seldelixwwds_45_tftbcountry)");
			}
			else
			{
				GXcondition[87] = 1;
			}
			// Exact-selection test for tbCountry. It binds the AV-prefixed _sel placeholder, while
			// the like above binds the lV-prefixed one.
			if ( ( StringUtil.Len(StringUtil.RTrim( AV146Seldelixwwds_46_tftbcountry_sel)) > 0 ) )
			{
				AddWhere(sWhereString, "(T1.[tbCountry] = @AV146Seldelixwwds_46_tftbcountry_sel)");
			}
			else
			{
				GXcondition[88] = 1;
			}
			// Group ID column filter, flags 89 and 90, with the same selection-over-pattern rule.
			if ( ( StringUtil.Len(StringUtil.RTrim( AV148Seldelixwwds_48_tfccsgrupoid_sel)) == 0 ) && ( StringUtil.Len(StringUtil.RTrim( AV147Seldelixwwds_47_tfccsgrupoid)) > 0 ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like @lV147Seldelixwwds_47_tfccsgrupoid)");
			}
			else
			{
				GXcondition[89] = 1;
			}
			if ( ( StringUtil.Len(StringUtil.RTrim( AV148Seldelixwwds_48_tfccsgrupoid_sel)) > 0 ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] = @AV148Seldelixwwds_48_tfccsgrupoid_sel)");
			}
			else
			{
				GXcondition[90] = 1;
			}
			// Group description column filter against T2, flags 91 and 92.
			if ( ( StringUtil.Len(StringUtil.RTrim( AV150Seldelixwwds_50_tfccsgrupodescripcion_sel)) == 0 ) && ( StringUtil.Len(StringUtil.RTrim( AV149Seldelixwwds_49_tfccsgrupodescripcion)) > 0 ) )
			{
				AddWhere(sWhereString, "(T2.[VELRANEXGrupoDescripcion] like @lV149Seldelixwwds_49_tfccsgrupodescripcion)");
			}
			else
			{
				GXcondition[91] = 1;
			}
			if ( ( StringUtil.Len(StringUtil.RTrim( AV150Seldelixwwds_50_tfccsgrupodescripcion_sel)) > 0 ) )
			{
				AddWhere(sWhereString, "(T2.[VELRANEXGrupoDescripcion] = @AV150Seldelixwwds_50_tfccsgrupodescripcion_sel)");
			}
			else
			{
				GXcondition[92] = 1;
			}
			// Numeric range filters add each end on its own when it is nonzero, so 0 leaves that
			// end open. Example: from 10 and to 0 add only ">= 10", leaving flag 93 at 0 and
			// setting flag 94 to 1. From 10 and to 20 add both ends, which gives an inclusive
			// range. From 20 and to 10 add both ends and match no row.
			if ( ! (0==AV151Seldelixwwds_51_tfccs_empresa) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Empresa] >= @AV151Seldelixwwds_51_tfccs_empresa)");
			}
			else
			{
				GXcondition[93] = 1;
			}
			if ( ! (0==AV152Seldelixwwds_52_tfccs_empresa_to) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Empresa] <= @AV152Seldelixwwds_52_tfccs_empresa_to)");
			}
			else
			{
				GXcondition[94] = 1;
			}
			// Company-name column filter, flags 95 and 96.
			if ( ( StringUtil.Len(StringUtil.RTrim( AV154Seldelixwwds_54_tfccs_empresanombre_sel)) == 0 ) && ( StringUtil.Len(StringUtil.RTrim( AV153Seldelixwwds_53_tfccs_empresanombre)) > 0 ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_EmpresaNombre] like @lV153Seldelixwwds_53_tfccs_empresanombre)");
			}
			else
			{
				GXcondition[95] = 1;
			}
			if ( ( StringUtil.Len(StringUtil.RTrim( AV154Seldelixwwds_54_tfccs_empresanombre_sel)) > 0 ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_EmpresaNombre] = @AV154Seldelixwwds_54_tfccs_empresanombre_sel)");
			}
			else
			{
				GXcondition[96] = 1;
			}
			// VELRANEX_Sucursal range, flags 97 and 98. Each end is independent and zero leaves it
			// open.
			if ( ! (0==AV155Seldelixwwds_55_tfccs_sucursal) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Sucursal] >= @AV155Seldelixwwds_55_tfccs_sucursal)");
			}
			else
			{
				GXcondition[97] = 1;
			}
			if ( ! (0==AV156Seldelixwwds_56_tfccs_sucursal_to) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Sucursal] <= @AV156Seldelixwwds_56_tfccs_sucursal_to)");
			}
			else
			{
				GXcondition[98] = 1;
			}
			// Branch-name column filter, flags 99 and 100.
			if ( ( StringUtil.Len(StringUtil.RTrim( AV158Seldelixwwds_58_tfccs_sucursalnombre_sel)) == 0 ) && ( StringUtil.Len(StringUtil.RTrim( AV157Seldelixwwds_57_tfccs_sucursalnombre)) > 0 ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_SucursalNombre] like @lV157Seldelixwwds_57_tfccs_sucursalnombre)");
			}
			else
			{
				GXcondition[99] = 1;
			}
			if ( ( StringUtil.Len(StringUtil.RTrim( AV158Seldelixwwds_58_tfccs_sucursalnombre_sel)) > 0 ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_SucursalNombre] = @AV158Seldelixwwds_58_tfccs_sucursalnombre_sel)");
			}
			else
			{
				GXcondition[100] = 1;
			}
			// Code range, flags 101 and 102, both inclusive.
			if ( ! (0==AV159Seldelixwwds_59_tfccscodigo) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXCodigo] >= @AV159Seldelixwwds_59_tfccscodigo)");
			}
			else
			{
				GXcondition[101] = 1;
			}
			if ( ! (0==AV160Seldelixwwds_60_tfccscodigo_to) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXCodigo] <= @AV160Seldelixwwds_60_tfccscodigo_to)");
			}
			else
			{
				GXcondition[102] = 1;
			}
			// VELRANEXSucursal range, distinct from the VELRANEX_Sucursal range above; same zero-means-open
			// rule.
			if ( ! (0==AV161Seldelixwwds_61_tfccssucursal) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXSucursal] >= @AV161Seldelixwwds_61_tfccssucursal)");
			}
			else
			{
				GXcondition[103] = 1;
			}
			// Upper end of the VELRANEXSucursal range, flag 104.
			if ( ! (0==AV162Seldelixwwds_62_tfccssucursal_to) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXSucursal] <= @AV162Seldelixwwds_62_tfccssucursal_to)");
			}
			else
			{
				GXcondition[104] = 1;
			}
			// The date range uses DateTime.MinValue as "unset" for each end, with both comparisons
			// inclusive, at flags 105 and 106. These ends apply in addition to any date predicate
			// from the dynamic slots.
			if ( ! (DateTime.MinValue==AV163Seldelixwwds_63_tfccshomofecha) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] >= @AV163Seldelixwwds_63_tfccshomofecha)");
			}
			else
			{
				GXcondition[105] = 1;
			}
			if ( ! (DateTime.MinValue==AV164Seldelixwwds_64_tfccshomofecha_to) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] <= @AV164Seldelixwwds_64_tfccshomofecha_to)");
			}
			else
			{
				GXcondition[106] = 1;
			}
			// HomoHora column filter, flags 107 and 108. The exact selection takes precedence over
			// the pattern.
			if ( ( StringUtil.Len(StringUtil.RTrim( AV166Seldelixwwds_66_tfccshomohora_sel)) == 0 ) && ( StringUtil.Len(StringUtil.RTrim( AV165Seldelixwwds_65_tfccshomohora)) > 0 ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoHora] like @lV165Seldelixwwds_65_tfccshomohora)");
			}
			else
			{
				GXcondition[107] = 1;
			}
			if ( ( StringUtil.Len(StringUtil.RTrim( AV166Seldelixwwds_66_tfccshomohora_sel)) > 0 ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoHora] = @AV166Seldelixwwds_66_tfccshomohora_sel)");
			}
			else
			{
				GXcondition[108] = 1;
			}
			// User column filter, flags 109 and 110. Index 110 is the last one, which matches the
			// 111 entries allocated for the flag array.
			if ( ( StringUtil.Len(StringUtil.RTrim( AV168Seldelixwwds_68_tfccshomousuario_sel)) == 0 ) && ( StringUtil.Len(StringUtil.RTrim( AV167Seldelixwwds_67_tfccshomousuario)) > 0 ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoUsuario] like @lV167Seldelixwwds_67_tfccshomousuario)");
			}
			else
			{
				GXcondition[109] = 1;
			}
			if ( ( StringUtil.Len(StringUtil.RTrim( AV168Seldelixwwds_68_tfccshomousuario_sel)) > 0 ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoUsuario] = @AV168Seldelixwwds_68_tfccshomousuario_sel)");
			}
			else
			{
				GXcondition[110] = 1;
			}
			// The WHERE text is appended after the join, and ORDER BY must follow it, so these two
			// appends cannot be swapped. Placeholders referenced by the added predicates receive
			// no values in this method.
			scmdbuf = scmdbuf + sWhereString;
			// The only sort key is the company name, so this text fixes no order among rows that
			// share a name.
			scmdbuf = scmdbuf + " ORDER BY T1.[VELRANEX_EmpresaNombre]";
			GXv_Object3[0] = scmdbuf;
			// Places the array itself in the result, not a copy, so the receiver reads exactly the
			// flags written above.
			GXv_Object3[1] = GXcondition;
			return GXv_Object3 ;
		}

	}

}
