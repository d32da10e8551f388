/*
 * Prepares a web panel for creating or updating a dynamic form property on its first load. It
 * reads the form id and version from the web session and checks the form's restrictions. If that
 * check fails, it redirects to a not-authorized page. Otherwise it either builds a new element
 * (insert mode) or loads the existing element and its parent from the incoming dynamic ids. Then
 * it hides helper controls and fills the button-position combo. Almost every variable or property
 * change is followed by an ajax_rsp_assign call, so the client copy of that value stays in step
 * with the server.
 */
namespace GXflow.Programs {
  using System;
  using GeneXus.Reorg;
  using GeneXus.Application;
  using GeneXus.Metadata;
  using GeneXus.Search;
  using GxClasses.Web;
  using GeneXus.Procedure;
  using GeneXus.Utils;
  using GeneXus.Resources;
  using GeneXus.Http;
  using System.Web.SessionState;

  public partial class dynformcreateupdatedynamicproperty2 : GXDataArea, IRequiresSessionState
  {
   /// <summary>
   /// Entry point of the start event: runs E13342 and then checks returnInSub. Nothing follows that
   /// check here, so the check only matters if code is added after it.
   /// </summary>
   protected void GXStart( )
   {
      E13342( ) ;
      if ( returnInSub )
      {
         return  ;
      }
   }

   /// <summary>
   /// Before this routine sets anything else, it derives the parent property id from the incoming
   /// one. If the incoming value contains the whole word gxPopupLevel (for example
   /// "gxPopupLevel=1"), the regex with \b boundaries matches and the parent id becomes empty.
   /// Otherwise the incoming value is copied unchanged.
   /// </summary>
   protected void E13342( )
   {
      /* Start Routine */
      AV18CurrentActionParentPropertyId = (GeneXus.Utils.GxRegex.IsMatch(AV19CurrentActionParentPropertyIdIn,"\\bgxPopupLevel\\b") ? "" : AV19CurrentActionParentPropertyIdIn);
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV18CurrentActionParentPropertyId", AV18CurrentActionParentPropertyId);
      // The parent id field is kept on the form but hidden. Visible is sent to the client as text
      // via LTrimStr with 5 digits and no decimals, so 0 becomes "0".
      edtavCurrentactionparentpropertyid_Visible = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCurrentactionparentpropertyid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCurrentactionparentpropertyid_Visible), 5, 0));
      // Shows the transaction mode and DynId in the status bar so the page's starting state can be
      // seen.
      context.StatusMessage( "DynFormNewDynamicProperty TrnMode = "+AV106TrnMode+", &DynId= "+AV31DynId) ;
      // The session value is trimmed and parsed with "." as the decimal separator. The cast to int
      // then drops any fraction, so "12.7" gives 12. The form version is read the same way just
      // below.
      AV103strTmp = StringUtil.Trim( AV112websession.Get("CreateForm-FormuId"));
      AV64FormuId = (int)(NumberUtil.Val( AV103strTmp, "."));
      // LTrimStr with length 6 and 0 decimals sends the id as a left-trimmed whole number.
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV64FormuId", StringUtil.LTrimStr( (decimal)(AV64FormuId), 6, 0));
      AV103strTmp = StringUtil.Trim( AV112websession.Get("CreateForm-FormuVer"));
      AV65FormuVer = (int)(NumberUtil.Val( AV103strTmp, "."));
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV65FormuVer", StringUtil.LTrimStr( (decimal)(AV65FormuVer), 6, 0));
      // Fetches the restrictions value for this form id and version. The id and version are sent
      // again right after the call, so the client still holds them.
      new dynformgetformrestrictionsvalue(context ).execute(  AV64FormuId,  AV65FormuVer, out  AV30DynFormRestrictionsValue) ;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV64FormuId", StringUtil.LTrimStr( (decimal)(AV64FormuId), 6, 0));
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV65FormuVer", StringUtil.LTrimStr( (decimal)(AV65FormuVer), 6, 0));
      // Turns the restrictions value into the single flag that picks the branch below.
      new dynformmatchrestriction(context ).execute(  AV30DynFormRestrictionsValue, out  AV7IsAuthorized) ;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV7IsAuthorized", AV7IsAuthorized);
      if ( ! AV7IsAuthorized )
      {
         // The redirect does not end the routine. The control hiding after the if/else and the
         // calls to S112 and S122 still run for unauthorized users.
         CallWebObject(formatLink("dynformnotauthorized.aspx") );
         context.wjLocDisableFrm = 1;
      }
      else
      {
         // Only the exact string "INS" takes the insert path. Any other mode, including an empty
         // one, loads an existing element.
         if ( StringUtil.StrCmp(AV106TrnMode, "INS") == 0 )
         {
            // A fresh element starts visible, visible in print and collapsed. The whole element is
            // sent to the client after each flag is set, so the client copy always matches.
            AV35ElementoFormulario = new SdtDynFormDFElem(context);
            AV35ElementoFormulario.gxTpr_Dfelemisvis = true;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35ElementoFormulario", AV35ElementoFormulario);
            AV35ElementoFormulario.gxTpr_Dfelemisvisprt = true;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35ElementoFormulario", AV35ElementoFormulario);
            AV35ElementoFormulario.gxTpr_Dfelemiscolap = true;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35ElementoFormulario", AV35ElementoFormulario);
         }
         else
         {
            // Update path: the property being edited keeps the incoming DynId as its id.
            AV32dynProperty.gxTpr_Id = AV31DynId;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32dynProperty", AV32dynProperty);
            // Resolves the element id and version behind DynId. These two values are the key for
            // the load and inheritance calls below.
            new dynformgetelementidfromdynid(context ).execute(  AV31DynId, out  AV36ElementoId, out  AV54ElementoVer) ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV31DynId", AV31DynId);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV36ElementoId", StringUtil.LTrimStr( (decimal)(AV36ElementoId), 6, 0));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV54ElementoVer", StringUtil.LTrimStr( (decimal)(AV54ElementoVer), 6, 0));
            // The parent item takes the id derived at the start of the routine, which is empty
            // when the popup-level token matched.
            AV33dynPropertyItem.gxTpr_Id = AV18CurrentActionParentPropertyId;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV33dynPropertyItem", AV33dynPropertyItem);
            // Resolves the parent's element id and version from the parent property id, for use in
            // the load below.
            new dynformgetelementidfromdynid(context ).execute(  AV18CurrentActionParentPropertyId, out  AV80ParentDynFormElementId, out  AV81ParentDynFormElementVersion) ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV18CurrentActionParentPropertyId", AV18CurrentActionParentPropertyId);
            // Fills the element by ref, using the form, the element and its parent. The keys are
            // echoed to the client afterwards.
            new dynformsdtdfelemchooseload(context ).execute(  AV64FormuId,  AV65FormuVer,  AV36ElementoId,  AV54ElementoVer,  AV80ParentDynFormElementId,  AV81ParentDynFormElementVersion, ref  AV35ElementoFormulario) ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV64FormuId", StringUtil.LTrimStr( (decimal)(AV64FormuId), 6, 0));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV65FormuVer", StringUtil.LTrimStr( (decimal)(AV65FormuVer), 6, 0));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV36ElementoId", StringUtil.LTrimStr( (decimal)(AV36ElementoId), 6, 0));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV54ElementoVer", StringUtil.LTrimStr( (decimal)(AV54ElementoVer), 6, 0));
            // A temporary seeded with the current inheritance type receives the out value, which
            // is copied back to the variable afterwards. The parent id and version are passed by
            // ref, so this call may change them.
            GXt_char3 = AV29DynFormElementFormInheritageType;
            new dynformgetinheritagetype(context ).execute(  AV64FormuId,  AV65FormuVer,  AV36ElementoId,  AV54ElementoVer, ref  AV80ParentDynFormElementId, ref  AV81ParentDynFormElementVersion, out  GXt_char3) ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV64FormuId", StringUtil.LTrimStr( (decimal)(AV64FormuId), 6, 0));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV65FormuVer", StringUtil.LTrimStr( (decimal)(AV65FormuVer), 6, 0));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV36ElementoId", StringUtil.LTrimStr( (decimal)(AV36ElementoId), 6, 0));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV54ElementoVer", StringUtil.LTrimStr( (decimal)(AV54ElementoVer), 6, 0));
            AV29DynFormElementFormInheritageType = GXt_char3;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV29DynFormElementFormInheritageType", AV29DynFormElementFormInheritageType);
         }
         // Only when authorized, the XML holders and popup helper fields are hidden in both modes.
         // Each one is set to 0 and then pushed to the client as "0".
         edtavFiltroelementoformularioxml_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavFiltroelementoformularioxml_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavFiltroelementoformularioxml_Visible), 5, 0));
         edtavElementoreglasxml_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavElementoreglasxml_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavElementoreglasxml_Visible), 5, 0));
         edtavElementorestriccionxml_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavElementorestriccionxml_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavElementorestriccionxml_Visible), 5, 0));
         edtavPopupfiltroelementoelementoid_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavPopupfiltroelementoelementoid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPopupfiltroelementoelementoid_Visible), 5, 0));
         edtavPopupfiltroelementoelementover_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavPopupfiltroelementoelementover_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPopupfiltroelementoelementover_Visible), 5, 0));
         // The rule-function combo and the has-new checkbox hold Visible on the control object
         // itself, not in a separate field.
         cmbavPopupelementorulefuncion.Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavPopupelementorulefuncion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavPopupelementorulefuncion.Visible), 5, 0));
         edtavPopupelementoruleparametro_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavPopupelementoruleparametro_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPopupelementoruleparametro_Visible), 5, 0));
         edtavPopupelementoruleid_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavPopupelementoruleid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPopupelementoruleid_Visible), 5, 0));
         edtavPopupelementorulecondicionesxml_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavPopupelementorulecondicionesxml_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPopupelementorulecondicionesxml_Visible), 5, 0));
         edtavPopupelementoruleparametrosxml_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavPopupelementoruleparametrosxml_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPopupelementoruleparametrosxml_Visible), 5, 0));
         edtavPopupdynformelementrestrictionid_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavPopupdynformelementrestrictionid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPopupdynformelementrestrictionid_Visible), 5, 0));
         edtavPopupdynformelementrestrictionname_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavPopupdynformelementrestrictionname_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPopupdynformelementrestrictionname_Visible), 5, 0));
         edtavPopupdynformelementrestrictionvalue_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavPopupdynformelementrestrictionvalue_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPopupdynformelementrestrictionvalue_Visible), 5, 0));
         edtavPopuprestrictiondynformelementid_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavPopuprestrictiondynformelementid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPopuprestrictiondynformelementid_Visible), 5, 0));
         edtavPopuprestrictiondynformelementversion_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavPopuprestrictiondynformelementversion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPopuprestrictiondynformelementversion_Visible), 5, 0));
         chkavHasnew.Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavHasnew_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavHasnew.Visible), 5, 0));
         edtavIsauthorized_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavIsauthorized_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavIsauthorized_Visible), 5, 0));
         edtavMaxelementoruleid_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavMaxelementoruleid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavMaxelementoruleid_Visible), 5, 0));
         // The button-position combo gets three items in order: an empty item, then R and L with
         // localized Right and Left captions. The codes R and L are also passed through
         // GetMessage.
         cmbavCtldfelembtnpos.addItem("", context.GetMessage( "GX_EmptyItemText", ""), 0);
         cmbavCtldfelembtnpos.addItem(context.GetMessage( "R", ""), context.GetMessage( "GXWF_RIGHT", ""), 0);
         cmbavCtldfelembtnpos.addItem(context.GetMessage( "L", ""), context.GetMessage( "GXWF_LEFT", ""), 0);
      }
      // From here on the code runs whether or not the user was authorized, hiding the element id
      // and version captions and fields.
      lblTextblockdfelemid_Visible = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTextblockdfelemid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockdfelemid_Visible), 5, 0));
      edtavDynid_Visible = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavDynid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavDynid_Visible), 5, 0));
      lblTextblockdfelemver_Visible = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTextblockdfelemver_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockdfelemver_Visible), 5, 0));
      edtavCtldfelemversion_Visible = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCtldfelemversion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCtldfelemversion_Visible), 5, 0));
      // S112 and S122 run in this order. After each one, returnInSub is checked so the routine
      // stops as soon as a subroutine asks it to return.
      S112( ) ;
      if ( returnInSub )
      {
         return  ;
      }
      S122( ) ;
      if ( returnInSub )
      {
         return  ;
      }
   }
   }
}
