/*
 * Handles record navigation and the Enter and Delete buttons of a web transaction form whose rows
 * are keyed by eight columns: country, group ID, code, agent, document type, number, Rut and line.
 * move_previous reads cursor 7 to find the closest row whose composite key sorts below the current
 * one, then copies that key into the A fields and pushes it to the client. btn_enter and
 * btn_delete compare the current key (A fields) with the reference key (Z fields) to choose
 * insert, update, delete or an error message. Insert17109 runs the validation hooks,
 * CheckOptimisticConcurrency17109 and then the insert cursor 8. All of these methods share the
 * AnyError flag, RcdFound109 and GX_FocusControl, and later steps mostly skip their work once
 * AnyError is 1.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Messaging;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebSocket;
using GeneXus.XML;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Http.Server.GxWebSocket;
using xevolution.genexus.GeneXusAndroidResources;
using xevolution.genexus.GeneXusiOSResources;
namespace GeneXus.Programs {
   public partial class garnerendetalle : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sets RcdFound109 to 1 only when it loads a row whose key sorts strictly below the current
      /// one; otherwise the A key fields keep their values and RcdFound109 stays 0.
      /// </summary>
      protected void move_previous( )
      {
         // Reset first, so every path that loads no row leaves callers with 0.
         RcdFound109 = 0;
         /* Using cursor T00179 */
         pr_default.execute(7, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A944INT_ALL_Linea});
         // A status of 101 right after execute skips all reading, but the cursor is still closed
         // at the end of the method.
         if ( (pr_default.getStatus(7) != 101) )
         {
            // Skips rows whose key sorts above the current key, comparing the eight columns in
            // order as a lexicographic key (&& binds tighter than ||). Example: current key
            // ("CL","G1",5,...) and row ("CL","G1",7,...) have equal country and group, and code 7
            // > 5, so readNext moves past that row. A row equal to the current key is not greater,
            // so the loop stops on it.
            while ( (pr_default.getStatus(7) != 101) && ( ( StringUtil.StrCmp(T00179_A1tbCountry[0], A1tbCountry) > 0 ) || ( StringUtil.StrCmp(T00179_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00179_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) > 0 ) || ( StringUtil.StrCmp(T00179_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00179_A1tbCountry[0], A1tbCountry) == 0 ) && ( T00179_A3VELRANEXCodigo[0] > A3VELRANEXCodigo ) || ( T00179_A3VELRANEXCodigo[0] == A3VELRANEXCodigo ) && ( StringUtil.StrCmp(T00179_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00179_A1tbCountry[0], A1tbCountry) == 0 ) && ( T00179_A968INT_Agente[0] > A968INT_Agente ) || ( T00179_A968INT_Agente[0] == A968INT_Agente ) && ( T00179_A3VELRANEXCodigo[0] == A3VELRANEXCodigo ) && ( StringUtil.StrCmp(T00179_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00179_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00179_A544INT_TipoDocto[0], A544INT_TipoDocto) > 0 ) || ( StringUtil.StrCmp(T00179_A544INT_TipoDocto[0], A544INT_TipoDocto) == 0 ) && ( T00179_A968INT_Agente[0] == A968INT_Agente ) && ( T00179_A3VELRANEXCodigo[0] == A3VELRANEXCodigo ) && ( StringUtil.StrCmp(T00179_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00179_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00179_A416INT_Numero[0], A416INT_Numero) > 0 ) || ( StringUtil.StrCmp(T00179_A416INT_Numero[0], A416INT_Numero) == 0 ) && ( StringUtil.StrCmp(T00179_A544INT_TipoDocto[0], A544INT_TipoDocto) == 0 ) && ( T00179_A968INT_Agente[0] == A968INT_Agente ) && ( T00179_A3VELRANEXCodigo[0] == A3VELRANEXCodigo ) && ( StringUtil.StrCmp(T00179_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00179_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00179_A545INT_Rut[0], A545INT_Rut) > 0 ) || ( StringUtil.StrCmp(T00179_A545INT_Rut[0], A545INT_Rut) == 0 ) && ( StringUtil.StrCmp(T00179_A416INT_Numero[0], A416INT_Numero) == 0 ) && ( StringUtil.StrCmp(T00179_A544INT_TipoDocto[0], A544INT_TipoDocto) == 0 ) && ( T00179_A968INT_Agente[0] == A968INT_Agente ) && ( T00179_A3VELRANEXCodigo[0] == A3VELRANEXCodigo ) && ( StringUtil.StrCmp(T00179_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00179_A1tbCountry[0], A1tbCountry) == 0 ) && ( T00179_A944INT_ALL_Linea[0] > A944INT_ALL_Linea ) ) )
            {
               pr_default.readNext(7);
            }
            // Accepts only a row strictly below the current key; with the example above, a row
            // with code 3 passes. A row equal to the current key fails this test, so nothing is
            // loaded and RcdFound109 stays 0.
            if ( (pr_default.getStatus(7) != 101) && ( ( StringUtil.StrCmp(T00179_A1tbCountry[0], A1tbCountry) < 0 ) || ( StringUtil.StrCmp(T00179_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00179_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) < 0 ) || ( StringUtil.StrCmp(T00179_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00179_A1tbCountry[0], A1tbCountry) == 0 ) && ( T00179_A3VELRANEXCodigo[0] < A3VELRANEXCodigo ) || ( T00179_A3VELRANEXCodigo[0] == A3VELRANEXCodigo ) && ( StringUtil.StrCmp(T00179_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00179_A1tbCountry[0], A1tbCountry) == 0 ) && ( T00179_A968INT_Agente[0] < A968INT_Agente ) || ( T00179_A968INT_Agente[0] == A968INT_Agente ) && ( T00179_A3VELRANEXCodigo[0] == A3VELRANEXCodigo ) && ( StringUtil.StrCmp(T00179_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00179_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00179_A544INT_TipoDocto[0], A544INT_TipoDocto) < 0 ) || ( StringUtil.StrCmp(T00179_A544INT_TipoDocto[0], A544INT_TipoDocto) == 0 ) && ( T00179_A968INT_Agente[0] == A968INT_Agente ) && ( T00179_A3VELRANEXCodigo[0] == A3VELRANEXCodigo ) && ( StringUtil.StrCmp(T00179_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00179_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00179_A416INT_Numero[0], A416INT_Numero) < 0 ) || ( StringUtil.StrCmp(T00179_A416INT_Numero[0], A416INT_Numero) == 0 ) && ( StringUtil.StrCmp(T00179_A544INT_TipoDocto[0], A544INT_TipoDocto) == 0 ) && ( T00179_A968INT_Agente[0] == A968INT_Agente ) && ( T00179_A3VELRANEXCodigo[0] == A3VELRANEXCodigo ) && ( StringUtil.StrCmp(T00179_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00179_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00179_A545INT_Rut[0], A545INT_Rut) < 0 ) || ( StringUtil.StrCmp(T00179_A545INT_Rut[0], A545INT_Rut) == 0 ) && ( StringUtil.StrCmp(T00179_A416INT_Numero[0], A416INT_Numero) == 0 ) && ( StringUtil.StrCmp(T00179_A544INT_TipoDocto[0], A544INT_TipoDocto) == 0 ) && ( T00179_A968INT_Agente[0] == A968INT_Agente ) && ( T00179_A3VELRANEXCodigo[0] == A3VELRANEXCodigo ) && ( StringUtil.StrCmp(T00179_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00179_A1tbCountry[0], A1tbCountry) == 0 ) && ( T00179_A944INT_ALL_Linea[0] < A944INT_ALL_Linea ) ) )
            {
               // All eight key columns are copied together so the form never shows a key mixed
               // from two rows; each AssignAttri sends the new value to the client attribute of
               // the same name.
               A1tbCountry = T00179_A1tbCountry[0];
               AssignAttri("", false, "A1tbCountry", A1tbCountry);
               A2VELRANEXGrupoID = T00179_A2VELRANEXGrupoID[0];
               AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
               A3VELRANEXCodigo = T00179_A3VELRANEXCodigo[0];
               // Numeric keys are sent as text through LTrimStr with length 6 and 0 decimals; the
               // line number uses length 4.
               AssignAttri("", false, "A3VELRANEXCodigo", StringUtil.LTrimStr( (decimal)(A3VELRANEXCodigo), 6, 0));
               A968INT_Agente = T00179_A968INT_Agente[0];
               AssignAttri("", false, "A968INT_Agente", StringUtil.LTrimStr( (decimal)(A968INT_Agente), 6, 0));
               A544INT_TipoDocto = T00179_A544INT_TipoDocto[0];
               AssignAttri("", false, "A544INT_TipoDocto", A544INT_TipoDocto);
               A416INT_Numero = T00179_A416INT_Numero[0];
               AssignAttri("", false, "A416INT_Numero", A416INT_Numero);
               A545INT_Rut = T00179_A545INT_Rut[0];
               AssignAttri("", false, "A545INT_Rut", A545INT_Rut);
               A944INT_ALL_Linea = T00179_A944INT_ALL_Linea[0];
               AssignAttri("", false, "A944INT_ALL_Linea", StringUtil.LTrimStr( (decimal)(A944INT_ALL_Linea), 4, 0));
               RcdFound109 = 1;
            }
         }
         // Cursor 7 is closed on every path, including when no row was read.
         pr_default.close(7);
      }

      protected void btn_enter( )
      {
         nKeyPressed = 1;
         // The branches below read RcdFound109 and the A and Z key fields as they stand after this
         // call.
         GetKey17109( ) ;
         // In insert mode the row is inserted directly, without comparing A and Z keys.
         if ( IsIns( )  )
         {
            /* Insert record */
            Insert17109( ) ;
            if ( AnyError == 1 )
            {
               // After a failed insert the focus control is cleared and the empty value is pushed
               // to the client.
               GX_FocusControl = "";
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            if ( RcdFound109 == 1 )
            {
               // Any key column that differs from its Z reference means the key on screen is not
               // the key of the found record, so instead of updating, every key column is reverted
               // to Z and a CandidateKeyNotFound error is raised.
               if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) != 0 ) || ( A3VELRANEXCodigo != Z3VELRANEXCodigo ) || ( A968INT_Agente != Z968INT_Agente ) || ( StringUtil.StrCmp(A544INT_TipoDocto, Z544INT_TipoDocto) != 0 ) || ( StringUtil.StrCmp(A416INT_Numero, Z416INT_Numero) != 0 ) || ( StringUtil.StrCmp(A545INT_Rut, Z545INT_Rut) != 0 ) || ( A944INT_ALL_Linea != Z944INT_ALL_Linea ) )
               {
                  A1tbCountry = Z1tbCountry;
                  AssignAttri("", false, "A1tbCountry", A1tbCountry);
                  A2VELRANEXGrupoID = Z2VELRANEXGrupoID;
                  AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
                  A3VELRANEXCodigo = Z3VELRANEXCodigo;
                  AssignAttri("", false, "A3VELRANEXCodigo", StringUtil.LTrimStr( (decimal)(A3VELRANEXCodigo), 6, 0));
                  A968INT_Agente = Z968INT_Agente;
                  AssignAttri("", false, "A968INT_Agente", StringUtil.LTrimStr( (decimal)(A968INT_Agente), 6, 0));
                  A544INT_TipoDocto = Z544INT_TipoDocto;
                  AssignAttri("", false, "A544INT_TipoDocto", A544INT_TipoDocto);
                  A416INT_Numero = Z416INT_Numero;
                  AssignAttri("", false, "A416INT_Numero", A416INT_Numero);
                  A545INT_Rut = Z545INT_Rut;
                  AssignAttri("", false, "A545INT_Rut", A545INT_Rut);
                  A944INT_ALL_Linea = Z944INT_ALL_Linea;
                  AssignAttri("", false, "A944INT_ALL_Linea", StringUtil.LTrimStr( (decimal)(A944INT_ALL_Linea), 4, 0));
                  // The error is attached to TBCOUNTRY and focus moves to the country field, the
                  // first key column.
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "TBCOUNTRY");
                  AnyError = 1;
                  GX_FocusControl = edttbCountry_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  // Keys match: delete mode deletes and runs AfterTrn; any other mode updates.
                  if ( IsDlt( ) )
                  {
                     delete( ) ;
                     AfterTrn( ) ;
                  }
                  else
                  {
                     /* Update record */
                     Update17109( ) ;
                  }
               }
            }
            else
            {
               // Record not found: a key that differs from Z is treated as a new row and inserted.
               if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) != 0 ) || ( A3VELRANEXCodigo != Z3VELRANEXCodigo ) || ( A968INT_Agente != Z968INT_Agente ) || ( StringUtil.StrCmp(A544INT_TipoDocto, Z544INT_TipoDocto) != 0 ) || ( StringUtil.StrCmp(A416INT_Numero, Z416INT_Numero) != 0 ) || ( StringUtil.StrCmp(A545INT_Rut, Z545INT_Rut) != 0 ) || ( A944INT_ALL_Linea != Z944INT_ALL_Linea ) )
               {
                  /* Insert record */
                  Insert17109( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // Same key but no record found while in UPD mode is reported with GXM_recdeleted
                  // rather than re-creating the row; other modes insert it.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "TBCOUNTRY");
                     AnyError = 1;
                     GX_FocusControl = edttbCountry_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     /* Insert record */
                     Insert17109( ) ;
                     if ( AnyError == 1 )
                     {
                        GX_FocusControl = "";
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
         // AfterTrn runs after every branch above, including those that set AnyError.
         AfterTrn( ) ;
         // nUserReturn is set to 1 only for update or delete modes that finished without errors;
         // insert mode never sets it here.
         if ( IsUpd( ) || IsDlt( ) )
         {
            if ( AnyError == 0 )
            {
               context.nUserReturn = 1;
            }
         }
      }

      protected void btn_delete( )
      {
         // Same key guard as btn_enter. Example: if Number was edited from "100" to "101", StrCmp
         // is nonzero, the key is reverted to "100", GXM_getbeforedlt is reported and nothing is
         // deleted.
         if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) != 0 ) || ( A3VELRANEXCodigo != Z3VELRANEXCodigo ) || ( A968INT_Agente != Z968INT_Agente ) || ( StringUtil.StrCmp(A544INT_TipoDocto, Z544INT_TipoDocto) != 0 ) || ( StringUtil.StrCmp(A416INT_Numero, Z416INT_Numero) != 0 ) || ( StringUtil.StrCmp(A545INT_Rut, Z545INT_Rut) != 0 ) || ( A944INT_ALL_Linea != Z944INT_ALL_Linea ) )
         {
            A1tbCountry = Z1tbCountry;
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            A2VELRANEXGrupoID = Z2VELRANEXGrupoID;
            AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
            A3VELRANEXCodigo = Z3VELRANEXCodigo;
            AssignAttri("", false, "A3VELRANEXCodigo", StringUtil.LTrimStr( (decimal)(A3VELRANEXCodigo), 6, 0));
            A968INT_Agente = Z968INT_Agente;
            AssignAttri("", false, "A968INT_Agente", StringUtil.LTrimStr( (decimal)(A968INT_Agente), 6, 0));
            A544INT_TipoDocto = Z544INT_TipoDocto;
            AssignAttri("", false, "A544INT_TipoDocto", A544INT_TipoDocto);
            A416INT_Numero = Z416INT_Numero;
            AssignAttri("", false, "A416INT_Numero", A416INT_Numero);
            A545INT_Rut = Z545INT_Rut;
            AssignAttri("", false, "A545INT_Rut", A545INT_Rut);
            A944INT_ALL_Linea = Z944INT_ALL_Linea;
            AssignAttri("", false, "A944INT_ALL_Linea", StringUtil.LTrimStr( (decimal)(A944INT_ALL_Linea), 4, 0));
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "TBCOUNTRY");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            // Reached only when all eight key columns equal their Z references.
            delete( ) ;
            AfterTrn( ) ;
         }
      }

      /// <summary>
      /// Re-reads the stored row by its full key through cursor 0 and compares ten non-key columns
      /// with their Z copies; insert mode skips the whole check.
      /// </summary>
      protected void CheckOptimisticConcurrency17109( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor T00172 */
            pr_default.execute(0, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A944INT_ALL_Linea});
            // Status 103 is reported as a locked row, with the entity name GARNERENTodos in the
            // RecordIsLocked message.
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"GARNERENTodos"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // Gx_longc carries the result of the first five comparisons into the second test,
               // so the two conditions together cover ten columns plus the 101 status.
               Gx_longc = false;
               // Status 101 counts the same as a changed column, so the check fails even when
               // every column matches.
               if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z950INT_ALL_Codigo, T00172_A950INT_ALL_Codigo[0]) != 0 ) || ( StringUtil.StrCmp(Z951INT_ALL_Descripcion, T00172_A951INT_ALL_Descripcion[0]) != 0 ) || ( Z952INT_ALL_Cantidad != T00172_A952INT_ALL_Cantidad[0] ) || ( Z953INT_ALL_Precio != T00172_A953INT_ALL_Precio[0] ) || ( Z954INT_ALL_Descuento != T00172_A954INT_ALL_Descuento[0] ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( Z955INT_ALL_Total != T00172_A955INT_ALL_Total[0] ) || ( StringUtil.StrCmp(Z956INT_ALL_TipoRepuesto, T00172_A956INT_ALL_TipoRepuesto[0]) != 0 ) || ( StringUtil.StrCmp(Z957INT_ALL_Servicio, T00172_A957INT_ALL_Servicio[0]) != 0 ) || ( StringUtil.StrCmp(Z958INT_ALL_Asesor, T00172_A958INT_ALL_Asesor[0]) != 0 ) || ( StringUtil.StrCmp(Z959INT_ALL_Mecanico, T00172_A959INT_ALL_Mecanico[0]) != 0 ) )
               {
                  // Each differing column is written to the log with its Z value and its stored
                  // value; logging does not change the outcome. Example: Z952INT_ALL_Cantidad 2
                  // and stored 3 log "INT_ALL_Cantidad", Old 2, Current 3.
                  if ( StringUtil.StrCmp(Z950INT_ALL_Codigo, T00172_A950INT_ALL_Codigo[0]) != 0 )
                  {
                     GXUtil.WriteLog("garnerendetalle:[seudo value changed for attri]"+"INT_ALL_Codigo");
                     GXUtil.WriteLogRaw("Old: ",Z950INT_ALL_Codigo);
                     GXUtil.WriteLogRaw("Current: ",T00172_A950INT_ALL_Codigo[0]);
                  }
                  if ( StringUtil.StrCmp(Z951INT_ALL_Descripcion, T00172_A951INT_ALL_Descripcion[0]) != 0 )
                  {
                     GXUtil.WriteLog("garnerendetalle:[seudo value changed for attri]"+"INT_ALL_Descripcion");
                     GXUtil.WriteLogRaw("Old: ",Z951INT_ALL_Descripcion);
                     GXUtil.WriteLogRaw("Current: ",T00172_A951INT_ALL_Descripcion[0]);
                  }
                  if ( Z952INT_ALL_Cantidad != T00172_A952INT_ALL_Cantidad[0] )
                  {
                     GXUtil.WriteLog("garnerendetalle:[seudo value changed for attri]"+"INT_ALL_Cantidad");
                     GXUtil.WriteLogRaw("Old: ",Z952INT_ALL_Cantidad);
                     GXUtil.WriteLogRaw("Current: ",T00172_A952INT_ALL_Cantidad[0]);
                  }
                  if ( Z953INT_ALL_Precio != T00172_A953INT_ALL_Precio[0] )
                  {
                     GXUtil.WriteLog("garnerendetalle:[seudo value changed for attri]"+"INT_ALL_Precio");
                     GXUtil.WriteLogRaw("Old: ",Z953INT_ALL_Precio);
                     GXUtil.WriteLogRaw("Current: ",T00172_A953INT_ALL_Precio[0]);
                  }
                  if ( Z954INT_ALL_Descuento != T00172_A954INT_ALL_Descuento[0] )
                  {
                     GXUtil.WriteLog("garnerendetalle:[seudo value changed for attri]"+"INT_ALL_Descuento");
                     GXUtil.WriteLogRaw("Old: ",Z954INT_ALL_Descuento);
                     GXUtil.WriteLogRaw("Current: ",T00172_A954INT_ALL_Descuento[0]);
                  }
                  if ( Z955INT_ALL_Total != T00172_A955INT_ALL_Total[0] )
                  {
                     GXUtil.WriteLog("garnerendetalle:[seudo value changed for attri]"+"INT_ALL_Total");
                     GXUtil.WriteLogRaw("Old: ",Z955INT_ALL_Total);
                     GXUtil.WriteLogRaw("Current: ",T00172_A955INT_ALL_Total[0]);
                  }
                  if ( StringUtil.StrCmp(Z956INT_ALL_TipoRepuesto, T00172_A956INT_ALL_TipoRepuesto[0]) != 0 )
                  {
                     GXUtil.WriteLog("garnerendetalle:[seudo value changed for attri]"+"INT_ALL_TipoRepuesto");
                     GXUtil.WriteLogRaw("Old: ",Z956INT_ALL_TipoRepuesto);
                     GXUtil.WriteLogRaw("Current: ",T00172_A956INT_ALL_TipoRepuesto[0]);
                  }
                  if ( StringUtil.StrCmp(Z957INT_ALL_Servicio, T00172_A957INT_ALL_Servicio[0]) != 0 )
                  {
                     GXUtil.WriteLog("garnerendetalle:[seudo value changed for attri]"+"INT_ALL_Servicio");
                     GXUtil.WriteLogRaw("Old: ",Z957INT_ALL_Servicio);
                     GXUtil.WriteLogRaw("Current: ",T00172_A957INT_ALL_Servicio[0]);
                  }
                  if ( StringUtil.StrCmp(Z958INT_ALL_Asesor, T00172_A958INT_ALL_Asesor[0]) != 0 )
                  {
                     GXUtil.WriteLog("garnerendetalle:[seudo value changed for attri]"+"INT_ALL_Asesor");
                     GXUtil.WriteLogRaw("Old: ",Z958INT_ALL_Asesor);
                     GXUtil.WriteLogRaw("Current: ",T00172_A958INT_ALL_Asesor[0]);
                  }
                  if ( StringUtil.StrCmp(Z959INT_ALL_Mecanico, T00172_A959INT_ALL_Mecanico[0]) != 0 )
                  {
                     GXUtil.WriteLog("garnerendetalle:[seudo value changed for attri]"+"INT_ALL_Mecanico");
                     GXUtil.WriteLogRaw("Old: ",Z959INT_ALL_Mecanico);
                     GXUtil.WriteLogRaw("Current: ",T00172_A959INT_ALL_Mecanico[0]);
                  }
                  // One RecordWasChanged error is raised however many columns differ.
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"GARNERENTodos"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }

      protected void Insert17109( )
      {
         // Authorization is checked before any validation; failing it sets AnyError and skips
         // every other step, including closing the extended table cursors.
         if ( ! IsAuthorized("garnerendetalle_Insert") )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
            AnyError = 1;
         }
         else
         {
            // BeforeValidate17109 runs first, and CheckExtendedTable17109 runs only if it left
            // AnyError at 0.
            BeforeValidate17109( ) ;
            if ( AnyError == 0 )
            {
               CheckExtendedTable17109( ) ;
            }
            if ( AnyError == 0 )
            {
               ZM17109( 0) ;
               // In insert mode this check returns at once; it only queries cursor 0 when
               // Insert17109 is reached from btn_enter's non-insert branches.
               CheckOptimisticConcurrency17109( ) ;
               if ( AnyError == 0 )
               {
                  // AfterConfirm17109 and BeforeInsert17109 run in order; an error from
                  // BeforeInsert17109 is reported again with GXM_unexp in the else branch below.
                  AfterConfirm17109( ) ;
                  if ( AnyError == 0 )
                  {
                     BeforeInsert17109( ) ;
                     if ( AnyError == 0 )
                     {
                        /* Using cursor T001710 */
                        pr_default.execute(8, new Object[] {A944INT_ALL_Linea, n950INT_ALL_Codigo, A950INT_ALL_Codigo, n951INT_ALL_Descripcion, A951INT_ALL_Descripcion, n952INT_ALL_Cantidad, A952INT_ALL_Cantidad, n953INT_ALL_Precio, A953INT_ALL_Precio, n954INT_ALL_Descuento, A954INT_ALL_Descuento, n955INT_ALL_Total, A955INT_ALL_Total, n956INT_ALL_TipoRepuesto, A956INT_ALL_TipoRepuesto, n957INT_ALL_Servicio, A957INT_ALL_Servicio, n958INT_ALL_Asesor, A958INT_ALL_Asesor, n959INT_ALL_Mecanico, A959INT_ALL_Mecanico, A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut});
                        // Parameters go to cursor 8 in a fixed order: line number first, then each
                        // n-prefixed field right before its A value for the ten data columns, then
                        // the other seven key columns. The cursor is closed here, and its status
                        // is read afterwards.
                        pr_default.close(8);
                        // GARNERENTodos is marked as updated in the smart cache whether or not the
                        // insert returned status 1.
                        dsDefault.SmartCacheProvider.SetUpdated("GARNERENTodos");
                        // Status 1 from the insert cursor is reported as DuplicatePrimaryKey.
                        if ( (pr_default.getStatus(8) == 1) )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                           AnyError = 1;
                        }
                        if ( AnyError == 0 )
                        {
                           if ( AnyError == 0 )
                           {
                              // The success text and code are stored in endTrnMsgTxt and
                              // endTrnMsgCod, and ResetCaption170 runs only after a clean insert.
                              endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                              endTrnMsgCod = "SuccessfullyAdded";
                              ResetCaption170( ) ;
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
               else
               {
                  // When the concurrency check sets AnyError, Load17109 runs instead of the
                  // insert.
                  Load17109( ) ;
               }
               // EndLevel17109 runs whenever both validation steps passed, whether or not the
               // insert succeeded.
               EndLevel17109( ) ;
            }
            // Runs after every authorized attempt, even when validation failed.
            CloseExtendedTableCursors17109( ) ;
         }
      }
   }
}
