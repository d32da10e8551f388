/*
 * Manages the filter state of an inventory grid page. Some routines show or hide the date-range
 * cell of the third dynamic filter row. Others reset the column filters and the dynamic filter
 * rows, load the saved-filter list, and restore a stored grid state from the session or from
 * persistent storage. Every routine first clears returnInSub, calls other S routines in a fixed
 * order, and returns as soon as a callee sets that flag. Each field change is paired with
 * AssignAttri, AssignProp or SendProperty so the client control gets the same value. S162 reads
 * the state XML and then passes through S172, S342 and S232 before it applies the page size and
 * page. S342 turns the restored values back into the pipe-delimited strings that the ucDdo_grid
 * control expects.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Controller;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Diagnostics;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.XML;
namespace GeneXus.Programs
{
	public partial class int_inventarioww : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Drives the last-purchase range cell of dynamic filter row 3 from
		/// AV28DynamicFiltersOperator3. Operators 0, 1 and 2 reset AV136INV_FechaUltimaCompra3 to
		/// Gx_date and keep the cell hidden. Operator 3 leaves the date as it is and shows the
		/// cell. Any other operator value leaves the cell hidden and the date untouched.
		/// </summary>
		protected void S312( )
		{
			/* 'AREAFECHAULTIMACOMPRAWC' Routine */
			returnInSub = false;
			// Hiding first, with no condition, means only operator 3 ends with the cell visible.
			// For example, switching from operator 3 to operator 1 hides the range cell again.
			cellInv_fechaultimacompra_range_cell3_Class = "Invisible";
			AssignProp("", false, cellInv_fechaultimacompra_range_cell3_Internalname, "Class", cellInv_fechaultimacompra_range_cell3_Class, true);
			// The branches for operators 0, 1 and 2 do the same assignment. Each overwrites any
			// date the user typed with Gx_date.
			if ( AV28DynamicFiltersOperator3 == 0 )
			{
				AV136INV_FechaUltimaCompra3 = Gx_date;
				 // The "99/99/9999" picture formats the date as text before it goes to the client
				 // attribute of the same name.
				 AssignAttri("", false, "AV136INV_FechaUltimaCompra3", context.localUtil.Format(AV136INV_FechaUltimaCompra3, "99/99/9999"));
			}
			else if ( AV28DynamicFiltersOperator3 == 1 )
			{
				AV136INV_FechaUltimaCompra3 = Gx_date;
				 AssignAttri("", false, "AV136INV_FechaUltimaCompra3", context.localUtil.Format(AV136INV_FechaUltimaCompra3, "99/99/9999"));
			}
			else if ( AV28DynamicFiltersOperator3 == 2 )
			{
				AV136INV_FechaUltimaCompra3 = Gx_date;
				 AssignAttri("", false, "AV136INV_FechaUltimaCompra3", context.localUtil.Format(AV136INV_FechaUltimaCompra3, "99/99/9999"));
			}
			else if ( AV28DynamicFiltersOperator3 == 3 )
			{
				// Setting the class to an empty string removes the "Invisible" class that was set
				// above, so the range cell is shown only for operator 3.
				cellInv_fechaultimacompra_range_cell3_Class = "";
				AssignProp("", false, cellInv_fechaultimacompra_range_cell3_Internalname, "Class", cellInv_fechaultimacompra_range_cell3_Class, true);
			}
		}

		/// <summary>
		/// Works the same way as S312, but for the last-sale date AV138INV_FechaUltimaVenta3 and
		/// its own range cell, again keyed on the row 3 operator.
		/// </summary>
		protected void S322( )
		{
			/* 'AREAFECHAULTIMAVENTAWC' Routine */
			returnInSub = false;
			// This cell is hidden unconditionally first, so a later operator change can never
			// leave a stale visible range.
			cellInv_fechaultimaventa_range_cell3_Class = "Invisible";
			AssignProp("", false, cellInv_fechaultimaventa_range_cell3_Internalname, "Class", cellInv_fechaultimaventa_range_cell3_Class, true);
			if ( AV28DynamicFiltersOperator3 == 0 )
			{
				// Operators 0, 1 and 2 reset the row 3 sale date to Gx_date; operator 3 keeps the
				// current value for the range entry.
				AV138INV_FechaUltimaVenta3 = Gx_date;
				 AssignAttri("", false, "AV138INV_FechaUltimaVenta3", context.localUtil.Format(AV138INV_FechaUltimaVenta3, "99/99/9999"));
			}
			else if ( AV28DynamicFiltersOperator3 == 1 )
			{
				AV138INV_FechaUltimaVenta3 = Gx_date;
				 AssignAttri("", false, "AV138INV_FechaUltimaVenta3", context.localUtil.Format(AV138INV_FechaUltimaVenta3, "99/99/9999"));
			}
			else if ( AV28DynamicFiltersOperator3 == 2 )
			{
				AV138INV_FechaUltimaVenta3 = Gx_date;
				 AssignAttri("", false, "AV138INV_FechaUltimaVenta3", context.localUtil.Format(AV138INV_FechaUltimaVenta3, "99/99/9999"));
			}
			else if ( AV28DynamicFiltersOperator3 == 3 )
			{
				cellInv_fechaultimaventa_range_cell3_Class = "";
				AssignProp("", false, cellInv_fechaultimaventa_range_cell3_Internalname, "Class", cellInv_fechaultimaventa_range_cell3_Class, true);
			}
		}

		/// <summary>
		/// Resets dynamic filter rows 2 and 3 to their defaults: disabled, selector "TBCOUNTRY",
		/// operator 0 and an empty country value. Row 2 is reset before S132 is called, and row 3
		/// before S142 is called. If either callee sets returnInSub, the rest is skipped.
		/// </summary>
		protected void S222( )
		{
			/* 'CLEANADVANCEDFILTERS' Routine */
			returnInSub = false;
			AV21DynamicFiltersEnabled2 = false;
			 AssignAttri("", false, "AV21DynamicFiltersEnabled2", AV21DynamicFiltersEnabled2);
			AV22DynamicFiltersSelector2 = "TBCOUNTRY";
			 AssignAttri("", false, "AV22DynamicFiltersSelector2", AV22DynamicFiltersSelector2);
			AV23DynamicFiltersOperator2 = 0;
			 // The operator is sent as a left-trimmed number of width 4, so 0 reaches the client
			 // as "0".
			 AssignAttri("", false, "AV23DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV23DynamicFiltersOperator2), 4, 0));
			AV124tbCountry2 = "";
			 AssignAttri("", false, "AV124tbCountry2", AV124tbCountry2);
			// S132 runs only after every row 2 field holds its default.
			S132 ();
			if (returnInSub) return;
			AV26DynamicFiltersEnabled3 = false;
			 AssignAttri("", false, "AV26DynamicFiltersEnabled3", AV26DynamicFiltersEnabled3);
			AV27DynamicFiltersSelector3 = "TBCOUNTRY";
			 AssignAttri("", false, "AV27DynamicFiltersSelector3", AV27DynamicFiltersSelector3);
			AV28DynamicFiltersOperator3 = 0;
			 AssignAttri("", false, "AV28DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV28DynamicFiltersOperator3), 4, 0));
			AV132tbCountry3 = "";
			 AssignAttri("", false, "AV132tbCountry3", AV132tbCountry3);
			// S142 runs only after row 3 holds its defaults, mirroring the row 2 step above.
			S142 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Fills AV40ManageFiltersData from wwp_managefiltersloadsavedfilters. The call uses the
		/// key "INT_INVENTARIOWWFilters", a script template whose %1 placeholder is left for the
		/// callee, and the internal name of the dynamic filters table. The list comes back through
		/// the out parameter and replaces the field.
		/// </summary>
		protected void S112( )
		{
			/* 'LOADSAVEDFILTERSLST' Routine */
			returnInSub = false;
			GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item4 = AV40ManageFiltersData;
			new GeneXus.Programs.wwpbaseobjects.wwp_managefiltersloadsavedfilters(context ).execute( "INT_INVENTARIOWWFilters", "WWPDynFilterHideAll_AL(\'"+"%1"+"\', 3, 0)", divTabledynamicfilters_Internalname, false, out  GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item4);
			// Copying the out value back is what updates the field, because the call writes only
			// to the temporary.
			AV40ManageFiltersData = GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item4;
		}

		/// <summary>
		/// Returns every filter to its empty value. Text filters and their _Sel variants become "".
		/// Numeric bounds become 0 and date bounds become DateTime.MinValue. The three ucDdo_grid
		/// strings are blanked. Dynamic row 1 is reset, then S122, S222 for rows 2 and 3, the
		/// clearing of the grid state dynamic filters, and S232 follow in that order.
		/// </summary>
		protected void S332( )
		{
			/* 'CLEANFILTERS' Routine */
			returnInSub = false;
			AV43TFtbCountry = "";
			 AssignAttri("", false, "AV43TFtbCountry", AV43TFtbCountry);
			AV44TFtbCountry_Sel = "";
			 AssignAttri("", false, "AV44TFtbCountry_Sel", AV44TFtbCountry_Sel);
			AV45TFCCSGrupoID = "";
			 AssignAttri("", false, "AV45TFCCSGrupoID", AV45TFCCSGrupoID);
			AV46TFCCSGrupoID_Sel = "";
			 AssignAttri("", false, "AV46TFCCSGrupoID_Sel", AV46TFCCSGrupoID_Sel);
			// Zero counts as no bound. S342 turns a 0 into an empty slot when it builds the
			// dropdown strings, so resetting to 0 clears the column filter on the client.
			AV47TFCCSCodigo = 0;
			 AssignAttri("", false, "AV47TFCCSCodigo", StringUtil.LTrimStr( (decimal)(AV47TFCCSCodigo), 6, 0));
			AV48TFCCSCodigo_To = 0;
			 AssignAttri("", false, "AV48TFCCSCodigo_To", StringUtil.LTrimStr( (decimal)(AV48TFCCSCodigo_To), 6, 0));
			AV49TFINV_Record = "";
			 AssignAttri("", false, "AV49TFINV_Record", AV49TFINV_Record);
			AV50TFINV_Record_Sel = "";
			 AssignAttri("", false, "AV50TFINV_Record_Sel", AV50TFINV_Record_Sel);
			AV51TFINV_Repuesto = "";
			 AssignAttri("", false, "AV51TFINV_Repuesto", AV51TFINV_Repuesto);
			AV52TFINV_Repuesto_Sel = "";
			 AssignAttri("", false, "AV52TFINV_Repuesto_Sel", AV52TFINV_Repuesto_Sel);
			AV62TFINV_RepuestoNombre = "";
			 AssignAttri("", false, "AV62TFINV_RepuestoNombre", AV62TFINV_RepuestoNombre);
			AV63TFINV_RepuestoNombre_Sel = "";
			 AssignAttri("", false, "AV63TFINV_RepuestoNombre_Sel", AV63TFINV_RepuestoNombre_Sel);
			AV64TFINV_Cantidad = 0;
			 AssignAttri("", false, "AV64TFINV_Cantidad", StringUtil.LTrimStr( (decimal)(AV64TFINV_Cantidad), 7, 0));
			AV65TFINV_Cantidad_To = 0;
			 AssignAttri("", false, "AV65TFINV_Cantidad_To", StringUtil.LTrimStr( (decimal)(AV65TFINV_Cantidad_To), 7, 0));
			AV68TFINV_Marca = "";
			 AssignAttri("", false, "AV68TFINV_Marca", AV68TFINV_Marca);
			AV69TFINV_Marca_Sel = "";
			 AssignAttri("", false, "AV69TFINV_Marca_Sel", AV69TFINV_Marca_Sel);
			// DateTime.MinValue is the empty date; S342 renders it as an empty slot rather than as
			// a real date.
			AV53TFINV_FechaEnvio = DateTime.MinValue;
			 AssignAttri("", false, "AV53TFINV_FechaEnvio", context.localUtil.Format(AV53TFINV_FechaEnvio, "99/99/9999"));
			AV54TFINV_FechaEnvio_To = DateTime.MinValue;
			 AssignAttri("", false, "AV54TFINV_FechaEnvio_To", context.localUtil.Format(AV54TFINV_FechaEnvio_To, "99/99/9999"));
			AV72TFINV_FechaUltimaCompra = DateTime.MinValue;
			 AssignAttri("", false, "AV72TFINV_FechaUltimaCompra", context.localUtil.Format(AV72TFINV_FechaUltimaCompra, "99/99/9999"));
			AV73TFINV_FechaUltimaCompra_To = DateTime.MinValue;
			 AssignAttri("", false, "AV73TFINV_FechaUltimaCompra_To", context.localUtil.Format(AV73TFINV_FechaUltimaCompra_To, "99/99/9999"));
			AV77TFINV_FechaUltimaVenta = DateTime.MinValue;
			 AssignAttri("", false, "AV77TFINV_FechaUltimaVenta", context.localUtil.Format(AV77TFINV_FechaUltimaVenta, "99/99/9999"));
			AV78TFINV_FechaUltimaVenta_To = DateTime.MinValue;
			 AssignAttri("", false, "AV78TFINV_FechaUltimaVenta_To", context.localUtil.Format(AV78TFINV_FechaUltimaVenta_To, "99/99/9999"));
			// Sending empty strings for SelectedValue_set, FilteredText_set and FilteredTextTo_set
			// clears all column dropdown entries at once.
			Ddo_grid_Selectedvalue_set = "";
			ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "SelectedValue_set", Ddo_grid_Selectedvalue_set);
			Ddo_grid_Filteredtext_set = "";
			ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredText_set", Ddo_grid_Filteredtext_set);
			Ddo_grid_Filteredtextto_set = "";
			ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredTextTo_set", Ddo_grid_Filteredtextto_set);
			// Row 1 gets the same defaults that S222 gives rows 2 and 3, but it is not disabled
			// here.
			AV17DynamicFiltersSelector1 = "TBCOUNTRY";
			 AssignAttri("", false, "AV17DynamicFiltersSelector1", AV17DynamicFiltersSelector1);
			AV18DynamicFiltersOperator1 = 0;
			 AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
			AV116tbCountry1 = "";
			 AssignAttri("", false, "AV116tbCountry1", AV116tbCountry1);
			S122 ();
			if (returnInSub) return;
			S222 ();
			if (returnInSub) return;
			// The stored dynamic filter list is emptied after S122 and S222 have run and before
			// S232 is called.
			AV11GridState.gxTpr_Dynamicfilters.Clear();
			S232 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Restores the grid from its saved state under the key AV148Pgmname + "GridState". A
		/// non-empty session value is parsed directly. Otherwise the XML comes from
		/// loadgridstate.executeUdp with the same key. Order column and direction are copied out,
		/// then S172, S342 and S232 run, then page size and current page are applied.
		/// </summary>
		protected void S162( )
		{
			/* 'LOADGRIDSTATE' Routine */
			returnInSub = false;
			// A session value equal to "" sends the load to the persisted copy instead of the
			// session.
			if ( StringUtil.StrCmp(AV39Session.Get(AV148Pgmname+"GridState"), "") == 0 )
			{
				AV11GridState.FromXml(new GeneXus.Programs.wwpbaseobjects.loadgridstate(context).executeUdp( AV148Pgmname+"GridState"), null, "", "");
			}
			else
			{
				AV11GridState.FromXml(AV39Session.Get(AV148Pgmname+"GridState"), null, "", "");
			}
			// The order fields are restored before S172, S342 and S232 run, so those routines see
			// the restored ordering.
			AV14OrderedBy = AV11GridState.gxTpr_Orderedby;
			 AssignAttri("", false, "AV14OrderedBy", StringUtil.LTrimStr( (decimal)(AV14OrderedBy), 4, 0));
			AV15OrderedDsc = AV11GridState.gxTpr_Ordereddsc;
			 AssignAttri("", false, "AV15OrderedDsc", AV15OrderedDsc);
			S172 ();
			if (returnInSub) return;
			S342 ();
			if (returnInSub) return;
			S232 ();
			if (returnInSub) return;
			// The page size is applied only when the stored text is non-blank after trimming. A
			// blank Pagesize keeps the current subGrid_Rows.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV11GridState.gxTpr_Pagesize))) )
			{
				// The text is parsed with "." as decimal separator. For example, "25" gives 25
				// rows, which are also written to the hidden field GRID_Rows at width 6.
				subGrid_Rows = (int)(NumberUtil.Val( AV11GridState.gxTpr_Pagesize, "."));
				GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
			}
			// The jump to the stored page comes after subGrid_Rows has been set from the state.
			subgrid_gotopage( AV11GridState.gxTpr_Currentpage);
		}

		/// <summary>
		/// Copies each stored filter value into its variable, matched by exact name. Names it does
		/// not know are ignored, and a repeated name overwrites the earlier value. Range filters
		/// read Value as the lower bound and Valueto as the upper bound. Afterwards it rebuilds the
		/// selected, from and to strings for ucDdo_grid, one pipe-separated slot per column in the
		/// same order.
		/// </summary>
		protected void S342( )
		{
			/* 'LOADGRIDSTATEFILTERVALUES' Routine */
			returnInSub = false;
			// The collection is walked with 1-based indexes, from Item(1) to Item(Count).
			AV222GXV1 = 1;
			while ( AV222GXV1 <= AV11GridState.gxTpr_Filtervalues.Count )
			{
				AV12GridStateFilterValue = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue)AV11GridState.gxTpr_Filtervalues.Item(AV222GXV1));
				if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFTBCOUNTRY") == 0 )
				{
					AV43TFtbCountry = AV12GridStateFilterValue.gxTpr_Value;
					 AssignAttri("", false, "AV43TFtbCountry", AV43TFtbCountry);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFTBCOUNTRY_SEL") == 0 )
				{
					AV44TFtbCountry_Sel = AV12GridStateFilterValue.gxTpr_Value;
					 AssignAttri("", false, "AV44TFtbCountry_Sel", AV44TFtbCountry_Sel);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCCSGRUPOID") == 0 )
				{
					AV45TFCCSGrupoID = AV12GridStateFilterValue.gxTpr_Value;
					 AssignAttri("", false, "AV45TFCCSGrupoID", AV45TFCCSGrupoID);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCCSGRUPOID_SEL") == 0 )
				{
					AV46TFCCSGrupoID_Sel = AV12GridStateFilterValue.gxTpr_Value;
					 AssignAttri("", false, "AV46TFCCSGrupoID_Sel", AV46TFCCSGrupoID_Sel);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCCSCODIGO") == 0 )
				{
					// The text is parsed with NumberUtil.Val and cast to int. For example, Value
					// "120" and Valueto "" give a lower bound of 120 and an upper bound of 0,
					// which S342 treats as no upper bound.
					AV47TFCCSCodigo = (int)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, "."));
					 AssignAttri("", false, "AV47TFCCSCodigo", StringUtil.LTrimStr( (decimal)(AV47TFCCSCodigo), 6, 0));
					AV48TFCCSCodigo_To = (int)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, "."));
					 AssignAttri("", false, "AV48TFCCSCodigo_To", StringUtil.LTrimStr( (decimal)(AV48TFCCSCodigo_To), 6, 0));
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINV_RECORD") == 0 )
				{
					AV49TFINV_Record = AV12GridStateFilterValue.gxTpr_Value;
					 AssignAttri("", false, "AV49TFINV_Record", AV49TFINV_Record);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINV_RECORD_SEL") == 0 )
				{
					AV50TFINV_Record_Sel = AV12GridStateFilterValue.gxTpr_Value;
					 AssignAttri("", false, "AV50TFINV_Record_Sel", AV50TFINV_Record_Sel);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINV_REPUESTO") == 0 )
				{
					AV51TFINV_Repuesto = AV12GridStateFilterValue.gxTpr_Value;
					 AssignAttri("", false, "AV51TFINV_Repuesto", AV51TFINV_Repuesto);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINV_REPUESTO_SEL") == 0 )
				{
					AV52TFINV_Repuesto_Sel = AV12GridStateFilterValue.gxTpr_Value;
					 AssignAttri("", false, "AV52TFINV_Repuesto_Sel", AV52TFINV_Repuesto_Sel);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINV_REPUESTONOMBRE") == 0 )
				{
					AV62TFINV_RepuestoNombre = AV12GridStateFilterValue.gxTpr_Value;
					 AssignAttri("", false, "AV62TFINV_RepuestoNombre", AV62TFINV_RepuestoNombre);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINV_REPUESTONOMBRE_SEL") == 0 )
				{
					AV63TFINV_RepuestoNombre_Sel = AV12GridStateFilterValue.gxTpr_Value;
					 AssignAttri("", false, "AV63TFINV_RepuestoNombre_Sel", AV63TFINV_RepuestoNombre_Sel);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINV_CANTIDAD") == 0 )
				{
					AV64TFINV_Cantidad = (int)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, "."));
					 AssignAttri("", false, "AV64TFINV_Cantidad", StringUtil.LTrimStr( (decimal)(AV64TFINV_Cantidad), 7, 0));
					AV65TFINV_Cantidad_To = (int)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, "."));
					 AssignAttri("", false, "AV65TFINV_Cantidad_To", StringUtil.LTrimStr( (decimal)(AV65TFINV_Cantidad_To), 7, 0));
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINV_MARCA") == 0 )
				{
					AV68TFINV_Marca = AV12GridStateFilterValue.gxTpr_Value;
					 AssignAttri("", false, "AV68TFINV_Marca", AV68TFINV_Marca);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINV_MARCA_SEL") == 0 )
				{
					AV69TFINV_Marca_Sel = AV12GridStateFilterValue.gxTpr_Value;
					 AssignAttri("", false, "AV69TFINV_Marca_Sel", AV69TFINV_Marca_Sel);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINV_FECHAENVIO") == 0 )
				{
					// Both bounds are parsed with CToD using the same code 2 that DToC uses below,
					// so a date written back out matches the form that was read in.
					AV53TFINV_FechaEnvio = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
					 AssignAttri("", false, "AV53TFINV_FechaEnvio", context.localUtil.Format(AV53TFINV_FechaEnvio, "99/99/9999"));
					AV54TFINV_FechaEnvio_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
					 AssignAttri("", false, "AV54TFINV_FechaEnvio_To", context.localUtil.Format(AV54TFINV_FechaEnvio_To, "99/99/9999"));
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINV_FECHAULTIMACOMPRA") == 0 )
				{
					AV72TFINV_FechaUltimaCompra = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
					 AssignAttri("", false, "AV72TFINV_FechaUltimaCompra", context.localUtil.Format(AV72TFINV_FechaUltimaCompra, "99/99/9999"));
					AV73TFINV_FechaUltimaCompra_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
					 AssignAttri("", false, "AV73TFINV_FechaUltimaCompra_To", context.localUtil.Format(AV73TFINV_FechaUltimaCompra_To, "99/99/9999"));
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINV_FECHAULTIMAVENTA") == 0 )
				{
					AV77TFINV_FechaUltimaVenta = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
					 AssignAttri("", false, "AV77TFINV_FechaUltimaVenta", context.localUtil.Format(AV77TFINV_FechaUltimaVenta, "99/99/9999"));
					AV78TFINV_FechaUltimaVenta_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
					 AssignAttri("", false, "AV78TFINV_FechaUltimaVenta_To", context.localUtil.Format(AV78TFINV_FechaUltimaVenta_To, "99/99/9999"));
				}
				// The index advances by one on every pass, including passes whose name matched
				// nothing.
				AV222GXV1 = (int)(AV222GXV1+1);
			}
			// Each wwp_getfilterval call receives whether the value is blank after a right trim,
			// plus the value itself, and writes its text into a GXt_char temporary.
			GXt_char2 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV44TFtbCountry_Sel)),  AV44TFtbCountry_Sel, out  GXt_char2) ;
			GXt_char5 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV46TFCCSGrupoID_Sel)),  AV46TFCCSGrupoID_Sel, out  GXt_char5) ;
			GXt_char6 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV50TFINV_Record_Sel)),  AV50TFINV_Record_Sel, out  GXt_char6) ;
			GXt_char7 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV52TFINV_Repuesto_Sel)),  AV52TFINV_Repuesto_Sel, out  GXt_char7) ;
			GXt_char8 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV63TFINV_RepuestoNombre_Sel)),  AV63TFINV_RepuestoNombre_Sel, out  GXt_char8) ;
			GXt_char9 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV69TFINV_Marca_Sel)),  AV69TFINV_Marca_Sel, out  GXt_char9) ;
			// This builds 11 slots with 10 pipes, one per column: country, group, code, record,
			// repuesto, nombre, cantidad, marca and the three dates. Code, cantidad and the dates
			// have no selection list, so their slots stay empty.
			Ddo_grid_Selectedvalue_set = GXt_char2+"|"+GXt_char5+"||"+GXt_char6+"|"+GXt_char7+"|"+GXt_char8+"||"+GXt_char9+"|||";
			ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "SelectedValue_set", Ddo_grid_Selectedvalue_set);
			// The same temporaries are reused in reverse order for the free-text values. Each is
			// reset to "" before its call, so no value from the selected string leaks into this
			// one.
			GXt_char9 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV43TFtbCountry)),  AV43TFtbCountry, out  GXt_char9) ;
			GXt_char8 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV45TFCCSGrupoID)),  AV45TFCCSGrupoID, out  GXt_char8) ;
			GXt_char7 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV49TFINV_Record)),  AV49TFINV_Record, out  GXt_char7) ;
			GXt_char6 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV51TFINV_Repuesto)),  AV51TFINV_Repuesto, out  GXt_char6) ;
			GXt_char5 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV62TFINV_RepuestoNombre)),  AV62TFINV_RepuestoNombre, out  GXt_char5) ;
			GXt_char2 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV68TFINV_Marca)),  AV68TFINV_Marca, out  GXt_char2) ;
			// The lower-bound string uses the same 11 slots. A zero number or a DateTime.MinValue
			// date becomes an empty slot. For example, with TFCCSCodigo 0 and TFINV_Cantidad 5,
			// slot 3 is empty and slot 7 holds 5 formatted to width 7.
			Ddo_grid_Filteredtext_set = GXt_char9+"|"+GXt_char8+"|"+((AV47TFCCSCodigo==0) ? "" : StringUtil.Str( (decimal)(AV47TFCCSCodigo), 6, 0))+"|"+GXt_char7+"|"+GXt_char6+"|"+GXt_char5+"|"+((AV64TFINV_Cantidad==0) ? "" : StringUtil.Str( (decimal)(AV64TFINV_Cantidad), 7, 0))+"|"+GXt_char2+"|"+((DateTime.MinValue==AV53TFINV_FechaEnvio) ? "" : context.localUtil.DToC( AV53TFINV_FechaEnvio, 2, "/"))+"|"+((DateTime.MinValue==AV72TFINV_FechaUltimaCompra) ? "" : context.localUtil.DToC( AV72TFINV_FechaUltimaCompra, 2, "/"))+"|"+((DateTime.MinValue==AV77TFINV_FechaUltimaVenta) ? "" : context.localUtil.DToC( AV77TFINV_FechaUltimaVenta, 2, "/"));
			ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredText_set", Ddo_grid_Filteredtext_set);
			// Only range columns carry an upper bound: code in slot 3, cantidad in slot 7, and the
			// three dates in slots 9 to 11. All other slots stay empty, so the slot count still
			// matches the other two strings.
			Ddo_grid_Filteredtextto_set = "||"+((AV48TFCCSCodigo_To==0) ? "" : StringUtil.Str( (decimal)(AV48TFCCSCodigo_To), 6, 0))+"||||"+((AV65TFINV_Cantidad_To==0) ? "" : StringUtil.Str( (decimal)(AV65TFINV_Cantidad_To), 7, 0))+"||"+((DateTime.MinValue==AV54TFINV_FechaEnvio_To) ? "" : context.localUtil.DToC( AV54TFINV_FechaEnvio_To, 2, "/"))+"|"+((DateTime.MinValue==AV73TFINV_FechaUltimaCompra_To) ? "" : context.localUtil.DToC( AV73TFINV_FechaUltimaCompra_To, 2, "/"))+"|"+((DateTime.MinValue==AV78TFINV_FechaUltimaVenta_To) ? "" : context.localUtil.DToC( AV78TFINV_FechaUltimaVenta_To, 2, "/"));
			ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredTextTo_set", Ddo_grid_Filteredtextto_set);
		}

	}
}
