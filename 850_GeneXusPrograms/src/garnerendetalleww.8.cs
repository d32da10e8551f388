/*
 * Handles the user events of a web grid page. These are page changes and rows-per-page changes
 * from the pagination bar, sort and filter choices from the column dropdown, loading each grid row
 * with its display link, and applying the columns selector. Every handler shown first sets
 * returnInSub to false. The handlers write the chosen values into page variables and send most of
 * them back to the client with AssignAttri or AssignProp. The paging and dropdown handlers then
 * move the grid to a page, so it reloads under the new state. The sort path also runs S172 and
 * skips the paging step if that subroutine sets returnInSub. Filter input arrives as text and is
 * parsed into text, integer, decimal or date variables according to the chosen column.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Programs;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class garnerendetalleww : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Moves the grid to the page picked in the pagination bar. The selected page arrives as
      /// text: either one of the two literal words "Previous" and "Next", or a page number.
      /// </summary>
      protected void E126X2( )
      {
         /* Gridpaginationbar_Changepage Routine */
         returnInSub = false;
         // The two literal words are checked before any number is parsed, so they are never
         // treated as page numbers.
         if ( StringUtil.StrCmp(Gridpaginationbar_Selectedpage, "Previous") == 0 )
         {
            subgrid_previouspage( ) ;
         }
         else if ( StringUtil.StrCmp(Gridpaginationbar_Selectedpage, "Next") == 0 )
         {
            subgrid_nextpage( ) ;
         }
         else
         {
            // Any other value is parsed with "." as the decimal separator and cast to int, which
            // drops a fraction. For example "3" goes to page 3 and "3.7" gives 3.
            AV58PageToGo = (int)(NumberUtil.Val( Gridpaginationbar_Selectedpage, "."));
            subgrid_gotopage( AV58PageToGo) ;
         }
      }

      /// <summary>
      /// Applies a new page size chosen in the pagination bar and restarts the grid from its first
      /// page.
      /// </summary>
      protected void E136X2( )
      {
         /* Gridpaginationbar_Rowsperpagechanged Routine */
         returnInSub = false;
         // The new size replaces subGrid_Rows, the row count that later paging calls work with.
         subGrid_Rows = Gridpaginationbar_Rowsperpageselectedvalue;
         // Stores the size in the hidden field GRID_Rows so later posts carry it. It is written
         // with 6 digits and no decimals, then left-trimmed, so 25 becomes "25".
         GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
         // Going back to the first page means the new size is applied from the start of the result
         // set, not from the row where the old page began.
         subgrid_firstpage( ) ;
      }

      /// <summary>
      /// Reacts to an option clicked in the grid's column dropdown. The active event key selects
      /// sorting, filtering, or nothing when the key matches neither.
      /// </summary>
      protected void E246X2( )
      {
         /* Ddo_grid_Onoptionclicked Routine */
         returnInSub = false;
         // Both sort keys share one branch, and only the direction differs between them.
         if ( StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#OrderASC#>") == 0 ||
              StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#OrderDSC#>") == 0 )
         {
            // The sort column number comes from the dropdown's selected value, parsed as text into
            // a short. It is then sent back as up to 4 digits.
            AV14OrderedBy = (short)(NumberUtil.Val( Ddo_grid_Selectedvalue_get, "."));
            AssignAttri("", false, "AV14OrderedBy", StringUtil.LTrimStr( (decimal)(AV14OrderedBy), 4, 0));
            // Descending order is set only when the key is the descending one; the ascending key
            // gives false.
            AV15OrderedDsc = ((StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#OrderDSC#>")==0) ? true : false);
            AssignAttri("", false, "AV15OrderedDsc", AV15OrderedDsc);
            // S172 runs after both order variables are set, so it sees the new sort. If it sets
            // returnInSub, the handler returns here with returnInSub still true and the grid is
            // not moved to its first page.
            S172 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            // A new sort restarts paging at the first page.
            subgrid_firstpage( ) ;
         }
         else if ( StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#Filter#>") == 0 )
         {
            // The selected column decides which pair of variables receives the dropdown values.
            // Text columns get the typed text plus a selected value (_Sel), while numeric and date
            // columns get a from/to range taken from Filteredtext_get and Filteredtextto_get. If
            // no column name matches, no variable changes, but the grid still goes back to its
            // first page.
            if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "tbCountry") == 0 )
            {
               // Each text filter keeps the free text and the picked value separately, and both
               // are sent back to the client.
               AV133TFtbCountry = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV133TFtbCountry", AV133TFtbCountry);
               AV134TFtbCountry_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV134TFtbCountry_Sel", AV134TFtbCountry_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "VELRANEXGrupoID") == 0 )
            {
               AV135TFCCSGrupoID = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV135TFCCSGrupoID", AV135TFCCSGrupoID);
               AV136TFCCSGrupoID_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV136TFCCSGrupoID_Sel", AV136TFCCSGrupoID_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "VELRANEXCodigo") == 0 )
            {
               // Integer ranges are parsed with "." as the separator and truncated to int. They
               // are sent back with up to 6 digits; for example, from "100" and to "250" become
               // 100 and 250.
               AV137TFCCSCodigo = (int)(NumberUtil.Val( Ddo_grid_Filteredtext_get, "."));
               AssignAttri("", false, "AV137TFCCSCodigo", StringUtil.LTrimStr( (decimal)(AV137TFCCSCodigo), 6, 0));
               AV138TFCCSCodigo_To = (int)(NumberUtil.Val( Ddo_grid_Filteredtextto_get, "."));
               AssignAttri("", false, "AV138TFCCSCodigo_To", StringUtil.LTrimStr( (decimal)(AV138TFCCSCodigo_To), 6, 0));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "INT_Agente") == 0 )
            {
               // Same integer range handling as the code column, with the same 6-digit echo.
               AV139TFINT_Agente = (int)(NumberUtil.Val( Ddo_grid_Filteredtext_get, "."));
               AssignAttri("", false, "AV139TFINT_Agente", StringUtil.LTrimStr( (decimal)(AV139TFINT_Agente), 6, 0));
               AV140TFINT_Agente_To = (int)(NumberUtil.Val( Ddo_grid_Filteredtextto_get, "."));
               AssignAttri("", false, "AV140TFINT_Agente_To", StringUtil.LTrimStr( (decimal)(AV140TFINT_Agente_To), 6, 0));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "INT_TipoDocto") == 0 )
            {
               AV141TFINT_TipoDocto = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV141TFINT_TipoDocto", AV141TFINT_TipoDocto);
               AV142TFINT_TipoDocto_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV142TFINT_TipoDocto_Sel", AV142TFINT_TipoDocto_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "INT_Numero") == 0 )
            {
               AV143TFINT_Numero = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV143TFINT_Numero", AV143TFINT_Numero);
               AV144TFINT_Numero_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV144TFINT_Numero_Sel", AV144TFINT_Numero_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "INT_Rut") == 0 )
            {
               AV145TFINT_Rut = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV145TFINT_Rut", AV145TFINT_Rut);
               AV146TFINT_Rut_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV146TFINT_Rut_Sel", AV146TFINT_Rut_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "INT_VELRANEXNombre") == 0 )
            {
               AV147TFINT_VELRANEXNombre = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV147TFINT_VELRANEXNombre", AV147TFINT_VELRANEXNombre);
               AV148TFINT_VELRANEXNombre_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV148TFINT_VELRANEXNombre_Sel", AV148TFINT_VELRANEXNombre_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "INT_VELRANEXEmpresa") == 0 )
            {
               AV149TFINT_VELRANEXEmpresa = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV149TFINT_VELRANEXEmpresa", AV149TFINT_VELRANEXEmpresa);
               AV150TFINT_VELRANEXEmpresa_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV150TFINT_VELRANEXEmpresa_Sel", AV150TFINT_VELRANEXEmpresa_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "INT_Nombres") == 0 )
            {
               AV151TFINT_Nombres = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV151TFINT_Nombres", AV151TFINT_Nombres);
               AV152TFINT_Nombres_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV152TFINT_Nombres_Sel", AV152TFINT_Nombres_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "INT_ClienteNORA") == 0 )
            {
               AV153TFINT_ClienteNORA = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV153TFINT_ClienteNORA", AV153TFINT_ClienteNORA);
               AV154TFINT_ClienteNORA_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV154TFINT_ClienteNORA_Sel", AV154TFINT_ClienteNORA_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "INT_Apellidos") == 0 )
            {
               AV155TFINT_Apellidos = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV155TFINT_Apellidos", AV155TFINT_Apellidos);
               AV156TFINT_Apellidos_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV156TFINT_Apellidos_Sel", AV156TFINT_Apellidos_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "INT_NombreEmpresa") == 0 )
            {
               AV157TFINT_NombreEmpresa = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV157TFINT_NombreEmpresa", AV157TFINT_NombreEmpresa);
               AV158TFINT_NombreEmpresa_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV158TFINT_NombreEmpresa_Sel", AV158TFINT_NombreEmpresa_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "INT_ALL_Linea") == 0 )
            {
               // This range is parsed into shorts, so it is sent back with up to 4 digits rather
               // than 6.
               AV159TFINT_ALL_Linea = (short)(NumberUtil.Val( Ddo_grid_Filteredtext_get, "."));
               AssignAttri("", false, "AV159TFINT_ALL_Linea", StringUtil.LTrimStr( (decimal)(AV159TFINT_ALL_Linea), 4, 0));
               AV160TFINT_ALL_Linea_To = (short)(NumberUtil.Val( Ddo_grid_Filteredtextto_get, "."));
               AssignAttri("", false, "AV160TFINT_ALL_Linea_To", StringUtil.LTrimStr( (decimal)(AV160TFINT_ALL_Linea_To), 4, 0));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "INT_ALL_Codigo") == 0 )
            {
               AV161TFINT_ALL_Codigo = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV161TFINT_ALL_Codigo", AV161TFINT_ALL_Codigo);
               AV162TFINT_ALL_Codigo_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV162TFINT_ALL_Codigo_Sel", AV162TFINT_ALL_Codigo_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "INT_ALL_Descripcion") == 0 )
            {
               AV163TFINT_ALL_Descripcion = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV163TFINT_ALL_Descripcion", AV163TFINT_ALL_Descripcion);
               AV164TFINT_ALL_Descripcion_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV164TFINT_ALL_Descripcion_Sel", AV164TFINT_ALL_Descripcion_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "INT_ALL_Cantidad") == 0 )
            {
               // Decimal ranges keep the parsed value without a cast. They are sent back with 7
               // digits and 2 decimals, so typed "2.5" is shown as "2.50".
               AV165TFINT_ALL_Cantidad = NumberUtil.Val( Ddo_grid_Filteredtext_get, ".");
               AssignAttri("", false, "AV165TFINT_ALL_Cantidad", StringUtil.LTrimStr( AV165TFINT_ALL_Cantidad, 7, 2));
               AV166TFINT_ALL_Cantidad_To = NumberUtil.Val( Ddo_grid_Filteredtextto_get, ".");
               AssignAttri("", false, "AV166TFINT_ALL_Cantidad_To", StringUtil.LTrimStr( AV166TFINT_ALL_Cantidad_To, 7, 2));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "INT_ALL_Precio") == 0 )
            {
               // Price, discount and total ranges use the same parsing but allow 12 digits with 2
               // decimals.
               AV167TFINT_ALL_Precio = NumberUtil.Val( Ddo_grid_Filteredtext_get, ".");
               AssignAttri("", false, "AV167TFINT_ALL_Precio", StringUtil.LTrimStr( AV167TFINT_ALL_Precio, 12, 2));
               AV168TFINT_ALL_Precio_To = NumberUtil.Val( Ddo_grid_Filteredtextto_get, ".");
               AssignAttri("", false, "AV168TFINT_ALL_Precio_To", StringUtil.LTrimStr( AV168TFINT_ALL_Precio_To, 12, 2));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "INT_ALL_Descuento") == 0 )
            {
               AV169TFINT_ALL_Descuento = NumberUtil.Val( Ddo_grid_Filteredtext_get, ".");
               AssignAttri("", false, "AV169TFINT_ALL_Descuento", StringUtil.LTrimStr( AV169TFINT_ALL_Descuento, 12, 2));
               AV170TFINT_ALL_Descuento_To = NumberUtil.Val( Ddo_grid_Filteredtextto_get, ".");
               AssignAttri("", false, "AV170TFINT_ALL_Descuento_To", StringUtil.LTrimStr( AV170TFINT_ALL_Descuento_To, 12, 2));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "INT_ALL_Total") == 0 )
            {
               AV171TFINT_ALL_Total = NumberUtil.Val( Ddo_grid_Filteredtext_get, ".");
               AssignAttri("", false, "AV171TFINT_ALL_Total", StringUtil.LTrimStr( AV171TFINT_ALL_Total, 12, 2));
               AV172TFINT_ALL_Total_To = NumberUtil.Val( Ddo_grid_Filteredtextto_get, ".");
               AssignAttri("", false, "AV172TFINT_ALL_Total_To", StringUtil.LTrimStr( AV172TFINT_ALL_Total_To, 12, 2));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "INT_ALL_TipoRepuesto") == 0 )
            {
               AV173TFINT_ALL_TipoRepuesto = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV173TFINT_ALL_TipoRepuesto", AV173TFINT_ALL_TipoRepuesto);
               AV174TFINT_ALL_TipoRepuesto_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV174TFINT_ALL_TipoRepuesto_Sel", AV174TFINT_ALL_TipoRepuesto_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "INT_ALL_Servicio") == 0 )
            {
               AV175TFINT_ALL_Servicio = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV175TFINT_ALL_Servicio", AV175TFINT_ALL_Servicio);
               AV176TFINT_ALL_Servicio_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV176TFINT_ALL_Servicio_Sel", AV176TFINT_ALL_Servicio_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "INT_ALL_Asesor") == 0 )
            {
               AV177TFINT_ALL_Asesor = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV177TFINT_ALL_Asesor", AV177TFINT_ALL_Asesor);
               AV178TFINT_ALL_Asesor_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV178TFINT_ALL_Asesor_Sel", AV178TFINT_ALL_Asesor_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "INT_ALL_Mecanico") == 0 )
            {
               AV179TFINT_ALL_Mecanico = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV179TFINT_ALL_Mecanico", AV179TFINT_ALL_Mecanico);
               AV180TFINT_ALL_Mecanico_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV180TFINT_ALL_Mecanico_Sel", AV180TFINT_ALL_Mecanico_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "INT_FechaCreacion") == 0 )
            {
               // Date ranges are parsed from text by CToD with mode 2. They are sent back
               // formatted with the mask 99/99/9999.
               AV183TFINT_FechaCreacion = context.localUtil.CToD( Ddo_grid_Filteredtext_get, 2);
               AssignAttri("", false, "AV183TFINT_FechaCreacion", context.localUtil.Format(AV183TFINT_FechaCreacion, "99/99/9999"));
               AV184TFINT_FechaCreacion_To = context.localUtil.CToD( Ddo_grid_Filteredtextto_get, 2);
               AssignAttri("", false, "AV184TFINT_FechaCreacion_To", context.localUtil.Format(AV184TFINT_FechaCreacion_To, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "INT_OT_FechaCierre") == 0 )
            {
               // Same date range handling as the creation date, stored in its own pair of
               // variables.
               AV52TFINT_OT_FechaCierre = context.localUtil.CToD( Ddo_grid_Filteredtext_get, 2);
               AssignAttri("", false, "AV52TFINT_OT_FechaCierre", context.localUtil.Format(AV52TFINT_OT_FechaCierre, "99/99/9999"));
               AV53TFINT_OT_FechaCierre_To = context.localUtil.CToD( Ddo_grid_Filteredtextto_get, 2);
               AssignAttri("", false, "AV53TFINT_OT_FechaCierre_To", context.localUtil.Format(AV53TFINT_OT_FechaCierre_To, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "INT_UploadFecha") == 0 )
            {
               AV188TFINT_UploadFecha = context.localUtil.CToD( Ddo_grid_Filteredtext_get, 2);
               AssignAttri("", false, "AV188TFINT_UploadFecha", context.localUtil.Format(AV188TFINT_UploadFecha, "99/99/9999"));
               AV189TFINT_UploadFecha_To = context.localUtil.CToD( Ddo_grid_Filteredtextto_get, 2);
               AssignAttri("", false, "AV189TFINT_UploadFecha_To", context.localUtil.Format(AV189TFINT_UploadFecha_To, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "INT_UploadHora") == 0 )
            {
               // The upload hour is filtered as text with a selected value, not as a time range.
               AV193TFINT_UploadHora = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV193TFINT_UploadHora", AV193TFINT_UploadHora);
               AV194TFINT_UploadHora_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV194TFINT_UploadHora_Sel", AV194TFINT_UploadHora_Sel);
            }
            // Any filter change, including an unmatched column, restarts the grid at its first
            // page.
            subgrid_firstpage( ) ;
         }
      }

      /// <summary>
      /// Runs once for each record the grid loads. It fills the row's display cell, sends the row
      /// and counts it.
      /// </summary>
      private void E396X2( )
      {
         /* Grid_Load Routine */
         returnInSub = false;
         // The display cell holds icon markup, which is assigned to the row's display control.
         AV62Display = "<i class=\"fa fa-search\"></i>";
         AssignAttri("", false, edtavDisplay_Internalname, AV62Display);
         // The authorization flag is read as it stands here; this routine does not compute it.
         if ( AV63IsAuthorized_Display )
         {
            // The link passes the record's full key: country, group, code, agent, document type,
            // number, RUT and line, in that order, plus an empty TabCode. Numeric keys are
            // formatted without padding, for example VELRANEXCodigo 42 becomes "42" (6 digits, 0
            // decimals), and string keys are right-trimmed. When the user is not authorized, the
            // link is not assigned in this routine.
            edtavDisplay_Link = formatLink("garnerendetalleview.aspx", new object[] {UrlEncode(StringUtil.RTrim(A1tbCountry)),UrlEncode(StringUtil.RTrim(A2VELRANEXGrupoID)),UrlEncode(StringUtil.LTrimStr(A3VELRANEXCodigo,6,0)),UrlEncode(StringUtil.LTrimStr(A968INT_Agente,6,0)),UrlEncode(StringUtil.RTrim(A544INT_TipoDocto)),UrlEncode(StringUtil.RTrim(A416INT_Numero)),UrlEncode(StringUtil.RTrim(A545INT_Rut)),UrlEncode(StringUtil.LTrimStr(A944INT_ALL_Linea,4,0)),UrlEncode(StringUtil.RTrim(""))}, new string[] {"tbCountry","VELRANEXGrupoID","VELRANEXCodigo","INT_Agente","INT_TipoDocto","INT_Numero","INT_Rut","INT_ALL_Linea","TabCode"}) ;
         }
         // wbStart is given the value 364 only while it still holds -1, so an earlier value is
         // kept. The same number is the first argument of DoAjaxLoad below.
         if ( ( wbStart == -1 ) )
         {
            wbStart = 364;
         }
         // The row is sent before the record counter moves, so GRID_nCurrentRecord counts rows
         // already sent.
         sendrow_3642( ) ;
         GRID_nCurrentRecord = (long)(GRID_nCurrentRecord+1);
         // In full Ajax mode each row is pushed to the client as it loads, except while the grid
         // is flagged as refreshing.
         if ( isFullAjaxMode( ) && !bGXsfl_364_Refreshing )
         {
            context.DoAjaxLoad(364, GridRow);
         }
      }

      /// <summary>
      /// Applies the columns the user chose to show. It saves the choice under the key
      /// GARNERENDETALLEWWColumnsSelector and refreshes the page. It then re-sends the state
      /// the refresh needs: the selector, the three filter-operator combos, the manage-filters data
      /// and the grid state.
      /// </summary>
      protected void E256X2( )
      {
         /* 'DoToggleColumnsSelector' Routine */
         returnInSub = false;
         // The selector's values arrive as text and are parsed as JSON into the columns selector
         // object.
         AV44ColumnsSelectorXML = Ddo_gridcolumnsselector_Columnsselectorvalues;
         AV46ColumnsSelector.FromJSonString(AV44ColumnsSelectorXML, null);
         // A blank value, after right-trimming, is saved as an empty string. Otherwise the parsed
         // selector is saved as XML under the GARNERENDETALLEWWColumnsSelector key.
         new GeneXus.Programs.wwpbaseobjects.savecolumnsselectorstate(context ).execute(  "GARNERENDETALLEWWColumnsSelector",  (String.IsNullOrEmpty(StringUtil.RTrim( AV44ColumnsSelectorXML)) ? "" : AV46ColumnsSelector.ToXml(false, true, "", "")));
         // The refresh is requested before the values below are assigned, and those assignments go
         // into the same Ajax response.
         context.DoAjaxRefresh();
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV46ColumnsSelector", AV46ColumnsSelector);
         // Each operator combo gets its operator number as trimmed text, so operator 1 becomes
         // "1". Its value list is then sent back, and the same is done for all three combos.
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator2), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV34DynamicFiltersOperator3), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV49ManageFiltersData", AV49ManageFiltersData);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
      }

   }

}
