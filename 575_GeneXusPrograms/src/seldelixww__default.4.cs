/*
 * Builds, on first use, the cursor table this data-store helper serves: two cursor definitions,
 * H006U2 and H006U3, each paired with its own ordered list of typed parameters. cursorDefinitions
 * fills the def field only while it is null, so later calls keep the array built the first time.
 * Both parameter lists start with the same filter values, in three sets whose names end in 1, 2
 * and 3, then a block of tf values that pair a pattern with a _sel value or a lower bound with a
 * _to bound. The H006U2 list also ends with GXPagingFrom2 and GXPagingTo2, the latter twice.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Search;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Programs;
using System.Data.SqlClient;
using System.Data.Common;
namespace GeneXus.Programs {
	public partial class seldelixww__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Takes no arguments and returns nothing; its only effect is to assign def. Each ParDef
		/// gives a parameter name, a GXType, a length and a decimal count, which is zero for every
		/// entry here. The lengths follow the field: VarChar of 3, 8, 20 or 30, NChar of 60, Int32
		/// of 6 (9 for the paging values) and Date of 8. When a filter field's type or length
		/// changes, both lists must be edited, because they are written out separately and nothing
		/// in the code ties one to the other.
		/// </summary>
		private void cursorDefinitions( )
		{
			// Runs the body only while def is null, so the arrays are built once and every later
			// call leaves the existing definitions as they are. The same holds if def was already
			// assigned before the first call, because nothing here replaces it. A change to any
			// ParDef or CursorDef below therefore only takes effect for a helper whose def has not
			// yet been filled. It has to be made in the source, not by altering the arrays
			// afterwards, because this method will not rebuild them.
			if ( def == null )
			{
				// Declared as an Object array rather than a typed ParDef array, which is the form
				// CursorDef takes for its parameter list below. The array built next holds 114
				// entries: 87 for the three numbered filter groups, 24 for the tf block, and 3
				// named GXPagingFrom2 and GXPagingTo2. Each entry's place is fixed only by where
				// it sits in the initializer. Inserting or deleting one therefore shifts every
				// entry after it, including the paging values at the end.
				Object[] prmH006U2;
				 // Each numbered group follows one fixed pattern. String filters (lV names) appear
				 // twice in a row, integer filters three times, the ccshomofecha date four times,
				 // and its _to bound once. For group 1 this gives 2 (ccsgrupoid1) + 2
				 // (ccsgrupodescripcion1) + 3 + 2 + 3 + 2 + 3 + 3 + 4 + 1 + 2 + 2 = 29 entries,
				 // and groups 2 and 3 each add 29 more. That makes 87, so the tf block starts at
				 // entry 88, counting from 1. Keep each duplicate: dropping one copy changes the
				 // count and shifts every later position.
				 prmH006U2 = new Object[] {
				new ParDef("@lV127Seldelixwwds_3_ccsgrupoid1",GXType.VarChar,20,0) ,
				new ParDef("@lV127Seldelixwwds_3_ccsgrupoid1",GXType.VarChar,20,0) ,
				new ParDef("@lV128Seldelixwwds_4_ccsgrupodescripcion1",GXType.NChar,60,0) ,
				new ParDef("@lV128Seldelixwwds_4_ccsgrupodescripcion1",GXType.NChar,60,0) ,
				new ParDef("@AV129Seldelixwwds_5_velranex_empresa1",GXType.Int32,6,0) ,
				new ParDef("@AV129Seldelixwwds_5_velranex_empresa1",GXType.Int32,6,0) ,
				new ParDef("@AV129Seldelixwwds_5_velranex_empresa1",GXType.Int32,6,0) ,
				new ParDef("@lV130Seldelixwwds_6_velranex_empresanombre1",GXType.NChar,60,0) ,
				new ParDef("@lV130Seldelixwwds_6_velranex_empresanombre1",GXType.NChar,60,0) ,
				new ParDef("@AV131Seldelixwwds_7_velranex_sucursal1",GXType.Int32,6,0) ,
				new ParDef("@AV131Seldelixwwds_7_velranex_sucursal1",GXType.Int32,6,0) ,
				new ParDef("@AV131Seldelixwwds_7_velranex_sucursal1",GXType.Int32,6,0) ,
				new ParDef("@lV132Seldelixwwds_8_velranex_sucursalnombre1",GXType.NChar,60,0) ,
				new ParDef("@lV132Seldelixwwds_8_velranex_sucursalnombre1",GXType.NChar,60,0) ,
				new ParDef("@AV133Seldelixwwds_9_ccscodigo1",GXType.Int32,6,0) ,
				new ParDef("@AV133Seldelixwwds_9_ccscodigo1",GXType.Int32,6,0) ,
				new ParDef("@AV133Seldelixwwds_9_ccscodigo1",GXType.Int32,6,0) ,
				new ParDef("@AV134Seldelixwwds_10_ccssucursal1",GXType.Int32,6,0) ,
				new ParDef("@AV134Seldelixwwds_10_ccssucursal1",GXType.Int32,6,0) ,
				new ParDef("@AV134Seldelixwwds_10_ccssucursal1",GXType.Int32,6,0) ,
				new ParDef("@AV135Seldelixwwds_11_ccshomofecha1",GXType.Date,8,0) ,
				new ParDef("@AV135Seldelixwwds_11_ccshomofecha1",GXType.Date,8,0) ,
				new ParDef("@AV135Seldelixwwds_11_ccshomofecha1",GXType.Date,8,0) ,
				new ParDef("@AV135Seldelixwwds_11_ccshomofecha1",GXType.Date,8,0) ,
				new ParDef("@AV136Seldelixwwds_12_ccshomofecha_to1",GXType.Date,8,0) ,
				new ParDef("@lV137Seldelixwwds_13_ccshomohora1",GXType.VarChar,8,0) ,
				new ParDef("@lV137Seldelixwwds_13_ccshomohora1",GXType.VarChar,8,0) ,
				new ParDef("@lV138Seldelixwwds_14_ccshomousuario1",GXType.VarChar,30,0) ,
				new ParDef("@lV138Seldelixwwds_14_ccshomousuario1",GXType.VarChar,30,0) ,
				new ParDef("@lV142Seldelixwwds_18_ccsgrupoid2",GXType.VarChar,20,0) ,
				new ParDef("@lV142Seldelixwwds_18_ccsgrupoid2",GXType.VarChar,20,0) ,
				new ParDef("@lV143Seldelixwwds_19_ccsgrupodescripcion2",GXType.NChar,60,0) ,
				new ParDef("@lV143Seldelixwwds_19_ccsgrupodescripcion2",GXType.NChar,60,0) ,
				new ParDef("@AV144Seldelixwwds_20_velranex_empresa2",GXType.Int32,6,0) ,
				new ParDef("@AV144Seldelixwwds_20_velranex_empresa2",GXType.Int32,6,0) ,
				new ParDef("@AV144Seldelixwwds_20_velranex_empresa2",GXType.Int32,6,0) ,
				new ParDef("@lV145Seldelixwwds_21_velranex_empresanombre2",GXType.NChar,60,0) ,
				new ParDef("@lV145Seldelixwwds_21_velranex_empresanombre2",GXType.NChar,60,0) ,
				new ParDef("@AV146Seldelixwwds_22_velranex_sucursal2",GXType.Int32,6,0) ,
				new ParDef("@AV146Seldelixwwds_22_velranex_sucursal2",GXType.Int32,6,0) ,
				new ParDef("@AV146Seldelixwwds_22_velranex_sucursal2",GXType.Int32,6,0) ,
				new ParDef("@lV147Seldelixwwds_23_velranex_sucursalnombre2",GXType.NChar,60,0) ,
				new ParDef("@lV147Seldelixwwds_23_velranex_sucursalnombre2",GXType.NChar,60,0) ,
				new ParDef("@AV148Seldelixwwds_24_ccscodigo2",GXType.Int32,6,0) ,
				new ParDef("@AV148Seldelixwwds_24_ccscodigo2",GXType.Int32,6,0) ,
				new ParDef("@AV148Seldelixwwds_24_ccscodigo2",GXType.Int32,6,0) ,
				new ParDef("@AV149Seldelixwwds_25_ccssucursal2",GXType.Int32,6,0) ,
				new ParDef("@AV149Seldelixwwds_25_ccssucursal2",GXType.Int32,6,0) ,
				new ParDef("@AV149Seldelixwwds_25_ccssucursal2",GXType.Int32,6,0) ,
				new ParDef("@AV150Seldelixwwds_26_ccshomofecha2",GXType.Date,8,0) ,
				new ParDef("@AV150Seldelixwwds_26_ccshomofecha2",GXType.Date,8,0) ,
				new ParDef("@AV150Seldelixwwds_26_ccshomofecha2",GXType.Date,8,0) ,
				new ParDef("@AV150Seldelixwwds_26_ccshomofecha2",GXType.Date,8,0) ,
				new ParDef("@AV151Seldelixwwds_27_ccshomofecha_to2",GXType.Date,8,0) ,
				new ParDef("@lV152Seldelixwwds_28_ccshomohora2",GXType.VarChar,8,0) ,
				new ParDef("@lV152Seldelixwwds_28_ccshomohora2",GXType.VarChar,8,0) ,
				new ParDef("@lV153Seldelixwwds_29_ccshomousuario2",GXType.VarChar,30,0) ,
				new ParDef("@lV153Seldelixwwds_29_ccshomousuario2",GXType.VarChar,30,0) ,
				new ParDef("@lV157Seldelixwwds_33_ccsgrupoid3",GXType.VarChar,20,0) ,
				new ParDef("@lV157Seldelixwwds_33_ccsgrupoid3",GXType.VarChar,20,0) ,
				new ParDef("@lV158Seldelixwwds_34_ccsgrupodescripcion3",GXType.NChar,60,0) ,
				new ParDef("@lV158Seldelixwwds_34_ccsgrupodescripcion3",GXType.NChar,60,0) ,
				new ParDef("@AV159Seldelixwwds_35_velranex_empresa3",GXType.Int32,6,0) ,
				new ParDef("@AV159Seldelixwwds_35_velranex_empresa3",GXType.Int32,6,0) ,
				new ParDef("@AV159Seldelixwwds_35_velranex_empresa3",GXType.Int32,6,0) ,
				new ParDef("@lV160Seldelixwwds_36_velranex_empresanombre3",GXType.NChar,60,0) ,
				new ParDef("@lV160Seldelixwwds_36_velranex_empresanombre3",GXType.NChar,60,0) ,
				new ParDef("@AV161Seldelixwwds_37_velranex_sucursal3",GXType.Int32,6,0) ,
				new ParDef("@AV161Seldelixwwds_37_velranex_sucursal3",GXType.Int32,6,0) ,
				new ParDef("@AV161Seldelixwwds_37_velranex_sucursal3",GXType.Int32,6,0) ,
				new ParDef("@lV162Seldelixwwds_38_velranex_sucursalnombre3",GXType.NChar,60,0) ,
				new ParDef("@lV162Seldelixwwds_38_velranex_sucursalnombre3",GXType.NChar,60,0) ,
				new ParDef("@AV163Seldelixwwds_39_ccscodigo3",GXType.Int32,6,0) ,
				new ParDef("@AV163Seldelixwwds_39_ccscodigo3",GXType.Int32,6,0) ,
				new ParDef("@AV163Seldelixwwds_39_ccscodigo3",GXType.Int32,6,0) ,
				new ParDef("@AV164Seldelixwwds_40_ccssucursal3",GXType.Int32,6,0) ,
				new ParDef("@AV164Seldelixwwds_40_ccssucursal3",GXType.Int32,6,0) ,
				new ParDef("@AV164Seldelixwwds_40_ccssucursal3",GXType.Int32,6,0) ,
				new ParDef("@AV165Seldelixwwds_41_ccshomofecha3",GXType.Date,8,0) ,
				new ParDef("@AV165Seldelixwwds_41_ccshomofecha3",GXType.Date,8,0) ,
				new ParDef("@AV165Seldelixwwds_41_ccshomofecha3",GXType.Date,8,0) ,
				new ParDef("@AV165Seldelixwwds_41_ccshomofecha3",GXType.Date,8,0) ,
				new ParDef("@AV166Seldelixwwds_42_ccshomofecha_to3",GXType.Date,8,0) ,
				new ParDef("@lV167Seldelixwwds_43_ccshomohora3",GXType.VarChar,8,0) ,
				new ParDef("@lV167Seldelixwwds_43_ccshomohora3",GXType.VarChar,8,0) ,
				new ParDef("@lV168Seldelixwwds_44_ccshomousuario3",GXType.VarChar,30,0) ,
				new ParDef("@lV168Seldelixwwds_44_ccshomousuario3",GXType.VarChar,30,0) ,
				new ParDef("@lV169Seldelixwwds_45_tftbcountry",GXType.VarChar,3,0) ,
				new ParDef("@AV170Seldelixwwds_46_tftbcountry_sel",GXType.VarChar,3,0) ,
				new ParDef("@lV171Seldelixwwds_47_tfccsgrupoid",GXType.VarChar,20,0) ,
				new ParDef("@AV172Seldelixwwds_48_tfccsgrupoid_sel",GXType.VarChar,20,0) ,
				new ParDef("@lV173Seldelixwwds_49_tfccsgrupodescripcion",GXType.NChar,60,0) ,
				new ParDef("@AV174Seldelixwwds_50_tfccsgrupodescripcion_sel",GXType.NChar,60,0) ,
				new ParDef("@AV175Seldelixwwds_51_tfccs_empresa",GXType.Int32,6,0) ,
				new ParDef("@AV176Seldelixwwds_52_tfccs_empresa_to",GXType.Int32,6,0) ,
				new ParDef("@lV177Seldelixwwds_53_tfccs_empresanombre",GXType.NChar,60,0) ,
				new ParDef("@AV178Seldelixwwds_54_tfccs_empresanombre_sel",GXType.NChar,60,0) ,
				new ParDef("@AV179Seldelixwwds_55_tfccs_sucursal",GXType.Int32,6,0) ,
				new ParDef("@AV180Seldelixwwds_56_tfccs_sucursal_to",GXType.Int32,6,0) ,
				new ParDef("@lV181Seldelixwwds_57_tfccs_sucursalnombre",GXType.NChar,60,0) ,
				new ParDef("@AV182Seldelixwwds_58_tfccs_sucursalnombre_sel",GXType.NChar,60,0) ,
				new ParDef("@AV183Seldelixwwds_59_tfccscodigo",GXType.Int32,6,0) ,
				new ParDef("@AV184Seldelixwwds_60_tfccscodigo_to",GXType.Int32,6,0) ,
				new ParDef("@AV185Seldelixwwds_61_tfccssucursal",GXType.Int32,6,0) ,
				new ParDef("@AV186Seldelixwwds_62_tfccssucursal_to",GXType.Int32,6,0) ,
				new ParDef("@AV187Seldelixwwds_63_tfccshomofecha",GXType.Date,8,0) ,
				new ParDef("@AV188Seldelixwwds_64_tfccshomofecha_to",GXType.Date,8,0) ,
				new ParDef("@lV189Seldelixwwds_65_tfccshomohora",GXType.VarChar,8,0) ,
				new ParDef("@AV190Seldelixwwds_66_tfccshomohora_sel",GXType.VarChar,8,0) ,
				new ParDef("@lV191Seldelixwwds_67_tfccshomousuario",GXType.VarChar,30,0) ,
				new ParDef("@AV192Seldelixwwds_68_tfccshomousuario_sel",GXType.VarChar,30,0) ,
				new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
				new ParDef("@GXPagingTo2",GXType.Int32,9,0) ,
				new ParDef("@GXPagingTo2",GXType.Int32,9,0)
				};
				// Parameter list for the second cursor. It repeats the first list's 111 filter
				// entries with the same names, order, types and lengths, and stops before the
				// three paging entries. Because the two lists are separate literals, any edit to a
				// filter field in one must be mirrored in the other, or the two cursors will no
				// longer be given the same filter values. This covers a new length, an added or
				// removed copy, or a reordered entry.
				Object[] prmH006U3;
				 // Within the tf block near the end, each column adds exactly two entries. String
				 // columns give a pattern value (lV name) followed by its _sel value. Numeric and
				 // date columns give a lower value followed by its _to value. For example,
				 // tfccs_empresa and tfccs_empresa_to are both Int32 of 6, while tfccsgrupoid and
				 // tfccsgrupoid_sel are both VarChar of 20. tftbcountry, a VarChar of 3, is the
				 // only field in this block that appears in none of the three numbered groups.
				 prmH006U3 = new Object[] {
				new ParDef("@lV127Seldelixwwds_3_ccsgrupoid1",GXType.VarChar,20,0) ,
				new ParDef("@lV127Seldelixwwds_3_ccsgrupoid1",GXType.VarChar,20,0) ,
				new ParDef("@lV128Seldelixwwds_4_ccsgrupodescripcion1",GXType.NChar,60,0) ,
				new ParDef("@lV128Seldelixwwds_4_ccsgrupodescripcion1",GXType.NChar,60,0) ,
				new ParDef("@AV129Seldelixwwds_5_velranex_empresa1",GXType.Int32,6,0) ,
				new ParDef("@AV129Seldelixwwds_5_velranex_empresa1",GXType.Int32,6,0) ,
				new ParDef("@AV129Seldelixwwds_5_velranex_empresa1",GXType.Int32,6,0) ,
				new ParDef("@lV130Seldelixwwds_6_velranex_empresanombre1",GXType.NChar,60,0) ,
				new ParDef("@lV130Seldelixwwds_6_velranex_empresanombre1",GXType.NChar,60,0) ,
				new ParDef("@AV131Seldelixwwds_7_velranex_sucursal1",GXType.Int32,6,0) ,
				new ParDef("@AV131Seldelixwwds_7_velranex_sucursal1",GXType.Int32,6,0) ,
				new ParDef("@AV131Seldelixwwds_7_velranex_sucursal1",GXType.Int32,6,0) ,
				new ParDef("@lV132Seldelixwwds_8_velranex_sucursalnombre1",GXType.NChar,60,0) ,
				new ParDef("@lV132Seldelixwwds_8_velranex_sucursalnombre1",GXType.NChar,60,0) ,
				new ParDef("@AV133Seldelixwwds_9_ccscodigo1",GXType.Int32,6,0) ,
				new ParDef("@AV133Seldelixwwds_9_ccscodigo1",GXType.Int32,6,0) ,
				new ParDef("@AV133Seldelixwwds_9_ccscodigo1",GXType.Int32,6,0) ,
				new ParDef("@AV134Seldelixwwds_10_ccssucursal1",GXType.Int32,6,0) ,
				new ParDef("@AV134Seldelixwwds_10_ccssucursal1",GXType.Int32,6,0) ,
				new ParDef("@AV134Seldelixwwds_10_ccssucursal1",GXType.Int32,6,0) ,
				new ParDef("@AV135Seldelixwwds_11_ccshomofecha1",GXType.Date,8,0) ,
				new ParDef("@AV135Seldelixwwds_11_ccshomofecha1",GXType.Date,8,0) ,
				new ParDef("@AV135Seldelixwwds_11_ccshomofecha1",GXType.Date,8,0) ,
				new ParDef("@AV135Seldelixwwds_11_ccshomofecha1",GXType.Date,8,0) ,
				new ParDef("@AV136Seldelixwwds_12_ccshomofecha_to1",GXType.Date,8,0) ,
				new ParDef("@lV137Seldelixwwds_13_ccshomohora1",GXType.VarChar,8,0) ,
				new ParDef("@lV137Seldelixwwds_13_ccshomohora1",GXType.VarChar,8,0) ,
				new ParDef("@lV138Seldelixwwds_14_ccshomousuario1",GXType.VarChar,30,0) ,
				new ParDef("@lV138Seldelixwwds_14_ccshomousuario1",GXType.VarChar,30,0) ,
				new ParDef("@lV142Seldelixwwds_18_ccsgrupoid2",GXType.VarChar,20,0) ,
				new ParDef("@lV142Seldelixwwds_18_ccsgrupoid2",GXType.VarChar,20,0) ,
				new ParDef("@lV143Seldelixwwds_19_ccsgrupodescripcion2",GXType.NChar,60,0) ,
				new ParDef("@lV143Seldelixwwds_19_ccsgrupodescripcion2",GXType.NChar,60,0) ,
				new ParDef("@AV144Seldelixwwds_20_velranex_empresa2",GXType.Int32,6,0) ,
				new ParDef("@AV144Seldelixwwds_20_velranex_empresa2",GXType.Int32,6,0) ,
				new ParDef("@AV144Seldelixwwds_20_velranex_empresa2",GXType.Int32,6,0) ,
				new ParDef("@lV145Seldelixwwds_21_velranex_empresanombre2",GXType.NChar,60,0) ,
				new ParDef("@lV145Seldelixwwds_21_velranex_empresanombre2",GXType.NChar,60,0) ,
				new ParDef("@AV146Seldelixwwds_22_velranex_sucursal2",GXType.Int32,6,0) ,
				new ParDef("@AV146Seldelixwwds_22_velranex_sucursal2",GXType.Int32,6,0) ,
				new ParDef("@AV146Seldelixwwds_22_velranex_sucursal2",GXType.Int32,6,0) ,
				new ParDef("@lV147Seldelixwwds_23_velranex_sucursalnombre2",GXType.NChar,60,0) ,
				new ParDef("@lV147Seldelixwwds_23_velranex_sucursalnombre2",GXType.NChar,60,0) ,
				new ParDef("@AV148Seldelixwwds_24_ccscodigo2",GXType.Int32,6,0) ,
				new ParDef("@AV148Seldelixwwds_24_ccscodigo2",GXType.Int32,6,0) ,
				new ParDef("@AV148Seldelixwwds_24_ccscodigo2",GXType.Int32,6,0) ,
				new ParDef("@AV149Seldelixwwds_25_ccssucursal2",GXType.Int32,6,0) ,
				new ParDef("@AV149Seldelixwwds_25_ccssucursal2",GXType.Int32,6,0) ,
				new ParDef("@AV149Seldelixwwds_25_ccssucursal2",GXType.Int32,6,0) ,
				new ParDef("@AV150Seldelixwwds_26_ccshomofecha2",GXType.Date,8,0) ,
				new ParDef("@AV150Seldelixwwds_26_ccshomofecha2",GXType.Date,8,0) ,
				new ParDef("@AV150Seldelixwwds_26_ccshomofecha2",GXType.Date,8,0) ,
				new ParDef("@AV150Seldelixwwds_26_ccshomofecha2",GXType.Date,8,0) ,
				new ParDef("@AV151Seldelixwwds_27_ccshomofecha_to2",GXType.Date,8,0) ,
				new ParDef("@lV152Seldelixwwds_28_ccshomohora2",GXType.VarChar,8,0) ,
				new ParDef("@lV152Seldelixwwds_28_ccshomohora2",GXType.VarChar,8,0) ,
				new ParDef("@lV153Seldelixwwds_29_ccshomousuario2",GXType.VarChar,30,0) ,
				new ParDef("@lV153Seldelixwwds_29_ccshomousuario2",GXType.VarChar,30,0) ,
				new ParDef("@lV157Seldelixwwds_33_ccsgrupoid3",GXType.VarChar,20,0) ,
				new ParDef("@lV157Seldelixwwds_33_ccsgrupoid3",GXType.VarChar,20,0) ,
				new ParDef("@lV158Seldelixwwds_34_ccsgrupodescripcion3",GXType.NChar,60,0) ,
				new ParDef("@lV158Seldelixwwds_34_ccsgrupodescripcion3",GXType.NChar,60,0) ,
				new ParDef("@AV159Seldelixwwds_35_velranex_empresa3",GXType.Int32,6,0) ,
				new ParDef("@AV159Seldelixwwds_35_velranex_empresa3",GXType.Int32,6,0) ,
				new ParDef("@AV159Seldelixwwds_35_velranex_empresa3",GXType.Int32,6,0) ,
				new ParDef("@lV160Seldelixwwds_36_velranex_empresanombre3",GXType.NChar,60,0) ,
				new ParDef("@lV160Seldelixwwds_36_velranex_empresanombre3",GXType.NChar,60,0) ,
				new ParDef("@AV161Seldelixwwds_37_velranex_sucursal3",GXType.Int32,6,0) ,
				new ParDef("@AV161Seldelixwwds_37_velranex_sucursal3",GXType.Int32,6,0) ,
				new ParDef("@AV161Seldelixwwds_37_velranex_sucursal3",GXType.Int32,6,0) ,
				new ParDef("@lV162Seldelixwwds_38_velranex_sucursalnombre3",GXType.NChar,60,0) ,
				new ParDef("@lV162Seldelixwwds_38_velranex_sucursalnombre3",GXType.NChar,60,0) ,
				new ParDef("@AV163Seldelixwwds_39_ccscodigo3",GXType.Int32,6,0) ,
				new ParDef("@AV163Seldelixwwds_39_ccscodigo3",GXType.Int32,6,0) ,
				new ParDef("@AV163Seldelixwwds_39_ccscodigo3",GXType.Int32,6,0) ,
				new ParDef("@AV164Seldelixwwds_40_ccssucursal3",GXType.Int32,6,0) ,
				new ParDef("@AV164Seldelixwwds_40_ccssucursal3",GXType.Int32,6,0) ,
				new ParDef("@AV164Seldelixwwds_40_ccssucursal3",GXType.Int32,6,0) ,
				new ParDef("@AV165Seldelixwwds_41_ccshomofecha3",GXType.Date,8,0) ,
				new ParDef("@AV165Seldelixwwds_41_ccshomofecha3",GXType.Date,8,0) ,
				new ParDef("@AV165Seldelixwwds_41_ccshomofecha3",GXType.Date,8,0) ,
				new ParDef("@AV165Seldelixwwds_41_ccshomofecha3",GXType.Date,8,0) ,
				new ParDef("@AV166Seldelixwwds_42_ccshomofecha_to3",GXType.Date,8,0) ,
				new ParDef("@lV167Seldelixwwds_43_ccshomohora3",GXType.VarChar,8,0) ,
				new ParDef("@lV167Seldelixwwds_43_ccshomohora3",GXType.VarChar,8,0) ,
				new ParDef("@lV168Seldelixwwds_44_ccshomousuario3",GXType.VarChar,30,0) ,
				new ParDef("@lV168Seldelixwwds_44_ccshomousuario3",GXType.VarChar,30,0) ,
				new ParDef("@lV169Seldelixwwds_45_tftbcountry",GXType.VarChar,3,0) ,
				new ParDef("@AV170Seldelixwwds_46_tftbcountry_sel",GXType.VarChar,3,0) ,
				new ParDef("@lV171Seldelixwwds_47_tfccsgrupoid",GXType.VarChar,20,0) ,
				new ParDef("@AV172Seldelixwwds_48_tfccsgrupoid_sel",GXType.VarChar,20,0) ,
				new ParDef("@lV173Seldelixwwds_49_tfccsgrupodescripcion",GXType.NChar,60,0) ,
				new ParDef("@AV174Seldelixwwds_50_tfccsgrupodescripcion_sel",GXType.NChar,60,0) ,
				new ParDef("@AV175Seldelixwwds_51_tfccs_empresa",GXType.Int32,6,0) ,
				new ParDef("@AV176Seldelixwwds_52_tfccs_empresa_to",GXType.Int32,6,0) ,
				new ParDef("@lV177Seldelixwwds_53_tfccs_empresanombre",GXType.NChar,60,0) ,
				new ParDef("@AV178Seldelixwwds_54_tfccs_empresanombre_sel",GXType.NChar,60,0) ,
				new ParDef("@AV179Seldelixwwds_55_tfccs_sucursal",GXType.Int32,6,0) ,
				new ParDef("@AV180Seldelixwwds_56_tfccs_sucursal_to",GXType.Int32,6,0) ,
				new ParDef("@lV181Seldelixwwds_57_tfccs_sucursalnombre",GXType.NChar,60,0) ,
				new ParDef("@AV182Seldelixwwds_58_tfccs_sucursalnombre_sel",GXType.NChar,60,0) ,
				new ParDef("@AV183Seldelixwwds_59_tfccscodigo",GXType.Int32,6,0) ,
				new ParDef("@AV184Seldelixwwds_60_tfccscodigo_to",GXType.Int32,6,0) ,
				new ParDef("@AV185Seldelixwwds_61_tfccssucursal",GXType.Int32,6,0) ,
				new ParDef("@AV186Seldelixwwds_62_tfccssucursal_to",GXType.Int32,6,0) ,
				new ParDef("@AV187Seldelixwwds_63_tfccshomofecha",GXType.Date,8,0) ,
				new ParDef("@AV188Seldelixwwds_64_tfccshomofecha_to",GXType.Date,8,0) ,
				new ParDef("@lV189Seldelixwwds_65_tfccshomohora",GXType.VarChar,8,0) ,
				new ParDef("@AV190Seldelixwwds_66_tfccshomohora_sel",GXType.VarChar,8,0) ,
				new ParDef("@lV191Seldelixwwds_67_tfccshomousuario",GXType.VarChar,30,0) ,
				new ParDef("@AV192Seldelixwwds_68_tfccshomousuario_sel",GXType.VarChar,30,0)
				};
				// Index 0 is H006U2 and index 1 is H006U3, each bound to its own list; swapping
				// the lists would give H006U3 the three extra paging entries. Both use the
				// statement text "scmdbuf" and the same error mask, formed by OR-ing GX_NOMASK
				// with GX_MASKLOOPLOCK. Both also set caching to GxCacheFrequency.OFF, pass this
				// helper instance and use identical boolean flags. They differ only in name,
				// parameter list and the integer argument before the cache setting, which is 11
				// for the first and 1 for the second.
				def= new CursorDef[] {
					new CursorDef("H006U2", "scmdbuf", false,  GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH006U2, 11,GxCacheFrequency.OFF,true,false )
					,new CursorDef("H006U3", "scmdbuf", false,  GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH006U3, 1,GxCacheFrequency.OFF,true,false )
				 };
			}
		}
	}
}
