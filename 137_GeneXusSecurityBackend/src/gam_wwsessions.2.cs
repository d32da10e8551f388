/*
 * Builds the session list page's grid and sets default control properties. StartGridControl25 has
 * two branches. When the grid container reports GetWrapped() equal to 1, it writes an HTML table
 * start and a header row straight to the response. Otherwise it records grid-level and per-column
 * properties on GridwwContainer. Both branches read the same private fields for captions, classes
 * and the Enabled and Visible flags. initialize_properties fills those fields: it first calls
 * init_default_properties to assign control internal names, then sets the flags, classes, captions
 * and form defaults that StartGridControl25 later reads.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Security.Backend;
using GeneXus.Security.Backend.Common;
namespace GeneXus.Security.Backend
{
   /// <summary>
   /// Implementing IRequiresSessionState tells ASP.NET to give this handler read and write access
   /// to session state, in addition to the page behaviour inherited from GXDataArea.
   /// </summary>
   public class gam_wwsessions : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sent to the client as a column value formatted with up to 4 integer digits and no
      /// decimals.
      /// </summary>
      private short AV5ApplicationId ;
      /// <summary>
      /// Selects how the title row is styled: 0 keeps the plain Title class, 1 uses the
      /// UniformTitle class and copies the overall back color, and any other value uses the Title
      /// class with Titlebackstyle 1.
      /// </summary>
      private short subGridww_Backcolorstyle ;
      private short subGridww_Titlebackstyle ;
      private short subGridww_Allowselection ;
      private short subGridww_Allowhovering ;
      private short subGridww_Allowcollapsing ;
      private short subGridww_Collapsed ;
      private int divMaintable_Visible ;
      private int bttGam_headerww_addnew_Visible ;
      private int edtavSearch_Enabled ;
      private int edtavCurrentpage_Enabled ;
      private int edtavCurrentpage_Visible ;
      private int edtavUserauthenticateddatefrom_Enabled ;
      private int edtavUserauthenticateddateto_Enabled ;
      private int edtavFiluserguid_Enabled ;
      private int edtavFilappid_Enabled ;
      private int edtavLastaccessdatefrom_Enabled ;
      private int edtavLastaccessdateto_Enabled ;
      private int edtavFiliniurl_Enabled ;
      private int edtavDate_Enabled ;
      private int edtavToken_Enabled ;
      private int edtavGamuseridentification_Enabled ;
      private int edtavApplicationid_Enabled ;
      private int edtavStatus_Enabled ;
      private int edtavBtnrelated_Enabled ;
      private int edtavBtnkill_Enabled ;
      private int subGridww_Hoveringcolor ;
      /// <summary>
      /// A value of 0 hides the kill column header through display:none. Any other value, including
      /// the default -1, leaves it shown.
      /// </summary>
      private int edtavBtnkill_Visible ;
      /// <summary>
      /// Same rule as the kill column: only 0 hides the related-action header, and the default is
      /// -1.
      /// </summary>
      private int edtavBtnrelated_Visible ;
      private int bttGam_pagingww_btnnext_Enabled ;
      private int bttGam_pagingww_btnfirst_Enabled ;
      private int bttGam_pagingww_btnprevious_Enabled ;
      private int subGridww_Allbackcolor ;
      private int subGridww_Titlebackcolor ;
      private int subGridww_Selectedindex ;
      private int subGridww_Selectioncolor ;
      private string divGam_filtersww_Class ;
      private string divMaintable_Internalname ;
      private string divGam_headerww_Internalname ;
      private string divGam_headerww_tableactions_Internalname ;
      private string lblGam_headerww_title_Internalname ;
      private string lblGam_headerww_title_Caption ;
      private string bttGam_headerww_addnew_Internalname ;
      private string divCellsearch_Internalname ;
      private string edtavSearch_Internalname ;
      private string edtavSearch_Jsonclick ;
      private string imgGam_headerww_togglefilters_Internalname ;
      private string imgGam_headerww_togglefilters_Tooltiptext ;
      private string divSectiongrid_Internalname ;
      private string divTablegridcontainer_Internalname ;
      /// <summary>
      /// Scratch style string passed to gx_table_start. It is reset before each use, so nothing
      /// carries over from an earlier call.
      /// </summary>
      private string sStyleString ;
      private string subGridww_Internalname ;
      private string divGam_pagingww_Internalname ;
      private string edtavCurrentpage_Internalname ;
      private string edtavCurrentpage_Jsonclick ;
      private string divGam_filtersww_Internalname ;
      private string bttGam_filtersww_hidefilters_Internalname ;
      private string divGam_filtersww_tablefilters_Internalname ;
      private string edtavUserauthenticateddatefrom_Internalname ;
      private string edtavUserauthenticateddatefrom_Jsonclick ;
      private string edtavUserauthenticateddateto_Internalname ;
      private string edtavUserauthenticateddateto_Jsonclick ;
      private string edtavFiluserguid_Internalname ;
      private string edtavFiluserguid_Jsonclick ;
      private string edtavFilappid_Internalname ;
      private string edtavFilappid_Jsonclick ;
      private string cmbavShowsessions_Internalname ;
      private string cmbavShowsessions_Jsonclick ;
      private string cmbavFilauttype_Internalname ;
      private string cmbavFilauttype_Jsonclick ;
      private string edtavLastaccessdatefrom_Internalname ;
      private string edtavLastaccessdatefrom_Jsonclick ;
      private string edtavLastaccessdateto_Internalname ;
      private string edtavLastaccessdateto_Jsonclick ;
      private string edtavFiliniurl_Internalname ;
      private string edtavFiliniurl_Jsonclick ;
      private string bttGam_filtersww_clearfilters_Internalname ;
      private string bttGam_filtersww_apply_Internalname ;
      private string edtavDate_Internalname ;
      private string AV32Token ;
      private string edtavToken_Internalname ;
      private string edtavGamuseridentification_Internalname ;
      private string edtavApplicationid_Internalname ;
      private string edtavStatus_Internalname ;
      private string AV9BtnRelated ;
      private string edtavBtnrelated_Internalname ;
      private string edtavBtnkill_Internalname ;
      private string edtavStatus_Class ;
      private string bttGam_pagingww_btnnext_Internalname ;
      private string bttGam_pagingww_btnfirst_Internalname ;
      private string bttGam_pagingww_btnprevious_Internalname ;
      private string tblGam_pagingww_tblpagingbuttons_Internalname ;
      private string subGridww_Class ;
      private string subGridww_Linesclass ;
      private string edtavDate_Jsonclick ;
      private string edtavToken_Jsonclick ;
      private string edtavGamuseridentification_Jsonclick ;
      private string edtavApplicationid_Jsonclick ;
      private string edtavStatus_Jsonclick ;
      private string edtavBtnrelated_Jsonclick ;
      private string edtavBtnkill_Jsonclick ;
      private string subGridww_Header ;
      private DateTime AV13Date ;
      private string AV23GAMUserIdentification ;
      private string AV31Status ;
      private string AV8BtnKill ;
      /// <summary>
      /// Container that receives the grid and column properties, and whose GetWrapped() result
      /// decides which branch StartGridControl25 takes.
      /// </summary>
      private GXWebGrid GridwwContainer ;
      /// <summary>
      /// Reused for each column in turn: a new instance replaces it before every column's
      /// properties are added to the container.
      /// </summary>
      private GXWebColumn GridwwColumn ;
      private GXWebForm Form ;
      private GXCombobox cmbavShowsessions ;
      private GXCombobox cmbavFilauttype ;
      /// <summary>
      /// Emits the grid start in one of two forms. It must run after initialize_properties, because
      /// it reads the internal name, class, style and visibility fields that method sets.
      /// </summary>
      protected void StartGridControl25( )
      {
         // In this branch the table markup is written directly, with a div carrying data-gxgridid
         // 25, rather than described through container properties.
         if ( GridwwContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<div id=\"GridwwContainerDivS\" data-gxgridid=\"25\">"
                                    ) ;
            sStyleString = "";
            // Opens the table using the grid's internal name as both id and name, with the
            // ww__grid class and the empty style string.
            GxWebStd.gx_table_start( context, subGridww_Internalname, subGridww_Internalname, "", "ww__grid", 0, "", "", 1, 0, sStyleString, "", "", 0);
            /* Subfile titles */
            context.WriteHtmlText( "<tr") ;
            context.WriteHtmlTextNl( ">") ;
            // Worked example with the defaults from initialize_properties: Backcolorstyle 0 and
            // class "ww__grid" give Titlebackstyle 0 and Linesclass "ww__gridTitle". An empty
            // class leaves Linesclass unchanged in every branch.
            if ( subGridww_Backcolorstyle == 0 )
            {
               subGridww_Titlebackstyle = 0;
               if ( StringUtil.Len( subGridww_Class) > 0 )
               {
                  subGridww_Linesclass = subGridww_Class+"Title";
               }
            }
            else
            {
               // Any non-zero back color style marks the title as styled. Only style 1 also takes
               // the uniform back color and the UniformTitle suffix.
               subGridww_Titlebackstyle = 1;
               if ( subGridww_Backcolorstyle == 1 )
               {
                  // With uniform styling the title shares the grid's overall back color, for
                  // example "ww__gridUniformTitle" for class "ww__grid".
                  subGridww_Titlebackcolor = subGridww_Allbackcolor;
                  if ( StringUtil.Len( subGridww_Class) > 0 )
                  {
                     subGridww_Linesclass = subGridww_Class+"UniformTitle";
                  }
               }
               else
               {
                  if ( StringUtil.Len( subGridww_Class) > 0 )
                  {
                     subGridww_Linesclass = subGridww_Class+"Title";
                  }
               }
            }
            // LTrimStr(140, 4, 0) yields "140", so the date header gets width=140px. Header
            // captions come from localized message keys through GetMessage.
            context.WriteHtmlText( "<th align=\"end\"  width="+StringUtil.LTrimStr( (decimal)(140), 4, 0)+"px class=\"Attribute\"  style=\"\" >") ;
            context.SendWebValue( context.GetMessage( "GAM_Date", "")) ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"start\"  nowrap=\"nowrap\"  class=\"Attribute\"  style=\"\" >") ;
            context.SendWebValue( context.GetMessage( "GAM_Token", "")) ;
            context.WriteHtmlTextNl( "</th>") ;
            // The user column is fixed at 175px. The application id and status columns below use
            // 100px, while the token column uses nowrap with no fixed width.
            context.WriteHtmlText( "<th align=\"start\"  width="+StringUtil.LTrimStr( (decimal)(175), 4, 0)+"px class=\"Attribute\"  style=\"\" >") ;
            context.SendWebValue( context.GetMessage( "GAM_User", "")) ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"end\"  width="+StringUtil.LTrimStr( (decimal)(100), 4, 0)+"px class=\"Attribute\"  style=\"\" >") ;
            context.SendWebValue( context.GetMessage( "GAM_ApplicationId", "")) ;
            context.WriteHtmlTextNl( "</th>") ;
            // The status header takes its class from edtavStatus_Class, so a change to the status
            // column's class also restyles its header.
            context.WriteHtmlText( "<th align=\"start\"  width="+StringUtil.LTrimStr( (decimal)(100), 4, 0)+"px class=\""+edtavStatus_Class+"\"  style=\"\" >") ;
            context.SendWebValue( context.GetMessage( "GAM_Status", "")) ;
            context.WriteHtmlTextNl( "</th>") ;
            // The two action columns have blank captions. Their headers are hidden only when the
            // matching Visible flag is exactly 0.
            context.WriteHtmlText( "<th align=\"start\"  nowrap=\"nowrap\"  class=\"TextActionAttribute\"  style=\""+((edtavBtnrelated_Visible==0) ? "display:none;" : "")+"\" >") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"start\"  nowrap=\"nowrap\"  class=\"TextActionAttribute\"  style=\""+((edtavBtnkill_Visible==0) ? "display:none;" : "")+"\" >") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlTextNl( "</tr>") ;
            // GridName is added in both branches, so the container is named "Gridww" whichever
            // output form is used.
            GridwwContainer.AddObjectProperty("GridName", "Gridww");
         }
         else
         {
            // In this branch the grid is described as properties rather than markup. Columns are
            // added in the same order as the header cells: date, token, user, application id,
            // status, related, kill.
            GridwwContainer.AddObjectProperty("GridName", "Gridww");
            GridwwContainer.AddObjectProperty("Header", subGridww_Header);
            GridwwContainer.AddObjectProperty("Class", "ww__grid");
            // Numbers are turned into text with NToC and left-trimmed to drop padding, so
            // cellpadding 1 is sent as "1" and cellspacing 0 as "0".
            GridwwContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
            GridwwContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            GridwwContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridww_Backcolorstyle), 1, 0, ".", "")));
            GridwwContainer.AddObjectProperty("CmpContext", "");
            GridwwContainer.AddObjectProperty("InMasterPage", "false");
            GridwwColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            // The date is formatted with 10 date and 8 time positions. The 12-hour flag is 1 only
            // when the language's time_fmt property equals "12". The date order is mapped from
            // date_fmt, with "/", ":" and a space as separators, and the result is value-encoded.
            GridwwColumn.AddObjectProperty("Value", GXUtil.ValueEncode( context.localUtil.TToC( AV13Date, 10, 8, (short)(((StringUtil.StrCmp( context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0)), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " ")));
            GridwwColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDate_Enabled), 5, 0, ".", "")));
            GridwwContainer.AddColumnProperties(GridwwColumn);
            GridwwColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            // The token is right-trimmed before encoding, so trailing spaces are not sent.
            GridwwColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV32Token)));
            GridwwColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavToken_Enabled), 5, 0, ".", "")));
            GridwwContainer.AddColumnProperties(GridwwColumn);
            GridwwColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridwwColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV23GAMUserIdentification));
            GridwwColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGamuseridentification_Enabled), 5, 0, ".", "")));
            GridwwContainer.AddColumnProperties(GridwwColumn);
            GridwwColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            // Application id 7 is formatted as "7": NToC pads to the 4-digit width and LTrim
            // removes the padding.
            GridwwColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV5ApplicationId), 4, 0, ".", ""))));
            GridwwColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavApplicationid_Enabled), 5, 0, ".", "")));
            GridwwContainer.AddColumnProperties(GridwwColumn);
            GridwwColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridwwColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV31Status));
            // Status is the only column that also sends its Class, which keeps the client cell
            // class in line with edtavStatus_Class.
            GridwwColumn.AddObjectProperty("Class", StringUtil.RTrim( edtavStatus_Class));
            GridwwColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavStatus_Enabled), 5, 0, ".", "")));
            GridwwContainer.AddColumnProperties(GridwwColumn);
            GridwwColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridwwColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV9BtnRelated)));
            GridwwColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtnrelated_Enabled), 5, 0, ".", "")));
            // Only the two action columns send a Visible property, matching the two header cells
            // that can be hidden.
            GridwwColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtnrelated_Visible), 5, 0, ".", "")));
            GridwwContainer.AddColumnProperties(GridwwColumn);
            GridwwColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridwwColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV8BtnKill));
            GridwwColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtnkill_Enabled), 5, 0, ".", "")));
            GridwwColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtnkill_Visible), 5, 0, ".", "")));
            GridwwContainer.AddColumnProperties(GridwwColumn);
            // Grid-level selection, hover and collapse settings. Flags use 1 digit, and colors use
            // up to 9 digits.
            GridwwContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridww_Selectedindex), 4, 0, ".", "")));
            GridwwContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridww_Allowselection), 1, 0, ".", "")));
            GridwwContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridww_Selectioncolor), 9, 0, ".", "")));
            GridwwContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridww_Allowhovering), 1, 0, ".", "")));
            GridwwContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridww_Hoveringcolor), 9, 0, ".", "")));
            GridwwContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridww_Allowcollapsing), 1, 0, ".", "")));
            GridwwContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridww_Collapsed), 1, 0, ".", "")));
         }
      }

      /// <summary>
      /// Assigns the fixed internal names used as control identifiers, with a "v" prefix on
      /// variable-bound fields. These must be set before StartGridControl25 reads
      /// subGridww_Internalname.
      /// </summary>
      protected void init_default_properties( )
      {
         lblGam_headerww_title_Internalname = "GAM_HEADERWW_TITLE";
         bttGam_headerww_addnew_Internalname = "GAM_HEADERWW_ADDNEW";
         edtavSearch_Internalname = "vSEARCH";
         divCellsearch_Internalname = "CELLSEARCH";
         imgGam_headerww_togglefilters_Internalname = "GAM_HEADERWW_TOGGLEFILTERS";
         divGam_headerww_tableactions_Internalname = "GAM_HEADERWW_TABLEACTIONS";
         divGam_headerww_Internalname = "GAM_HEADERWW";
         edtavDate_Internalname = "vDATE";
         edtavToken_Internalname = "vTOKEN";
         edtavGamuseridentification_Internalname = "vGAMUSERIDENTIFICATION";
         edtavApplicationid_Internalname = "vAPPLICATIONID";
         edtavStatus_Internalname = "vSTATUS";
         edtavBtnrelated_Internalname = "vBTNRELATED";
         edtavBtnkill_Internalname = "vBTNKILL";
         bttGam_pagingww_btnfirst_Internalname = "GAM_PAGINGWW_BTNFIRST";
         bttGam_pagingww_btnprevious_Internalname = "GAM_PAGINGWW_BTNPREVIOUS";
         bttGam_pagingww_btnnext_Internalname = "GAM_PAGINGWW_BTNNEXT";
         tblGam_pagingww_tblpagingbuttons_Internalname = "GAM_PAGINGWW_TBLPAGINGBUTTONS";
         divGam_pagingww_Internalname = "GAM_PAGINGWW";
         edtavCurrentpage_Internalname = "vCURRENTPAGE";
         divTablegridcontainer_Internalname = "TABLEGRIDCONTAINER";
         bttGam_filtersww_hidefilters_Internalname = "GAM_FILTERSWW_HIDEFILTERS";
         edtavUserauthenticateddatefrom_Internalname = "vUSERAUTHENTICATEDDATEFROM";
         edtavUserauthenticateddateto_Internalname = "vUSERAUTHENTICATEDDATETO";
         edtavFiluserguid_Internalname = "vFILUSERGUID";
         edtavFilappid_Internalname = "vFILAPPID";
         cmbavShowsessions_Internalname = "vSHOWSESSIONS";
         cmbavFilauttype_Internalname = "vFILAUTTYPE";
         edtavLastaccessdatefrom_Internalname = "vLASTACCESSDATEFROM";
         edtavLastaccessdateto_Internalname = "vLASTACCESSDATETO";
         edtavFiliniurl_Internalname = "vFILINIURL";
         divGam_filtersww_tablefilters_Internalname = "GAM_FILTERSWW_TABLEFILTERS";
         bttGam_filtersww_clearfilters_Internalname = "GAM_FILTERSWW_CLEARFILTERS";
         bttGam_filtersww_apply_Internalname = "GAM_FILTERSWW_APPLY";
         divGam_filtersww_Internalname = "GAM_FILTERSWW";
         divSectiongrid_Internalname = "SECTIONGRID";
         divMaintable_Internalname = "MAINTABLE";
         // The form gets its name here together with the controls, so it is ready before any
         // rendering.
         Form.Internalname = "FORM";
         subGridww_Internalname = "GRIDWW";
      }

      /// <summary>
      /// Sets every default the rendering code depends on, in order: theme, internal names, then
      /// flags, classes and captions.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("GAMDesignSystem", true);
         // For single-page-app requests, JavaScript output is suppressed while defaults are set
         // and re-enabled at the end. The same condition guards both calls, so they always pair
         // up.
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         // Names come first, so everything after can rely on internal names being present.
         init_default_properties( ) ;
         // Collapsing and selection start disabled, and these values are later sent as the
         // Allowcollapsing and Allowselection properties.
         subGridww_Allowcollapsing = 0;
         subGridww_Allowselection = 0;
         subGridww_Header = "";
         edtavBtnkill_Jsonclick = "";
         edtavBtnkill_Enabled = 1;
         // -1 is not 0, so the kill column starts visible under the header rule in
         // StartGridControl25.
         edtavBtnkill_Visible = -1;
         edtavBtnrelated_Jsonclick = "";
         edtavBtnrelated_Enabled = 1;
         edtavBtnrelated_Visible = -1;
         edtavStatus_Jsonclick = "";
         // Default status class "Attribute". The status header and status column both read it.
         edtavStatus_Class = "Attribute";
         edtavStatus_Enabled = 1;
         edtavApplicationid_Jsonclick = "";
         edtavApplicationid_Enabled = 1;
         edtavGamuseridentification_Jsonclick = "";
         edtavGamuseridentification_Enabled = 1;
         edtavToken_Jsonclick = "";
         edtavToken_Enabled = 1;
         edtavDate_Jsonclick = "";
         edtavDate_Enabled = 1;
         // The grid class and back color style chosen here give the title class "ww__gridTitle" in
         // StartGridControl25.
         subGridww_Class = "ww__grid";
         subGridww_Backcolorstyle = 0;
         // The first, previous and next paging buttons all start enabled.
         bttGam_pagingww_btnnext_Enabled = 1;
         bttGam_pagingww_btnprevious_Enabled = 1;
         bttGam_pagingww_btnfirst_Enabled = 1;
         edtavFiliniurl_Jsonclick = "";
         edtavFiliniurl_Enabled = 1;
         edtavLastaccessdateto_Jsonclick = "";
         edtavLastaccessdateto_Enabled = 1;
         edtavLastaccessdatefrom_Jsonclick = "";
         edtavLastaccessdatefrom_Enabled = 1;
         cmbavFilauttype_Jsonclick = "";
         // Combo boxes hold Enabled on their control objects rather than in separate int fields,
         // so these objects must already exist when this runs.
         cmbavFilauttype.Enabled = 1;
         cmbavShowsessions_Jsonclick = "";
         cmbavShowsessions.Enabled = 1;
         edtavFilappid_Jsonclick = "";
         edtavFilappid_Enabled = 1;
         edtavFiluserguid_Jsonclick = "";
         edtavFiluserguid_Enabled = 1;
         edtavUserauthenticateddateto_Jsonclick = "";
         edtavUserauthenticateddateto_Enabled = 1;
         edtavUserauthenticateddatefrom_Jsonclick = "";
         edtavUserauthenticateddatefrom_Enabled = 1;
         edtavCurrentpage_Jsonclick = "";
         edtavCurrentpage_Enabled = 1;
         // The current-page field starts enabled and visible.
         edtavCurrentpage_Visible = 1;
         // Tooltip and title caption are resolved from localized message keys, so their text
         // follows the current language.
         imgGam_headerww_togglefilters_Tooltiptext = context.GetMessage( "Filters", "");
         edtavSearch_Jsonclick = "";
         edtavSearch_Enabled = 1;
         bttGam_headerww_addnew_Visible = 1;
         lblGam_headerww_title_Caption = context.GetMessage( "GAM_Title", "");
         divMaintable_Visible = 1;
         // Initial class of the filters container, which StartGridControl25 does not read.
         divGam_filtersww_Class = "filters-container";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // 0xFFFFFF sets the form background to white, with text color 0.
         Form.Backcolor = (int)(0xFFFFFF);
         // The form caption is localized through its own message key.
         Form.Caption = context.GetMessage( "GAM_WWSessions", "");
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      /// <summary>
      /// Returning true declares that this page handles Ajax events.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      /// <summary>
      /// Returns the string "Warn" as this page's response setting for a session timeout during an
      /// Ajax call.
      /// </summary>
      public override string AjaxOnSessionTimeout( )
      {
         return "Warn";
      }

   }

}
