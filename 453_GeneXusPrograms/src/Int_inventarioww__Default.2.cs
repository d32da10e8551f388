using System;
using System.Security;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Data.GXCacheHelpers;
using GeneXus.Data.Types;
using GeneXus.Utils ;
using GeneXus.Data.SyncAgents;
using MSAzureTables;
using GeneXus.Storage.AwsS3;
using GeneXus.Storage.GXAzureBlobStorage;
using GeneXus.Storage.GCPCloudStorage;

namespace GeneXus.Programs {
	public partial class int_inventarioww__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// This method declares the two cursors behind the inventory list and the ordered parameter
		/// set each one binds. It builds no SQL text itself. It only describes each parameter's
		/// name, type and size, so that values can be bound in the order the command text expects.
		/// </summary>
		private void cursorDefinitions( )
		{
			// The parameter arrays and the cursor definitions are built only once, the first time
			// def is still null. Any change to them therefore takes effect only when a new
			// instance runs this method. An instance that already holds def keeps its old
			// definitions.
			if ( def == null )
			{
				// This holds the parameter set for the cursor that returns one page of rows. It is
				// the same set the count cursor uses, plus the paging bounds at the end.
				Object[] prmH00682;
				 prmH00682 = new Object[] {
				new ParDef("@lV151Int_inventariowwds_3_tbcountry1",GXType.VarChar,3,0) ,
				new ParDef("@lV151Int_inventariowwds_3_tbcountry1",GXType.VarChar,3,0) ,
				new ParDef("@lV152Int_inventariowwds_4_ccsgrupoid1",GXType.VarChar,20,0) ,
				new ParDef("@lV152Int_inventariowwds_4_ccsgrupoid1",GXType.VarChar,20,0) ,
				new ParDef("@AV153Int_inventariowwds_5_ccscodigo1",GXType.Number,6,0) ,
				new ParDef("@AV153Int_inventariowwds_5_ccscodigo1",GXType.Number,6,0) ,
				new ParDef("@AV153Int_inventariowwds_5_ccscodigo1",GXType.Number,6,0) ,
				new ParDef("@lV154Int_inventariowwds_6_inv_record1",GXType.VarChar,30,0) ,
				new ParDef("@lV154Int_inventariowwds_6_inv_record1",GXType.VarChar,30,0) ,
				new ParDef("@lV155Int_inventariowwds_7_inv_repuesto1",GXType.NVarChar,40,0) ,
				new ParDef("@lV155Int_inventariowwds_7_inv_repuesto1",GXType.NVarChar,40,0) ,
				new ParDef("@lV156Int_inventariowwds_8_inv_repuestonombre1",GXType.NVarChar,100,0) ,
				new ParDef("@lV156Int_inventariowwds_8_inv_repuestonombre1",GXType.NVarChar,100,0) ,
				new ParDef("@AV157Int_inventariowwds_9_inv_cantidad1",GXType.Number,7,0) ,
				new ParDef("@AV157Int_inventariowwds_9_inv_cantidad1",GXType.Number,7,0) ,
				new ParDef("@AV157Int_inventariowwds_9_inv_cantidad1",GXType.Number,7,0) ,
				new ParDef("@lV158Int_inventariowwds_10_inv_marca1",GXType.NVarChar,15,0) ,
				new ParDef("@lV158Int_inventariowwds_10_inv_marca1",GXType.NVarChar,15,0) ,
				new ParDef("@AV159Int_inventariowwds_11_inv_fechaenvio1",GXType.Date,8,0) ,
				new ParDef("@AV159Int_inventariowwds_11_inv_fechaenvio1",GXType.Date,8,0) ,
				new ParDef("@AV159Int_inventariowwds_11_inv_fechaenvio1",GXType.Date,8,0) ,
				new ParDef("@AV159Int_inventariowwds_11_inv_fechaenvio1",GXType.Date,8,0) ,
				new ParDef("@AV160Int_inventariowwds_12_inv_fechaenvio_to1",GXType.Date,8,0) ,
				new ParDef("@AV161Int_inventariowwds_13_inv_fechaultimacompra1",GXType.Date,8,0) ,
				new ParDef("@AV161Int_inventariowwds_13_inv_fechaultimacompra1",GXType.Date,8,0) ,
				new ParDef("@AV161Int_inventariowwds_13_inv_fechaultimacompra1",GXType.Date,8,0) ,
				new ParDef("@AV161Int_inventariowwds_13_inv_fechaultimacompra1",GXType.Date,8,0) ,
				new ParDef("@AV162Int_inventariowwds_14_inv_fechaultimacompra_to1",GXType.Date,8,0) ,
				new ParDef("@AV163Int_inventariowwds_15_inv_fechaultimaventa1",GXType.Date,8,0) ,
				new ParDef("@AV163Int_inventariowwds_15_inv_fechaultimaventa1",GXType.Date,8,0) ,
				new ParDef("@AV163Int_inventariowwds_15_inv_fechaultimaventa1",GXType.Date,8,0) ,
				new ParDef("@AV163Int_inventariowwds_15_inv_fechaultimaventa1",GXType.Date,8,0) ,
				new ParDef("@AV164Int_inventariowwds_16_inv_fechaultimaventa_to1",GXType.Date,8,0) ,
				new ParDef("@lV168Int_inventariowwds_20_tbcountry2",GXType.VarChar,3,0) ,
				new ParDef("@lV168Int_inventariowwds_20_tbcountry2",GXType.VarChar,3,0) ,
				new ParDef("@lV169Int_inventariowwds_21_ccsgrupoid2",GXType.VarChar,20,0) ,
				new ParDef("@lV169Int_inventariowwds_21_ccsgrupoid2",GXType.VarChar,20,0) ,
				new ParDef("@AV170Int_inventariowwds_22_ccscodigo2",GXType.Number,6,0) ,
				new ParDef("@AV170Int_inventariowwds_22_ccscodigo2",GXType.Number,6,0) ,
				new ParDef("@AV170Int_inventariowwds_22_ccscodigo2",GXType.Number,6,0) ,
				new ParDef("@lV171Int_inventariowwds_23_inv_record2",GXType.VarChar,30,0) ,
				new ParDef("@lV171Int_inventariowwds_23_inv_record2",GXType.VarChar,30,0) ,
				new ParDef("@lV172Int_inventariowwds_24_inv_repuesto2",GXType.NVarChar,40,0) ,
				new ParDef("@lV172Int_inventariowwds_24_inv_repuesto2",GXType.NVarChar,40,0) ,
				new ParDef("@lV173Int_inventariowwds_25_inv_repuestonombre2",GXType.NVarChar,100,0) ,
				new ParDef("@lV173Int_inventariowwds_25_inv_repuestonombre2",GXType.NVarChar,100,0) ,
				new ParDef("@AV174Int_inventariowwds_26_inv_cantidad2",GXType.Number,7,0) ,
				new ParDef("@AV174Int_inventariowwds_26_inv_cantidad2",GXType.Number,7,0) ,
				new ParDef("@AV174Int_inventariowwds_26_inv_cantidad2",GXType.Number,7,0) ,
				new ParDef("@lV175Int_inventariowwds_27_inv_marca2",GXType.NVarChar,15,0) ,
				new ParDef("@lV175Int_inventariowwds_27_inv_marca2",GXType.NVarChar,15,0) ,
				new ParDef("@AV176Int_inventariowwds_28_inv_fechaenvio2",GXType.Date,8,0) ,
				new ParDef("@AV176Int_inventariowwds_28_inv_fechaenvio2",GXType.Date,8,0) ,
				new ParDef("@AV176Int_inventariowwds_28_inv_fechaenvio2",GXType.Date,8,0) ,
				new ParDef("@AV176Int_inventariowwds_28_inv_fechaenvio2",GXType.Date,8,0) ,
				new ParDef("@AV177Int_inventariowwds_29_inv_fechaenvio_to2",GXType.Date,8,0) ,
				new ParDef("@AV178Int_inventariowwds_30_inv_fechaultimacompra2",GXType.Date,8,0) ,
				new ParDef("@AV178Int_inventariowwds_30_inv_fechaultimacompra2",GXType.Date,8,0) ,
				new ParDef("@AV178Int_inventariowwds_30_inv_fechaultimacompra2",GXType.Date,8,0) ,
				new ParDef("@AV178Int_inventariowwds_30_inv_fechaultimacompra2",GXType.Date,8,0) ,
				new ParDef("@AV179Int_inventariowwds_31_inv_fechaultimacompra_to2",GXType.Date,8,0) ,
				new ParDef("@AV180Int_inventariowwds_32_inv_fechaultimaventa2",GXType.Date,8,0) ,
				new ParDef("@AV180Int_inventariowwds_32_inv_fechaultimaventa2",GXType.Date,8,0) ,
				new ParDef("@AV180Int_inventariowwds_32_inv_fechaultimaventa2",GXType.Date,8,0) ,
				new ParDef("@AV180Int_inventariowwds_32_inv_fechaultimaventa2",GXType.Date,8,0) ,
				new ParDef("@AV181Int_inventariowwds_33_inv_fechaultimaventa_to2",GXType.Date,8,0) ,
				new ParDef("@lV185Int_inventariowwds_37_tbcountry3",GXType.VarChar,3,0) ,
				new ParDef("@lV185Int_inventariowwds_37_tbcountry3",GXType.VarChar,3,0) ,
				new ParDef("@lV186Int_inventariowwds_38_ccsgrupoid3",GXType.VarChar,20,0) ,
				new ParDef("@lV186Int_inventariowwds_38_ccsgrupoid3",GXType.VarChar,20,0) ,
				new ParDef("@AV187Int_inventariowwds_39_ccscodigo3",GXType.Number,6,0) ,
				new ParDef("@AV187Int_inventariowwds_39_ccscodigo3",GXType.Number,6,0) ,
				new ParDef("@AV187Int_inventariowwds_39_ccscodigo3",GXType.Number,6,0) ,
				new ParDef("@lV188Int_inventariowwds_40_inv_record3",GXType.VarChar,30,0) ,
				new ParDef("@lV188Int_inventariowwds_40_inv_record3",GXType.VarChar,30,0) ,
				new ParDef("@lV189Int_inventariowwds_41_inv_repuesto3",GXType.NVarChar,40,0) ,
				new ParDef("@lV189Int_inventariowwds_41_inv_repuesto3",GXType.NVarChar,40,0) ,
				new ParDef("@lV190Int_inventariowwds_42_inv_repuestonombre3",GXType.NVarChar,100,0) ,
				new ParDef("@lV190Int_inventariowwds_42_inv_repuestonombre3",GXType.NVarChar,100,0) ,
				new ParDef("@AV191Int_inventariowwds_43_inv_cantidad3",GXType.Number,7,0) ,
				new ParDef("@AV191Int_inventariowwds_43_inv_cantidad3",GXType.Number,7,0) ,
				new ParDef("@AV191Int_inventariowwds_43_inv_cantidad3",GXType.Number,7,0) ,
				new ParDef("@lV192Int_inventariowwds_44_inv_marca3",GXType.NVarChar,15,0) ,
				new ParDef("@lV192Int_inventariowwds_44_inv_marca3",GXType.NVarChar,15,0) ,
				new ParDef("@AV193Int_inventariowwds_45_inv_fechaenvio3",GXType.Date,8,0) ,
				new ParDef("@AV193Int_inventariowwds_45_inv_fechaenvio3",GXType.Date,8,0) ,
				new ParDef("@AV193Int_inventariowwds_45_inv_fechaenvio3",GXType.Date,8,0) ,
				new ParDef("@AV193Int_inventariowwds_45_inv_fechaenvio3",GXType.Date,8,0) ,
				new ParDef("@AV194Int_inventariowwds_46_inv_fechaenvio_to3",GXType.Date,8,0) ,
				new ParDef("@AV195Int_inventariowwds_47_inv_fechaultimacompra3",GXType.Date,8,0) ,
				new ParDef("@AV195Int_inventariowwds_47_inv_fechaultimacompra3",GXType.Date,8,0) ,
				new ParDef("@AV195Int_inventariowwds_47_inv_fechaultimacompra3",GXType.Date,8,0) ,
				new ParDef("@AV195Int_inventariowwds_47_inv_fechaultimacompra3",GXType.Date,8,0) ,
				new ParDef("@AV196Int_inventariowwds_48_inv_fechaultimacompra_to3",GXType.Date,8,0) ,
				new ParDef("@AV197Int_inventariowwds_49_inv_fechaultimaventa3",GXType.Date,8,0) ,
				new ParDef("@AV197Int_inventariowwds_49_inv_fechaultimaventa3",GXType.Date,8,0) ,
				new ParDef("@AV197Int_inventariowwds_49_inv_fechaultimaventa3",GXType.Date,8,0) ,
				new ParDef("@AV197Int_inventariowwds_49_inv_fechaultimaventa3",GXType.Date,8,0) ,
				new ParDef("@AV198Int_inventariowwds_50_inv_fechaultimaventa_to3",GXType.Date,8,0) ,
				new ParDef("@lV199Int_inventariowwds_51_tftbcountry",GXType.VarChar,3,0) ,
				new ParDef("@AV200Int_inventariowwds_52_tftbcountry_sel",GXType.VarChar,3,0) ,
				new ParDef("@lV201Int_inventariowwds_53_tfccsgrupoid",GXType.VarChar,20,0) ,
				new ParDef("@AV202Int_inventariowwds_54_tfccsgrupoid_sel",GXType.VarChar,20,0) ,
				new ParDef("@AV203Int_inventariowwds_55_tfccscodigo",GXType.Number,6,0) ,
				new ParDef("@AV204Int_inventariowwds_56_tfccscodigo_to",GXType.Number,6,0) ,
				new ParDef("@lV205Int_inventariowwds_57_tfinv_record",GXType.VarChar,30,0) ,
				new ParDef("@AV206Int_inventariowwds_58_tfinv_record_sel",GXType.VarChar,30,0) ,
				new ParDef("@lV207Int_inventariowwds_59_tfinv_repuesto",GXType.NVarChar,40,0) ,
				new ParDef("@AV208Int_inventariowwds_60_tfinv_repuesto_sel",GXType.NVarChar,40,0) ,
				new ParDef("@lV209Int_inventariowwds_61_tfinv_repuestonombre",GXType.NVarChar,100,0) ,
				new ParDef("@AV210Int_inventariowwds_62_tfinv_repuestonombre_sel",GXType.NVarChar,100,0) ,
				new ParDef("@AV211Int_inventariowwds_63_tfinv_cantidad",GXType.Number,7,0) ,
				new ParDef("@AV212Int_inventariowwds_64_tfinv_cantidad_to",GXType.Number,7,0) ,
				new ParDef("@lV213Int_inventariowwds_65_tfinv_marca",GXType.NVarChar,15,0) ,
				new ParDef("@AV214Int_inventariowwds_66_tfinv_marca_sel",GXType.NVarChar,15,0) ,
				new ParDef("@AV215Int_inventariowwds_67_tfinv_fechaenvio",GXType.Date,8,0) ,
				new ParDef("@AV216Int_inventariowwds_68_tfinv_fechaenvio_to",GXType.Date,8,0) ,
				new ParDef("@AV217Int_inventariowwds_69_tfinv_fechaultimacompra",GXType.Date,8,0) ,
				new ParDef("@AV218Int_inventariowwds_70_tfinv_fechaultimacompra_to",GXType.Date,8,0) ,
				new ParDef("@AV219Int_inventariowwds_71_tfinv_fechaultimaventa",GXType.Date,8,0) ,
				new ParDef("@AV220Int_inventariowwds_72_tfinv_fechaultimaventa_to",GXType.Date,8,0) ,
				new ParDef("@GXPagingFrom2",GXType.Number,9,0) ,
				new ParDef("@GXPagingTo2",GXType.Number,9,0) ,
				new ParDef("@GXPagingTo2",GXType.Number,9,0)
				};
				// This holds the parameter set for the cursor that counts every row matching the
				// filters. It must carry exactly the same filter entries, in the same order, as
				// the page cursor.
				Object[] prmH00683;
				 // This array is the page array without the last three paging entries. Apart from
				 // that it must stay in exactly the same order, because the count query repeats
				 // the page query's filter text placeholder for placeholder. If an entry is edited
				 // in one array but not in the other, the two queries disagree, or one of them
				 // binds values to the wrong positions. Since the count has no paging, it covers
				 // every row that matches the filters, not just the rows on the current page.
				 prmH00683 = new Object[] {
				new ParDef("@lV151Int_inventariowwds_3_tbcountry1",GXType.VarChar,3,0) ,
				new ParDef("@lV151Int_inventariowwds_3_tbcountry1",GXType.VarChar,3,0) ,
				new ParDef("@lV152Int_inventariowwds_4_ccsgrupoid1",GXType.VarChar,20,0) ,
				new ParDef("@lV152Int_inventariowwds_4_ccsgrupoid1",GXType.VarChar,20,0) ,
				new ParDef("@AV153Int_inventariowwds_5_ccscodigo1",GXType.Number,6,0) ,
				new ParDef("@AV153Int_inventariowwds_5_ccscodigo1",GXType.Number,6,0) ,
				new ParDef("@AV153Int_inventariowwds_5_ccscodigo1",GXType.Number,6,0) ,
				new ParDef("@lV154Int_inventariowwds_6_inv_record1",GXType.VarChar,30,0) ,
				new ParDef("@lV154Int_inventariowwds_6_inv_record1",GXType.VarChar,30,0) ,
				new ParDef("@lV155Int_inventariowwds_7_inv_repuesto1",GXType.NVarChar,40,0) ,
				new ParDef("@lV155Int_inventariowwds_7_inv_repuesto1",GXType.NVarChar,40,0) ,
				new ParDef("@lV156Int_inventariowwds_8_inv_repuestonombre1",GXType.NVarChar,100,0) ,
				new ParDef("@lV156Int_inventariowwds_8_inv_repuestonombre1",GXType.NVarChar,100,0) ,
				new ParDef("@AV157Int_inventariowwds_9_inv_cantidad1",GXType.Number,7,0) ,
				new ParDef("@AV157Int_inventariowwds_9_inv_cantidad1",GXType.Number,7,0) ,
				new ParDef("@AV157Int_inventariowwds_9_inv_cantidad1",GXType.Number,7,0) ,
				new ParDef("@lV158Int_inventariowwds_10_inv_marca1",GXType.NVarChar,15,0) ,
				new ParDef("@lV158Int_inventariowwds_10_inv_marca1",GXType.NVarChar,15,0) ,
				new ParDef("@AV159Int_inventariowwds_11_inv_fechaenvio1",GXType.Date,8,0) ,
				new ParDef("@AV159Int_inventariowwds_11_inv_fechaenvio1",GXType.Date,8,0) ,
				new ParDef("@AV159Int_inventariowwds_11_inv_fechaenvio1",GXType.Date,8,0) ,
				new ParDef("@AV159Int_inventariowwds_11_inv_fechaenvio1",GXType.Date,8,0) ,
				new ParDef("@AV160Int_inventariowwds_12_inv_fechaenvio_to1",GXType.Date,8,0) ,
				new ParDef("@AV161Int_inventariowwds_13_inv_fechaultimacompra1",GXType.Date,8,0) ,
				new ParDef("@AV161Int_inventariowwds_13_inv_fechaultimacompra1",GXType.Date,8,0) ,
				new ParDef("@AV161Int_inventariowwds_13_inv_fechaultimacompra1",GXType.Date,8,0) ,
				new ParDef("@AV161Int_inventariowwds_13_inv_fechaultimacompra1",GXType.Date,8,0) ,
				new ParDef("@AV162Int_inventariowwds_14_inv_fechaultimacompra_to1",GXType.Date,8,0) ,
				new ParDef("@AV163Int_inventariowwds_15_inv_fechaultimaventa1",GXType.Date,8,0) ,
				new ParDef("@AV163Int_inventariowwds_15_inv_fechaultimaventa1",GXType.Date,8,0) ,
				new ParDef("@AV163Int_inventariowwds_15_inv_fechaultimaventa1",GXType.Date,8,0) ,
				new ParDef("@AV163Int_inventariowwds_15_inv_fechaultimaventa1",GXType.Date,8,0) ,
				new ParDef("@AV164Int_inventariowwds_16_inv_fechaultimaventa_to1",GXType.Date,8,0) ,
				new ParDef("@lV168Int_inventariowwds_20_tbcountry2",GXType.VarChar,3,0) ,
				new ParDef("@lV168Int_inventariowwds_20_tbcountry2",GXType.VarChar,3,0) ,
				new ParDef("@lV169Int_inventariowwds_21_ccsgrupoid2",GXType.VarChar,20,0) ,
				new ParDef("@lV169Int_inventariowwds_21_ccsgrupoid2",GXType.VarChar,20,0) ,
				new ParDef("@AV170Int_inventariowwds_22_ccscodigo2",GXType.Number,6,0) ,
				new ParDef("@AV170Int_inventariowwds_22_ccscodigo2",GXType.Number,6,0) ,
				new ParDef("@AV170Int_inventariowwds_22_ccscodigo2",GXType.Number,6,0) ,
				new ParDef("@lV171Int_inventariowwds_23_inv_record2",GXType.VarChar,30,0) ,
				new ParDef("@lV171Int_inventariowwds_23_inv_record2",GXType.VarChar,30,0) ,
				new ParDef("@lV172Int_inventariowwds_24_inv_repuesto2",GXType.NVarChar,40,0) ,
				new ParDef("@lV172Int_inventariowwds_24_inv_repuesto2",GXType.NVarChar,40,0) ,
				new ParDef("@lV173Int_inventariowwds_25_inv_repuestonombre2",GXType.NVarChar,100,0) ,
				new ParDef("@lV173Int_inventariowwds_25_inv_repuestonombre2",GXType.NVarChar,100,0) ,
				new ParDef("@AV174Int_inventariowwds_26_inv_cantidad2",GXType.Number,7,0) ,
				new ParDef("@AV174Int_inventariowwds_26_inv_cantidad2",GXType.Number,7,0) ,
				new ParDef("@AV174Int_inventariowwds_26_inv_cantidad2",GXType.Number,7,0) ,
				new ParDef("@lV175Int_inventariowwds_27_inv_marca2",GXType.NVarChar,15,0) ,
				new ParDef("@lV175Int_inventariowwds_27_inv_marca2",GXType.NVarChar,15,0) ,
				new ParDef("@AV176Int_inventariowwds_28_inv_fechaenvio2",GXType.Date,8,0) ,
				new ParDef("@AV176Int_inventariowwds_28_inv_fechaenvio2",GXType.Date,8,0) ,
				new ParDef("@AV176Int_inventariowwds_28_inv_fechaenvio2",GXType.Date,8,0) ,
				new ParDef("@AV176Int_inventariowwds_28_inv_fechaenvio2",GXType.Date,8,0) ,
				new ParDef("@AV177Int_inventariowwds_29_inv_fechaenvio_to2",GXType.Date,8,0) ,
				new ParDef("@AV178Int_inventariowwds_30_inv_fechaultimacompra2",GXType.Date,8,0) ,
				new ParDef("@AV178Int_inventariowwds_30_inv_fechaultimacompra2",GXType.Date,8,0) ,
				new ParDef("@AV178Int_inventariowwds_30_inv_fechaultimacompra2",GXType.Date,8,0) ,
				new ParDef("@AV178Int_inventariowwds_30_inv_fechaultimacompra2",GXType.Date,8,0) ,
				new ParDef("@AV179Int_inventariowwds_31_inv_fechaultimacompra_to2",GXType.Date,8,0) ,
				new ParDef("@AV180Int_inventariowwds_32_inv_fechaultimaventa2",GXType.Date,8,0) ,
				new ParDef("@AV180Int_inventariowwds_32_inv_fechaultimaventa2",GXType.Date,8,0) ,
				new ParDef("@AV180Int_inventariowwds_32_inv_fechaultimaventa2",GXType.Date,8,0) ,
				new ParDef("@AV180Int_inventariowwds_32_inv_fechaultimaventa2",GXType.Date,8,0) ,
				new ParDef("@AV181Int_inventariowwds_33_inv_fechaultimaventa_to2",GXType.Date,8,0) ,
				new ParDef("@lV185Int_inventariowwds_37_tbcountry3",GXType.VarChar,3,0) ,
				new ParDef("@lV185Int_inventariowwds_37_tbcountry3",GXType.VarChar,3,0) ,
				new ParDef("@lV186Int_inventariowwds_38_ccsgrupoid3",GXType.VarChar,20,0) ,
				new ParDef("@lV186Int_inventariowwds_38_ccsgrupoid3",GXType.VarChar,20,0) ,
				new ParDef("@AV187Int_inventariowwds_39_ccscodigo3",GXType.Number,6,0) ,
				new ParDef("@AV187Int_inventariowwds_39_ccscodigo3",GXType.Number,6,0) ,
				new ParDef("@AV187Int_inventariowwds_39_ccscodigo3",GXType.Number,6,0) ,
				new ParDef("@lV188Int_inventariowwds_40_inv_record3",GXType.VarChar,30,0) ,
				new ParDef("@lV188Int_inventariowwds_40_inv_record3",GXType.VarChar,30,0) ,
				new ParDef("@lV189Int_inventariowwds_41_inv_repuesto3",GXType.NVarChar,40,0) ,
				new ParDef("@lV189Int_inventariowwds_41_inv_repuesto3",GXType.NVarChar,40,0) ,
				new ParDef("@lV190Int_inventariowwds_42_inv_repuestonombre3",GXType.NVarChar,100,0) ,
				new ParDef("@lV190Int_inventariowwds_42_inv_repuestonombre3",GXType.NVarChar,100,0) ,
				new ParDef("@AV191Int_inventariowwds_43_inv_cantidad3",GXType.Number,7,0) ,
				new ParDef("@AV191Int_inventariowwds_43_inv_cantidad3",GXType.Number,7,0) ,
				new ParDef("@AV191Int_inventariowwds_43_inv_cantidad3",GXType.Number,7,0) ,
				new ParDef("@lV192Int_inventariowwds_44_inv_marca3",GXType.NVarChar,15,0) ,
				new ParDef("@lV192Int_inventariowwds_44_inv_marca3",GXType.NVarChar,15,0) ,
				new ParDef("@AV193Int_inventariowwds_45_inv_fechaenvio3",GXType.Date,8,0) ,
				new ParDef("@AV193Int_inventariowwds_45_inv_fechaenvio3",GXType.Date,8,0) ,
				new ParDef("@AV193Int_inventariowwds_45_inv_fechaenvio3",GXType.Date,8,0) ,
				new ParDef("@AV193Int_inventariowwds_45_inv_fechaenvio3",GXType.Date,8,0) ,
				new ParDef("@AV194Int_inventariowwds_46_inv_fechaenvio_to3",GXType.Date,8,0) ,
				new ParDef("@AV195Int_inventariowwds_47_inv_fechaultimacompra3",GXType.Date,8,0) ,
				new ParDef("@AV195Int_inventariowwds_47_inv_fechaultimacompra3",GXType.Date,8,0) ,
				new ParDef("@AV195Int_inventariowwds_47_inv_fechaultimacompra3",GXType.Date,8,0) ,
				new ParDef("@AV195Int_inventariowwds_47_inv_fechaultimacompra3",GXType.Date,8,0) ,
				new ParDef("@AV196Int_inventariowwds_48_inv_fechaultimacompra_to3",GXType.Date,8,0) ,
				new ParDef("@AV197Int_inventariowwds_49_inv_fechaultimaventa3",GXType.Date,8,0) ,
				new ParDef("@AV197Int_inventariowwds_49_inv_fechaultimaventa3",GXType.Date,8,0) ,
				new ParDef("@AV197Int_inventariowwds_49_inv_fechaultimaventa3",GXType.Date,8,0) ,
				new ParDef("@AV197Int_inventariowwds_49_inv_fechaultimaventa3",GXType.Date,8,0) ,
				new ParDef("@AV198Int_inventariowwds_50_inv_fechaultimaventa_to3",GXType.Date,8,0) ,
				new ParDef("@lV199Int_inventariowwds_51_tftbcountry",GXType.VarChar,3,0) ,
				new ParDef("@AV200Int_inventariowwds_52_tftbcountry_sel",GXType.VarChar,3,0) ,
				new ParDef("@lV201Int_inventariowwds_53_tfccsgrupoid",GXType.VarChar,20,0) ,
				new ParDef("@AV202Int_inventariowwds_54_tfccsgrupoid_sel",GXType.VarChar,20,0) ,
				new ParDef("@AV203Int_inventariowwds_55_tfccscodigo",GXType.Number,6,0) ,
				new ParDef("@AV204Int_inventariowwds_56_tfccscodigo_to",GXType.Number,6,0) ,
				new ParDef("@lV205Int_inventariowwds_57_tfinv_record",GXType.VarChar,30,0) ,
				new ParDef("@AV206Int_inventariowwds_58_tfinv_record_sel",GXType.VarChar,30,0) ,
				new ParDef("@lV207Int_inventariowwds_59_tfinv_repuesto",GXType.NVarChar,40,0) ,
				new ParDef("@AV208Int_inventariowwds_60_tfinv_repuesto_sel",GXType.NVarChar,40,0) ,
				new ParDef("@lV209Int_inventariowwds_61_tfinv_repuestonombre",GXType.NVarChar,100,0) ,
				new ParDef("@AV210Int_inventariowwds_62_tfinv_repuestonombre_sel",GXType.NVarChar,100,0) ,
				new ParDef("@AV211Int_inventariowwds_63_tfinv_cantidad",GXType.Number,7,0) ,
				new ParDef("@AV212Int_inventariowwds_64_tfinv_cantidad_to",GXType.Number,7,0) ,
				new ParDef("@lV213Int_inventariowwds_65_tfinv_marca",GXType.NVarChar,15,0) ,
				new ParDef("@AV214Int_inventariowwds_66_tfinv_marca_sel",GXType.NVarChar,15,0) ,
				new ParDef("@AV215Int_inventariowwds_67_tfinv_fechaenvio",GXType.Date,8,0) ,
				new ParDef("@AV216Int_inventariowwds_68_tfinv_fechaenvio_to",GXType.Date,8,0) ,
				new ParDef("@AV217Int_inventariowwds_69_tfinv_fechaultimacompra",GXType.Date,8,0) ,
				new ParDef("@AV218Int_inventariowwds_70_tfinv_fechaultimacompra_to",GXType.Date,8,0) ,
				new ParDef("@AV219Int_inventariowwds_71_tfinv_fechaultimaventa",GXType.Date,8,0) ,
				new ParDef("@AV220Int_inventariowwds_72_tfinv_fechaultimaventa_to",GXType.Date,8,0)
				};
				def= new CursorDef[] {
					new CursorDef("H00682", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00682, 11,GxCacheFrequency.OFF ,true,false )
					,new CursorDef("H00683", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00683, 1,GxCacheFrequency.OFF ,true,false )
				};
			}
		}
	}
}
