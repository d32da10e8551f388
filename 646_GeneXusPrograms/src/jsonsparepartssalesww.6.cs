/*
 * Routines of a work-with grid page for spare parts sales records. They rebuild the grid's column
 * selector from a fixed default list and overlay a layout saved under a fixed key, and hide the
 * display action when an authorization check fails. They also show only the input control that
 * matches the field picked in the first dynamic filter. The routines share state through page
 * fields and the returnInSub flag, which each one resets on entry and callers check after a nested
 * call to stop early. Each change to a control's visibility or class is pushed to the client with
 * AssignProp, and each changed value with AssignAttri.
 */
using System;
using System.Web;
using System.Web.Caching;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Encryption;
using GeneXus.WebControls;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class jsonsparepartssalesww : GXDataArea, IRequiresSessionState
   {
      protected void S202( )
      {
         /* 'RESTORECOLUMNSSELECTOR' Routine */
         returnInSub = false;
         // Builds a fresh selector so no columns from an earlier state carry over; the add calls
         // that follow fix the default set and its order.
         AV37ColumnsSelector = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
         // Each call gets the selector by ref and appends one column, passing the column key, a
         // label and true. Together the ten calls give ten default columns in this order.
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context).execute(  ref  AV37ColumnsSelector,  "tbCountry",  "",  "Pais",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context).execute(  ref  AV37ColumnsSelector,  "VELRANEXGrupoID",  "",  "Sistema",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context).execute(  ref  AV37ColumnsSelector,  "SPSRecordId",  "",  "Record ID",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context).execute(  ref  AV37ColumnsSelector,  "SPSvtaSucursalId",  "",  "Sucursal ID",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context).execute(  ref  AV37ColumnsSelector,  "SPSvtaHomologado",  "",  "Homologado",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context).execute(  ref  AV37ColumnsSelector,  "SPSvtaProcesoFechaEnvio",  "",  "Fecha Envio",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context).execute(  ref  AV37ColumnsSelector,  "SPSvtaFechaFacturacion",  "",  "Fecha Facturación",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context).execute(  ref  AV37ColumnsSelector,  "SPSvtaClienteFechaNacimiento",  "",  "Cliente Fecha Nacimiento",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context).execute(  ref  AV37ColumnsSelector,  "SPSvtaCargaFecha",  "",  "Fecha Carga",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context).execute(  ref  AV37ColumnsSelector,  "SPSvtaCargaHora",  "",  "Hora Carga",  true,  "") ;
         // The out parameter needs a plain local, so GXt_char2 is loaded from the field, filled by
         // the call and copied back. The key string names the saved state to read.
         GXt_char2 = AV36UserCustomValue;
         new GeneXus.Programs.wwpbaseobjects.loadcolumnsselectorstate(context).execute( "JsonSparePartsSalesWWColumnsSelector", out  GXt_char2) ;
         AV36UserCustomValue = GXt_char2;
         // Only a value that is non-blank after right-trimming is parsed. For example, a stored
         // value of three spaces trims to empty, so the defaults built above stay as they are.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV36UserCustomValue)) )
         {
            ((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector)AV38ColumnsSelectorAux).FromXml(AV36UserCustomValue, null, "", "");
            // The saved selector, parsed from XML into AV38ColumnsSelectorAux, is merged into the
            // default selector. AV37ColumnsSelector, passed by ref, holds the result.
            new GeneXus.Programs.wwpbaseobjects.wwp_columnselector_updatecolumns(context).execute( ref  AV38ColumnsSelectorAux, ref  AV37ColumnsSelector) ;
         }
      }

      /// <summary>
      /// Runs the authorization check for the display action and hides that column's control when
      /// access is denied.
      /// </summary>
      protected void S182( )
      {
         /* 'AUTHORIZATIONROUTINES' Routine */
         returnInSub = false;
         // The out parameter is routed through the GXt_boolean3 local, in the same way GXt_char2
         // is used for strings.
         GXt_boolean3 = AV165IsAuthorized_Display;
         // The check is made against the functionality key for the view's execute action, and the
         // answer comes back in the out flag.
         new GeneXus.Programs.wwpbaseobjects.secgamisauthbyfunctionalitykey(context ).execute( "jsonsparepartssalesview_Execute", out  GXt_boolean3) ;
         AV165IsAuthorized_Display = GXt_boolean3;
         // Sends the flag to the client so the page state matches the server result.
         AssignAttri("", false, "AV165IsAuthorized_Display", AV165IsAuthorized_Display);
         // Writes a signed token for the flag into a hidden field, so that a later request can
         // compare the flag's value against it.
         GxWebStd.gx_hidden_field( context, "gxhash_vISAUTHORIZED_DISPLAY", GetSecureSignedToken( "", AV165IsAuthorized_Display, context));
         // This routine only hides the control and never sets it back to visible, so an authorized
         // user sees whatever visibility was set elsewhere.
         if ( ! AV165IsAuthorized_Display )
         {
            edtavDisplay_Visible = 0;
            // The last argument is the negation of bGXsfl_220_Refreshing, so the value depends on
            // whether that grid is marked as refreshing.
            AssignProp("", false, edtavDisplay_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavDisplay_Visible), 5, 0), !bGXsfl_220_Refreshing);
         }
      }

      /// <summary>
      /// Updates the first dynamic filter row. It hides every field input and the operator combo
      /// first, then reveals the single input that matches AV17DynamicFiltersSelector1.
      /// </summary>
      protected void S122( )
      {
         returnInSub = false;
         // Hiding everything first means that a switch from one field to another leaves no earlier
         // input showing.
         edtavTbcountry1_Visible = 0;
         AssignProp("", false, edtavTbcountry1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavTbcountry1_Visible), 5, 0), true);
         edtavCcsgrupoid1_Visible = 0;
         AssignProp("", false, edtavCcsgrupoid1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCcsgrupoid1_Visible), 5, 0), true);
         edtavSpsrecordid1_Visible = 0;
         AssignProp("", false, edtavSpsrecordid1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSpsrecordid1_Visible), 5, 0), true);
         edtavSpsvtasucursalid1_Visible = 0;
         AssignProp("", false, edtavSpsvtasucursalid1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSpsvtasucursalid1_Visible), 5, 0), true);
         edtavSpsvtahomologado1_Visible = 0;
         AssignProp("", false, edtavSpsvtahomologado1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSpsvtahomologado1_Visible), 5, 0), true);
         tblTablemergeddynamicfiltersspsvtaprocesofechaenvio1_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfiltersspsvtaprocesofechaenvio1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersspsvtaprocesofechaenvio1_Visible), 5, 0), true);
         tblTablemergeddynamicfiltersspsvtafechafacturacion1_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfiltersspsvtafechafacturacion1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersspsvtafechafacturacion1_Visible), 5, 0), true);
         tblTablemergeddynamicfiltersspsvtaclientefechanacimiento1_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfiltersspsvtaclientefechanacimiento1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersspsvtaclientefechanacimiento1_Visible), 5, 0), true);
         tblTablemergeddynamicfiltersspsvtacargafecha1_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfiltersspsvtacargafecha1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersspsvtacargafecha1_Visible), 5, 0), true);
         edtavSpsvtacargahora1_Visible = 0;
         AssignProp("", false, edtavSpsvtacargahora1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSpsvtacargahora1_Visible), 5, 0), true);
         // The operator combo is hidden along with the inputs; each branch below shows it again
         // together with its input.
         cmbavDynamicfiltersoperator1.Visible = 0;
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
         // Matching uses exact string comparison. A selector value that matches none of the
         // branches, such as an empty one, leaves every input and the operator combo hidden.
         if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "TBCOUNTRY") == 0 )
         {
            edtavTbcountry1_Visible = 1;
            AssignProp("", false, edtavTbcountry1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavTbcountry1_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator1.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CCSGRUPOID") == 0 )
         {
            edtavCcsgrupoid1_Visible = 1;
            AssignProp("", false, edtavCcsgrupoid1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCcsgrupoid1_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator1.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "SPSRECORDID") == 0 )
         {
            // For example, the selector "SPSRECORDID" makes only the record ID input and the
            // operator combo visible.
            edtavSpsrecordid1_Visible = 1;
            AssignProp("", false, edtavSpsrecordid1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSpsrecordid1_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator1.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "SPSVTASUCURSALID") == 0 )
         {
            edtavSpsvtasucursalid1_Visible = 1;
            AssignProp("", false, edtavSpsvtasucursalid1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSpsvtasucursalid1_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator1.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "SPSVTAHOMOLOGADO") == 0 )
         {
            edtavSpsvtahomologado1_Visible = 1;
            AssignProp("", false, edtavSpsvtahomologado1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSpsvtahomologado1_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator1.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "SPSVTAPROCESOFECHAENVIO") == 0 )
         {
            // Date fields are shown as a merged table rather than a single edit control, because
            // each one holds a date input and a range cell.
            tblTablemergeddynamicfiltersspsvtaprocesofechaenvio1_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfiltersspsvtaprocesofechaenvio1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersspsvtaprocesofechaenvio1_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator1.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
            // After showing the table, the matching routine decides whether the range cell appears
            // and may reset the date value for the current operator.
            S242 ();
            // Leaves the routine if the nested routine set returnInSub.
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "SPSVTAFECHAFACTURACION") == 0 )
         {
            tblTablemergeddynamicfiltersspsvtafechafacturacion1_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfiltersspsvtafechafacturacion1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersspsvtafechafacturacion1_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator1.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
            // Same step as the process-date branch, for the billing-date table.
            S252 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "SPSVTACLIENTEFECHANACIMIENTO") == 0 )
         {
            tblTablemergeddynamicfiltersspsvtaclientefechanacimiento1_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfiltersspsvtaclientefechanacimiento1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersspsvtaclientefechanacimiento1_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator1.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
            // Same step, for the customer birth-date table.
            S262 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "SPSVTACARGAFECHA") == 0 )
         {
            tblTablemergeddynamicfiltersspsvtacargafecha1_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfiltersspsvtacargafecha1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersspsvtacargafecha1_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator1.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
            // Same step, for the load-date table.
            S272 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "SPSVTACARGAHORA") == 0 )
         {
            // The load-hour field is a plain edit control, so no range routine runs for it.
            edtavSpsvtacargahora1_Visible = 1;
            AssignProp("", false, edtavSpsvtacargahora1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSpsvtacargahora1_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator1.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
         }
      }

      /// <summary>
      /// Sets up the process-date filter for the current operator. Operators 0 to 2 set the date to
      /// Gx_date with the range cell hidden, and operator 3 shows the range cell and keeps the date
      /// as it is.
      /// </summary>
      protected void S242( )
      {
         /* 'CLEANDYNAMICFILTERSSPSVTAPROCESOFECHAENVIO' Routine */
         returnInSub = false;
         // The range cell is hidden first by giving it the "Invisible" class. Only operator 3
         // removes that class again below.
         cellSpsvtaprocesofechaenvio_range_cell1_Class = "Invisible";
         AssignProp("", false, cellSpsvtaprocesofechaenvio_range_cell1_Internalname, "Class", cellSpsvtaprocesofechaenvio_range_cell1_Class, true);
         // Any operator value outside 0 to 3 leaves the date unchanged and the range cell hidden.
         if ( AV18DynamicFiltersOperator1 == 0 )
         {
            AV19SPSvtaProcesoFechaEnvio1 = Gx_date;
            // The value is sent to the client formatted with the "99/99/9999" picture.
            AssignAttri("", false, "AV19SPSvtaProcesoFechaEnvio1", context.localUtil.Format(AV19SPSvtaProcesoFechaEnvio1, "99/99/9999"));
         }
         else if ( AV18DynamicFiltersOperator1 == 1 )
         {
            AV19SPSvtaProcesoFechaEnvio1 = Gx_date;
            AssignAttri("", false, "AV19SPSvtaProcesoFechaEnvio1", context.localUtil.Format(AV19SPSvtaProcesoFechaEnvio1, "99/99/9999"));
         }
         else if ( AV18DynamicFiltersOperator1 == 2 )
         {
            AV19SPSvtaProcesoFechaEnvio1 = Gx_date;
            AssignAttri("", false, "AV19SPSvtaProcesoFechaEnvio1", context.localUtil.Format(AV19SPSvtaProcesoFechaEnvio1, "99/99/9999"));
         }
         else if ( AV18DynamicFiltersOperator1 == 3 )
         {
            // An empty class removes "Invisible", so the range cell is displayed for operator 3,
            // and the date value is left untouched.
            cellSpsvtaprocesofechaenvio_range_cell1_Class = "";
            AssignProp("", false, cellSpsvtaprocesofechaenvio_range_cell1_Internalname, "Class", cellSpsvtaprocesofechaenvio_range_cell1_Class, true);
         }
      }

      /// <summary>
      /// Same logic as the process-date routine, applied to the billing-date filter, its range cell
      /// and AV170SPSvtaFechaFacturacion1.
      /// </summary>
      protected void S252( )
      {
         /* 'CLEANDYNAMICFILTERSSPSVTAFECHAFACTURACION' Routine */
         returnInSub = false;
         // Hides the range cell before the operator is checked.
         cellSpsvtafechafacturacion_range_cell1_Class = "Invisible";
         AssignProp("", false, cellSpsvtafechafacturacion_range_cell1_Internalname, "Class", cellSpsvtafechafacturacion_range_cell1_Class, true);
         if ( AV18DynamicFiltersOperator1 == 0 )
         {
            // Operators 0, 1 and 2 all set the value to Gx_date.
            AV170SPSvtaFechaFacturacion1 = Gx_date;
            AssignAttri("", false, "AV170SPSvtaFechaFacturacion1", context.localUtil.Format(AV170SPSvtaFechaFacturacion1, "99/99/9999"));
         }
         else if ( AV18DynamicFiltersOperator1 == 1 )
         {
            AV170SPSvtaFechaFacturacion1 = Gx_date;
            AssignAttri("", false, "AV170SPSvtaFechaFacturacion1", context.localUtil.Format(AV170SPSvtaFechaFacturacion1, "99/99/9999"));
         }
         else if ( AV18DynamicFiltersOperator1 == 2 )
         {
            AV170SPSvtaFechaFacturacion1 = Gx_date;
            AssignAttri("", false, "AV170SPSvtaFechaFacturacion1", context.localUtil.Format(AV170SPSvtaFechaFacturacion1, "99/99/9999"));
         }
         else if ( AV18DynamicFiltersOperator1 == 3 )
         {
            // Operator 3 shows the range cell and keeps the current billing date.
            cellSpsvtafechafacturacion_range_cell1_Class = "";
            AssignProp("", false, cellSpsvtafechafacturacion_range_cell1_Internalname, "Class", cellSpsvtafechafacturacion_range_cell1_Class, true);
         }
      }

      /// <summary>
      /// Same logic as the process-date routine, applied to the customer birth-date filter and
      /// AV172SPSvtaClienteFechaNacimiento1.
      /// </summary>
      protected void S262( )
      {
         /* 'CLEANDYNAMICFILTERSSPSVTACLIENTEFECHANACIMIENTO' Routine */
         returnInSub = false;
         // Hides the range cell before the operator is checked.
         cellSpsvtaclientefechanacimiento_range_cell1_Class = "Invisible";
         AssignProp("", false, cellSpsvtaclientefechanacimiento_range_cell1_Internalname, "Class", cellSpsvtaclientefechanacimiento_range_cell1_Class, true);
         if ( AV18DynamicFiltersOperator1 == 0 )
         {
            // Operators 0, 1 and 2 all set the value to Gx_date.
            AV172SPSvtaClienteFechaNacimiento1 = Gx_date;
            AssignAttri("", false, "AV172SPSvtaClienteFechaNacimiento1", context.localUtil.Format(AV172SPSvtaClienteFechaNacimiento1, "99/99/9999"));
         }
         else if ( AV18DynamicFiltersOperator1 == 1 )
         {
            AV172SPSvtaClienteFechaNacimiento1 = Gx_date;
            AssignAttri("", false, "AV172SPSvtaClienteFechaNacimiento1", context.localUtil.Format(AV172SPSvtaClienteFechaNacimiento1, "99/99/9999"));
         }
         else if ( AV18DynamicFiltersOperator1 == 2 )
         {
            AV172SPSvtaClienteFechaNacimiento1 = Gx_date;
            AssignAttri("", false, "AV172SPSvtaClienteFechaNacimiento1", context.localUtil.Format(AV172SPSvtaClienteFechaNacimiento1, "99/99/9999"));
         }
         else if ( AV18DynamicFiltersOperator1 == 3 )
         {
            // Operator 3 shows the range cell and keeps the current birth date.
            cellSpsvtaclientefechanacimiento_range_cell1_Class = "";
            AssignProp("", false, cellSpsvtaclientefechanacimiento_range_cell1_Internalname, "Class", cellSpsvtaclientefechanacimiento_range_cell1_Class, true);
         }
      }

      /// <summary>
      /// Same logic as the process-date routine, applied to the load-date filter and
      /// AV146SPSvtaCargaFecha1.
      /// </summary>
      protected void S272( )
      {
         /* 'CLEANDYNAMICFILTERSSPSVTACARGAFECHA' Routine */
         returnInSub = false;
         // Hides the range cell before the operator is checked.
         cellSpsvtacargafecha_range_cell1_Class = "Invisible";
         AssignProp("", false, cellSpsvtacargafecha_range_cell1_Internalname, "Class", cellSpsvtacargafecha_range_cell1_Class, true);
         if ( AV18DynamicFiltersOperator1 == 0 )
         {
            // Operators 0, 1 and 2 all set the value to Gx_date.
            AV146SPSvtaCargaFecha1 = Gx_date;
            AssignAttri("", false, "AV146SPSvtaCargaFecha1", context.localUtil.Format(AV146SPSvtaCargaFecha1, "99/99/9999"));
         }
         else if ( AV18DynamicFiltersOperator1 == 1 )
         {
            AV146SPSvtaCargaFecha1 = Gx_date;
            AssignAttri("", false, "AV146SPSvtaCargaFecha1", context.localUtil.Format(AV146SPSvtaCargaFecha1, "99/99/9999"));
         }
         else if ( AV18DynamicFiltersOperator1 == 2 )
         {
            AV146SPSvtaCargaFecha1 = Gx_date;
            AssignAttri("", false, "AV146SPSvtaCargaFecha1", context.localUtil.Format(AV146SPSvtaCargaFecha1, "99/99/9999"));
         }
         else if ( AV18DynamicFiltersOperator1 == 3 )
         {
            // Operator 3 shows the range cell and keeps the current load date.
            cellSpsvtacargafecha_range_cell1_Class = "";
            AssignProp("", false, cellSpsvtacargafecha_range_cell1_Internalname, "Class", cellSpsvtacargafecha_range_cell1_Class, true);
         }
      }

   }

}
