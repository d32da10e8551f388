/*
 * Checks the rows of three editable grids on a web transaction form before they are committed, and
 * runs the form's start and after-transaction events. Each CONFIRM_ routine walks its grid from
 * index 0 up to the posted row count. For each row it decides insert, update or delete from the
 * row's exists, deleted and modified flags and from whether the key was found, and runs the
 * matching checks. It then writes the row's current values, old values and flags back as post
 * values. A failure sets AnyError, queues a message tied to the row's key control and moves focus
 * there, while a row that passes sets IsConfirmed. E110G2 loads the WWP context and, in insert
 * mode, reads an OTDestinosID value from the session's transaction context; E120G2 returns
 * control, first redirecting to the list page after a delete.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Programs.wwpbaseobjects;

namespace GeneXus.Programs
{
    public partial class garneren : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Validates every posted row of grid 311 without writing anything. Per row, the exists,
        /// deleted and modified flags and RcdFound106 from GetKey0G106 pick one case: insert
        /// checks, update checks, delete controls, a duplicate-key error, a record-gone error, or
        /// nothing. Errors add to the shared AnyError instead of stopping the loop, so one call can
        /// report several bad rows.
        /// </summary>
        protected void CONFIRM_0G106( )
        {
            // No line in the loop body changes nGXsfl_311_idx, so the loop ends only because
            // ReadRow0G106 moves the index on as it loads each row.
            nGXsfl_311_idx = 0;
            while ( nGXsfl_311_idx < nRC_GXsfl_311 )
            {
                ReadRow0G106( ) ;
                // A row with neither the exists flag nor the modified flag set skips all checks,
                // even if its deleted flag is set, but its values are still posted back below.
                if ( ( nRcdExists_106 != 0 ) || ( nIsMod_106 != 0 ) )
                {
                    // Sets RcdFound106, which says whether a stored record already has this row's
                    // key; every branch below depends on it.
                    GetKey0G106( ) ;
                    // A row that was never stored and is not marked deleted is a new line entered
                    // by the user.
                    if ( ( nRcdExists_106 == 0 ) && ( nRcdDeleted_106 == 0 ) )
                    {
                        if ( RcdFound106 == 0 )
                        {
                            // The mode is set and sent to the client before BeforeValidate0G106
                            // runs, so the validation routines see the mode that matches this row.
                            Gx_mode = "INS";
                            AssignAttri("", false, "Gx_mode", Gx_mode);
                            /* Insert record */
                            BeforeValidate0G106( ) ;
                            // Each step runs only while AnyError is still 0. Because AnyError is
                            // shared, an error from an earlier row also blocks the checks for this
                            // row.
                            if ( AnyError == 0 )
                            {
                                CheckExtendedTable0G106( ) ;
                                // The extended-table cursors are closed straight after the checks,
                                // before AnyError is tested, so they are not left open when a
                                // check fails.
                                CloseExtendedTableCursors0G106( ) ;
                                if ( AnyError == 0 )
                                {
                                    // Marks the transaction as confirmed. It is never reset to 0
                                    // here, so a later failing row leaves IsConfirmed at 1 with
                                    // AnyError at 1.
                                    IsConfirmed = 1;
                                    AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                                }
                            }
                        }
                        else
                        {
                            // Control names carry the row suffix, so the message for row "0003" is
                            // tied to INT_LUB_CODIGO_0003. In this case a new row's key already
                            // exists in the table.
                            GXCCtl = "INT_LUB_CODIGO_" + sGXsfl_311_idx;
                            GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, GXCCtl);
                            AnyError = 1;
                            GX_FocusControl = edtINT_Lub_Codigo_Internalname;
                            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                        }
                    }
                    else
                    {
                        // Reached when the row was stored before or is marked deleted. For
                        // example, exists=1, deleted=0, modified=1 and a found key lead to the
                        // update branch.
                        if ( RcdFound106 != 0 )
                        {
                            if ( nRcdDeleted_106 != 0 )
                            {
                                // Deletion reloads the record by primary key and runs Load0G106
                                // first, so the delete controls check the stored values, not what
                                // was posted.
                                Gx_mode = "DLT";
                                AssignAttri("", false, "Gx_mode", Gx_mode);
                                getByPrimaryKey0G106( ) ;
                                Load0G106( ) ;
                                BeforeValidate0G106( ) ;
                                if ( AnyError == 0 )
                                {
                                    OnDeleteControls0G106( ) ;
                                }
                            }
                            else
                            {
                                // An existing row that is found, not deleted and not modified gets
                                // no checks and does not set IsConfirmed.
                                if ( nIsMod_106 != 0 )
                                {
                                    Gx_mode = "UPD";
                                    AssignAttri("", false, "Gx_mode", Gx_mode);
                                    BeforeValidate0G106( ) ;
                                    if ( AnyError == 0 )
                                    {
                                        CheckExtendedTable0G106( ) ;
                                        CloseExtendedTableCursors0G106( ) ;
                                        if ( AnyError == 0 )
                                        {
                                            IsConfirmed = 1;
                                            AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // The row says it exists but its key is no longer stored, so the
                            // record was removed elsewhere. If the user also marked it deleted,
                            // the row is quietly passed over.
                            if ( nRcdDeleted_106 == 0 )
                            {
                                GXCCtl = "INT_LUB_CODIGO_" + sGXsfl_311_idx;
                                GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                                AnyError = 1;
                                GX_FocusControl = edtINT_Lub_Codigo_Internalname;
                                AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                            }
                        }
                    }
                }
                // Runs for every row read, whatever case applied, so the grid's posted state is
                // rebuilt in full for the next request.
                ChangePostValue( edtINT_Lub_Codigo_Internalname, StringUtil.RTrim( A440INT_Lub_Codigo)) ;
                // Amounts are written as formatted text with two decimals, up to 7 digits for
                // quantity and 12 for value, then left-trimmed to drop padding.
                ChangePostValue( edtINT_Lub_Cantidad_Internalname, StringUtil.LTrim( StringUtil.NToC( A554INT_Lub_Cantidad, 7, 2, ",", ""))) ;
                ChangePostValue( edtINT_Lub_Valor_Internalname, StringUtil.LTrim( StringUtil.NToC( A555INT_Lub_Valor, 12, 2, ",", ""))) ;
                // The Z copies are posted under ZT_ names with the row suffix, so they return
                // alongside the edited values on the next post.
                ChangePostValue( "ZT_Z440INT_Lub_Codigo_"+sGXsfl_311_idx, StringUtil.RTrim( Z440INT_Lub_Codigo)) ;
                ChangePostValue( "ZT_Z554INT_Lub_Cantidad_"+sGXsfl_311_idx, StringUtil.LTrim( StringUtil.NToC( Z554INT_Lub_Cantidad, 7, 2, ",", ""))) ;
                ChangePostValue( "ZT_Z555INT_Lub_Valor_"+sGXsfl_311_idx, StringUtil.LTrim( StringUtil.NToC( Z555INT_Lub_Valor, 12, 2, ",", ""))) ;
                // The row flags are posted back so the next request classifies this row the same
                // way.
                ChangePostValue( "nRcdDeleted_106_"+sGXsfl_311_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_106), 4, 0, ",", ""))) ;
                ChangePostValue( "nRcdExists_106_"+sGXsfl_311_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_106), 4, 0, ",", ""))) ;
                ChangePostValue( "nIsMod_106_"+sGXsfl_311_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_106), 4, 0, ",", ""))) ;
                // Enabled states are posted only for modified rows, and as plain integers
                // formatted with "." since they have no decimals.
                if ( nIsMod_106 != 0 )
                {
                    ChangePostValue( "INT_LUB_CODIGO_"+sGXsfl_311_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_Lub_Codigo_Enabled), 5, 0, ".", ""))) ;
                    ChangePostValue( "INT_LUB_CANTIDAD_"+sGXsfl_311_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_Lub_Cantidad_Enabled), 5, 0, ".", ""))) ;
                    ChangePostValue( "INT_LUB_VALOR_"+sGXsfl_311_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_Lub_Valor_Enabled), 5, 0, ".", ""))) ;
                }
            }
        }

        /// <summary>
        /// Runs the same row checks as CONFIRM_0G106, but for grid 301 with its own flags,
        /// RcdFound105 and routines. Errors point at the INT_Rep_Tipo control.
        /// </summary>
        protected void CONFIRM_0G105( )
        {
            nGXsfl_301_idx = 0;
            // As with grid 311, ReadRow0G105 must move nGXsfl_301_idx forward for this loop to
            // end.
            while ( nGXsfl_301_idx < nRC_GXsfl_301 )
            {
                ReadRow0G105( ) ;
                if ( ( nRcdExists_105 != 0 ) || ( nIsMod_105 != 0 ) )
                {
                    GetKey0G105( ) ;
                    if ( ( nRcdExists_105 == 0 ) && ( nRcdDeleted_105 == 0 ) )
                    {
                        if ( RcdFound105 == 0 )
                        {
                            Gx_mode = "INS";
                            AssignAttri("", false, "Gx_mode", Gx_mode);
                            /* Insert record */
                            BeforeValidate0G105( ) ;
                            if ( AnyError == 0 )
                            {
                                CheckExtendedTable0G105( ) ;
                                CloseExtendedTableCursors0G105( ) ;
                                if ( AnyError == 0 )
                                {
                                    IsConfirmed = 1;
                                    AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                                }
                            }
                        }
                        else
                        {
                            // A new row whose key is already stored: the duplicate-key message and
                            // focus go to this row's INT_REP_TIPO control.
                            GXCCtl = "INT_REP_TIPO_" + sGXsfl_301_idx;
                            GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, GXCCtl);
                            AnyError = 1;
                            GX_FocusControl = edtINT_Rep_Tipo_Internalname;
                            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                        }
                    }
                    else
                    {
                        if ( RcdFound105 != 0 )
                        {
                            if ( nRcdDeleted_105 != 0 )
                            {
                                Gx_mode = "DLT";
                                AssignAttri("", false, "Gx_mode", Gx_mode);
                                getByPrimaryKey0G105( ) ;
                                Load0G105( ) ;
                                BeforeValidate0G105( ) ;
                                if ( AnyError == 0 )
                                {
                                    OnDeleteControls0G105( ) ;
                                }
                            }
                            else
                            {
                                if ( nIsMod_105 != 0 )
                                {
                                    Gx_mode = "UPD";
                                    AssignAttri("", false, "Gx_mode", Gx_mode);
                                    BeforeValidate0G105( ) ;
                                    if ( AnyError == 0 )
                                    {
                                        CheckExtendedTable0G105( ) ;
                                        CloseExtendedTableCursors0G105( ) ;
                                        if ( AnyError == 0 )
                                        {
                                            IsConfirmed = 1;
                                            AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // A stored row whose key is gone and that was not marked deleted gets
                            // the record-deleted message. A row that was marked deleted is passed
                            // over.
                            if ( nRcdDeleted_105 == 0 )
                            {
                                GXCCtl = "INT_REP_TIPO_" + sGXsfl_301_idx;
                                GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                                AnyError = 1;
                                GX_FocusControl = edtINT_Rep_Tipo_Internalname;
                                AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                            }
                        }
                    }
                }
                // This grid echoes four columns: Tipo and Codigo as right-trimmed text, Cantidad
                // and Valor with two decimals.
                ChangePostValue( edtINT_Rep_Tipo_Internalname, StringUtil.RTrim( A439INT_Rep_Tipo)) ;
                ChangePostValue( edtINT_Rep_Codigo_Internalname, StringUtil.RTrim( A551INT_Rep_Codigo)) ;
                ChangePostValue( edtINT_Rep_Cantidad_Internalname, StringUtil.LTrim( StringUtil.NToC( A552INT_Rep_Cantidad, 7, 2, ",", ""))) ;
                ChangePostValue( edtINT_Rep_Valor_Internalname, StringUtil.LTrim( StringUtil.NToC( A553INT_Rep_Valor, 12, 2, ",", ""))) ;
                ChangePostValue( "ZT_Z439INT_Rep_Tipo_"+sGXsfl_301_idx, StringUtil.RTrim( Z439INT_Rep_Tipo)) ;
                ChangePostValue( "ZT_Z551INT_Rep_Codigo_"+sGXsfl_301_idx, StringUtil.RTrim( Z551INT_Rep_Codigo)) ;
                ChangePostValue( "ZT_Z552INT_Rep_Cantidad_"+sGXsfl_301_idx, StringUtil.LTrim( StringUtil.NToC( Z552INT_Rep_Cantidad, 7, 2, ",", ""))) ;
                ChangePostValue( "ZT_Z553INT_Rep_Valor_"+sGXsfl_301_idx, StringUtil.LTrim( StringUtil.NToC( Z553INT_Rep_Valor, 12, 2, ",", ""))) ;
                ChangePostValue( "nRcdDeleted_105_"+sGXsfl_301_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_105), 4, 0, ",", ""))) ;
                ChangePostValue( "nRcdExists_105_"+sGXsfl_301_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_105), 4, 0, ",", ""))) ;
                ChangePostValue( "nIsMod_105_"+sGXsfl_301_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_105), 4, 0, ",", ""))) ;
                // Enabled states are posted back only for modified rows.
                if ( nIsMod_105 != 0 )
                {
                    ChangePostValue( "INT_REP_TIPO_"+sGXsfl_301_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_Rep_Tipo_Enabled), 5, 0, ".", ""))) ;
                    ChangePostValue( "INT_REP_CODIGO_"+sGXsfl_301_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_Rep_Codigo_Enabled), 5, 0, ".", ""))) ;
                    ChangePostValue( "INT_REP_CANTIDAD_"+sGXsfl_301_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_Rep_Cantidad_Enabled), 5, 0, ".", ""))) ;
                    ChangePostValue( "INT_REP_VALOR_"+sGXsfl_301_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_Rep_Valor_Enabled), 5, 0, ".", ""))) ;
                }
            }
        }

        /// <summary>
        /// Runs the same row checks for grid 292, using the *_104 flags, RcdFound104 and routines.
        /// Key errors focus the INT_MO_Codigo control.
        /// </summary>
        protected void CONFIRM_0G104( )
        {
            nGXsfl_292_idx = 0;
            // ReadRow0G104 must advance nGXsfl_292_idx, since the loop body does not.
            while ( nGXsfl_292_idx < nRC_GXsfl_292 )
            {
                ReadRow0G104( ) ;
                if ( ( nRcdExists_104 != 0 ) || ( nIsMod_104 != 0 ) )
                {
                    GetKey0G104( ) ;
                    if ( ( nRcdExists_104 == 0 ) && ( nRcdDeleted_104 == 0 ) )
                    {
                        if ( RcdFound104 == 0 )
                        {
                            Gx_mode = "INS";
                            AssignAttri("", false, "Gx_mode", Gx_mode);
                            /* Insert record */
                            BeforeValidate0G104( ) ;
                            if ( AnyError == 0 )
                            {
                                CheckExtendedTable0G104( ) ;
                                CloseExtendedTableCursors0G104( ) ;
                                if ( AnyError == 0 )
                                {
                                    IsConfirmed = 1;
                                    AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                                }
                            }
                        }
                        else
                        {
                            // Duplicate key on a new grid-292 row; the message uses the
                            // INT_MO_CODIGO_ name with this row's suffix.
                            GXCCtl = "INT_MO_CODIGO_" + sGXsfl_292_idx;
                            GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, GXCCtl);
                            AnyError = 1;
                            GX_FocusControl = edtINT_MO_Codigo_Internalname;
                            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                        }
                    }
                    else
                    {
                        if ( RcdFound104 != 0 )
                        {
                            if ( nRcdDeleted_104 != 0 )
                            {
                                Gx_mode = "DLT";
                                AssignAttri("", false, "Gx_mode", Gx_mode);
                                getByPrimaryKey0G104( ) ;
                                Load0G104( ) ;
                                BeforeValidate0G104( ) ;
                                if ( AnyError == 0 )
                                {
                                    OnDeleteControls0G104( ) ;
                                }
                            }
                            else
                            {
                                if ( nIsMod_104 != 0 )
                                {
                                    Gx_mode = "UPD";
                                    AssignAttri("", false, "Gx_mode", Gx_mode);
                                    BeforeValidate0G104( ) ;
                                    if ( AnyError == 0 )
                                    {
                                        CheckExtendedTable0G104( ) ;
                                        CloseExtendedTableCursors0G104( ) ;
                                        if ( AnyError == 0 )
                                        {
                                            IsConfirmed = 1;
                                            AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Same record-gone rule as the other grids: it reports an error only
                            // when the user did not also mark the row deleted.
                            if ( nRcdDeleted_104 == 0 )
                            {
                                GXCCtl = "INT_MO_CODIGO_" + sGXsfl_292_idx;
                                GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                                AnyError = 1;
                                GX_FocusControl = edtINT_MO_Codigo_Internalname;
                                AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                            }
                        }
                    }
                }
                // INT_MO_Unidad is formatted like the other grids' quantities: up to 7 digits with
                // two decimals, left-trimmed.
                ChangePostValue( edtINT_MO_Codigo_Internalname, StringUtil.RTrim( A438INT_MO_Codigo)) ;
                ChangePostValue( edtINT_MO_Unidad_Internalname, StringUtil.LTrim( StringUtil.NToC( A549INT_MO_Unidad, 7, 2, ",", ""))) ;
                ChangePostValue( edtINT_MO_Valor_Internalname, StringUtil.LTrim( StringUtil.NToC( A550INT_MO_Valor, 12, 2, ",", ""))) ;
                ChangePostValue( "ZT_Z438INT_MO_Codigo_"+sGXsfl_292_idx, StringUtil.RTrim( Z438INT_MO_Codigo)) ;
                ChangePostValue( "ZT_Z549INT_MO_Unidad_"+sGXsfl_292_idx, StringUtil.LTrim( StringUtil.NToC( Z549INT_MO_Unidad, 7, 2, ",", ""))) ;
                ChangePostValue( "ZT_Z550INT_MO_Valor_"+sGXsfl_292_idx, StringUtil.LTrim( StringUtil.NToC( Z550INT_MO_Valor, 12, 2, ",", ""))) ;
                ChangePostValue( "nRcdDeleted_104_"+sGXsfl_292_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_104), 4, 0, ",", ""))) ;
                ChangePostValue( "nRcdExists_104_"+sGXsfl_292_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_104), 4, 0, ",", ""))) ;
                ChangePostValue( "nIsMod_104_"+sGXsfl_292_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_104), 4, 0, ",", ""))) ;
                // Enabled states are posted back only for modified rows.
                if ( nIsMod_104 != 0 )
                {
                    ChangePostValue( "INT_MO_CODIGO_"+sGXsfl_292_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_MO_Codigo_Enabled), 5, 0, ".", ""))) ;
                    ChangePostValue( "INT_MO_UNIDAD_"+sGXsfl_292_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_MO_Unidad_Enabled), 5, 0, ".", ""))) ;
                    ChangePostValue( "INT_MO_VALOR_"+sGXsfl_292_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_MO_Valor_Enabled), 5, 0, ".", ""))) ;
                }
            }
        }

        /// <summary>
        /// Has no body, so calling it changes no captions.
        /// </summary>
        protected void ResetCaption0G0( )
        {
        }

        /// <summary>
        /// Start event. It loads the WWP context and the transaction context saved in the web
        /// session under "TrnContext". In insert mode, when that context names this program, it
        /// copies the OTDestinosID attribute into AV28Insert_OTDestinosID.
        /// </summary>
        protected void E110G2( )
        {
            returnInSub = false;
            /* Start Routine */
            new GeneXus.Programs.wwpbaseobjects.loadwwpcontext(context ).execute( out  AV13WWPContext) ;
            // The session entry is stored as XML, so it is parsed back into the
            // transaction-context object here.
            AV16TrnContext.FromXml(AV17WebSession.Get("TrnContext"), null, "", "");
            // Both conditions must hold. A context left by another transaction, or any mode other
            // than "INS", leaves AV28Insert_OTDestinosID unchanged.
            if ( ( StringUtil.StrCmp(AV16TrnContext.gxTpr_Transactionname, AV30Pgmname) == 0 ) && ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
            {
                AV31GXV1 = 1;
                AssignAttri("", false, "AV31GXV1", StringUtil.LTrimStr( (decimal)(AV31GXV1), 8, 0));
                // The attribute collection is read with 1-based positions, so the counter runs
                // from 1 up to and including Count. An empty collection skips the loop.
                while ( AV31GXV1 <= AV16TrnContext.gxTpr_Attributes.Count )
                {
                    AV19TrnContextAtt = ((GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext_Attribute)AV16TrnContext.gxTpr_Attributes.Item(AV31GXV1));
                    if ( StringUtil.StrCmp(AV19TrnContextAtt.gxTpr_Attributename, "OTDestinosID") == 0 )
                    {
                        // The text is parsed with "." as the decimal point and then cast to short,
                        // so "12" gives 12. If several attributes have this name, the last one
                        // wins.
                        AV28Insert_OTDestinosID = (short)(NumberUtil.Val( AV19TrnContextAtt.gxTpr_Attributevalue, "."));
                        AssignAttri("", false, "AV28Insert_OTDestinosID", StringUtil.LTrimStr( (decimal)(AV28Insert_OTDestinosID), 4, 0));
                    }
                    AV31GXV1 = (int)(AV31GXV1+1);
                    AssignAttri("", false, "AV31GXV1", StringUtil.LTrimStr( (decimal)(AV31GXV1), 8, 0));
                }
            }
        }

        /// <summary>
        /// After-transaction event. It always hands control back to the caller with no return
        /// values and sets returnInSub, so the remaining steps of the routine are skipped.
        /// </summary>
        protected void E120G2( )
        {
            returnInSub = false;
            // After a delete, the user is sent to garnerenww.aspx unless the transaction context
            // says the caller handles the delete itself.
            if ( ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) && ! AV16TrnContext.gxTpr_Callerondelete )
            {
                CallWebObject(formatLink("garnerenww.aspx"));
                context.wjLocDisableFrm = 1;
            }
            // The return values and their metadata are cleared to empty arrays, so the caller
            // receives nothing from this form.
            context.setWebReturnParms(new Object[] {});
            context.setWebReturnParmsMetadata(new Object[] {});
            context.wjLocDisableFrm = 1;
            // nUserReturn is set to 1 and the form is disabled, so the page is not rendered again
            // after the return.
            context.nUserReturn = (short)(1);
            returnInSub = true;
        }
    }
}
