/*
 * Checks that the CRO_Inventario row in the database still matches the values the form holds as
 * its old copy, the Z-prefixed fields, for any mode other than insert. The method reads the row
 * through cursor 0 of pr_default into the T001C2_ buffers. It then compares every listed attribute
 * with its Z copy, comparing dates by day only. A lock reported by the cursor, or any difference,
 * adds an error message to GX_msglist and sets the shared AnyError flag to 1. When values differ,
 * each differing attribute is also written to the log with its old and current value.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.XML;
using GeneXus.Security;
using GeneXus.Services;
namespace GeneXus.Programs
{
   public partial class cro_inventario : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// The Z fields and the six values passed to cursor 0 must already be set before the call.
      /// The method only ever sets AnyError to 1 and never clears it. A zero afterwards therefore
      /// means the row matched only if AnyError was zero on entry.
      /// </summary>
      protected void CheckOptimisticConcurrency1C100( )
      {
         // For an insert there is no stored row to compare with, so the whole check is skipped and
         // AnyError is left as it was.
         if ( ! IsIns( ) )
         {
            /* Using cursor T001C2 */
            pr_default.execute(0, new Object[] {A1tbCountry, A1071CROINV_VELRANEX, A1035CROINV_Mandante, A1036CROINV_Modulo, A1037CROINV_NINV, A1038CROINV_NC});
            // Status 103 is handled as a lock. The method reports RecordIsLocked and returns
            // before any comparison, so no attribute is logged in this case.
            if ( (pr_default.getStatus(0) == 103) )
            {
               // The message text is looked up by the GXM_lock key with the table name as its
               // argument. The second argument, RecordIsLocked, tags the message.
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"CRO_Inventario"}), "RecordIsLocked", 1, "");
               // AnyError is set before the early return, the same way the changed-record branch
               // sets it at the end.
               AnyError = 1;
               return  ;
            }
            // Gx_longc records whether a mismatch has been seen. It must start false here, because
            // each later group of comparisons runs only while it is still false.
            Gx_longc = false;
            // This first group requires a status other than 101, plus equal Empresa, TipoREP,
            // SitioBodega, Lagerort2 and NsubBodega. Status 101 fails this group just as a
            // differing value does, so that outcome also ends as a changed-record error.
            if ( (pr_default.getStatus(0) != 101) && ( StringUtil.StrCmp(Z1072CROINV_Empresa, T001C2_A1072CROINV_Empresa[0]) == 0 ) && ( StringUtil.StrCmp(Z1039CROINV_TipoREP, T001C2_A1039CROINV_TipoREP[0]) == 0 ) && ( StringUtil.StrCmp(Z1040CROINV_SitioBodega, T001C2_A1040CROINV_SitioBodega[0]) == 0 ) && ( StringUtil.StrCmp(Z1041CROINV_Lagerort2, T001C2_A1041CROINV_Lagerort2[0]) == 0 ) && ( Z1042CROINV_NsubBodega == T001C2_A1042CROINV_NsubBodega[0] ) )
            {
            }
            else
            {
               // Setting the flag here makes every later group short-circuit on its leading !
               // Gx_longc test, so their comparisons are not evaluated.
               Gx_longc = true;
            }
            // String attributes are compared with StringUtil.StrCmp, and a result of 0 means
            // equal. The group covers GrupoMarca, TipoProd, NrepInt, StockObj and StockReal, all
            // held and compared as strings.
            if ( ! Gx_longc && ( StringUtil.StrCmp(Z1043CROINV_GrupoMarca, T001C2_A1043CROINV_GrupoMarca[0]) == 0 ) && ( StringUtil.StrCmp(Z1044CROINV_TipoProd, T001C2_A1044CROINV_TipoProd[0]) == 0 ) && ( StringUtil.StrCmp(Z1045CROINV_NrepInt, T001C2_A1045CROINV_NrepInt[0]) == 0 ) && ( StringUtil.StrCmp(Z1046CROINV_StockObj, T001C2_A1046CROINV_StockObj[0]) == 0 ) && ( StringUtil.StrCmp(Z1047CROINV_StockReal, T001C2_A1047CROINV_StockReal[0]) == 0 ) )
            {
            }
            else
            {
               Gx_longc = true;
            }
            // Third group: StockRealAnt, SaltarStockReal, ModificaStockReal, CodigoMarca and NRep.
            // It runs only if the first two groups found no difference.
            if ( ! Gx_longc && ( StringUtil.StrCmp(Z1048CROINV_StockRealAnt, T001C2_A1048CROINV_StockRealAnt[0]) == 0 ) && ( StringUtil.StrCmp(Z1049CROINV_SaltarStockReal, T001C2_A1049CROINV_SaltarStockReal[0]) == 0 ) && ( StringUtil.StrCmp(Z1050CROINV_ModificaStockReal, T001C2_A1050CROINV_ModificaStockReal[0]) == 0 ) && ( StringUtil.StrCmp(Z1051CROINV_CodigoMarca, T001C2_A1051CROINV_CodigoMarca[0]) == 0 ) && ( StringUtil.StrCmp(Z1052CROINV_NRep, T001C2_A1052CROINV_NRep[0]) == 0 ) )
            {
            }
            else
            {
               Gx_longc = true;
            }
            // NListaConteo is compared with plain ==, while Descripcion, SubBodega, MenorPC and
            // MayorPC use StrCmp.
            if ( ! Gx_longc && ( StringUtil.StrCmp(Z1053CROINV_Descripcion, T001C2_A1053CROINV_Descripcion[0]) == 0 ) && ( Z1054CROINV_NListaConteo == T001C2_A1054CROINV_NListaConteo[0] ) && ( StringUtil.StrCmp(Z1055CROINV_SubBodega, T001C2_A1055CROINV_SubBodega[0]) == 0 ) && ( StringUtil.StrCmp(Z1056CROINV_MenorPC, T001C2_A1056CROINV_MenorPC[0]) == 0 ) && ( StringUtil.StrCmp(Z1057CROINV_MayorPC, T001C2_A1057CROINV_MayorPC[0]) == 0 ) )
            {
            }
            else
            {
               Gx_longc = true;
            }
            // UltimoVV goes through DateTimeUtil.ResetTime on both sides, so only the day is
            // compared. For example, an old value at 10:00 and a stored value at 15:30 on the same
            // day count as equal and do not flag a change.
            if ( ! Gx_longc && ( StringUtil.StrCmp(Z1058CROINV_UltimoPC, T001C2_A1058CROINV_UltimoPC[0]) == 0 ) && ( StringUtil.StrCmp(Z1059CROINV_PromPC, T001C2_A1059CROINV_PromPC[0]) == 0 ) && ( StringUtil.StrCmp(Z1060CROINV_ProvPpalActual, T001C2_A1060CROINV_ProvPpalActual[0]) == 0 ) && ( DateTimeUtil.ResetTime ( Z1061CROINV_UltimoVV ) == DateTimeUtil.ResetTime ( T001C2_A1061CROINV_UltimoVV[0] ) ) && ( StringUtil.StrCmp(Z1062CROINV_PV, T001C2_A1062CROINV_PV[0]) == 0 ) )
            {
            }
            else
            {
               Gx_longc = true;
            }
            // FechaRecepSocio uses the same day-only comparison. SCProvPpal is compared
            // numerically.
            if ( ! Gx_longc && ( StringUtil.StrCmp(Z1063CROINV_GrupoDscto, T001C2_A1063CROINV_GrupoDscto[0]) == 0 ) && ( StringUtil.StrCmp(Z1064CROINV_UnidadMedida, T001C2_A1064CROINV_UnidadMedida[0]) == 0 ) && ( Z1065CROINV_SCProvPpal == T001C2_A1065CROINV_SCProvPpal[0] ) && ( DateTimeUtil.ResetTime ( Z1066CROINV_FechaRecepSocio ) == DateTimeUtil.ResetTime ( T001C2_A1066CROINV_FechaRecepSocio[0] ) ) && ( StringUtil.StrCmp(Z1067CROINV_CargaUsuario, T001C2_A1067CROINV_CargaUsuario[0]) == 0 ) )
            {
            }
            else
            {
               Gx_longc = true;
            }
            // This is the last group. CargaFecha is compared by day only, while the time of
            // loading lives separately in CargaHora and is compared as a string. The empty
            // then-branch is the success path: with no mismatch the method simply ends, adding no
            // message and leaving AnyError unchanged.
            if ( ! Gx_longc && ( DateTimeUtil.ResetTime ( Z1068CROINV_CargaFecha ) == DateTimeUtil.ResetTime ( T001C2_A1068CROINV_CargaFecha[0] ) ) && ( StringUtil.StrCmp(Z1069CROINV_CargaHora, T001C2_A1069CROINV_CargaHora[0]) == 0 ) && ( Z1070CROINV_Homologado == T001C2_A1070CROINV_Homologado[0] ) )
            {
            }
            else
            {
               // This branch is reached on any mismatch or on status 101. Every attribute is
               // re-checked here independently, not only the first one that failed. One conflict
               // can therefore log several attributes, each as a name line followed by raw Old and
               // Current values.
               if ( StringUtil.StrCmp(Z1072CROINV_Empresa, T001C2_A1072CROINV_Empresa[0]) != 0 )
               {
                  // The attribute name is appended to a fixed prefix, so each log entry names
                  // exactly one attribute. The two WriteLogRaw calls that follow give the Z copy
                  // first and the fetched value second.
                  GXUtil.WriteLog("cro_inventario:[seudo value changed for attri]"+"CROINV_Empresa");
                  GXUtil.WriteLogRaw("Old: ",Z1072CROINV_Empresa);
                  GXUtil.WriteLogRaw("Current: ",T001C2_A1072CROINV_Empresa[0]);
               }
               if ( StringUtil.StrCmp(Z1039CROINV_TipoREP, T001C2_A1039CROINV_TipoREP[0]) != 0 )
               {
                  GXUtil.WriteLog("cro_inventario:[seudo value changed for attri]"+"CROINV_TipoREP");
                  GXUtil.WriteLogRaw("Old: ",Z1039CROINV_TipoREP);
                  GXUtil.WriteLogRaw("Current: ",T001C2_A1039CROINV_TipoREP[0]);
               }
               if ( StringUtil.StrCmp(Z1040CROINV_SitioBodega, T001C2_A1040CROINV_SitioBodega[0]) != 0 )
               {
                  GXUtil.WriteLog("cro_inventario:[seudo value changed for attri]"+"CROINV_SitioBodega");
                  GXUtil.WriteLogRaw("Old: ",Z1040CROINV_SitioBodega);
                  GXUtil.WriteLogRaw("Current: ",T001C2_A1040CROINV_SitioBodega[0]);
               }
               if ( StringUtil.StrCmp(Z1041CROINV_Lagerort2, T001C2_A1041CROINV_Lagerort2[0]) != 0 )
               {
                  GXUtil.WriteLog("cro_inventario:[seudo value changed for attri]"+"CROINV_Lagerort2");
                  GXUtil.WriteLogRaw("Old: ",Z1041CROINV_Lagerort2);
                  GXUtil.WriteLogRaw("Current: ",T001C2_A1041CROINV_Lagerort2[0]);
               }
               // Numeric attributes such as NsubBodega use a plain inequality instead of StrCmp.
               // Their Old and Current values are passed to WriteLogRaw as numbers rather than
               // strings.
               if ( Z1042CROINV_NsubBodega != T001C2_A1042CROINV_NsubBodega[0] )
               {
                  GXUtil.WriteLog("cro_inventario:[seudo value changed for attri]"+"CROINV_NsubBodega");
                  GXUtil.WriteLogRaw("Old: ",Z1042CROINV_NsubBodega);
                  GXUtil.WriteLogRaw("Current: ",T001C2_A1042CROINV_NsubBodega[0]);
               }
               if ( StringUtil.StrCmp(Z1043CROINV_GrupoMarca, T001C2_A1043CROINV_GrupoMarca[0]) != 0 )
               {
                  GXUtil.WriteLog("cro_inventario:[seudo value changed for attri]"+"CROINV_GrupoMarca");
                  GXUtil.WriteLogRaw("Old: ",Z1043CROINV_GrupoMarca);
                  GXUtil.WriteLogRaw("Current: ",T001C2_A1043CROINV_GrupoMarca[0]);
               }
               if ( StringUtil.StrCmp(Z1044CROINV_TipoProd, T001C2_A1044CROINV_TipoProd[0]) != 0 )
               {
                  GXUtil.WriteLog("cro_inventario:[seudo value changed for attri]"+"CROINV_TipoProd");
                  GXUtil.WriteLogRaw("Old: ",Z1044CROINV_TipoProd);
                  GXUtil.WriteLogRaw("Current: ",T001C2_A1044CROINV_TipoProd[0]);
               }
               if ( StringUtil.StrCmp(Z1045CROINV_NrepInt, T001C2_A1045CROINV_NrepInt[0]) != 0 )
               {
                  GXUtil.WriteLog("cro_inventario:[seudo value changed for attri]"+"CROINV_NrepInt");
                  GXUtil.WriteLogRaw("Old: ",Z1045CROINV_NrepInt);
                  GXUtil.WriteLogRaw("Current: ",T001C2_A1045CROINV_NrepInt[0]);
               }
               // StockObj, StockReal and the stock fields after it are held as strings. A change
               // in formatting alone, such as a different spacing of the same quantity, therefore
               // counts as a difference and is logged.
               if ( StringUtil.StrCmp(Z1046CROINV_StockObj, T001C2_A1046CROINV_StockObj[0]) != 0 )
               {
                  GXUtil.WriteLog("cro_inventario:[seudo value changed for attri]"+"CROINV_StockObj");
                  GXUtil.WriteLogRaw("Old: ",Z1046CROINV_StockObj);
                  GXUtil.WriteLogRaw("Current: ",T001C2_A1046CROINV_StockObj[0]);
               }
               if ( StringUtil.StrCmp(Z1047CROINV_StockReal, T001C2_A1047CROINV_StockReal[0]) != 0 )
               {
                  GXUtil.WriteLog("cro_inventario:[seudo value changed for attri]"+"CROINV_StockReal");
                  GXUtil.WriteLogRaw("Old: ",Z1047CROINV_StockReal);
                  GXUtil.WriteLogRaw("Current: ",T001C2_A1047CROINV_StockReal[0]);
               }
               if ( StringUtil.StrCmp(Z1048CROINV_StockRealAnt, T001C2_A1048CROINV_StockRealAnt[0]) != 0 )
               {
                  GXUtil.WriteLog("cro_inventario:[seudo value changed for attri]"+"CROINV_StockRealAnt");
                  GXUtil.WriteLogRaw("Old: ",Z1048CROINV_StockRealAnt);
                  GXUtil.WriteLogRaw("Current: ",T001C2_A1048CROINV_StockRealAnt[0]);
               }
               if ( StringUtil.StrCmp(Z1049CROINV_SaltarStockReal, T001C2_A1049CROINV_SaltarStockReal[0]) != 0 )
               {
                  GXUtil.WriteLog("cro_inventario:[seudo value changed for attri]"+"CROINV_SaltarStockReal");
                  GXUtil.WriteLogRaw("Old: ",Z1049CROINV_SaltarStockReal);
                  GXUtil.WriteLogRaw("Current: ",T001C2_A1049CROINV_SaltarStockReal[0]);
               }
               if ( StringUtil.StrCmp(Z1050CROINV_ModificaStockReal, T001C2_A1050CROINV_ModificaStockReal[0]) != 0 )
               {
                  GXUtil.WriteLog("cro_inventario:[seudo value changed for attri]"+"CROINV_ModificaStockReal");
                  GXUtil.WriteLogRaw("Old: ",Z1050CROINV_ModificaStockReal);
                  GXUtil.WriteLogRaw("Current: ",T001C2_A1050CROINV_ModificaStockReal[0]);
               }
               if ( StringUtil.StrCmp(Z1051CROINV_CodigoMarca, T001C2_A1051CROINV_CodigoMarca[0]) != 0 )
               {
                  GXUtil.WriteLog("cro_inventario:[seudo value changed for attri]"+"CROINV_CodigoMarca");
                  GXUtil.WriteLogRaw("Old: ",Z1051CROINV_CodigoMarca);
                  GXUtil.WriteLogRaw("Current: ",T001C2_A1051CROINV_CodigoMarca[0]);
               }
               if ( StringUtil.StrCmp(Z1052CROINV_NRep, T001C2_A1052CROINV_NRep[0]) != 0 )
               {
                  GXUtil.WriteLog("cro_inventario:[seudo value changed for attri]"+"CROINV_NRep");
                  GXUtil.WriteLogRaw("Old: ",Z1052CROINV_NRep);
                  GXUtil.WriteLogRaw("Current: ",T001C2_A1052CROINV_NRep[0]);
               }
               if ( StringUtil.StrCmp(Z1053CROINV_Descripcion, T001C2_A1053CROINV_Descripcion[0]) != 0 )
               {
                  GXUtil.WriteLog("cro_inventario:[seudo value changed for attri]"+"CROINV_Descripcion");
                  GXUtil.WriteLogRaw("Old: ",Z1053CROINV_Descripcion);
                  GXUtil.WriteLogRaw("Current: ",T001C2_A1053CROINV_Descripcion[0]);
               }
               // NListaConteo is logged only when the numbers differ, matching the == test in the
               // detection step above.
               if ( Z1054CROINV_NListaConteo != T001C2_A1054CROINV_NListaConteo[0] )
               {
                  GXUtil.WriteLog("cro_inventario:[seudo value changed for attri]"+"CROINV_NListaConteo");
                  GXUtil.WriteLogRaw("Old: ",Z1054CROINV_NListaConteo);
                  GXUtil.WriteLogRaw("Current: ",T001C2_A1054CROINV_NListaConteo[0]);
               }
               if ( StringUtil.StrCmp(Z1055CROINV_SubBodega, T001C2_A1055CROINV_SubBodega[0]) != 0 )
               {
                  GXUtil.WriteLog("cro_inventario:[seudo value changed for attri]"+"CROINV_SubBodega");
                  GXUtil.WriteLogRaw("Old: ",Z1055CROINV_SubBodega);
                  GXUtil.WriteLogRaw("Current: ",T001C2_A1055CROINV_SubBodega[0]);
               }
               if ( StringUtil.StrCmp(Z1056CROINV_MenorPC, T001C2_A1056CROINV_MenorPC[0]) != 0 )
               {
                  GXUtil.WriteLog("cro_inventario:[seudo value changed for attri]"+"CROINV_MenorPC");
                  GXUtil.WriteLogRaw("Old: ",Z1056CROINV_MenorPC);
                  GXUtil.WriteLogRaw("Current: ",T001C2_A1056CROINV_MenorPC[0]);
               }
               if ( StringUtil.StrCmp(Z1057CROINV_MayorPC, T001C2_A1057CROINV_MayorPC[0]) != 0 )
               {
                  GXUtil.WriteLog("cro_inventario:[seudo value changed for attri]"+"CROINV_MayorPC");
                  GXUtil.WriteLogRaw("Old: ",Z1057CROINV_MayorPC);
                  GXUtil.WriteLogRaw("Current: ",T001C2_A1057CROINV_MayorPC[0]);
               }
               if ( StringUtil.StrCmp(Z1058CROINV_UltimoPC, T001C2_A1058CROINV_UltimoPC[0]) != 0 )
               {
                  GXUtil.WriteLog("cro_inventario:[seudo value changed for attri]"+"CROINV_UltimoPC");
                  GXUtil.WriteLogRaw("Old: ",Z1058CROINV_UltimoPC);
                  GXUtil.WriteLogRaw("Current: ",T001C2_A1058CROINV_UltimoPC[0]);
               }
               if ( StringUtil.StrCmp(Z1059CROINV_PromPC, T001C2_A1059CROINV_PromPC[0]) != 0 )
               {
                  GXUtil.WriteLog("cro_inventario:[seudo value changed for attri]"+"CROINV_PromPC");
                  GXUtil.WriteLogRaw("Old: ",Z1059CROINV_PromPC);
                  GXUtil.WriteLogRaw("Current: ",T001C2_A1059CROINV_PromPC[0]);
               }
               if ( StringUtil.StrCmp(Z1060CROINV_ProvPpalActual, T001C2_A1060CROINV_ProvPpalActual[0]) != 0 )
               {
                  GXUtil.WriteLog("cro_inventario:[seudo value changed for attri]"+"CROINV_ProvPpalActual");
                  GXUtil.WriteLogRaw("Old: ",Z1060CROINV_ProvPpalActual);
                  GXUtil.WriteLogRaw("Current: ",T001C2_A1060CROINV_ProvPpalActual[0]);
               }
               // The log test uses the same day-only comparison as the detection step. A
               // difference in time of day alone is neither detected nor logged for UltimoVV.
               if ( DateTimeUtil.ResetTime ( Z1061CROINV_UltimoVV ) != DateTimeUtil.ResetTime ( T001C2_A1061CROINV_UltimoVV[0] ) )
               {
                  GXUtil.WriteLog("cro_inventario:[seudo value changed for attri]"+"CROINV_UltimoVV");
                  GXUtil.WriteLogRaw("Old: ",Z1061CROINV_UltimoVV);
                  GXUtil.WriteLogRaw("Current: ",T001C2_A1061CROINV_UltimoVV[0]);
               }
               if ( StringUtil.StrCmp(Z1062CROINV_PV, T001C2_A1062CROINV_PV[0]) != 0 )
               {
                  GXUtil.WriteLog("cro_inventario:[seudo value changed for attri]"+"CROINV_PV");
                  GXUtil.WriteLogRaw("Old: ",Z1062CROINV_PV);
                  GXUtil.WriteLogRaw("Current: ",T001C2_A1062CROINV_PV[0]);
               }
               if ( StringUtil.StrCmp(Z1063CROINV_GrupoDscto, T001C2_A1063CROINV_GrupoDscto[0]) != 0 )
               {
                  GXUtil.WriteLog("cro_inventario:[seudo value changed for attri]"+"CROINV_GrupoDscto");
                  GXUtil.WriteLogRaw("Old: ",Z1063CROINV_GrupoDscto);
                  GXUtil.WriteLogRaw("Current: ",T001C2_A1063CROINV_GrupoDscto[0]);
               }
               if ( StringUtil.StrCmp(Z1064CROINV_UnidadMedida, T001C2_A1064CROINV_UnidadMedida[0]) != 0 )
               {
                  GXUtil.WriteLog("cro_inventario:[seudo value changed for attri]"+"CROINV_UnidadMedida");
                  GXUtil.WriteLogRaw("Old: ",Z1064CROINV_UnidadMedida);
                  GXUtil.WriteLogRaw("Current: ",T001C2_A1064CROINV_UnidadMedida[0]);
               }
               // SCProvPpal is numeric and is compared directly, matching the third-to-last test
               // of the sixth group.
               if ( Z1065CROINV_SCProvPpal != T001C2_A1065CROINV_SCProvPpal[0] )
               {
                  GXUtil.WriteLog("cro_inventario:[seudo value changed for attri]"+"CROINV_SCProvPpal");
                  GXUtil.WriteLogRaw("Old: ",Z1065CROINV_SCProvPpal);
                  GXUtil.WriteLogRaw("Current: ",T001C2_A1065CROINV_SCProvPpal[0]);
               }
               // FechaRecepSocio is checked by day only, consistent with its test in the sixth
               // group.
               if ( DateTimeUtil.ResetTime ( Z1066CROINV_FechaRecepSocio ) != DateTimeUtil.ResetTime ( T001C2_A1066CROINV_FechaRecepSocio[0] ) )
               {
                  GXUtil.WriteLog("cro_inventario:[seudo value changed for attri]"+"CROINV_FechaRecepSocio");
                  GXUtil.WriteLogRaw("Old: ",Z1066CROINV_FechaRecepSocio);
                  GXUtil.WriteLogRaw("Current: ",T001C2_A1066CROINV_FechaRecepSocio[0]);
               }
               if ( StringUtil.StrCmp(Z1067CROINV_CargaUsuario, T001C2_A1067CROINV_CargaUsuario[0]) != 0 )
               {
                  GXUtil.WriteLog("cro_inventario:[seudo value changed for attri]"+"CROINV_CargaUsuario");
                  GXUtil.WriteLogRaw("Old: ",Z1067CROINV_CargaUsuario);
                  GXUtil.WriteLogRaw("Current: ",T001C2_A1067CROINV_CargaUsuario[0]);
               }
               // CargaFecha is checked by day only. The time of loading is checked through the
               // separate CargaHora string on the next test, so a change of hour on the same day
               // is logged under CargaHora.
               if ( DateTimeUtil.ResetTime ( Z1068CROINV_CargaFecha ) != DateTimeUtil.ResetTime ( T001C2_A1068CROINV_CargaFecha[0] ) )
               {
                  GXUtil.WriteLog("cro_inventario:[seudo value changed for attri]"+"CROINV_CargaFecha");
                  GXUtil.WriteLogRaw("Old: ",Z1068CROINV_CargaFecha);
                  GXUtil.WriteLogRaw("Current: ",T001C2_A1068CROINV_CargaFecha[0]);
               }
               if ( StringUtil.StrCmp(Z1069CROINV_CargaHora, T001C2_A1069CROINV_CargaHora[0]) != 0 )
               {
                  GXUtil.WriteLog("cro_inventario:[seudo value changed for attri]"+"CROINV_CargaHora");
                  GXUtil.WriteLogRaw("Old: ",Z1069CROINV_CargaHora);
                  GXUtil.WriteLogRaw("Current: ",T001C2_A1069CROINV_CargaHora[0]);
               }
               // Homologado is the last attribute checked. Like the other non-string fields, it is
               // compared with a direct inequality.
               if ( Z1070CROINV_Homologado != T001C2_A1070CROINV_Homologado[0] )
               {
                  GXUtil.WriteLog("cro_inventario:[seudo value changed for attri]"+"CROINV_Homologado");
                  GXUtil.WriteLogRaw("Old: ",Z1070CROINV_Homologado);
                  GXUtil.WriteLogRaw("Current: ",T001C2_A1070CROINV_Homologado[0]);
               }
               // The RecordWasChanged message is added exactly once per call, however many
               // attribute lines were logged above, and also when none were. It carries the table
               // name as its argument, like the lock message.
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"CRO_Inventario"}), "RecordWasChanged", 1, "");
               // AnyError = 1 is left in the shared flag for code that reads it after this method,
               // just as in the lock branch.
               AnyError = 1;
               // The method returns right after flagging the error. It ends the same way as the
               // lock branch, which also leaves the T001C2_ buffers holding the fetched row.
               return  ;
            }
         }
      }

   }

}
