 /*
  * Drives part of a server-rendered inventory grid page: reacting to an export menu choice,
  * showing the input that fits the first dynamic filter row, resetting date filter values, pushing
  * the sort state to the grid header control, building the column chooser, and hiding the display
  * action when it is not authorized. Each routine changes a field and then sends it to the browser
  * through AssignProp, AssignAttri or SendProperty, so server state and client controls stay in
  * step. The routines share the returnInSub flag: each one clears it on entry, and a caller checks
  * it after each nested call and returns early if a callee set it. S122 reads the first filter's
  * selector and operator and calls S242, S252 or S262 only for the matching date field.
  */
 using System;
using GeneXus;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
/// <summary>
/// int_inventarioww
/// </summary>
public partial class int_inventarioww : GXDataArea, System.Web.SessionState.IRequiresSessionState
{
   /// <summary>
   /// Handles a click on the export dropdown. "Export" runs S352 and "ExportCSV" runs S362. Any
   /// other key runs no export but still re-syncs the controls below. If the chosen routine sets
   /// returnInSub, the handler returns at once and the grid state and combobox values are not
   /// re-sent.
   /// </summary>
   protected void E14682( )
   {
      /* Ddo_agexport_Onoptionclicked Routine */
      returnInSub = false;
      if ( StringUtil.StrCmp(Ddo_agexport_Activeeventkey, "Export") == 0 )
      {
         S352 ();
         if (returnInSub) return;
      }
      else if ( StringUtil.StrCmp(Ddo_agexport_Activeeventkey, "ExportCSV") == 0 )
      {
         S362 ();
         if (returnInSub) return;
      }
      // Sends the grid state object to the client, then restores each filter row's selector and
      // operator comboboxes from the server variables so the page shows the same filters after the
      // export round trip.
      context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
      cmbavDynamicfiltersselector1.CurrentValue = StringUtil.RTrim( AV17DynamicFiltersSelector1);
      AssignProp("", false, cmbavDynamicfiltersselector1_Internalname, "Values", cmbavDynamicfiltersselector1.ToJavascriptSource(), true);
      // Operators are numeric, so they are formatted as a width-4 integer with no decimals and
      // then trimmed to match the combobox item values; operator 2 becomes "2".
      cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
      AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
      cmbavDynamicfiltersselector2.CurrentValue = StringUtil.RTrim( AV22DynamicFiltersSelector2);
      AssignProp("", false, cmbavDynamicfiltersselector2_Internalname, "Values", cmbavDynamicfiltersselector2.ToJavascriptSource(), true);
      cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV23DynamicFiltersOperator2), 4, 0));
      AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
      cmbavDynamicfiltersselector3.CurrentValue = StringUtil.RTrim( AV27DynamicFiltersSelector3);
      AssignProp("", false, cmbavDynamicfiltersselector3_Internalname, "Values", cmbavDynamicfiltersselector3.ToJavascriptSource(), true);
      cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV28DynamicFiltersOperator3), 4, 0));
      AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
   }

   /// <summary>
   /// Sets which editor is visible in the first dynamic filter row, based on
   /// AV17DynamicFiltersSelector1.
   /// </summary>
   protected void S122( )
   {
      /* 'ENABLEDYNAMICFILTERS1' Routine */
      returnInSub = false;
      // Everything is hidden first, so that exactly one matching editor ends up visible. If this
      // reset were skipped, an editor from an earlier selection would stay on screen next to the
      // new one.
      edtavTbcountry1_Visible = 0;
      AssignProp("", false, edtavTbcountry1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavTbcountry1_Visible), 5, 0), true);
      edtavCcsgrupoid1_Visible = 0;
      AssignProp("", false, edtavCcsgrupoid1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCcsgrupoid1_Visible), 5, 0), true);
      edtavCcscodigo1_Visible = 0;
      AssignProp("", false, edtavCcscodigo1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCcscodigo1_Visible), 5, 0), true);
      edtavInv_record1_Visible = 0;
      AssignProp("", false, edtavInv_record1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInv_record1_Visible), 5, 0), true);
      edtavInv_repuesto1_Visible = 0;
      AssignProp("", false, edtavInv_repuesto1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInv_repuesto1_Visible), 5, 0), true);
      edtavInv_repuestonombre1_Visible = 0;
      AssignProp("", false, edtavInv_repuestonombre1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInv_repuestonombre1_Visible), 5, 0), true);
      edtavInv_cantidad1_Visible = 0;
      AssignProp("", false, edtavInv_cantidad1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInv_cantidad1_Visible), 5, 0), true);
      edtavInv_marca1_Visible = 0;
      AssignProp("", false, edtavInv_marca1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInv_marca1_Visible), 5, 0), true);
      tblTablemergeddynamicfiltersinv_fechaenvio1_Visible = 0;
      AssignProp("", false, tblTablemergeddynamicfiltersinv_fechaenvio1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersinv_fechaenvio1_Visible), 5, 0), true);
      tblTablemergeddynamicfiltersinv_fechaultimacompra1_Visible = 0;
      AssignProp("", false, tblTablemergeddynamicfiltersinv_fechaultimacompra1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersinv_fechaultimacompra1_Visible), 5, 0), true);
      tblTablemergeddynamicfiltersinv_fechaultimaventa1_Visible = 0;
      AssignProp("", false, tblTablemergeddynamicfiltersinv_fechaultimaventa1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersinv_fechaultimaventa1_Visible), 5, 0), true);
      // The operator combobox is hidden too and is shown again only by a matching branch. A blank
      // or unknown selector therefore leaves the whole row with no visible input.
      cmbavDynamicfiltersoperator1.Visible = 0;
      AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
      // Each branch sets the visibility flag to 1 and sends it to the client, together with the
      // operator combobox. The branches are checked in order and are exclusive.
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
      else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CCSCODIGO") == 0 )
      {
         edtavCcscodigo1_Visible = 1;
         AssignProp("", false, edtavCcscodigo1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCcscodigo1_Visible), 5, 0), true);
         cmbavDynamicfiltersoperator1.Visible = 1;
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
      }
      else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INV_RECORD") == 0 )
      {
         edtavInv_record1_Visible = 1;
         AssignProp("", false, edtavInv_record1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInv_record1_Visible), 5, 0), true);
         cmbavDynamicfiltersoperator1.Visible = 1;
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
      }
      else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INV_REPUESTO") == 0 )
      {
         edtavInv_repuesto1_Visible = 1;
         AssignProp("", false, edtavInv_repuesto1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInv_repuesto1_Visible), 5, 0), true);
         cmbavDynamicfiltersoperator1.Visible = 1;
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
      }
      else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INV_REPUESTONOMBRE") == 0 )
      {
         edtavInv_repuestonombre1_Visible = 1;
         AssignProp("", false, edtavInv_repuestonombre1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInv_repuestonombre1_Visible), 5, 0), true);
         cmbavDynamicfiltersoperator1.Visible = 1;
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
      }
      else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INV_CANTIDAD") == 0 )
      {
         edtavInv_cantidad1_Visible = 1;
         AssignProp("", false, edtavInv_cantidad1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInv_cantidad1_Visible), 5, 0), true);
         cmbavDynamicfiltersoperator1.Visible = 1;
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
      }
      else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INV_MARCA") == 0 )
      {
         edtavInv_marca1_Visible = 1;
         AssignProp("", false, edtavInv_marca1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInv_marca1_Visible), 5, 0), true);
         cmbavDynamicfiltersoperator1.Visible = 1;
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
      }
      else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INV_FECHAENVIO") == 0 )
      {
         tblTablemergeddynamicfiltersinv_fechaenvio1_Visible = 1;
         AssignProp("", false, tblTablemergeddynamicfiltersinv_fechaenvio1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersinv_fechaenvio1_Visible), 5, 0), true);
         cmbavDynamicfiltersoperator1.Visible = 1;
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
         // Date selectors also call their range routine. It hides or shows the from/to range cell
         // and may reset the date value, so it depends on AV18DynamicFiltersOperator1 already
         // holding the current operator.
         S242 ();
         if (returnInSub) return;
      }
      else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INV_FECHAULTIMACOMPRA") == 0 )
      {
         tblTablemergeddynamicfiltersinv_fechaultimacompra1_Visible = 1;
         AssignProp("", false, tblTablemergeddynamicfiltersinv_fechaultimacompra1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersinv_fechaultimacompra1_Visible), 5, 0), true);
         cmbavDynamicfiltersoperator1.Visible = 1;
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
         S252 ();
         if (returnInSub) return;
      }
      else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INV_FECHAULTIMAVENTA") == 0 )
      {
         tblTablemergeddynamicfiltersinv_fechaultimaventa1_Visible = 1;
         AssignProp("", false, tblTablemergeddynamicfiltersinv_fechaultimaventa1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersinv_fechaultimaventa1_Visible), 5, 0), true);
         cmbavDynamicfiltersoperator1.Visible = 1;
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
         S262 ();
         if (returnInSub) return;
      }
   }

   /// <summary>
   /// Adjusts the ship-date filter for operator AV18DynamicFiltersOperator1. For operators 0, 1 and
   /// 2 it sets the single date to Gx_date and keeps the range cell hidden. For operator 3 it shows
   /// the range cell. Any other operator value leaves the cell hidden and the date unchanged.
   /// </summary>
   protected void S242( )
   {
      /* 'CLEANFILTERSINV_FECHAENVIO_RANGE1' Routine */
      returnInSub = false;
      // Hidden by default through the "Invisible" CSS class. Only operator 3 removes the class
      // below.
      cellInv_fechaenvio_range_cell1_Class = "Invisible";
      AssignProp("", false, cellInv_fechaenvio_range_cell1_Internalname, "Class", cellInv_fechaenvio_range_cell1_Class, true);
      if ( AV18DynamicFiltersOperator1 == 0 )
      {
         AV19INV_FechaEnvio1 = Gx_date;
         // The date is sent as text in the 99/99/9999 picture, so the client receives a formatted
         // string rather than a raw date.
         AssignAttri("", false, "AV19INV_FechaEnvio1", context.localUtil.Format(AV19INV_FechaEnvio1, "99/99/9999"));
      }
      else if ( AV18DynamicFiltersOperator1 == 1 )
      {
         AV19INV_FechaEnvio1 = Gx_date;
         AssignAttri("", false, "AV19INV_FechaEnvio1", context.localUtil.Format(AV19INV_FechaEnvio1, "99/99/9999"));
      }
      else if ( AV18DynamicFiltersOperator1 == 2 )
      {
         AV19INV_FechaEnvio1 = Gx_date;
         AssignAttri("", false, "AV19INV_FechaEnvio1", context.localUtil.Format(AV19INV_FechaEnvio1, "99/99/9999"));
      }
      else if ( AV18DynamicFiltersOperator1 == 3 )
      {
         // An empty class removes "Invisible" and shows the range inputs. The single date value is
         // not reset in this case.
         cellInv_fechaenvio_range_cell1_Class = "";
         AssignProp("", false, cellInv_fechaenvio_range_cell1_Internalname, "Class", cellInv_fechaenvio_range_cell1_Class, true);
      }
   }

   /// <summary>
   /// Same pattern as S242, but for the last-purchase date filter. Operators 0 to 2 reset
   /// AV120INV_FechaUltimaCompra1 to Gx_date, and operator 3 reveals its range cell.
   /// </summary>
   protected void S252( )
   {
      /* 'CLEANFILTERSINV_FECHAULTIMACOMPRA_RANGE1' Routine */
      returnInSub = false;
      cellInv_fechaultimacompra_range_cell1_Class = "Invisible";
      AssignProp("", false, cellInv_fechaultimacompra_range_cell1_Internalname, "Class", cellInv_fechaultimacompra_range_cell1_Class, true);
      if ( AV18DynamicFiltersOperator1 == 0 )
      {
         AV120INV_FechaUltimaCompra1 = Gx_date;
         AssignAttri("", false, "AV120INV_FechaUltimaCompra1", context.localUtil.Format(AV120INV_FechaUltimaCompra1, "99/99/9999"));
      }
      else if ( AV18DynamicFiltersOperator1 == 1 )
      {
         AV120INV_FechaUltimaCompra1 = Gx_date;
         AssignAttri("", false, "AV120INV_FechaUltimaCompra1", context.localUtil.Format(AV120INV_FechaUltimaCompra1, "99/99/9999"));
      }
      else if ( AV18DynamicFiltersOperator1 == 2 )
      {
         AV120INV_FechaUltimaCompra1 = Gx_date;
         AssignAttri("", false, "AV120INV_FechaUltimaCompra1", context.localUtil.Format(AV120INV_FechaUltimaCompra1, "99/99/9999"));
      }
      else if ( AV18DynamicFiltersOperator1 == 3 )
      {
         cellInv_fechaultimacompra_range_cell1_Class = "";
         AssignProp("", false, cellInv_fechaultimacompra_range_cell1_Internalname, "Class", cellInv_fechaultimacompra_range_cell1_Class, true);
      }
   }

   /// <summary>
   /// Same pattern as S242, but for the last-sale date filter. Operators 0 to 2 reset
   /// AV122INV_FechaUltimaVenta1 to Gx_date, and operator 3 reveals its range cell.
   /// </summary>
   protected void S262( )
   {
      /* 'CLEANFILTERSINV_FECHAULTIMAVENTA_RANGE1' Routine */
      returnInSub = false;
      cellInv_fechaultimaventa_range_cell1_Class = "Invisible";
      AssignProp("", false, cellInv_fechaultimaventa_range_cell1_Internalname, "Class", cellInv_fechaultimaventa_range_cell1_Class, true);
      if ( AV18DynamicFiltersOperator1 == 0 )
      {
         AV122INV_FechaUltimaVenta1 = Gx_date;
         AssignAttri("", false, "AV122INV_FechaUltimaVenta1", context.localUtil.Format(AV122INV_FechaUltimaVenta1, "99/99/9999"));
      }
      else if ( AV18DynamicFiltersOperator1 == 1 )
      {
         AV122INV_FechaUltimaVenta1 = Gx_date;
         AssignAttri("", false, "AV122INV_FechaUltimaVenta1", context.localUtil.Format(AV122INV_FechaUltimaVenta1, "99/99/9999"));
      }
      else if ( AV18DynamicFiltersOperator1 == 2 )
      {
         AV122INV_FechaUltimaVenta1 = Gx_date;
         AssignAttri("", false, "AV122INV_FechaUltimaVenta1", context.localUtil.Format(AV122INV_FechaUltimaVenta1, "99/99/9999"));
      }
      else if ( AV18DynamicFiltersOperator1 == 3 )
      {
         cellInv_fechaultimaventa_range_cell1_Class = "";
         AssignProp("", false, cellInv_fechaultimaventa_range_cell1_Internalname, "Class", cellInv_fechaultimaventa_range_cell1_Class, true);
      }
   }

   /// <summary>
   /// Tells the grid header control which column is sorted and in which direction.
   /// </summary>
   protected void S172( )
   {
      /* 'SETDDOSORTEDSTATUS' Routine */
      returnInSub = false;
      // The value has the form "<column>:<direction>". For example, AV14OrderedBy = 3 with
      // AV15OrderedDsc = true gives "3:DSC", and 1 with false gives "1:ASC".
      Ddo_grid_Sortedstatus = StringUtil.Trim( StringUtil.Str( (decimal)(AV14OrderedBy), 4, 0))+":"+(AV15OrderedDsc ? "DSC" : "ASC");
      ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "SortedStatus", Ddo_grid_Sortedstatus);
   }

   /// <summary>
   /// Rebuilds the column chooser from scratch, then overlays any saved user preference.
   /// </summary>
   protected void S202( )
   {
      /* 'LOADCOLUMNSSELECTORSTATE' Routine */
      returnInSub = false;
      // A new selector is created on every call, so columns are never added twice across calls.
      AV37ColumnsSelector = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
      // Eleven columns are registered in grid order. Each call passes the column's internal name
      // and its display caption, and all of them pass true for the same flag. The order of these
      // calls sets the default column order.
      new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV37ColumnsSelector,  "tbCountry",  "",  "Pais",  true,  "") ;
      new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV37ColumnsSelector,  "VELRANEXGrupoID",  "",  "Sistema",  true,  "") ;
      new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV37ColumnsSelector,  "VELRANEXCodigo",  "",  "HDL",  true,  "") ;
      new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV37ColumnsSelector,  "INV_Record",  "",  "Record",  true,  "") ;
      new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV37ColumnsSelector,  "INV_Repuesto",  "",  "Repuesto",  true,  "") ;
      new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV37ColumnsSelector,  "INV_RepuestoNombre",  "",  "Repuesto Nombre",  true,  "") ;
      new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV37ColumnsSelector,  "INV_Cantidad",  "",  "Cantidad",  true,  "") ;
      new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV37ColumnsSelector,  "INV_Marca",  "",  "Marca",  true,  "") ;
      new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV37ColumnsSelector,  "INV_FechaEnvio",  "",  "Fecha De Envio",  true,  "") ;
      new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV37ColumnsSelector,  "INV_FechaUltimaCompra",  "",  "Ultima Compra",  true,  "") ;
      new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV37ColumnsSelector,  "INV_FechaUltimaVenta",  "",  "Ultima Venta",  true,  "") ;
      // The saved preference is read through the GXt_char2 temporary, because the out parameter
      // needs a plain variable. The result is then copied into AV36UserCustomValue.
      GXt_char2 = AV36UserCustomValue;
      new GeneXus.Programs.wwpbaseobjects.loadcolumnsselectorstate(context ).execute( "INT_INVENTARIOWWColumnsSelector", out  GXt_char2) ;
      AV36UserCustomValue = GXt_char2;
      // A blank or empty saved value keeps the defaults above. Only a non-blank value is parsed as
      // XML and merged into AV37ColumnsSelector through AV38ColumnsSelectorAux.
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV36UserCustomValue)) )
      {
         AV38ColumnsSelectorAux.FromXml(AV36UserCustomValue, null, "", "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnselector_updatecolumns(context ).execute( ref  AV38ColumnsSelectorAux, ref  AV37ColumnsSelector) ;
      }
   }

   /// <summary>
   /// Asks the security layer whether the view action may run, and hides the display column when it
   /// may not.
   /// </summary>
   protected void S182( )
   {
      /* 'CHECKSECURITYFORACTIONS' Routine */
      returnInSub = false;
      // The result goes through the GXt_boolean3 temporary as an out parameter and is then copied
      // back into AV115IsAuthorized_Display.
      GXt_boolean3 = AV115IsAuthorized_Display;
      new GeneXus.Programs.wwpbaseobjects.secgamisauthbyfunctionalitykey(context).execute( "int_inventarioview_Execute", out  GXt_boolean3) ;
      AV115IsAuthorized_Display = GXt_boolean3;
      AssignAttri("", false, "AV115IsAuthorized_Display", AV115IsAuthorized_Display);
      // Writes a signed token of the authorization flag into a hidden field. This lets the value
      // posted back be compared with what the server decided.
      GxWebStd.gx_hidden_field( context, "gxhash_vISAUTHORIZED_DISPLAY", GetSecureSignedToken( "", AV115IsAuthorized_Display, context));
      if ( ! AV115IsAuthorized_Display )
      {
         edtavDisplay_Visible = 0;
         // The final argument is the negation of bGXsfl_220_Refreshing, so this property is sent
         // with a different setting while that grid refresh flag is set. In the other AssignProp
         // calls in this part, that argument is always true.
         AssignProp("", false, edtavDisplay_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavDisplay_Visible), 5, 0), !bGXsfl_220_Refreshing);
      }
   }

   /// <summary>
   /// Operator chosen for the first filter row. In the date range routines, values 0 to 2 mean a
   /// single date and 3 means a range.
   /// </summary>
   private short AV18DynamicFiltersOperator1 ;
   private short AV23DynamicFiltersOperator2 ;
   private short AV28DynamicFiltersOperator3 ;
   /// <summary>
   /// Sort column number. Together with AV15OrderedDsc it forms the "n:ASC" or "n:DSC" text in
   /// Ddo_grid_Sortedstatus.
   /// </summary>
   private short AV14OrderedBy ;
   private int edtavDisplay_Visible ;
   /// <summary>
   /// The visibility flags use 0 for hidden and 1 for visible. They are sent to the client as text
   /// through LTrimStr with width 5.
   /// </summary>
   private int edtavTbcountry1_Visible ;
   private int edtavCcsgrupoid1_Visible ;
   private int edtavCcscodigo1_Visible ;
   private int edtavInv_record1_Visible ;
   private int edtavInv_repuesto1_Visible ;
   private int edtavInv_repuestonombre1_Visible ;
   private int edtavInv_cantidad1_Visible ;
   private int edtavInv_marca1_Visible ;
   private int tblTablemergeddynamicfiltersinv_fechaenvio1_Visible ;
   private int tblTablemergeddynamicfiltersinv_fechaultimacompra1_Visible ;
   private int tblTablemergeddynamicfiltersinv_fechaultimaventa1_Visible ;
   /// <summary>
   /// Key of the export menu item clicked. "Export" and "ExportCSV" are the only values acted on.
   /// </summary>
   private String Ddo_agexport_Activeeventkey ;
   private String Ddo_grid_Sortedstatus ;
   private String Ddo_grid_Internalname ;
   private String edtavDisplay_Internalname ;
   private String cmbavDynamicfiltersselector1_Internalname ;
   private String cmbavDynamicfiltersoperator1_Internalname ;
   private String cmbavDynamicfiltersselector2_Internalname ;
   private String cmbavDynamicfiltersoperator2_Internalname ;
   private String cmbavDynamicfiltersselector3_Internalname ;
   private String cmbavDynamicfiltersoperator3_Internalname ;
   private String edtavTbcountry1_Internalname ;
   private String edtavCcsgrupoid1_Internalname ;
   private String edtavCcscodigo1_Internalname ;
   private String edtavInv_record1_Internalname ;
   private String edtavInv_repuesto1_Internalname ;
   private String edtavInv_repuestonombre1_Internalname ;
   private String edtavInv_cantidad1_Internalname ;
   private String edtavInv_marca1_Internalname ;
   private String tblTablemergeddynamicfiltersinv_fechaenvio1_Internalname ;
   private String tblTablemergeddynamicfiltersinv_fechaultimacompra1_Internalname ;
   private String tblTablemergeddynamicfiltersinv_fechaultimaventa1_Internalname ;
   /// <summary>
   /// Class is either "Invisible" or empty. It controls whether the range cell is shown.
   /// </summary>
   private String cellInv_fechaenvio_range_cell1_Class ;
   private String cellInv_fechaenvio_range_cell1_Internalname ;
   private String cellInv_fechaultimacompra_range_cell1_Class ;
   private String cellInv_fechaultimacompra_range_cell1_Internalname ;
   private String cellInv_fechaultimaventa_range_cell1_Class ;
   private String cellInv_fechaultimaventa_range_cell1_Internalname ;
   /// <summary>
   /// Temporary for the out parameter when the saved column state is read.
   /// </summary>
   private String GXt_char2 ;
   private DateTime AV19INV_FechaEnvio1 ;
   private DateTime AV120INV_FechaUltimaCompra1 ;
   private DateTime AV122INV_FechaUltimaVenta1 ;
   /// <summary>
   /// Date used to reset the single-date filters for operators 0 to 2.
   /// </summary>
   private DateTime Gx_date ;
   private bool AV15OrderedDsc ;
   private bool AV115IsAuthorized_Display ;
   /// <summary>
   /// Set by a routine to ask its callers to stop early. Every routine here clears it on entry.
   /// </summary>
   private bool returnInSub ;
   /// <summary>
   /// Temporary for the out parameter of the authorization check.
   /// </summary>
   private bool GXt_boolean3 ;
   /// <summary>
   /// Serialized column chooser state loaded under the "INT_INVENTARIOWWColumnsSelector" key. When
   /// it is blank, the defaults are used.
   /// </summary>
   private String AV36UserCustomValue ;
   /// <summary>
   /// Internal field name chosen in each filter row's selector, such as "TBCOUNTRY" or
   /// "INV_FECHAENVIO". S122 compares it against the known names.
   /// </summary>
   private String AV17DynamicFiltersSelector1 ;
   private String AV22DynamicFiltersSelector2 ;
   private String AV27DynamicFiltersSelector3 ;
   private GXUserControl ucDdo_grid ;
   private GXCombobox cmbavDynamicfiltersselector1 ;
   private GXCombobox cmbavDynamicfiltersoperator1 ;
   private GXCombobox cmbavDynamicfiltersselector2 ;
   private GXCombobox cmbavDynamicfiltersoperator2 ;
   private GXCombobox cmbavDynamicfiltersselector3 ;
   private GXCombobox cmbavDynamicfiltersoperator3 ;
   private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState AV11GridState ;
   /// <summary>
   /// Column chooser being built. AV38ColumnsSelectorAux holds the parsed saved state that is
   /// merged into it.
   /// </summary>
   private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector AV37ColumnsSelector ;
   private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector AV38ColumnsSelectorAux ;
   /// <summary>
   /// Grid refresh flag read by S182 to choose the final AssignProp argument.
   /// </summary>
   private bool bGXsfl_220_Refreshing ;
}
}
