/*
 * Loads, steps through and saves records of a web form whose key is the triple A1380OTHDL,
 * A1381OTAgente, A1382OTNumero. getByPrimaryKey runs a keyed cursor, copies each column and its
 * null flag into the A* and n* fields, and pushes the values to the screen with AssignAttri.
 * move_next and move_previous walk ordered cursors to the neighbouring key. The Z* fields keep the
 * key of the last loaded record, and btn_enter and btn_delete compare the on-screen key against
 * them to choose insert, update, delete or an error. AnyError, RcdFound129 and Gx_mode are shared
 * state that these steps read and set in turn.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Reports;
using GeneXus.Procedure;
using System.Xml.Serialization;
using System.Data.SqlClient;
using GeneXus.WebControls;
using System.Web.SessionState;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using System.Web.Security;
namespace GeneXus.Programs
{
   public partial class otabiertas : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Looks up the record matching the current key fields and sets RcdFound129 to 1 when it is
      /// found and loads cleanly, or 0 otherwise. Whatever the outcome, Gx_mode is the same on
      /// return as on entry, and cursor 1 is closed.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T001R3 */
         pr_default.execute(1, new Object[] {A1380OTHDL, A1381OTAgente, A1382OTNumero});
         // Columns are read only when cursor 1 reports a status other than 101. That is the same
         // status the navigation loops stop on.
         if ( (pr_default.getStatus(1) != 101) )
         {
            // RcdFound129 is set before the columns are copied, but the Load1R129 error check
            // further down can still reset it to 0.
            ZM1R129( 14) ;
            RcdFound129 = 1 ;
            // The key is copied back from the row as well, so the fields and the screen hold the
            // stored values rather than only what was typed.
            A1380OTHDL = T001R3_A1380OTHDL[0] ;
            // LTrimStr with length 6 and 0 decimals sends the integer key as left-trimmed text.
            // For example, 42 goes to the screen as "42".
            AssignAttri("", false, "A1380OTHDL", StringUtil.LTrimStr( (decimal)(A1380OTHDL), 6, 0));
            A1381OTAgente = T001R3_A1381OTAgente[0] ;
            AssignAttri("", false, "A1381OTAgente", A1381OTAgente);
            A1382OTNumero = T001R3_A1382OTNumero[0] ;
            AssignAttri("", false, "A1382OTNumero", A1382OTNumero);
            A1383OTFechaEnvio = T001R3_A1383OTFechaEnvio[0] ;
            // Each nullable column has a matching n* flag copied from the same row. The flag
            // records whether the database value was null, which the plain A* value cannot show on
            // its own.
            n1383OTFechaEnvio = T001R3_n1383OTFechaEnvio[0] ;
            // Dates go to the screen through the "99/99/9999" picture, which gives two digits, two
            // digits and four digits separated by slashes.
            AssignAttri("", false, "A1383OTFechaEnvio", context.localUtil.Format(A1383OTFechaEnvio, "99/99/9999"));
            A1384OTFechaIngreso = T001R3_A1384OTFechaIngreso[0] ;
            n1384OTFechaIngreso = T001R3_n1384OTFechaIngreso[0] ;
            AssignAttri("", false, "A1384OTFechaIngreso", context.localUtil.Format(A1384OTFechaIngreso, "99/99/9999"));
            A1385OTNombreTaller = T001R3_A1385OTNombreTaller[0] ;
            n1385OTNombreTaller = T001R3_n1385OTNombreTaller[0] ;
            AssignAttri("", false, "A1385OTNombreTaller", A1385OTNombreTaller);
            A1386OTMarca = T001R3_A1386OTMarca[0] ;
            n1386OTMarca = T001R3_n1386OTMarca[0] ;
            AssignAttri("", false, "A1386OTMarca", A1386OTMarca);
            A1387OTVIN = T001R3_A1387OTVIN[0] ;
            n1387OTVIN = T001R3_n1387OTVIN[0] ;
            AssignAttri("", false, "A1387OTVIN", A1387OTVIN);
            A1388OTPatente = T001R3_A1388OTPatente[0] ;
            n1388OTPatente = T001R3_n1388OTPatente[0] ;
            AssignAttri("", false, "A1388OTPatente", A1388OTPatente);
            A1389OTKilometraje = T001R3_A1389OTKilometraje[0] ;
            n1389OTKilometraje = T001R3_n1389OTKilometraje[0] ;
            // The long column uses a 10-digit picture with no decimals, unlike the 6-digit picture
            // used for the integer key.
            AssignAttri("", false, "A1389OTKilometraje", StringUtil.LTrimStr( (decimal)(A1389OTKilometraje), 10, 0));
            A1390OTTipo = T001R3_A1390OTTipo[0] ;
            n1390OTTipo = T001R3_n1390OTTipo[0] ;
            AssignAttri("", false, "A1390OTTipo", A1390OTTipo);
            A1391OTRutCliente = T001R3_A1391OTRutCliente[0] ;
            n1391OTRutCliente = T001R3_n1391OTRutCliente[0] ;
            AssignAttri("", false, "A1391OTRutCliente", A1391OTRutCliente);
            A1404OTNombreCliente = T001R3_A1404OTNombreCliente[0] ;
            n1404OTNombreCliente = T001R3_n1404OTNombreCliente[0] ;
            AssignAttri("", false, "A1404OTNombreCliente", A1404OTNombreCliente);
            A1392OTNombreAsesor = T001R3_A1392OTNombreAsesor[0] ;
            n1392OTNombreAsesor = T001R3_n1392OTNombreAsesor[0] ;
            AssignAttri("", false, "A1392OTNombreAsesor", A1392OTNombreAsesor);
            A1393OT_TGT_AaK = T001R3_A1393OT_TGT_AaK[0] ;
            n1393OT_TGT_AaK = T001R3_n1393OT_TGT_AaK[0] ;
            AssignAttri("", false, "A1393OT_TGT_AaK", context.localUtil.Format(A1393OT_TGT_AaK, "99/99/9999"));
            A1394OT_TGT_Motor = T001R3_A1394OT_TGT_Motor[0] ;
            n1394OT_TGT_Motor = T001R3_n1394OT_TGT_Motor[0] ;
            AssignAttri("", false, "A1394OT_TGT_Motor", A1394OT_TGT_Motor);
            A1395OT_TGT_Modelo = T001R3_A1395OT_TGT_Modelo[0] ;
            n1395OT_TGT_Modelo = T001R3_n1395OT_TGT_Modelo[0] ;
            AssignAttri("", false, "A1395OT_TGT_Modelo", A1395OT_TGT_Modelo);
            A1396OT_TGT_CodigoModelo = T001R3_A1396OT_TGT_CodigoModelo[0] ;
            n1396OT_TGT_CodigoModelo = T001R3_n1396OT_TGT_CodigoModelo[0] ;
            AssignAttri("", false, "A1396OT_TGT_CodigoModelo", A1396OT_TGT_CodigoModelo);
            A1397OT_TGT_Color = T001R3_A1397OT_TGT_Color[0] ;
            n1397OT_TGT_Color = T001R3_n1397OT_TGT_Color[0] ;
            AssignAttri("", false, "A1397OT_TGT_Color", A1397OT_TGT_Color);
            A1398OT_TGT_Comision = T001R3_A1398OT_TGT_Comision[0] ;
            n1398OT_TGT_Comision = T001R3_n1398OT_TGT_Comision[0] ;
            AssignAttri("", false, "A1398OT_TGT_Comision", A1398OT_TGT_Comision);
            A1399OT_TGT_Grupo = T001R3_A1399OT_TGT_Grupo[0] ;
            n1399OT_TGT_Grupo = T001R3_n1399OT_TGT_Grupo[0] ;
            AssignAttri("", false, "A1399OT_TGT_Grupo", A1399OT_TGT_Grupo);
            A1400OT_TGT_Version = T001R3_A1400OT_TGT_Version[0] ;
            n1400OT_TGT_Version = T001R3_n1400OT_TGT_Version[0] ;
            AssignAttri("", false, "A1400OT_TGT_Version", A1400OT_TGT_Version);
            A1401OT_TGT_VFABFAB = T001R3_A1401OT_TGT_VFABFAB[0] ;
            n1401OT_TGT_VFABFAB = T001R3_n1401OT_TGT_VFABFAB[0] ;
            AssignAttri("", false, "A1401OT_TGT_VFABFAB", A1401OT_TGT_VFABFAB);
            A1402OT_FechaCarga = T001R3_A1402OT_FechaCarga[0] ;
            n1402OT_FechaCarga = T001R3_n1402OT_FechaCarga[0] ;
            AssignAttri("", false, "A1402OT_FechaCarga", context.localUtil.Format(A1402OT_FechaCarga, "99/99/9999"));
            A1403OT_HoraCarga = T001R3_A1403OT_HoraCarga[0] ;
            n1403OT_HoraCarga = T001R3_n1403OT_HoraCarga[0] ;
            AssignAttri("", false, "A1403OT_HoraCarga", A1403OT_HoraCarga);
            // A2VELRANEXGrupoID is loaded but not pushed to the screen with AssignAttri like the other
            // columns.
            A2VELRANEXGrupoID = T001R3_A2VELRANEXGrupoID[0] ;
            n2VELRANEXGrupoID = T001R3_n2VELRANEXGrupoID[0] ;
            // This snapshot of the loaded key is what btn_enter and btn_delete later compare the
            // screen key against. It is taken only when a row was found.
            Z1380OTHDL = A1380OTHDL;
            Z1381OTAgente = A1381OTAgente;
            Z1382OTNumero = A1382OTNumero;
            // The current mode is saved and Gx_mode is switched to "DSP" while Load1R129 runs,
            // then restored. The caller therefore sees its own mode unchanged.
            sMode129 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load1R129( ) ;
            // If loading raised an error, the record is treated as not found, and the non-key
            // fields are cleared so that half-loaded values are not shown.
            if ( AnyError == 1 )
            {
               RcdFound129 = 0;
               InitializeNonKey1R129( ) ;
            }
            Gx_mode = sMode129;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // On a miss, the non-key fields are reset. standaloneModal then runs under "DSP" mode,
            // the same way Load1R129 does on a hit.
            RcdFound129 = 0;
            InitializeNonKey1R129( ) ;
            sMode129 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode129;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // Cursor 1 is closed on both branches, so the next lookup can execute it again.
         pr_default.close(1);
      }

      /// <summary>
      /// Reads the key from the screen before the lookup. Without GetKey1R129, getByPrimaryKey
      /// would search with whatever key values were left over from before.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey1R129( ) ;
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Moves to the first row whose key sorts strictly after the current key. It compares the
      /// numeric A1380OTHDL first, then A1381OTAgente, then A1382OTNumero as strings. If such a row
      /// is found, only the three key fields are loaded, and RcdFound129 becomes 1.
      /// </summary>
      protected void move_next( )
      {
         // RcdFound129 is cleared first, so an empty cursor or no larger key leaves it at 0.
         RcdFound129 = 0;
         /* Using cursor T001R6 */
         pr_default.execute(4, new Object[] {A1380OTHDL, A1381OTAgente, A1382OTNumero});
         if ( (pr_default.getStatus(4) != 101) )
         {
            // Skips rows that sort below the current key. For example, with current key
            // (5,"A","B"), the row (5,"A","A") is skipped and the loop stops at (5,"B","A").
            while ( (pr_default.getStatus(4) != 101) && ( ( T001R6_A1380OTHDL[0] < A1380OTHDL ) || ( T001R6_A1380OTHDL[0] == A1380OTHDL ) && ( StringUtil.StrCmp(T001R6_A1381OTAgente[0], A1381OTAgente) < 0 ) || ( StringUtil.StrCmp(T001R6_A1381OTAgente[0], A1381OTAgente) == 0 ) && ( T001R6_A1380OTHDL[0] == A1380OTHDL ) && ( StringUtil.StrCmp(T001R6_A1382OTNumero[0], A1382OTNumero) < 0 ) ) )
            {
               pr_default.readNext(4);
            }
            // Only a strictly greater key is accepted. If the loop stopped on a row equal to the
            // current key, or ran out of rows, nothing is loaded and RcdFound129 stays 0.
            if ( (pr_default.getStatus(4) != 101) && ( ( T001R6_A1380OTHDL[0] > A1380OTHDL ) || ( T001R6_A1380OTHDL[0] == A1380OTHDL ) && ( StringUtil.StrCmp(T001R6_A1381OTAgente[0], A1381OTAgente) > 0 ) || ( StringUtil.StrCmp(T001R6_A1381OTAgente[0], A1381OTAgente) == 0 ) && ( T001R6_A1380OTHDL[0] == A1380OTHDL ) && ( StringUtil.StrCmp(T001R6_A1382OTNumero[0], A1382OTNumero) > 0 ) ) )
            {
               A1380OTHDL = T001R6_A1380OTHDL[0];
               AssignAttri("", false, "A1380OTHDL", StringUtil.LTrimStr( (decimal)(A1380OTHDL), 6, 0));
               A1381OTAgente = T001R6_A1381OTAgente[0];
               AssignAttri("", false, "A1381OTAgente", A1381OTAgente);
               A1382OTNumero = T001R6_A1382OTNumero[0];
               AssignAttri("", false, "A1382OTNumero", A1382OTNumero);
               RcdFound129 = 1;
            }
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Mirror of move_next over cursor 5. It skips rows that sort above the current key and
      /// accepts the first row that is strictly smaller, loading only the three key fields.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound129 = 0;
         /* Using cursor T001R7 */
         pr_default.execute(5, new Object[] {A1380OTHDL, A1381OTAgente, A1382OTNumero});
         if ( (pr_default.getStatus(5) != 101) )
         {
            // Skips rows greater than the current key. For example, with current key (5,"B","A"),
            // the row (6,"A","A") is skipped and the loop stops at (5,"A","Z").
            while ( (pr_default.getStatus(5) != 101) && ( ( T001R7_A1380OTHDL[0] > A1380OTHDL ) || ( T001R7_A1380OTHDL[0] == A1380OTHDL ) && ( StringUtil.StrCmp(T001R7_A1381OTAgente[0], A1381OTAgente) > 0 ) || ( StringUtil.StrCmp(T001R7_A1381OTAgente[0], A1381OTAgente) == 0 ) && ( T001R7_A1380OTHDL[0] == A1380OTHDL ) && ( StringUtil.StrCmp(T001R7_A1382OTNumero[0], A1382OTNumero) > 0 ) ) )
            {
               pr_default.readNext(5);
            }
            // A row equal to the current key is rejected here, as in move_next, so RcdFound129
            // stays 0 in that case.
            if ( (pr_default.getStatus(5) != 101) && ( ( T001R7_A1380OTHDL[0] < A1380OTHDL ) || ( T001R7_A1380OTHDL[0] == A1380OTHDL ) && ( StringUtil.StrCmp(T001R7_A1381OTAgente[0], A1381OTAgente) < 0 ) || ( StringUtil.StrCmp(T001R7_A1381OTAgente[0], A1381OTAgente) == 0 ) && ( T001R7_A1380OTHDL[0] == A1380OTHDL ) && ( StringUtil.StrCmp(T001R7_A1382OTNumero[0], A1382OTNumero) < 0 ) ) )
            {
               A1380OTHDL = T001R7_A1380OTHDL[0];
               AssignAttri("", false, "A1380OTHDL", StringUtil.LTrimStr( (decimal)(A1380OTHDL), 6, 0));
               A1381OTAgente = T001R7_A1381OTAgente[0];
               AssignAttri("", false, "A1381OTAgente", A1381OTAgente);
               A1382OTNumero = T001R7_A1382OTNumero[0];
               AssignAttri("", false, "A1382OTNumero", A1382OTNumero);
               RcdFound129 = 1;
            }
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Handles the Enter action. It reads the key, then inserts, updates or deletes according to
      /// Gx_mode, RcdFound129 and whether the key differs from the Z* snapshot. Any failure sets
      /// AnyError to 1.
      /// </summary>
      protected void btn_enter( )
      {
         // Marks that a key press started this action.
         nKeyPressed = 1;
         GetKey1R129( ) ;
         // In insert mode, an insert is attempted without checking RcdFound129 or the snapshot.
         if ( IsIns( )  )
         {
            /* Insert record */
            GX_FocusControl = edtOTHDL_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            Insert1R129( ) ;
            if ( AnyError == 1 )
            {
               // After a failed insert, focus is cleared instead of being left on the key field.
               GX_FocusControl = "";
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            // RcdFound129 comes from the last lookup, so this branch trusts that the loaded record
            // is still the one being edited.
            if ( RcdFound129 == 1 )
            {
               // If the user changed the key after loading, nothing is written. The loaded key is
               // put back, and a GXM_getbeforeupd message asks for a fresh lookup before updating.
               if ( ( A1380OTHDL != Z1380OTHDL ) || ( StringUtil.StrCmp(A1381OTAgente, Z1381OTAgente) != 0 ) || ( StringUtil.StrCmp(A1382OTNumero, Z1382OTNumero) != 0 ) )
               {
                  A1380OTHDL = Z1380OTHDL;
                  AssignAttri("", false, "A1380OTHDL", StringUtil.LTrimStr( (decimal)(A1380OTHDL), 6, 0));
                  A1381OTAgente = Z1381OTAgente;
                  AssignAttri("", false, "A1381OTAgente", A1381OTAgente);
                  A1382OTNumero = Z1382OTNumero;
                  AssignAttri("", false, "A1382OTNumero", A1382OTNumero);
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "OTHDL");
                  AnyError = 1;
                  GX_FocusControl = edtOTHDL_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else if ( IsDlt( ) )
               {
                  // A delete is followed at once by AfterTrn. The shared AfterTrn call at the end
                  // of the method then runs as well.
                  delete( ) ;
                  AfterTrn( ) ;
                  GX_FocusControl = edtOTHDL_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  /* Update record */
                  Update1R129( ) ;
                  GX_FocusControl = edtOTHDL_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               // No record is loaded here. A key that differs from the snapshot is taken as a new
               // record and inserted.
               if ( ( A1380OTHDL != Z1380OTHDL ) || ( StringUtil.StrCmp(A1381OTAgente, Z1381OTAgente) != 0 ) || ( StringUtil.StrCmp(A1382OTNumero, Z1382OTNumero) != 0 ) )
               {
                  GX_FocusControl = edtOTHDL_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert1R129( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // The key is unchanged but the record is not found, and the mode is update. This
                  // case is reported with GXM_recdeleted instead of inserting a fresh row.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "OTHDL");
                     AnyError = 1;
                     GX_FocusControl = edtOTHDL_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     // In any other mode with an unchanged key and no record, the action falls
                     // back to an insert.
                     GX_FocusControl = edtOTHDL_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     Insert1R129( ) ;
                     if ( AnyError == 1 )
                     {
                        GX_FocusControl = "";
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
         // AfterTrn runs for every path, whether or not an error was raised.
         AfterTrn( ) ;
         if ( IsUpd( ) || IsDlt( ) )
         {
            // nUserReturn is set only after an error-free update or delete. Inserts and failures
            // leave it untouched.
            if ( AnyError == 0 )
            {
               context.nUserReturn = 1;
            }
         }
      }

      /// <summary>
      /// Handles the Delete action. Unlike btn_enter, it does not call GetKey1R129, so it relies on
      /// the key fields already holding the screen values.
      /// </summary>
      protected void btn_delete( )
      {
         // A key changed since the last load is refused with GXM_getbeforedlt, and the loaded key
         // is restored. This prevents deleting a record the user never fetched.
         if ( ( A1380OTHDL != Z1380OTHDL ) || ( StringUtil.StrCmp(A1381OTAgente, Z1381OTAgente) != 0 ) || ( StringUtil.StrCmp(A1382OTNumero, Z1382OTNumero) != 0 ) )
         {
            A1380OTHDL = Z1380OTHDL;
            AssignAttri("", false, "A1380OTHDL", StringUtil.LTrimStr( (decimal)(A1380OTHDL), 6, 0));
            A1381OTAgente = Z1381OTAgente;
            AssignAttri("", false, "A1381OTAgente", A1381OTAgente);
            A1382OTNumero = Z1382OTNumero;
            AssignAttri("", false, "A1382OTNumero", A1382OTNumero);
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "OTHDL");
            AnyError = 1;
            GX_FocusControl = edtOTHDL_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edtOTHDL_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      /// <summary>
      /// Error flag that every step sets to 1 on failure and checks afterwards. 0 means no error.
      /// </summary>
      private short AnyError ;
      private short nKeyPressed ;
      /// <summary>
      /// 1 when the last lookup or navigation step found a row, and 0 otherwise.
      /// </summary>
      private short RcdFound129 ;
      /// <summary>
      /// Key of the last loaded record, held in the Z* fields. btn_enter and btn_delete use it to
      /// detect edits to the key.
      /// </summary>
      private int Z1380OTHDL ;
      private int A1380OTHDL ;
      private long A1389OTKilometraje ;
      private string Z1381OTAgente ;
      private string Z1382OTNumero ;
      /// <summary>
      /// Current form mode, such as "DSP" or "UPD". getByPrimaryKey swaps it temporarily and
      /// restores it through sMode129.
      /// </summary>
      private string Gx_mode ;
      private string GX_FocusControl ;
      private string edtOTHDL_Internalname ;
      private string A1381OTAgente ;
      private string A1382OTNumero ;
      private string A1386OTMarca ;
      private string A1387OTVIN ;
      private string A1390OTTipo ;
      private string A1391OTRutCliente ;
      private string A1404OTNombreCliente ;
      private string A1395OT_TGT_Modelo ;
      private string A1396OT_TGT_CodigoModelo ;
      private string A1398OT_TGT_Comision ;
      private string A1399OT_TGT_Grupo ;
      private string A1401OT_TGT_VFABFAB ;
      private string A1403OT_HoraCarga ;
      private string A2VELRANEXGrupoID ;
      private string sMode129 ;
      private DateTime A1383OTFechaEnvio ;
      private DateTime A1384OTFechaIngreso ;
      private DateTime A1393OT_TGT_AaK ;
      private DateTime A1402OT_FechaCarga ;
      /// <summary>
      /// The n* flags are true when the matching A* column came back null from the database.
      /// </summary>
      private bool n1383OTFechaEnvio ;
      private bool n1384OTFechaIngreso ;
      private bool n1385OTNombreTaller ;
      private bool n1386OTMarca ;
      private bool n1387OTVIN ;
      private bool n1388OTPatente ;
      private bool n1389OTKilometraje ;
      private bool n1390OTTipo ;
      private bool n1391OTRutCliente ;
      private bool n1404OTNombreCliente ;
      private bool n1392OTNombreAsesor ;
      private bool n1393OT_TGT_AaK ;
      private bool n1394OT_TGT_Motor ;
      private bool n1395OT_TGT_Modelo ;
      private bool n1396OT_TGT_CodigoModelo ;
      private bool n1397OT_TGT_Color ;
      private bool n1398OT_TGT_Comision ;
      private bool n1399OT_TGT_Grupo ;
      private bool n1400OT_TGT_Version ;
      private bool n1401OT_TGT_VFABFAB ;
      private bool n1402OT_FechaCarga ;
      private bool n1403OT_HoraCarga ;
      private bool n2VELRANEXGrupoID ;
      private string A1385OTNombreTaller ;
      private string A1388OTPatente ;
      private string A1392OTNombreAsesor ;
      private string A1394OT_TGT_Motor ;
      private string A1397OT_TGT_Color ;
      private string A1400OT_TGT_Version ;
      /// <summary>
      /// Data store provider that runs the numbered cursors: 1 for key lookup, 4 for next and 5 for
      /// previous.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Buffers read at index 0 right after cursor 1 executes, each holding the current row's
      /// column or null flag.
      /// </summary>
      private int[] T001R3_A1380OTHDL ;
      private string[] T001R3_A1381OTAgente ;
      private string[] T001R3_A1382OTNumero ;
      private DateTime[] T001R3_A1383OTFechaEnvio ;
      private bool[] T001R3_n1383OTFechaEnvio ;
      private DateTime[] T001R3_A1384OTFechaIngreso ;
      private bool[] T001R3_n1384OTFechaIngreso ;
      private string[] T001R3_A1385OTNombreTaller ;
      private bool[] T001R3_n1385OTNombreTaller ;
      private string[] T001R3_A1386OTMarca ;
      private bool[] T001R3_n1386OTMarca ;
      private string[] T001R3_A1387OTVIN ;
      private bool[] T001R3_n1387OTVIN ;
      private string[] T001R3_A1388OTPatente ;
      private bool[] T001R3_n1388OTPatente ;
      private long[] T001R3_A1389OTKilometraje ;
      private bool[] T001R3_n1389OTKilometraje ;
      private string[] T001R3_A1390OTTipo ;
      private bool[] T001R3_n1390OTTipo ;
      private string[] T001R3_A1391OTRutCliente ;
      private bool[] T001R3_n1391OTRutCliente ;
      private string[] T001R3_A1404OTNombreCliente ;
      private bool[] T001R3_n1404OTNombreCliente ;
      private string[] T001R3_A1392OTNombreAsesor ;
      private bool[] T001R3_n1392OTNombreAsesor ;
      private DateTime[] T001R3_A1393OT_TGT_AaK ;
      private bool[] T001R3_n1393OT_TGT_AaK ;
      private string[] T001R3_A1394OT_TGT_Motor ;
      private bool[] T001R3_n1394OT_TGT_Motor ;
      private string[] T001R3_A1395OT_TGT_Modelo ;
      private bool[] T001R3_n1395OT_TGT_Modelo ;
      private string[] T001R3_A1396OT_TGT_CodigoModelo ;
      private bool[] T001R3_n1396OT_TGT_CodigoModelo ;
      private string[] T001R3_A1397OT_TGT_Color ;
      private bool[] T001R3_n1397OT_TGT_Color ;
      private string[] T001R3_A1398OT_TGT_Comision ;
      private bool[] T001R3_n1398OT_TGT_Comision ;
      private string[] T001R3_A1399OT_TGT_Grupo ;
      private bool[] T001R3_n1399OT_TGT_Grupo ;
      private string[] T001R3_A1400OT_TGT_Version ;
      private bool[] T001R3_n1400OT_TGT_Version ;
      private string[] T001R3_A1401OT_TGT_VFABFAB ;
      private bool[] T001R3_n1401OT_TGT_VFABFAB ;
      private DateTime[] T001R3_A1402OT_FechaCarga ;
      private bool[] T001R3_n1402OT_FechaCarga ;
      private string[] T001R3_A1403OT_HoraCarga ;
      private bool[] T001R3_n1403OT_HoraCarga ;
      private string[] T001R3_A2VELRANEXGrupoID ;
      private bool[] T001R3_n2VELRANEXGrupoID ;
      /// <summary>
      /// Key buffers read after cursor 4 executes during move_next.
      /// </summary>
      private int[] T001R6_A1380OTHDL ;
      private string[] T001R6_A1381OTAgente ;
      private string[] T001R6_A1382OTNumero ;
      /// <summary>
      /// Key buffers read after cursor 5 executes during move_previous.
      /// </summary>
      private int[] T001R7_A1380OTHDL ;
      private string[] T001R7_A1381OTAgente ;
      private string[] T001R7_A1382OTNumero ;
   }

}
