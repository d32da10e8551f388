/*
 * Renders the page of a web transaction together with its "destinatarios" grid level, a list of
 * lines with a user field and a combo. In a full-ajax request, UserMainFullajax sets up the
 * environment and transaction, runs UserMain (which calls standaloneStartup), draws the page and
 * then sends the closing hidden fields. The grid drawer gets its rows from the stored records
 * through the 1G114 scan methods or from the posted form values, chosen by nKeyPressed and
 * AnyError. Unless in display or delete mode, it then appends blank rows. Gx_mode is switched to
 * "INS" for new rows and restored from sMode114 afterwards.
 */
using System;
using GeneXus.Db;
using GeneXus.XML;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using System.Web.Services;
namespace GeneXus.Programs {
   public partial class pritavio : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void UserMain( )
      {
         standaloneStartup( ) ;
      }

      protected void UserMainFullajax( )
      {
         // Environment and transaction setup come before UserMain, so the startup steps run on
         // initialized state; Draw runs before SendCloseFormHiddens so the hidden fields close the
         // drawn form.
         INITENV();
         INITTRN();
         UserMain();
         Draw();
         SendCloseFormHiddens();
      }

      protected void gxdraw_Gridlevel_destinatarios( )
      {
         StartGridControl105( ) ;
         nGXsfl_105_idx = 0 ;
         // A key value of 1 with no errors reloads the lines from the stored records instead of
         // from the posted values.
         if ( ( nKeyPressed == 1 ) && ( AnyError == 0 ) )
         {
            /* Display confirmed (stored) records */
            nBlankRcdCount114 = 2 ;
            // In insert mode the header has no stored lines yet, so the scan is skipped.
            if ( ! IsIns( ) )
            {
               nRcdExists_114 = 1 ;
               ScanStart1G114( ) ;
               while ( RcdFound114 != 0 )
               {
                  init_level_properties114( ) ;
                  getByPrimaryKey1G114( ) ;
                  AddRow1G114( ) ;
                  ScanNext1G114( ) ;
               }
               ScanEnd1G114( ) ;
               nBlankRcdCount114 = 2 ;
            }
         }
         else
         {
            /* Get or get-alike for the displayed rows */
            if ( ( nKeyPressed == 3 ) || ( nKeyPressed == 4 ) || ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) ) )
            {
               standaloneNotModal1G114( ) ;
               standaloneModal1G114( ) ;
               sMode114 = Gx_mode ;
               while ( nGXsfl_105_idx < nRC_GXsfl_105 )
               {
                  bGXsfl_105_Refreshing = true;
                  ReadRow1G114( ) ;
                  // The Enabled state of each row comes from a posted field whose name carries the
                  // row suffix, for example "CORREOSLINEAUSER_0001Enabled".
                  edtCorreosLineaUser_Enabled = (int)(context.localUtil.CToN( cgiGet( "CORREOSLINEAUSER_"+sGXsfl_105_idx+"Enabled"), ",", ".")) ;
                  AssignProp("", false, edtCorreosLineaUser_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreosLineaUser_Enabled), 5, 0), !bGXsfl_105_Refreshing);
                  cmbCorreosLineaPara.Enabled = (int)(context.localUtil.CToN( cgiGet( "CORREOSLINEAPARA_"+sGXsfl_105_idx+"Enabled"), ",", ".")) ;
                  AssignProp("", false, cmbCorreosLineaPara_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbCorreosLineaPara.Enabled), 5, 0), !bGXsfl_105_Refreshing);
                  // A posted row that was never stored, while the header is not being inserted,
                  // gets its modal settings in insert mode; the saved mode is restored once the
                  // loop ends.
                  if ( ( nRcdExists_114 == 0 ) && ! IsIns( ) )
                  {
                     Gx_mode = "INS" ;
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     standaloneModal1G114( ) ;
                  }
                  SendRow1G114( ) ;
                  bGXsfl_105_Refreshing = false;
               }
               Gx_mode = sMode114 ;
               AssignAttri("", false, "Gx_mode", Gx_mode);
            }
            else
            {
               /* Get optionally empty rows */
               nBlankRcdCount114 = 2 ;
               nRcdExists_114 = 1 ;
               if ( ! IsIns( ) )
               {
                  ScanStart1G114( ) ;
                  while ( RcdFound114 != 0 )
                  {
                     // The row suffix is the next index padded to four digits, so with
                     // nGXsfl_105_idx at 0 it becomes "0001".
                     sGXsfl_105_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_105_idx+1), 4, 0), 4, "0");
                     SubsflControlProps_105114( ) ;
                     init_level_properties114( ) ;
                     standaloneNotModal1G114( ) ;
                     getByPrimaryKey1G114( ) ;
                     standaloneModal1G114( ) ;
                     AddRow1G114( ) ;
                     ScanNext1G114( ) ;
                  }
                  ScanEnd1G114( ) ;
               }
            }
         }
         /* Rows for default values to be shown */
         if ( ! ( IsDsp() || IsDlt() ) )
         {
            sMode114 = Gx_mode ;
            Gx_mode = "INS" ;
            AssignAttri("", false, "Gx_mode", Gx_mode);
            sGXsfl_105_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_105_idx+1), 4, 0), 4, "0");
            SubsflControlProps_105114( ) ;
            InitAll1G114( ) ;
            init_level_properties114( ) ;
            nRcdExists_114 = 0 ;
            nIsMod_114 = 0 ;
            nRcdDeleted_114 = 0 ;
            // The blank row count is nBlankRcdUsr114 added to the current count, which the scan
            // paths set to 2; with nBlankRcdUsr114 = 3 that gives 5 rows.
            nBlankRcdCount114 = (short)(nBlankRcdUsr114+nBlankRcdCount114) ;
            fRowAdded = 0 ;
            while ( nBlankRcdCount114 > 0 )
            {
               standaloneNotModal1G114( ) ;
               standaloneModal1G114( ) ;
               AddRow1G114( ) ;
               // With key value 4, focus moves to the user field of the first blank row only,
               // because fRowAdded blocks the later rows.
               if ( ( nKeyPressed == 4 ) && ( fRowAdded == 0 ) )
               {
                  fRowAdded = 1 ;
                  GX_FocusControl = edtCorreosLineaUser_Internalname ;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               nBlankRcdCount114 = (short)(nBlankRcdCount114-1) ;
            }
            Gx_mode = sMode114 ;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         sStyleString = "" ;
         context.WriteHtmlText( "<div id=\""+"Gridlevel_destinatariosContainerDiv"+"\" "+sStyleString+">"+"</div>") ;
         context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Gridlevel_destinatarios", (Object)(Gridlevel_destinatariosContainer), subGridlevel_destinatarios_Internalname);
         // Ajax and SPA responses get the grid through ajax_rsp_assign_grid, so the full container
         // data field is written only for normal page loads.
         if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
         {
         }
         else
         {
            GxWebStd.gx_hidden_field( context, "Gridlevel_destinatariosContainerData", Gridlevel_destinatariosContainer.ToJavascriptSource());
         }
         // The field holding the row values is written through the helper for ajax or SPA requests
         // and as a raw input tag otherwise.
         if ( ( context.isAjaxRequest( ) || context.isSpaRequest( ) ) )
         {
            GxWebStd.gx_hidden_field( context, "Gridlevel_destinatariosContainerDataV", Gridlevel_destinatariosContainer.GridValuesHidden());
         }
         else
         {
            context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"Gridlevel_destinatariosContainerDataV"+"\" value='"+Gridlevel_destinatariosContainer.GridValuesHidden()+"'/>") ;
         }
      }

      /// <summary>
      /// Server-side startup and the button and enable settings run before Process, so Process sees
      /// them in place.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }
   }
}
