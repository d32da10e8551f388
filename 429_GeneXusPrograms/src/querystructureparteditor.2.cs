/*
 * Writes the opening HTML of the querystructureparteditor web component: the page head, the script
 * references and the start of the body and main form. Work is split on sPrefix. When it is empty,
 * the method writes the title, an optional BASE tag and styles, closes the header, and opens the
 * body and the post-back form. When sPrefix is set, only the script sources are registered. The
 * script set also changes with whether the request comes from a smart device.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.XML;
using System.Xml.Serialization;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class querystructureparteditor : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      protected void RenderHtmlOpenForm( )
      {
         // Page-level head markup is written only when the component has no prefix; with a prefix
         // the method skips straight to registering scripts.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.WriteHtmlText( "<title>") ;
            context.SendWebValue( context.GetMessage( "Query Structure Part Editor", "")) ;
            context.WriteHtmlTextNl( "</title>") ;
            // The BASE tag is emitted only for a non-empty sDynURL, so relative URLs resolve
            // against the page location unless a dynamic URL is present.
            if ( StringUtil.Len( sDynURL) > 0 )
            {
               context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
            }
            // Styles are defined inside the head, before any script is registered and before the
            // header is closed further down.
            define_styles( ) ;
         }
         // Smart devices get the SD-suffixed runtime scripts instead of gxgral.js and gxcfg.js;
         // gxtimezone.js is added in both branches.
         if ( ! context.isSmartDevice( ) )
         {
            context.AddJavascriptSource("gxtimezone.js", "?"+context.GetBuildNumber( 78801));
            context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 78801));
            // Unlike its neighbours, this script gets a fixed literal query string rather than one
            // built from GetBuildNumber.
            context.AddJavascriptSource("gxcfg.js", "?201492619203598");
         }
         else
         {
            context.AddJavascriptSource("gxtimezone.js", "?"+context.GetBuildNumber( 78801));
            context.AddJavascriptSource("gxapiSD.js", "?"+context.GetBuildNumber( 78801));
            context.AddJavascriptSource("gxfxSD.js", "?"+context.GetBuildNumber( 78801));
            context.AddJavascriptSource("gxhtmlSD.js", "?"+context.GetBuildNumber( 78801));
            context.AddJavascriptSource("gxtypesSD.js", "?"+context.GetBuildNumber( 78801));
            context.AddJavascriptSource("gxpopupSD.js", "?"+context.GetBuildNumber( 78801));
            context.AddJavascriptSource("gxfrmutlSD.js", "?"+context.GetBuildNumber( 78801));
            context.AddJavascriptSource("gxgridSD.js", "?"+context.GetBuildNumber( 78801));
            context.AddJavascriptSource("JavaScripTableSD.js", "?"+context.GetBuildNumber( 78801));
            context.AddJavascriptSource("rijndaelSD.js", "?"+context.GetBuildNumber( 78801));
            context.AddJavascriptSource("gxgralSD.js", "?"+context.GetBuildNumber( 78801));
         }
         // Each ExtJS pair registers the base adapter before ext-all.js, and every repetition
         // keeps that order.
         context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
         context.AddJavascriptSource("Shared/ext/ext-all.js", "");
         context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
         context.AddJavascriptSource("Shared/ext/ext-all.js", "");
         context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
         context.AddJavascriptSource("Shared/ext/ext-all.js", "");
         context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
         context.AddJavascriptSource("Shared/ext/ext-all.js", "");
         context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
         context.AddJavascriptSource("Shared/ext/ext-all.js", "");
         context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
         context.AddJavascriptSource("Shared/ext/ext-all.js", "");
         context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
         context.AddJavascriptSource("Shared/ext/ext-all.js", "");
         context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
         context.AddJavascriptSource("Shared/ext/ext-all.js", "");
         context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
         context.AddJavascriptSource("Shared/ext/ext-all.js", "");
         context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
         context.AddJavascriptSource("Shared/ext/ext-all.js", "");
         context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
         context.AddJavascriptSource("Shared/ext/ext-all.js", "");
         // The renderer scripts for the user controls used on the page follow: ExpandForm, Split,
         // DropSector, GXplorerDiv and CommandDispatcher. Every DropSectorRender.js is preceded
         // immediately by DropSector/dd.js.
         context.AddJavascriptSource("ExpandForm/ExpandFormRender.js", "");
         context.AddJavascriptSource("Split/SplitRender.js", "");
         context.AddJavascriptSource("Split/SplitRender.js", "");
         context.AddJavascriptSource("Split/SplitRender.js", "");
         context.AddJavascriptSource("DropSector/dd.js", "");
         context.AddJavascriptSource("DropSector/DropSectorRender.js", "");
         context.AddJavascriptSource("Split/SplitRender.js", "");
         context.AddJavascriptSource("DropSector/dd.js", "");
         context.AddJavascriptSource("DropSector/DropSectorRender.js", "");
         context.AddJavascriptSource("Split/SplitRender.js", "");
         context.AddJavascriptSource("DropSector/dd.js", "");
         context.AddJavascriptSource("DropSector/DropSectorRender.js", "");
         context.AddJavascriptSource("Split/SplitRender.js", "");
         context.AddJavascriptSource("DropSector/dd.js", "");
         context.AddJavascriptSource("DropSector/DropSectorRender.js", "");
         context.AddJavascriptSource("DropSector/dd.js", "");
         context.AddJavascriptSource("DropSector/DropSectorRender.js", "");
         context.AddJavascriptSource("Split/SplitRender.js", "");
         context.AddJavascriptSource("DropSector/dd.js", "");
         context.AddJavascriptSource("DropSector/DropSectorRender.js", "");
         context.AddJavascriptSource("Split/SplitRender.js", "");
         context.AddJavascriptSource("DropSector/dd.js", "");
         context.AddJavascriptSource("DropSector/DropSectorRender.js", "");
         context.AddJavascriptSource("DropSector/dd.js", "");
         context.AddJavascriptSource("DropSector/DropSectorRender.js", "");
         context.AddJavascriptSource("GXplorerDiv/GXplorerDIVRender.js", "");
         context.AddJavascriptSource("DropSector/dd.js", "");
         context.AddJavascriptSource("DropSector/DropSectorRender.js", "");
         context.AddJavascriptSource("DropSector/dd.js", "");
         context.AddJavascriptSource("DropSector/DropSectorRender.js", "");
         context.AddJavascriptSource("DropSector/dd.js", "");
         context.AddJavascriptSource("DropSector/DropSectorRender.js", "");
         context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
         // This second prefix check comes after all script registration, so the header is closed
         // only once every source has been added.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.CloseHtmlHeader();
            // Keyboard events on the body are routed to the gx.evt handlers; keydown calls
            // onkeypress with a null event.
            FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,false,false)\" onkeydown=\"gx.evt.onkeypress(null,false,false)\"";
            context.WriteHtmlText( "<body") ;
            // The body starts fully transparent through both the -moz-opacity and the opacity
            // style properties.
            context.WriteHtmlText( " class=\"Form\" " + " style=\"-moz-opacity:0;opacity:0;") ;
            context.WriteHtmlText( "\""+FormProcess+">") ;
            context.skipLines(1);
            // The form posts back to querystructureparteditor.aspx with two comma-separated,
            // URL-encoded parameters: AV128CreatedInRuntime as a boolean string, then
            // AV136LastDropSectorNodeId. For example, a node id of 7 makes the action end in ",7".
            // onsubmit uses gx.csv.validForm, but if that call throws, the form submits anyway.
            context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" class=\"Form\" novalidate action=\""+formatLink("querystructureparteditor.aspx")+"?"+UrlEncode(StringUtil.BoolToStr(AV128CreatedInRuntime))+","+UrlEncode(""+AV136LastDropSectorNodeId)+"\">") ;
            // Three hidden event fields (_EventName, _EventGridId, _EventRowId) are written empty
            // inside the form. The form element itself is not closed in this method.
            GxWebStd.gx_hidden_field( context, "_EventName", "");
            GxWebStd.gx_hidden_field( context, "_EventGridId", "");
            GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         }
      }
   }

}
