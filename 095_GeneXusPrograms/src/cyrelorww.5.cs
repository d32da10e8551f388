/*
 * Handles a refresh of a grid of records that can be filtered, ending with the data sent back to
 * the browser. The refresh runs at most once per flag reset. It loads the work context and runs a
 * chain of subroutines (S182, S112, S192, S202); each one can stop the whole refresh by setting
 * returnInSub. Along the way it moves a two-step manage-filters counter forward and refills the
 * operator combo of each dynamic filter row to match that row's selected field. It then applies
 * the saved column choices and paging, copies every filter value into the Cyrelorwwds variables,
 * and pushes combo values and structured state to the Ajax response.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class cyrelorww : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Refresh event of the grid. Its steps run in a fixed order: context, S182, filter step,
      /// operator combos, S192, column selector, visibility, paging, filter copies, response. A
      /// subroutine that aborts skips every step after it, so later steps can rely on the earlier
      /// ones having finished.
      /// </summary>
      protected void E366Q2( )
      {
         // Re-entry guard. Once gx_refresh_fired is true, any later call returns at once and
         // changes nothing.
         if ( gx_refresh_fired )
         {
            return  ;
         }
         // The flag is set before any other work. A refresh that a subroutine aborts therefore
         // still counts as fired.
         gx_refresh_fired = true;
         // Cleared before the first subroutine, so a true value left over from earlier code cannot
         // abort this refresh on its own.
         returnInSub = false;
         // Fills AV6WWPContext through the out parameter before S182 and the later steps run.
         new GeneXus.Programs.wwpbaseobjects.loadwwpcontext(context ).execute( out  AV6WWPContext) ;
         S182 ();
         // Checked after each subroutine call: returnInSub stays true and the method returns.
         // Steps further down see none of that subroutine's partial state.
         if ( returnInSub )
         {
            returnInSub =true;
            if (true) return;
         }
         // Two-phase counter for managing filters. A value of 1 only moves to 2. A value of 2
         // moves to 0 and then runs S112. For example, step 1 on one refresh becomes 2, and on the
         // next refresh it becomes 0 and S112 runs. A value of 0, or any other value, takes
         // neither branch.
         if ( AV39ManageFiltersExecutionStep == 1 )
         {
            AV39ManageFiltersExecutionStep = 2;
            // Sends the new step to the client, formatted with Str as one digit and no decimals.
            // The value must stay a single digit to fit that width.
            AssignAttri("", false, "AV39ManageFiltersExecutionStep", StringUtil.Str( (decimal)(AV39ManageFiltersExecutionStep), 1, 0));
         }
         else if ( AV39ManageFiltersExecutionStep == 2 )
         {
            // The counter is reset to 0 before S112 runs. If S112 aborts, the step is still
            // consumed and will not run S112 again on the next refresh.
            AV39ManageFiltersExecutionStep = 0;
            AssignAttri("", false, "AV39ManageFiltersExecutionStep", StringUtil.Str( (decimal)(AV39ManageFiltersExecutionStep), 1, 0));
            S112 ();
            if ( returnInSub )
            {
               returnInSub =true;
               if (true) return;
            }
         }
         // The items are cleared first, so the list for the current selector replaces the old one
         // instead of being added to it. A selector matching none of the branches below leaves the
         // combo empty.
         this.cmbavDynamicfiltersoperator1.removeAllItems();
         if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "TBCOUNTRY") == 0 )
         {
            // Text fields get codes 0 and 1. The code the user picks is stored as the row's
            // operator number and is later written back as CurrentValue.
            this.cmbavDynamicfiltersoperator1.addItem("0", "Comienza con", 0);
            this.cmbavDynamicfiltersoperator1.addItem("1", "Contiene", 0);
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "MI_TYPE") == 0 )
         {
            this.cmbavDynamicfiltersoperator1.addItem("0", "Comienza con", 0);
            this.cmbavDynamicfiltersoperator1.addItem("1", "Contiene", 0);
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "MI_NUMBER") == 0 )
         {
            this.cmbavDynamicfiltersoperator1.addItem("0", "Comienza con", 0);
            this.cmbavDynamicfiltersoperator1.addItem("1", "Contiene", 0);
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "MI_SIIFOLIO") == 0 )
         {
            this.cmbavDynamicfiltersoperator1.addItem("0", "Comienza con", 0);
            this.cmbavDynamicfiltersoperator1.addItem("1", "Contiene", 0);
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "MI_HDL") == 0 )
         {
            this.cmbavDynamicfiltersoperator1.addItem("0", "Comienza con", 0);
            this.cmbavDynamicfiltersoperator1.addItem("1", "Contiene", 0);
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "MI_RUT") == 0 )
         {
            this.cmbavDynamicfiltersoperator1.addItem("0", "Comienza con", 0);
            this.cmbavDynamicfiltersoperator1.addItem("1", "Contiene", 0);
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "MI_NOMBRES") == 0 )
         {
            this.cmbavDynamicfiltersoperator1.addItem("0", "Comienza con", 0);
            this.cmbavDynamicfiltersoperator1.addItem("1", "Contiene", 0);
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "MI_APELLIDOS") == 0 )
         {
            this.cmbavDynamicfiltersoperator1.addItem("0", "Comienza con", 0);
            this.cmbavDynamicfiltersoperator1.addItem("1", "Contiene", 0);
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "MI_CORREO") == 0 )
         {
            this.cmbavDynamicfiltersoperator1.addItem("0", "Comienza con", 0);
            this.cmbavDynamicfiltersoperator1.addItem("1", "Contiene", 0);
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "MI_VIN") == 0 )
         {
            this.cmbavDynamicfiltersoperator1.addItem("0", "Comienza con", 0);
            this.cmbavDynamicfiltersoperator1.addItem("1", "Contiene", 0);
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "MI_AAK") == 0 )
         {
            // MI_AAK is the only selector with three comparison codes, 0, 1 and 2, for less than,
            // equal and greater than.
            this.cmbavDynamicfiltersoperator1.addItem("0", "<", 0);
            this.cmbavDynamicfiltersoperator1.addItem("1", "=", 0);
            this.cmbavDynamicfiltersoperator1.addItem("2", ">", 0);
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "MI_SIIFECHA") == 0 )
         {
            // The two date selectors, MI_SIIFECHA and MI_FECHACARGA, get four codes, 0 to 3. Their
            // filter values are copied below as from and to pairs, for example AV130Mi_SIIFecha1
            // with AV131Mi_SIIFecha_To1.
            this.cmbavDynamicfiltersoperator1.addItem("0", "Pasado", 0);
            this.cmbavDynamicfiltersoperator1.addItem("1", "Hoy", 0);
            this.cmbavDynamicfiltersoperator1.addItem("2", "En el futuro", 0);
            this.cmbavDynamicfiltersoperator1.addItem("3", "Período", 0);
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "MI_FECHACARGA") == 0 )
         {
            this.cmbavDynamicfiltersoperator1.addItem("0", "Pasado", 0);
            this.cmbavDynamicfiltersoperator1.addItem("1", "Hoy", 0);
            this.cmbavDynamicfiltersoperator1.addItem("2", "En el futuro", 0);
            this.cmbavDynamicfiltersoperator1.addItem("3", "Período", 0);
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "MI_HORACARGA") == 0 )
         {
            // MI_HORACARGA gets the text operators, not the date ones, even though it sits next to
            // the date fields.
            this.cmbavDynamicfiltersoperator1.addItem("0", "Comienza con", 0);
            this.cmbavDynamicfiltersoperator1.addItem("1", "Contiene", 0);
         }
         // The second row's combo is rebuilt only when that row is enabled. When the row is
         // disabled, its combo keeps the items it already had.
         if ( AV20DynamicFiltersEnabled2 )
         {
            // The same clear-then-fill rule as row 1, so operator codes mean the same thing in
            // every row.
            this.cmbavDynamicfiltersoperator2.removeAllItems();
            if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "TBCOUNTRY") == 0 )
            {
               this.cmbavDynamicfiltersoperator2.addItem("0", "Comienza con", 0);
               this.cmbavDynamicfiltersoperator2.addItem("1", "Contiene", 0);
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "MI_TYPE") == 0 )
            {
               this.cmbavDynamicfiltersoperator2.addItem("0", "Comienza con", 0);
               this.cmbavDynamicfiltersoperator2.addItem("1", "Contiene", 0);
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "MI_NUMBER") == 0 )
            {
               this.cmbavDynamicfiltersoperator2.addItem("0", "Comienza con", 0);
               this.cmbavDynamicfiltersoperator2.addItem("1", "Contiene", 0);
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "MI_SIIFOLIO") == 0 )
            {
               this.cmbavDynamicfiltersoperator2.addItem("0", "Comienza con", 0);
               this.cmbavDynamicfiltersoperator2.addItem("1", "Contiene", 0);
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "MI_HDL") == 0 )
            {
               this.cmbavDynamicfiltersoperator2.addItem("0", "Comienza con", 0);
               this.cmbavDynamicfiltersoperator2.addItem("1", "Contiene", 0);
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "MI_RUT") == 0 )
            {
               this.cmbavDynamicfiltersoperator2.addItem("0", "Comienza con", 0);
               this.cmbavDynamicfiltersoperator2.addItem("1", "Contiene", 0);
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "MI_NOMBRES") == 0 )
            {
               this.cmbavDynamicfiltersoperator2.addItem("0", "Comienza con", 0);
               this.cmbavDynamicfiltersoperator2.addItem("1", "Contiene", 0);
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "MI_APELLIDOS") == 0 )
            {
               this.cmbavDynamicfiltersoperator2.addItem("0", "Comienza con", 0);
               this.cmbavDynamicfiltersoperator2.addItem("1", "Contiene", 0);
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "MI_CORREO") == 0 )
            {
               this.cmbavDynamicfiltersoperator2.addItem("0", "Comienza con", 0);
               this.cmbavDynamicfiltersoperator2.addItem("1", "Contiene", 0);
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "MI_VIN") == 0 )
            {
               this.cmbavDynamicfiltersoperator2.addItem("0", "Comienza con", 0);
               this.cmbavDynamicfiltersoperator2.addItem("1", "Contiene", 0);
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "MI_AAK") == 0 )
            {
               this.cmbavDynamicfiltersoperator2.addItem("0", "<", 0);
               this.cmbavDynamicfiltersoperator2.addItem("1", "=", 0);
               this.cmbavDynamicfiltersoperator2.addItem("2", ">", 0);
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "MI_SIIFECHA") == 0 )
            {
               this.cmbavDynamicfiltersoperator2.addItem("0", "Pasado", 0);
               this.cmbavDynamicfiltersoperator2.addItem("1", "Hoy", 0);
               this.cmbavDynamicfiltersoperator2.addItem("2", "En el futuro", 0);
               this.cmbavDynamicfiltersoperator2.addItem("3", "Período", 0);
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "MI_FECHACARGA") == 0 )
            {
               this.cmbavDynamicfiltersoperator2.addItem("0", "Pasado", 0);
               this.cmbavDynamicfiltersoperator2.addItem("1", "Hoy", 0);
               this.cmbavDynamicfiltersoperator2.addItem("2", "En el futuro", 0);
               this.cmbavDynamicfiltersoperator2.addItem("3", "Período", 0);
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "MI_HORACARGA") == 0 )
            {
               this.cmbavDynamicfiltersoperator2.addItem("0", "Comienza con", 0);
               this.cmbavDynamicfiltersoperator2.addItem("1", "Contiene", 0);
            }
            // The third row is checked inside the second row's branch. If row 2 is disabled, row
            // 3's combo is not rebuilt even when AV24DynamicFiltersEnabled3 is true.
            if ( AV24DynamicFiltersEnabled3 )
            {
               // Uses the same selector-to-codes table as rows 1 and 2. A new selector must be
               // added to all three chains to get operators in every row.
               this.cmbavDynamicfiltersoperator3.removeAllItems();
               if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "TBCOUNTRY") == 0 )
               {
                  this.cmbavDynamicfiltersoperator3.addItem("0", "Comienza con", 0);
                  this.cmbavDynamicfiltersoperator3.addItem("1", "Contiene", 0);
               }
               else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "MI_TYPE") == 0 )
               {
                  this.cmbavDynamicfiltersoperator3.addItem("0", "Comienza con", 0);
                  this.cmbavDynamicfiltersoperator3.addItem("1", "Contiene", 0);
               }
               else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "MI_NUMBER") == 0 )
               {
                  this.cmbavDynamicfiltersoperator3.addItem("0", "Comienza con", 0);
                  this.cmbavDynamicfiltersoperator3.addItem("1", "Contiene", 0);
               }
               else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "MI_SIIFOLIO") == 0 )
               {
                  this.cmbavDynamicfiltersoperator3.addItem("0", "Comienza con", 0);
                  this.cmbavDynamicfiltersoperator3.addItem("1", "Contiene", 0);
               }
               else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "MI_HDL") == 0 )
               {
                  this.cmbavDynamicfiltersoperator3.addItem("0", "Comienza con", 0);
                  this.cmbavDynamicfiltersoperator3.addItem("1", "Contiene", 0);
               }
               else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "MI_RUT") == 0 )
               {
                  this.cmbavDynamicfiltersoperator3.addItem("0", "Comienza con", 0);
                  this.cmbavDynamicfiltersoperator3.addItem("1", "Contiene", 0);
               }
               else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "MI_NOMBRES") == 0 )
               {
                  this.cmbavDynamicfiltersoperator3.addItem("0", "Comienza con", 0);
                  this.cmbavDynamicfiltersoperator3.addItem("1", "Contiene", 0);
               }
               else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "MI_APELLIDOS") == 0 )
               {
                  this.cmbavDynamicfiltersoperator3.addItem("0", "Comienza con", 0);
                  this.cmbavDynamicfiltersoperator3.addItem("1", "Contiene", 0);
               }
               else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "MI_CORREO") == 0 )
               {
                  this.cmbavDynamicfiltersoperator3.addItem("0", "Comienza con", 0);
                  this.cmbavDynamicfiltersoperator3.addItem("1", "Contiene", 0);
               }
               else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "MI_VIN") == 0 )
               {
                  this.cmbavDynamicfiltersoperator3.addItem("0", "Comienza con", 0);
                  this.cmbavDynamicfiltersoperator3.addItem("1", "Contiene", 0);
               }
               else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "MI_AAK") == 0 )
               {
                  this.cmbavDynamicfiltersoperator3.addItem("0", "<", 0);
                  this.cmbavDynamicfiltersoperator3.addItem("1", "=", 0);
                  this.cmbavDynamicfiltersoperator3.addItem("2", ">", 0);
               }
               else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "MI_SIIFECHA") == 0 )
               {
                  this.cmbavDynamicfiltersoperator3.addItem("0", "Pasado", 0);
                  this.cmbavDynamicfiltersoperator3.addItem("1", "Hoy", 0);
                  this.cmbavDynamicfiltersoperator3.addItem("2", "En el futuro", 0);
                  this.cmbavDynamicfiltersoperator3.addItem("3", "Período", 0);
               }
               else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "MI_FECHACARGA") == 0 )
               {
                  this.cmbavDynamicfiltersoperator3.addItem("0", "Pasado", 0);
                  this.cmbavDynamicfiltersoperator3.addItem("1", "Hoy", 0);
                  this.cmbavDynamicfiltersoperator3.addItem("2", "En el futuro", 0);
                  this.cmbavDynamicfiltersoperator3.addItem("3", "Período", 0);
               }
               else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "MI_HORACARGA") == 0 )
               {
                  this.cmbavDynamicfiltersoperator3.addItem("0", "Comienza con", 0);
                  this.cmbavDynamicfiltersoperator3.addItem("1", "Contiene", 0);
               }
            }
         }
         // Runs after the combos are rebuilt, and may abort before any column visibility or paging
         // is sent.
         S192 ();
         if ( returnInSub )
         {
            returnInSub =true;
            if (true) return;
         }
         // The column layout is kept in session under "CyreLorWWColumnsSelector" as XML. When the
         // stored value is not the empty string, it is parsed into AV34ColumnsSelector.
         if ( StringUtil.StrCmp(AV36Session.Get("CyreLorWWColumnsSelector"), "") != 0 )
         {
            AV32ColumnsSelectorXML = AV36Session.Get("CyreLorWWColumnsSelector");
            // FromXml replaces the selector's contents with the stored layout, so choices saved in
            // session win over any default.
            AV34ColumnsSelector.FromXml(AV32ColumnsSelectorXML, null, "", "");
         }
         else
         {
            // Only when nothing is stored does S202 build the selector. An abort there stops the
            // refresh before visibility is read from a selector that may not be filled.
            S202 ();
            if ( returnInSub )
            {
               returnInSub =true;
               if (true) return;
            }
         }
         // Columns are read by 1-based position, from 1 to 15. Each position is tied to one grid
         // column, for example Item(1) to tbCountry and Item(15) to Mi_HoraCarga. Reordering the
         // selector's columns would show or hide the wrong grid columns. A visible column becomes
         // 1 and a hidden one becomes 0.
         edttbCountry_Visible = (AV34ColumnsSelector.gxTpr_Columns.Item(1).gxTpr_Isvisible ? 1 : 0);
         // Sends the Visible property as a trimmed integer string. The last argument is the
         // negation of bGXsfl_249_Refreshing.
         AssignProp("", false, edttbCountry_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edttbCountry_Visible), 5, 0), !bGXsfl_249_Refreshing);
         edtMi_Type_Visible = (AV34ColumnsSelector.gxTpr_Columns.Item(2).gxTpr_Isvisible ? 1 : 0);
         AssignProp("", false, edtMi_Type_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtMi_Type_Visible), 5, 0), !bGXsfl_249_Refreshing);
         edtMi_Number_Visible = (AV34ColumnsSelector.gxTpr_Columns.Item(3).gxTpr_Isvisible ? 1 : 0);
         AssignProp("", false, edtMi_Number_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtMi_Number_Visible), 5, 0), !bGXsfl_249_Refreshing);
         edtMi_SIIFolio_Visible = (AV34ColumnsSelector.gxTpr_Columns.Item(4).gxTpr_Isvisible ? 1 : 0);
         AssignProp("", false, edtMi_SIIFolio_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtMi_SIIFolio_Visible), 5, 0), !bGXsfl_249_Refreshing);
         edtMi_HDL_Visible = (AV34ColumnsSelector.gxTpr_Columns.Item(5).gxTpr_Isvisible ? 1 : 0);
         AssignProp("", false, edtMi_HDL_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtMi_HDL_Visible), 5, 0), !bGXsfl_249_Refreshing);
         edtMi_Rut_Visible = (AV34ColumnsSelector.gxTpr_Columns.Item(6).gxTpr_Isvisible ? 1 : 0);
         AssignProp("", false, edtMi_Rut_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtMi_Rut_Visible), 5, 0), !bGXsfl_249_Refreshing);
         edtMi_Nombres_Visible = (AV34ColumnsSelector.gxTpr_Columns.Item(7).gxTpr_Isvisible ? 1 : 0);
         AssignProp("", false, edtMi_Nombres_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtMi_Nombres_Visible), 5, 0), !bGXsfl_249_Refreshing);
         edtMi_Apellidos_Visible = (AV34ColumnsSelector.gxTpr_Columns.Item(8).gxTpr_Isvisible ? 1 : 0);
         AssignProp("", false, edtMi_Apellidos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtMi_Apellidos_Visible), 5, 0), !bGXsfl_249_Refreshing);
         edtMi_Correo_Visible = (AV34ColumnsSelector.gxTpr_Columns.Item(9).gxTpr_Isvisible ? 1 : 0);
         AssignProp("", false, edtMi_Correo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtMi_Correo_Visible), 5, 0), !bGXsfl_249_Refreshing);
         edtMi_Vin_Visible = (AV34ColumnsSelector.gxTpr_Columns.Item(10).gxTpr_Isvisible ? 1 : 0);
         AssignProp("", false, edtMi_Vin_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtMi_Vin_Visible), 5, 0), !bGXsfl_249_Refreshing);
         edtMi_Aak_Visible = (AV34ColumnsSelector.gxTpr_Columns.Item(11).gxTpr_Isvisible ? 1 : 0);
         AssignProp("", false, edtMi_Aak_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtMi_Aak_Visible), 5, 0), !bGXsfl_249_Refreshing);
         // Column 12 is a checkbox. Its visibility is set on the control object chkMi_Homologado
         // itself, not on a separate _Visible field like the other columns.
         chkMi_Homologado.Visible = (AV34ColumnsSelector.gxTpr_Columns.Item(12).gxTpr_Isvisible ? 1 : 0);
         AssignProp("", false, chkMi_Homologado_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkMi_Homologado.Visible), 5, 0), !bGXsfl_249_Refreshing);
         edtMi_SIIFecha_Visible = (AV34ColumnsSelector.gxTpr_Columns.Item(13).gxTpr_Isvisible ? 1 : 0);
         AssignProp("", false, edtMi_SIIFecha_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtMi_SIIFecha_Visible), 5, 0), !bGXsfl_249_Refreshing);
         edtMi_FechaCarga_Visible = (AV34ColumnsSelector.gxTpr_Columns.Item(14).gxTpr_Isvisible ? 1 : 0);
         AssignProp("", false, edtMi_FechaCarga_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtMi_FechaCarga_Visible), 5, 0), !bGXsfl_249_Refreshing);
         edtMi_HoraCarga_Visible = (AV34ColumnsSelector.gxTpr_Columns.Item(15).gxTpr_Isvisible ? 1 : 0);
         AssignProp("", false, edtMi_HoraCarga_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtMi_HoraCarga_Visible), 5, 0), !bGXsfl_249_Refreshing);
         // The current page and page count come from the grid functions, are cast to long, and are
         // sent with up to 10 digits.
         AV42GridCurrentPage = (long)(subGrid_fnc_Currentpage( ));
         AssignAttri("", false, "AV42GridCurrentPage", StringUtil.LTrimStr( (decimal)(AV42GridCurrentPage), 10, 0));
         AV43GridPageCount = (long)(subGrid_fnc_Pagecount( ));
         AssignAttri("", false, "AV43GridPageCount", StringUtil.LTrimStr( (decimal)(AV43GridPageCount), 10, 0));
         // GXt_char2 holds the value for the out parameter. It is seeded from
         // AV44GridAppliedFilters and copied back after the call. The description is built for the
         // program named in AV146Pgmname.
         GXt_char2 = AV44GridAppliedFilters;
         new GeneXus.Programs.wwpbaseobjects.wwp_getappliedfiltersdescription(context ).execute(  AV146Pgmname, out  GXt_char2) ;
         AV44GridAppliedFilters = GXt_char2;
         AssignAttri("", false, "AV44GridAppliedFilters", AV44GridAppliedFilters);
         // Every filter value is copied into the numbered Cyrelorwwds variables, 1 to 88,
         // which the grid query reads. A filter variable that is added but not copied here has no
         // effect on the rows shown. The copy runs on every refresh after any early return, so an
         // aborted refresh keeps the previous copies.
         AV147Cyrelorwwds_1_dynamicfiltersselector1 = AV17DynamicFiltersSelector1;
         // Row 1's operator and field values follow its selector. Only the field the selector
         // names is relevant, yet every field of the row is copied.
         AV148Cyrelorwwds_2_dynamicfiltersoperator1 = AV18DynamicFiltersOperator1;
         AV149Cyrelorwwds_3_tbcountry1 = AV106tbCountry1;
         AV150Cyrelorwwds_4_mi_type1 = AV61Mi_Type1;
         AV151Cyrelorwwds_5_mi_number1 = AV55Mi_Number1;
         AV152Cyrelorwwds_6_mi_siifolio1 = AV48Mi_SIIFolio1;
         AV153Cyrelorwwds_7_mi_hdl1 = AV62Mi_HDL1;
         AV154Cyrelorwwds_8_mi_rut1 = AV19Mi_Rut1;
         AV155Cyrelorwwds_9_mi_nombres1 = AV63Mi_Nombres1;
         AV156Cyrelorwwds_10_mi_apellidos1 = AV64Mi_Apellidos1;
         AV157Cyrelorwwds_11_mi_correo1 = AV65Mi_Correo1;
         AV158Cyrelorwwds_12_mi_vin1 = AV56Mi_Vin1;
         AV159Cyrelorwwds_13_mi_aak1 = AV66Mi_Aak1;
         AV160Cyrelorwwds_14_mi_homologado1 = AV67Mi_Homologado1;
         // Date fields are copied as from and to pairs, so both ends of a date filter reach the
         // query together.
         AV161Cyrelorwwds_15_mi_siifecha1 = AV130Mi_SIIFecha1;
         AV162Cyrelorwwds_16_mi_siifecha_to1 = AV131Mi_SIIFecha_To1;
         AV163Cyrelorwwds_17_mi_fechacarga1 = AV107Mi_FechaCarga1;
         AV164Cyrelorwwds_18_mi_fechacarga_to1 = AV108Mi_FechaCarga_To1;
         AV165Cyrelorwwds_19_mi_horacarga1 = AV109Mi_HoraCarga1;
         // The enabled flag of row 2 is copied along with its values. Row 3's flag is copied at
         // 387 even when row 2 is disabled.
         AV166Cyrelorwwds_20_dynamicfiltersenabled2 = AV20DynamicFiltersEnabled2;
         AV167Cyrelorwwds_21_dynamicfiltersselector2 = AV21DynamicFiltersSelector2;
         AV168Cyrelorwwds_22_dynamicfiltersoperator2 = AV22DynamicFiltersOperator2;
         AV169Cyrelorwwds_23_tbcountry2 = AV110tbCountry2;
         AV170Cyrelorwwds_24_mi_type2 = AV68Mi_Type2;
         AV171Cyrelorwwds_25_mi_number2 = AV57Mi_Number2;
         AV172Cyrelorwwds_26_mi_siifolio2 = AV49Mi_SIIFolio2;
         AV173Cyrelorwwds_27_mi_hdl2 = AV69Mi_HDL2;
         AV174Cyrelorwwds_28_mi_rut2 = AV23Mi_Rut2;
         AV175Cyrelorwwds_29_mi_nombres2 = AV70Mi_Nombres2;
         AV176Cyrelorwwds_30_mi_apellidos2 = AV71Mi_Apellidos2;
         AV177Cyrelorwwds_31_mi_correo2 = AV72Mi_Correo2;
         AV178Cyrelorwwds_32_mi_vin2 = AV58Mi_Vin2;
         AV179Cyrelorwwds_33_mi_aak2 = AV73Mi_Aak2;
         AV180Cyrelorwwds_34_mi_homologado2 = AV74Mi_Homologado2;
         AV181Cyrelorwwds_35_mi_siifecha2 = AV132Mi_SIIFecha2;
         AV182Cyrelorwwds_36_mi_siifecha_to2 = AV133Mi_SIIFecha_To2;
         AV183Cyrelorwwds_37_mi_fechacarga2 = AV111Mi_FechaCarga2;
         AV184Cyrelorwwds_38_mi_fechacarga_to2 = AV112Mi_FechaCarga_To2;
         AV185Cyrelorwwds_39_mi_horacarga2 = AV113Mi_HoraCarga2;
         AV186Cyrelorwwds_40_dynamicfiltersenabled3 = AV24DynamicFiltersEnabled3;
         AV187Cyrelorwwds_41_dynamicfiltersselector3 = AV25DynamicFiltersSelector3;
         AV188Cyrelorwwds_42_dynamicfiltersoperator3 = AV26DynamicFiltersOperator3;
         AV189Cyrelorwwds_43_tbcountry3 = AV114tbCountry3;
         AV190Cyrelorwwds_44_mi_type3 = AV75Mi_Type3;
         AV191Cyrelorwwds_45_mi_number3 = AV59Mi_Number3;
         AV192Cyrelorwwds_46_mi_siifolio3 = AV50Mi_SIIFolio3;
         AV193Cyrelorwwds_47_mi_hdl3 = AV76Mi_HDL3;
         AV194Cyrelorwwds_48_mi_rut3 = AV27Mi_Rut3;
         AV195Cyrelorwwds_49_mi_nombres3 = AV77Mi_Nombres3;
         AV196Cyrelorwwds_50_mi_apellidos3 = AV78Mi_Apellidos3;
         AV197Cyrelorwwds_51_mi_correo3 = AV79Mi_Correo3;
         AV198Cyrelorwwds_52_mi_vin3 = AV60Mi_Vin3;
         AV199Cyrelorwwds_53_mi_aak3 = AV80Mi_Aak3;
         AV200Cyrelorwwds_54_mi_homologado3 = AV81Mi_Homologado3;
         AV201Cyrelorwwds_55_mi_siifecha3 = AV134Mi_SIIFecha3;
         AV202Cyrelorwwds_56_mi_siifecha_to3 = AV135Mi_SIIFecha_To3;
         AV203Cyrelorwwds_57_mi_fechacarga3 = AV115Mi_FechaCarga3;
         AV204Cyrelorwwds_58_mi_fechacarga_to3 = AV116Mi_FechaCarga_To3;
         AV205Cyrelorwwds_59_mi_horacarga3 = AV117Mi_HoraCarga3;
         // Column filters come mostly in pairs: a typed value and a _Sel value for each text
         // column.
         AV206Cyrelorwwds_60_tftbcountry = AV118TFtbCountry;
         AV207Cyrelorwwds_61_tftbcountry_sel = AV119TFtbCountry_Sel;
         AV208Cyrelorwwds_62_tfmi_type = AV84TFMi_Type;
         AV209Cyrelorwwds_63_tfmi_type_sel = AV85TFMi_Type_Sel;
         AV210Cyrelorwwds_64_tfmi_number = AV86TFMi_Number;
         AV211Cyrelorwwds_65_tfmi_number_sel = AV87TFMi_Number_Sel;
         AV212Cyrelorwwds_66_tfmi_siifolio = AV88TFMi_SIIFolio;
         AV213Cyrelorwwds_67_tfmi_siifolio_sel = AV89TFMi_SIIFolio_Sel;
         AV214Cyrelorwwds_68_tfmi_hdl = AV90TFMi_HDL;
         AV215Cyrelorwwds_69_tfmi_hdl_sel = AV91TFMi_HDL_Sel;
         AV216Cyrelorwwds_70_tfmi_rut = AV92TFMi_Rut;
         AV217Cyrelorwwds_71_tfmi_rut_sel = AV93TFMi_Rut_Sel;
         AV218Cyrelorwwds_72_tfmi_nombres = AV94TFMi_Nombres;
         AV219Cyrelorwwds_73_tfmi_nombres_sel = AV95TFMi_Nombres_Sel;
         AV220Cyrelorwwds_74_tfmi_apellidos = AV96TFMi_Apellidos;
         AV221Cyrelorwwds_75_tfmi_apellidos_sel = AV97TFMi_Apellidos_Sel;
         AV222Cyrelorwwds_76_tfmi_correo = AV98TFMi_Correo;
         AV223Cyrelorwwds_77_tfmi_correo_sel = AV99TFMi_Correo_Sel;
         AV224Cyrelorwwds_78_tfmi_vin = AV100TFMi_Vin;
         AV225Cyrelorwwds_79_tfmi_vin_sel = AV101TFMi_Vin_Sel;
         // The AAK column filter is a numeric range with from and to values, not a text and _Sel
         // pair.
         AV226Cyrelorwwds_80_tfmi_aak = AV102TFMi_Aak;
         AV227Cyrelorwwds_81_tfmi_aak_to = AV103TFMi_Aak_To;
         // The homologado column has only a _Sel value and no free-text value.
         AV228Cyrelorwwds_82_tfmi_homologado_sel = AV54TFMi_Homologado_Sel;
         // The SII date, load date and load time column filters follow. The two dates copy from
         // and to values, while the load time uses a text and _Sel pair, ending at copy 88.
         AV229Cyrelorwwds_83_tfmi_siifecha = AV136TFMi_SIIFecha;
         AV230Cyrelorwwds_84_tfmi_siifecha_to = AV137TFMi_SIIFecha_To;
         AV231Cyrelorwwds_85_tfmi_fechacarga = AV123TFMi_FechaCarga;
         AV232Cyrelorwwds_86_tfmi_fechacarga_to = AV124TFMi_FechaCarga_To;
         AV233Cyrelorwwds_87_tfmi_horacarga = AV128TFMi_HoraCarga;
         AV234Cyrelorwwds_88_tfmi_horacarga_sel = AV129TFMi_HoraCarga_Sel;
         // The operator number is formatted as an integer and trimmed, for example 2 becomes "2".
         // That string matches the item codes "0" to "3" added above, so the combo shows the
         // stored operator.
         this.cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         // The Values property carries the whole item list as JavaScript source, so the browser
         // gets the rebuilt options and the selected code in one assignment.
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         // Row 2 is written back even when disabled. In that case its items are the ones left from
         // before, since the rebuild above was skipped.
         this.cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         // Row 3 is also written back whatever the enabled flags say, which keeps the client
         // combos in step with the server values.
         this.cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         // The column selector, the manage-filters data and the grid state are sent as structured
         // objects, so the client sees the same state the refresh produced.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
      }

   }
}
