/*
 * Web component bound to the CRO_Inventario transaction context. Its record key is a country
 * string plus five integers: VELRANEX, Mandante, Modulo, NINV and NC. The host sets the key
 * through setparameters or componentprepare; otherwise the key is read back from hidden
 * _PARM/_CTRL fields that WCParametersSet wrote on the previous render. On a postback for the same
 * key, STRUP6L0 reloads every CROINV attribute from the posted form fields and republishes it with
 * AssignAttri. Each entry point swaps in a local message list and restores the caller's list
 * afterwards. All field names carry sPrefix, so two instances can share a page.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Encryption;
using System.Web;
using System.Web.SessionState;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   public partial class daltatix : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs the Start event, then loads posted values only when this instance is not newly
      /// created and the request is a POST; componentprepare marks the instance as created when the
      /// key changes.
      /// </summary>
      protected void STRUP6L0( )
      {
         before_start_formulas( ) ;
         /* Execute Start event if defined. */
         context.wbGlbDoneStart = 0;
         // wbGlbDoneStart stays 0 while the Start event runs and becomes 1 after it;
         // componentprepare reads the key from hidden fields only while it is still 0.
         E116L2 ();
         context.wbGlbDoneStart = 1;
         // componentstart and componentdraw call WCStart only while nDoneStart is 0, so setting it
         // here keeps the Start work from running twice.
         nDoneStart = 1;
         /* Read saved SDTs. */
         /* Read saved values. */
         sXEvt = cgiGet( "_EventName");
         // A newly created instance, such as one whose key just changed, skips this branch, so it
         // never picks up form values posted for a different record.
         if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            // The wcpO values are the key from the previous render; componentprepare compares them
            // with the current key.
            wcpOA1tbCountry = cgiGet( sPrefix+"wcpOA1tbCountry");
            // The parsed number is cast to int, so any fractional part is dropped toward zero:
            // 12.7 becomes 12.
            wcpOA1071CROINV_VELRANEX = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOA1071CROINV_VELRANEX"), ",", "."));
            wcpOA1035CROINV_Mandante = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOA1035CROINV_Mandante"), ",", "."));
            wcpOA1036CROINV_Modulo = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOA1036CROINV_Modulo"), ",", "."));
            wcpOA1037CROINV_NINV = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOA1037CROINV_NINV"), ",", "."));
            wcpOA1038CROINV_NC = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOA1038CROINV_NC"), ",", "."));
            A1072CROINV_Empresa = cgiGet( edtCROINV_Empresa_Internalname);
            // The n-prefixed flag is set false for every field read here, whatever text was
            // posted, including empty text.
            n1072CROINV_Empresa = false;
            // AssignAttri publishes the value under this instance's prefix, so the client side
            // sees the value the server now holds.
            AssignAttri(sPrefix, false, "A1072CROINV_Empresa", A1072CROINV_Empresa);
            A1039CROINV_TipoREP = cgiGet( edtCROINV_TipoREP_Internalname);
            n1039CROINV_TipoREP = false;
            AssignAttri(sPrefix, false, "A1039CROINV_TipoREP", A1039CROINV_TipoREP);
            A1040CROINV_SitioBodega = cgiGet( edtCROINV_SitioBodega_Internalname);
            n1040CROINV_SitioBodega = false;
            AssignAttri(sPrefix, false, "A1040CROINV_SitioBodega", A1040CROINV_SitioBodega);
            A1041CROINV_Lagerort2 = cgiGet( edtCROINV_Lagerort2_Internalname);
            n1041CROINV_Lagerort2 = false;
            AssignAttri(sPrefix, false, "A1041CROINV_Lagerort2", A1041CROINV_Lagerort2);
            A1042CROINV_NsubBodega = (int)(context.localUtil.CToN( cgiGet( edtCROINV_NsubBodega_Internalname), ",", "."));
            n1042CROINV_NsubBodega = false;
            // Numeric attributes go back as text of length 6 with no decimals and no leading
            // blanks: 42 is sent as "42".
            AssignAttri(sPrefix, false, "A1042CROINV_NsubBodega", StringUtil.LTrimStr( (decimal)(A1042CROINV_NsubBodega), 6, 0));
            A1043CROINV_GrupoMarca = cgiGet( edtCROINV_GrupoMarca_Internalname);
            n1043CROINV_GrupoMarca = false;
            AssignAttri(sPrefix, false, "A1043CROINV_GrupoMarca", A1043CROINV_GrupoMarca);
            A1044CROINV_TipoProd = cgiGet( edtCROINV_TipoProd_Internalname);
            n1044CROINV_TipoProd = false;
            AssignAttri(sPrefix, false, "A1044CROINV_TipoProd", A1044CROINV_TipoProd);
            A1045CROINV_NrepInt = cgiGet( edtCROINV_NrepInt_Internalname);
            n1045CROINV_NrepInt = false;
            AssignAttri(sPrefix, false, "A1045CROINV_NrepInt", A1045CROINV_NrepInt);
            A1046CROINV_StockObj = cgiGet( edtCROINV_StockObj_Internalname);
            n1046CROINV_StockObj = false;
            AssignAttri(sPrefix, false, "A1046CROINV_StockObj", A1046CROINV_StockObj);
            A1047CROINV_StockReal = cgiGet( edtCROINV_StockReal_Internalname);
            n1047CROINV_StockReal = false;
            AssignAttri(sPrefix, false, "A1047CROINV_StockReal", A1047CROINV_StockReal);
            A1048CROINV_StockRealAnt = cgiGet( edtCROINV_StockRealAnt_Internalname);
            n1048CROINV_StockRealAnt = false;
            AssignAttri(sPrefix, false, "A1048CROINV_StockRealAnt", A1048CROINV_StockRealAnt);
            A1049CROINV_SaltarStockReal = cgiGet( edtCROINV_SaltarStockReal_Internalname);
            n1049CROINV_SaltarStockReal = false;
            AssignAttri(sPrefix, false, "A1049CROINV_SaltarStockReal", A1049CROINV_SaltarStockReal);
            A1050CROINV_ModificaStockReal = cgiGet( edtCROINV_ModificaStockReal_Internalname);
            n1050CROINV_ModificaStockReal = false;
            AssignAttri(sPrefix, false, "A1050CROINV_ModificaStockReal", A1050CROINV_ModificaStockReal);
            A1051CROINV_CodigoMarca = cgiGet( edtCROINV_CodigoMarca_Internalname);
            n1051CROINV_CodigoMarca = false;
            AssignAttri(sPrefix, false, "A1051CROINV_CodigoMarca", A1051CROINV_CodigoMarca);
            A1052CROINV_NRep = cgiGet( edtCROINV_NRep_Internalname);
            n1052CROINV_NRep = false;
            AssignAttri(sPrefix, false, "A1052CROINV_NRep", A1052CROINV_NRep);
            A1053CROINV_Descripcion = cgiGet( edtCROINV_Descripcion_Internalname);
            n1053CROINV_Descripcion = false;
            AssignAttri(sPrefix, false, "A1053CROINV_Descripcion", A1053CROINV_Descripcion);
            A1054CROINV_NListaConteo = (int)(context.localUtil.CToN( cgiGet( edtCROINV_NListaConteo_Internalname), ",", "."));
            n1054CROINV_NListaConteo = false;
            AssignAttri(sPrefix, false, "A1054CROINV_NListaConteo", StringUtil.LTrimStr( (decimal)(A1054CROINV_NListaConteo), 6, 0));
            A1055CROINV_SubBodega = cgiGet( edtCROINV_SubBodega_Internalname);
            n1055CROINV_SubBodega = false;
            AssignAttri(sPrefix, false, "A1055CROINV_SubBodega", A1055CROINV_SubBodega);
            A1056CROINV_MenorPC = cgiGet( edtCROINV_MenorPC_Internalname);
            n1056CROINV_MenorPC = false;
            AssignAttri(sPrefix, false, "A1056CROINV_MenorPC", A1056CROINV_MenorPC);
            A1057CROINV_MayorPC = cgiGet( edtCROINV_MayorPC_Internalname);
            n1057CROINV_MayorPC = false;
            AssignAttri(sPrefix, false, "A1057CROINV_MayorPC", A1057CROINV_MayorPC);
            A1058CROINV_UltimoPC = cgiGet( edtCROINV_UltimoPC_Internalname);
            n1058CROINV_UltimoPC = false;
            AssignAttri(sPrefix, false, "A1058CROINV_UltimoPC", A1058CROINV_UltimoPC);
            A1059CROINV_PromPC = cgiGet( edtCROINV_PromPC_Internalname);
            n1059CROINV_PromPC = false;
            AssignAttri(sPrefix, false, "A1059CROINV_PromPC", A1059CROINV_PromPC);
            A1060CROINV_ProvPpalActual = cgiGet( edtCROINV_ProvPpalActual_Internalname);
            n1060CROINV_ProvPpalActual = false;
            AssignAttri(sPrefix, false, "A1060CROINV_ProvPpalActual", A1060CROINV_ProvPpalActual);
            // The date is parsed with CToD mode 2 and echoed with a two-digit year pattern, unlike
            // CargaFecha below, which uses a four-digit year.
            A1061CROINV_UltimoVV = context.localUtil.CToD( cgiGet( edtCROINV_UltimoVV_Internalname), 2);
            n1061CROINV_UltimoVV = false;
            AssignAttri(sPrefix, false, "A1061CROINV_UltimoVV", context.localUtil.Format(A1061CROINV_UltimoVV, "99/99/99"));
            A1062CROINV_PV = cgiGet( edtCROINV_PV_Internalname);
            n1062CROINV_PV = false;
            AssignAttri(sPrefix, false, "A1062CROINV_PV", A1062CROINV_PV);
            A1063CROINV_GrupoDscto = cgiGet( edtCROINV_GrupoDscto_Internalname);
            n1063CROINV_GrupoDscto = false;
            AssignAttri(sPrefix, false, "A1063CROINV_GrupoDscto", A1063CROINV_GrupoDscto);
            A1064CROINV_UnidadMedida = cgiGet( edtCROINV_UnidadMedida_Internalname);
            n1064CROINV_UnidadMedida = false;
            AssignAttri(sPrefix, false, "A1064CROINV_UnidadMedida", A1064CROINV_UnidadMedida);
            A1065CROINV_SCProvPpal = (int)(context.localUtil.CToN( cgiGet( edtCROINV_SCProvPpal_Internalname), ",", "."));
            n1065CROINV_SCProvPpal = false;
            AssignAttri(sPrefix, false, "A1065CROINV_SCProvPpal", StringUtil.LTrimStr( (decimal)(A1065CROINV_SCProvPpal), 6, 0));
            A1066CROINV_FechaRecepSocio = context.localUtil.CToD( cgiGet( edtCROINV_FechaRecepSocio_Internalname), 2);
            n1066CROINV_FechaRecepSocio = false;
            AssignAttri(sPrefix, false, "A1066CROINV_FechaRecepSocio", context.localUtil.Format(A1066CROINV_FechaRecepSocio, "99/99/99"));
            // The user field is upper-cased before it is stored, so "abc" and "ABC" are held as
            // the same value.
            A1067CROINV_CargaUsuario = StringUtil.Upper( cgiGet( edtCROINV_CargaUsuario_Internalname));
            n1067CROINV_CargaUsuario = false;
            AssignAttri(sPrefix, false, "A1067CROINV_CargaUsuario", A1067CROINV_CargaUsuario);
            A1068CROINV_CargaFecha = context.localUtil.CToD( cgiGet( edtCROINV_CargaFecha_Internalname), 2);
            n1068CROINV_CargaFecha = false;
            AssignAttri(sPrefix, false, "A1068CROINV_CargaFecha", context.localUtil.Format(A1068CROINV_CargaFecha, "99/99/9999"));
            A1069CROINV_CargaHora = cgiGet( edtCROINV_CargaHora_Internalname);
            n1069CROINV_CargaHora = false;
            AssignAttri(sPrefix, false, "A1069CROINV_CargaHora", A1069CROINV_CargaHora);
            // Homologado is cast to short and echoed with a length of 1, so only a single-digit
            // value fits the echoed text.
            A1070CROINV_Homologado = (short)(context.localUtil.CToN( cgiGet( edtCROINV_Homologado_Internalname), ",", "."));
            n1070CROINV_Homologado = false;
            AssignAttri(sPrefix, false, "A1070CROINV_Homologado", StringUtil.Str( (decimal)(A1070CROINV_Homologado), 1, 0));
            // GXKey is derived by decrypting the GX_SESSION_ID cookie with the server key.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         }
         else
         {
            // Every request other than a POST to an existing instance ends here instead.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Entry point that runs only the Start event; the returnInSub check is the exit point for an
      /// early return from the subroutine.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E116L2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start event: loads the WWP context into AV6WWPContext, then runs the 'DO TRNCONTEXT'
      /// subroutine. Resetting returnInSub first stops an exit flag left over from an earlier
      /// subroutine from cutting this one short.
      /// </summary>
      protected void E116L2( )
      {
         /* Start Routine */
         returnInSub = false;
         new GeneXus.Programs.wwpbaseobjects.loadwwpcontext(context ).execute( out  AV6WWPContext) ;
         /* Execute user subroutine: 'DO TRNCONTEXT' */
         S112 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Load event with no actions.
      /// </summary>
      protected void nextLoad( )
      {
      }

      /// <summary>
      /// Enter event: it only clears the early-exit flag.
      /// </summary>
      protected void E126L2( )
      {
         /* Enter Routine */
         returnInSub = false;
      }

      /// <summary>
      /// Builds a transaction context naming this program as the caller and stores it, serialized
      /// to XML, in the session under "TrnContext". The context replaces any value already stored
      /// under that key.
      /// </summary>
      protected void S112( )
      {
         /* 'DO TRNCONTEXT' Routine */
         returnInSub = false;
         AV8TrnContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext(context);
         // AV16Pgmname supplies the caller object name. It is used here as it stands.
         AV8TrnContext.gxTpr_Callerobject = AV16Pgmname;
         AV8TrnContext.gxTpr_Callerondelete = false;
         // The caller URL is the script name plus "?" plus the query string: "/app/p.aspx" and
         // "a=1" give "/app/p.aspx?a=1". An empty query string leaves a trailing "?".
         AV8TrnContext.gxTpr_Callerurl = AV11HTTPRequest.ScriptName+"?"+AV11HTTPRequest.QueryString;
         AV8TrnContext.gxTpr_Transactionname = "CRO_Inventario";
         AV10Session.Set("TrnContext", AV8TrnContext.ToXml(false, true, "", ""));
      }

      public override void setparameters( Object[] obj )
      {
         // initialize runs before the parameters are read, so the key values assigned below are
         // the ones left in place afterwards.
         createObjects();
         initialize();
         // The key is passed positionally: country, then VELRANEX, Mandante, Modulo, NINV and NC.
         // Convert.ToInt32 throws if an entry cannot be converted.
         A1tbCountry = (string)getParm(obj,0);
         // Each key value is published right after it is set, with numbers formatted the same way
         // as in STRUP6L0.
         AssignAttri(sPrefix, false, "A1tbCountry", A1tbCountry);
         A1071CROINV_VELRANEX = Convert.ToInt32(getParm(obj,1));
         AssignAttri(sPrefix, false, "A1071CROINV_VELRANEX", StringUtil.LTrimStr( (decimal)(A1071CROINV_VELRANEX), 6, 0));
         A1035CROINV_Mandante = Convert.ToInt32(getParm(obj,2));
         AssignAttri(sPrefix, false, "A1035CROINV_Mandante", StringUtil.LTrimStr( (decimal)(A1035CROINV_Mandante), 6, 0));
         A1036CROINV_Modulo = Convert.ToInt32(getParm(obj,3));
         AssignAttri(sPrefix, false, "A1036CROINV_Modulo", StringUtil.LTrimStr( (decimal)(A1036CROINV_Modulo), 6, 0));
         A1037CROINV_NINV = Convert.ToInt32(getParm(obj,4));
         AssignAttri(sPrefix, false, "A1037CROINV_NINV", StringUtil.LTrimStr( (decimal)(A1037CROINV_NINV), 6, 0));
         A1038CROINV_NC = Convert.ToInt32(getParm(obj,5));
         AssignAttri(sPrefix, false, "A1038CROINV_NC", StringUtil.LTrimStr( (decimal)(A1038CROINV_NC), 6, 0));
      }

      /// <summary>
      /// Renders the component as a standalone wrapped response. PA6L2, WS6L2 and WE6L2 run in that
      /// order, then cleanup. The empty return value means output goes through the context, not the
      /// returned string.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         // Messages raised while rendering go to LclMsgLst and are saved under this prefix; the
         // caller's list is put back before returning.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist= LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         // With nGXWrapped at 1, include_jscripts does not add daltatix.js.
         nGXWrapped = 1;
         context.SetWrapped(true);
         PA6L2( ) ;
         WS6L2( ) ;
         WE6L2( ) ;
         cleanup();
         context.SetWrapped(false);
         SaveComponentMsgList(sPrefix);
         context.GX_msglist= BackMsgLst;
         return "";
      }

      /// <summary>
      /// Static response with no actions.
      /// </summary>
      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Records the names of the controls bound to each key parameter, in the same positions as
      /// setparameters. WCParametersSet writes these names as _CTRL fields, and WCParametersGet
      /// uses them to read a parameter from its control instead of from _PARM.
      /// </summary>
      public override void componentbind( Object[] obj )
      {
         // Once the URL is created, the binding is kept as it was and nothing is read.
         if ( IsUrlCreated( ) )
         {
            return  ;
         }
         sCtrlA1tbCountry = (string)getParm(obj,0);
         sCtrlA1071CROINV_VELRANEX = (string)getParm(obj,1);
         sCtrlA1035CROINV_Mandante = (string)getParm(obj,2);
         sCtrlA1036CROINV_Modulo = (string)getParm(obj,3);
         sCtrlA1037CROINV_NINV = (string)getParm(obj,4);
         sCtrlA1038CROINV_NC = (string)getParm(obj,5);
      }

      /// <summary>
      /// Rebuilds the prefix from its two parts, prepares the page, then restores the key from the
      /// hidden parameter fields.
      /// </summary>
      public override void componentrestorestate( string sPPrefix ,
                                                  string sPSFPrefix )
      {
         sPrefix = sPPrefix + sPSFPrefix;
         PA6L2( ) ;
         WCParametersGet( ) ;
      }

      /// <summary>
      /// Prepares one instance. obj[0] and obj[1] are the component and subfile prefixes. obj[2] to
      /// obj[7] hold the key in setparameters order, shifted by two.
      /// </summary>
      public override void componentprepare( Object[] obj )
      {
         wbLoad = false;
         sCompPrefix = (string)getParm(obj,0);
         sSFPrefix = (string)getParm(obj,1);
         // Every hidden field and attribute name of this instance is keyed by this prefix. For
         // example, "A" plus "B" gives "AB", and the field name becomes "ABwcpOA1071CROINV_VELRANEX".
         // Two instances on one page need different prefixes, or they read each other's values.
         sPrefix = sCompPrefix + sSFPrefix;
         // The component object is registered under the combined prefix before any field is read
         // with that prefix.
         AddComponentObject(sPrefix, "daltatix", GetJustCreated( ));
         // Full INITWEB runs only for an instance that has not started and is not dynamic.
         // Otherwise only default properties and web controls are set up; init_web_controls has no
         // actions here.
         if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
         {
            INITWEB( ) ;
         }
         else
         {
            init_default_properties( ) ;
            init_web_controls( ) ;
         }
         PA6L2( ) ;
         // On a POST for an existing instance before any Start has run, the key comes from the
         // hidden fields. In every other case it comes from obj.
         if ( ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) ) && ( context.wbGlbDoneStart == 0 ) )
         {
            WCParametersGet( ) ;
         }
         else
         {
            A1tbCountry = (string)getParm(obj,2);
            AssignAttri(sPrefix, false, "A1tbCountry", A1tbCountry);
            A1071CROINV_VELRANEX = Convert.ToInt32(getParm(obj,3));
            AssignAttri(sPrefix, false, "A1071CROINV_VELRANEX", StringUtil.LTrimStr( (decimal)(A1071CROINV_VELRANEX), 6, 0));
            A1035CROINV_Mandante = Convert.ToInt32(getParm(obj,4));
            AssignAttri(sPrefix, false, "A1035CROINV_Mandante", StringUtil.LTrimStr( (decimal)(A1035CROINV_Mandante), 6, 0));
            A1036CROINV_Modulo = Convert.ToInt32(getParm(obj,5));
            AssignAttri(sPrefix, false, "A1036CROINV_Modulo", StringUtil.LTrimStr( (decimal)(A1036CROINV_Modulo), 6, 0));
            A1037CROINV_NINV = Convert.ToInt32(getParm(obj,6));
            AssignAttri(sPrefix, false, "A1037CROINV_NINV", StringUtil.LTrimStr( (decimal)(A1037CROINV_NINV), 6, 0));
            A1038CROINV_NC = Convert.ToInt32(getParm(obj,7));
            AssignAttri(sPrefix, false, "A1038CROINV_NC", StringUtil.LTrimStr( (decimal)(A1038CROINV_NC), 6, 0));
         }
         /* Read variables values. */
         wcpOA1tbCountry = cgiGet( sPrefix+"wcpOA1tbCountry");
         // The previous key is read from the prefixed hidden fields with the same int parsing as
         // elsewhere.
         wcpOA1071CROINV_VELRANEX = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOA1071CROINV_VELRANEX"), ",", "."));
         wcpOA1035CROINV_Mandante = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOA1035CROINV_Mandante"), ",", "."));
         wcpOA1036CROINV_Modulo = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOA1036CROINV_Modulo"), ",", "."));
         wcpOA1037CROINV_NINV = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOA1037CROINV_NINV"), ",", "."));
         wcpOA1038CROINV_NC = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOA1038CROINV_NC"), ",", "."));
         // Any difference in the six key parts marks the instance as newly created. For example, a
         // previous NINV of 5 against a current 6 makes STRUP6L0 skip the posted form values of
         // the old record.
         if ( ( ! GetJustCreated( ) && ( ( StringUtil.StrCmp(A1tbCountry, wcpOA1tbCountry) != 0 ) || ( A1071CROINV_VELRANEX != wcpOA1071CROINV_VELRANEX ) || ( A1035CROINV_Mandante != wcpOA1035CROINV_Mandante ) || ( A1036CROINV_Modulo != wcpOA1036CROINV_Modulo ) || ( A1037CROINV_NINV != wcpOA1037CROINV_NINV ) || ( A1038CROINV_NC != wcpOA1038CROINV_NC ) ) ) )
         {
            setjustcreated();
         }
         // The current key becomes the previous key, so the next postback compares against this
         // render.
         wcpOA1tbCountry = A1tbCountry;
         wcpOA1071CROINV_VELRANEX = A1071CROINV_VELRANEX;
         wcpOA1035CROINV_Mandante = A1035CROINV_Mandante;
         wcpOA1036CROINV_Modulo = A1036CROINV_Modulo;
         wcpOA1037CROINV_NINV = A1037CROINV_NINV;
         wcpOA1038CROINV_NC = A1038CROINV_NC;
      }

      /// <summary>
      /// For each key part, a nonblank _CTRL field names a control, and the value is read from that
      /// control's field and published. A blank _CTRL falls back to the _PARM field, which is
      /// assigned without AssignAttri.
      /// </summary>
      protected void WCParametersGet( )
      {
         /* Read Write Parameters variables. */
         sCtrlA1tbCountry = cgiGet( sPrefix+"A1tbCountry_CTRL");
         if ( StringUtil.Len( sCtrlA1tbCountry) > 0 )
         {
            // The control name from _CTRL is used as it stands; no prefix is added before reading
            // it.
            A1tbCountry = cgiGet( sCtrlA1tbCountry);
            AssignAttri(sPrefix, false, "A1tbCountry", A1tbCountry);
         }
         else
         {
            // The _PARM value is the one WCParametersSet wrote on the previous render.
            A1tbCountry = cgiGet( sPrefix+"A1tbCountry_PARM");
         }
         sCtrlA1071CROINV_VELRANEX = cgiGet( sPrefix+"A1071CROINV_VELRANEX_CTRL");
         if ( StringUtil.Len( sCtrlA1071CROINV_VELRANEX) > 0 )
         {
            A1071CROINV_VELRANEX = (int)(context.localUtil.CToN( cgiGet( sCtrlA1071CROINV_VELRANEX), ",", "."));
            AssignAttri(sPrefix, false, "A1071CROINV_VELRANEX", StringUtil.LTrimStr( (decimal)(A1071CROINV_VELRANEX), 6, 0));
         }
         else
         {
            A1071CROINV_VELRANEX = (int)(context.localUtil.CToN( cgiGet( sPrefix+"A1071CROINV_VELRANEX_PARM"), ",", "."));
         }
         sCtrlA1035CROINV_Mandante = cgiGet( sPrefix+"A1035CROINV_Mandante_CTRL");
         if ( StringUtil.Len( sCtrlA1035CROINV_Mandante) > 0 )
         {
            A1035CROINV_Mandante = (int)(context.localUtil.CToN( cgiGet( sCtrlA1035CROINV_Mandante), ",", "."));
            AssignAttri(sPrefix, false, "A1035CROINV_Mandante", StringUtil.LTrimStr( (decimal)(A1035CROINV_Mandante), 6, 0));
         }
         else
         {
            A1035CROINV_Mandante = (int)(context.localUtil.CToN( cgiGet( sPrefix+"A1035CROINV_Mandante_PARM"), ",", "."));
         }
         sCtrlA1036CROINV_Modulo = cgiGet( sPrefix+"A1036CROINV_Modulo_CTRL");
         if ( StringUtil.Len( sCtrlA1036CROINV_Modulo) > 0 )
         {
            A1036CROINV_Modulo = (int)(context.localUtil.CToN( cgiGet( sCtrlA1036CROINV_Modulo), ",", "."));
            AssignAttri(sPrefix, false, "A1036CROINV_Modulo", StringUtil.LTrimStr( (decimal)(A1036CROINV_Modulo), 6, 0));
         }
         else
         {
            A1036CROINV_Modulo = (int)(context.localUtil.CToN( cgiGet( sPrefix+"A1036CROINV_Modulo_PARM"), ",", "."));
         }
         sCtrlA1037CROINV_NINV = cgiGet( sPrefix+"A1037CROINV_NINV_CTRL");
         if ( StringUtil.Len( sCtrlA1037CROINV_NINV) > 0 )
         {
            A1037CROINV_NINV = (int)(context.localUtil.CToN( cgiGet( sCtrlA1037CROINV_NINV), ",", "."));
            AssignAttri(sPrefix, false, "A1037CROINV_NINV", StringUtil.LTrimStr( (decimal)(A1037CROINV_NINV), 6, 0));
         }
         else
         {
            A1037CROINV_NINV = (int)(context.localUtil.CToN( cgiGet( sPrefix+"A1037CROINV_NINV_PARM"), ",", "."));
         }
         sCtrlA1038CROINV_NC = cgiGet( sPrefix+"A1038CROINV_NC_CTRL");
         if ( StringUtil.Len( sCtrlA1038CROINV_NC) > 0 )
         {
            A1038CROINV_NC = (int)(context.localUtil.CToN( cgiGet( sCtrlA1038CROINV_NC), ",", "."));
            AssignAttri(sPrefix, false, "A1038CROINV_NC", StringUtil.LTrimStr( (decimal)(A1038CROINV_NC), 6, 0));
         }
         else
         {
            A1038CROINV_NC = (int)(context.localUtil.CToN( cgiGet( sPrefix+"A1038CROINV_NC_PARM"), ",", "."));
         }
      }

      /// <summary>
      /// Handles an event posted to this component. The key is read before WS6L2 runs so the event
      /// works on the right record. In full AJAX mode the component is also redrawn in the same
      /// call.
      /// </summary>
      public override void componentprocess( string sPPrefix ,
                                             string sPSFPrefix ,
                                             string sCompEvt )
      {
         sCompPrefix = sPPrefix;
         sSFPrefix = sPSFPrefix;
         sPrefix = sCompPrefix + sSFPrefix;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist= LclMsgLst;
         INITWEB( ) ;
         // nDraw is 0 here and 1 in WCStart, which separates processing an event from a first
         // draw.
         nDraw = 0;
         PA6L2( ) ;
         // sEvt holds the incoming event name for WS6L2.
         sEvt = sCompEvt;
         WCParametersGet( ) ;
         WS6L2( ) ;
         if ( isFullAjaxMode( ) )
         {
            componentdraw();
         }
         SaveComponentMsgList(sPrefix);
         context.GX_msglist= BackMsgLst;
      }

      /// <summary>
      /// Starts the instance only if the Start work has not run yet.
      /// </summary>
      public override void componentstart( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
      }

      /// <summary>
      /// Runs WS6L2 in draw mode under the local message list, then saves the messages under this
      /// prefix.
      /// </summary>
      protected void WCStart( )
      {
         nDraw = 1;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist= LclMsgLst;
         WS6L2( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist= BackMsgLst;
      }

      /// <summary>
      /// Writes each key part to a prefixed _PARM hidden field so WCParametersGet can read it back
      /// on the next post. A _CTRL field is written only when a bound control name is nonblank
      /// after right-trimming.
      /// </summary>
      protected void WCParametersSet( )
      {
         /* Output parameters variables. */
         GxWebStd.gx_hidden_field( context, sPrefix+"A1tbCountry_PARM", StringUtil.RTrim( A1tbCountry));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlA1tbCountry)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"A1tbCountry_CTRL", StringUtil.RTrim( sCtrlA1tbCountry));
         }
         // Numbers are written with length 6, no decimals and no leading blanks: 42 becomes "42".
         // CToN in WCParametersGet turns that back into 42.
         GxWebStd.gx_hidden_field( context, sPrefix+"A1071CROINV_VELRANEX_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1071CROINV_VELRANEX), 6, 0, ",", "")));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlA1071CROINV_VELRANEX)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"A1071CROINV_VELRANEX_CTRL", StringUtil.RTrim( sCtrlA1071CROINV_VELRANEX));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"A1035CROINV_Mandante_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1035CROINV_Mandante), 6, 0, ",", "")));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlA1035CROINV_Mandante)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"A1035CROINV_Mandante_CTRL", StringUtil.RTrim( sCtrlA1035CROINV_Mandante));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"A1036CROINV_Modulo_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1036CROINV_Modulo), 6, 0, ",", "")));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlA1036CROINV_Modulo)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"A1036CROINV_Modulo_CTRL", StringUtil.RTrim( sCtrlA1036CROINV_Modulo));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"A1037CROINV_NINV_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1037CROINV_NINV), 6, 0, ",", "")));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlA1037CROINV_NINV)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"A1037CROINV_NINV_CTRL", StringUtil.RTrim( sCtrlA1037CROINV_NINV));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"A1038CROINV_NC_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1038CROINV_NC), 6, 0, ",", "")));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlA1038CROINV_NC)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"A1038CROINV_NC_CTRL", StringUtil.RTrim( sCtrlA1038CROINV_NC));
         }
      }

      /// <summary>
      /// Makes sure the instance has started, then writes the key fields and finishes the output
      /// under the local message list.
      /// </summary>
      public override void componentdraw( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
         BackMsgLst = context.GX_msglist;
         context.GX_msglist= LclMsgLst;
         // The key fields must be written during the draw, or the next postback would find no
         // _PARM values to read.
         WCParametersSet( ) ;
         WE6L2( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist= BackMsgLst;
      }

      /// <summary>
      /// Returns the posted value of a variable. A leading "&amp;" is stripped, and the name is
      /// upper-cased and prefixed with sPrefix plus "v". With prefix "W0002", "&amp;Name" reads the
      /// field "W0002vNAME".
      /// </summary>
      public override string getstring( string sGXControl )
      {
         string sControlName;
         if ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0 )
         {
            // Substring is 1-based here: starting at 2 with length Len-1 keeps everything after
            // the first character.
            sControlName = StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1);
         }
         else
         {
            sControlName = sGXControl;
         }
         return cgiGet( sPrefix+"v"+StringUtil.Upper( sControlName))  ;
      }

      /// <summary>
      /// Registers this component's scripts through include_jscripts.
      /// </summary>
      public override void componentjscripts( )
      {
         include_jscripts( ) ;
      }

      public override void componentthemes( )
      {
         define_styles( ) ;
      }

      /// <summary>
      /// Adds the calendar and theme style sheets, then registers each script in Form.Jscriptsrc
      /// with the same fixed query suffix as daltatix.js.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "", false);
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         // In an SPA request, output is switched on so the script sources can be registered.
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         // Form.Jscriptsrc is walked from index 1 through Count, so its items are treated as
         // 1-based.
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?20262209262854", true, true);
            idxLst = (int)(idxLst+1);
         }
         // Output is switched off again only if it was off before and the request is SPA; a
         // non-SPA request never has its output state changed here.
         if ( ! outputEnabled )
         {
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
         }
      }

      /// <summary>
      /// daltatix.js is added only when the component is not wrapped; getresponse sets nGXWrapped
      /// to 1.
      /// </summary>
      protected void include_jscripts( )
      {
         if ( ( nGXWrapped != 1 ) )
         {
            context.AddJavascriptSource("daltatix.js", "?20262209262854", false, true);
         }
      }

      /// <summary>
      /// Control setup with no actions; componentprepare calls it when it skips the full INITWEB.
      /// </summary>
      protected void init_web_controls( )
      {
      }

   }

}
