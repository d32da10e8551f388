/*
 * Loads, navigates and saves a record keyed by four strings: tbCountry, VELRANEXGrupoID,
 * IV_CodigoDealer and IV_VIN. getByPrimaryKey reads one row through cursor 1 into the A-prefixed
 * fields and sends each one to the client with AssignAttri. It also copies the key into the
 * Z-prefixed fields, and btn_enter and btn_delete later compare against that snapshot to catch a
 * key edited after loading. move_next and move_previous scan cursors 6 and 7 for the neighbouring
 * key in ordinal order. btn_enter picks insert, update or delete from Gx_mode, RcdFound44 and that
 * key comparison, and reports failures through AnyError and GX_msglist.
 */
using System;
using GeneXus.Database;
using GeneXus.Data;
using GeneXus.XML;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Web.DynamicData;
using System.ComponentModel.DataAnnotations;
using System.Web.UI;
namespace GeneXus.Programs {
   public partial class renretia_inventario_vehiculos : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Looks up the row whose four key fields match the current A-field values. It sets
      /// RcdFound44 to 1 when the row is loaded and to 0 when it is missing or Load0D44 reports an
      /// error.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T000D3 */
         pr_default.execute(1, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A505IV_CodigoDealer, A509IV_VIN});
         // A cursor status other than 101 is treated as a row having been returned. Status 101
         // sends control to the not-found branch.
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM0D44( 16) ;
            RcdFound44 = 1 ;
            // The key fields are also copied back from the row, so the form shows exactly the
            // stored key values.
            A505IV_CodigoDealer = T000D3_A505IV_CodigoDealer[0] ;
            AssignAttri("", false, "A505IV_CodigoDealer", A505IV_CodigoDealer);
            A509IV_VIN = T000D3_A509IV_VIN[0] ;
            AssignAttri("", false, "A509IV_VIN", A509IV_VIN);
            A506IV_NombreEmpresa = T000D3_A506IV_NombreEmpresa[0] ;
            // Each n-prefixed flag is copied from its own T000D3 array at the same moment as its
            // paired value, keeping the two in step.
            n506IV_NombreEmpresa = T000D3_n506IV_NombreEmpresa[0] ;
            AssignAttri("", false, "A506IV_NombreEmpresa", A506IV_NombreEmpresa);
            A507IV_NombreVELRANEX = T000D3_A507IV_NombreVELRANEX[0] ;
            n507IV_NombreVELRANEX = T000D3_n507IV_NombreVELRANEX[0] ;
            AssignAttri("", false, "A507IV_NombreVELRANEX", A507IV_NombreVELRANEX);
            A508IV_Condicion = T000D3_A508IV_Condicion[0] ;
            n508IV_Condicion = T000D3_n508IV_Condicion[0] ;
            AssignAttri("", false, "A508IV_Condicion", A508IV_Condicion);
            A510IV_Patente = T000D3_A510IV_Patente[0] ;
            n510IV_Patente = T000D3_n510IV_Patente[0] ;
            AssignAttri("", false, "A510IV_Patente", A510IV_Patente);
            A511IV_CodigoMarca = T000D3_A511IV_CodigoMarca[0] ;
            n511IV_CodigoMarca = T000D3_n511IV_CodigoMarca[0] ;
            AssignAttri("", false, "A511IV_CodigoMarca", A511IV_CodigoMarca);
            A512IV_NombreMarca = T000D3_A512IV_NombreMarca[0] ;
            n512IV_NombreMarca = T000D3_n512IV_NombreMarca[0] ;
            AssignAttri("", false, "A512IV_NombreMarca", A512IV_NombreMarca);
            A513IV_CodigoModelo = T000D3_A513IV_CodigoModelo[0] ;
            n513IV_CodigoModelo = T000D3_n513IV_CodigoModelo[0] ;
            AssignAttri("", false, "A513IV_CodigoModelo", A513IV_CodigoModelo);
            A514IV_NombreModelo = T000D3_A514IV_NombreModelo[0] ;
            n514IV_NombreModelo = T000D3_n514IV_NombreModelo[0] ;
            AssignAttri("", false, "A514IV_NombreModelo", A514IV_NombreModelo);
            A515IV_Version = T000D3_A515IV_Version[0] ;
            n515IV_Version = T000D3_n515IV_Version[0] ;
            AssignAttri("", false, "A515IV_Version", A515IV_Version);
            A401IV_CodigoUnidad = T000D3_A401IV_CodigoUnidad[0] ;
            n401IV_CodigoUnidad = T000D3_n401IV_CodigoUnidad[0] ;
            // Numeric fields go to the client as trimmed text: a unit code of 42 with length 5 and
            // no decimals is sent as "42".
            AssignAttri("", false, "A401IV_CodigoUnidad", StringUtil.LTrimStr( (decimal)(A401IV_CodigoUnidad), 5, 0));
            A516IV_NombreColor = T000D3_A516IV_NombreColor[0] ;
            n516IV_NombreColor = T000D3_n516IV_NombreColor[0] ;
            AssignAttri("", false, "A516IV_NombreColor", A516IV_NombreColor);
            A402IV_CostoCompra = T000D3_A402IV_CostoCompra[0] ;
            n402IV_CostoCompra = T000D3_n402IV_CostoCompra[0] ;
            // Money fields use length 12 with 2 decimals, so a cost of 1500.5 is sent as
            // "1500.50".
            AssignAttri("", false, "A402IV_CostoCompra", StringUtil.LTrimStr( A402IV_CostoCompra, 12, 2));
            A403IV_Gastos = T000D3_A403IV_Gastos[0] ;
            n403IV_Gastos = T000D3_n403IV_Gastos[0] ;
            AssignAttri("", false, "A403IV_Gastos", StringUtil.LTrimStr( A403IV_Gastos, 12, 2));
            A404IV_Bonos = T000D3_A404IV_Bonos[0] ;
            n404IV_Bonos = T000D3_n404IV_Bonos[0] ;
            AssignAttri("", false, "A404IV_Bonos", StringUtil.LTrimStr( A404IV_Bonos, 12, 2));
            A405IV_ANO = T000D3_A405IV_ANO[0] ;
            n405IV_ANO = T000D3_n405IV_ANO[0] ;
            AssignAttri("", false, "A405IV_ANO", StringUtil.LTrimStr( (decimal)(A405IV_ANO), 4, 0));
            A406IV_DocumentoCompra = T000D3_A406IV_DocumentoCompra[0] ;
            n406IV_DocumentoCompra = T000D3_n406IV_DocumentoCompra[0] ;
            AssignAttri("", false, "A406IV_DocumentoCompra", A406IV_DocumentoCompra);
            A407IV_FechaCompra = T000D3_A407IV_FechaCompra[0] ;
            n407IV_FechaCompra = T000D3_n407IV_FechaCompra[0] ;
            // The purchase and entry dates use a two-digit-year picture, while IV_CargaFecha below
            // uses a four-digit year.
            AssignAttri("", false, "A407IV_FechaCompra", context.localUtil.Format(A407IV_FechaCompra, "99/99/99"));
            A541IV_FechaIngreso = T000D3_A541IV_FechaIngreso[0] ;
            n541IV_FechaIngreso = T000D3_n541IV_FechaIngreso[0] ;
            AssignAttri("", false, "A541IV_FechaIngreso", context.localUtil.Format(A541IV_FechaIngreso, "99/99/99"));
            A1189IV_CargaFecha = T000D3_A1189IV_CargaFecha[0] ;
            n1189IV_CargaFecha = T000D3_n1189IV_CargaFecha[0] ;
            AssignAttri("", false, "A1189IV_CargaFecha", context.localUtil.Format(A1189IV_CargaFecha, "99/99/9999"));
            A1190IV_CargaHora = T000D3_A1190IV_CargaHora[0] ;
            n1190IV_CargaHora = T000D3_n1190IV_CargaHora[0] ;
            AssignAttri("", false, "A1190IV_CargaHora", A1190IV_CargaHora);
            A1191IV_Homologado = T000D3_A1191IV_Homologado[0] ;
            n1191IV_Homologado = T000D3_n1191IV_Homologado[0] ;
            // Str is used here rather than LTrimStr. The value is written with length 1 and no
            // decimals.
            AssignAttri("", false, "A1191IV_Homologado", StringUtil.Str( (decimal)(A1191IV_Homologado), 1, 0));
            A1tbCountry = T000D3_A1tbCountry[0] ;
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            A2VELRANEXGrupoID = T000D3_A2VELRANEXGrupoID[0] ;
            AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
            // Snapshot of the loaded key. btn_enter and btn_delete treat any later difference
            // between the A and Z key fields as the user having typed a different key without
            // reloading.
            Z1tbCountry = A1tbCountry;
            Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
            Z505IV_CodigoDealer = A505IV_CodigoDealer;
            Z509IV_VIN = A509IV_VIN;
            // Load0D44 runs with Gx_mode set to DSP. The caller's mode is kept in sMode44 and put
            // back afterwards on both branches.
            sMode44 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load0D44( ) ;
            // A failure inside Load0D44 downgrades the lookup to not found, and the non-key fields
            // are reset so no partial data is left on the form.
            if ( AnyError == 1 )
            {
               RcdFound44 = 0;
               InitializeNonKey0D44( ) ;
            }
            Gx_mode = sMode44;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // No row was found, so the non-key fields are reset and standaloneModal runs under DSP
            // mode before the saved mode is restored.
            RcdFound44 = 0;
            InitializeNonKey0D44( ) ;
            sMode44 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode44;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // Cursor 1 is closed on both the found and not-found paths.
         pr_default.close(1);
      }

      /// <summary>
      /// Takes the key through GetKey0D44 and then loads the matching row with getByPrimaryKey.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey0D44( ) ;
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Moves the key fields to the next higher key. Only the four key fields change here; non-key
      /// fields are not read.
      /// </summary>
      protected void move_next( )
      {
         RcdFound44 = 0;
         /* Using cursor T000D8 */
         pr_default.execute(6, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A505IV_CodigoDealer, A509IV_VIN});
         if ( (pr_default.getStatus(6) != 101) )
         {
            // Skips every row whose key is strictly lower, comparing field by field in order. With
            // a current key of ("AR","G1","D1","V5"), a row ("AR","G1","D1","V3") is skipped
            // because only the VIN compares lower.
            while ( (pr_default.getStatus(6) != 101) && ( ( StringUtil.StrCmp(T000D8_A1tbCountry[0], A1tbCountry) < 0 ) || ( StringUtil.StrCmp(T000D8_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000D8_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) < 0 ) || ( StringUtil.StrCmp(T000D8_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T000D8_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000D8_A505IV_CodigoDealer[0], A505IV_CodigoDealer) < 0 ) || ( StringUtil.StrCmp(T000D8_A505IV_CodigoDealer[0], A505IV_CodigoDealer) == 0 ) && ( StringUtil.StrCmp(T000D8_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T000D8_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000D8_A509IV_VIN[0], A509IV_VIN) < 0 ) ) )
            {
               pr_default.readNext(6);
            }
            // The first row that is not lower is taken only if it is strictly higher. Continuing
            // the example, ("AR","G1","D2","A0") is accepted because the dealer code compares
            // higher. A row equal to the current key leaves RcdFound44 at 0.
            if ( (pr_default.getStatus(6) != 101) && ( ( StringUtil.StrCmp(T000D8_A1tbCountry[0], A1tbCountry) > 0 ) || ( StringUtil.StrCmp(T000D8_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000D8_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) > 0 ) || ( StringUtil.StrCmp(T000D8_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T000D8_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000D8_A505IV_CodigoDealer[0], A505IV_CodigoDealer) > 0 ) || ( StringUtil.StrCmp(T000D8_A505IV_CodigoDealer[0], A505IV_CodigoDealer) == 0 ) && ( StringUtil.StrCmp(T000D8_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T000D8_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000D8_A509IV_VIN[0], A509IV_VIN) > 0 ) ) )
            {
               A1tbCountry = T000D8_A1tbCountry[0] ;
               AssignAttri("", false, "A1tbCountry", A1tbCountry);
               A2VELRANEXGrupoID = T000D8_A2VELRANEXGrupoID[0] ;
               AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
               A505IV_CodigoDealer = T000D8_A505IV_CodigoDealer[0] ;
               AssignAttri("", false, "A505IV_CodigoDealer", A505IV_CodigoDealer);
               A509IV_VIN = T000D8_A509IV_VIN[0] ;
               AssignAttri("", false, "A509IV_VIN", A509IV_VIN);
               RcdFound44 = 1;
            }
         }
         // Cursor 6 is closed whether or not a row was found.
         pr_default.close(6);
      }

      /// <summary>
      /// Mirror of move_next using cursor 7 and reversed comparisons. It moves the key fields to
      /// the next lower key and sets RcdFound44 to 1 only when one is found.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound44 = 0;
         /* Using cursor T000D9 */
         pr_default.execute(7, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A505IV_CodigoDealer, A509IV_VIN});
         if ( (pr_default.getStatus(7) != 101) )
         {
            // Skips rows whose key compares strictly higher than the current key, using the same
            // field-by-field order as move_next.
            while ( (pr_default.getStatus(7) != 101) && ( ( StringUtil.StrCmp(T000D9_A1tbCountry[0], A1tbCountry) > 0 ) || ( StringUtil.StrCmp(T000D9_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000D9_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) > 0 ) || ( StringUtil.StrCmp(T000D9_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T000D9_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000D9_A505IV_CodigoDealer[0], A505IV_CodigoDealer) > 0 ) || ( StringUtil.StrCmp(T000D9_A505IV_CodigoDealer[0], A505IV_CodigoDealer) == 0 ) && ( StringUtil.StrCmp(T000D9_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T000D9_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000D9_A509IV_VIN[0], A509IV_VIN) > 0 ) ) )
            {
               pr_default.readNext(7);
            }
            // Accepts the row only if it is strictly lower. An equal key or the end of the cursor
            // leaves RcdFound44 at 0.
            if ( (pr_default.getStatus(7) != 101) && ( ( StringUtil.StrCmp(T000D9_A1tbCountry[0], A1tbCountry) < 0 ) || ( StringUtil.StrCmp(T000D9_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000D9_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) < 0 ) || ( StringUtil.StrCmp(T000D9_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T000D9_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000D9_A505IV_CodigoDealer[0], A505IV_CodigoDealer) < 0 ) || ( StringUtil.StrCmp(T000D9_A505IV_CodigoDealer[0], A505IV_CodigoDealer) == 0 ) && ( StringUtil.StrCmp(T000D9_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T000D9_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000D9_A509IV_VIN[0], A509IV_VIN) < 0 ) ) )
            {
               A1tbCountry = T000D9_A1tbCountry[0] ;
               AssignAttri("", false, "A1tbCountry", A1tbCountry);
               A2VELRANEXGrupoID = T000D9_A2VELRANEXGrupoID[0] ;
               AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
               A505IV_CodigoDealer = T000D9_A505IV_CodigoDealer[0] ;
               AssignAttri("", false, "A505IV_CodigoDealer", A505IV_CodigoDealer);
               A509IV_VIN = T000D9_A509IV_VIN[0] ;
               AssignAttri("", false, "A509IV_VIN", A509IV_VIN);
               RcdFound44 = 1;
            }
         }
         // Cursor 7 is closed on every path.
         pr_default.close(7);
      }

      /// <summary>
      /// Handles the confirm action by choosing between insert, update and delete. It uses the
      /// transaction mode, whether the key was found, and whether the key fields still match the Z
      /// snapshot.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         GetKey0D44( ) ;
         // In insert mode the row is inserted directly. If the insert fails, the focus target is
         // cleared.
         if ( IsIns( )  )
         {
            /* Insert record */
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            Insert0D44( ) ;
            if ( AnyError == 1 )
            {
               GX_FocusControl = "";
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            // The record exists, so the key must still match the snapshot before any update or
            // delete is allowed.
            if ( RcdFound44 == 1 )
            {
               // The key was edited after loading. The snapshot key is restored on the form and a
               // GXM_getbeforeupd error is raised, so nothing is written.
               if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) != 0 ) || ( StringUtil.StrCmp(A505IV_CodigoDealer, Z505IV_CodigoDealer) != 0 ) || ( StringUtil.StrCmp(A509IV_VIN, Z509IV_VIN) != 0 ) )
               {
                  A1tbCountry = Z1tbCountry;
                  AssignAttri("", false, "A1tbCountry", A1tbCountry);
                  A2VELRANEXGrupoID = Z2VELRANEXGrupoID;
                  AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
                  A505IV_CodigoDealer = Z505IV_CodigoDealer;
                  AssignAttri("", false, "A505IV_CodigoDealer", A505IV_CodigoDealer);
                  A509IV_VIN = Z509IV_VIN;
                  AssignAttri("", false, "A509IV_VIN", A509IV_VIN);
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "TBCOUNTRY");
                  AnyError = 1;
                  GX_FocusControl = edttbCountry_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  // In delete mode AfterTrn runs right after delete and runs again once the whole
                  // branch chain finishes.
                  if ( IsDlt( ) )
                  {
                     delete( ) ;
                     AfterTrn( ) ;
                     GX_FocusControl = edttbCountry_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     Update0D44( ) ;
                     GX_FocusControl = edttbCountry_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
            }
            else
            {
               // No stored record was found and the key differs from the snapshot, so the entered
               // key is treated as a new record and inserted.
               if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) != 0 ) || ( StringUtil.StrCmp(A505IV_CodigoDealer, Z505IV_CodigoDealer) != 0 ) || ( StringUtil.StrCmp(A509IV_VIN, Z509IV_VIN) != 0 ) )
               {
                  /* Insert record */
                  GX_FocusControl = edttbCountry_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert0D44( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // The key is unchanged, no row was found and the mode is UPD. The record loaded
                  // earlier is no longer there, so GXM_recdeleted is reported instead of
                  // inserting.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "TBCOUNTRY");
                     AnyError = 1;
                     GX_FocusControl = edttbCountry_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     // In any other mode with an unchanged key and no stored row, the record is
                     // inserted.
                     GX_FocusControl = edttbCountry_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     Insert0D44( ) ;
                     if ( AnyError == 1 )
                     {
                        GX_FocusControl = "";
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
         AfterTrn( ) ;
         // nUserReturn is set only for update or delete modes, and only when no step in this call
         // raised AnyError.
         if ( IsUpd( ) || IsDlt( ) )
         {
            if ( AnyError == 0 )
            {
               context.nUserReturn = 1;
            }
         }
      }

      /// <summary>
      /// Deletes the loaded record only if the four key fields still equal the Z snapshot from the
      /// last load.
      /// </summary>
      protected void btn_delete( )
      {
         // If any key field differs, the snapshot key is put back on the form and a
         // GXM_getbeforedlt error is raised, so nothing is deleted.
         if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) != 0 ) || ( StringUtil.StrCmp(A505IV_CodigoDealer, Z505IV_CodigoDealer) != 0 ) || ( StringUtil.StrCmp(A509IV_VIN, Z509IV_VIN) != 0 ) )
         {
            A1tbCountry = Z1tbCountry;
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            A2VELRANEXGrupoID = Z2VELRANEXGrupoID;
            AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
            A505IV_CodigoDealer = Z505IV_CodigoDealer;
            AssignAttri("", false, "A505IV_CodigoDealer", A505IV_CodigoDealer);
            A509IV_VIN = Z509IV_VIN;
            AssignAttri("", false, "A509IV_VIN", A509IV_VIN);
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "TBCOUNTRY");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            // On a matching key, delete runs and AfterTrn follows, and the focus returns to the
            // tbCountry field.
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }
   }

}
