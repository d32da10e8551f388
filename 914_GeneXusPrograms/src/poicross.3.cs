/*
 * Handles the events and modes of a web form that edits one record of order, customer, vehicle and
 * amount fields, keyed by dealer number, order number and suborder. Process decodes the posted
 * event name and dispatches it to the start routine E111Q2, the after-transaction routine E121Q2
 * or btn_enter. The mode in Gx_mode, together with IsIns, IsDsp and IsDlt, decides which buttons
 * and key fields standaloneNotModal, standaloneModal and disable_std_buttons enable or hide, and
 * each change is pushed to the client with AssignProp or AssignAttri. ZM1Q128 copies either the
 * fetched T001Q3 row or the current A fields into the Z snapshot fields. E111Q2 loads the
 * transaction context from the web session, and E121Q2 later reads it to decide whether a delete
 * navigates to the poicrossww page, so the start routine has to run first for that flag to come
 * from the session.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public partial class poicross : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Decodes the posted _EventName and runs the matching routine. The first character is the
      /// event type and the rest is the name; for an E event the name must end in a dot, which is
      /// stripped before matching. Example: "EAFTER TRN." gives type E and "AFTER TRN.", the dot is
      /// removed to give "AFTER TRN", and E121Q2 runs. A request that is not POST, or an empty
      /// event name, leaves this method without doing anything.
      /// </summary>
      protected void Process( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( StringUtil.Len( sEvt) > 0 )
            {
               // Splits off the type character, and the next step keeps the remaining Len-1
               // characters. A one-character name such as "E" therefore leaves sEvt empty, and it
               // matches nothing.
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               // Type M events are skipped here without setting wbHandled. Every other type,
               // whether or not it matches a name, ends with wbHandled set to 1 below.
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // sEvtType is reused to hold the last character of the name, which must be a
                     // dot for any routine to run.
                     sEvtType = StringUtil.Right( sEvt, 1);
                     // An E name without a trailing dot runs no routine, although wbHandled is
                     // still set below.
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        // Example: "ENTER." has length 6, so Left keeps 5 characters and gives
                        // "ENTER".
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                        {
                           // START and AFTER TRN both call dynload_actions before their routine;
                           // ENTER does not.
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: E111Q2 */
                           E111Q2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "AFTER TRN") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: E121Q2 */
                           E121Q2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           // In display mode ENTER is counted as handled, but btn_enter is not
                           // called, so display mode never reaches it.
                           if ( ! IsDsp( ) )
                           {
                              btn_enter( ) ;
                           }
                        }
                     }
                  }
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Runs its block only when trnEnded is 1. It shows the pending end message, runs E121Q2,
      /// clears the flag so a second call skips the block, and recomputes the button and key-field
      /// states. endTrnMsgTxt is cleared in every case, so a message set while trnEnded is 0 is
      /// dropped without being shown.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            // RTrim makes a message made only of spaces count as empty, so no blank item is added.
            if ( StringUtil.Len( StringUtil.RTrim( endTrnMsgTxt)) > 0 )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            /* Execute user event: E121Q2 */
            E121Q2 ();
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // In insert mode InitAll1Q128 runs and both standalone passes are repeated after it.
            // The key values from AV7, AV8 and AV9 and the button states are therefore reapplied
            // on top of whatever it set.
            if ( IsIns( ) )
            {
               InitAll1Q128( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         endTrnMsgTxt = "";
      }

      /// <summary>
      /// Returns an empty string, not any text from the record.
      /// </summary>
      public override String ToString( )
      {
         return "";
      }

      /// <summary>
      /// Always returns null; no content info is built.
      /// </summary>
      public GxContentInfo GetContentInfo( )
      {
         return (GxContentInfo)(null) ;
      }

      /// <summary>
      /// Sets button visibility from the mode. The delete button is hidden in every mode, both
      /// before the mode test and inside it. Display mode also hides the enter button, and display
      /// or delete mode calls DisableAttributes1Q128. Each change is sent to the client with
      /// AssignProp as text; for example 0 becomes "0" through LTrimStr with 5 digits and 0
      /// decimals.
      /// </summary>
      protected void disable_std_buttons( )
      {
         bttBtntrn_delete_Visible = 0;
         AssignProp("", false, bttBtntrn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtntrn_delete_Visible), 5, 0), true);
         if ( IsDsp( ) || IsDlt( ) )
         {
            bttBtntrn_delete_Visible = 0;
            AssignProp("", false, bttBtntrn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtntrn_delete_Visible), 5, 0), true);
            if ( IsDsp( ) )
            {
               bttBtntrn_enter_Visible = 0;
               AssignProp("", false, bttBtntrn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtntrn_enter_Visible), 5, 0), true);
            }
            DisableAttributes1Q128( ) ;
         }
      }

      /// <summary>
      /// Queues a message only when IsConfirmed is 1 and AnyError is 0. Delete mode gets the
      /// GXM_confdelete text and every other mode gets GXM_mustconfirm. When either condition
      /// fails, nothing is added.
      /// </summary>
      protected void set_caption( )
      {
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            if ( IsDlt( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "", true);
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "", true);
            }
         }
      }

      /// <summary>
      /// Validates the record and marks it confirmed. BeforeValidate1Q128 runs first. If AnyError
      /// is still 0, delete mode runs OnDeleteControls1Q128, and other modes run
      /// CheckExtendedTable1Q128 followed by CloseExtendedTableCursors1Q128. AnyError is read again
      /// after these steps, so IsConfirmed becomes 1 only if it is still 0 then; otherwise
      /// IsConfirmed keeps its previous value.
      /// </summary>
      protected void CONFIRM_1Q0( )
      {
         BeforeValidate1Q128( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls1Q128( ) ;
            }
            else
            {
               CheckExtendedTable1Q128( ) ;
               // The cursors are closed right after the check, in the same branch, so the delete
               // path never calls this close step.
               CloseExtendedTableCursors1Q128( ) ;
            }
         }
         // Tested a second time, after the validation steps above, rather than reusing the first
         // result.
         if ( AnyError == 0 )
         {
            IsConfirmed = 1;
            // Pushes the confirmed flag to the client as text, for example "1", formatted with up
            // to 4 digits.
            AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         }
      }

      /// <summary>
      /// Has no body, so calling it changes nothing.
      /// </summary>
      protected void ResetCaption1Q0( )
      {
      }

      /// <summary>
      /// Start routine. It loads the WWP context into AV10WWPContext and rebuilds AV13TrnContext
      /// from the XML stored under the TrnContext key of the web session. E121Q2 reads the
      /// caller-on-delete flag from AV13TrnContext, so this routine is what gives that flag its
      /// session value.
      /// </summary>
      protected void E111Q2( )
      {
         /* Start Routine */
         returnInSub = false;
         new wwpbaseobjects.loadwwpcontext(context ).execute( out  AV10WWPContext) ;
         AV13TrnContext.FromXml(AV14WebSession.Get("TrnContext"), null, "", "");
      }

      /// <summary>
      /// After-transaction routine. In delete mode, when the transaction context's Callerondelete
      /// flag is false, it navigates to the poicrossww page. In every mode it then sets empty
      /// return parameters and metadata, sets wjLocDisableFrm and nUserReturn to 1, and ends with
      /// returnInSub true. Example: Gx_mode "DLT" with Callerondelete false navigates, while "DLT"
      /// with true, or any other mode, only returns.
      /// </summary>
      protected void E121Q2( )
      {
         /* After Trn Routine */
         returnInSub = false;
         // StrCmp must return 0, so only the exact mode text DLT takes the navigation branch.
         if ( ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) && ! AV13TrnContext.gxTpr_Callerondelete )
         {
            CallWebObject(formatLink("poicrossww.aspx") );
            context.wjLocDisableFrm = 1;
         }
         // The return parameters and their metadata are both empty arrays, so no values are handed
         // back to the caller.
         context.setWebReturnParms(new Object[] {});
         context.setWebReturnParmsMetadata(new Object[] {});
         context.wjLocDisableFrm = 1;
         context.nUserReturn = 1;
         returnInSub = true;
      }

      /// <summary>
      /// Fills the Z snapshot fields, each the counterpart of an A field. For GX_JID 16 or 0
      /// outside insert mode, the values come from element 0 of the T001Q3 arrays, so those buffers
      /// must already hold a fetched row. In insert mode, or for -16, they come from the current A
      /// fields. Only the -16 branch also copies the three key fields: dealer number, order number
      /// and suborder. Any other GX_JID value changes nothing.
      /// </summary>
      protected void ZM1Q128( short GX_JID )
      {
         if ( ( GX_JID == 16 ) || ( GX_JID == 0 ) )
         {
            // Outside insert mode the stored row, not the edited values, becomes the snapshot.
            if ( ! IsIns( ) )
            {
               Z1373POI_order_date = T001Q3_A1373POI_order_date[0];
               Z1378POI_order_mode = T001Q3_A1378POI_order_mode[0];
               Z1370POI_client_number = T001Q3_A1370POI_client_number[0];
               Z1333POI_customer_tax_number_rut = T001Q3_A1333POI_customer_tax_number_rut[0];
               Z1334POI_customer_first_name = T001Q3_A1334POI_customer_first_name[0];
               Z1335POI_customer_surname = T001Q3_A1335POI_customer_surname[0];
               Z1372POI_company_name = T001Q3_A1372POI_company_name[0];
               Z1336POI_customer_email = T001Q3_A1336POI_customer_email[0];
               Z1337POI_reception_date = T001Q3_A1337POI_reception_date[0];
               Z1338POI_recipt_date = T001Q3_A1338POI_recipt_date[0];
               Z1339POI_UploadFecha = T001Q3_A1339POI_UploadFecha[0];
               Z1340POI_UploadHora = T001Q3_A1340POI_UploadHora[0];
               Z1341POI_vin = T001Q3_A1341POI_vin[0];
               Z1342POI_customer_phone = T001Q3_A1342POI_customer_phone[0];
               Z1343POI_customer_address = T001Q3_A1343POI_customer_address[0];
               Z1344POI_customer_salutation = T001Q3_A1344POI_customer_salutation[0];
               Z1345POI_customer_city = T001Q3_A1345POI_customer_city[0];
               Z1346POI_license_plate = T001Q3_A1346POI_license_plate[0];
               Z1347POI_mileage = T001Q3_A1347POI_mileage[0];
               Z1348POI_brand = T001Q3_A1348POI_brand[0];
               Z1349POI_first_registration_date = T001Q3_A1349POI_first_registration_date[0];
               Z1350POI_model_code = T001Q3_A1350POI_model_code[0];
               Z1351POI_model_designation = T001Q3_A1351POI_model_designation[0];
               Z1353POI_Syvevel_TipoDocto = T001Q3_A1353POI_Syvevel_TipoDocto[0];
               Z1354POI_Syvevel_Giro = T001Q3_A1354POI_Syvevel_Giro[0];
               Z1355POI_Syvevel_CodeSII = T001Q3_A1355POI_Syvevel_CodeSII[0];
               Z1356POI_Syvevel_FolioSII = T001Q3_A1356POI_Syvevel_FolioSII[0];
               Z1357POI_Syvevel_FechaSII = T001Q3_A1357POI_Syvevel_FechaSII[0];
               Z1358POI_Syvevel_CarAdvisor = T001Q3_A1358POI_Syvevel_CarAdvisor[0];
               Z1359POI_Syvevel_TipoSII = T001Q3_A1359POI_Syvevel_TipoSII[0];
               Z1374POI_Syvevel_Descuento = T001Q3_A1374POI_Syvevel_Descuento[0];
               Z1375POI_Syvevel_Neto = T001Q3_A1375POI_Syvevel_Neto[0];
               Z1376POI_Syvevel_Bruto = T001Q3_A1376POI_Syvevel_Bruto[0];
               Z1360POI_service_advisor_name = T001Q3_A1360POI_service_advisor_name[0];
               Z1361POI_worker_name = T001Q3_A1361POI_worker_name[0];
               Z1362POI_Labor = T001Q3_A1362POI_Labor[0];
               Z1363POI_Spare_part = T001Q3_A1363POI_Spare_part[0];
               Z1364POI_Spare_part_Lub = T001Q3_A1364POI_Spare_part_Lub[0];
               Z1365POI_Other = T001Q3_A1365POI_Other[0];
               Z1352POI_Panol = T001Q3_A1352POI_Panol[0];
               Z1366POI_discount = T001Q3_A1366POI_discount[0];
               Z1367POI_Neto = T001Q3_A1367POI_Neto[0];
               Z1368POI_Bruto = T001Q3_A1368POI_Bruto[0];
               Z1369POI_recipt_number = T001Q3_A1369POI_recipt_number[0];
               Z1377POI_Homologado = T001Q3_A1377POI_Homologado[0];
               Z1379POI_order_type_mode = T001Q3_A1379POI_order_type_mode[0];
            }
            else
            {
               // In insert mode the snapshot is taken from the current A values, so Z and A start
               // out equal.
               Z1373POI_order_date = A1373POI_order_date;
               Z1378POI_order_mode = A1378POI_order_mode;
               Z1370POI_client_number = A1370POI_client_number;
               Z1333POI_customer_tax_number_rut = A1333POI_customer_tax_number_rut;
               Z1334POI_customer_first_name = A1334POI_customer_first_name;
               Z1335POI_customer_surname = A1335POI_customer_surname;
               Z1372POI_company_name = A1372POI_company_name;
               Z1336POI_customer_email = A1336POI_customer_email;
               Z1337POI_reception_date = A1337POI_reception_date;
               Z1338POI_recipt_date = A1338POI_recipt_date;
               Z1339POI_UploadFecha = A1339POI_UploadFecha;
               Z1340POI_UploadHora = A1340POI_UploadHora;
               Z1341POI_vin = A1341POI_vin;
               Z1342POI_customer_phone = A1342POI_customer_phone;
               Z1343POI_customer_address = A1343POI_customer_address;
               Z1344POI_customer_salutation = A1344POI_customer_salutation;
               Z1345POI_customer_city = A1345POI_customer_city;
               Z1346POI_license_plate = A1346POI_license_plate;
               Z1347POI_mileage = A1347POI_mileage;
               Z1348POI_brand = A1348POI_brand;
               Z1349POI_first_registration_date = A1349POI_first_registration_date;
               Z1350POI_model_code = A1350POI_model_code;
               Z1351POI_model_designation = A1351POI_model_designation;
               Z1353POI_Syvevel_TipoDocto = A1353POI_Syvevel_TipoDocto;
               Z1354POI_Syvevel_Giro = A1354POI_Syvevel_Giro;
               Z1355POI_Syvevel_CodeSII = A1355POI_Syvevel_CodeSII;
               Z1356POI_Syvevel_FolioSII = A1356POI_Syvevel_FolioSII;
               Z1357POI_Syvevel_FechaSII = A1357POI_Syvevel_FechaSII;
               Z1358POI_Syvevel_CarAdvisor = A1358POI_Syvevel_CarAdvisor;
               Z1359POI_Syvevel_TipoSII = A1359POI_Syvevel_TipoSII;
               Z1374POI_Syvevel_Descuento = A1374POI_Syvevel_Descuento;
               Z1375POI_Syvevel_Neto = A1375POI_Syvevel_Neto;
               Z1376POI_Syvevel_Bruto = A1376POI_Syvevel_Bruto;
               Z1360POI_service_advisor_name = A1360POI_service_advisor_name;
               Z1361POI_worker_name = A1361POI_worker_name;
               Z1362POI_Labor = A1362POI_Labor;
               Z1363POI_Spare_part = A1363POI_Spare_part;
               Z1364POI_Spare_part_Lub = A1364POI_Spare_part_Lub;
               Z1365POI_Other = A1365POI_Other;
               Z1352POI_Panol = A1352POI_Panol;
               Z1366POI_discount = A1366POI_discount;
               Z1367POI_Neto = A1367POI_Neto;
               Z1368POI_Bruto = A1368POI_Bruto;
               Z1369POI_recipt_number = A1369POI_recipt_number;
               Z1377POI_Homologado = A1377POI_Homologado;
               Z1379POI_order_type_mode = A1379POI_order_type_mode;
            }
         }
         // This is a separate test, so in one call either the 16/0 branch or this one runs, never
         // both. It is the only branch that copies the key fields.
         if ( GX_JID == -16 )
         {
            Z1331POI_dealer_number = A1331POI_dealer_number;
            Z1332POI_order_number = A1332POI_order_number;
            Z1371POI_suborder = A1371POI_suborder;
            Z1373POI_order_date = A1373POI_order_date;
            Z1378POI_order_mode = A1378POI_order_mode;
            Z1370POI_client_number = A1370POI_client_number;
            Z1333POI_customer_tax_number_rut = A1333POI_customer_tax_number_rut;
            Z1334POI_customer_first_name = A1334POI_customer_first_name;
            Z1335POI_customer_surname = A1335POI_customer_surname;
            Z1372POI_company_name = A1372POI_company_name;
            Z1336POI_customer_email = A1336POI_customer_email;
            Z1337POI_reception_date = A1337POI_reception_date;
            Z1338POI_recipt_date = A1338POI_recipt_date;
            Z1339POI_UploadFecha = A1339POI_UploadFecha;
            Z1340POI_UploadHora = A1340POI_UploadHora;
            Z1341POI_vin = A1341POI_vin;
            Z1342POI_customer_phone = A1342POI_customer_phone;
            Z1343POI_customer_address = A1343POI_customer_address;
            Z1344POI_customer_salutation = A1344POI_customer_salutation;
            Z1345POI_customer_city = A1345POI_customer_city;
            Z1346POI_license_plate = A1346POI_license_plate;
            Z1347POI_mileage = A1347POI_mileage;
            Z1348POI_brand = A1348POI_brand;
            Z1349POI_first_registration_date = A1349POI_first_registration_date;
            Z1350POI_model_code = A1350POI_model_code;
            Z1351POI_model_designation = A1351POI_model_designation;
            Z1353POI_Syvevel_TipoDocto = A1353POI_Syvevel_TipoDocto;
            Z1354POI_Syvevel_Giro = A1354POI_Syvevel_Giro;
            Z1355POI_Syvevel_CodeSII = A1355POI_Syvevel_CodeSII;
            Z1356POI_Syvevel_FolioSII = A1356POI_Syvevel_FolioSII;
            Z1357POI_Syvevel_FechaSII = A1357POI_Syvevel_FechaSII;
            Z1358POI_Syvevel_CarAdvisor = A1358POI_Syvevel_CarAdvisor;
            Z1359POI_Syvevel_TipoSII = A1359POI_Syvevel_TipoSII;
            Z1374POI_Syvevel_Descuento = A1374POI_Syvevel_Descuento;
            Z1375POI_Syvevel_Neto = A1375POI_Syvevel_Neto;
            Z1376POI_Syvevel_Bruto = A1376POI_Syvevel_Bruto;
            Z1360POI_service_advisor_name = A1360POI_service_advisor_name;
            Z1361POI_worker_name = A1361POI_worker_name;
            Z1362POI_Labor = A1362POI_Labor;
            Z1363POI_Spare_part = A1363POI_Spare_part;
            Z1364POI_Spare_part_Lub = A1364POI_Spare_part_Lub;
            Z1365POI_Other = A1365POI_Other;
            Z1352POI_Panol = A1352POI_Panol;
            Z1366POI_discount = A1366POI_discount;
            Z1367POI_Neto = A1367POI_Neto;
            Z1368POI_Bruto = A1368POI_Bruto;
            Z1369POI_recipt_number = A1369POI_recipt_number;
            Z1377POI_Homologado = A1377POI_Homologado;
            Z1379POI_order_type_mode = A1379POI_order_type_mode;
         }
      }

      /// <summary>
      /// Sets the key fields from the AV7, AV8 and AV9 parameters and disables the delete button. A
      /// parameter that is not blank after RTrim is copied into its A field, sent to the client,
      /// and its edit field is disabled. A blank parameter leaves the A field as it is and enables
      /// the edit field. Example: AV8POI_order_number "  " trims to empty, so the order number
      /// stays editable; "123" sets A1332POI_order_number to "123" and locks the field.
      /// </summary>
      protected void standaloneNotModal( )
      {
         // The delete button is disabled at the start of every pass, whatever the mode.
         bttBtntrn_delete_Enabled = 0;
         AssignProp("", false, bttBtntrn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtntrn_delete_Enabled), 5, 0), true);
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV7POI_dealer_number))) )
         {
            A1331POI_dealer_number = AV7POI_dealer_number;
            AssignAttri("", false, "A1331POI_dealer_number", A1331POI_dealer_number);
         }
         // Each key is tested twice after the copy. The if/else chooses enabled or disabled, and a
         // repeat of the same condition disables the field again, so the final state matches the
         // if/else result.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV7POI_dealer_number))) )
         {
            edtPOI_dealer_number_Enabled = 0;
            AssignProp("", false, edtPOI_dealer_number_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPOI_dealer_number_Enabled), 5, 0), true);
         }
         else
         {
            edtPOI_dealer_number_Enabled = 1;
            AssignProp("", false, edtPOI_dealer_number_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPOI_dealer_number_Enabled), 5, 0), true);
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV7POI_dealer_number))) )
         {
            edtPOI_dealer_number_Enabled = 0;
            AssignProp("", false, edtPOI_dealer_number_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPOI_dealer_number_Enabled), 5, 0), true);
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV8POI_order_number))) )
         {
            A1332POI_order_number = AV8POI_order_number;
            AssignAttri("", false, "A1332POI_order_number", A1332POI_order_number);
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV8POI_order_number))) )
         {
            edtPOI_order_number_Enabled = 0;
            AssignProp("", false, edtPOI_order_number_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPOI_order_number_Enabled), 5, 0), true);
         }
         else
         {
            edtPOI_order_number_Enabled = 1;
            AssignProp("", false, edtPOI_order_number_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPOI_order_number_Enabled), 5, 0), true);
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV8POI_order_number))) )
         {
            edtPOI_order_number_Enabled = 0;
            AssignProp("", false, edtPOI_order_number_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPOI_order_number_Enabled), 5, 0), true);
         }
         // The suborder follows the same rule as the two keys above, using AV9POI_suborder.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV9POI_suborder))) )
         {
            A1371POI_suborder = AV9POI_suborder;
            AssignAttri("", false, "A1371POI_suborder", A1371POI_suborder);
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV9POI_suborder))) )
         {
            edtPOI_suborder_Enabled = 0;
            AssignProp("", false, edtPOI_suborder_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPOI_suborder_Enabled), 5, 0), true);
         }
         else
         {
            edtPOI_suborder_Enabled = 1;
            AssignProp("", false, edtPOI_suborder_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPOI_suborder_Enabled), 5, 0), true);
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV9POI_suborder))) )
         {
            edtPOI_suborder_Enabled = 0;
            AssignProp("", false, edtPOI_suborder_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPOI_suborder_Enabled), 5, 0), true);
         }
      }

      /// <summary>
      /// Enables the enter button in every mode except DSP, where it is disabled. The comparison is
      /// exact, so only the text DSP disables it.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            bttBtntrn_enter_Enabled = 0;
            AssignProp("", false, bttBtntrn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtntrn_enter_Enabled), 5, 0), true);
         }
         else
         {
            bttBtntrn_enter_Enabled = 1;
            AssignProp("", false, bttBtntrn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtntrn_enter_Enabled), 5, 0), true);
         }
      }

      /// <summary>
      /// Z fields hold the snapshot written by ZM1Q128, and each matches an A field of the same
      /// name and type.
      /// </summary>
      private short Z1355POI_Syvevel_CodeSII ;
      private short Z1377POI_Homologado ;
      /// <summary>
      /// IsConfirmed becomes 1 after CONFIRM_1Q0 passes, and set_caption queues a message only when
      /// it is 1.
      /// </summary>
      private short IsConfirmed ;
      /// <summary>
      /// AnyError 0 means no error; CONFIRM_1Q0 and set_caption both test it.
      /// </summary>
      private short AnyError ;
      private short A1377POI_Homologado ;
      private short A1355POI_Syvevel_CodeSII ;
      /// <summary>
      /// ZM1Q128 takes a parameter with the same name, so inside that method this field is hidden
      /// and not read.
      /// </summary>
      private short GX_JID ;
      /// <summary>
      /// When trnEnded is 1, AfterTrn runs its block once and then resets the flag to 0.
      /// </summary>
      private int trnEnded ;
      /// <summary>
      /// The Enabled and Visible fields hold 0 or 1 in this code and mirror the value last sent to
      /// the client with AssignProp.
      /// </summary>
      private int edtPOI_dealer_number_Enabled ;
      private int edtPOI_order_number_Enabled ;
      private int edtPOI_suborder_Enabled ;
      private int bttBtntrn_enter_Visible ;
      private int bttBtntrn_enter_Enabled ;
      private int bttBtntrn_delete_Visible ;
      private int bttBtntrn_delete_Enabled ;
      /// <summary>
      /// FolioSII is held as a long and CodeSII as a short, matching the element types of their
      /// T001Q3 arrays.
      /// </summary>
      private long Z1356POI_Syvevel_FolioSII ;
      private long A1356POI_Syvevel_FolioSII ;
      /// <summary>
      /// The amount fields, such as Neto, Bruto, discount and Labor, are decimal in both the Z and
      /// A sets and in their T001Q3 arrays.
      /// </summary>
      private decimal Z1374POI_Syvevel_Descuento ;
      private decimal Z1375POI_Syvevel_Neto ;
      private decimal Z1376POI_Syvevel_Bruto ;
      private decimal Z1362POI_Labor ;
      private decimal Z1363POI_Spare_part ;
      private decimal Z1364POI_Spare_part_Lub ;
      private decimal Z1365POI_Other ;
      private decimal Z1352POI_Panol ;
      private decimal Z1366POI_discount ;
      private decimal Z1367POI_Neto ;
      private decimal Z1368POI_Bruto ;
      private decimal A1374POI_Syvevel_Descuento ;
      private decimal A1375POI_Syvevel_Neto ;
      private decimal A1376POI_Syvevel_Bruto ;
      private decimal A1362POI_Labor ;
      private decimal A1363POI_Spare_part ;
      private decimal A1364POI_Spare_part_Lub ;
      private decimal A1365POI_Other ;
      private decimal A1352POI_Panol ;
      private decimal A1366POI_discount ;
      private decimal A1367POI_Neto ;
      private decimal A1368POI_Bruto ;
      private String Z1340POI_UploadHora ;
      private String Z1353POI_Syvevel_TipoDocto ;
      private String Z1359POI_Syvevel_TipoSII ;
      /// <summary>
      /// Holds the form mode; this code compares it with DSP and DLT and uses IsIns, IsDsp and
      /// IsDlt for the other tests.
      /// </summary>
      private String Gx_mode ;
      private String edtPOI_dealer_number_Internalname ;
      private String edtPOI_order_number_Internalname ;
      private String edtPOI_suborder_Internalname ;
      private String A1340POI_UploadHora ;
      private String A1353POI_Syvevel_TipoDocto ;
      private String A1359POI_Syvevel_TipoSII ;
      private String bttBtntrn_enter_Internalname ;
      private String bttBtntrn_delete_Internalname ;
      /// <summary>
      /// Holds the posted event name, which Process trims to the bare name. sEvtType first holds
      /// the type character and then the name's last character.
      /// </summary>
      private String sEvt ;
      private String EvtGridId ;
      private String EvtRowId ;
      private String sEvtType ;
      /// <summary>
      /// The message text and code that AfterTrn shows. The text is cleared at the end of every
      /// AfterTrn call.
      /// </summary>
      private String endTrnMsgTxt ;
      private String endTrnMsgCod ;
      private DateTime Z1373POI_order_date ;
      private DateTime Z1337POI_reception_date ;
      private DateTime Z1338POI_recipt_date ;
      private DateTime Z1339POI_UploadFecha ;
      private DateTime Z1349POI_first_registration_date ;
      private DateTime Z1357POI_Syvevel_FechaSII ;
      private DateTime A1373POI_order_date ;
      private DateTime A1337POI_reception_date ;
      private DateTime A1338POI_recipt_date ;
      private DateTime A1339POI_UploadFecha ;
      private DateTime A1349POI_first_registration_date ;
      private DateTime A1357POI_Syvevel_FechaSII ;
      /// <summary>
      /// Set to false at the start of E111Q2 and E121Q2, and to true at the end of E121Q2.
      /// </summary>
      private bool returnInSub ;
      private String Z1331POI_dealer_number ;
      private String Z1332POI_order_number ;
      private String Z1371POI_suborder ;
      private String Z1378POI_order_mode ;
      private String Z1370POI_client_number ;
      private String Z1333POI_customer_tax_number_rut ;
      private String Z1334POI_customer_first_name ;
      private String Z1335POI_customer_surname ;
      private String Z1372POI_company_name ;
      private String Z1336POI_customer_email ;
      private String Z1341POI_vin ;
      private String Z1342POI_customer_phone ;
      private String Z1343POI_customer_address ;
      private String Z1344POI_customer_salutation ;
      private String Z1345POI_customer_city ;
      private String Z1346POI_license_plate ;
      private String Z1347POI_mileage ;
      private String Z1348POI_brand ;
      private String Z1350POI_model_code ;
      private String Z1351POI_model_designation ;
      private String Z1354POI_Syvevel_Giro ;
      private String Z1358POI_Syvevel_CarAdvisor ;
      private String Z1360POI_service_advisor_name ;
      private String Z1361POI_worker_name ;
      private String Z1369POI_recipt_number ;
      private String Z1379POI_order_type_mode ;
      /// <summary>
      /// Key values that standaloneNotModal copies into A1331, A1332 and A1371 when they are not
      /// blank after RTrim.
      /// </summary>
      private String AV7POI_dealer_number ;
      private String AV8POI_order_number ;
      private String AV9POI_suborder ;
      /// <summary>
      /// A fields hold the working values of the record. ZM1Q128 reads them into the Z set, and
      /// standaloneNotModal fills the first three from the AV key values.
      /// </summary>
      private String A1331POI_dealer_number ;
      private String A1332POI_order_number ;
      private String A1371POI_suborder ;
      private String A1378POI_order_mode ;
      private String A1370POI_client_number ;
      private String A1333POI_customer_tax_number_rut ;
      private String A1334POI_customer_first_name ;
      private String A1335POI_customer_surname ;
      private String A1372POI_company_name ;
      private String A1336POI_customer_email ;
      private String A1341POI_vin ;
      private String A1342POI_customer_phone ;
      private String A1343POI_customer_address ;
      private String A1344POI_customer_salutation ;
      private String A1345POI_customer_city ;
      private String A1346POI_license_plate ;
      private String A1347POI_mileage ;
      private String A1348POI_brand ;
      private String A1350POI_model_code ;
      private String A1351POI_model_designation ;
      private String A1354POI_Syvevel_Giro ;
      private String A1358POI_Syvevel_CarAdvisor ;
      private String A1360POI_service_advisor_name ;
      private String A1361POI_worker_name ;
      private String A1369POI_recipt_number ;
      private String A1379POI_order_type_mode ;
      /// <summary>
      /// The web session that E111Q2 reads the TrnContext XML from.
      /// </summary>
      private IGxSession AV14WebSession ;
      /// <summary>
      /// T001Q3 arrays are row buffers with one array per column, and ZM1Q128 reads only element 0
      /// of each.
      /// </summary>
      private DateTime[] T001Q3_A1373POI_order_date ;
      private String[] T001Q3_A1378POI_order_mode ;
      private String[] T001Q3_A1370POI_client_number ;
      private String[] T001Q3_A1333POI_customer_tax_number_rut ;
      private String[] T001Q3_A1334POI_customer_first_name ;
      private String[] T001Q3_A1335POI_customer_surname ;
      private String[] T001Q3_A1372POI_company_name ;
      private String[] T001Q3_A1336POI_customer_email ;
      private DateTime[] T001Q3_A1337POI_reception_date ;
      private DateTime[] T001Q3_A1338POI_recipt_date ;
      private DateTime[] T001Q3_A1339POI_UploadFecha ;
      private String[] T001Q3_A1340POI_UploadHora ;
      private String[] T001Q3_A1341POI_vin ;
      private String[] T001Q3_A1342POI_customer_phone ;
      private String[] T001Q3_A1343POI_customer_address ;
      private String[] T001Q3_A1344POI_customer_salutation ;
      private String[] T001Q3_A1345POI_customer_city ;
      private String[] T001Q3_A1346POI_license_plate ;
      private String[] T001Q3_A1347POI_mileage ;
      private String[] T001Q3_A1348POI_brand ;
      private DateTime[] T001Q3_A1349POI_first_registration_date ;
      private String[] T001Q3_A1350POI_model_code ;
      private String[] T001Q3_A1351POI_model_designation ;
      private String[] T001Q3_A1353POI_Syvevel_TipoDocto ;
      private String[] T001Q3_A1354POI_Syvevel_Giro ;
      private short[] T001Q3_A1355POI_Syvevel_CodeSII ;
      private long[] T001Q3_A1356POI_Syvevel_FolioSII ;
      private DateTime[] T001Q3_A1357POI_Syvevel_FechaSII ;
      private String[] T001Q3_A1358POI_Syvevel_CarAdvisor ;
      private String[] T001Q3_A1359POI_Syvevel_TipoSII ;
      private decimal[] T001Q3_A1374POI_Syvevel_Descuento ;
      private decimal[] T001Q3_A1375POI_Syvevel_Neto ;
      private decimal[] T001Q3_A1376POI_Syvevel_Bruto ;
      private String[] T001Q3_A1360POI_service_advisor_name ;
      private String[] T001Q3_A1361POI_worker_name ;
      private decimal[] T001Q3_A1362POI_Labor ;
      private decimal[] T001Q3_A1363POI_Spare_part ;
      private decimal[] T001Q3_A1364POI_Spare_part_Lub ;
      private decimal[] T001Q3_A1365POI_Other ;
      private decimal[] T001Q3_A1352POI_Panol ;
      private decimal[] T001Q3_A1366POI_discount ;
      private decimal[] T001Q3_A1367POI_Neto ;
      private decimal[] T001Q3_A1368POI_Bruto ;
      private String[] T001Q3_A1369POI_recipt_number ;
      private short[] T001Q3_A1377POI_Homologado ;
      private String[] T001Q3_A1379POI_order_type_mode ;
      /// <summary>
      /// Filled by loadwwpcontext in E111Q2 through an out parameter.
      /// </summary>
      private wwpbaseobjects.SdtWWPContext AV10WWPContext ;
      /// <summary>
      /// Transaction context rebuilt by E111Q2 from the session and read by E121Q2 for its
      /// Callerondelete flag.
      /// </summary>
      private wwpbaseobjects.SdtWWPTransactionContext AV13TrnContext ;
   }

}
