/*
 * Sets up the filter controls of a web grid page and pushes each change to the browser: AssignProp
 * sends a control property such as Class or Visible, and AssignAttri sends a variable's formatted
 * value. S132 drives the second filter row. It first hides every value editor and the operator
 * combo, then shows only the editor named by the selector string. For the three date selectors it
 * then calls S272, S282 or S292. Those routines, like S242, S252 and S262 for the first row, read
 * the row's operator value to decide whether the range cell shows and whether the date is reset to
 * Gx_date. Every routine starts by setting the shared returnInSub flag to false, and S132 checks
 * that flag after each date routine it calls.
 */
namespace GeneXus.Programs {
   using GeneXus.Application;
   using GeneXus.Resources;
   using GeneXus.Metadata;
   using GeneXus.Data;
   using GeneXus.Utils;
   using GeneXus.Procedure;
   using GeneXus.Http;
   using System.Web.Security;
   using System.Drawing.Printing;
   using System.Web;
   using System.Web.SessionState;
   using System.Web.UI;
   using System.Web.UI.HtmlControls;
   using System.Web.UI.WebControls;
   using System.Web.UI.WebControls.WebParts;
   using System.Xml.Serialization;
   using GeneXus.SharpDataSource;
   using GeneXus.Encryption;
   using GeneXus.Search;
   public partial class jsonsparepartssalesdetailww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Handles the first row's invoice-date filter, keyed on AV18DynamicFiltersOperator1.
      /// Operators 0, 1 and 2 keep the range cell hidden and overwrite
      /// AV147SPSDvtaFechaFacturacion1 with Gx_date. Operator 3 leaves the date alone and shows the
      /// range cell. Any other operator value leaves the cell hidden and the date unchanged.
      /// </summary>
      protected void S242( )
      {
         /* 'SETDATEFILTERSJSCELLS' Routine */
         returnInSub = false;
         // Hiding the cell first is what makes operator 3 the only case that shows it. Without
         // this reset, a range cell shown by an earlier choice of 3 would stay visible after the
         // user picks another operator.
         cellSpsdvtafechafacturacion_range_cell1_Class = "Invisible";
         // The class only changes in the browser once it is sent here under the cell's internal
         // name; setting the field alone changes nothing client-side.
         AssignProp("", false, cellSpsdvtafechafacturacion_range_cell1_Internalname, "Class", cellSpsdvtafechafacturacion_range_cell1_Class, true);
         // Operators 0, 1 and 2 run identical bodies, so any date the user typed is replaced by
         // the current date whenever this routine runs for those operators. For example, with
         // operator 1 and a typed date, the variable holds Gx_date afterwards.
         if ( AV18DynamicFiltersOperator1 == 0 )
         {
            AV147SPSDvtaFechaFacturacion1 = Gx_date;
            // The value goes to the client formatted with the "99/99/99" picture, whose last group
            // has two digits. The load-date routines use "99/99/9999" instead, so the two kinds of
            // date fields display differently.
            AssignAttri("", false, "AV147SPSDvtaFechaFacturacion1", context.localUtil.Format(AV147SPSDvtaFechaFacturacion1, "99/99/99"));
         }
         else if ( AV18DynamicFiltersOperator1 == 1 )
         {
            AV147SPSDvtaFechaFacturacion1 = Gx_date;
            AssignAttri("", false, "AV147SPSDvtaFechaFacturacion1", context.localUtil.Format(AV147SPSDvtaFechaFacturacion1, "99/99/99"));
         }
         else if ( AV18DynamicFiltersOperator1 == 2 )
         {
            AV147SPSDvtaFechaFacturacion1 = Gx_date;
            AssignAttri("", false, "AV147SPSDvtaFechaFacturacion1", context.localUtil.Format(AV147SPSDvtaFechaFacturacion1, "99/99/99"));
         }
         else if ( AV18DynamicFiltersOperator1 == 3 )
         {
            // Operator 3 is the only branch that does not touch the date variable. Clearing the
            // class to an empty string removes "Invisible" so the range cell appears.
            cellSpsdvtafechafacturacion_range_cell1_Class = "";
            AssignProp("", false, cellSpsdvtafechafacturacion_range_cell1_Internalname, "Class", cellSpsdvtafechafacturacion_range_cell1_Class, true);
         }
      }

      /// <summary>
      /// Same pattern as S242, but for the first row's process-send-date filter: it hides the range
      /// cell, then resets AV19SPSDvtaProcesoFechaEnvio1 to Gx_date for operators 0 to 2, or shows
      /// the cell for operator 3.
      /// </summary>
      protected void S252( )
      {
         /* 'SETDATEFILTERSJSCELLS' Routine */
         returnInSub = false;
         // Hides the send-date range cell before the operator check, so only operator 3 can leave
         // it visible.
         cellSpsdvtaprocesofechaenvio_range_cell1_Class = "Invisible";
         AssignProp("", false, cellSpsdvtaprocesofechaenvio_range_cell1_Internalname, "Class", cellSpsdvtaprocesofechaenvio_range_cell1_Class, true);
         // This routine reads the same first-row operator, AV18DynamicFiltersOperator1, as S242
         // and S262. The three date routines therefore agree on one operator value per row.
         if ( AV18DynamicFiltersOperator1 == 0 )
         {
            AV19SPSDvtaProcesoFechaEnvio1 = Gx_date;
            // Uses the same two-digit-year picture as the invoice date.
            AssignAttri("", false, "AV19SPSDvtaProcesoFechaEnvio1", context.localUtil.Format(AV19SPSDvtaProcesoFechaEnvio1, "99/99/99"));
         }
         else if ( AV18DynamicFiltersOperator1 == 1 )
         {
            AV19SPSDvtaProcesoFechaEnvio1 = Gx_date;
            AssignAttri("", false, "AV19SPSDvtaProcesoFechaEnvio1", context.localUtil.Format(AV19SPSDvtaProcesoFechaEnvio1, "99/99/99"));
         }
         else if ( AV18DynamicFiltersOperator1 == 2 )
         {
            AV19SPSDvtaProcesoFechaEnvio1 = Gx_date;
            AssignAttri("", false, "AV19SPSDvtaProcesoFechaEnvio1", context.localUtil.Format(AV19SPSDvtaProcesoFechaEnvio1, "99/99/99"));
         }
         else if ( AV18DynamicFiltersOperator1 == 3 )
         {
            // Only operator 3 reveals the send-date range cell; the stored date is left unchanged.
            cellSpsdvtaprocesofechaenvio_range_cell1_Class = "";
            AssignProp("", false, cellSpsdvtaprocesofechaenvio_range_cell1_Internalname, "Class", cellSpsdvtaprocesofechaenvio_range_cell1_Class, true);
         }
      }

      /// <summary>
      /// Same pattern as S242 for the first row's load-date filter, AV116SPSDCargaFecha1. Here the
      /// value is formatted with a four-digit last group.
      /// </summary>
      protected void S262( )
      {
         /* 'SETDATEFILTERSJSCELLS' Routine */
         returnInSub = false;
         // Resets the load-date range cell to hidden before the operator check.
         cellSpsdcargafecha_range_cell1_Class = "Invisible";
         AssignProp("", false, cellSpsdcargafecha_range_cell1_Internalname, "Class", cellSpsdcargafecha_range_cell1_Class, true);
         // For operators 0, 1 and 2 the load date becomes today, overwriting whatever the user
         // entered.
         if ( AV18DynamicFiltersOperator1 == 0 )
         {
            AV116SPSDCargaFecha1 = Gx_date;
            // The "99/99/9999" picture differs from the sale dates' "99/99/99". A change to one
            // date field's format should be repeated in its second-row twin, S292.
            AssignAttri("", false, "AV116SPSDCargaFecha1", context.localUtil.Format(AV116SPSDCargaFecha1, "99/99/9999"));
         }
         else if ( AV18DynamicFiltersOperator1 == 1 )
         {
            AV116SPSDCargaFecha1 = Gx_date;
            AssignAttri("", false, "AV116SPSDCargaFecha1", context.localUtil.Format(AV116SPSDCargaFecha1, "99/99/9999"));
         }
         else if ( AV18DynamicFiltersOperator1 == 2 )
         {
            AV116SPSDCargaFecha1 = Gx_date;
            AssignAttri("", false, "AV116SPSDCargaFecha1", context.localUtil.Format(AV116SPSDCargaFecha1, "99/99/9999"));
         }
         else if ( AV18DynamicFiltersOperator1 == 3 )
         {
            // Operator 3 shows the load-date range cell and keeps the current date value.
            cellSpsdcargafecha_range_cell1_Class = "";
            AssignProp("", false, cellSpsdcargafecha_range_cell1_Internalname, "Class", cellSpsdcargafecha_range_cell1_Class, true);
         }
      }

      /// <summary>
      /// Sets visibility for the second filter row from AV22DynamicFiltersSelector2. At most one
      /// editor and the operator combo end up visible. For example, selector "SPSDCARGAHORA" shows
      /// only edtavSpsdcargahora2 and cmbavDynamicfiltersoperator2. An empty or unrecognized
      /// selector leaves every editor and the combo hidden.
      /// </summary>
      protected void S132( )
      {
         /* 'SHOWHIDEDYNAMICFILTERSOBJECTS2' Routine */
         returnInSub = false;
         // Every control starts hidden so a previously chosen selector cannot leave its editor
         // visible. Each branch below then turns on only the controls it needs.
         edtavTbcountry2_Visible = 0;
         // LTrimStr renders the 0 or 1 flag as a string of up to five digits with no decimals and
         // leading spaces trimmed, so the client receives "0" or "1".
         AssignProp("", false, edtavTbcountry2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavTbcountry2_Visible), 5, 0), true);
         edtavCcsgrupoid2_Visible = 0;
         AssignProp("", false, edtavCcsgrupoid2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCcsgrupoid2_Visible), 5, 0), true);
         edtavSpsdrecordid2_Visible = 0;
         AssignProp("", false, edtavSpsdrecordid2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSpsdrecordid2_Visible), 5, 0), true);
         edtavSpsrecordid2_Visible = 0;
         AssignProp("", false, edtavSpsrecordid2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSpsrecordid2_Visible), 5, 0), true);
         edtavSpsvtasucursalid2_Visible = 0;
         AssignProp("", false, edtavSpsvtasucursalid2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSpsvtasucursalid2_Visible), 5, 0), true);
         edtavSpsdvtatipodocumento2_Visible = 0;
         AssignProp("", false, edtavSpsdvtatipodocumento2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSpsdvtatipodocumento2_Visible), 5, 0), true);
         edtavSpsdcodigo_repuesto2_Visible = 0;
         AssignProp("", false, edtavSpsdcodigo_repuesto2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSpsdcodigo_repuesto2_Visible), 5, 0), true);
         edtavSpsddescripcion_repuesto2_Visible = 0;
         AssignProp("", false, edtavSpsddescripcion_repuesto2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSpsddescripcion_repuesto2_Visible), 5, 0), true);
         edtavSpsdhomologado2_Visible = 0;
         AssignProp("", false, edtavSpsdhomologado2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSpsdhomologado2_Visible), 5, 0), true);
         // Each date selector owns a merged table, not a single editor. Those tables are hidden
         // here like the plain editors.
         tblTablemergeddynamicfiltersspsdvtafechafacturacion2_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfiltersspsdvtafechafacturacion2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersspsdvtafechafacturacion2_Visible), 5, 0), true);
         tblTablemergeddynamicfiltersspsdvtaprocesofechaenvio2_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfiltersspsdvtaprocesofechaenvio2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersspsdvtaprocesofechaenvio2_Visible), 5, 0), true);
         tblTablemergeddynamicfiltersspsdcargafecha2_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfiltersspsdcargafecha2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersspsdcargafecha2_Visible), 5, 0), true);
         edtavSpsdcargahora2_Visible = 0;
         AssignProp("", false, edtavSpsdcargahora2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSpsdcargahora2_Visible), 5, 0), true);
         // The operator combo is hidden along with the editors. It reappears only in a branch that
         // matches a known selector.
         cmbavDynamicfiltersoperator2.Visible = 0;
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         // StrCmp returning 0 means an exact match, and the first matching branch wins. Selector
         // strings must match these literals exactly, including case, or nothing is shown.
         if ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "TBCOUNTRY") == 0 )
         {
            edtavTbcountry2_Visible = 1;
            AssignProp("", false, edtavTbcountry2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavTbcountry2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "CCSGRUPOID") == 0 )
         {
            edtavCcsgrupoid2_Visible = 1;
            AssignProp("", false, edtavCcsgrupoid2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCcsgrupoid2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "SPSDRECORDID") == 0 )
         {
            edtavSpsdrecordid2_Visible = 1;
            AssignProp("", false, edtavSpsdrecordid2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSpsdrecordid2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "SPSRECORDID") == 0 )
         {
            edtavSpsrecordid2_Visible = 1;
            AssignProp("", false, edtavSpsrecordid2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSpsrecordid2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "SPSVTASUCURSALID") == 0 )
         {
            edtavSpsvtasucursalid2_Visible = 1;
            AssignProp("", false, edtavSpsvtasucursalid2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSpsvtasucursalid2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "SPSDVTATIPODOCUMENTO") == 0 )
         {
            edtavSpsdvtatipodocumento2_Visible = 1;
            AssignProp("", false, edtavSpsdvtatipodocumento2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSpsdvtatipodocumento2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "SPSDCODIGO_REPUESTO") == 0 )
         {
            edtavSpsdcodigo_repuesto2_Visible = 1;
            AssignProp("", false, edtavSpsdcodigo_repuesto2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSpsdcodigo_repuesto2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "SPSDDESCRIPCION_REPUESTO") == 0 )
         {
            edtavSpsddescripcion_repuesto2_Visible = 1;
            AssignProp("", false, edtavSpsddescripcion_repuesto2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSpsddescripcion_repuesto2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "SPSDHOMOLOGADO") == 0 )
         {
            edtavSpsdhomologado2_Visible = 1;
            AssignProp("", false, edtavSpsdhomologado2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSpsdhomologado2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "SPSDVTAFECHAFACTURACION") == 0 )
         {
            // Date selectors show their merged table and the combo. They then delegate
            // operator-specific work to the matching routine.
            tblTablemergeddynamicfiltersspsdvtafechafacturacion2_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfiltersspsdvtafechafacturacion2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersspsdvtafechafacturacion2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
            // After the call, a true returnInSub would end S132 here. Each called date routine
            // starts by setting the flag to false.
            S272( ) ;
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "SPSDVTAPROCESOFECHAENVIO") == 0 )
         {
            // Send-date selection shows its merged table. S282 then adjusts the range cell and
            // date from the second-row operator.
            tblTablemergeddynamicfiltersspsdvtaprocesofechaenvio2_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfiltersspsdvtaprocesofechaenvio2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersspsdvtaprocesofechaenvio2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
            S282( ) ;
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "SPSDCARGAFECHA") == 0 )
         {
            // Load-date selection shows its merged table. S292 then handles the range cell and the
            // four-digit-year date.
            tblTablemergeddynamicfiltersspsdcargafecha2_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfiltersspsdcargafecha2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersspsdcargafecha2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
            S292( ) ;
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "SPSDCARGAHORA") == 0 )
         {
            // The time selector uses a plain editor, so no date routine follows it.
            edtavSpsdcargahora2_Visible = 1;
            AssignProp("", false, edtavSpsdcargahora2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSpsdcargahora2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
      }

      /// <summary>
      /// Second-row twin of S242, reading AV23DynamicFiltersOperator2 instead of the first-row
      /// operator. It updates AV152SPSDvtaFechaFacturacion2 and the cell2 range cell. Editing one
      /// twin without the other makes the two rows behave differently.
      /// </summary>
      protected void S272( )
      {
         /* 'SETDATEFILTERSJSCELLS' Routine */
         returnInSub = false;
         // The second row's invoice-date range cell starts hidden, independent of the first row's
         // cell.
         cellSpsdvtafechafacturacion_range_cell2_Class = "Invisible";
         AssignProp("", false, cellSpsdvtafechafacturacion_range_cell2_Internalname, "Class", cellSpsdvtafechafacturacion_range_cell2_Class, true);
         // Operators 0 to 2 overwrite the date with Gx_date, as in the first row.
         if ( AV23DynamicFiltersOperator2 == 0 )
         {
            AV152SPSDvtaFechaFacturacion2 = Gx_date;
            AssignAttri("", false, "AV152SPSDvtaFechaFacturacion2", context.localUtil.Format(AV152SPSDvtaFechaFacturacion2, "99/99/99"));
         }
         else if ( AV23DynamicFiltersOperator2 == 1 )
         {
            AV152SPSDvtaFechaFacturacion2 = Gx_date;
            AssignAttri("", false, "AV152SPSDvtaFechaFacturacion2", context.localUtil.Format(AV152SPSDvtaFechaFacturacion2, "99/99/99"));
         }
         else if ( AV23DynamicFiltersOperator2 == 2 )
         {
            AV152SPSDvtaFechaFacturacion2 = Gx_date;
            AssignAttri("", false, "AV152SPSDvtaFechaFacturacion2", context.localUtil.Format(AV152SPSDvtaFechaFacturacion2, "99/99/99"));
         }
         else if ( AV23DynamicFiltersOperator2 == 3 )
         {
            // Operator 3 shows the second row's range cell and keeps its date.
            cellSpsdvtafechafacturacion_range_cell2_Class = "";
            AssignProp("", false, cellSpsdvtafechafacturacion_range_cell2_Internalname, "Class", cellSpsdvtafechafacturacion_range_cell2_Class, true);
         }
      }

      /// <summary>
      /// Second-row twin of S252, driven by AV23DynamicFiltersOperator2 and updating
      /// AV24SPSDvtaProcesoFechaEnvio2 and the cell2 range cell.
      /// </summary>
      protected void S282( )
      {
         /* 'SETDATEFILTERSJSCELLS' Routine */
         returnInSub = false;
         // Hiding first means operators outside 0 to 3 leave the cell hidden and the date
         // untouched.
         cellSpsdvtaprocesofechaenvio_range_cell2_Class = "Invisible";
         AssignProp("", false, cellSpsdvtaprocesofechaenvio_range_cell2_Internalname, "Class", cellSpsdvtaprocesofechaenvio_range_cell2_Class, true);
         if ( AV23DynamicFiltersOperator2 == 0 )
         {
            // The second-row send date becomes the current date for operators 0, 1 and 2.
            AV24SPSDvtaProcesoFechaEnvio2 = Gx_date;
            AssignAttri("", false, "AV24SPSDvtaProcesoFechaEnvio2", context.localUtil.Format(AV24SPSDvtaProcesoFechaEnvio2, "99/99/99"));
         }
         else if ( AV23DynamicFiltersOperator2 == 1 )
         {
            AV24SPSDvtaProcesoFechaEnvio2 = Gx_date;
            AssignAttri("", false, "AV24SPSDvtaProcesoFechaEnvio2", context.localUtil.Format(AV24SPSDvtaProcesoFechaEnvio2, "99/99/99"));
         }
         else if ( AV23DynamicFiltersOperator2 == 2 )
         {
            AV24SPSDvtaProcesoFechaEnvio2 = Gx_date;
            AssignAttri("", false, "AV24SPSDvtaProcesoFechaEnvio2", context.localUtil.Format(AV24SPSDvtaProcesoFechaEnvio2, "99/99/99"));
         }
         else if ( AV23DynamicFiltersOperator2 == 3 )
         {
            // Only operator 3 clears the class that hides the second row's send-date range cell.
            cellSpsdvtaprocesofechaenvio_range_cell2_Class = "";
            AssignProp("", false, cellSpsdvtaprocesofechaenvio_range_cell2_Internalname, "Class", cellSpsdvtaprocesofechaenvio_range_cell2_Class, true);
         }
      }

      /// <summary>
      /// Second-row twin of S262. It sets AV124SPSDCargaFecha2 and the cell2 range cell from
      /// AV23DynamicFiltersOperator2.
      /// </summary>
      protected void S292( )
      {
         /* 'SETDATEFILTERSJSCELLS' Routine */
         returnInSub = false;
         // The load-date range cell for row two is reset to hidden before the operator branches.
         cellSpsdcargafecha_range_cell2_Class = "Invisible";
         AssignProp("", false, cellSpsdcargafecha_range_cell2_Internalname, "Class", cellSpsdcargafecha_range_cell2_Class, true);
         if ( AV23DynamicFiltersOperator2 == 0 )
         {
            // Formatted with "99/99/9999", matching the first-row load date rather than the sale
            // dates.
            AV124SPSDCargaFecha2 = Gx_date;
            AssignAttri("", false, "AV124SPSDCargaFecha2", context.localUtil.Format(AV124SPSDCargaFecha2, "99/99/9999"));
         }
         else if ( AV23DynamicFiltersOperator2 == 1 )
         {
            AV124SPSDCargaFecha2 = Gx_date;
            AssignAttri("", false, "AV124SPSDCargaFecha2", context.localUtil.Format(AV124SPSDCargaFecha2, "99/99/9999"));
         }
         else if ( AV23DynamicFiltersOperator2 == 2 )
         {
            AV124SPSDCargaFecha2 = Gx_date;
            AssignAttri("", false, "AV124SPSDCargaFecha2", context.localUtil.Format(AV124SPSDCargaFecha2, "99/99/9999"));
         }
         else if ( AV23DynamicFiltersOperator2 == 3 )
         {
            // Operator 3 makes the second row's load-date range cell visible, leaving its date
            // value as entered.
            cellSpsdcargafecha_range_cell2_Class = "";
            AssignProp("", false, cellSpsdcargafecha_range_cell2_Internalname, "Class", cellSpsdcargafecha_range_cell2_Class, true);
         }
      }
   }

}
