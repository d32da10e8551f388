/*
 * Handles the server-side save and lookup steps of a web transaction page with a header level and
 * nested grid levels. ProcessLevel0C46 runs the three nested grid levels in a fixed order, and
 * EndLevel0C46 then commits or rolls back depending on AnyError. ScanStart0C46, ScanNext0C46 and
 * ScanEnd0C46 walk header keys through one shared cursor. The remaining methods serve the
 * position-line level: they keep old-value (Z) snapshots, make the line key editable only on
 * insert, and load or look up lines by a five-part key. All methods share Gx_mode, AnyError, the A
 * and Z attribute fields, and the pr_default cursor slots, so the order of calls matters.
 */
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Web.UI;

namespace GeneXus.Programs
{
    public partial class renretia_ordenes_reparacion : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// For each posted row of grid 314 (nRC_GXsfl_314 rows), works out from the row's flags
        /// whether to insert, update or delete it, or to report an error. It then writes the row's
        /// values, old values and flags back to the post data so they survive the next round trip.
        /// </summary>
        protected void
           ProcessNestedLevel0C68( )
        {
            nGXsfl_314_idx = 0;
            // The loop body never changes nGXsfl_314_idx itself, so the loop depends on the called
            // methods (ReadRow0C68) to move to the next row.
            while ( nGXsfl_314_idx < nRC_GXsfl_314 )
            {
                ReadRow0C68( ) ;
                // Rows that neither exist nor were modified are skipped, so untouched blank grid
                // lines cause no database action.
                if ( ( nRcdExists_68 != 0 ) || ( nIsMod_68 != 0 ) )
                {
                    standaloneNotModal0C68( ) ;
                    // GetKey0C68 sets RcdFound68, which the branches below use to tell whether the
                    // row's key is really in the database.
                    GetKey0C68( ) ;
                    // Case table: a new, undeleted row is inserted. A found row that exists and is
                    // marked deleted is deleted, and a found row that exists but is not marked
                    // deleted is updated. For example, exists=1, deleted=0, found=1 leads to UPD.
                    // A new row marked deleted (exists=0, deleted=1) does nothing.
                    if ( ( nRcdExists_68 == 0 ) && ( nRcdDeleted_68 == 0 ) )
                    {
                        // The mode is pushed to the client state each time; ProcessLevel0C46
                        // restores the outer mode once all nested levels are done.
                        Gx_mode = "INS";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        Insert0C68( ) ;
                    }
                    else
                    {
                        if ( RcdFound68 != 0 )
                        {
                            if ( ( nRcdDeleted_68 != 0 ) && ( nRcdExists_68 != 0 ) )
                            {
                                Gx_mode = "DLT";
                                AssignAttri("", false, "Gx_mode", Gx_mode);
                                Delete0C68( ) ;
                            }
                            else
                            {
                                if ( nRcdExists_68 != 0 )
                                {
                                    Gx_mode = "UPD";
                                    AssignAttri("", false, "Gx_mode", Gx_mode);
                                    Update0C68( ) ;
                                }
                            }
                        }
                        else
                        {
                            // The row claims to exist but its key was not found. Unless the user
                            // had also marked it deleted, this is reported as an error on that
                            // row.
                            if ( nRcdDeleted_68 == 0 )
                            {
                                // The column prefix plus the row suffix sGXsfl_314_idx names the
                                // grid cell, so the message and focus attach to the failing row.
                                GXCCtl = "ORD_TECNICOLINEA_" + sGXsfl_314_idx;
                                GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                                // Setting AnyError makes EndLevel0C46 roll back the whole
                                // transaction instead of committing.
                                AnyError = 1;
                                GX_FocusControl = edtORD_TecnicoLinea_Internalname;
                                AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                            }
                        }
                    }
                }
                // Current values are written back as integers with no decimals, left-trimmed,
                // under the row's control names.
                ChangePostValue( edtORD_TecnicoLinea_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A575ORD_TecnicoLinea), 4, 0, ",", "")) ) ;
                ChangePostValue( edtORD_TecnicoNombre_Internalname, A576ORD_TecnicoNombre) ;
                // The Z old values and the three row flags are posted with the row suffix, so a
                // redisplayed page after an error still knows each row's original key and state.
                ChangePostValue( "ZT_Z575ORD_TecnicoLinea_"+sGXsfl_314_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z575ORD_TecnicoLinea), 4, 0, ",", ""))) ;
                ChangePostValue( "ZT_Z576ORD_TecnicoNombre_"+sGXsfl_314_idx, Z576ORD_TecnicoNombre) ;
                ChangePostValue( "nRcdDeleted_68_" + sGXsfl_314_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_68), 4, 0, ",", ""))) ;
                ChangePostValue( "nRcdExists_68_" + sGXsfl_314_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_68), 4, 0, ",", ""))) ;
                ChangePostValue( "nIsMod_68_" + sGXsfl_314_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_68), 4, 0, ",", ""))) ;
                // Enabled states are rewritten only for modified rows.
                if ( nIsMod_68 != 0 )
                {
                    ChangePostValue( "ORD_TECNICOLINEA_"+sGXsfl_314_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtORD_TecnicoLinea_Enabled), 5, 0, ".", ""))) ;
                    ChangePostValue( "ORD_TECNICONOMBRE_"+sGXsfl_314_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtORD_TecnicoNombre_Enabled), 5, 0, ".", ""))) ;
                }
            }
            InitAll0C68( ) ;
            if ( AnyError != 0 )
            {
            }
            // The shared row flags are reset after the loop so no leftover value carries into
            // later processing.
            nRcdExists_68 = 0;
            nIsMod_68 = 0;
            nRcdDeleted_68 = 0;
        }

        /// <summary>
        /// Processes all nested grid levels for the current header record. Each nested level sets
        /// Gx_mode per row to INS, UPD or DLT, so the header's mode is saved first and restored at
        /// the end.
        /// </summary>
        protected void
           ProcessLevel0C46( )
        {
            sMode46 = Gx_mode;
            // The levels always run in the order 66, 67, 68; an error in one does not stop the
            // later ones, since AnyError only affects the outcome in EndLevel0C46.
            ProcessNestedLevel0C66( ) ;
            ProcessNestedLevel0C67( ) ;
            ProcessNestedLevel0C68( ) ;
            if ( AnyError != 0 )
            {
            }
            Gx_mode = sMode46;
            AssignAttri("", false, "Gx_mode", Gx_mode);
        }

        /// <summary>
        /// Finishes the transaction. When AnyError is 0 after BeforeComplete0C46, it closes cursors
        /// and commits; otherwise it closes the same cursors and rolls back.
        /// </summary>
        protected void
           EndLevel0C46( )
        {
            // Cursor slot 6 is closed only when the mode is not insert; neither branch below
            // closes it.
            if ( !IsIns( ) )
            {
                pr_default.close(6);
            }
            if ( AnyError == 0 )
            {
               BeforeComplete0C46( ) ;
            }
            // AnyError is checked again after BeforeComplete0C46, so an error raised in that hook
            // still leads to the rollback branch.
            if ( AnyError == 0 )
            {
               pr_default.close(7);
               pr_default.close(5);
               pr_default.close(4);
               pr_default.close(3);
               pr_default.close(2);
               pr_default.close(1);
               pr_default.close(0);
               // Commits under the page's name only after all listed cursors are closed.
               context.CommitDataStores( "renretia_ordenes_reparacion",pr_default);
               if ( AnyError == 0 )
               {
                  // ConfirmValues0C0 runs only if the commit left AnyError at 0; trnEnded is set
                  // to 1 in either case once the success branch was taken.
                  ConfirmValues0C0( ) ;
               }
               trnEnded = 1;
            }
            else
            {
               pr_default.close(7);
               pr_default.close(5);
               pr_default.close(4);
               pr_default.close(3);
               pr_default.close(2);
               pr_default.close(1);
               pr_default.close(0);
               context.RollbackDataStores( "renretia_ordenes_reparacion",pr_default);
            }
            // IsModified is cleared whether the transaction committed or rolled back.
            IsModified = 0;
            if ( AnyError != 0 )
            {
               // On failure context.wjLoc is set to "" and nUserReturn to 0, so any location or
               // return value set earlier in the request is discarded.
               context.wjLoc = "";
               context.nUserReturn = 0;
            }
        }

        /// <summary>
        /// Starts a scan over header keys with cursor 17, which takes no parameters. A status of
        /// 101 means no row; otherwise RcdFound46 becomes 1 and the four key fields are loaded and
        /// pushed to the client. Callers use ScanNext0C46 while RcdFound46 is 1 and finish with
        /// ScanEnd0C46.
        /// </summary>
        public void
           ScanStart0C46( )
        {
            /* Using cursor T000C19 */
            pr_default.execute(17);
            // RcdFound46 is reset first, so it reads 0 whenever the cursor returns no row.
            RcdFound46 = 0;
            if ( (pr_default.getStatus(17) != 101) )
            {
                RcdFound46 = 1;
                A1tbCountry = T000C19_A1tbCountry[0];
                AssignAttri("", false, "A1tbCountry", A1tbCountry);
                A2VELRANEXGrupoID = T000C19_A2VELRANEXGrupoID[0];
                AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
                A517OR_CodigoDealer = T000C19_A517OR_CodigoDealer[0];
                AssignAttri("", false, "A517OR_CodigoDealer", A517OR_CodigoDealer);
                A360OR_NOrden = T000C19_A360OR_NOrden[0];
                // The order number is sent to the client as text of up to 8 digits with no
                // decimals.
                AssignAttri("", false, "A360OR_NOrden", StringUtil.LTrimStr( (decimal)(A360OR_NOrden), 8, 0));
            }
        }

        /// <summary>
        /// Reads the next row of the cursor opened by ScanStart0C46 and reloads the same four key
        /// fields; it must not be called before ScanStart0C46.
        /// </summary>
        protected void
           ScanNext0C46( )
        {
            /* Scan next routine */
            pr_default.readNext(17);
            // Reset before the read so that reaching the end (status 101) leaves RcdFound46 at 0
            // and ends the caller's loop.
            RcdFound46 = 0;
            if ( (pr_default.getStatus(17) != 101) )
            {
                RcdFound46 = 1;
                A1tbCountry = T000C19_A1tbCountry[0];
                AssignAttri("", false, "A1tbCountry", A1tbCountry);
                A2VELRANEXGrupoID = T000C19_A2VELRANEXGrupoID[0];
                AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
                A517OR_CodigoDealer = T000C19_A517OR_CodigoDealer[0];
                AssignAttri("", false, "A517OR_CodigoDealer", A517OR_CodigoDealer);
                A360OR_NOrden = T000C19_A360OR_NOrden[0];
                AssignAttri("", false, "A360OR_NOrden", StringUtil.LTrimStr( (decimal)(A360OR_NOrden), 8, 0));
            }
        }

        /// <summary>
        /// Releases cursor slot 17, ending the scan.
        /// </summary>
        protected void
           ScanEnd0C46( )
        {
            pr_default.close(17);
        }

        protected void
           AfterConfirm0C46( )
        {
        }

        protected void
           BeforeInsert0C46( )
        {
        }

        protected void
           BeforeUpdate0C46( )
        {
        }

        protected void
           BeforeDelete0C46( )
        {
        }

        /// <summary>
        /// Empty hook, called by EndLevel0C46 just before the commit decision.
        /// </summary>
        protected void
           BeforeComplete0C46( )
        {
        }

        protected void
           BeforeValidate0C46( )
        {
        }

        /// <summary>
        /// Makes every header edit field listed here read-only: each Enabled flag is set to 0, and
        /// the new state is pushed to the client with the last argument true.
        /// </summary>
        protected void
           DisableAttributes0C46( )
        {
            edttbCountry_Enabled = 0;
            AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
            edtVELRANEXGrupoID_Enabled = 0;
            AssignProp("", false, edtVELRANEXGrupoID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXGrupoID_Enabled), 5, 0), true);
            edtOR_CodigoDealer_Enabled = 0;
            AssignProp("", false, edtOR_CodigoDealer_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOR_CodigoDealer_Enabled), 5, 0), true);
            edtOR_NOrden_Enabled = 0;
            AssignProp("", false, edtOR_NOrden_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOR_NOrden_Enabled), 5, 0), true);
            edtOR_CodigoTaller_Enabled = 0;
            AssignProp("", false, edtOR_CodigoTaller_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOR_CodigoTaller_Enabled), 5, 0), true);
            edtOR_NombreTaller_Enabled = 0;
            AssignProp("", false, edtOR_NombreTaller_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOR_NombreTaller_Enabled), 5, 0), true);
            edtOR_CodigoMarca_Enabled = 0;
            AssignProp("", false, edtOR_CodigoMarca_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOR_CodigoMarca_Enabled), 5, 0), true);
            edtOR_NombreMarca_Enabled = 0;
            AssignProp("", false, edtOR_NombreMarca_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOR_NombreMarca_Enabled), 5, 0), true);
            edtOR_CodigoModelo_Enabled = 0;
            AssignProp("", false, edtOR_CodigoModelo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOR_CodigoModelo_Enabled), 5, 0), true);
            edtOR_NombreModelo_Enabled = 0;
            AssignProp("", false, edtOR_NombreModelo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOR_NombreModelo_Enabled), 5, 0), true);
            edtOR_CodigoVersion_Enabled = 0;
            AssignProp("", false, edtOR_CodigoVersion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOR_CodigoVersion_Enabled), 5, 0), true);
            edtOR_Version_Enabled = 0;
            AssignProp("", false, edtOR_Version_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOR_Version_Enabled), 5, 0), true);
            edtOR_NombreColor_Enabled = 0;
            AssignProp("", false, edtOR_NombreColor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOR_NombreColor_Enabled), 5, 0), true);
            edtOR_FechaIngreso_Enabled = 0;
            AssignProp("", false, edtOR_FechaIngreso_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOR_FechaIngreso_Enabled), 5, 0), true);
            edtOR_VIN_Enabled = 0;
            AssignProp("", false, edtOR_VIN_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOR_VIN_Enabled), 5, 0), true);
            edtOR_Patente_Enabled = 0;
            AssignProp("", false, edtOR_Patente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOR_Patente_Enabled), 5, 0), true);
            edtOR_Kilometraje_Enabled = 0;
            AssignProp("", false, edtOR_Kilometraje_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOR_Kilometraje_Enabled), 5, 0), true);
            edtOR_TipoOT_Enabled = 0;
            AssignProp("", false, edtOR_TipoOT_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOR_TipoOT_Enabled), 5, 0), true);
            edtOR_MontoTotal_MOM_Enabled = 0;
            AssignProp("", false, edtOR_MontoTotal_MOM_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOR_MontoTotal_MOM_Enabled), 5, 0), true);
            edtOR_CodigoPos_Enabled = 0;
            AssignProp("", false, edtOR_CodigoPos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOR_CodigoPos_Enabled), 5, 0), true);
            edtOR_Descripcion_Enabled = 0;
            AssignProp("", false, edtOR_Descripcion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOR_Descripcion_Enabled), 5, 0), true);
            edtOR_CantidadPos_Enabled = 0;
            AssignProp("", false, edtOR_CantidadPos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOR_CantidadPos_Enabled), 5, 0), true);
            edtOR_ValorUnitPos_Enabled = 0;
            AssignProp("", false, edtOR_ValorUnitPos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOR_ValorUnitPos_Enabled), 5, 0), true);
            edtOR_MontoTotal_MODyP_Enabled = 0;
            AssignProp("", false, edtOR_MontoTotal_MODyP_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOR_MontoTotal_MODyP_Enabled), 5, 0), true);
            edtOR_MontoRepServ_Enabled = 0;
            AssignProp("", false, edtOR_MontoRepServ_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOR_MontoRepServ_Enabled), 5, 0), true);
            edtOR_MontoTotal_Lubricante_Enabled = 0;
            AssignProp("", false, edtOR_MontoTotal_Lubricante_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOR_MontoTotal_Lubricante_Enabled), 5, 0), true);
            edtOR_CodigoLubricante_Enabled = 0;
            AssignProp("", false, edtOR_CodigoLubricante_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOR_CodigoLubricante_Enabled), 5, 0), true);
            edtOR_CantidadLubricante_Enabled = 0;
            AssignProp("", false, edtOR_CantidadLubricante_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOR_CantidadLubricante_Enabled), 5, 0), true);
            edtOR_ValorLubricante_Enabled = 0;
            AssignProp("", false, edtOR_ValorLubricante_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOR_ValorLubricante_Enabled), 5, 0), true);
            edtOR_MontoTotalExternos_Enabled = 0;
            AssignProp("", false, edtOR_MontoTotalExternos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOR_MontoTotalExternos_Enabled), 5, 0), true);
            edtOR_MontoTotalDescuentos_Enabled = 0;
            AssignProp("", false, edtOR_MontoTotalDescuentos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOR_MontoTotalDescuentos_Enabled), 5, 0), true);
            edtOR_TotalHorasVendidas_Enabled = 0;
            AssignProp("", false, edtOR_TotalHorasVendidas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOR_TotalHorasVendidas_Enabled), 5, 0), true);
            edtOR_NDocumentoVenta_Enabled = 0;
            AssignProp("", false, edtOR_NDocumentoVenta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOR_NDocumentoVenta_Enabled), 5, 0), true);
            edtOR_TipoDocumento_Enabled = 0;
            AssignProp("", false, edtOR_TipoDocumento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOR_TipoDocumento_Enabled), 5, 0), true);
            edtOR_FechaDocumentoVenta_Enabled = 0;
            AssignProp("", false, edtOR_FechaDocumentoVenta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOR_FechaDocumentoVenta_Enabled), 5, 0), true);
            edtOR_NombreCliente_Enabled = 0;
            AssignProp("", false, edtOR_NombreCliente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOR_NombreCliente_Enabled), 5, 0), true);
            edtOR_PrimerApellido_Enabled = 0;
            AssignProp("", false, edtOR_PrimerApellido_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOR_PrimerApellido_Enabled), 5, 0), true);
            edtOR_SegundoApellido_Enabled = 0;
            AssignProp("", false, edtOR_SegundoApellido_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOR_SegundoApellido_Enabled), 5, 0), true);
            edtOR_NombreEmpresa_Enabled = 0;
            AssignProp("", false, edtOR_NombreEmpresa_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOR_NombreEmpresa_Enabled), 5, 0), true);
            edtOR_DireccionCompleta_Enabled = 0;
            AssignProp("", false, edtOR_DireccionCompleta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOR_DireccionCompleta_Enabled), 5, 0), true);
            edtOR_CodigoPostal_Enabled = 0;
            AssignProp("", false, edtOR_CodigoPostal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOR_CodigoPostal_Enabled), 5, 0), true);
            edtOR_Comuna_Enabled = 0;
            AssignProp("", false, edtOR_Comuna_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOR_Comuna_Enabled), 5, 0), true);
            edtOR_Localidad_Enabled = 0;
            AssignProp("", false, edtOR_Localidad_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOR_Localidad_Enabled), 5, 0), true);
            edtOR_Ciudad_Enabled = 0;
            AssignProp("", false, edtOR_Ciudad_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOR_Ciudad_Enabled), 5, 0), true);
            edtOR_Provincia_Enabled = 0;
            AssignProp("", false, edtOR_Provincia_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOR_Provincia_Enabled), 5, 0), true);
            edtOR_Pais_Enabled = 0;
            AssignProp("", false, edtOR_Pais_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOR_Pais_Enabled), 5, 0), true);
            edtOR_TelefonoFijoCliente_Enabled = 0;
            AssignProp("", false, edtOR_TelefonoFijoCliente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOR_TelefonoFijoCliente_Enabled), 5, 0), true);
            edtOR_TelefonoMovilCliente_Enabled = 0;
            AssignProp("", false, edtOR_TelefonoMovilCliente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOR_TelefonoMovilCliente_Enabled), 5, 0), true);
            edtOR_EmailCliente_Enabled = 0;
            AssignProp("", false, edtOR_EmailCliente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOR_EmailCliente_Enabled), 5, 0), true);
            edtOR_RutCliente_Enabled = 0;
            AssignProp("", false, edtOR_RutCliente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOR_RutCliente_Enabled), 5, 0), true);
            edtOR_AutorizacionTDP_Enabled = 0;
            AssignProp("", false, edtOR_AutorizacionTDP_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOR_AutorizacionTDP_Enabled), 5, 0), true);
            edtOR_RepuestosUtilizados_Enabled = 0;
            AssignProp("", false, edtOR_RepuestosUtilizados_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOR_RepuestosUtilizados_Enabled), 5, 0), true);
            edtOR_CantidadRepuestosUtilizados_Enabled = 0;
            AssignProp("", false, edtOR_CantidadRepuestosUtilizados_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOR_CantidadRepuestosUtilizados_Enabled), 5, 0), true);
            edtOR_ValorUnitarioRepuestos_Enabled = 0;
            AssignProp("", false, edtOR_ValorUnitarioRepuestos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOR_ValorUnitarioRepuestos_Enabled), 5, 0), true);
            edtOR_TotalInsumosPanol_Enabled = 0;
            AssignProp("", false, edtOR_TotalInsumosPanol_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOR_TotalInsumosPanol_Enabled), 5, 0), true);
            edtOR_NombreAsesor_Enabled = 0;
            AssignProp("", false, edtOR_NombreAsesor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOR_NombreAsesor_Enabled), 5, 0), true);
            edtOR_NombreTecnico_Enabled = 0;
            AssignProp("", false, edtOR_NombreTecnico_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOR_NombreTecnico_Enabled), 5, 0), true);
            edtOR_Homologado_Enabled = 0;
            AssignProp("", false, edtOR_Homologado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOR_Homologado_Enabled), 5, 0), true);
            edtOR_CargaFecha_Enabled = 0;
            AssignProp("", false, edtOR_CargaFecha_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOR_CargaFecha_Enabled), 5, 0), true);
            edtOR_CargaHora_Enabled = 0;
            AssignProp("", false, edtOR_CargaHora_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOR_CargaHora_Enabled), 5, 0), true);
        }

        /// <summary>
        /// Takes old-value snapshots for a position line. With GX_JID 20 or 0, it copies the
        /// non-key values: from the current A fields when inserting, otherwise from the T000C7
        /// cursor buffer. With GX_JID -20, it copies key and non-key values from the current A
        /// fields. For example, getByPrimaryKey0C66 calls it with 20 right after cursor 5 has
        /// filled T000C7, so in update mode Z holds the database values.
        /// </summary>
        protected void
           ZM0C66( short GX_JID )
        {
            if ( ( GX_JID == 20 ) || ( GX_JID == 0 ) )
            {
                if ( IsIns( )  )
                {
                    Z567ORD_PosCodigo = A567ORD_PosCodigo;
                    Z568ORD_PosDescripcion = A568ORD_PosDescripcion;
                    Z569ORD_PosCantidad = A569ORD_PosCantidad;
                    Z570ORD_PosValor = A570ORD_PosValor;
                }
                else
                {
                    Z567ORD_PosCodigo = T000C7_A567ORD_PosCodigo[0];
                    Z568ORD_PosDescripcion = T000C7_A568ORD_PosDescripcion[0];
                    Z569ORD_PosCantidad = T000C7_A569ORD_PosCantidad[0];
                    Z570ORD_PosValor = T000C7_A570ORD_PosValor[0];
                }
            }
            // Load0C66 uses -20 right after copying a fetched row into the A fields, so the Z
            // fields then match what was read.
            if ( GX_JID == -20 )
            {
                Z1tbCountry = A1tbCountry;
                Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
                Z517OR_CodigoDealer = A517OR_CodigoDealer;
                Z360OR_NOrden = A360OR_NOrden;
                Z566ORD_PosLinea = A566ORD_PosLinea;
                Z567ORD_PosCodigo = A567ORD_PosCodigo;
                Z568ORD_PosDescripcion = A568ORD_PosDescripcion;
                Z569ORD_PosCantidad = A569ORD_PosCantidad;
                Z570ORD_PosValor = A570ORD_PosValor;
            }
        }

        protected void
           standaloneNotModal0C66( )
        {
        }

        /// <summary>
        /// Makes the position line number editable only in INS mode; in any other mode, including
        /// DSP, it is disabled. The last argument passed to AssignProp is the negation of
        /// bGXsfl_293_Refreshing.
        /// </summary>
        protected void
           standaloneModal0C66( )
        {
            if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
            {
                edtORD_PosLinea_Enabled = 0;
                AssignProp("", false, edtORD_PosLinea_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtORD_PosLinea_Enabled), 5, 0), !bGXsfl_293_Refreshing);
            }
            else
            {
                edtORD_PosLinea_Enabled = 1;
                AssignProp("", false, edtORD_PosLinea_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtORD_PosLinea_Enabled), 5, 0), !bGXsfl_293_Refreshing);
            }
        }

        /// <summary>
        /// Reads one position line through cursor 18 using the five-part key (country, group,
        /// dealer, order number, line). If a row comes back, the four non-key values and their n
        /// flags are copied and the Z snapshot is synced. The cursor is closed and
        /// OnLoadActions0C66 runs whether or not a row was found.
        /// </summary>
        protected void
           Load0C66( )
        {
            /* Using cursor T000C20 */
            pr_default.execute(18, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A517OR_CodigoDealer, A360OR_NOrden, A566ORD_PosLinea});
            // When no row is found, RcdFound66 is left as it was, not set to 0.
            if ( (pr_default.getStatus(18) != 101) )
            {
                RcdFound66 = 1;
                A567ORD_PosCodigo = T000C20_A567ORD_PosCodigo[0];
                // Each value is copied together with its paired n flag from the cursor's parallel
                // buffers.
                n567ORD_PosCodigo = T000C20_n567ORD_PosCodigo[0];
                A568ORD_PosDescripcion = T000C20_A568ORD_PosDescripcion[0];
                n568ORD_PosDescripcion = T000C20_n568ORD_PosDescripcion[0];
                A569ORD_PosCantidad = T000C20_A569ORD_PosCantidad[0];
                n569ORD_PosCantidad = T000C20_n569ORD_PosCantidad[0];
                A570ORD_PosValor = T000C20_A570ORD_PosValor[0];
                n570ORD_PosValor = T000C20_n570ORD_PosValor[0];
                ZM0C66( -20) ;
            }
            pr_default.close(18);
            OnLoadActions0C66( ) ;
        }

        protected void
           OnLoadActions0C66( )
        {
        }

        /// <summary>
        /// Prepares extended-table checks for a line: it clears nIsDirty_66, sets Gx_BScreen to 1
        /// and pushes it to the client, then reapplies the mode-based editability of the line
        /// number.
        /// </summary>
        protected void
           CheckExtendedTable0C66( )
        {
            nIsDirty_66 = 0;
            Gx_BScreen = 1;
            AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
            standaloneModal0C66( ) ;
        }

        protected void
           CloseExtendedTableCursors0C66( )
        {
        }

        protected void
           enableDisable0C66( )
        {
        }

        /// <summary>
        /// Checks only whether the line's five-part key exists, using cursor 19. It sets RcdFound66
        /// to 1 or 0 and copies no values, then closes the cursor.
        /// </summary>
        protected void
           GetKey0C66( )
        {
            /* Using cursor T000C21 */
            pr_default.execute(19, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A517OR_CodigoDealer, A360OR_NOrden, A566ORD_PosLinea});
            if ( (pr_default.getStatus(19) != 101) )
            {
                RcdFound66 = 1;
            }
            else
            {
                RcdFound66 = 0;
            }
            pr_default.close(19);
        }

        /// <summary>
        /// Looks up a position line by its five-part key with cursor 5 (the T000C7 buffers). On a
        /// hit, it takes the Z snapshot, resets and then fills the non-key fields, records the key
        /// in Z, and reloads the line through Load0C66 under DSP mode. On a miss, it clears the
        /// non-key fields and applies the DSP editability rules. Either way cursor 5 is closed at
        /// the end.
        /// </summary>
        protected void
           getByPrimaryKey0C66( )
        {
            /* Using cursor T000C7 */
            pr_default.execute(5, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A517OR_CodigoDealer, A360OR_NOrden, A566ORD_PosLinea});
            if ( (pr_default.getStatus(5) != 101) )
            {
                // The snapshot is taken before the A fields are overwritten. In INS mode it
                // therefore copies the pre-lookup A values; otherwise it copies from the freshly
                // read T000C7 buffer.
                ZM0C66( 20) ;
                RcdFound66 = 1;
                // Runs after the snapshot, so resetting the non-key fields cannot change the Z
                // values.
                InitializeNonKey0C66( ) ;
                A566ORD_PosLinea = T000C7_A566ORD_PosLinea[0];
                A567ORD_PosCodigo = T000C7_A567ORD_PosCodigo[0];
                n567ORD_PosCodigo = T000C7_n567ORD_PosCodigo[0];
                A568ORD_PosDescripcion = T000C7_A568ORD_PosDescripcion[0];
                n568ORD_PosDescripcion = T000C7_n568ORD_PosDescripcion[0];
                A569ORD_PosCantidad = T000C7_A569ORD_PosCantidad[0];
                n569ORD_PosCantidad = T000C7_n569ORD_PosCantidad[0];
                A570ORD_PosValor = T000C7_A570ORD_PosValor[0];
                n570ORD_PosValor = T000C7_n570ORD_PosValor[0];
                Z1tbCountry = A1tbCountry;
                Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
                Z517OR_CodigoDealer = A517OR_CodigoDealer;
                Z360OR_NOrden = A360OR_NOrden;
                Z566ORD_PosLinea = A566ORD_PosLinea;
                // The caller's mode is saved in sMode66 because Load0C66 is run under DSP, and the
                // mode is restored right after.
                sMode66 = Gx_mode;
                Gx_mode = "DSP";
                AssignAttri("", false, "Gx_mode", Gx_mode);
                Load0C66( ) ;
                Gx_mode = sMode66;
                AssignAttri("", false, "Gx_mode", Gx_mode);
            }
            else
            {
                RcdFound66 = 0;
                InitializeNonKey0C66( ) ;
                sMode66 = Gx_mode;
                Gx_mode = "DSP";
                AssignAttri("", false, "Gx_mode", Gx_mode);
                // Under DSP, standaloneModal0C66 sets the line number to Enabled 0. Restoring the
                // mode does not re-enable it: for example, a lookup that misses while in INS
                // leaves the field disabled until standaloneModal0C66 runs again in INS.
                standaloneModal0C66( ) ;
                Gx_mode = sMode66;
                AssignAttri("", false, "Gx_mode", Gx_mode);
            }
            // DisableAttributes0C66 is called only when the restored mode is neither display nor
            // delete.
            if ( ! ( IsDsp( ) || IsDlt( ) ) )
            {
                DisableAttributes0C66( ) ;
            }
            pr_default.close(5);
        }
    }
}
