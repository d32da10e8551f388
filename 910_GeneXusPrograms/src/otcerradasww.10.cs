/*
 * Handles the refresh event of a web grid page with filters: it rebuilds the filter controls,
 * column visibility, paging figures and filter values, then pushes them into the Ajax response.
 * E28922 runs its steps in a fixed order: a one-shot guard, loading the page context, a two-step
 * saved-filter state machine, and rebuilding the operator combos for up to three dynamic filter
 * rows. It then loads the column selector, from the session or else from a subroutine, and maps
 * its 49 positions onto column controls. Last come the paging and applied-filter values, a block
 * that copies every filter into numbered Otcerradaswwds variables, and the final Ajax assignments.
 * Two fields are shared with the subroutines it calls: gx_refresh_fired blocks a second run, and
 * returnInSub lets any subroutine stop the refresh midway.
 */
using System;
using System.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Graphics;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Notifications;
using GeneXus.Web.Security;
using GeneXus.Programs;
using GeneXus.Programs.wwpbaseobjects;
namespace GeneXus.Programs
{
	public partial class otcerradasww : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Keeps its state in fields rather than locals. Callers and the subroutines S182, S112,
		/// S192 and S202 communicate with it through gx_refresh_fired, returnInSub and the many AV
		/// fields it reads and assigns.
		/// </summary>
		protected void E28922( )
		{
			/* Refresh Routine */
			if ( gx_refresh_fired )
			{
				// Once gx_refresh_fired is true, any later call returns at once without touching a
				// control. This includes a call made from inside one of the subroutines below.
				// Nothing in this method sets the flag back to false.
				return  ;
			}
			// The flag is set before any work is done, so a nested call triggered by a subroutine
			// during this refresh stops at the guard above instead of recursing.
			gx_refresh_fired = true;
			// Cleared so that a true value left over from an earlier subroutine does not make the
			// first returnInSub check below abort the refresh at once.
			returnInSub = false;
			// The context is reloaded on every refresh that passes the guard. The procedure fills
			// AV6WWPContext through its out parameter before any subroutine is called.
			new GeneXus.Programs.wwpbaseobjects.loadwwpcontext(context ).execute( out  AV6WWPContext) ;
			/* Execute user subroutine: 'LOADCOMPONENTS' */
			S182 ();
			// When the subroutine sets returnInSub, everything after this point is skipped for
			// this refresh. The combos, column visibility, paging values and Ajax assignments then
			// stay as they were, and gx_refresh_fired stays true.
			if (returnInSub) return;
			// Two-step state machine. A refresh that finds step 1 only moves it to 2. The next
			// refresh finds 2, resets it to 0 and loads the saved filters. Step 0, or any other
			// value, does nothing here. For example, with step 1 going in, the saved filters load
			// only on the second refresh after that.
			if ( AV39ManageFiltersExecutionStep == 1 )
			{
				// The new step is published right away, so the client holds 2 before the next
				// refresh arrives.
				AV39ManageFiltersExecutionStep = 2;
				// Str with length 1 and 0 decimals yields a single character, which is enough only
				// because the step stays within 0 to 2.
				AssignAttri("", false, "AV39ManageFiltersExecutionStep", StringUtil.Str( (decimal)(AV39ManageFiltersExecutionStep), 1, 0));
			}
			else if ( AV39ManageFiltersExecutionStep == 2 )
			{
				// The step is reset to 0 before S112 runs, so an abort inside S112 still leaves
				// the machine idle and the load does not repeat on the next refresh.
				AV39ManageFiltersExecutionStep = 0;
				AssignAttri("", false, "AV39ManageFiltersExecutionStep", StringUtil.Str( (decimal)(AV39ManageFiltersExecutionStep), 1, 0));
				/* Execute user subroutine: 'LOADSAVEDFILTERS' */
				S112 ();
				// An abort here skips the combo rebuild and everything that follows, in the same
				// way as the check after S182.
				if (returnInSub) return;
			}
			// Cleared first so that repeated refreshes do not pile up duplicate options. If the
			// selector matches none of the six names below, the combo is left with no items at
			// all.
			cmbavDynamicfiltersoperator1.removeAllItems();
			// The selector string picks which operator set is offered. Text-like fields get
			// begin-with (0) or contains (1). Numeric-like fields get less than (0), equal (1) and
			// greater than (2). StrCmp returning 0 means an exact match.
			if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CCSGRUPOID") == 0 )
			{
				cmbavDynamicfiltersoperator1.addItem("0", "Comienza con", 0);
				cmbavDynamicfiltersoperator1.addItem("1", "Contiene", 0);
			}
			else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "OTC_RUTCLIENTE") == 0 )
			{
				cmbavDynamicfiltersoperator1.addItem("0", "Comienza con", 0);
				cmbavDynamicfiltersoperator1.addItem("1", "Contiene", 0);
			}
			else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "OTC_CCSCODIGO") == 0 )
			{
				// This field gets three comparison operators instead of two, so operator code 2 is
				// valid here but has no matching item under the text-style selectors.
				cmbavDynamicfiltersoperator1.addItem("0", "<", 0);
				cmbavDynamicfiltersoperator1.addItem("1", "=", 0);
				cmbavDynamicfiltersoperator1.addItem("2", ">", 0);
			}
			else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "OTC_AGENTE") == 0 )
			{
				cmbavDynamicfiltersoperator1.addItem("0", "<", 0);
				cmbavDynamicfiltersoperator1.addItem("1", "=", 0);
				cmbavDynamicfiltersoperator1.addItem("2", ">", 0);
			}
			else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "OTC_CCSNOMBRE") == 0 )
			{
				cmbavDynamicfiltersoperator1.addItem("0", "Comienza con", 0);
				cmbavDynamicfiltersoperator1.addItem("1", "Contiene", 0);
			}
			else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "OTC_NUMEROBOLETA") == 0 )
			{
				cmbavDynamicfiltersoperator1.addItem("0", "Comienza con", 0);
				cmbavDynamicfiltersoperator1.addItem("1", "Contiene", 0);
			}
			// The third row is nested inside the second, so combo 3 is rebuilt only when both rows
			// 2 and 3 are enabled. When row 2 is disabled, combos 2 and 3 keep whatever items they
			// had before.
			if ( AV20DynamicFiltersEnabled2 )
			{
				// Same clear-then-fill rule as row 1. An unmatched AV21DynamicFiltersSelector2
				// leaves this combo empty.
				cmbavDynamicfiltersoperator2.removeAllItems();
				if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CCSGRUPOID") == 0 )
				{
					cmbavDynamicfiltersoperator2.addItem("0", "Comienza con", 0);
					cmbavDynamicfiltersoperator2.addItem("1", "Contiene", 0);
				}
				else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "OTC_RUTCLIENTE") == 0 )
				{
					cmbavDynamicfiltersoperator2.addItem("0", "Comienza con", 0);
					cmbavDynamicfiltersoperator2.addItem("1", "Contiene", 0);
				}
				else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "OTC_CCSCODIGO") == 0 )
				{
					cmbavDynamicfiltersoperator2.addItem("0", "<", 0);
					cmbavDynamicfiltersoperator2.addItem("1", "=", 0);
					cmbavDynamicfiltersoperator2.addItem("2", ">", 0);
				}
				else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "OTC_AGENTE") == 0 )
				{
					cmbavDynamicfiltersoperator2.addItem("0", "<", 0);
					cmbavDynamicfiltersoperator2.addItem("1", "=", 0);
					cmbavDynamicfiltersoperator2.addItem("2", ">", 0);
				}
				else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "OTC_CCSNOMBRE") == 0 )
				{
					cmbavDynamicfiltersoperator2.addItem("0", "Comienza con", 0);
					cmbavDynamicfiltersoperator2.addItem("1", "Contiene", 0);
				}
				else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "OTC_NUMEROBOLETA") == 0 )
				{
					cmbavDynamicfiltersoperator2.addItem("0", "Comienza con", 0);
					cmbavDynamicfiltersoperator2.addItem("1", "Contiene", 0);
				}
				// Checked only after row 2 is known to be enabled. AV24DynamicFiltersEnabled3
				// alone therefore does not rebuild combo 3.
				if ( AV24DynamicFiltersEnabled3 )
				{
					// Same six-way choice as rows 1 and 2, driven by AV25DynamicFiltersSelector3.
					cmbavDynamicfiltersoperator3.removeAllItems();
					if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CCSGRUPOID") == 0 )
					{
						cmbavDynamicfiltersoperator3.addItem("0", "Comienza con", 0);
						cmbavDynamicfiltersoperator3.addItem("1", "Contiene", 0);
					}
					else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "OTC_RUTCLIENTE") == 0 )
					{
						cmbavDynamicfiltersoperator3.addItem("0", "Comienza con", 0);
						cmbavDynamicfiltersoperator3.addItem("1", "Contiene", 0);
					}
					else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "OTC_CCSCODIGO") == 0 )
					{
						cmbavDynamicfiltersoperator3.addItem("0", "<", 0);
						cmbavDynamicfiltersoperator3.addItem("1", "=", 0);
						cmbavDynamicfiltersoperator3.addItem("2", ">", 0);
					}
					else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "OTC_AGENTE") == 0 )
					{
						cmbavDynamicfiltersoperator3.addItem("0", "<", 0);
						cmbavDynamicfiltersoperator3.addItem("1", "=", 0);
						cmbavDynamicfiltersoperator3.addItem("2", ">", 0);
					}
					else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "OTC_CCSNOMBRE") == 0 )
					{
						cmbavDynamicfiltersoperator3.addItem("0", "Comienza con", 0);
						cmbavDynamicfiltersoperator3.addItem("1", "Contiene", 0);
					}
					else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "OTC_NUMEROBOLETA") == 0 )
					{
						cmbavDynamicfiltersoperator3.addItem("0", "Comienza con", 0);
						cmbavDynamicfiltersoperator3.addItem("1", "Contiene", 0);
					}
				}
			}
			/* Execute user subroutine: 'LOADGRIDSTATE' */
			S192 ();
			// Runs after the combos are rebuilt. An abort here leaves the column selector,
			// visibility and paging values unapplied.
			if (returnInSub) return;
			/* Execute user subroutine: 'LOADCOLUMNSSELECTOR' */
			if ( StringUtil.StrCmp(AV36Session.Get("OTCerradasWWColumnsSelector"), "") != 0 )
			{
				// A non-empty session value wins, and the session is read a second time to get the
				// XML. In that case S202 is not called.
				AV32ColumnsSelectorXML = AV36Session.Get("OTCerradasWWColumnsSelector");
				// The selector is filled from the stored XML, passing null and two empty strings
				// as the remaining arguments.
				AV34ColumnsSelector.FromXml(AV32ColumnsSelectorXML, null, "", "");
			}
			else
			{
				// Reached only when the session entry is empty. An abort here stops the refresh
				// before any column visibility is applied.
				S202 ();
				if (returnInSub) return;
			}
			// Columns are read by fixed 1-based position, from 1 to 49. Each edt control is tied
			// to one position, so inserting, removing or reordering a column in the selector
			// requires shifting every line after it. A selector with fewer than 49 columns fails
			// at the first missing index. Visibility becomes 1 or 0 from Isvisible. For example,
			// column 2 hidden gives edtOTC_VELRANEXCodigo_Visible = 0.
			edtVELRANEXGrupoID_Visible = (((SdtWWPColumnsSelector_Column)AV34ColumnsSelector.gxTpr_Columns.Item(1)).gxTpr_Isvisible ? 1 : 0);
			// The 1 or 0 is sent as text trimmed to width 5, so 1 goes out as "1". The last
			// argument is true only while bGXsfl_152_Refreshing is false.
			AssignProp("", false, edtVELRANEXGrupoID_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtVELRANEXGrupoID_Visible), 5, 0), !bGXsfl_152_Refreshing);
			// Position 2 drives the second control. Each following pair repeats the same
			// read-then-assign pattern with the next index.
			edtOTC_VELRANEXCodigo_Visible = (((SdtWWPColumnsSelector_Column)AV34ColumnsSelector.gxTpr_Columns.Item(2)).gxTpr_Isvisible ? 1 : 0);
			AssignProp("", false, edtOTC_VELRANEXCodigo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtOTC_VELRANEXCodigo_Visible), 5, 0), !bGXsfl_152_Refreshing);
			edtOTC_Agente_Visible = (((SdtWWPColumnsSelector_Column)AV34ColumnsSelector.gxTpr_Columns.Item(3)).gxTpr_Isvisible ? 1 : 0);
			AssignProp("", false, edtOTC_Agente_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtOTC_Agente_Visible), 5, 0), !bGXsfl_152_Refreshing);
			edtOTC_TipoDocto_Visible = (((SdtWWPColumnsSelector_Column)AV34ColumnsSelector.gxTpr_Columns.Item(4)).gxTpr_Isvisible ? 1 : 0);
			AssignProp("", false, edtOTC_TipoDocto_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtOTC_TipoDocto_Visible), 5, 0), !bGXsfl_152_Refreshing);
			edtOTC_NumeroBoleta_Visible = (((SdtWWPColumnsSelector_Column)AV34ColumnsSelector.gxTpr_Columns.Item(5)).gxTpr_Isvisible ? 1 : 0);
			AssignProp("", false, edtOTC_NumeroBoleta_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtOTC_NumeroBoleta_Visible), 5, 0), !bGXsfl_152_Refreshing);
			edtOTC_RutCliente_Visible = (((SdtWWPColumnsSelector_Column)AV34ColumnsSelector.gxTpr_Columns.Item(6)).gxTpr_Isvisible ? 1 : 0);
			AssignProp("", false, edtOTC_RutCliente_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtOTC_RutCliente_Visible), 5, 0), !bGXsfl_152_Refreshing);
			edtOTC_VELRANEXNombre_Visible = (((SdtWWPColumnsSelector_Column)AV34ColumnsSelector.gxTpr_Columns.Item(7)).gxTpr_Isvisible ? 1 : 0);
			AssignProp("", false, edtOTC_VELRANEXNombre_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtOTC_VELRANEXNombre_Visible), 5, 0), !bGXsfl_152_Refreshing);
			edtOTC_VELRANEXEmpresa_Visible = (((SdtWWPColumnsSelector_Column)AV34ColumnsSelector.gxTpr_Columns.Item(8)).gxTpr_Isvisible ? 1 : 0);
			AssignProp("", false, edtOTC_VELRANEXEmpresa_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtOTC_VELRANEXEmpresa_Visible), 5, 0), !bGXsfl_152_Refreshing);
			edtOTC_Nombres_Visible = (((SdtWWPColumnsSelector_Column)AV34ColumnsSelector.gxTpr_Columns.Item(9)).gxTpr_Isvisible ? 1 : 0);
			AssignProp("", false, edtOTC_Nombres_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtOTC_Nombres_Visible), 5, 0), !bGXsfl_152_Refreshing);
			edtOTC_ClienteNORA_Visible = (((SdtWWPColumnsSelector_Column)AV34ColumnsSelector.gxTpr_Columns.Item(10)).gxTpr_Isvisible ? 1 : 0);
			AssignProp("", false, edtOTC_ClienteNORA_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtOTC_ClienteNORA_Visible), 5, 0), !bGXsfl_152_Refreshing);
			edtOTC_Apellidos_Visible = (((SdtWWPColumnsSelector_Column)AV34ColumnsSelector.gxTpr_Columns.Item(11)).gxTpr_Isvisible ? 1 : 0);
			AssignProp("", false, edtOTC_Apellidos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtOTC_Apellidos_Visible), 5, 0), !bGXsfl_152_Refreshing);
			edtOTC_NombreEmpresa_Visible = (((SdtWWPColumnsSelector_Column)AV34ColumnsSelector.gxTpr_Columns.Item(12)).gxTpr_Isvisible ? 1 : 0);
			AssignProp("", false, edtOTC_NombreEmpresa_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtOTC_NombreEmpresa_Visible), 5, 0), !bGXsfl_152_Refreshing);
			edtOTC_GiroEmpresa_Visible = (((SdtWWPColumnsSelector_Column)AV34ColumnsSelector.gxTpr_Columns.Item(13)).gxTpr_Isvisible ? 1 : 0);
			AssignProp("", false, edtOTC_GiroEmpresa_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtOTC_GiroEmpresa_Visible), 5, 0), !bGXsfl_152_Refreshing);
			edtOTC_CorreoCliente_Visible = (((SdtWWPColumnsSelector_Column)AV34ColumnsSelector.gxTpr_Columns.Item(14)).gxTpr_Isvisible ? 1 : 0);
			AssignProp("", false, edtOTC_CorreoCliente_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtOTC_CorreoCliente_Visible), 5, 0), !bGXsfl_152_Refreshing);
			edtOTC_TelefonoFijoCliente_Visible = (((SdtWWPColumnsSelector_Column)AV34ColumnsSelector.gxTpr_Columns.Item(15)).gxTpr_Isvisible ? 1 : 0);
			AssignProp("", false, edtOTC_TelefonoFijoCliente_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtOTC_TelefonoFijoCliente_Visible), 5, 0), !bGXsfl_152_Refreshing);
			edtOTC_TelefonoCelularCliente_Visible = (((SdtWWPColumnsSelector_Column)AV34ColumnsSelector.gxTpr_Columns.Item(16)).gxTpr_Isvisible ? 1 : 0);
			AssignProp("", false, edtOTC_TelefonoCelularCliente_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtOTC_TelefonoCelularCliente_Visible), 5, 0), !bGXsfl_152_Refreshing);
			edtOTC_DireccionCompletaCliente_Visible = (((SdtWWPColumnsSelector_Column)AV34ColumnsSelector.gxTpr_Columns.Item(17)).gxTpr_Isvisible ? 1 : 0);
			AssignProp("", false, edtOTC_DireccionCompletaCliente_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtOTC_DireccionCompletaCliente_Visible), 5, 0), !bGXsfl_152_Refreshing);
			edtOTC_TratamientoCliente_Visible = (((SdtWWPColumnsSelector_Column)AV34ColumnsSelector.gxTpr_Columns.Item(18)).gxTpr_Isvisible ? 1 : 0);
			AssignProp("", false, edtOTC_TratamientoCliente_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtOTC_TratamientoCliente_Visible), 5, 0), !bGXsfl_152_Refreshing);
			edtOTC_ComunaCliente_Visible = (((SdtWWPColumnsSelector_Column)AV34ColumnsSelector.gxTpr_Columns.Item(19)).gxTpr_Isvisible ? 1 : 0);
			AssignProp("", false, edtOTC_ComunaCliente_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtOTC_ComunaCliente_Visible), 5, 0), !bGXsfl_152_Refreshing);
			edtOTC_CiudadCliente_Visible = (((SdtWWPColumnsSelector_Column)AV34ColumnsSelector.gxTpr_Columns.Item(20)).gxTpr_Isvisible ? 1 : 0);
			AssignProp("", false, edtOTC_CiudadCliente_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtOTC_CiudadCliente_Visible), 5, 0), !bGXsfl_152_Refreshing);
			edtOTC_VIN_Visible = (((SdtWWPColumnsSelector_Column)AV34ColumnsSelector.gxTpr_Columns.Item(21)).gxTpr_Isvisible ? 1 : 0);
			AssignProp("", false, edtOTC_VIN_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtOTC_VIN_Visible), 5, 0), !bGXsfl_152_Refreshing);
			edtOTC_Patente_Visible = (((SdtWWPColumnsSelector_Column)AV34ColumnsSelector.gxTpr_Columns.Item(22)).gxTpr_Isvisible ? 1 : 0);
			AssignProp("", false, edtOTC_Patente_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtOTC_Patente_Visible), 5, 0), !bGXsfl_152_Refreshing);
			edtOTC_Kilometraje_Visible = (((SdtWWPColumnsSelector_Column)AV34ColumnsSelector.gxTpr_Columns.Item(23)).gxTpr_Isvisible ? 1 : 0);
			AssignProp("", false, edtOTC_Kilometraje_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtOTC_Kilometraje_Visible), 5, 0), !bGXsfl_152_Refreshing);
			edtOTC_CodigoMarca_Visible = (((SdtWWPColumnsSelector_Column)AV34ColumnsSelector.gxTpr_Columns.Item(24)).gxTpr_Isvisible ? 1 : 0);
			AssignProp("", false, edtOTC_CodigoMarca_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtOTC_CodigoMarca_Visible), 5, 0), !bGXsfl_152_Refreshing);
			edtOTC_AnoAaK_Visible = (((SdtWWPColumnsSelector_Column)AV34ColumnsSelector.gxTpr_Columns.Item(25)).gxTpr_Isvisible ? 1 : 0);
			AssignProp("", false, edtOTC_AnoAaK_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtOTC_AnoAaK_Visible), 5, 0), !bGXsfl_152_Refreshing);
			edtOTC_CodigoModelo_Visible = (((SdtWWPColumnsSelector_Column)AV34ColumnsSelector.gxTpr_Columns.Item(26)).gxTpr_Isvisible ? 1 : 0);
			AssignProp("", false, edtOTC_CodigoModelo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtOTC_CodigoModelo_Visible), 5, 0), !bGXsfl_152_Refreshing);
			edtOTC_Version_Visible = (((SdtWWPColumnsSelector_Column)AV34ColumnsSelector.gxTpr_Columns.Item(27)).gxTpr_Isvisible ? 1 : 0);
			AssignProp("", false, edtOTC_Version_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtOTC_Version_Visible), 5, 0), !bGXsfl_152_Refreshing);
			edtOTC_FechaCreacion_Visible = (((SdtWWPColumnsSelector_Column)AV34ColumnsSelector.gxTpr_Columns.Item(28)).gxTpr_Isvisible ? 1 : 0);
			AssignProp("", false, edtOTC_FechaCreacion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtOTC_FechaCreacion_Visible), 5, 0), !bGXsfl_152_Refreshing);
			edtOTC_TotalInsumosPanol_Visible = (((SdtWWPColumnsSelector_Column)AV34ColumnsSelector.gxTpr_Columns.Item(29)).gxTpr_Isvisible ? 1 : 0);
			AssignProp("", false, edtOTC_TotalInsumosPanol_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtOTC_TotalInsumosPanol_Visible), 5, 0), !bGXsfl_152_Refreshing);
			edtOTC_SIICodigo_Visible = (((SdtWWPColumnsSelector_Column)AV34ColumnsSelector.gxTpr_Columns.Item(30)).gxTpr_Isvisible ? 1 : 0);
			AssignProp("", false, edtOTC_SIICodigo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtOTC_SIICodigo_Visible), 5, 0), !bGXsfl_152_Refreshing);
			edtOTC_SIIFolio_Visible = (((SdtWWPColumnsSelector_Column)AV34ColumnsSelector.gxTpr_Columns.Item(31)).gxTpr_Isvisible ? 1 : 0);
			AssignProp("", false, edtOTC_SIIFolio_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtOTC_SIIFolio_Visible), 5, 0), !bGXsfl_152_Refreshing);
			edtOTC_SIIFecha_Visible = (((SdtWWPColumnsSelector_Column)AV34ColumnsSelector.gxTpr_Columns.Item(32)).gxTpr_Isvisible ? 1 : 0);
			AssignProp("", false, edtOTC_SIIFecha_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtOTC_SIIFecha_Visible), 5, 0), !bGXsfl_152_Refreshing);
			edtOTC_OT_Tipo_Visible = (((SdtWWPColumnsSelector_Column)AV34ColumnsSelector.gxTpr_Columns.Item(33)).gxTpr_Isvisible ? 1 : 0);
			AssignProp("", false, edtOTC_OT_Tipo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtOTC_OT_Tipo_Visible), 5, 0), !bGXsfl_152_Refreshing);
			edtOTC_OTDestinosID_Visible = (((SdtWWPColumnsSelector_Column)AV34ColumnsSelector.gxTpr_Columns.Item(34)).gxTpr_Isvisible ? 1 : 0);
			AssignProp("", false, edtOTC_OTDestinosID_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtOTC_OTDestinosID_Visible), 5, 0), !bGXsfl_152_Refreshing);
			edtOTC_OT_NombreAsesor_Visible = (((SdtWWPColumnsSelector_Column)AV34ColumnsSelector.gxTpr_Columns.Item(35)).gxTpr_Isvisible ? 1 : 0);
			AssignProp("", false, edtOTC_OT_NombreAsesor_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtOTC_OT_NombreAsesor_Visible), 5, 0), !bGXsfl_152_Refreshing);
			edtOTC_OT_NombreTecnico_Visible = (((SdtWWPColumnsSelector_Column)AV34ColumnsSelector.gxTpr_Columns.Item(36)).gxTpr_Isvisible ? 1 : 0);
			AssignProp("", false, edtOTC_OT_NombreTecnico_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtOTC_OT_NombreTecnico_Visible), 5, 0), !bGXsfl_152_Refreshing);
			edtOTC_OT_FechaCierre_Visible = (((SdtWWPColumnsSelector_Column)AV34ColumnsSelector.gxTpr_Columns.Item(37)).gxTpr_Isvisible ? 1 : 0);
			AssignProp("", false, edtOTC_OT_FechaCierre_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtOTC_OT_FechaCierre_Visible), 5, 0), !bGXsfl_152_Refreshing);
			edtOTC_TotalManoObra_Visible = (((SdtWWPColumnsSelector_Column)AV34ColumnsSelector.gxTpr_Columns.Item(38)).gxTpr_Isvisible ? 1 : 0);
			AssignProp("", false, edtOTC_TotalManoObra_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtOTC_TotalManoObra_Visible), 5, 0), !bGXsfl_152_Refreshing);
			edtOTC_TotalRepuesto_Visible = (((SdtWWPColumnsSelector_Column)AV34ColumnsSelector.gxTpr_Columns.Item(39)).gxTpr_Isvisible ? 1 : 0);
			AssignProp("", false, edtOTC_TotalRepuesto_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtOTC_TotalRepuesto_Visible), 5, 0), !bGXsfl_152_Refreshing);
			edtOTC_TotalLubricante_Visible = (((SdtWWPColumnsSelector_Column)AV34ColumnsSelector.gxTpr_Columns.Item(40)).gxTpr_Isvisible ? 1 : 0);
			AssignProp("", false, edtOTC_TotalLubricante_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtOTC_TotalLubricante_Visible), 5, 0), !bGXsfl_152_Refreshing);
			edtOTC_TotalAdicional_Visible = (((SdtWWPColumnsSelector_Column)AV34ColumnsSelector.gxTpr_Columns.Item(41)).gxTpr_Isvisible ? 1 : 0);
			AssignProp("", false, edtOTC_TotalAdicional_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtOTC_TotalAdicional_Visible), 5, 0), !bGXsfl_152_Refreshing);
			edtOTC_TotalDescuento_Visible = (((SdtWWPColumnsSelector_Column)AV34ColumnsSelector.gxTpr_Columns.Item(42)).gxTpr_Isvisible ? 1 : 0);
			AssignProp("", false, edtOTC_TotalDescuento_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtOTC_TotalDescuento_Visible), 5, 0), !bGXsfl_152_Refreshing);
			edtOTC_TotalNeto_Visible = (((SdtWWPColumnsSelector_Column)AV34ColumnsSelector.gxTpr_Columns.Item(43)).gxTpr_Isvisible ? 1 : 0);
			AssignProp("", false, edtOTC_TotalNeto_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtOTC_TotalNeto_Visible), 5, 0), !bGXsfl_152_Refreshing);
			edtOTC_TotalBruto_Visible = (((SdtWWPColumnsSelector_Column)AV34ColumnsSelector.gxTpr_Columns.Item(44)).gxTpr_Isvisible ? 1 : 0);
			AssignProp("", false, edtOTC_TotalBruto_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtOTC_TotalBruto_Visible), 5, 0), !bGXsfl_152_Refreshing);
			edtOTC_UploadFecha_Visible = (((SdtWWPColumnsSelector_Column)AV34ColumnsSelector.gxTpr_Columns.Item(45)).gxTpr_Isvisible ? 1 : 0);
			AssignProp("", false, edtOTC_UploadFecha_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtOTC_UploadFecha_Visible), 5, 0), !bGXsfl_152_Refreshing);
			edtOTC_UploadHora_Visible = (((SdtWWPColumnsSelector_Column)AV34ColumnsSelector.gxTpr_Columns.Item(46)).gxTpr_Isvisible ? 1 : 0);
			AssignProp("", false, edtOTC_UploadHora_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtOTC_UploadHora_Visible), 5, 0), !bGXsfl_152_Refreshing);
			edtOTC_SeccionBase_Visible = (((SdtWWPColumnsSelector_Column)AV34ColumnsSelector.gxTpr_Columns.Item(47)).gxTpr_Isvisible ? 1 : 0);
			AssignProp("", false, edtOTC_SeccionBase_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtOTC_SeccionBase_Visible), 5, 0), !bGXsfl_152_Refreshing);
			edtOTC_TipoFacturacion_Visible = (((SdtWWPColumnsSelector_Column)AV34ColumnsSelector.gxTpr_Columns.Item(48)).gxTpr_Isvisible ? 1 : 0);
			AssignProp("", false, edtOTC_TipoFacturacion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtOTC_TipoFacturacion_Visible), 5, 0), !bGXsfl_152_Refreshing);
			// Position 49 is the last one read. Any columns the selector holds beyond 49 have no
			// effect on these controls.
			edtOTC_Homologado_Visible = (((SdtWWPColumnsSelector_Column)AV34ColumnsSelector.gxTpr_Columns.Item(49)).gxTpr_Isvisible ? 1 : 0);
			AssignProp("", false, edtOTC_Homologado_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtOTC_Homologado_Visible), 5, 0), !bGXsfl_152_Refreshing);
			// Taken from the grid's own paging function and cast to long. It is sent as text of
			// width 10 with leading spaces trimmed.
			AV150GridCurrentPage = (long)(subGrid_fnc_Currentpage( ));
			AssignAttri("", false, "AV150GridCurrentPage", StringUtil.LTrimStr( (decimal)(AV150GridCurrentPage), 10, 0));
			// Computed on every refresh, so the page count reflects the grid as it stands at this
			// point, after the filters and selector above are applied.
			AV151GridPageCount = (long)(subGrid_fnc_Pagecount( ));
			AssignAttri("", false, "AV151GridPageCount", StringUtil.LTrimStr( (decimal)(AV151GridPageCount), 10, 0));
			// The current text is staged in GXt_char3. The procedure writes its result back
			// through the out parameter, and that result then replaces AV152GridAppliedFilters.
			GXt_char3 = AV152GridAppliedFilters;
			// AV186Pgmname is the only input passed, so the description comes from whatever the
			// procedure looks up for that program name, not from the local filter fields.
			new GeneXus.Programs.wwpbaseobjects.wwp_getappliedfiltersdescription(context ).execute(  AV186Pgmname, out  GXt_char3) ;
			AV152GridAppliedFilters = GXt_char3;
			// The result is pushed as-is, with no trimming, unlike the numeric values above.
			AssignAttri("", false, "AV152GridAppliedFilters", AV152GridAppliedFilters);
			// Assigns each dynamic filter value of rows 1 to 3 to a numbered Otcerradaswwds
			// counterpart in sequence. The values are taken as they stand at this point of the
			// refresh, after the saved-filter load above.
			AV187Otcerradaswwds_1_dynamicfiltersselector1 = AV17DynamicFiltersSelector1;
			AV188Otcerradaswwds_2_dynamicfiltersoperator1 = AV18DynamicFiltersOperator1;
			AV189Otcerradaswwds_3_ccsgrupoid1 = AV177VELRANEXGrupoID1;
			AV190Otcerradaswwds_4_otc_rutcliente1 = AV19OTC_RutCliente1;
			AV191Otcerradaswwds_5_otc_ccscodigo1 = AV165OTC_VELRANEXCodigo1;
			AV192Otcerradaswwds_6_otc_agente1 = AV166OTC_Agente1;
			AV193Otcerradaswwds_7_otc_ccsnombre1 = AV167OTC_VELRANEXNombre1;
			AV194Otcerradaswwds_8_otc_numeroboleta1 = AV168OTC_NumeroBoleta1;
			// Row 2 starts at counterpart 9 with its enabled flag, and row 3 starts at 18. Each
			// row carries selector, operator and six values.
			AV195Otcerradaswwds_9_dynamicfiltersenabled2 = AV20DynamicFiltersEnabled2;
			AV196Otcerradaswwds_10_dynamicfiltersselector2 = AV21DynamicFiltersSelector2;
			AV197Otcerradaswwds_11_dynamicfiltersoperator2 = AV22DynamicFiltersOperator2;
			AV198Otcerradaswwds_12_ccsgrupoid2 = AV178VELRANEXGrupoID2;
			AV199Otcerradaswwds_13_otc_rutcliente2 = AV23OTC_RutCliente2;
			AV200Otcerradaswwds_14_otc_ccscodigo2 = AV169OTC_VELRANEXCodigo2;
			AV201Otcerradaswwds_15_otc_agente2 = AV170OTC_Agente2;
			AV202Otcerradaswwds_16_otc_ccsnombre2 = AV171OTC_VELRANEXNombre2;
			AV203Otcerradaswwds_17_otc_numeroboleta2 = AV172OTC_NumeroBoleta2;
			// The row 3 enabled flag is assigned even when row 2 is disabled, although combo 3
			// above was then not rebuilt.
			AV204Otcerradaswwds_18_dynamicfiltersenabled3 = AV24DynamicFiltersEnabled3;
			AV205Otcerradaswwds_19_dynamicfiltersselector3 = AV25DynamicFiltersSelector3;
			AV206Otcerradaswwds_20_dynamicfiltersoperator3 = AV26DynamicFiltersOperator3;
			AV207Otcerradaswwds_21_ccsgrupoid3 = AV179VELRANEXGrupoID3;
			AV208Otcerradaswwds_22_otc_rutcliente3 = AV27OTC_RutCliente3;
			AV209Otcerradaswwds_23_otc_ccscodigo3 = AV173OTC_VELRANEXCodigo3;
			AV210Otcerradaswwds_24_otc_agente3 = AV174OTC_Agente3;
			AV211Otcerradaswwds_25_otc_ccsnombre3 = AV175OTC_VELRANEXNombre3;
			AV212Otcerradaswwds_26_otc_numeroboleta3 = AV176OTC_NumeroBoleta3;
			// From here on, the column filter values follow. A plain value paired with _sel holds
			// a text filter and its selection. A value paired with _to holds a range, for example
			// AV215 and AV216 taking the lower and upper code bounds from AV40 and AV41.
			AV213Otcerradaswwds_27_tfccsgrupoid = AV180TFCCSGrupoID;
			AV214Otcerradaswwds_28_tfccsgrupoid_sel = AV181TFCCSGrupoID_Sel;
			AV215Otcerradaswwds_29_tfotc_ccscodigo = AV40TFOTC_VELRANEXCodigo;
			AV216Otcerradaswwds_30_tfotc_ccscodigo_to = AV41TFOTC_VELRANEXCodigo_To;
			AV217Otcerradaswwds_31_tfotc_agente = AV42TFOTC_Agente;
			AV218Otcerradaswwds_32_tfotc_agente_to = AV43TFOTC_Agente_To;
			AV219Otcerradaswwds_33_tfotc_tipodocto = AV44TFOTC_TipoDocto;
			AV220Otcerradaswwds_34_tfotc_tipodocto_sel = AV45TFOTC_TipoDocto_Sel;
			AV221Otcerradaswwds_35_tfotc_numeroboleta = AV46TFOTC_NumeroBoleta;
			AV222Otcerradaswwds_36_tfotc_numeroboleta_sel = AV47TFOTC_NumeroBoleta_Sel;
			AV223Otcerradaswwds_37_tfotc_rutcliente = AV48TFOTC_RutCliente;
			AV224Otcerradaswwds_38_tfotc_rutcliente_sel = AV49TFOTC_RutCliente_Sel;
			AV225Otcerradaswwds_39_tfotc_ccsnombre = AV50TFOTC_VELRANEXNombre;
			AV226Otcerradaswwds_40_tfotc_ccsnombre_sel = AV51TFOTC_VELRANEXNombre_Sel;
			AV227Otcerradaswwds_41_tfotc_ccsempresa = AV52TFOTC_VELRANEXEmpresa;
			AV228Otcerradaswwds_42_tfotc_ccsempresa_sel = AV53TFOTC_VELRANEXEmpresa_Sel;
			AV229Otcerradaswwds_43_tfotc_nombres = AV54TFOTC_Nombres;
			AV230Otcerradaswwds_44_tfotc_nombres_sel = AV55TFOTC_Nombres_Sel;
			AV231Otcerradaswwds_45_tfotc_clientenora = AV56TFOTC_ClienteNORA;
			AV232Otcerradaswwds_46_tfotc_clientenora_sel = AV57TFOTC_ClienteNORA_Sel;
			AV233Otcerradaswwds_47_tfotc_apellidos = AV58TFOTC_Apellidos;
			AV234Otcerradaswwds_48_tfotc_apellidos_sel = AV59TFOTC_Apellidos_Sel;
			AV235Otcerradaswwds_49_tfotc_nombreempresa = AV60TFOTC_NombreEmpresa;
			AV236Otcerradaswwds_50_tfotc_nombreempresa_sel = AV61TFOTC_NombreEmpresa_Sel;
			AV237Otcerradaswwds_51_tfotc_giroempresa = AV62TFOTC_GiroEmpresa;
			AV238Otcerradaswwds_52_tfotc_giroempresa_sel = AV63TFOTC_GiroEmpresa_Sel;
			AV239Otcerradaswwds_53_tfotc_correocliente = AV64TFOTC_CorreoCliente;
			AV240Otcerradaswwds_54_tfotc_correocliente_sel = AV65TFOTC_CorreoCliente_Sel;
			AV241Otcerradaswwds_55_tfotc_telefonofijocliente = AV66TFOTC_TelefonoFijoCliente;
			AV242Otcerradaswwds_56_tfotc_telefonofijocliente_sel = AV67TFOTC_TelefonoFijoCliente_Sel;
			AV243Otcerradaswwds_57_tfotc_telefonocelularcliente = AV68TFOTC_TelefonoCelularCliente;
			AV244Otcerradaswwds_58_tfotc_telefonocelularcliente_sel = AV69TFOTC_TelefonoCelularCliente_Sel;
			AV245Otcerradaswwds_59_tfotc_direccioncompletacliente = AV70TFOTC_DireccionCompletaCliente;
			AV246Otcerradaswwds_60_tfotc_direccioncompletacliente_sel = AV71TFOTC_DireccionCompletaCliente_Sel;
			AV247Otcerradaswwds_61_tfotc_tratamientocliente = AV72TFOTC_TratamientoCliente;
			AV248Otcerradaswwds_62_tfotc_tratamientocliente_sel = AV73TFOTC_TratamientoCliente_Sel;
			AV249Otcerradaswwds_63_tfotc_comunacliente = AV74TFOTC_ComunaCliente;
			AV250Otcerradaswwds_64_tfotc_comunacliente_sel = AV75TFOTC_ComunaCliente_Sel;
			AV251Otcerradaswwds_65_tfotc_ciudadcliente = AV76TFOTC_CiudadCliente;
			AV252Otcerradaswwds_66_tfotc_ciudadcliente_sel = AV77TFOTC_CiudadCliente_Sel;
			AV253Otcerradaswwds_67_tfotc_vin = AV78TFOTC_VIN;
			AV254Otcerradaswwds_68_tfotc_vin_sel = AV79TFOTC_VIN_Sel;
			AV255Otcerradaswwds_69_tfotc_patente = AV80TFOTC_Patente;
			AV256Otcerradaswwds_70_tfotc_patente_sel = AV81TFOTC_Patente_Sel;
			AV257Otcerradaswwds_71_tfotc_kilometraje = AV82TFOTC_Kilometraje;
			AV258Otcerradaswwds_72_tfotc_kilometraje_to = AV83TFOTC_Kilometraje_To;
			// The numbering follows the counterparts, not the sources. CodigoMarca becomes 73 and
			// 74 from AV86 and AV87, while AnoAaK becomes 75 and 76 from AV84 and AV85. Reordering
			// by source number would swap these pairs.
			AV259Otcerradaswwds_73_tfotc_codigomarca = AV86TFOTC_CodigoMarca;
			AV260Otcerradaswwds_74_tfotc_codigomarca_sel = AV87TFOTC_CodigoMarca_Sel;
			AV261Otcerradaswwds_75_tfotc_anoaak = AV84TFOTC_AnoAaK;
			AV262Otcerradaswwds_76_tfotc_anoaak_to = AV85TFOTC_AnoAaK_To;
			AV263Otcerradaswwds_77_tfotc_codigomodelo = AV88TFOTC_CodigoModelo;
			AV264Otcerradaswwds_78_tfotc_codigomodelo_sel = AV89TFOTC_CodigoModelo_Sel;
			AV265Otcerradaswwds_79_tfotc_version = AV90TFOTC_Version;
			AV266Otcerradaswwds_80_tfotc_version_sel = AV91TFOTC_Version_Sel;
			AV267Otcerradaswwds_81_tfotc_fechacreacion = AV92TFOTC_FechaCreacion;
			AV268Otcerradaswwds_82_tfotc_fechacreacion_to = AV93TFOTC_FechaCreacion_To;
			AV269Otcerradaswwds_83_tfotc_totalinsumospanol = AV97TFOTC_TotalInsumosPanol;
			AV270Otcerradaswwds_84_tfotc_totalinsumospanol_to = AV98TFOTC_TotalInsumosPanol_To;
			AV271Otcerradaswwds_85_tfotc_siicodigo = AV99TFOTC_SIICodigo;
			AV272Otcerradaswwds_86_tfotc_siicodigo_to = AV100TFOTC_SIICodigo_To;
			AV273Otcerradaswwds_87_tfotc_siifolio = AV101TFOTC_SIIFolio;
			AV274Otcerradaswwds_88_tfotc_siifolio_to = AV102TFOTC_SIIFolio_To;
			AV275Otcerradaswwds_89_tfotc_siifecha = AV103TFOTC_SIIFecha;
			AV276Otcerradaswwds_90_tfotc_siifecha_to = AV104TFOTC_SIIFecha_To;
			AV277Otcerradaswwds_91_tfotc_ot_tipo = AV108TFOTC_OT_Tipo;
			AV278Otcerradaswwds_92_tfotc_ot_tipo_sel = AV109TFOTC_OT_Tipo_Sel;
			AV279Otcerradaswwds_93_tfotc_otdestinosid = AV110TFOTC_OTDestinosID;
			AV280Otcerradaswwds_94_tfotc_otdestinosid_to = AV111TFOTC_OTDestinosID_To;
			AV281Otcerradaswwds_95_tfotc_ot_nombreasesor = AV112TFOTC_OT_NombreAsesor;
			AV282Otcerradaswwds_96_tfotc_ot_nombreasesor_sel = AV113TFOTC_OT_NombreAsesor_Sel;
			AV283Otcerradaswwds_97_tfotc_ot_nombretecnico = AV114TFOTC_OT_NombreTecnico;
			AV284Otcerradaswwds_98_tfotc_ot_nombretecnico_sel = AV115TFOTC_OT_NombreTecnico_Sel;
			AV285Otcerradaswwds_99_tfotc_ot_fechacierre = AV116TFOTC_OT_FechaCierre;
			AV286Otcerradaswwds_100_tfotc_ot_fechacierre_to = AV117TFOTC_OT_FechaCierre_To;
			AV287Otcerradaswwds_101_tfotc_totalmanoobra = AV121TFOTC_TotalManoObra;
			AV288Otcerradaswwds_102_tfotc_totalmanoobra_to = AV122TFOTC_TotalManoObra_To;
			AV289Otcerradaswwds_103_tfotc_totalrepuesto = AV123TFOTC_TotalRepuesto;
			AV290Otcerradaswwds_104_tfotc_totalrepuesto_to = AV124TFOTC_TotalRepuesto_To;
			AV291Otcerradaswwds_105_tfotc_totallubricante = AV125TFOTC_TotalLubricante;
			AV292Otcerradaswwds_106_tfotc_totallubricante_to = AV126TFOTC_TotalLubricante_To;
			AV293Otcerradaswwds_107_tfotc_totaladicional = AV127TFOTC_TotalAdicional;
			AV294Otcerradaswwds_108_tfotc_totaladicional_to = AV128TFOTC_TotalAdicional_To;
			AV295Otcerradaswwds_109_tfotc_totaldescuento = AV129TFOTC_TotalDescuento;
			AV296Otcerradaswwds_110_tfotc_totaldescuento_to = AV130TFOTC_TotalDescuento_To;
			AV297Otcerradaswwds_111_tfotc_totalneto = AV131TFOTC_TotalNeto;
			AV298Otcerradaswwds_112_tfotc_totalneto_to = AV132TFOTC_TotalNeto_To;
			AV299Otcerradaswwds_113_tfotc_totalbruto = AV133TFOTC_TotalBruto;
			AV300Otcerradaswwds_114_tfotc_totalbruto_to = AV134TFOTC_TotalBruto_To;
			AV301Otcerradaswwds_115_tfotc_uploadfecha = AV135TFOTC_UploadFecha;
			AV302Otcerradaswwds_116_tfotc_uploadfecha_to = AV136TFOTC_UploadFecha_To;
			AV303Otcerradaswwds_117_tfotc_uploadhora = AV140TFOTC_UploadHora;
			AV304Otcerradaswwds_118_tfotc_uploadhora_sel = AV141TFOTC_UploadHora_Sel;
			AV305Otcerradaswwds_119_tfotc_seccionbase = AV142TFOTC_SeccionBase;
			AV306Otcerradaswwds_120_tfotc_seccionbase_sel = AV143TFOTC_SeccionBase_Sel;
			AV307Otcerradaswwds_121_tfotc_tipofacturacion = AV144TFOTC_TipoFacturacion;
			AV308Otcerradaswwds_122_tfotc_tipofacturacion_sel = AV145TFOTC_TipoFacturacion_Sel;
			// The Homologado range comes from AV182 and AV183, so it falls outside the source
			// order of the other pairs. Counterpart 124 is the last one.
			AV309Otcerradaswwds_123_tfotc_homologado = AV182TFOTC_Homologado;
			AV310Otcerradaswwds_124_tfotc_homologado_to = AV183TFOTC_Homologado_To;
			// The current selection is applied after the items were rebuilt. Str with width 4,
			// then Trim, turns an operator of 2 into "2", which matches the option values added
			// above.
			cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
			// Combos 2 and 3 get their current value even when their rows are disabled and their
			// items were left unchanged.
			cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
			cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
			// The selector object itself is sent back, so the client receives the same 49-column
			// state that the visibility lines above were computed from.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
			// Sent at the very end, so the response carries whatever value the subroutines above
			// left in AV37ManageFiltersData.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
			// The grid state comes last, after all the subroutines have run, and is sent whole as
			// an object attribute.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
		}
	}
}
