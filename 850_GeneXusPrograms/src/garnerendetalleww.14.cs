/*
 * This code resets, restores and adjusts the filter and grid state of a web page that lists rows
 * in a filterable, sortable grid. Each change to a page variable or control property is followed
 * by an AssignAttri, AssignProp or SendProperty call, so the client sees the new value. The
 * subroutines share the returnInSub flag: each routine clears it on entry, and after every nested
 * call the caller returns at once if the flag is set. The 'CLEANFILTERS' routine wipes every
 * column filter and then cascades into the dynamic-filter resets and SAVEGRIDSTATE.
 * 'LOADGRIDSTATE' reads a stored state, applies ordering, filters, page size and page, and then
 * saves the state back.
 */
namespace GeneXus.Programs
{
    using GeneXus.Data;
    using GeneXus.Http;
    using GeneXus.Utils;
    using System;

    public partial class garnerendetalleww : GXDataArea, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Shows or hides the closing-date range cell of the third dynamic filter row, based on
        /// that row's operator. The cell is first marked "Invisible", and only operator 3 clears
        /// the class to make it visible. Operators 0, 1 and 2 keep the cell hidden and set the
        /// single date to Gx_date. Any other operator value leaves the cell hidden and the date
        /// unchanged.
        /// </summary>
        protected void S312( )
        {
            // Cleared on entry so that a flag left over from an earlier routine cannot make
            // callers stop early.
            returnInSub = false;
            // Hiding first means every branch except operator 3 ends with the range cell hidden,
            // with no need for an else branch.
            cellInt_ot_fechacierre_range_cell3_Class = "Invisible";
            AssignProp("", false, cellInt_ot_fechacierre_range_cell3_Internalname, "Class", cellInt_ot_fechacierre_range_cell3_Class, true);
            if ( AV34DynamicFiltersOperator3 == 0 )
            {
                AV38INT_OT_FechaCierre3 = Gx_date;
                AssignAttri("", false, "AV38INT_OT_FechaCierre3", context.localUtil.Format(AV38INT_OT_FechaCierre3, "99/99/9999"));
            }
            else if ( AV34DynamicFiltersOperator3 == 1 )
            {
                AV38INT_OT_FechaCierre3 = Gx_date;
                AssignAttri("", false, "AV38INT_OT_FechaCierre3", context.localUtil.Format(AV38INT_OT_FechaCierre3, "99/99/9999"));
            }
            else if ( AV34DynamicFiltersOperator3 == 2 )
            {
                AV38INT_OT_FechaCierre3 = Gx_date;
                AssignAttri("", false, "AV38INT_OT_FechaCierre3", context.localUtil.Format(AV38INT_OT_FechaCierre3, "99/99/9999"));
            }
            else if ( AV34DynamicFiltersOperator3 == 3 )
            {
                // Operator 3 is the only case that reveals the range cell, and it leaves
                // AV38INT_OT_FechaCierre3 holding whatever value it had before.
                cellInt_ot_fechacierre_range_cell3_Class = "";
                AssignProp("", false, cellInt_ot_fechacierre_range_cell3_Internalname, "Class", cellInt_ot_fechacierre_range_cell3_Class, true);
            }
        }

        /// <summary>
        /// Same pattern as the closing-date routine, applied to the upload-date filter of row 3.
        /// Operators 0 to 2 set AV207INT_UploadFecha3 to Gx_date and keep the range cell hidden.
        /// Operator 3 makes the range cell visible, and other values change nothing after the cell
        /// is hidden.
        /// </summary>
        protected void S322( )
        {
            returnInSub = false;
            cellInt_uploadfecha_range_cell3_Class = "Invisible";
            AssignProp("", false, cellInt_uploadfecha_range_cell3_Internalname, "Class", cellInt_uploadfecha_range_cell3_Class, true);
            // The operator of row 3 decides the branch, so this routine gives correct results only
            // after AV34DynamicFiltersOperator3 has its final value.
            if ( AV34DynamicFiltersOperator3 == 0 )
            {
                AV207INT_UploadFecha3 = Gx_date;
                AssignAttri("", false, "AV207INT_UploadFecha3", context.localUtil.Format(AV207INT_UploadFecha3, "99/99/9999"));
            }
            else if ( AV34DynamicFiltersOperator3 == 1 )
            {
                AV207INT_UploadFecha3 = Gx_date;
                AssignAttri("", false, "AV207INT_UploadFecha3", context.localUtil.Format(AV207INT_UploadFecha3, "99/99/9999"));
            }
            else if ( AV34DynamicFiltersOperator3 == 2 )
            {
                AV207INT_UploadFecha3 = Gx_date;
                AssignAttri("", false, "AV207INT_UploadFecha3", context.localUtil.Format(AV207INT_UploadFecha3, "99/99/9999"));
            }
            else if ( AV34DynamicFiltersOperator3 == 3 )
            {
                cellInt_uploadfecha_range_cell3_Class = "";
                AssignProp("", false, cellInt_uploadfecha_range_cell3_Internalname, "Class", cellInt_uploadfecha_range_cell3_Class, true);
            }
        }

        /// <summary>
        /// Resets dynamic filter rows 2 and 3 to the same defaults: disabled, selector
        /// "CCSGRUPOID", operator 0 and an empty group value. Each row is followed by its own
        /// DYNFILTERSET routine so the row's controls match the reset values.
        /// </summary>
        protected void S222( )
        {
            /* 'CLEANFILTERS2' Routine */
            returnInSub = false;
            AV24DynamicFiltersEnabled2 = false;
            AssignAttri("", false, "AV24DynamicFiltersEnabled2", AV24DynamicFiltersEnabled2);
            AV25DynamicFiltersSelector2 = "CCSGRUPOID";
            AssignAttri("", false, "AV25DynamicFiltersSelector2", AV25DynamicFiltersSelector2);
            // The operator is sent as text through LTrimStr with width 4 and no decimals, so 0
            // reaches the client as "0".
            AV26DynamicFiltersOperator2 = 0;
            AssignAttri("", false, "AV26DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV26DynamicFiltersOperator2), 4, 0));
            AV27VELRANEXGrupoID2 = "";
            AssignAttri("", false, "AV27VELRANEXGrupoID2", AV27VELRANEXGrupoID2);
            /* Execute user subroutine: 'DYNFILTERSET2' */
            S132 ();
            // If S132 sets returnInSub, row 3 keeps its current values, because this return skips
            // its reset.
            if (returnInSub) return;
            // Row 3 is reset only after row 2 and its DYNFILTERSET2 routine have finished.
            AV32DynamicFiltersEnabled3 = false;
            AssignAttri("", false, "AV32DynamicFiltersEnabled3", AV32DynamicFiltersEnabled3);
            AV33DynamicFiltersSelector3 = "CCSGRUPOID";
            AssignAttri("", false, "AV33DynamicFiltersSelector3", AV33DynamicFiltersSelector3);
            AV34DynamicFiltersOperator3 = 0;
            AssignAttri("", false, "AV34DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV34DynamicFiltersOperator3), 4, 0));
            AV35VELRANEXGrupoID3 = "";
            AssignAttri("", false, "AV35VELRANEXGrupoID3", AV35VELRANEXGrupoID3);
            /* Execute user subroutine: 'DYNFILTERSET3' */
            S142 ();
            if (returnInSub) return;
        }

        /// <summary>
        /// Loads the saved filter sets into AV49ManageFiltersData, the list behind the
        /// manage-filters dropdown. The result comes back through an out parameter held in a
        /// temporary variable.
        /// </summary>
        protected void S112( )
        {
            /* 'LOADMANAGEFILTERS' Routine */
            returnInSub = false;
            GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item4 = AV49ManageFiltersData;
            // Saved filter sets are looked up under the "GARNERENDETALLEWWFilters" key. The
            // script template has %1 filled in by the callee, and the numbers 3 and 0 are passed
            // as they stand.
            new GeneXus.Programs.wwpbaseobjects.wwp_managefiltersloadsavedfilters(context ).execute(  "GARNERENDETALLEWWFilters", "WWPDynFilterHideAll_AL('%1', 3, 0)", divTabledynamicfilters_Internalname, false, out  GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item4) ;
            // The loaded collection replaces the page's dropdown data as a whole rather than being
            // merged into it.
            AV49ManageFiltersData = GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item4;
        }

        /// <summary>
        /// Clears every column filter, the grid dropdown control and dynamic filter row 1. It then
        /// resets rows 2 and 3 through CLEANFILTERS2, empties the dynamic-filter list in
        /// AV11GridState and persists the result with SAVEGRIDSTATE.
        /// </summary>
        protected void S332( )
        {
            /* 'CLEANFILTERS' Routine */
            returnInSub = false;
            // Text columns come in pairs: a typed filter text and a _Sel value, and both members
            // of each pair are cleared to "".
            AV133TFtbCountry = "";
            AssignAttri("", false, "AV133TFtbCountry", AV133TFtbCountry);
            AV134TFtbCountry_Sel = "";
            AssignAttri("", false, "AV134TFtbCountry_Sel", AV134TFtbCountry_Sel);
            AV135TFCCSGrupoID = "";
            AssignAttri("", false, "AV135TFCCSGrupoID", AV135TFCCSGrupoID);
            AV136TFCCSGrupoID_Sel = "";
            AssignAttri("", false, "AV136TFCCSGrupoID_Sel", AV136TFCCSGrupoID_Sel);
            // Numeric columns filter by a range, so both the lower bound and the _To bound are
            // reset to 0. They are formatted with six digits and no decimals.
            AV137TFCCSCodigo = 0;
            AssignAttri("", false, "AV137TFCCSCodigo", StringUtil.LTrimStr( (decimal)(AV137TFCCSCodigo), 6, 0));
            AV138TFCCSCodigo_To = 0;
            AssignAttri("", false, "AV138TFCCSCodigo_To", StringUtil.LTrimStr( (decimal)(AV138TFCCSCodigo_To), 6, 0));
            AV139TFINT_Agente = 0;
            AssignAttri("", false, "AV139TFINT_Agente", StringUtil.LTrimStr( (decimal)(AV139TFINT_Agente), 6, 0));
            AV140TFINT_Agente_To = 0;
            AssignAttri("", false, "AV140TFINT_Agente_To", StringUtil.LTrimStr( (decimal)(AV140TFINT_Agente_To), 6, 0));
            AV141TFINT_TipoDocto = "";
            AssignAttri("", false, "AV141TFINT_TipoDocto", AV141TFINT_TipoDocto);
            AV142TFINT_TipoDocto_Sel = "";
            AssignAttri("", false, "AV142TFINT_TipoDocto_Sel", AV142TFINT_TipoDocto_Sel);
            AV143TFINT_Numero = "";
            AssignAttri("", false, "AV143TFINT_Numero", AV143TFINT_Numero);
            AV144TFINT_Numero_Sel = "";
            AssignAttri("", false, "AV144TFINT_Numero_Sel", AV144TFINT_Numero_Sel);
            AV145TFINT_Rut = "";
            AssignAttri("", false, "AV145TFINT_Rut", AV145TFINT_Rut);
            AV146TFINT_Rut_Sel = "";
            AssignAttri("", false, "AV146TFINT_Rut_Sel", AV146TFINT_Rut_Sel);
            AV147TFINT_VELRANEXNombre = "";
            AssignAttri("", false, "AV147TFINT_VELRANEXNombre", AV147TFINT_VELRANEXNombre);
            AV148TFINT_VELRANEXNombre_Sel = "";
            AssignAttri("", false, "AV148TFINT_VELRANEXNombre_Sel", AV148TFINT_VELRANEXNombre_Sel);
            AV149TFINT_VELRANEXEmpresa = "";
            AssignAttri("", false, "AV149TFINT_VELRANEXEmpresa", AV149TFINT_VELRANEXEmpresa);
            AV150TFINT_VELRANEXEmpresa_Sel = "";
            AssignAttri("", false, "AV150TFINT_VELRANEXEmpresa_Sel", AV150TFINT_VELRANEXEmpresa_Sel);
            AV151TFINT_Nombres = "";
            AssignAttri("", false, "AV151TFINT_Nombres", AV151TFINT_Nombres);
            AV152TFINT_Nombres_Sel = "";
            AssignAttri("", false, "AV152TFINT_Nombres_Sel", AV152TFINT_Nombres_Sel);
            AV153TFINT_ClienteNORA = "";
            AssignAttri("", false, "AV153TFINT_ClienteNORA", AV153TFINT_ClienteNORA);
            AV154TFINT_ClienteNORA_Sel = "";
            AssignAttri("", false, "AV154TFINT_ClienteNORA_Sel", AV154TFINT_ClienteNORA_Sel);
            AV155TFINT_Apellidos = "";
            AssignAttri("", false, "AV155TFINT_Apellidos", AV155TFINT_Apellidos);
            AV156TFINT_Apellidos_Sel = "";
            AssignAttri("", false, "AV156TFINT_Apellidos_Sel", AV156TFINT_Apellidos_Sel);
            AV157TFINT_NombreEmpresa = "";
            AssignAttri("", false, "AV157TFINT_NombreEmpresa", AV157TFINT_NombreEmpresa);
            AV158TFINT_NombreEmpresa_Sel = "";
            AssignAttri("", false, "AV158TFINT_NombreEmpresa_Sel", AV158TFINT_NombreEmpresa_Sel);
            AV159TFINT_ALL_Linea = 0;
            AssignAttri("", false, "AV159TFINT_ALL_Linea", StringUtil.LTrimStr( (decimal)(AV159TFINT_ALL_Linea), 4, 0));
            AV160TFINT_ALL_Linea_To = 0;
            AssignAttri("", false, "AV160TFINT_ALL_Linea_To", StringUtil.LTrimStr( (decimal)(AV160TFINT_ALL_Linea_To), 4, 0));
            AV161TFINT_ALL_Codigo = "";
            AssignAttri("", false, "AV161TFINT_ALL_Codigo", AV161TFINT_ALL_Codigo);
            AV162TFINT_ALL_Codigo_Sel = "";
            AssignAttri("", false, "AV162TFINT_ALL_Codigo_Sel", AV162TFINT_ALL_Codigo_Sel);
            AV163TFINT_ALL_Descripcion = "";
            AssignAttri("", false, "AV163TFINT_ALL_Descripcion", AV163TFINT_ALL_Descripcion);
            AV164TFINT_ALL_Descripcion_Sel = "";
            AssignAttri("", false, "AV164TFINT_ALL_Descripcion_Sel", AV164TFINT_ALL_Descripcion_Sel);
            // Decimal ranges are formatted with two decimals, with width 7 for quantity and width
            // 12 for price, discount and total, matching how these fields are sent elsewhere.
            AV165TFINT_ALL_Cantidad = 0;
            AssignAttri("", false, "AV165TFINT_ALL_Cantidad", StringUtil.LTrimStr( AV165TFINT_ALL_Cantidad, 7, 2));
            AV166TFINT_ALL_Cantidad_To = 0;
            AssignAttri("", false, "AV166TFINT_ALL_Cantidad_To", StringUtil.LTrimStr( AV166TFINT_ALL_Cantidad_To, 7, 2));
            AV167TFINT_ALL_Precio = 0;
            AssignAttri("", false, "AV167TFINT_ALL_Precio", StringUtil.LTrimStr( AV167TFINT_ALL_Precio, 12, 2));
            AV168TFINT_ALL_Precio_To = 0;
            AssignAttri("", false, "AV168TFINT_ALL_Precio_To", StringUtil.LTrimStr( AV168TFINT_ALL_Precio_To, 12, 2));
            AV169TFINT_ALL_Descuento = 0;
            AssignAttri("", false, "AV169TFINT_ALL_Descuento", StringUtil.LTrimStr( AV169TFINT_ALL_Descuento, 12, 2));
            AV170TFINT_ALL_Descuento_To = 0;
            AssignAttri("", false, "AV170TFINT_ALL_Descuento_To", StringUtil.LTrimStr( AV170TFINT_ALL_Descuento_To, 12, 2));
            AV171TFINT_ALL_Total = 0;
            AssignAttri("", false, "AV171TFINT_ALL_Total", StringUtil.LTrimStr( AV171TFINT_ALL_Total, 12, 2));
            AV172TFINT_ALL_Total_To = 0;
            AssignAttri("", false, "AV172TFINT_ALL_Total_To", StringUtil.LTrimStr( AV172TFINT_ALL_Total_To, 12, 2));
            AV173TFINT_ALL_TipoRepuesto = "";
            AssignAttri("", false, "AV173TFINT_ALL_TipoRepuesto", AV173TFINT_ALL_TipoRepuesto);
            AV174TFINT_ALL_TipoRepuesto_Sel = "";
            AssignAttri("", false, "AV174TFINT_ALL_TipoRepuesto_Sel", AV174TFINT_ALL_TipoRepuesto_Sel);
            AV175TFINT_ALL_Servicio = "";
            AssignAttri("", false, "AV175TFINT_ALL_Servicio", AV175TFINT_ALL_Servicio);
            AV176TFINT_ALL_Servicio_Sel = "";
            AssignAttri("", false, "AV176TFINT_ALL_Servicio_Sel", AV176TFINT_ALL_Servicio_Sel);
            AV177TFINT_ALL_Asesor = "";
            AssignAttri("", false, "AV177TFINT_ALL_Asesor", AV177TFINT_ALL_Asesor);
            AV178TFINT_ALL_Asesor_Sel = "";
            AssignAttri("", false, "AV178TFINT_ALL_Asesor_Sel", AV178TFINT_ALL_Asesor_Sel);
            AV179TFINT_ALL_Mecanico = "";
            AssignAttri("", false, "AV179TFINT_ALL_Mecanico", AV179TFINT_ALL_Mecanico);
            AV180TFINT_ALL_Mecanico_Sel = "";
            AssignAttri("", false, "AV180TFINT_ALL_Mecanico_Sel", AV180TFINT_ALL_Mecanico_Sel);
            // Date ranges are reset to DateTime.MinValue on both bounds and sent to the client in
            // the "99/99/9999" format.
            AV183TFINT_FechaCreacion = DateTime.MinValue;
            AssignAttri("", false, "AV183TFINT_FechaCreacion", context.localUtil.Format(AV183TFINT_FechaCreacion, "99/99/9999"));
            AV184TFINT_FechaCreacion_To = DateTime.MinValue;
            AssignAttri("", false, "AV184TFINT_FechaCreacion_To", context.localUtil.Format(AV184TFINT_FechaCreacion_To, "99/99/9999"));
            AV52TFINT_OT_FechaCierre = DateTime.MinValue;
            AssignAttri("", false, "AV52TFINT_OT_FechaCierre", context.localUtil.Format(AV52TFINT_OT_FechaCierre, "99/99/9999"));
            AV53TFINT_OT_FechaCierre_To = DateTime.MinValue;
            AssignAttri("", false, "AV53TFINT_OT_FechaCierre_To", context.localUtil.Format(AV53TFINT_OT_FechaCierre_To, "99/99/9999"));
            AV188TFINT_UploadFecha = DateTime.MinValue;
            AssignAttri("", false, "AV188TFINT_UploadFecha", context.localUtil.Format(AV188TFINT_UploadFecha, "99/99/9999"));
            AV189TFINT_UploadFecha_To = DateTime.MinValue;
            AssignAttri("", false, "AV189TFINT_UploadFecha_To", context.localUtil.Format(AV189TFINT_UploadFecha_To, "99/99/9999"));
            AV193TFINT_UploadHora = "";
            AssignAttri("", false, "AV193TFINT_UploadHora", AV193TFINT_UploadHora);
            AV194TFINT_UploadHora_Sel = "";
            AssignAttri("", false, "AV194TFINT_UploadHora_Sel", AV194TFINT_UploadHora_Sel);
            // Clears the grid's dropdown filter control on the client, both its selected value and
            // its from and to texts, so the column menus no longer show the old filter.
            Ddo_grid_Selectedvalue_set = "";
            ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "SelectedValue_set", Ddo_grid_Selectedvalue_set);
            Ddo_grid_Filteredtext_set = "";
            ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredText_set", Ddo_grid_Filteredtext_set);
            Ddo_grid_Filteredtextto_set = "";
            ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredTextTo_set", Ddo_grid_Filteredtextto_set);
            // Row 1 gets the same selector, operator and value defaults as rows 2 and 3, but no
            // enabled flag is set for it here.
            AV17DynamicFiltersSelector1 = "CCSGRUPOID";
            AssignAttri("", false, "AV17DynamicFiltersSelector1", AV17DynamicFiltersSelector1);
            AV18DynamicFiltersOperator1 = 0;
            AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
            AV19VELRANEXGrupoID1 = "";
            AssignAttri("", false, "AV19VELRANEXGrupoID1", AV19VELRANEXGrupoID1);
            /* Execute user subroutine: 'DYNFILTERSET1' */
            S122 ();
            if (returnInSub) return;
            /* Execute user subroutine: 'CLEANFILTERS2' */
            S222 ();
            if (returnInSub) return;
            // The dynamic filters are removed from the grid state before SAVEGRIDSTATE runs, so
            // the state it persists holds none of the old dynamic filters.
            AV11GridState.gxTpr_Dynamicfilters.Clear();
            /* Execute user subroutine: 'SAVEGRIDSTATE' */
            S232 ();
            if (returnInSub) return;
        }

        /// <summary>
        /// Restores the grid's state when the page loads. Ordering, custom filter values, dynamic
        /// filter tiles, page size and current page are all applied from one state object before
        /// the state is saved again.
        /// </summary>
        protected void S162( )
        {
            /* 'LOADGRIDSTATE' Routine */
            returnInSub = false;
            // The key is the program name followed by "GridState". Only when the session holds an
            // empty string for that key is the state read through loadgridstate; otherwise the
            // session copy is used.
            if ( StringUtil.StrCmp(AV48Session.Get(AV218Pgmname+"GridState"), "") == 0 )
            {
                AV11GridState.FromXml(new GeneXus.Programs.wwpbaseobjects.loadgridstate(context ).executeUdp( AV218Pgmname+"GridState"), null, "", "");
            }
            else
            {
                AV11GridState.FromXml(AV48Session.Get(AV218Pgmname+"GridState"), null, "", "");
            }
            // Ordering is copied out of the state before S172 and S342 run, so those routines see
            // the restored sort column and direction.
            AV14OrderedBy = AV11GridState.gxTpr_Orderedby;
            AssignAttri("", false, "AV14OrderedBy", StringUtil.LTrimStr( (decimal)(AV14OrderedBy), 4, 0));
            AV15OrderedDsc = AV11GridState.gxTpr_Ordereddsc;
            AssignAttri("", false, "AV15OrderedDsc", AV15OrderedDsc);
            /* Execute user subroutine: 'LOADCUSTOMGRIDSTATE' */
            S172 ();
            if (returnInSub) return;
            /* Execute user subroutine: 'LOADDVDYNAMICFILTERSTILES' */
            S342 ();
            // S342 runs after S172, so the dynamic filter tiles are built from the custom state
            // values that S172 has just loaded.
            if (returnInSub) return;
            /* Execute user subroutine: 'SAVEGRIDSTATE' */
            S232 ();
            // S232 runs after the loaded values are applied, so the state now in use is written
            // back before paging is restored.
            if (returnInSub) return;
            // The page size is applied only if it is not blank after trimming. NumberUtil.Val
            // parses it with "." as the decimal separator and the cast truncates, so "25" gives 25
            // rows and "25.7" also gives 25. The row count is also written to the GRID_Rows hidden
            // field.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV11GridState.gxTpr_Pagesize))) )
            {
                subGrid_Rows = (int)(NumberUtil.Val( AV11GridState.gxTpr_Pagesize, "."));
                GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
            }
            // The jump to the stored page comes after the page size is set, so it uses the
            // restored number of rows per page.
            subgrid_gotopage( AV11GridState.gxTpr_Currentpage);
        }
    }
}
