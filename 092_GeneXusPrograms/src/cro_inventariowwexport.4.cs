/*
 * Sets the starting state of the cro_inventariowwexport procedure: initialize gives each field it
 * touches a default value, builds the helper objects, and wires a DataStoreProvider to the
 * single-row buffers of cursor P00B12. The filter values come in three numbered groups plus a
 * TF-prefixed set, and each group has a selector, country, Empresa, CargaUsuario, date ranges and
 * CargaHora. Strings start empty, dates start at DateTime.MinValue, and the AV country fields
 * start at "CL". The P00B12 arrays are created before the provider is constructed, because they
 * are passed to it in that call. The method ends by clearing the context error code.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Search;
using GeneXus.Office;
using GeneXus.Procedure;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class cro_inventariowwexport : GXProcedure
   {
      /// <summary>
      /// Gives every string, date and object field it touches a non-null starting value, so none of
      /// them is left at the C# default of null. It also builds the data provider that reads P00B12
      /// rows into the buffer arrays.
      /// </summary>
      public override void initialize( )
      {
         // The output file name and the error text both start empty, so a caller that reads them
         // before anything else runs gets "" rather than null.
         AV12Filename = "";
         AV13ErrorMessage = "";
         // The WWP objects are built with the current context. The Excel document on the next line
         // is constructed without it.
         AV9WWPContext = new wwpbaseobjects.SdtWWPContext(context);
         AV11ExcelDocument = new ExcelDocumentI();
         // The grid state and one dynamic-filter entry are created here as empty objects. This
         // happens before any session data is read, so they hold no values at this point.
         AV33GridState = new wwpbaseobjects.SdtWWPGridState(context);
         AV30GridStateDynamicFilter = new wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
         AV19DynamicFiltersSelector1 = "";
         // The first filter group's country defaults to "CL", not an empty string. The same
         // default is repeated for the second and third groups and for both TF country fields.
         AV87tbCountry1 = "CL";
         AV75CROINV_Empresa1 = "";
         AV88CROINV_CargaUsuario1 = "";
         // Both ends of each date range start at DateTime.MinValue. A range is therefore "from
         // MinValue to MinValue" until something assigns real dates.
         AV90CROINV_FechaRecepSocio1 = DateTime.MinValue;
         AV91CROINV_FechaRecepSocio_To1 = DateTime.MinValue;
         AV92CROINV_CargaFecha1 = DateTime.MinValue;
         AV93CROINV_CargaFecha_To1 = DateTime.MinValue;
         AV94CROINV_CargaHora1 = "";
         AV23DynamicFiltersSelector2 = "";
         AV95tbCountry2 = "CL";
         AV80CROINV_Empresa2 = "";
         AV96CROINV_CargaUsuario2 = "";
         AV97CROINV_FechaRecepSocio2 = DateTime.MinValue;
         AV98CROINV_FechaRecepSocio_To2 = DateTime.MinValue;
         AV99CROINV_CargaFecha2 = DateTime.MinValue;
         AV100CROINV_CargaFecha_To2 = DateTime.MinValue;
         AV101CROINV_CargaHora2 = "";
         AV27DynamicFiltersSelector3 = "";
         AV102tbCountry3 = "CL";
         AV85CROINV_Empresa3 = "";
         AV103CROINV_CargaUsuario3 = "";
         AV104CROINV_FechaRecepSocio3 = DateTime.MinValue;
         AV105CROINV_FechaRecepSocio_To3 = DateTime.MinValue;
         AV106CROINV_CargaFecha3 = DateTime.MinValue;
         AV107CROINV_CargaFecha_To3 = DateTime.MinValue;
         AV108CROINV_CargaHora3 = "";
         // Both the TF country value and its _Sel counterpart start at "CL". Every other TF field
         // and _Sel field starts empty or at DateTime.MinValue.
         AV69TFtbCountry_Sel = "CL";
         AV68TFtbCountry = "CL";
         AV71TFCROINV_Empresa_Sel = "";
         AV70TFCROINV_Empresa = "";
         AV59TFCROINV_CargaUsuario_Sel = "";
         AV58TFCROINV_CargaUsuario = "";
         AV60TFCROINV_CargaFecha = DateTime.MinValue;
         AV61TFCROINV_CargaFecha_To = DateTime.MinValue;
         AV66TFCROINV_CargaHora_Sel = "";
         AV62TFCROINV_CargaHora = "";
         // The session comes from the context here rather than being created new, so it is
         // whatever session the context supplies.
         AV31Session = context.GetSession();
         AV38ColumnsSelectorXML = "";
         // Two objects are created together: the columns selector and a single column object.
         // AV36ColumnsSelectorAux, set further down, is a separate instance of the same selector
         // type.
         AV35ColumnsSelector = new wwpbaseobjects.SdtWWPColumnsSelector(context);
         AV37ColumnsSelector_Column = new wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         // The Cro_inventariowwds copies mirror the AV filter fields above. Their country fields
         // start at "", unlike the "CL" given to AV87, AV95, AV102 and the TF country fields. A
         // copy and its source therefore differ until values are assigned.
         AV113Cro_inventariowwds_1_dynamicfiltersselector1 = "";
         AV115Cro_inventariowwds_3_tbcountry1 = "";
         AV121Cro_inventariowwds_9_croinv_empresa1 = "";
         AV123Cro_inventariowwds_11_croinv_cargausuario1 = "";
         AV124Cro_inventariowwds_12_croinv_fecharecepsocio1 = DateTime.MinValue;
         AV125Cro_inventariowwds_13_croinv_fecharecepsocio_to1 = DateTime.MinValue;
         AV126Cro_inventariowwds_14_croinv_cargafecha1 = DateTime.MinValue;
         AV127Cro_inventariowwds_15_croinv_cargafecha_to1 = DateTime.MinValue;
         AV128Cro_inventariowwds_16_croinv_cargahora1 = "";
         AV130Cro_inventariowwds_18_dynamicfiltersselector2 = "";
         AV132Cro_inventariowwds_20_tbcountry2 = "";
         AV138Cro_inventariowwds_26_croinv_empresa2 = "";
         AV140Cro_inventariowwds_28_croinv_cargausuario2 = "";
         AV141Cro_inventariowwds_29_croinv_fecharecepsocio2 = DateTime.MinValue;
         AV142Cro_inventariowwds_30_croinv_fecharecepsocio_to2 = DateTime.MinValue;
         AV143Cro_inventariowwds_31_croinv_cargafecha2 = DateTime.MinValue;
         AV144Cro_inventariowwds_32_croinv_cargafecha_to2 = DateTime.MinValue;
         AV145Cro_inventariowwds_33_croinv_cargahora2 = "";
         AV147Cro_inventariowwds_35_dynamicfiltersselector3 = "";
         AV149Cro_inventariowwds_37_tbcountry3 = "";
         AV155Cro_inventariowwds_43_croinv_empresa3 = "";
         AV157Cro_inventariowwds_45_croinv_cargausuario3 = "";
         AV158Cro_inventariowwds_46_croinv_fecharecepsocio3 = DateTime.MinValue;
         AV159Cro_inventariowwds_47_croinv_fecharecepsocio_to3 = DateTime.MinValue;
         AV160Cro_inventariowwds_48_croinv_cargafecha3 = DateTime.MinValue;
         AV161Cro_inventariowwds_49_croinv_cargafecha_to3 = DateTime.MinValue;
         AV162Cro_inventariowwds_50_croinv_cargahora3 = "";
         AV163Cro_inventariowwds_51_tftbcountry = "";
         AV164Cro_inventariowwds_52_tftbcountry_sel = "";
         AV173Cro_inventariowwds_61_tfcroinv_empresa = "";
         AV174Cro_inventariowwds_62_tfcroinv_empresa_sel = "";
         AV177Cro_inventariowwds_65_tfcroinv_cargausuario = "";
         AV178Cro_inventariowwds_66_tfcroinv_cargausuario_sel = "";
         AV179Cro_inventariowwds_67_tfcroinv_cargafecha = DateTime.MinValue;
         AV180Cro_inventariowwds_68_tfcroinv_cargafecha_to = DateTime.MinValue;
         AV181Cro_inventariowwds_69_tfcroinv_cargahora = "";
         AV182Cro_inventariowwds_70_tfcroinv_cargahora_sel = "";
         // scmdbuf starts as an empty string.
         scmdbuf = "";
         // Each lV-prefixed string carries the same number and suffix as an AV1xx string. All of
         // them start empty.
         lV115Cro_inventariowwds_3_tbcountry1 = "";
         lV121Cro_inventariowwds_9_croinv_empresa1 = "";
         lV123Cro_inventariowwds_11_croinv_cargausuario1 = "";
         lV128Cro_inventariowwds_16_croinv_cargahora1 = "";
         lV132Cro_inventariowwds_20_tbcountry2 = "";
         lV138Cro_inventariowwds_26_croinv_empresa2 = "";
         lV140Cro_inventariowwds_28_croinv_cargausuario2 = "";
         lV145Cro_inventariowwds_33_croinv_cargahora2 = "";
         lV149Cro_inventariowwds_37_tbcountry3 = "";
         lV155Cro_inventariowwds_43_croinv_empresa3 = "";
         lV157Cro_inventariowwds_45_croinv_cargausuario3 = "";
         lV162Cro_inventariowwds_50_croinv_cargahora3 = "";
         lV163Cro_inventariowwds_51_tftbcountry = "";
         lV173Cro_inventariowwds_61_tfcroinv_empresa = "";
         lV177Cro_inventariowwds_65_tfcroinv_cargausuario = "";
         lV181Cro_inventariowwds_69_tfcroinv_cargahora = "";
         // The A-prefixed fields hold the column values of the current P00B12 row. They start at
         // "" or DateTime.MinValue, so they are never null before the first row is read.
         A1tbCountry = "";
         A1072CROINV_Empresa = "";
         A1067CROINV_CargaUsuario = "";
         A1066CROINV_FechaRecepSocio = (DateTime)(DateTime.MinValue);
         A1068CROINV_CargaFecha = (DateTime)(DateTime.MinValue);
         A1069CROINV_CargaHora = "";
         // Each P00B12 column gets a one-element value array, and each nullable column also gets a
         // one-element bool array with the same name plus an n. Because the bool arrays are
         // created as {false}, every column starts out marked not null.
         P00B12_A1069CROINV_CargaHora = new string[] {""} ;
         P00B12_n1069CROINV_CargaHora = new bool[] {false} ;
         P00B12_A1068CROINV_CargaFecha = new DateTime[] {DateTime.MinValue} ;
         P00B12_n1068CROINV_CargaFecha = new bool[] {false} ;
         P00B12_A1066CROINV_FechaRecepSocio = new DateTime[] {DateTime.MinValue} ;
         P00B12_n1066CROINV_FechaRecepSocio = new bool[] {false} ;
         P00B12_A1067CROINV_CargaUsuario = new string[] {""} ;
         P00B12_n1067CROINV_CargaUsuario = new bool[] {false} ;
         // new short[1] and new int[1] hold 0 by language default. This gives the numeric buffers
         // the same zero start that the string and date buffers get from their explicit
         // initializers.
         P00B12_A1070CROINV_Homologado = new short[1] ;
         P00B12_n1070CROINV_Homologado = new bool[] {false} ;
         P00B12_A1072CROINV_Empresa = new string[] {""} ;
         P00B12_n1072CROINV_Empresa = new bool[] {false} ;
         // NC, NINV, Modulo, Mandante, VELRANEX and tbCountry have no null flag, so they are read as
         // always present. If one of them could be null, it would need its own flag array and a
         // matching slot in the list passed to the provider.
         P00B12_A1038CROINV_NC = new int[1] ;
         P00B12_A1037CROINV_NINV = new int[1] ;
         P00B12_A1036CROINV_Modulo = new int[1] ;
         P00B12_A1035CROINV_Mandante = new int[1] ;
         P00B12_A1071CROINV_VELRANEX = new int[1] ;
         P00B12_A1tbCountry = new string[] {""} ;
         P00B12_A1039CROINV_TipoREP = new string[] {""} ;
         P00B12_n1039CROINV_TipoREP = new bool[] {false} ;
         P00B12_A1040CROINV_SitioBodega = new string[] {""} ;
         P00B12_n1040CROINV_SitioBodega = new bool[] {false} ;
         P00B12_A1041CROINV_Lagerort2 = new string[] {""} ;
         P00B12_n1041CROINV_Lagerort2 = new bool[] {false} ;
         // NsubBodega is an int column that, unlike NC or NINV, has a null flag. Numeric columns
         // can therefore be nullable here too.
         P00B12_A1042CROINV_NsubBodega = new int[1] ;
         P00B12_n1042CROINV_NsubBodega = new bool[] {false} ;
         P00B12_A1043CROINV_GrupoMarca = new string[] {""} ;
         P00B12_n1043CROINV_GrupoMarca = new bool[] {false} ;
         P00B12_A1044CROINV_TipoProd = new string[] {""} ;
         P00B12_n1044CROINV_TipoProd = new bool[] {false} ;
         P00B12_A1045CROINV_NrepInt = new string[] {""} ;
         P00B12_n1045CROINV_NrepInt = new bool[] {false} ;
         P00B12_A1046CROINV_StockObj = new string[] {""} ;
         P00B12_n1046CROINV_StockObj = new bool[] {false} ;
         P00B12_A1047CROINV_StockReal = new string[] {""} ;
         P00B12_n1047CROINV_StockReal = new bool[] {false} ;
         P00B12_A1048CROINV_StockRealAnt = new string[] {""} ;
         P00B12_n1048CROINV_StockRealAnt = new bool[] {false} ;
         P00B12_A1049CROINV_SaltarStockReal = new string[] {""} ;
         P00B12_n1049CROINV_SaltarStockReal = new bool[] {false} ;
         P00B12_A1050CROINV_ModificaStockReal = new string[] {""} ;
         P00B12_n1050CROINV_ModificaStockReal = new bool[] {false} ;
         P00B12_A1051CROINV_CodigoMarca = new string[] {""} ;
         P00B12_n1051CROINV_CodigoMarca = new bool[] {false} ;
         P00B12_A1052CROINV_NRep = new string[] {""} ;
         P00B12_n1052CROINV_NRep = new bool[] {false} ;
         P00B12_A1053CROINV_Descripcion = new string[] {""} ;
         P00B12_n1053CROINV_Descripcion = new bool[] {false} ;
         P00B12_A1054CROINV_NListaConteo = new int[1] ;
         P00B12_n1054CROINV_NListaConteo = new bool[] {false} ;
         P00B12_A1055CROINV_SubBodega = new string[] {""} ;
         P00B12_n1055CROINV_SubBodega = new bool[] {false} ;
         P00B12_A1056CROINV_MenorPC = new string[] {""} ;
         P00B12_n1056CROINV_MenorPC = new bool[] {false} ;
         P00B12_A1057CROINV_MayorPC = new string[] {""} ;
         P00B12_n1057CROINV_MayorPC = new bool[] {false} ;
         P00B12_A1058CROINV_UltimoPC = new string[] {""} ;
         P00B12_n1058CROINV_UltimoPC = new bool[] {false} ;
         P00B12_A1059CROINV_PromPC = new string[] {""} ;
         P00B12_n1059CROINV_PromPC = new bool[] {false} ;
         P00B12_A1060CROINV_ProvPpalActual = new string[] {""} ;
         P00B12_n1060CROINV_ProvPpalActual = new bool[] {false} ;
         // UltimoVV is the only date buffer in the later part of the list. Like the earlier dates,
         // it starts at DateTime.MinValue with its flag set to false.
         P00B12_A1061CROINV_UltimoVV = new DateTime[] {DateTime.MinValue} ;
         P00B12_n1061CROINV_UltimoVV = new bool[] {false} ;
         P00B12_A1062CROINV_PV = new string[] {""} ;
         P00B12_n1062CROINV_PV = new bool[] {false} ;
         P00B12_A1063CROINV_GrupoDscto = new string[] {""} ;
         P00B12_n1063CROINV_GrupoDscto = new bool[] {false} ;
         P00B12_A1064CROINV_UnidadMedida = new string[] {""} ;
         P00B12_n1064CROINV_UnidadMedida = new bool[] {false} ;
         P00B12_A1065CROINV_SCProvPpal = new int[1] ;
         P00B12_n1065CROINV_SCProvPpal = new bool[] {false} ;
         // These A fields mirror the later P00B12 columns. Like the earlier A fields, they start
         // at empty values rather than null.
         A1039CROINV_TipoREP = "";
         A1040CROINV_SitioBodega = "";
         A1041CROINV_Lagerort2 = "";
         A1043CROINV_GrupoMarca = "";
         A1044CROINV_TipoProd = "";
         A1045CROINV_NrepInt = "";
         A1046CROINV_StockObj = "";
         A1047CROINV_StockReal = "";
         A1048CROINV_StockRealAnt = "";
         A1049CROINV_SaltarStockReal = "";
         A1050CROINV_ModificaStockReal = "";
         A1051CROINV_CodigoMarca = "";
         A1052CROINV_NRep = "";
         A1053CROINV_Descripcion = "";
         A1055CROINV_SubBodega = "";
         A1056CROINV_MenorPC = "";
         A1057CROINV_MayorPC = "";
         A1058CROINV_UltimoPC = "";
         A1059CROINV_PromPC = "";
         A1060CROINV_ProvPpalActual = "";
         A1061CROINV_UltimoVV = (DateTime)(DateTime.MinValue);
         A1062CROINV_PV = "";
         A1063CROINV_GrupoDscto = "";
         A1064CROINV_UnidadMedida = "";
         // GXt_dtime2 and GXt_char1 are given plain starting values. AV39UserCustomValue between
         // them also starts empty.
         GXt_dtime2 = (DateTime)(DateTime.MinValue);
         AV39UserCustomValue = "";
         GXt_char1 = "";
         // AV36ColumnsSelectorAux is a second selector instance, distinct from
         // AV35ColumnsSelector, so changes to one do not touch the other.
         AV36ColumnsSelectorAux = new wwpbaseobjects.SdtWWPColumnsSelector(context);
         AV34GridStateFilterValue = new wwpbaseobjects.SdtWWPGridState_FilterValue(context);
         // The provider receives references to the P00B12 arrays declared above. Assigning a new
         // array to one of those fields after this point would not change the array the provider
         // already holds. Position in this list matters: each value array is followed by its null
         // flag, and the unflagged columns sit where they fall in the sequence.
         pr_default = new DataStoreProvider(context, new cro_inventariowwexport__default(),
            new Object[][] {
                new Object[] {
               P00B12_A1069CROINV_CargaHora, P00B12_n1069CROINV_CargaHora, P00B12_A1068CROINV_CargaFecha, P00B12_n1068CROINV_CargaFecha, P00B12_A1066CROINV_FechaRecepSocio, P00B12_n1066CROINV_FechaRecepSocio, P00B12_A1067CROINV_CargaUsuario, P00B12_n1067CROINV_CargaUsuario, P00B12_A1070CROINV_Homologado, P00B12_n1070CROINV_Homologado,
               P00B12_A1072CROINV_Empresa, P00B12_n1072CROINV_Empresa, P00B12_A1038CROINV_NC, P00B12_A1037CROINV_NINV, P00B12_A1036CROINV_Modulo, P00B12_A1035CROINV_Mandante, P00B12_A1071CROINV_VELRANEX, P00B12_A1tbCountry, P00B12_A1039CROINV_TipoREP, P00B12_n1039CROINV_TipoREP,
               P00B12_A1040CROINV_SitioBodega, P00B12_n1040CROINV_SitioBodega, P00B12_A1041CROINV_Lagerort2, P00B12_n1041CROINV_Lagerort2, P00B12_A1042CROINV_NsubBodega, P00B12_n1042CROINV_NsubBodega, P00B12_A1043CROINV_GrupoMarca, P00B12_n1043CROINV_GrupoMarca, P00B12_A1044CROINV_TipoProd, P00B12_n1044CROINV_TipoProd,
               P00B12_A1045CROINV_NrepInt, P00B12_n1045CROINV_NrepInt, P00B12_A1046CROINV_StockObj, P00B12_n1046CROINV_StockObj, P00B12_A1047CROINV_StockReal, P00B12_n1047CROINV_StockReal, P00B12_A1048CROINV_StockRealAnt, P00B12_n1048CROINV_StockRealAnt, P00B12_A1049CROINV_SaltarStockReal, P00B12_n1049CROINV_SaltarStockReal,
               P00B12_A1050CROINV_ModificaStockReal, P00B12_n1050CROINV_ModificaStockReal, P00B12_A1051CROINV_CodigoMarca, P00B12_n1051CROINV_CodigoMarca, P00B12_A1052CROINV_NRep, P00B12_n1052CROINV_NRep, P00B12_A1053CROINV_Descripcion, P00B12_n1053CROINV_Descripcion, P00B12_A1054CROINV_NListaConteo, P00B12_n1054CROINV_NListaConteo,
               P00B12_A1055CROINV_SubBodega, P00B12_n1055CROINV_SubBodega, P00B12_A1056CROINV_MenorPC, P00B12_n1056CROINV_MenorPC, P00B12_A1057CROINV_MayorPC, P00B12_n1057CROINV_MayorPC, P00B12_A1058CROINV_UltimoPC, P00B12_n1058CROINV_UltimoPC, P00B12_A1059CROINV_PromPC, P00B12_n1059CROINV_PromPC,
               P00B12_A1060CROINV_ProvPpalActual, P00B12_n1060CROINV_ProvPpalActual, P00B12_A1061CROINV_UltimoVV, P00B12_n1061CROINV_UltimoVV, P00B12_A1062CROINV_PV, P00B12_n1062CROINV_PV, P00B12_A1063CROINV_GrupoDscto, P00B12_n1063CROINV_GrupoDscto, P00B12_A1064CROINV_UnidadMedida, P00B12_n1064CROINV_UnidadMedida,
               P00B12_A1065CROINV_SCProvPpal, P00B12_n1065CROINV_SCProvPpal
               }
            }
         );
         // Clears the context error code after setup, so a non-zero value seen later comes from
         // work done after initialize.
         context.Gx_err = 0;
      }

   }

}
