/*
 * Performs the insert, update and delete steps of a web transaction on the
 * RENRETIA_VENTAS_MOSTRADOR table, whose rows are keyed by A1tbCountry, A2VELRANEXGrupoID,
 * A456VM_CodigoDealer, A337VM_CodigoAlmacen and A340VM_SerieNumero. Insert0B47, Update0B47 and
 * delete each check authorization, then run validation and hook steps that share the AnyError
 * flag: once a step sets it to 1, the later writes are skipped. Update and delete call
 * CheckOptimisticConcurrency0B47 first, which rereads the stored row and compares it with the
 * values kept from when the record was loaded. Each write runs a numbered pr_default cursor, and
 * its status code is turned into a message in GX_msglist.
 */
using System;
using System.Drawing.Printing;
using System.Xml.Serialization;
using System.Timers;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Graphics;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.XML;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.SessionState;

namespace GeneXus.Programs {
   public partial class renretia_ventas_mostrador : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Detects whether the stored row differs from the values this form loaded, so a stale edit
      /// is rejected instead of overwriting another change. The Z-prefixed fields are the loaded
      /// values, logged as "Old". The T000B2_ arrays hold the row read by cursor 0, logged as
      /// "Current", always read at index 0. The method reports problems only through GX_msglist and
      /// AnyError = 1, so callers must test AnyError afterwards.
      /// </summary>
      protected void CheckOptimisticConcurrency0B47( )
      {
         // In insert mode the whole check is skipped, and only the other modes compare against a
         // stored row.
         if ( ! IsIns( ) )
         {
            /* Using cursor T000B2 */
            pr_default.execute(0, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A456VM_CodigoDealer, A337VM_CodigoAlmacen, A340VM_SerieNumero});
            // Status 103 is reported as a locked record. It sets AnyError and skips the field
            // comparison.
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"RENRETIA_VENTAS_MOSTRADOR"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // Gx_longc gathers the result of the long comparison, which is split over several
               // conditions. It must be reset here so a value left from an earlier call cannot
               // mark an unchanged row as changed.
               Gx_longc = false;
               // Status 101 counts as a change just like a differing field. Strings are compared
               // with StringUtil.StrCmp, and numeric values with !=.
               if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z338VM_NombreAlmacen, T000B2_A338VM_NombreAlmacen[0]) != 0 ) || ( Z339VM_ImporteTotal != T000B2_A339VM_ImporteTotal[0] ) || ( StringUtil.StrCmp(Z457VM_NombreCliente, T000B2_A457VM_NombreCliente[0]) != 0 ) || ( StringUtil.StrCmp(Z458VM_PrimerApellido, T000B2_A458VM_PrimerApellido[0]) != 0 ) || ( StringUtil.StrCmp(Z459VM_SegundoApellido, T000B2_A459VM_SegundoApellido[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               // The later condition groups only ever set Gx_longc to true and never clear it.
               // Whichever group finds a difference, the flag ends up true.
               if ( ! Gx_longc && ( StringUtil.StrCmp(Z460VM_NombreEmpresa, T000B2_A460VM_NombreEmpresa[0]) != 0 ) || ( StringUtil.StrCmp(Z461VM_DireccionCompleta, T000B2_A461VM_DireccionCompleta[0]) != 0 ) || ( Z346VM_CP != T000B2_A346VM_CP[0] ) || ( Z462VM_Comuna != T000B2_A462VM_Comuna[0] ) || ( StringUtil.StrCmp(Z463VM_Localidad, T000B2_A463VM_Localidad[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( ! Gx_longc && ( StringUtil.StrCmp(Z464VM_Provincia, T000B2_A464VM_Provincia[0]) != 0 ) || ( StringUtil.StrCmp(Z465VM_Pais, T000B2_A465VM_Pais[0]) != 0 ) || ( StringUtil.StrCmp(Z466VM_TelefonoFijoCliente, T000B2_A466VM_TelefonoFijoCliente[0]) != 0 ) || ( StringUtil.StrCmp(Z467VM_TelefonoMovilCliente, T000B2_A467VM_TelefonoMovilCliente[0]) != 0 ) || ( StringUtil.StrCmp(Z468VM_EmailCliente, T000B2_A468VM_EmailCliente[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( ! Gx_longc && ( StringUtil.StrCmp(Z469VM_RutCliente, T000B2_A469VM_RutCliente[0]) != 0 ) || ( StringUtil.StrCmp(Z470VM_AutorizacionTDP, T000B2_A470VM_AutorizacionTDP[0]) != 0 ) || ( StringUtil.StrCmp(Z356VM_Codigorepuesto, T000B2_A356VM_Codigorepuesto[0]) != 0 ) || ( StringUtil.StrCmp(Z357VM_NombreRepuesto, T000B2_A357VM_NombreRepuesto[0]) != 0 ) || ( StringUtil.StrCmp(Z358VM_FamiliaRepuesto, T000B2_A358VM_FamiliaRepuesto[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               // The final test combines Gx_longc with the remaining quantity, price, load date,
               // load time and Homologado fields. A difference in any single compared field
               // rejects the save. For example, a loaded Z331VM_Cantidad of 2 against a stored 3
               // makes this true.
               if ( Gx_longc || ( Z331VM_Cantidad != T000B2_A331VM_Cantidad[0] ) || ( Z359VM_PrecioUnitario != T000B2_A359VM_PrecioUnitario[0] ) || ( DateTimeUtil.ResetTime(Z1184VM_CargaFecha) != DateTimeUtil.ResetTime(T000B2_A1184VM_CargaFecha[0]) ) || ( StringUtil.StrCmp(Z1185VM_CargaHora, T000B2_A1185VM_CargaHora[0]) != 0 ) || ( Z1186VM_Homologado != T000B2_A1186VM_Homologado[0] ) )
               {
                  // The logging below repeats the comparisons field by field, so the log names
                  // exactly which columns differ. With the quantity example, only VM_Cantidad is
                  // logged, with Old 2 and Current 3. When the 101 status caused the rejection,
                  // none of these blocks may write anything.
                  if ( StringUtil.StrCmp(Z338VM_NombreAlmacen, T000B2_A338VM_NombreAlmacen[0]) != 0 )
                  {
                     GXUtil.WriteLog("renretia_ventas_mostrador:[seudo value changed for attri]"+"VM_NombreAlmacen");
                     GXUtil.WriteLogRaw("Old: ",Z338VM_NombreAlmacen);
                     GXUtil.WriteLogRaw("Current: ",T000B2_A338VM_NombreAlmacen[0]);
                  }
                  if ( Z339VM_ImporteTotal != T000B2_A339VM_ImporteTotal[0] )
                  {
                     GXUtil.WriteLog("renretia_ventas_mostrador:[seudo value changed for attri]"+"VM_ImporteTotal");
                     GXUtil.WriteLogRaw("Old: ",Z339VM_ImporteTotal);
                     GXUtil.WriteLogRaw("Current: ",T000B2_A339VM_ImporteTotal[0]);
                  }
                  if ( StringUtil.StrCmp(Z457VM_NombreCliente, T000B2_A457VM_NombreCliente[0]) != 0 )
                  {
                     GXUtil.WriteLog("renretia_ventas_mostrador:[seudo value changed for attri]"+"VM_NombreCliente");
                     GXUtil.WriteLogRaw("Old: ",Z457VM_NombreCliente);
                     GXUtil.WriteLogRaw("Current: ",T000B2_A457VM_NombreCliente[0]);
                  }
                  if ( StringUtil.StrCmp(Z458VM_PrimerApellido, T000B2_A458VM_PrimerApellido[0]) != 0 )
                  {
                     GXUtil.WriteLog("renretia_ventas_mostrador:[seudo value changed for attri]"+"VM_PrimerApellido");
                     GXUtil.WriteLogRaw("Old: ",Z458VM_PrimerApellido);
                     GXUtil.WriteLogRaw("Current: ",T000B2_A458VM_PrimerApellido[0]);
                  }
                  if ( StringUtil.StrCmp(Z459VM_SegundoApellido, T000B2_A459VM_SegundoApellido[0]) != 0 )
                  {
                     GXUtil.WriteLog("renretia_ventas_mostrador:[seudo value changed for attri]"+"VM_SegundoApellido");
                     GXUtil.WriteLogRaw("Old: ",Z459VM_SegundoApellido);
                     GXUtil.WriteLogRaw("Current: ",T000B2_A459VM_SegundoApellido[0]);
                  }
                  if ( StringUtil.StrCmp(Z460VM_NombreEmpresa, T000B2_A460VM_NombreEmpresa[0]) != 0 )
                  {
                     GXUtil.WriteLog("renretia_ventas_mostrador:[seudo value changed for attri]"+"VM_NombreEmpresa");
                     GXUtil.WriteLogRaw("Old: ",Z460VM_NombreEmpresa);
                     GXUtil.WriteLogRaw("Current: ",T000B2_A460VM_NombreEmpresa[0]);
                  }
                  if ( StringUtil.StrCmp(Z461VM_DireccionCompleta, T000B2_A461VM_DireccionCompleta[0]) != 0 )
                  {
                     GXUtil.WriteLog("renretia_ventas_mostrador:[seudo value changed for attri]"+"VM_DireccionCompleta");
                     GXUtil.WriteLogRaw("Old: ",Z461VM_DireccionCompleta);
                     GXUtil.WriteLogRaw("Current: ",T000B2_A461VM_DireccionCompleta[0]);
                  }
                  if ( Z346VM_CP != T000B2_A346VM_CP[0] )
                  {
                     GXUtil.WriteLog("renretia_ventas_mostrador:[seudo value changed for attri]"+"VM_CP");
                     GXUtil.WriteLogRaw("Old: ",Z346VM_CP);
                     GXUtil.WriteLogRaw("Current: ",T000B2_A346VM_CP[0]);
                  }
                  if ( Z462VM_Comuna != T000B2_A462VM_Comuna[0] )
                  {
                     GXUtil.WriteLog("renretia_ventas_mostrador:[seudo value changed for attri]"+"VM_Comuna");
                     GXUtil.WriteLogRaw("Old: ",Z462VM_Comuna);
                     GXUtil.WriteLogRaw("Current: ",T000B2_A462VM_Comuna[0]);
                  }
                  if ( StringUtil.StrCmp(Z463VM_Localidad, T000B2_A463VM_Localidad[0]) != 0 )
                  {
                     GXUtil.WriteLog("renretia_ventas_mostrador:[seudo value changed for attri]"+"VM_Localidad");
                     GXUtil.WriteLogRaw("Old: ",Z463VM_Localidad);
                     GXUtil.WriteLogRaw("Current: ",T000B2_A463VM_Localidad[0]);
                  }
                  if ( StringUtil.StrCmp(Z464VM_Provincia, T000B2_A464VM_Provincia[0]) != 0 )
                  {
                     GXUtil.WriteLog("renretia_ventas_mostrador:[seudo value changed for attri]"+"VM_Provincia");
                     GXUtil.WriteLogRaw("Old: ",Z464VM_Provincia);
                     GXUtil.WriteLogRaw("Current: ",T000B2_A464VM_Provincia[0]);
                  }
                  if ( StringUtil.StrCmp(Z465VM_Pais, T000B2_A465VM_Pais[0]) != 0 )
                  {
                     GXUtil.WriteLog("renretia_ventas_mostrador:[seudo value changed for attri]"+"VM_Pais");
                     GXUtil.WriteLogRaw("Old: ",Z465VM_Pais);
                     GXUtil.WriteLogRaw("Current: ",T000B2_A465VM_Pais[0]);
                  }
                  if ( StringUtil.StrCmp(Z466VM_TelefonoFijoCliente, T000B2_A466VM_TelefonoFijoCliente[0]) != 0 )
                  {
                     GXUtil.WriteLog("renretia_ventas_mostrador:[seudo value changed for attri]"+"VM_TelefonoFijoCliente");
                     GXUtil.WriteLogRaw("Old: ",Z466VM_TelefonoFijoCliente);
                     GXUtil.WriteLogRaw("Current: ",T000B2_A466VM_TelefonoFijoCliente[0]);
                  }
                  if ( StringUtil.StrCmp(Z467VM_TelefonoMovilCliente, T000B2_A467VM_TelefonoMovilCliente[0]) != 0 )
                  {
                     GXUtil.WriteLog("renretia_ventas_mostrador:[seudo value changed for attri]"+"VM_TelefonoMovilCliente");
                     GXUtil.WriteLogRaw("Old: ",Z467VM_TelefonoMovilCliente);
                     GXUtil.WriteLogRaw("Current: ",T000B2_A467VM_TelefonoMovilCliente[0]);
                  }
                  if ( StringUtil.StrCmp(Z468VM_EmailCliente, T000B2_A468VM_EmailCliente[0]) != 0 )
                  {
                     GXUtil.WriteLog("renretia_ventas_mostrador:[seudo value changed for attri]"+"VM_EmailCliente");
                     GXUtil.WriteLogRaw("Old: ",Z468VM_EmailCliente);
                     GXUtil.WriteLogRaw("Current: ",T000B2_A468VM_EmailCliente[0]);
                  }
                  if ( StringUtil.StrCmp(Z469VM_RutCliente, T000B2_A469VM_RutCliente[0]) != 0 )
                  {
                     GXUtil.WriteLog("renretia_ventas_mostrador:[seudo value changed for attri]"+"VM_RutCliente");
                     GXUtil.WriteLogRaw("Old: ",Z469VM_RutCliente);
                     GXUtil.WriteLogRaw("Current: ",T000B2_A469VM_RutCliente[0]);
                  }
                  if ( StringUtil.StrCmp(Z470VM_AutorizacionTDP, T000B2_A470VM_AutorizacionTDP[0]) != 0 )
                  {
                     GXUtil.WriteLog("renretia_ventas_mostrador:[seudo value changed for attri]"+"VM_AutorizacionTDP");
                     GXUtil.WriteLogRaw("Old: ",Z470VM_AutorizacionTDP);
                     GXUtil.WriteLogRaw("Current: ",T000B2_A470VM_AutorizacionTDP[0]);
                  }
                  if ( StringUtil.StrCmp(Z356VM_Codigorepuesto, T000B2_A356VM_Codigorepuesto[0]) != 0 )
                  {
                     GXUtil.WriteLog("renretia_ventas_mostrador:[seudo value changed for attri]"+"VM_Codigorepuesto");
                     GXUtil.WriteLogRaw("Old: ",Z356VM_Codigorepuesto);
                     GXUtil.WriteLogRaw("Current: ",T000B2_A356VM_Codigorepuesto[0]);
                  }
                  if ( StringUtil.StrCmp(Z357VM_NombreRepuesto, T000B2_A357VM_NombreRepuesto[0]) != 0 )
                  {
                     GXUtil.WriteLog("renretia_ventas_mostrador:[seudo value changed for attri]"+"VM_NombreRepuesto");
                     GXUtil.WriteLogRaw("Old: ",Z357VM_NombreRepuesto);
                     GXUtil.WriteLogRaw("Current: ",T000B2_A357VM_NombreRepuesto[0]);
                  }
                  if ( StringUtil.StrCmp(Z358VM_FamiliaRepuesto, T000B2_A358VM_FamiliaRepuesto[0]) != 0 )
                  {
                     GXUtil.WriteLog("renretia_ventas_mostrador:[seudo value changed for attri]"+"VM_FamiliaRepuesto");
                     GXUtil.WriteLogRaw("Old: ",Z358VM_FamiliaRepuesto);
                     GXUtil.WriteLogRaw("Current: ",T000B2_A358VM_FamiliaRepuesto[0]);
                  }
                  // Quantity and price are compared numerically, so a formatting difference cannot
                  // trigger a change. Only a different value does.
                  if ( Z331VM_Cantidad != T000B2_A331VM_Cantidad[0] )
                  {
                     GXUtil.WriteLog("renretia_ventas_mostrador:[seudo value changed for attri]"+"VM_Cantidad");
                     GXUtil.WriteLogRaw("Old: ",Z331VM_Cantidad);
                     GXUtil.WriteLogRaw("Current: ",T000B2_A331VM_Cantidad[0]);
                  }
                  if ( Z359VM_PrecioUnitario != T000B2_A359VM_PrecioUnitario[0] )
                  {
                     GXUtil.WriteLog("renretia_ventas_mostrador:[seudo value changed for attri]"+"VM_PrecioUnitario");
                     GXUtil.WriteLogRaw("Old: ",Z359VM_PrecioUnitario);
                     GXUtil.WriteLogRaw("Current: ",T000B2_A359VM_PrecioUnitario[0]);
                  }
                  // ResetTime drops the time part on both sides, so only the calendar day of the
                  // load date matters. For example, 10:00 and 15:00 on the same day compare equal.
                  // The load time is checked separately as a string in VM_CargaHora.
                  if ( DateTimeUtil.ResetTime(Z1184VM_CargaFecha) != DateTimeUtil.ResetTime(T000B2_A1184VM_CargaFecha[0]) )
                  {
                     GXUtil.WriteLog("renretia_ventas_mostrador:[seudo value changed for attri]"+"VM_CargaFecha");
                     GXUtil.WriteLogRaw("Old: ",Z1184VM_CargaFecha);
                     GXUtil.WriteLogRaw("Current: ",T000B2_A1184VM_CargaFecha[0]);
                  }
                  if ( StringUtil.StrCmp(Z1185VM_CargaHora, T000B2_A1185VM_CargaHora[0]) != 0 )
                  {
                     GXUtil.WriteLog("renretia_ventas_mostrador:[seudo value changed for attri]"+"VM_CargaHora");
                     GXUtil.WriteLogRaw("Old: ",Z1185VM_CargaHora);
                     GXUtil.WriteLogRaw("Current: ",T000B2_A1185VM_CargaHora[0]);
                  }
                  if ( Z1186VM_Homologado != T000B2_A1186VM_Homologado[0] )
                  {
                     GXUtil.WriteLog("renretia_ventas_mostrador:[seudo value changed for attri]"+"VM_Homologado");
                     GXUtil.WriteLogRaw("Old: ",Z1186VM_Homologado);
                     GXUtil.WriteLogRaw("Current: ",T000B2_A1186VM_Homologado[0]);
                  }
                  // A single RecordWasChanged message is added however many fields differ, so the
                  // user sees one error and the details go only to the log.
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"RENRETIA_VENTAS_MOSTRADOR"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
                  // The return leaves at once with AnyError set. Update0B47 and delete then skip
                  // their database writes.
                  return  ;
               }
               else
               {
               }
            }
         }
      }

      /// <summary>
      /// Adds a new row. It runs authorization, BeforeValidate0B47 and CheckExtendedTable0B47, then
      /// the concurrency and confirm hooks, and finally insert cursor 8. Each stage runs only while
      /// AnyError is still 0.
      /// </summary>
      protected void Insert0B47( )
      {
         // An unauthorized caller gets GXM_notauthorized and returns before any validation.
         // Because of that early return, CloseExtendedTableCursors0B47 is not reached on this
         // path.
         if ( ! IsAuthorized("renretia_ventas_mostrador_Insert") )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
            AnyError = 1;
            return  ;
         }
         // Validation comes before ZM0B47 and the cursor call. If BeforeValidate0B47 or
         // CheckExtendedTable0B47 set AnyError, nothing is written, and EndLevel0B47 is not called
         // on this path.
         BeforeValidate0B47( ) ;
         if ( AnyError == 0 )
         {
            /* Load Iteration */
            CheckExtendedTable0B47( ) ;
         }
         if ( AnyError == 0 )
         {
            // ZM0B47 is called with 0 just before the concurrency step on the insert path. What it
            // does is defined elsewhere in the class.
            ZM0B47( 0) ;
            // Because of the IsIns() test inside, this call compares nothing when the form is in
            // insert mode.
            CheckOptimisticConcurrency0B47( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0B47( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0B47( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000B23 */
                     pr_default.execute(8, new Object[] {A456VM_CodigoDealer, A337VM_CodigoAlmacen, A340VM_SerieNumero, n338VM_NombreAlmacen, A338VM_NombreAlmacen, n339VM_ImporteTotal, A339VM_ImporteTotal, n457VM_NombreCliente, A457VM_NombreCliente, n458VM_PrimerApellido, A458VM_PrimerApellido, n459VM_SegundoApellido, A459VM_SegundoApellido, n460VM_NombreEmpresa, A460VM_NombreEmpresa, n461VM_DireccionCompleta, A461VM_DireccionCompleta, n346VM_CP, A346VM_CP, n462VM_Comuna, A462VM_Comuna, n463VM_Localidad, A463VM_Localidad, n464VM_Provincia, A464VM_Provincia, n465VM_Pais, A465VM_Pais, n466VM_TelefonoFijoCliente, A466VM_TelefonoFijoCliente, n467VM_TelefonoMovilCliente, A467VM_TelefonoMovilCliente, n468VM_EmailCliente, A468VM_EmailCliente, n469VM_RutCliente, A469VM_RutCliente, n470VM_AutorizacionTDP, A470VM_AutorizacionTDP, n356VM_Codigorepuesto, A356VM_Codigorepuesto, n357VM_NombreRepuesto, A357VM_NombreRepuesto, n358VM_FamiliaRepuesto, A358VM_FamiliaRepuesto, n331VM_Cantidad, A331VM_Cantidad, n359VM_PrecioUnitario, A359VM_PrecioUnitario, n1184VM_CargaFecha, A1184VM_CargaFecha, n1185VM_CargaHora, A1185VM_CargaHora, n1186VM_Homologado, A1186VM_Homologado, A1tbCountry, A2VELRANEXGrupoID});
                     // Cursor 8 takes its values by position. Each nullable column is passed as
                     // its n-prefixed null flag followed by the value, and the key parts come in a
                     // different order than in the other cursors. Any change to the argument list
                     // must keep that order.
                     pr_default.close(8);
                     // The table is marked as updated in the smart cache before the status is
                     // examined, so this runs even when the insert reports a duplicate.
                     dsDefault.SmartCacheProvider.SetUpdated("RENRETIA_VENTAS_MOSTRADOR");
                     // Status 1 from the insert cursor is reported as a duplicate primary key, so
                     // no separate existence check is made before inserting.
                     if ( (pr_default.getStatus(8) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     else
                     {
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // On success the message text and code are stored in endTrnMsgTxt and
                           // endTrnMsgCod rather than added to GX_msglist. ResetCaption0B0 then
                           // runs.
                           endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                           endTrnMsgCod = "SuccessfullyAdded";
                           ResetCaption0B0( ) ;
                        }
                     }
                  }
                  else
                  {
                     // This branch runs when BeforeInsert0B47 left AnyError set. It adds a generic
                     // unexpected-error message on top of whatever that hook reported.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // When the concurrency or confirm steps fail, Load0B47 is called instead of
               // inserting. What it loads is defined elsewhere in the class.
               Load0B47( ) ;
            }
            // EndLevel0B47 runs whether or not the insert succeeded, but only if validation
            // passed.
            EndLevel0B47( ) ;
         }
         // The extended-table cursors are closed on every path that gets past the authorization
         // check, including validation failure.
         CloseExtendedTableCursors0B47( ) ;
      }

      /// <summary>
      /// Writes the edited values over the existing row. The steps mirror Insert0B47, with
      /// BeforeUpdate0B47 and update cursor 9 in place of the insert steps, and without the ZM0B47
      /// call.
      /// </summary>
      protected void Update0B47( )
      {
         if ( ! IsAuthorized("renretia_ventas_mostrador_Update") )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
            AnyError = 1;
            return  ;
         }
         // As in insert, failed validation skips the concurrency check, the write and
         // EndLevel0B47. Only CloseExtendedTableCursors0B47 still runs.
         BeforeValidate0B47( ) ;
         if ( AnyError == 0 )
         {
            /* Load Iteration */
            CheckExtendedTable0B47( ) ;
         }
         if ( AnyError == 0 )
         {
            // Here the concurrency check is active, because update mode is not insert mode. A row
            // changed since loading stops the update before cursor 9 runs.
            CheckOptimisticConcurrency0B47( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0B47( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate0B47( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000B24 */
                     pr_default.execute(9, new Object[] {n338VM_NombreAlmacen, A338VM_NombreAlmacen, n339VM_ImporteTotal, A339VM_ImporteTotal, n457VM_NombreCliente, A457VM_NombreCliente, n458VM_PrimerApellido, A458VM_PrimerApellido, n459VM_SegundoApellido, A459VM_SegundoApellido, n460VM_NombreEmpresa, A460VM_NombreEmpresa, n461VM_DireccionCompleta, A461VM_DireccionCompleta, n346VM_CP, A346VM_CP, n462VM_Comuna, A462VM_Comuna, n463VM_Localidad, A463VM_Localidad, n464VM_Provincia, A464VM_Provincia, n465VM_Pais, A465VM_Pais, n466VM_TelefonoFijoCliente, A466VM_TelefonoFijoCliente, n467VM_TelefonoMovilCliente, A467VM_TelefonoMovilCliente, n468VM_EmailCliente, A468VM_EmailCliente, n469VM_RutCliente, A469VM_RutCliente, n470VM_AutorizacionTDP, A470VM_AutorizacionTDP, n356VM_Codigorepuesto, A356VM_Codigorepuesto, n357VM_NombreRepuesto, A357VM_NombreRepuesto, n358VM_FamiliaRepuesto, A358VM_FamiliaRepuesto, n331VM_Cantidad, A331VM_Cantidad, n359VM_PrecioUnitario, A359VM_PrecioUnitario, n1184VM_CargaFecha, A1184VM_CargaFecha, n1185VM_CargaHora, A1185VM_CargaHora, n1186VM_Homologado, A1186VM_Homologado, A1tbCountry, A2VELRANEXGrupoID, A456VM_CodigoDealer, A337VM_CodigoAlmacen, A340VM_SerieNumero});
                     // Cursor 9 gets all non-key values with their null flags first and the five
                     // key values last. The key values select the row, and the rest are the new
                     // column values.
                     pr_default.close(9);
                     dsDefault.SmartCacheProvider.SetUpdated("RENRETIA_VENTAS_MOSTRADOR");
                     // Status 103 is reported as a locked row. AnyError stays set, so the else
                     // branch further down also adds GXM_unexp, and the user sees both messages.
                     if ( (pr_default.getStatus(9) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"RENRETIA_VENTAS_MOSTRADOR"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     // DeferredUpdate0B47 is called even after a lock failure. Its body is empty,
                     // so it changes nothing.
                     DeferredUpdate0B47( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // Only in update or delete mode, and only with no error, is
                           // context.nUserReturn set to 1.
                           if ( IsUpd() || IsDlt() )
                           {
                              if ( AnyError == 0 )
                              {
                                 context.nUserReturn = 1;
                              }
                           }
                        }
                     }
                     else
                     {
                        // This branch runs whenever AnyError is set after the write, including the
                        // locked-row case above.
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            // EndLevel0B47 runs after any update attempt that passed validation, successful or
            // not.
            EndLevel0B47( ) ;
         }
         CloseExtendedTableCursors0B47( ) ;
      }

      /// <summary>
      /// This method has an empty body. Update0B47 calls it after the write cursor without relying
      /// on any effect.
      /// </summary>
      protected void DeferredUpdate0B47( )
      {
      }

      /// <summary>
      /// Removes the row identified by the five key fields. The steps are authorization,
      /// BeforeValidate0B47, the concurrency check, OnDeleteControls0B47, the confirm and
      /// BeforeDelete0B47 hooks, and then delete cursor 10. CheckExtendedTable0B47 is not called on
      /// this path.
      /// </summary>
      protected void delete( )
      {
         if ( ! IsAuthorized("renretia_ventas_mostrador_Delete") )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
            AnyError = 1;
            return  ;
         }
         // Validation runs before the concurrency check, and the check is skipped if validation
         // set AnyError.
         BeforeValidate0B47( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0B47( ) ;
         }
         if ( AnyError == 0 )
         {
            // OnDeleteControls0B47 runs after a successful concurrency check and before
            // AfterConfirm0B47, so standaloneModal sees the row as it was confirmed.
            OnDeleteControls0B47( ) ;
            AfterConfirm0B47( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0B47( ) ;
               if ( AnyError == 0 )
               {
                  /* No cascading delete specified. */
                  /* Using cursor T000B25 */
                  pr_default.execute(10, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A456VM_CodigoDealer, A337VM_CodigoAlmacen, A340VM_SerieNumero});
                  // Cursor 10 is closed straight after executing. Unlike insert and update, its
                  // status is never read, so a delete that removes no row raises no message here.
                  pr_default.close(10);
                  // The cache is marked as updated on every execution of cursor 10, whatever the
                  // delete affected.
                  dsDefault.SmartCacheProvider.SetUpdated("RENRETIA_VENTAS_MOSTRADOR");
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        if ( IsUpd() || IsDlt() )
                        {
                           if ( AnyError == 0 )
                           {
                              context.nUserReturn = 1;
                           }
                        }
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         // Gx_mode is saved in sMode47 and forced to "DLT" only around EndLevel0B47, so that call
         // always runs in delete mode. The original mode is then restored. AssignAttri is called
         // after each change so the page attribute follows the field.
         sMode47 = Gx_mode;
         // This block runs after the authorization check whether or not the delete succeeded, so
         // EndLevel0B47 also runs on validation or concurrency failure.
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel0B47( ) ;
         // Restoring the saved mode matters because the form may have entered delete from another
         // mode. Leaving "DLT" in place would change how later calls in the request behave.
         Gx_mode = sMode47;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// This method is a hook run just before the delete confirmation. It only calls
      /// standaloneModal, which is defined elsewhere in the class.
      /// </summary>
      protected void OnDeleteControls0B47( )
      {
         standaloneModal( ) ;
      }

   }

}
