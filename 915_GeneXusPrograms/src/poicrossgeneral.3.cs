   /*
    * A web component that shows one POI order row, identified by three string keys: dealer number,
    * order number and suborder. The keys arrive from the host through setparameters or
    * componentprepare, or on a postback from hidden fields that WCParametersGet reads;
    * WCParametersSet writes them back out when the component is drawn. On a postback to an
    * existing instance, STRUP8X0 reloads every displayed attribute from the posted form and echoes
    * each value back to the client with AssignAttri. The start routine loads the WWP context and
    * saves a transaction context in the session. Each lifecycle entry point swaps
    * context.GX_msglist for the component's own LclMsgLst while it works and restores the previous
    * list afterwards.
    */
   using GeneXus;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Db.DB2;
namespace GeneXus.Programs {
   public partial class poicrossgeneral : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs the start event first, then rebuilds state from the posted form. It sets nDoneStart
      /// to 1, which later stops componentstart and componentdraw from running WCStart a second
      /// time.
      /// </summary>
      protected void STRUP8X0( )
      {
         before_start_formulas( ) ;
         // The global start flag stays at 0 while the start event runs and is raised to 1 right
         // after it, so code that runs during E118X2 sees start as not yet done.
         context.wbGlbDoneStart = 0;
         /* Execute user event: E118X2 */
         E118X2 ();
         context.wbGlbDoneStart = 1;
         nDoneStart = 1;
         // The posted event name is stored in sXEvt; nothing else in this method reads it.
         sXEvt = cgiGet( "_EventName");
         // This is true only when the method is POST and the component was not just created, so a
         // fresh instance, or one whose keys changed (see componentprepare), skips the form reload
         // and goes to dynload_actions.
         if ( ! (GetJustCreated( ) || ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0)) )
         {
            // These hold the key values from the previous round trip. componentprepare compares
            // them with the current keys to tell whether the component must be treated as new.
            wcpOA1331POI_dealer_number = cgiGet( sPrefix+"wcpOA1331POI_dealer_number");
            wcpOA1332POI_order_number = cgiGet( sPrefix+"wcpOA1332POI_order_number");
            wcpOA1371POI_suborder = cgiGet( sPrefix+"wcpOA1371POI_suborder");
            // Each date is parsed from its posted text with CToD and echoed back through the
            // "99/99/9999" picture, so the client sees the value as the server understood it.
            A1373POI_order_date = context.localUtil.CToD( cgiGet( edtPOI_order_date_Internalname), 2) ;
            // Each paired n flag is cleared without any condition, so a posted empty field still
            // counts as a supplied value.
            n1373POI_order_date = false ;
            AssignAttri(sPrefix, false, "A1373POI_order_date", context.localUtil.Format(A1373POI_order_date, "99/99/9999"));
            A1378POI_order_mode = cgiGet( edtPOI_order_mode_Internalname) ;
            n1378POI_order_mode = false ;
            AssignAttri(sPrefix, false, "A1378POI_order_mode", A1378POI_order_mode);
            A1370POI_client_number = cgiGet( edtPOI_client_number_Internalname) ;
            n1370POI_client_number = false ;
            AssignAttri(sPrefix, false, "A1370POI_client_number", A1370POI_client_number);
            A1333POI_customer_tax_number_rut = cgiGet( edtPOI_customer_tax_number_rut_Internalname) ;
            n1333POI_customer_tax_number_rut = false ;
            AssignAttri(sPrefix, false, "A1333POI_customer_tax_number_rut", A1333POI_customer_tax_number_rut);
            A1334POI_customer_first_name = cgiGet( edtPOI_customer_first_name_Internalname) ;
            n1334POI_customer_first_name = false ;
            AssignAttri(sPrefix, false, "A1334POI_customer_first_name", A1334POI_customer_first_name);
            A1335POI_customer_surname = cgiGet( edtPOI_customer_surname_Internalname) ;
            n1335POI_customer_surname = false ;
            AssignAttri(sPrefix, false, "A1335POI_customer_surname", A1335POI_customer_surname);
            A1372POI_company_name = cgiGet( edtPOI_company_name_Internalname) ;
            n1372POI_company_name = false ;
            AssignAttri(sPrefix, false, "A1372POI_company_name", A1372POI_company_name);
            A1336POI_customer_email = cgiGet( edtPOI_customer_email_Internalname) ;
            n1336POI_customer_email = false ;
            AssignAttri(sPrefix, false, "A1336POI_customer_email", A1336POI_customer_email);
            A1337POI_reception_date = context.localUtil.CToD( cgiGet( edtPOI_reception_date_Internalname), 2) ;
            n1337POI_reception_date = false ;
            AssignAttri(sPrefix, false, "A1337POI_reception_date", context.localUtil.Format(A1337POI_reception_date, "99/99/9999"));
            A1338POI_recipt_date = context.localUtil.CToD( cgiGet( edtPOI_recipt_date_Internalname), 2) ;
            n1338POI_recipt_date = false ;
            AssignAttri(sPrefix, false, "A1338POI_recipt_date", context.localUtil.Format(A1338POI_recipt_date, "99/99/9999"));
            A1339POI_UploadFecha = context.localUtil.CToD( cgiGet( edtPOI_UploadFecha_Internalname), 2) ;
            n1339POI_UploadFecha = false ;
            AssignAttri(sPrefix, false, "A1339POI_UploadFecha", context.localUtil.Format(A1339POI_UploadFecha, "99/99/9999"));
            A1340POI_UploadHora = cgiGet( edtPOI_UploadHora_Internalname) ;
            n1340POI_UploadHora = false ;
            AssignAttri(sPrefix, false, "A1340POI_UploadHora", A1340POI_UploadHora);
            A1341POI_vin = cgiGet( edtPOI_vin_Internalname) ;
            n1341POI_vin = false ;
            AssignAttri(sPrefix, false, "A1341POI_vin", A1341POI_vin);
            A1342POI_customer_phone = cgiGet( edtPOI_customer_phone_Internalname) ;
            n1342POI_customer_phone = false ;
            AssignAttri(sPrefix, false, "A1342POI_customer_phone", A1342POI_customer_phone);
            A1343POI_customer_address = cgiGet( edtPOI_customer_address_Internalname) ;
            n1343POI_customer_address = false ;
            AssignAttri(sPrefix, false, "A1343POI_customer_address", A1343POI_customer_address);
            A1344POI_customer_salutation = cgiGet( edtPOI_customer_salutation_Internalname) ;
            n1344POI_customer_salutation = false ;
            AssignAttri(sPrefix, false, "A1344POI_customer_salutation", A1344POI_customer_salutation);
            A1345POI_customer_city = cgiGet( edtPOI_customer_city_Internalname) ;
            n1345POI_customer_city = false ;
            AssignAttri(sPrefix, false, "A1345POI_customer_city", A1345POI_customer_city);
            A1346POI_license_plate = cgiGet( edtPOI_license_plate_Internalname) ;
            n1346POI_license_plate = false ;
            AssignAttri(sPrefix, false, "A1346POI_license_plate", A1346POI_license_plate);
            A1347POI_mileage = cgiGet( edtPOI_mileage_Internalname) ;
            n1347POI_mileage = false ;
            AssignAttri(sPrefix, false, "A1347POI_mileage", A1347POI_mileage);
            A1348POI_brand = cgiGet( edtPOI_brand_Internalname) ;
            n1348POI_brand = false ;
            AssignAttri(sPrefix, false, "A1348POI_brand", A1348POI_brand);
            A1349POI_first_registration_date = context.localUtil.CToD( cgiGet( edtPOI_first_registration_date_Internalname), 2) ;
            n1349POI_first_registration_date = false ;
            AssignAttri(sPrefix, false, "A1349POI_first_registration_date", context.localUtil.Format(A1349POI_first_registration_date, "99/99/9999"));
            A1350POI_model_code = cgiGet( edtPOI_model_code_Internalname) ;
            n1350POI_model_code = false ;
            AssignAttri(sPrefix, false, "A1350POI_model_code", A1350POI_model_code);
            A1351POI_model_designation = cgiGet( edtPOI_model_designation_Internalname) ;
            n1351POI_model_designation = false ;
            AssignAttri(sPrefix, false, "A1351POI_model_designation", A1351POI_model_designation);
            A1353POI_Syvevel_TipoDocto = cgiGet( edtPOI_Syvevel_TipoDocto_Internalname) ;
            n1353POI_Syvevel_TipoDocto = false ;
            AssignAttri(sPrefix, false, "A1353POI_Syvevel_TipoDocto", A1353POI_Syvevel_TipoDocto);
            A1354POI_Syvevel_Giro = cgiGet( edtPOI_Syvevel_Giro_Internalname) ;
            n1354POI_Syvevel_Giro = false ;
            AssignAttri(sPrefix, false, "A1354POI_Syvevel_Giro", A1354POI_Syvevel_Giro);
            // The number is parsed with "," and "." as separators and cast to short. The cast
            // drops any fraction toward zero, and a value outside the short range makes the
            // decimal-to-short conversion throw OverflowException. It is echoed as at most three
            // digits with no decimals.
            A1355POI_Syvevel_CodeSII = (short)(context.localUtil.CToN( cgiGet( edtPOI_Syvevel_CodeSII_Internalname), ",", "."));
            n1355POI_Syvevel_CodeSII = false ;
            AssignAttri(sPrefix, false, "A1355POI_Syvevel_CodeSII", StringUtil.LTrimStr( (decimal)(A1355POI_Syvevel_CodeSII), 3, 0));
            // The folio follows the same pattern as a long and is echoed with up to ten digits and
            // no decimals.
            A1356POI_Syvevel_FolioSII = (long)(context.localUtil.CToN( cgiGet( edtPOI_Syvevel_FolioSII_Internalname), ",", "."));
            n1356POI_Syvevel_FolioSII = false ;
            AssignAttri(sPrefix, false, "A1356POI_Syvevel_FolioSII", StringUtil.LTrimStr( (decimal)(A1356POI_Syvevel_FolioSII), 10, 0));
            A1357POI_Syvevel_FechaSII = context.localUtil.CToD( cgiGet( edtPOI_Syvevel_FechaSII_Internalname), 2) ;
            n1357POI_Syvevel_FechaSII = false ;
            AssignAttri(sPrefix, false, "A1357POI_Syvevel_FechaSII", context.localUtil.Format(A1357POI_Syvevel_FechaSII, "99/99/9999"));
            A1358POI_Syvevel_CarAdvisor = cgiGet( edtPOI_Syvevel_CarAdvisor_Internalname) ;
            n1358POI_Syvevel_CarAdvisor = false ;
            AssignAttri(sPrefix, false, "A1358POI_Syvevel_CarAdvisor", A1358POI_Syvevel_CarAdvisor);
            A1359POI_Syvevel_TipoSII = cgiGet( edtPOI_Syvevel_TipoSII_Internalname) ;
            n1359POI_Syvevel_TipoSII = false ;
            AssignAttri(sPrefix, false, "A1359POI_Syvevel_TipoSII", A1359POI_Syvevel_TipoSII);
            // Amounts stay decimal and are echoed through LTrimStr with length 12 and two
            // decimals. For example, a parsed 1500 goes back to the client as "1500.00".
            A1374POI_Syvevel_Descuento = context.localUtil.CToN( cgiGet( edtPOI_Syvevel_Descuento_Internalname), ",", ".");
            n1374POI_Syvevel_Descuento = false ;
            AssignAttri(sPrefix, false, "A1374POI_Syvevel_Descuento", StringUtil.LTrimStr( A1374POI_Syvevel_Descuento, 12, 2));
            A1375POI_Syvevel_Neto = context.localUtil.CToN( cgiGet( edtPOI_Syvevel_Neto_Internalname), ",", ".");
            n1375POI_Syvevel_Neto = false ;
            AssignAttri(sPrefix, false, "A1375POI_Syvevel_Neto", StringUtil.LTrimStr( A1375POI_Syvevel_Neto, 12, 2));
            A1376POI_Syvevel_Bruto = context.localUtil.CToN( cgiGet( edtPOI_Syvevel_Bruto_Internalname), ",", ".");
            n1376POI_Syvevel_Bruto = false ;
            AssignAttri(sPrefix, false, "A1376POI_Syvevel_Bruto", StringUtil.LTrimStr( A1376POI_Syvevel_Bruto, 12, 2));
            A1360POI_service_advisor_name = cgiGet( edtPOI_service_advisor_name_Internalname) ;
            n1360POI_service_advisor_name = false ;
            AssignAttri(sPrefix, false, "A1360POI_service_advisor_name", A1360POI_service_advisor_name);
            A1361POI_worker_name = cgiGet( edtPOI_worker_name_Internalname) ;
            n1361POI_worker_name = false ;
            AssignAttri(sPrefix, false, "A1361POI_worker_name", A1361POI_worker_name);
            A1362POI_Labor = context.localUtil.CToN( cgiGet( edtPOI_Labor_Internalname), ",", ".");
            n1362POI_Labor = false ;
            AssignAttri(sPrefix, false, "A1362POI_Labor", StringUtil.LTrimStr( A1362POI_Labor, 12, 2));
            A1363POI_Spare_part = context.localUtil.CToN( cgiGet( edtPOI_Spare_part_Internalname), ",", ".");
            n1363POI_Spare_part = false ;
            AssignAttri(sPrefix, false, "A1363POI_Spare_part", StringUtil.LTrimStr( A1363POI_Spare_part, 12, 2));
            A1364POI_Spare_part_Lub = context.localUtil.CToN( cgiGet( edtPOI_Spare_part_Lub_Internalname), ",", ".");
            n1364POI_Spare_part_Lub = false ;
            AssignAttri(sPrefix, false, "A1364POI_Spare_part_Lub", StringUtil.LTrimStr( A1364POI_Spare_part_Lub, 12, 2));
            A1365POI_Other = context.localUtil.CToN( cgiGet( edtPOI_Other_Internalname), ",", ".");
            n1365POI_Other = false ;
            AssignAttri(sPrefix, false, "A1365POI_Other", StringUtil.LTrimStr( A1365POI_Other, 12, 2));
            A1352POI_Panol = context.localUtil.CToN( cgiGet( edtPOI_Panol_Internalname), ",", ".");
            n1352POI_Panol = false ;
            AssignAttri(sPrefix, false, "A1352POI_Panol", StringUtil.LTrimStr( A1352POI_Panol, 12, 2));
            A1366POI_discount = context.localUtil.CToN( cgiGet( edtPOI_discount_Internalname), ",", ".");
            n1366POI_discount = false ;
            AssignAttri(sPrefix, false, "A1366POI_discount", StringUtil.LTrimStr( A1366POI_discount, 12, 2));
            A1367POI_Neto = context.localUtil.CToN( cgiGet( edtPOI_Neto_Internalname), ",", ".");
            n1367POI_Neto = false ;
            AssignAttri(sPrefix, false, "A1367POI_Neto", StringUtil.LTrimStr( A1367POI_Neto, 12, 2));
            A1368POI_Bruto = context.localUtil.CToN( cgiGet( edtPOI_Bruto_Internalname), ",", ".");
            n1368POI_Bruto = false ;
            AssignAttri(sPrefix, false, "A1368POI_Bruto", StringUtil.LTrimStr( A1368POI_Bruto, 12, 2));
            A1369POI_recipt_number = cgiGet( edtPOI_recipt_number_Internalname) ;
            n1369POI_recipt_number = false ;
            AssignAttri(sPrefix, false, "A1369POI_recipt_number", A1369POI_recipt_number);
            // The combo keeps the posted text as its current value, while the attribute gets the
            // numeric parse of the same text, cast to short and echoed as a single digit.
            cmbPOI_Homologado.CurrentValue = cgiGet( cmbPOI_Homologado_Internalname);
            A1377POI_Homologado = (short)(NumberUtil.Val( cgiGet( cmbPOI_Homologado_Internalname), "."));
            n1377POI_Homologado = false ;
            AssignAttri(sPrefix, false, "A1377POI_Homologado", StringUtil.Str( (decimal)(A1377POI_Homologado), 1, 0));
            A1379POI_order_type_mode = cgiGet( edtPOI_order_type_mode_Internalname) ;
            n1379POI_order_type_mode = false ;
            AssignAttri(sPrefix, false, "A1379POI_order_type_mode", A1379POI_order_type_mode);
            // The posted key is taken by decrypting the GX_SESSION_ID cookie with the server key.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         }
         else
         {
            // On a first render or a non-POST request, no form values are read; only
            // dynload_actions runs.
            dynload_actions( ); 
         }
      }

      /// <summary>
      /// Runs only the start event and returns early if a subroutine set returnInSub.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: E118X2 */
         E118X2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Clears returnInSub and fills AV6WWPContext through the loadwwpcontext out parameter. It
      /// then runs S112, whose own reset of returnInSub is why the flag is checked afterwards.
      /// </summary>
      protected void E118X2( )
      {
         /* Start Routine */
         returnInSub = false;
         new GeneXus.Programs.wwpbaseobjects.loadwwpcontext(context ).execute( out  AV6WWPContext) ;
         S112 ();
         if (returnInSub) return;
      }

      protected void nextLoad( )
      {
      }

      /// <summary>
      /// The load event does nothing beyond resetting the early-return flag.
      /// </summary>
      protected void E128X2( )
      {
         /* Load Routine */
         returnInSub = false;
      }

      /// <summary>
      /// Builds a transaction context that records this program name as the caller, marks it as not
      /// called on delete, and names the transaction "POICross". It serialises the context to XML
      /// under session key "TrnContext" so code reading that key can find its way back here.
      /// </summary>
      protected void S112( )
      {
         /* 'GETGENERALCONTEXT' Routine */
         returnInSub = false;
         AV8TrnContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext(context);
         AV8TrnContext.gxTpr_Callerobject = AV14Pgmname;
         AV8TrnContext.gxTpr_Callerondelete = false;
         // The caller URL is the script name plus "?" plus the query string. For script
         // "/app/page.aspx" with query "x,y" the result is "/app/page.aspx?x,y"; with an empty
         // query the URL ends in a bare "?".
         AV8TrnContext.gxTpr_Callerurl = AV11HTTPRequest.ScriptName+"?"+AV11HTTPRequest.QueryString;
         AV8TrnContext.gxTpr_Transactionname = "POICross";
         AV10Session.Set("TrnContext", AV8TrnContext.ToXml(false, true, "", ""));
      }

      /// <summary>
      /// Prepares the objects and initial state first and only then takes the three keys from
      /// positions 0, 1 and 2, publishing each one to the client.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         A1331POI_dealer_number = (string)getParm(obj,0);
         AssignAttri(sPrefix, false, "A1331POI_dealer_number", A1331POI_dealer_number);
         A1332POI_order_number = (string)getParm(obj,1);
         AssignAttri(sPrefix, false, "A1332POI_order_number", A1332POI_order_number);
         A1371POI_suborder = (string)getParm(obj,2);
         AssignAttri(sPrefix, false, "A1371POI_suborder", A1371POI_suborder);
      }

      /// <summary>
      /// Renders the component wrapped inside another response. It sets nGXWrapped, which also
      /// stops include_jscripts from adding the component's own script, and runs the PA8X2, WS8X2
      /// and WE8X2 stages between message-list swaps. It always returns an empty string.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
         PA8X2( ) ;
         WS8X2( ) ;
         WE8X2( ) ;
         cleanup();
         context.SetWrapped(false);
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
         return "";
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Records which controls supply the three keys (positions 0 to 2) so that WCParametersSet
      /// can emit them as _CTRL fields. It does nothing once the URL has been created.
      /// </summary>
      public override void componentbind( Object[] obj )
      {
         if ( IsUrlCreated( ) )
         {
            return  ;
         }
         sCtrlA1331POI_dealer_number = (string)((string)getParm(obj,0));
         sCtrlA1332POI_order_number = (string)((string)getParm(obj,1));
         sCtrlA1371POI_suborder = (string)((string)getParm(obj,2));
      }

      /// <summary>
      /// The working prefix is the component prefix followed by the subfile prefix; the keys are
      /// then re-read from the posted hidden fields.
      /// </summary>
      public override void componentrestorestate( string sPPrefix ,
                                                  string sPSFPrefix )
      {
         sPrefix = sPPrefix + sPSFPrefix;
         PA8X2( ) ;
         WCParametersGet( ) ;
      }

      /// <summary>
      /// Positions 0 and 1 of obj are the component and subfile prefixes, and positions 2 to 4 are
      /// the keys. A full INITWEB runs only when start has not run and the component is not
      /// dynamic; otherwise only defaults and controls are reset.
      /// </summary>
      public override void componentprepare( Object[] obj )
      {
         wbLoad = false;
         sCompPrefix = (string)getParm(obj,0);
         sSFPrefix = (string)getParm(obj,1);
         sPrefix = sCompPrefix + sSFPrefix;
         AddComponentObject(sPrefix, "poicrossgeneral", GetJustCreated( ));
         if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
         {
            INITWEB( ) ;
         }
         else
         {
            init_default_properties( ) ;
            init_web_controls( ) ;
         }
         PA8X2( ) ;
         // On a postback that comes before the global start, the keys come from the hidden fields
         // the component wrote last time. In every other case they come from the caller's
         // arguments.
         if ( ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0) ) && ( context.wbGlbDoneStart == 0 ) )
         {
            WCParametersGet( ) ;
         }
         else
         {
            A1331POI_dealer_number = (string)getParm(obj,2);
            AssignAttri(sPrefix, false, "A1331POI_dealer_number", A1331POI_dealer_number);
            A1332POI_order_number = (string)getParm(obj,3);
            AssignAttri(sPrefix, false, "A1332POI_order_number", A1332POI_order_number);
            A1371POI_suborder = (string)getParm(obj,4);
            AssignAttri(sPrefix, false, "A1371POI_suborder", A1371POI_suborder);
         }
         // The keys from the previous round trip are read back so that a change of record can be
         // detected.
         wcpOA1331POI_dealer_number = cgiGet( sPrefix+"wcpOA1331POI_dealer_number");
         wcpOA1332POI_order_number = cgiGet( sPrefix+"wcpOA1332POI_order_number");
         wcpOA1371POI_suborder = cgiGet( sPrefix+"wcpOA1371POI_suborder");
         // If any key differs, the instance is marked as just created. For example, a stored order
         // "100" against a new "101" triggers this, so STRUP8X0 will not reload the old record's
         // posted values.
         if ( ! GetJustCreated( ) && ( ( StringUtil.StrCmp(A1331POI_dealer_number, wcpOA1331POI_dealer_number) != 0 ) || ( StringUtil.StrCmp(A1332POI_order_number, wcpOA1332POI_order_number) != 0 ) || ( StringUtil.StrCmp(A1371POI_suborder, wcpOA1371POI_suborder) != 0 ) ) )
         {
            setjustcreated();
         }
         // The current keys become the baseline for the next comparison.
         wcpOA1331POI_dealer_number = A1331POI_dealer_number;
         wcpOA1332POI_order_number = A1332POI_order_number;
         wcpOA1371POI_suborder = A1371POI_suborder;
      }

      /// <summary>
      /// For each key, it reads the value from a named control when the _CTRL field names one, and
      /// publishes it. Otherwise it reads the _PARM hidden field, and that path does not call
      /// AssignAttri.
      /// </summary>
      protected void WCParametersGet( )
      {
         sCtrlA1331POI_dealer_number = cgiGet( sPrefix+"A1331POI_dealer_number_CTRL");
         if ( StringUtil.Len( sCtrlA1331POI_dealer_number) > 0 )
         {
            A1331POI_dealer_number = cgiGet( sCtrlA1331POI_dealer_number);
            AssignAttri(sPrefix, false, "A1331POI_dealer_number", A1331POI_dealer_number);
         }
         else
         {
            A1331POI_dealer_number = cgiGet( sPrefix+"A1331POI_dealer_number_PARM");
         }
         sCtrlA1332POI_order_number = cgiGet( sPrefix+"A1332POI_order_number_CTRL");
         if ( StringUtil.Len( sCtrlA1332POI_order_number) > 0 )
         {
            A1332POI_order_number = cgiGet( sCtrlA1332POI_order_number);
            AssignAttri(sPrefix, false, "A1332POI_order_number", A1332POI_order_number);
         }
         else
         {
            A1332POI_order_number = cgiGet( sPrefix+"A1332POI_order_number_PARM");
         }
         sCtrlA1371POI_suborder = cgiGet( sPrefix+"A1371POI_suborder_CTRL");
         if ( StringUtil.Len( sCtrlA1371POI_suborder) > 0 )
         {
            A1371POI_suborder = cgiGet( sCtrlA1371POI_suborder);
            AssignAttri(sPrefix, false, "A1371POI_suborder", A1371POI_suborder);
         }
         else
         {
            A1371POI_suborder = cgiGet( sPrefix+"A1371POI_suborder_PARM");
         }
      }

      /// <summary>
      /// Handles an event aimed at this component. It resets drawing to 0, reloads the keys, and
      /// runs the event stage; it draws right away only in full Ajax mode, and otherwise leaves
      /// drawing to a later componentdraw call.
      /// </summary>
      public override void componentprocess( string sPPrefix ,
                                             string sPSFPrefix ,
                                             string sCompEvt )
      {
         sCompPrefix = sPPrefix;
         sSFPrefix = sPSFPrefix;
         sPrefix = sCompPrefix + sSFPrefix;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         INITWEB( ) ;
         nDraw = 0;
         PA8X2( ) ;
         sEvt = sCompEvt;
         WCParametersGet( ) ;
         WS8X2( ) ;
         if ( this.isFullAjaxMode() )
         {
            componentdraw();
         }
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Starts the component only if STRUP8X0 has not already set nDoneStart.
      /// </summary>
      public override void componentstart( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
      }

      /// <summary>
      /// Unlike componentprocess, this sets nDraw to 1 before running the event stage, under the
      /// component's own message list.
      /// </summary>
      protected void WCStart( )
      {
         nDraw = 1;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WS8X2( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Always emits the three _PARM fields, and emits a _CTRL field only when the control name is
      /// non-blank after a right trim. This matches the two sources that WCParametersGet reads.
      /// </summary>
      protected void WCParametersSet( )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"A1331POI_dealer_number_PARM", A1331POI_dealer_number);
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlA1331POI_dealer_number)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"A1331POI_dealer_number_CTRL", StringUtil.RTrim( sCtrlA1331POI_dealer_number));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"A1332POI_order_number_PARM", A1332POI_order_number);
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlA1332POI_order_number)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"A1332POI_order_number_CTRL", StringUtil.RTrim( sCtrlA1332POI_order_number));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"A1371POI_suborder_PARM", A1371POI_suborder);
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlA1371POI_suborder)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"A1371POI_suborder_CTRL", StringUtil.RTrim( sCtrlA1371POI_suborder));
         }
      }

      /// <summary>
      /// Makes sure start has run, then writes the key hidden fields before WE8X2, so the next
      /// postback can restore the keys.
      /// </summary>
      public override void componentdraw( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WCParametersSet( ) ;
         WE8X2( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Maps a variable name to its posted field. A leading "&amp;" is dropped and the rest is
      /// uppercased behind the prefix and "v"; for example, prefix "W0010" with "&amp;Name" reads
      /// "W0010vNAME".
      /// </summary>
      public override String getstring( string sGXControl )
      {
         string sCtrl;
         if ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0 )
         {
            sCtrl = StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1);
         }
         else
         {
            sCtrl = sGXControl;
         }
         return cgiGet( sPrefix+"v"+StringUtil.Upper( sCtrl)) ;
      }

      public override void componentjscripts( )
      {
         include_jscripts( ) ;
      }

      public override void componentthemes( )
      {
         define_styles( ) ;
      }

      /// <summary>
      /// Adds the calendar and theme style sheets. For SPA requests, output is switched on so the
      /// form's script sources (walked by a 1-based index) get emitted, then switched off again if
      /// it was off on entry.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "", false);
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?2025122217263198", true, true);
            idxLst = (int)(idxLst+1);
         }
         if ( ! outputEnabled )
         {
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
         }
      }

      /// <summary>
      /// The component's own script file is added only when it is not rendered wrapped inside
      /// getresponse.
      /// </summary>
      protected void include_jscripts( )
      {
         if ( ! ( nGXWrapped == 1 ) )
         {
            context.AddJavascriptSource("poicrossgeneral.js", "?2025122217263198", false, true);
         }
      }

      /// <summary>
      /// Configures the POI_HOMOLOGADO combo with codes 0 to 7, each with a label, after a leading
      /// "(Ninguno)" entry whose value is zero formatted as one digit.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbPOI_Homologado.Name = "POI_HOMOLOGADO";
         cmbPOI_Homologado.WebTags = "";
         cmbPOI_Homologado.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 1, 0)), "(Ninguno)", 0);
         cmbPOI_Homologado.addItem("0", "Sin Homologar", 0);
         cmbPOI_Homologado.addItem("1", "Homologado", 0);
         cmbPOI_Homologado.addItem("2", "Error Rut", 0);
         cmbPOI_Homologado.addItem("3", "Anulada Syvevel", 0);
         cmbPOI_Homologado.addItem("4", "Sin VELRANEX", 0);
         cmbPOI_Homologado.addItem("5", "No Cuadra Neto", 0);
         cmbPOI_Homologado.addItem("6", "Sin VIN", 0);
         cmbPOI_Homologado.addItem("7", "Tipo OT", 0);
      }
   }

}
