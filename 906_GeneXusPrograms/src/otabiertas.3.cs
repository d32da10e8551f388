/*
 * Drives a web form that shows, edits or deletes one record identified by three key values: OTHDL,
 * OTAgente and OTNumero. Process reads the posted event name and sends it to the Start routine
 * (E111R2), the After Trn routine (E121R2) or btn_enter. Load1R129 reads a row into the A-prefixed
 * fields and pushes each one to the client, then ZM1R129 copies them into the Z-prefixed fields as
 * a snapshot of the loaded values. CONFIRM_1R0 runs the checks, including the date ranges in
 * CheckExtendedTable1R129, and sets IsConfirmed only while AnyError stays 0. The form mode in
 * Gx_mode and the incoming key values AV7OTHDL, AV8OTAgente and AV9OTNumero decide which buttons
 * and key fields are enabled.
 */
using GeneXus.Data.ADO;
using GeneXus.Utils;
using System;
using System.Web;
using System.Web.SessionState;

namespace GeneXus.Programs {
   public partial class otabiertas : GeneXus.Http.GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Decodes the posted event name and dispatches it. Example: "ESTART." gives type "E" and
      /// remainder "START."; the trailing "." marks a dispatchable event, and trimming it leaves
      /// "START", which runs the Start routine.
      /// </summary>
      protected void Process( )
      {
         // Only POST requests carry an event, so GET requests do nothing here.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // The grid and row ids are read with the event name, but the dispatch below uses only
            // sEvt.
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            // An empty event name leaves nothing to dispatch and does not mark the request as
            // handled.
            if ( StringUtil.Len( sEvt) > 0 )
            {
               // The first character is the event type; the rest is the event name.
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               // Events of type "M" skip dispatch and do not set wbHandled.
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     // Only names that end in "." are matched against the known events; the dot is
                     // stripped before the comparison.
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                        {
                           // Marks the request as handled and runs dynload_actions before the user
                           // event.
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: Start */
                           E111R2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "AFTER TRN") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: After Trn */
                           E121R2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           // Enter is ignored in display mode, so a read-only view cannot submit
                           // the record.
                           if ( ! IsDsp( ) )
                           {
                              btn_enter( ) ;
                           }
                        }
                     }
                  }
                  // Every event type other than "M" is marked handled here, including an "E" event
                  // whose name matched nothing.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Runs only after a transaction has ended (trnEnded == 1). It shows any end message, runs
      /// the After Trn routine, resets the flag and reapplies the mode-based setup.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            if ( StringUtil.Len( StringUtil.RTrim( endTrnMsgTxt)) > 0 )
            {
               // A message made only of blanks is skipped because RTrim makes its length 0.
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            /* Execute user event: After Trn */
            E121R2 ();
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // In insert mode the fields are cleared for the next record. The two setup calls then
            // run again so the incoming key values and button states apply to the blank form.
            if ( IsIns( ) )
            {
               /* Clear variables for new insertion. */
               InitAll1R129( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         // The end message is cleared whether or not a transaction ended, so it is never shown
         // twice.
         endTrnMsgTxt = "";
      }

      /// <summary>
      /// Returns an empty string instead of a description of the object.
      /// </summary>
      public override string ToString( )
      {
         return "" ;
      }

      /// <summary>
      /// Returns null, so no content information is reported for this page.
      /// </summary>
      public GeneXus.Utils.GxContentInfo GetContentInfo( )
      {
         return (GeneXus.Utils.GxContentInfo)(null) ;
      }

      /// <summary>
      /// Always hides the delete button. In display or delete mode the fields are also disabled,
      /// and display mode additionally hides the enter button.
      /// </summary>
      protected void disable_std_buttons( )
      {
         bttBtntrn_delete_Visible = 0;
         AssignProp("", false, bttBtntrn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtntrn_delete_Visible), 5, 0), true);
         if ( IsDsp() || IsDlt() )
         {
            bttBtntrn_delete_Visible = 0;
            AssignProp("", false, bttBtntrn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtntrn_delete_Visible), 5, 0), true);
            if ( IsDsp() )
            {
               bttBtntrn_enter_Visible = 0;
               AssignProp("", false, bttBtntrn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtntrn_enter_Visible), 5, 0), true);
            }
            // Stops the values from being edited while a record is only being shown or deleted.
            DisableAttributes1R129( ) ;
         }
      }

      /// <summary>
      /// Adds a message only when the record is confirmed and no error was raised. Delete mode gets
      /// the delete-confirmation message; the other modes get the must-confirm message.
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
      /// The confirmation pass before the record is saved or deleted. Delete mode runs the delete
      /// controls; the other modes run the extended-table checks and then close their cursors.
      /// </summary>
      protected void CONFIRM_1R0( )
      {
         BeforeValidate1R129( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls1R129( ) ;
            }
            else
            {
               CheckExtendedTable1R129( ) ;
               CloseExtendedTableCursors1R129( ) ;
            }
         }
         // AnyError is tested again because the steps above may set it. Confirmation is granted
         // only if none of them reported an error.
         if ( AnyError == 0 )
         {
            IsConfirmed = 1;
            // Sends IsConfirmed to the client as an attribute, formatted with up to 4 digits.
            AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         }
      }

      /// <summary>
      /// Has no body, so calling it changes nothing.
      /// </summary>
      protected void ResetCaption1R0( )
      {
      }

      /// <summary>
      /// Start routine. It loads the WWP context and rebuilds AV13TrnContext from the XML stored
      /// under the session key "TrnContext". E121R2 later reads the Callerondelete flag from this
      /// object.
      /// </summary>
      protected void E111R2( )
      {
         /* Start Routine */
         returnInSub = false;
         new GeneXus.Programs.wwpbaseobjects.loadwwpcontext(context ).execute( out  AV10WWPContext) ;
         AV13TrnContext.FromXml(AV14WebSession.Get("TrnContext"), null, "", "");
      }

      /// <summary>
      /// After Trn routine. After a delete it opens otabiertasww.aspx, unless the transaction
      /// context says the caller handles deletes. In every mode it then sets empty return
      /// parameters, disables the form and sets nUserReturn.
      /// </summary>
      protected void E121R2( )
      {
         /* After Trn Routine */
         returnInSub = false;
         // Both conditions are needed: the mode must be "DLT" and Callerondelete must be false,
         // otherwise no redirect call is made.
         if ( ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) && ! AV13TrnContext.gxTpr_Callerondelete )
         {
            CallWebObject(formatLink("otabiertasww.aspx")) ;
            context.wjLocDisableFrm = 1;
         }
         context.setWebReturnParms(new Object[] {});
         context.setWebReturnParmsMetadata(new Object[] {});
         context.wjLocDisableFrm = 1;
         context.nUserReturn = 1;
         returnInSub = true;
      }

      /// <summary>
      /// Fills the Z-prefixed snapshot fields. With GX_JID 14 or 0 it copies the non-key fields;
      /// with -14 it copies all fields, including the three keys, from the current A values.
      /// </summary>
      protected void ZM1R129( short GX_JID )
      {
         if ( ( GX_JID == 14 ) || ( GX_JID == 0 ) )
         {
            // Outside insert mode the snapshot comes from the first row of the T001R3 buffers, so
            // that cursor must already have been read. In insert mode no stored row exists, so the
            // current A values are used.
            if ( ! IsIns( ) )
            {
               Z1383OTFechaEnvio = T001R3_A1383OTFechaEnvio[0];
               Z1384OTFechaIngreso = T001R3_A1384OTFechaIngreso[0];
               Z1385OTNombreTaller = T001R3_A1385OTNombreTaller[0];
               Z1386OTMarca = T001R3_A1386OTMarca[0];
               Z1387OTVIN = T001R3_A1387OTVIN[0];
               Z1388OTPatente = T001R3_A1388OTPatente[0];
               Z1389OTKilometraje = T001R3_A1389OTKilometraje[0];
               Z1390OTTipo = T001R3_A1390OTTipo[0];
               Z1391OTRutCliente = T001R3_A1391OTRutCliente[0];
               Z1404OTNombreCliente = T001R3_A1404OTNombreCliente[0];
               Z1392OTNombreAsesor = T001R3_A1392OTNombreAsesor[0];
               Z1393OT_TGT_AaK = T001R3_A1393OT_TGT_AaK[0];
               Z1394OT_TGT_Motor = T001R3_A1394OT_TGT_Motor[0];
               Z1395OT_TGT_Modelo = T001R3_A1395OT_TGT_Modelo[0];
               Z1396OT_TGT_CodigoModelo = T001R3_A1396OT_TGT_CodigoModelo[0];
               Z1397OT_TGT_Color = T001R3_A1397OT_TGT_Color[0];
               Z1398OT_TGT_Comision = T001R3_A1398OT_TGT_Comision[0];
               Z1399OT_TGT_Grupo = T001R3_A1399OT_TGT_Grupo[0];
               Z1400OT_TGT_Version = T001R3_A1400OT_TGT_Version[0];
               Z1401OT_TGT_VFABFAB = T001R3_A1401OT_TGT_VFABFAB[0];
               Z1402OT_FechaCarga = T001R3_A1402OT_FechaCarga[0];
               Z1403OT_HoraCarga = T001R3_A1403OT_HoraCarga[0];
               Z2VELRANEXGrupoID = T001R3_A2VELRANEXGrupoID[0];
            }
            else
            {
               Z1383OTFechaEnvio = A1383OTFechaEnvio;
               Z1384OTFechaIngreso = A1384OTFechaIngreso;
               Z1385OTNombreTaller = A1385OTNombreTaller;
               Z1386OTMarca = A1386OTMarca;
               Z1387OTVIN = A1387OTVIN;
               Z1388OTPatente = A1388OTPatente;
               Z1389OTKilometraje = A1389OTKilometraje;
               Z1390OTTipo = A1390OTTipo;
               Z1391OTRutCliente = A1391OTRutCliente;
               Z1404OTNombreCliente = A1404OTNombreCliente;
               Z1392OTNombreAsesor = A1392OTNombreAsesor;
               Z1393OT_TGT_AaK = A1393OT_TGT_AaK;
               Z1394OT_TGT_Motor = A1394OT_TGT_Motor;
               Z1395OT_TGT_Modelo = A1395OT_TGT_Modelo;
               Z1396OT_TGT_CodigoModelo = A1396OT_TGT_CodigoModelo;
               Z1397OT_TGT_Color = A1397OT_TGT_Color;
               Z1398OT_TGT_Comision = A1398OT_TGT_Comision;
               Z1399OT_TGT_Grupo = A1399OT_TGT_Grupo;
               Z1400OT_TGT_Version = A1400OT_TGT_Version;
               Z1401OT_TGT_VFABFAB = A1401OT_TGT_VFABFAB;
               Z1402OT_FechaCarga = A1402OT_FechaCarga;
               Z1403OT_HoraCarga = A1403OT_HoraCarga;
               Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
            }
         }
         // Load1R129 uses -14 right after a successful read, so the snapshot matches the loaded
         // row exactly.
         if ( GX_JID == -14 )
         {
            Z1380OTHDL = A1380OTHDL;
            Z1381OTAgente = A1381OTAgente;
            Z1382OTNumero = A1382OTNumero;
            Z1383OTFechaEnvio = A1383OTFechaEnvio;
            Z1384OTFechaIngreso = A1384OTFechaIngreso;
            Z1385OTNombreTaller = A1385OTNombreTaller;
            Z1386OTMarca = A1386OTMarca;
            Z1387OTVIN = A1387OTVIN;
            Z1388OTPatente = A1388OTPatente;
            Z1389OTKilometraje = A1389OTKilometraje;
            Z1390OTTipo = A1390OTTipo;
            Z1391OTRutCliente = A1391OTRutCliente;
            Z1404OTNombreCliente = A1404OTNombreCliente;
            Z1392OTNombreAsesor = A1392OTNombreAsesor;
            Z1393OT_TGT_AaK = A1393OT_TGT_AaK;
            Z1394OT_TGT_Motor = A1394OT_TGT_Motor;
            Z1395OT_TGT_Modelo = A1395OT_TGT_Modelo;
            Z1396OT_TGT_CodigoModelo = A1396OT_TGT_CodigoModelo;
            Z1397OT_TGT_Color = A1397OT_TGT_Color;
            Z1398OT_TGT_Comision = A1398OT_TGT_Comision;
            Z1399OT_TGT_Grupo = A1399OT_TGT_Grupo;
            Z1400OT_TGT_Version = A1400OT_TGT_Version;
            Z1401OT_TGT_VFABFAB = A1401OT_TGT_VFABFAB;
            Z1402OT_FechaCarga = A1402OT_FechaCarga;
            Z1403OT_HoraCarga = A1403OT_HoraCarga;
            Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
         }
      }

      /// <summary>
      /// Applies the incoming key values from AV7OTHDL, AV8OTAgente and AV9OTNumero. A key that is
      /// supplied is copied into its field and locked; an empty key leaves its field editable. The
      /// delete button is disabled first in every case.
      /// </summary>
      protected void standaloneNotModal( )
      {
         bttBtntrn_delete_Enabled = 0;
         AssignProp("", false, bttBtntrn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtntrn_delete_Enabled), 5, 0), true);
         // Example: AV7OTHDL = 5 sets A1380OTHDL to 5 and disables the field. AV7OTHDL = 0 leaves
         // A1380OTHDL untouched and enabled.
         if ( ! (0==AV7OTHDL) )
         {
            A1380OTHDL = AV7OTHDL;
            AssignAttri("", false, "A1380OTHDL", StringUtil.LTrimStr( (decimal)(A1380OTHDL), 6, 0));
         }
         if ( 0 == AV7OTHDL )
         {
            edtOTHDL_Enabled = 1;
            AssignProp("", false, edtOTHDL_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOTHDL_Enabled), 5, 0), true);
         }
         else
         {
            edtOTHDL_Enabled = 0;
            AssignProp("", false, edtOTHDL_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOTHDL_Enabled), 5, 0), true);
         }
         if ( ! (0==AV7OTHDL) )
         {
            edtOTHDL_Enabled = 0;
            AssignProp("", false, edtOTHDL_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOTHDL_Enabled), 5, 0), true);
         }
         // RTrim makes a value of only blanks count as empty. For example, "   " leaves the agent
         // field editable and does not overwrite A1381OTAgente.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8OTAgente)) )
         {
            A1381OTAgente = AV8OTAgente;
            AssignAttri("", false, "A1381OTAgente", A1381OTAgente);
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8OTAgente)) )
         {
            edtOTAgente_Enabled = 1;
            AssignProp("", false, edtOTAgente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOTAgente_Enabled), 5, 0), true);
         }
         else
         {
            edtOTAgente_Enabled = 0;
            AssignProp("", false, edtOTAgente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOTAgente_Enabled), 5, 0), true);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8OTAgente)) )
         {
            edtOTAgente_Enabled = 0;
            AssignProp("", false, edtOTAgente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOTAgente_Enabled), 5, 0), true);
         }
         // Applies the same rule to the number key: a non-blank value is copied in and its field
         // is locked.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9OTNumero)) )
         {
            A1382OTNumero = AV9OTNumero;
            AssignAttri("", false, "A1382OTNumero", A1382OTNumero);
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9OTNumero)) )
         {
            edtOTNumero_Enabled = 1;
            AssignProp("", false, edtOTNumero_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOTNumero_Enabled), 5, 0), true);
         }
         else
         {
            edtOTNumero_Enabled = 0;
            AssignProp("", false, edtOTNumero_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOTNumero_Enabled), 5, 0), true);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9OTNumero)) )
         {
            edtOTNumero_Enabled = 0;
            AssignProp("", false, edtOTNumero_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOTNumero_Enabled), 5, 0), true);
         }
      }

      /// <summary>
      /// The enter button is disabled only in display mode ("DSP"); every other mode enables it.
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
      /// Reads the row matching the three key fields with cursor 2 and fills every non-key field
      /// with its null flag. Each displayed value is pushed to the client, and the snapshot is then
      /// taken with ZM1R129(-14).
      /// </summary>
      protected void Load1R129( )
      {
         /* Using cursor T001R4 */
         pr_default.execute(2, new Object[] {A1380OTHDL, A1381OTAgente, A1382OTNumero});
         // Status 101 means no row was found. In that case RcdFound129 is not changed here and
         // keeps its earlier value.
         if ( (pr_default.getStatus(2) != 101) )
         {
            RcdFound129 = 1;
            A1383OTFechaEnvio = T001R4_A1383OTFechaEnvio[0];
            n1383OTFechaEnvio = T001R4_n1383OTFechaEnvio[0];
            // Dates are sent in the "99/99/9999" format. The null flag (n-prefixed) is stored next
            // to each value.
            AssignAttri("", false, "A1383OTFechaEnvio", context.localUtil.Format(A1383OTFechaEnvio, "99/99/9999"));
            A1384OTFechaIngreso = T001R4_A1384OTFechaIngreso[0];
            n1384OTFechaIngreso = T001R4_n1384OTFechaIngreso[0];
            AssignAttri("", false, "A1384OTFechaIngreso", context.localUtil.Format(A1384OTFechaIngreso, "99/99/9999"));
            A1385OTNombreTaller = T001R4_A1385OTNombreTaller[0];
            n1385OTNombreTaller = T001R4_n1385OTNombreTaller[0];
            AssignAttri("", false, "A1385OTNombreTaller", A1385OTNombreTaller);
            A1386OTMarca = T001R4_A1386OTMarca[0];
            n1386OTMarca = T001R4_n1386OTMarca[0];
            AssignAttri("", false, "A1386OTMarca", A1386OTMarca);
            A1387OTVIN = T001R4_A1387OTVIN[0];
            n1387OTVIN = T001R4_n1387OTVIN[0];
            AssignAttri("", false, "A1387OTVIN", A1387OTVIN);
            A1388OTPatente = T001R4_A1388OTPatente[0];
            n1388OTPatente = T001R4_n1388OTPatente[0];
            AssignAttri("", false, "A1388OTPatente", A1388OTPatente);
            A1389OTKilometraje = T001R4_A1389OTKilometraje[0];
            n1389OTKilometraje = T001R4_n1389OTKilometraje[0];
            // The mileage is sent as a number with up to 10 digits and no decimals.
            AssignAttri("", false, "A1389OTKilometraje", StringUtil.LTrimStr( (decimal)(A1389OTKilometraje), 10, 0));
            A1390OTTipo = T001R4_A1390OTTipo[0];
            n1390OTTipo = T001R4_n1390OTTipo[0];
            AssignAttri("", false, "A1390OTTipo", A1390OTTipo);
            A1391OTRutCliente = T001R4_A1391OTRutCliente[0];
            n1391OTRutCliente = T001R4_n1391OTRutCliente[0];
            AssignAttri("", false, "A1391OTRutCliente", A1391OTRutCliente);
            A1404OTNombreCliente = T001R4_A1404OTNombreCliente[0];
            n1404OTNombreCliente = T001R4_n1404OTNombreCliente[0];
            AssignAttri("", false, "A1404OTNombreCliente", A1404OTNombreCliente);
            A1392OTNombreAsesor = T001R4_A1392OTNombreAsesor[0];
            n1392OTNombreAsesor = T001R4_n1392OTNombreAsesor[0];
            AssignAttri("", false, "A1392OTNombreAsesor", A1392OTNombreAsesor);
            A1393OT_TGT_AaK = T001R4_A1393OT_TGT_AaK[0];
            n1393OT_TGT_AaK = T001R4_n1393OT_TGT_AaK[0];
            AssignAttri("", false, "A1393OT_TGT_AaK", context.localUtil.Format(A1393OT_TGT_AaK, "99/99/9999"));
            A1394OT_TGT_Motor = T001R4_A1394OT_TGT_Motor[0];
            n1394OT_TGT_Motor = T001R4_n1394OT_TGT_Motor[0];
            AssignAttri("", false, "A1394OT_TGT_Motor", A1394OT_TGT_Motor);
            A1395OT_TGT_Modelo = T001R4_A1395OT_TGT_Modelo[0];
            n1395OT_TGT_Modelo = T001R4_n1395OT_TGT_Modelo[0];
            AssignAttri("", false, "A1395OT_TGT_Modelo", A1395OT_TGT_Modelo);
            A1396OT_TGT_CodigoModelo = T001R4_A1396OT_TGT_CodigoModelo[0];
            n1396OT_TGT_CodigoModelo = T001R4_n1396OT_TGT_CodigoModelo[0];
            AssignAttri("", false, "A1396OT_TGT_CodigoModelo", A1396OT_TGT_CodigoModelo);
            A1397OT_TGT_Color = T001R4_A1397OT_TGT_Color[0];
            n1397OT_TGT_Color = T001R4_n1397OT_TGT_Color[0];
            AssignAttri("", false, "A1397OT_TGT_Color", A1397OT_TGT_Color);
            A1398OT_TGT_Comision = T001R4_A1398OT_TGT_Comision[0];
            n1398OT_TGT_Comision = T001R4_n1398OT_TGT_Comision[0];
            AssignAttri("", false, "A1398OT_TGT_Comision", A1398OT_TGT_Comision);
            A1399OT_TGT_Grupo = T001R4_A1399OT_TGT_Grupo[0];
            n1399OT_TGT_Grupo = T001R4_n1399OT_TGT_Grupo[0];
            AssignAttri("", false, "A1399OT_TGT_Grupo", A1399OT_TGT_Grupo);
            A1400OT_TGT_Version = T001R4_A1400OT_TGT_Version[0];
            n1400OT_TGT_Version = T001R4_n1400OT_TGT_Version[0];
            AssignAttri("", false, "A1400OT_TGT_Version", A1400OT_TGT_Version);
            A1401OT_TGT_VFABFAB = T001R4_A1401OT_TGT_VFABFAB[0];
            n1401OT_TGT_VFABFAB = T001R4_n1401OT_TGT_VFABFAB[0];
            AssignAttri("", false, "A1401OT_TGT_VFABFAB", A1401OT_TGT_VFABFAB);
            A1402OT_FechaCarga = T001R4_A1402OT_FechaCarga[0];
            n1402OT_FechaCarga = T001R4_n1402OT_FechaCarga[0];
            AssignAttri("", false, "A1402OT_FechaCarga", context.localUtil.Format(A1402OT_FechaCarga, "99/99/9999"));
            A1403OT_HoraCarga = T001R4_A1403OT_HoraCarga[0];
            n1403OT_HoraCarga = T001R4_n1403OT_HoraCarga[0];
            AssignAttri("", false, "A1403OT_HoraCarga", A1403OT_HoraCarga);
            // The group id is loaded with its null flag but, unlike the other fields, is not
            // pushed to the client.
            A2VELRANEXGrupoID = T001R4_A2VELRANEXGrupoID[0];
            n2VELRANEXGrupoID = T001R4_n2VELRANEXGrupoID[0];
            ZM1R129( -14) ;
         }
         // The cursor is closed whether or not a row was found, before the on-load actions run.
         pr_default.close(2);
         OnLoadActions1R129( ) ;
      }

      protected void OnLoadActions1R129( )
      {
      }

      /// <summary>
      /// Validates the four date fields. An empty date (DateTime.MinValue) passes. Any other date
      /// must fall on or after 1 January 1753, with the time part ignored.
      /// </summary>
      protected void CheckExtendedTable1R129( )
      {
         // Clears the dirty flag, sets Gx_BScreen and reapplies the mode-based enter-button state
         // before the checks run.
         nIsDirty_129 = 0;
         Gx_BScreen = 1;
         standaloneModal( ) ;
         // Example: 31 December 1752 fails, adds an "OutOfRange" message tied to OTFECHAENVIO,
         // sets AnyError and moves focus to this field. 1 January 1753 passes.
         if ( ! ( (DateTime.MinValue==A1383OTFechaEnvio) || ( DateTimeUtil.ResetTime ( A1383OTFechaEnvio ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fecha Envio fuera de rango", "OutOfRange", 1, "OTFECHAENVIO");
            AnyError = 1;
            // Each failing check overwrites GX_FocusControl. If both this date and the load date
            // fail, focus ends on the load date, the last one checked.
            GX_FocusControl = edtOTFechaEnvio_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ! ( (DateTime.MinValue==A1384OTFechaIngreso) || ( DateTimeUtil.ResetTime ( A1384OTFechaIngreso ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fecha Ingreso fuera de rango", "OutOfRange", 1, "OTFECHAINGRESO");
            AnyError = 1;
            GX_FocusControl = edtOTFechaIngreso_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ! ( (DateTime.MinValue==A1393OT_TGT_AaK) || ( DateTimeUtil.ResetTime ( A1393OT_TGT_AaK ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo AaK fuera de rango", "OutOfRange", 1, "OT_TGT_AAK");
            AnyError = 1;
            GX_FocusControl = edtOT_TGT_AaK_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ! ( (DateTime.MinValue==A1402OT_FechaCarga) || ( DateTimeUtil.ResetTime ( A1402OT_FechaCarga ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fecha Carga fuera de rango", "OutOfRange", 1, "OT_FECHACARGA");
            AnyError = 1;
            GX_FocusControl = edtOT_FechaCarga_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      protected void CloseExtendedTableCursors1R129( )
      {
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Checks only whether a row with the three key values exists, using cursor 3. It sets
      /// RcdFound129 to 1 or 0 and loads no fields.
      /// </summary>
      protected void GetKey1R129( )
      {
         /* Using cursor T001R3 */
         pr_default.execute(3, new Object[] {A1380OTHDL, A1381OTAgente, A1382OTNumero});
         // Status 101 from the cursor means no matching row, which gives RcdFound129 = 0.
         if ( (pr_default.getStatus(3) != 101) )
         {
            RcdFound129 = 1;
         }
         else
         {
            RcdFound129 = 0;
         }
         // Cursor 3 is closed after either result so that later executions start fresh.
         pr_default.close(3);
      }
   }

}
