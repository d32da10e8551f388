/*
 * Serves the Ajax side of a partial web page class that edits one record with three grids. The
 * three newrow methods each render rows from the current grid index up to the grid's row count and
 * return the grid container as JSON. init_web_controls names the combo controls and coerces their
 * bound values into valid options before each row is rendered. The Valid_ methods check one field
 * on the server, mostly through database cursors 63 and 64 on pr_default, and report missing
 * references through GX_msglist and AnyError. InitializeDynEvents maps client events to these
 * handlers, and cleanup flushes output, then closes cursors and connections.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Programs;
using GeneXus.Programs.wwpbaseobjects;
namespace GeneXus.Programs {
   public partial class garneren : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Renders the rows of the Gridlevel_adicional grid for an Ajax request, then writes the
      /// container as JSON. The loop runs from nGXsfl_320_idx through nRC_GXsfl_320, inclusive.
      /// Each pass runs the page-wide standalone steps, then the 0G107 ones, resets the controls
      /// and sends one row. If the start index is already above the count, no row is sent, but the
      /// container JSON is still written.
      /// </summary>
      protected void gxnrGridlevel_adicional_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         // Gx_mode is set before the loop so that every standalone step and row sent below sees
         // mode "INS". AssignAttri also records the value in the response.
         Gx_mode = "INS";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         // Called here for the starting index, and again after each increment, so each row uses
         // the current index.
         SubsflControlProps_320107( ) ;
         while ( nGXsfl_320_idx <= nRC_GXsfl_320 )
         {
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            standaloneNotModal0G107( ) ;
            standaloneModal0G107( ) ;
            init_web_controls( ) ;
            dynload_actions( ) ;
            SendRow0G107( ) ;
            nGXsfl_320_idx = nGXsfl_320_idx+1;
            // Keeps the string index in step with the numeric one, as four digits with leading
            // zeros. For example, index 7 becomes LTrimStr "7", and PadL turns that into "0007".
            sGXsfl_320_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_320_idx), 4, 0), 4, "0");
            SubsflControlProps_320107( ) ;
         }
         // Sent once, after all rows, so the client gets the whole grid container in a single JSON
         // reply.
         AddString( context.httpAjaxContext.getJSONContainerResponse( Gridlevel_adicionalContainer)) ;
         /* End function gxnrGridlevel_adicional_newrow */
      }

      /// <summary>
      /// Same sequence as gxnrGridlevel_adicional_newrow, but for the Gridlevel_meson grid. It uses
      /// the 329 index and count fields and the 0G108 standalone and SendRow steps.
      /// </summary>
      protected void gxnrGridlevel_meson_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         Gx_mode = "INS";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         SubsflControlProps_329108( ) ;
         while ( nGXsfl_329_idx <= nRC_GXsfl_329 )
         {
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            standaloneNotModal0G108( ) ;
            standaloneModal0G108( ) ;
            init_web_controls( ) ;
            dynload_actions( ) ;
            SendRow0G108( ) ;
            nGXsfl_329_idx = nGXsfl_329_idx+1;
            // Example: index 12 becomes "0012". The numeric and string indexes must change
            // together, or the row controls will not match the row number.
            sGXsfl_329_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_329_idx), 4, 0), 4, "0");
            SubsflControlProps_329108( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( Gridlevel_mesonContainer)) ;
         /* End function gxnrGridlevel_meson_newrow */
      }

      /// <summary>
      /// Same sequence again, for the Gridlevel_todos grid. It uses the 339 index and count fields
      /// and the 0G109 steps.
      /// </summary>
      protected void gxnrGridlevel_todos_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         Gx_mode = "INS";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         SubsflControlProps_339109( ) ;
         while ( nGXsfl_339_idx <= nRC_GXsfl_339 )
         {
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            standaloneNotModal0G109( ) ;
            standaloneModal0G109( ) ;
            init_web_controls( ) ;
            dynload_actions( ) ;
            SendRow0G109( ) ;
            nGXsfl_339_idx = nGXsfl_339_idx+1;
            sGXsfl_339_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_339_idx), 4, 0), 4, "0");
            SubsflControlProps_339109( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( Gridlevel_todosContainer)) ;
         /* End function gxnrGridlevel_todos_newrow */
      }

      /// <summary>
      /// Runs once per rendered row in the newrow loops, so the combo setup and value coercion here
      /// repeat for every row.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbINT_OT_Tipo.Name = "INT_OT_TIPO";
         cmbINT_OT_Tipo.WebTags = "";
         // Only coerces A444INT_OT_Tipo when the combo has options. With no items, the stored
         // value is left as it is. Setting n444INT_OT_Tipo to false marks the attribute as holding
         // a value.
         if ( cmbINT_OT_Tipo.ItemCount > 0 )
         {
            A444INT_OT_Tipo = cmbINT_OT_Tipo.getValidValue(A444INT_OT_Tipo);
            n444INT_OT_Tipo = false;
            AssignAttri("", false, "A444INT_OT_Tipo", A444INT_OT_Tipo);
         }
         // dynOTDestinosID only gets its name and tags here. Its options and value are handled in
         // Valid_Tbcountry.
         dynOTDestinosID.Name = "OTDESTINOSID";
         dynOTDestinosID.WebTags = "";
         cmbINT_POSTCarAdvisor.Name = "INT_POSTCARADVISOR";
         cmbINT_POSTCarAdvisor.WebTags = "";
         // These three options define the allowed codes 0, 1 and 2 for A967INT_POSTCarAdvisor.
         cmbINT_POSTCarAdvisor.addItem("0", "No ha Enviado", 0);
         cmbINT_POSTCarAdvisor.addItem("1", "Se Evio", 0);
         cmbINT_POSTCarAdvisor.addItem("2", "No Cumple", 0);
         if ( cmbINT_POSTCarAdvisor.ItemCount > 0 )
         {
            // Converts the short to a one-digit string, lets the combo map it to a valid option,
            // then parses it back with "." as the decimal separator. For example, 2 becomes "2",
            // stays "2" as a listed value, and parses back to 2. The width of 1 assumes a
            // single-digit code, as the three options above are.
            A967INT_POSTCarAdvisor = (short)(NumberUtil.Val( cmbINT_POSTCarAdvisor.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A967INT_POSTCarAdvisor), 1, 0))), "."));
            n967INT_POSTCarAdvisor = false;
            AssignAttri("", false, "A967INT_POSTCarAdvisor", StringUtil.Str( (decimal)(A967INT_POSTCarAdvisor), 1, 0));
         }
      }

      /// <summary>
      /// Each of these four predicates tests Gx_mode with StrCmp against one exact mode string:
      /// "INS", "DLT", "UPD" or "DSP". Any other value makes all four return false.
      /// </summary>
      protected bool IsIns( )
      {
         return StringUtil.StrCmp( Gx_mode, "INS") == 0 ;
      }

      protected bool IsDlt( )
      {
         return StringUtil.StrCmp( Gx_mode, "DLT") == 0 ;
      }

      protected bool IsUpd( )
      {
         return StringUtil.StrCmp( Gx_mode, "UPD") == 0 ;
      }

      protected bool IsDsp( )
      {
         return StringUtil.StrCmp( Gx_mode, "DSP") == 0 ;
      }

      /// <summary>
      /// Handles VALID_TBCOUNTRY. It first reads the destination combo's current text into
      /// A989OTDestinosID, then refreshes the combo's options for the current A1tbCountry. After
      /// that it makes the selected value fit the refreshed options and sends both the value and
      /// the option list back to the client.
      /// </summary>
      public void Valid_Tbcountry( )
      {
         n989OTDestinosID = false;
         // Parses the combo text with "." as the decimal separator and casts the result to short.
         // For example, "15" becomes 15.
         A989OTDestinosID = (short)(NumberUtil.Val( dynOTDestinosID.CurrentValue, "."));
         n989OTDestinosID = false;
         /*  Sending validation outputs */
         GXAOTDESTINOSID_html0G103( A1tbCountry) ;
         dynload_actions( ) ;
         // With the refreshed options in place, the value is snapped to a valid one. It is printed
         // with width 4 and trimmed first, so 15 is looked up as "15".
         if ( dynOTDestinosID.ItemCount > 0 )
         {
            A989OTDestinosID = (short)(NumberUtil.Val( dynOTDestinosID.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A989OTDestinosID), 4, 0))), "."));
            n989OTDestinosID = false;
         }
         if ( context.isAjaxRequest( ) )
         {
            // Only an Ajax request gets the combo text reset at this point. The later assignment
            // sets it in every case.
            dynOTDestinosID.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A989OTDestinosID), 4, 0));
         }
         // NToC with width 4 and no thousands separator. LTrim drops the left padding before the
         // value is recorded for the client.
         AssignAttri("", false, "A989OTDestinosID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A989OTDestinosID), 4, 0, ".", "")));
         dynOTDestinosID.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A989OTDestinosID), 4, 0));
         // Sends the rebuilt option list, so the client's combo matches the options loaded for the
         // current country.
         AssignProp("", false, dynOTDestinosID_Internalname, "Values", dynOTDestinosID.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Handles VALID_CCSCODIGO by looking up the country, group and code triple through cursor
      /// 63. Before that, it reloads A989OTDestinosID from the combo, as the other handlers do.
      /// </summary>
      public void Valid_Ccscodigo( )
      {
         n989OTDestinosID = false;
         A989OTDestinosID = (short)(NumberUtil.Val( dynOTDestinosID.CurrentValue, "."));
         n989OTDestinosID = false;
         // The parameter order must match cursor 63's definition: country, then group ID, then
         // code. The event metadata for VALID_CCSCODIGO sends A2VELRANEXGrupoID and
         // A3VELRANEXCodigo to supply the last two.
         pr_default.execute(63, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo});
         // Status 101 is the case treated as a missing record. It adds a ForeignKeyNotFound
         // message on CCSCODIGO, sets AnyError and moves focus to the country field.
         if ( (pr_default.getStatus(63) == 101) )
         {
            GX_msglist.addItem("No existe 'Lista'.", "ForeignKeyNotFound", 1, "CCSCODIGO");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
         }
         // The cursor is closed whether the lookup found a row or not, so the next validation can
         // run it again.
         pr_default.close(63);
         dynload_actions( ) ;
      }

      /// <summary>
      /// Handles VALID_OTDESTINOSID by checking the country and destination pair through cursor 64.
      /// The null flag is passed along with the ID.
      /// </summary>
      public void Valid_Otdestinosid( )
      {
         n989OTDestinosID = false;
         A989OTDestinosID = (short)(NumberUtil.Val( dynOTDestinosID.CurrentValue, "."));
         n989OTDestinosID = false;
         pr_default.execute(64, new Object[] {A1tbCountry, n989OTDestinosID, A989OTDestinosID});
         if ( (pr_default.getStatus(64) == 101) )
         {
            // A not-found result is reported only when the country is non-blank and the ID is
            // non-zero. A blank country or a zero ID passes without an error. For example, country
            // "CL" with ID 0 raises nothing, while "CL" with ID 5 and no matching row does.
            if ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry))||(0==A989OTDestinosID)) ) )
            {
               GX_msglist.addItem("No existe 'Tipos OTDestinos'.", "ForeignKeyNotFound", 1, "OTDESTINOSID");
               AnyError = 1;
               GX_FocusControl = edttbCountry_Internalname;
            }
         }
         // Closed on both outcomes, like cursor 63 in Valid_Ccscodigo.
         pr_default.close(64);
         dynload_actions( ) ;
      }

      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      public override void InitializeDynEvents( )
      {
         // Each event is registered in two calls under the same name. The first call opens the
         // descriptor with the handler and iparms. The second appends oparms and the closing
         // brace, so the pair must stay adjacent and in this order. ENTER posts the form and takes
         // the hashed AV key variables, with pic giving each field's edit mask, for example
         // 'ZZZZZ9' for the six-digit code.
         setEventMetadata("ENTER","{handler:'UserMainFullajax',iparms:[{postForm:true},{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV7tbCountry',fld:'vTBCOUNTRY',pic:'',hsh:true},{av:'AV8VELRANEXGrupoID',fld:'vCCSGRUPOID',pic:'',hsh:true},{av:'AV9VELRANEXCodigo',fld:'vCCSCODIGO',pic:'ZZZZZ9',hsh:true},{av:'AV29INT_Agente',fld:'vINT_AGENTE',pic:'ZZZZZ9',hsh:true},{av:'AV10INT_TipoDocto',fld:'vINT_TIPODOCTO',pic:'',hsh:true},{av:'AV11INT_Numero',fld:'vINT_NUMERO',pic:'',hsh:true},{av:'AV12INT_Rut',fld:'vINT_RUT',pic:'',hsh:true},{av:'A1tbCountry',fld:'TBCOUNTRY',pic:''},{av:'dynOTDestinosID'},{av:'A989OTDestinosID',fld:'OTDESTINOSID',pic:'ZZZ9'}]");
         setEventMetadata("ENTER",",oparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:''},{av:'dynOTDestinosID'},{av:'A989OTDestinosID',fld:'OTDESTINOSID',pic:'ZZZ9'}]}");
         // REFRESH takes the same hashed inputs as ENTER, plus AV16TrnContext, but does not post
         // the form.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV16TrnContext',fld:'vTRNCONTEXT',pic:'',hsh:true},{av:'AV7tbCountry',fld:'vTBCOUNTRY',pic:'',hsh:true},{av:'AV8VELRANEXGrupoID',fld:'vCCSGRUPOID',pic:'',hsh:true},{av:'AV9VELRANEXCodigo',fld:'vCCSCODIGO',pic:'ZZZZZ9',hsh:true},{av:'AV29INT_Agente',fld:'vINT_AGENTE',pic:'ZZZZZ9',hsh:true},{av:'AV10INT_TipoDocto',fld:'vINT_TIPODOCTO',pic:'',hsh:true},{av:'AV11INT_Numero',fld:'vINT_NUMERO',pic:'',hsh:true},{av:'AV12INT_Rut',fld:'vINT_RUT',pic:'',hsh:true},{av:'A1tbCountry',fld:'TBCOUNTRY',pic:''},{av:'dynOTDestinosID'},{av:'A989OTDestinosID',fld:'OTDESTINOSID',pic:'ZZZ9'}]");
         setEventMetadata("REFRESH",",oparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:''},{av:'dynOTDestinosID'},{av:'A989OTDestinosID',fld:'OTDESTINOSID',pic:'ZZZ9'}]}");
         // AFTER TRN runs handler E120G2 with the mode, the transaction context and the country
         // and destination fields.
         setEventMetadata("AFTER TRN","{handler:'E120G2',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV16TrnContext',fld:'vTRNCONTEXT',pic:'',hsh:true},{av:'A1tbCountry',fld:'TBCOUNTRY',pic:''},{av:'dynOTDestinosID'},{av:'A989OTDestinosID',fld:'OTDESTINOSID',pic:'ZZZ9'}]");
         setEventMetadata("AFTER TRN",",oparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:''},{av:'dynOTDestinosID'},{av:'A989OTDestinosID',fld:'OTDESTINOSID',pic:'ZZZ9'}]}");
         // From here on, each field validation event sends A1tbCountry, the destination combo and
         // A989OTDestinosID in, and returns the same three. This lets any validation refresh the
         // combo.
         setEventMetadata("VALID_TBCOUNTRY","{handler:'Valid_Tbcountry',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:''},{av:'dynOTDestinosID'},{av:'A989OTDestinosID',fld:'OTDESTINOSID',pic:'ZZZ9'}]");
         setEventMetadata("VALID_TBCOUNTRY",",oparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:''},{av:'dynOTDestinosID'},{av:'A989OTDestinosID',fld:'OTDESTINOSID',pic:'ZZZ9'}]}");
         setEventMetadata("VALID_CCSGRUPOID","{handler:'Valid_Ccsgrupoid',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:''},{av:'dynOTDestinosID'},{av:'A989OTDestinosID',fld:'OTDESTINOSID',pic:'ZZZ9'}]");
         setEventMetadata("VALID_CCSGRUPOID",",oparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:''},{av:'dynOTDestinosID'},{av:'A989OTDestinosID',fld:'OTDESTINOSID',pic:'ZZZ9'}]}");
         // The only validation event that also sends the group ID and code, which Valid_Ccscodigo
         // needs as the second and third parameters of cursor 63.
         setEventMetadata("VALID_CCSCODIGO","{handler:'Valid_Ccscodigo',iparms:[{av:'A2VELRANEXGrupoID',fld:'CCSGRUPOID',pic:''},{av:'A3VELRANEXCodigo',fld:'CCSCODIGO',pic:'ZZZZZ9'},{av:'A1tbCountry',fld:'TBCOUNTRY',pic:''},{av:'dynOTDestinosID'},{av:'A989OTDestinosID',fld:'OTDESTINOSID',pic:'ZZZ9'}]");
         setEventMetadata("VALID_CCSCODIGO",",oparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:''},{av:'dynOTDestinosID'},{av:'A989OTDestinosID',fld:'OTDESTINOSID',pic:'ZZZ9'}]}");
         setEventMetadata("VALID_INT_AGENTE","{handler:'Valid_Int_agente',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:''},{av:'dynOTDestinosID'},{av:'A989OTDestinosID',fld:'OTDESTINOSID',pic:'ZZZ9'}]");
         setEventMetadata("VALID_INT_AGENTE",",oparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:''},{av:'dynOTDestinosID'},{av:'A989OTDestinosID',fld:'OTDESTINOSID',pic:'ZZZ9'}]}");
         setEventMetadata("VALID_INT_TIPODOCTO","{handler:'Valid_Int_tipodocto',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:''},{av:'dynOTDestinosID'},{av:'A989OTDestinosID',fld:'OTDESTINOSID',pic:'ZZZ9'}]");
         setEventMetadata("VALID_INT_TIPODOCTO",",oparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:''},{av:'dynOTDestinosID'},{av:'A989OTDestinosID',fld:'OTDESTINOSID',pic:'ZZZ9'}]}");
         setEventMetadata("VALID_INT_NUMERO","{handler:'Valid_Int_numero',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:''},{av:'dynOTDestinosID'},{av:'A989OTDestinosID',fld:'OTDESTINOSID',pic:'ZZZ9'}]");
         setEventMetadata("VALID_INT_NUMERO",",oparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:''},{av:'dynOTDestinosID'},{av:'A989OTDestinosID',fld:'OTDESTINOSID',pic:'ZZZ9'}]}");
         setEventMetadata("VALID_INT_RUT","{handler:'Valid_Int_rut',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:''},{av:'dynOTDestinosID'},{av:'A989OTDestinosID',fld:'OTDESTINOSID',pic:'ZZZ9'}]");
         setEventMetadata("VALID_INT_RUT",",oparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:''},{av:'dynOTDestinosID'},{av:'A989OTDestinosID',fld:'OTDESTINOSID',pic:'ZZZ9'}]}");
         setEventMetadata("VALID_INT_CORREO","{handler:'Valid_Int_correo',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:''},{av:'dynOTDestinosID'},{av:'A989OTDestinosID',fld:'OTDESTINOSID',pic:'ZZZ9'}]");
         setEventMetadata("VALID_INT_CORREO",",oparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:''},{av:'dynOTDestinosID'},{av:'A989OTDestinosID',fld:'OTDESTINOSID',pic:'ZZZ9'}]}");
         setEventMetadata("VALID_INT_FECHACREACION","{handler:'Valid_Int_fechacreacion',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:''},{av:'dynOTDestinosID'},{av:'A989OTDestinosID',fld:'OTDESTINOSID',pic:'ZZZ9'}]");
         setEventMetadata("VALID_INT_FECHACREACION",",oparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:''},{av:'dynOTDestinosID'},{av:'A989OTDestinosID',fld:'OTDESTINOSID',pic:'ZZZ9'}]}");
         setEventMetadata("VALID_INT_TGT_AAK","{handler:'Valid_Int_tgt_aak',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:''},{av:'dynOTDestinosID'},{av:'A989OTDestinosID',fld:'OTDESTINOSID',pic:'ZZZ9'}]");
         setEventMetadata("VALID_INT_TGT_AAK",",oparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:''},{av:'dynOTDestinosID'},{av:'A989OTDestinosID',fld:'OTDESTINOSID',pic:'ZZZ9'}]}");
         setEventMetadata("VALID_INT_SIIFECHA","{handler:'Valid_Int_siifecha',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:''},{av:'dynOTDestinosID'},{av:'A989OTDestinosID',fld:'OTDESTINOSID',pic:'ZZZ9'}]");
         setEventMetadata("VALID_INT_SIIFECHA",",oparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:''},{av:'dynOTDestinosID'},{av:'A989OTDestinosID',fld:'OTDESTINOSID',pic:'ZZZ9'}]}");
         // Binds the destination field's validation to Valid_Otdestinosid. Its inputs are the same
         // country and ID that cursor 64 receives.
         setEventMetadata("VALID_OTDESTINOSID","{handler:'Valid_Otdestinosid',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:''},{av:'dynOTDestinosID'},{av:'A989OTDestinosID',fld:'OTDESTINOSID',pic:'ZZZ9'}]");
         setEventMetadata("VALID_OTDESTINOSID",",oparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:''},{av:'dynOTDestinosID'},{av:'A989OTDestinosID',fld:'OTDESTINOSID',pic:'ZZZ9'}]}");
         setEventMetadata("VALID_INT_OT_FECHACIERRE","{handler:'Valid_Int_ot_fechacierre',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:''},{av:'dynOTDestinosID'},{av:'A989OTDestinosID',fld:'OTDESTINOSID',pic:'ZZZ9'}]");
         setEventMetadata("VALID_INT_OT_FECHACIERRE",",oparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:''},{av:'dynOTDestinosID'},{av:'A989OTDestinosID',fld:'OTDESTINOSID',pic:'ZZZ9'}]}");
         setEventMetadata("VALID_INT_UPLOADFECHA","{handler:'Valid_Int_uploadfecha',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:''},{av:'dynOTDestinosID'},{av:'A989OTDestinosID',fld:'OTDESTINOSID',pic:'ZZZ9'}]");
         setEventMetadata("VALID_INT_UPLOADFECHA",",oparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:''},{av:'dynOTDestinosID'},{av:'A989OTDestinosID',fld:'OTDESTINOSID',pic:'ZZZ9'}]}");
         setEventMetadata("VALID_INT_MO_CODIGO","{handler:'Valid_Int_mo_codigo',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:''},{av:'dynOTDestinosID'},{av:'A989OTDestinosID',fld:'OTDESTINOSID',pic:'ZZZ9'}]");
         setEventMetadata("VALID_INT_MO_CODIGO",",oparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:''},{av:'dynOTDestinosID'},{av:'A989OTDestinosID',fld:'OTDESTINOSID',pic:'ZZZ9'}]}");
         // Registered under the event name "NULL" with handler Valid_Int_mo_valor. The following
         // *_valor handlers and Valid_Int_all_mecanico use that same name.
         setEventMetadata("NULL","{handler:'Valid_Int_mo_valor',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:''},{av:'dynOTDestinosID'},{av:'A989OTDestinosID',fld:'OTDESTINOSID',pic:'ZZZ9'}]");
         setEventMetadata("NULL",",oparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:''},{av:'dynOTDestinosID'},{av:'A989OTDestinosID',fld:'OTDESTINOSID',pic:'ZZZ9'}]}");
         setEventMetadata("VALID_INT_REP_TIPO","{handler:'Valid_Int_rep_tipo',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:''},{av:'dynOTDestinosID'},{av:'A989OTDestinosID',fld:'OTDESTINOSID',pic:'ZZZ9'}]");
         setEventMetadata("VALID_INT_REP_TIPO",",oparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:''},{av:'dynOTDestinosID'},{av:'A989OTDestinosID',fld:'OTDESTINOSID',pic:'ZZZ9'}]}");
         setEventMetadata("VALID_INT_REP_CODIGO","{handler:'Valid_Int_rep_codigo',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:''},{av:'dynOTDestinosID'},{av:'A989OTDestinosID',fld:'OTDESTINOSID',pic:'ZZZ9'}]");
         setEventMetadata("VALID_INT_REP_CODIGO",",oparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:''},{av:'dynOTDestinosID'},{av:'A989OTDestinosID',fld:'OTDESTINOSID',pic:'ZZZ9'}]}");
         setEventMetadata("NULL","{handler:'Valid_Int_rep_valor',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:''},{av:'dynOTDestinosID'},{av:'A989OTDestinosID',fld:'OTDESTINOSID',pic:'ZZZ9'}]");
         setEventMetadata("NULL",",oparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:''},{av:'dynOTDestinosID'},{av:'A989OTDestinosID',fld:'OTDESTINOSID',pic:'ZZZ9'}]}");
         setEventMetadata("VALID_INT_LUB_CODIGO","{handler:'Valid_Int_lub_codigo',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:''},{av:'dynOTDestinosID'},{av:'A989OTDestinosID',fld:'OTDESTINOSID',pic:'ZZZ9'}]");
         setEventMetadata("VALID_INT_LUB_CODIGO",",oparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:''},{av:'dynOTDestinosID'},{av:'A989OTDestinosID',fld:'OTDESTINOSID',pic:'ZZZ9'}]}");
         setEventMetadata("NULL","{handler:'Valid_Int_lub_valor',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:''},{av:'dynOTDestinosID'},{av:'A989OTDestinosID',fld:'OTDESTINOSID',pic:'ZZZ9'}]");
         setEventMetadata("NULL",",oparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:''},{av:'dynOTDestinosID'},{av:'A989OTDestinosID',fld:'OTDESTINOSID',pic:'ZZZ9'}]}");
         setEventMetadata("VALID_INT_ADI_CODIGO","{handler:'Valid_Int_adi_codigo',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:''},{av:'dynOTDestinosID'},{av:'A989OTDestinosID',fld:'OTDESTINOSID',pic:'ZZZ9'}]");
         setEventMetadata("VALID_INT_ADI_CODIGO",",oparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:''},{av:'dynOTDestinosID'},{av:'A989OTDestinosID',fld:'OTDESTINOSID',pic:'ZZZ9'}]}");
         setEventMetadata("NULL","{handler:'Valid_Int_adi_valor',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:''},{av:'dynOTDestinosID'},{av:'A989OTDestinosID',fld:'OTDESTINOSID',pic:'ZZZ9'}]");
         setEventMetadata("NULL",",oparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:''},{av:'dynOTDestinosID'},{av:'A989OTDestinosID',fld:'OTDESTINOSID',pic:'ZZZ9'}]}");
         setEventMetadata("VALID_INT_MES_TIPO","{handler:'Valid_Int_mes_tipo',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:''},{av:'dynOTDestinosID'},{av:'A989OTDestinosID',fld:'OTDESTINOSID',pic:'ZZZ9'}]");
         setEventMetadata("VALID_INT_MES_TIPO",",oparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:''},{av:'dynOTDestinosID'},{av:'A989OTDestinosID',fld:'OTDESTINOSID',pic:'ZZZ9'}]}");
         setEventMetadata("VALID_INT_MES_CODIGO","{handler:'Valid_Int_mes_codigo',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:''},{av:'dynOTDestinosID'},{av:'A989OTDestinosID',fld:'OTDESTINOSID',pic:'ZZZ9'}]");
         setEventMetadata("VALID_INT_MES_CODIGO",",oparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:''},{av:'dynOTDestinosID'},{av:'A989OTDestinosID',fld:'OTDESTINOSID',pic:'ZZZ9'}]}");
         setEventMetadata("NULL","{handler:'Valid_Int_mes_valor',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:''},{av:'dynOTDestinosID'},{av:'A989OTDestinosID',fld:'OTDESTINOSID',pic:'ZZZ9'}]");
         setEventMetadata("NULL",",oparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:''},{av:'dynOTDestinosID'},{av:'A989OTDestinosID',fld:'OTDESTINOSID',pic:'ZZZ9'}]}");
         setEventMetadata("VALID_INT_ALL_LINEA","{handler:'Valid_Int_all_linea',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:''},{av:'dynOTDestinosID'},{av:'A989OTDestinosID',fld:'OTDESTINOSID',pic:'ZZZ9'}]");
         setEventMetadata("VALID_INT_ALL_LINEA",",oparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:''},{av:'dynOTDestinosID'},{av:'A989OTDestinosID',fld:'OTDESTINOSID',pic:'ZZZ9'}]}");
         setEventMetadata("NULL","{handler:'Valid_Int_all_mecanico',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:''},{av:'dynOTDestinosID'},{av:'A989OTDestinosID',fld:'OTDESTINOSID',pic:'ZZZ9'}]");
         setEventMetadata("NULL",",oparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:''},{av:'dynOTDestinosID'},{av:'A989OTDestinosID',fld:'OTDESTINOSID',pic:'ZZZ9'}]}");
      }

      /// <summary>
      /// Flushes buffered output before closing cursors. Connections are closed only when IsMain is
      /// set, so a non-main page leaves them open.
      /// </summary>
      public override void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      /// <summary>
      /// Closes a fixed set of cursors on pr_default: the odd numbers 1 through 13, plus 63 and 64,
      /// which the validation handlers above use.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
         pr_default.close(3);
         pr_default.close(5);
         pr_default.close(7);
         pr_default.close(9);
         pr_default.close(11);
         pr_default.close(13);
         pr_default.close(63);
         pr_default.close(64);
      }

   }

}
