/*
 * Renders one row of the preferences grid of a web component and adds it to the grid container,
 * then writes a hidden hash for that row. sendrow_348 picks the row's CSS class and background
 * from the back-color style. It emits the row's cells: description, id, three flags, four
 * alternative value controls and a default image. When the container is wrapped it also writes the
 * raw HTML tags, then it adds the row and advances the shared row index. sendsecurityrow_348
 * hashes the formatted id and flag values with a key taken from the session cookie. It must run
 * while sGXsfl_34_idx still names the row just rendered.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GXflow.Programs
{
   public partial class wfuserpreference : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
		protected void sendrow_348( )
		{
			// Control properties are applied for the current row index before any cell is built;
			// the same call is repeated at the end once the index has moved to the next row.
			this.SubsflControlProps_348( ) ;
			this.WB0T0( ) ;
			SfpreferencesRow = GXWebRow.GetNew(context,SfpreferencesContainer);
			if ( subSfpreferences_Backcolorstyle == 0 )
			{
				/* None style subfile background logic. */
				subSfpreferences_Backstyle = 0;
				// The lines class is only overwritten when a base class is set; with an empty
				// class, subSfpreferences_Linesclass keeps whatever value it already held.
				if ( StringUtil.StrCmp(subSfpreferences_Class, "") != 0 )
				{
					subSfpreferences_Linesclass = subSfpreferences_Class+"Odd";
				}
			}
			else if ( subSfpreferences_Backcolorstyle == 1 )
			{
				/* Uniform style subfile background logic. */
				subSfpreferences_Backstyle = 0;
				// Uniform style gives every row the single colour held in
				// subSfpreferences_Allbackcolor.
				subSfpreferences_Backcolor = subSfpreferences_Allbackcolor;
				if ( StringUtil.StrCmp(subSfpreferences_Class, "") != 0 )
				{
					subSfpreferences_Linesclass = subSfpreferences_Class+"Uniform";
				}
			}
			else if ( subSfpreferences_Backcolorstyle == 2 )
			{
				/* Header style subfile background logic. */
				subSfpreferences_Backstyle = 1;
				if ( StringUtil.StrCmp(subSfpreferences_Class, "") != 0 )
				{
					subSfpreferences_Linesclass = subSfpreferences_Class+"Odd";
				}
				// Header style applies the same fixed colour to every row, regardless of its
				// index.
				subSfpreferences_Backcolor = (int)(0xF4F4F4);
			}
			else if ( subSfpreferences_Backcolorstyle == 3 )
			{
				/* Report style subfile background logic. */
				subSfpreferences_Backstyle = 1;
				// Report style alternates by row index: index 4 gives colour 0x0 and the "Even"
				// suffix, while index 3 gives 0xF4F4F4 and the "Odd" suffix.
				if ( ((int)((nGXsfl_34_idx) % (2))) == 0 )
				{
					subSfpreferences_Backcolor = (int)(0x0);
					if ( StringUtil.StrCmp(subSfpreferences_Class, "") != 0 )
					{
						subSfpreferences_Linesclass = subSfpreferences_Class+"Even";
					}
				}
				else
				{
					subSfpreferences_Backcolor = (int)(0xF4F4F4);
					if ( StringUtil.StrCmp(subSfpreferences_Class, "") != 0 )
					{
						subSfpreferences_Linesclass = subSfpreferences_Class+"Odd";
					}
				}
			}
			// The raw <tr> is written only for a wrapped container; its data-gxrow attribute
			// carries the padded row string built at the end of the previous call.
			if ( SfpreferencesContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<tr class=\""+subSfpreferences_Linesclass+"\" style=\"\" data-gxrow=\""+sGXsfl_34_idx+"\">") ;
			}
			/* Start of Columns property logic. */
			SfpreferencesRow.AddColumnProperties("row", -1, this.isAjaxCallMode(), new Object[] {(String)"",(String)subSfpreferences_Linesclass,(String)""});
			// Opens the first cell, which holds the description, id and the three flag fields.
			SfpreferencesRow.AddColumnProperties("cell", -1, this.isAjaxCallMode(), new Object[] {(String)"",(String)"",(String)""});
			// The onfocus handler is attached only when the control is both enabled and visible;
			// otherwise TempTags is just blank spaces, so no focus event is emitted.
			TempTags = " "+((edtavPrefdsc_Enabled!=0)&&(edtavPrefdsc_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 37,'"+sPrefix+"',false,'"+sGXsfl_34_idx+"',34)\"" : " ");
			ROClassString = "LabelPreference";
			/* Subfile cell */
			SfpreferencesRow.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(object)(edtavPrefdsc_Internalname),(object)(StringUtil.RTrim( AV40prefDsc)),(String)"",(String)TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavPrefdsc_Enabled!=0)&&(edtavPrefdsc_Visible!=0) ? " onblur=\";gx.evt.onblur(this,37);\"" : " "),(String)"'"+sPrefix+"',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavPrefdsc_Jsonclick,(short)0,(String)"LabelPreference",(String)"",(String)ROClassString,(String)"",(String)"",(short)1,(int)edtavPrefdsc_Enabled,(short)0,(String)"text",(String)"",(short)80,(String)"chr",(short)1,(String)"row",(short)100,(short)0,(short)1,(short)34,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
			// prefId is sent as a number of up to 4 digits, and its displayed text uses the "ZZZ9"
			// picture. That is the same format sendsecurityrow_348 hashes, so the two must stay in
			// step.
			TempTags = " "+((edtavPrefid_Enabled!=0)&&(edtavPrefid_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 38,'"+sPrefix+"',false,'"+sGXsfl_34_idx+"',34)\"" : " ");
			ROClassString = "Attribute";
			/* Subfile cell */
			SfpreferencesRow.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(object)(edtavPrefid_Internalname),(object)(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV48prefId), 4, 0, context.GetLanguageProperty( "decimal_point"), ""))),StringUtil.LTrim( ((edtavPrefid_Enabled!=0) ? context.localUtil.Format( (decimal)(AV48prefId), "ZZZ9") : context.localUtil.Format( (decimal)(AV48prefId), "ZZZ9"))),(String)TempTags+" onchange=\"gx.num.valid_integer( this,gx.thousandSeparator);;gx.evt.onchange(this, event)\" "+((edtavPrefid_Enabled!=0)&&(edtavPrefid_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,gx.thousandSeparator);;gx.evt.onblur(this,38);\"" : " "),(String)"'"+sPrefix+"',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavPrefid_Jsonclick,(short)0,(String)"Attribute",(String)"font-family:'Verdana'; font-size:8.0pt; font-weight:normal; font-style:normal; background:transparent;",(String)ROClassString,(String)"",(String)"",(int)edtavPrefid_Visible,(int)edtavPrefid_Enabled,(short)0,(String)"text",(String)"",(short)4,(String)"chr",(short)1,(String)"row",(short)4,(short)0,(short)1,(short)34,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
			// prefDef is formatted with "@!", which upper-cases it, and the browser upper-cases it
			// again on change and blur. This keeps the posted text in the form that
			// sendsecurityrow_348 hashes.
			TempTags = " "+((edtavPrefdef_Enabled!=0)&&(edtavPrefdef_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 39,'"+sPrefix+"',false,'"+sGXsfl_34_idx+"',34)\"" : " ");
			ROClassString = "Attribute";
			/* Subfile cell */
			SfpreferencesRow.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(object)(edtavPrefdef_Internalname),(object)(StringUtil.RTrim( AV42prefDef)),(object)(StringUtil.RTrim( context.localUtil.Format( AV42prefDef, "@!"))),(String)TempTags+" onchange=\"this.value=this.value.toUpperCase();;gx.evt.onchange(this, event)\" "+((edtavPrefdef_Enabled!=0)&&(edtavPrefdef_Visible!=0) ? " onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(this,39);\"" : " "),(String)"'"+sPrefix+"',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavPrefdef_Jsonclick,(short)0,(String)"Attribute",(String)"font-family:'Verdana'; font-size:8.0pt; font-weight:normal; font-style:normal; background:transparent;",(String)ROClassString,(String)"",(String)"",(int)edtavPrefdef_Visible,(int)edtavPrefdef_Enabled,(short)0,(String)"text",(String)"",(short)1,(String)"chr",(short)1,(String)"row",(short)1,(short)0,(short)1,(short)34,(short)1,(short)-1,(short)-1,(bool)true,(String)"WFFlgChar",(String)"left",(bool)true,(String)""});
			// prefEnb follows the same upper-case rule as prefDef and is also part of the row
			// hash.
			TempTags = " "+((edtavPrefenb_Enabled!=0)&&(edtavPrefenb_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 40,'"+sPrefix+"',false,'"+sGXsfl_34_idx+"',34)\"" : " ");
			ROClassString = "Attribute";
			/* Subfile cell */
			SfpreferencesRow.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(object)(edtavPrefenb_Internalname),(object)(StringUtil.RTrim( AV46prefEnb)),(object)(StringUtil.RTrim( context.localUtil.Format( AV46prefEnb, "@!"))),(String)TempTags+" onchange=\"this.value=this.value.toUpperCase();;gx.evt.onchange(this, event)\" "+((edtavPrefenb_Enabled!=0)&&(edtavPrefenb_Visible!=0) ? " onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(this,40);\"" : " "),(String)"'"+sPrefix+"',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavPrefenb_Jsonclick,(short)0,(String)"Attribute",(String)"font-family:'Verdana'; font-size:8.0pt; font-weight:normal; font-style:normal; background:transparent;",(String)ROClassString,(String)"",(String)"",(int)edtavPrefenb_Visible,(int)edtavPrefenb_Enabled,(short)0,(String)"text",(String)"",(short)1,(String)"chr",(short)1,(String)"row",(short)1,(short)0,(short)1,(short)34,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
			// prefCtrl is the last hashed flag; its format here and in sendsecurityrow_348 must
			// match.
			TempTags = " "+((edtavPrefctrl_Enabled!=0)&&(edtavPrefctrl_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 41,'"+sPrefix+"',false,'"+sGXsfl_34_idx+"',34)\"" : " ");
			ROClassString = "Attribute";
			/* Subfile cell */
			SfpreferencesRow.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(object)(edtavPrefctrl_Internalname),(object)(StringUtil.RTrim( AV49prefCtrl)),(object)(StringUtil.RTrim( context.localUtil.Format( AV49prefCtrl, "@!"))),(String)TempTags+" onchange=\"this.value=this.value.toUpperCase();;gx.evt.onchange(this, event)\" "+((edtavPrefctrl_Enabled!=0)&&(edtavPrefctrl_Visible!=0) ? " onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(this,41);\"" : " "),(String)"'"+sPrefix+"',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavPrefctrl_Jsonclick,(short)0,(String)"Attribute",(String)"font-family:'Verdana'; font-size:8.0pt; font-weight:normal; font-style:normal; background:transparent;",(String)ROClassString,(String)"",(String)"",(int)edtavPrefctrl_Visible,(int)edtavPrefctrl_Enabled,(short)0,(String)"text",(String)"",(short)1,(String)"chr",(short)1,(String)"row",(short)1,(short)0,(short)1,(short)34,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
			// Closes the first cell. The next cell holds four alternative controls for the
			// preference value: plain, disabled, combo and edit.
			if ( SfpreferencesContainer.GetWrapped() == 1 )
			{
				SfpreferencesContainer.CloseTag("cell");
			}
			/* Start of Columns property logic. */
			SfpreferencesRow.AddColumnProperties("cell", -1, this.isAjaxCallMode(), new Object[] {(String)"",(String)"",(String)""});
			// The plain value editor; its visibility and enabled flags decide whether the focus
			// and blur events are attached.
			TempTags = " "+((edtavPrefvalue_Enabled!=0)&&(edtavPrefvalue_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 43,'"+sPrefix+"',false,'"+sGXsfl_34_idx+"',34)\"" : " ");
			ROClassString = "EditPreference";
			/* Subfile cell */
			SfpreferencesRow.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(object)(edtavPrefvalue_Internalname),(object)(StringUtil.RTrim( AV41prefValue)),(String)"",(String)TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavPrefvalue_Enabled!=0)&&(edtavPrefvalue_Visible!=0) ? " onblur=\";gx.evt.onblur(this,43);\"" : " "),(String)"'"+sPrefix+"',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavPrefvalue_Jsonclick,(short)0,(String)"EditPreference",(String)"",(String)ROClassString,(String)"",(String)"",(int)edtavPrefvalue_Visible,(int)edtavPrefvalue_Enabled,(short)0,(String)"text",(String)"",(short)115,(String)"px",(short)19,(String)"px",(short)100,(short)0,(short)0,(short)34,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
			// Read-only style variant of the value, rendered with class "Edit" instead of
			// "EditPreference".
			TempTags = " "+((edtavPrefvaluedisabled_Enabled!=0)&&(edtavPrefvaluedisabled_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 44,'"+sPrefix+"',false,'"+sGXsfl_34_idx+"',34)\"" : " ");
			ROClassString = "Edit";
			/* Subfile cell */
			SfpreferencesRow.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(object)(edtavPrefvaluedisabled_Internalname),(object)(StringUtil.RTrim( AV64prefValueDisabled)),(String)"",(String)TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavPrefvaluedisabled_Enabled!=0)&&(edtavPrefvaluedisabled_Visible!=0) ? " onblur=\";gx.evt.onblur(this,44);\"" : " "),(String)"'"+sPrefix+"',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavPrefvaluedisabled_Jsonclick,(short)0,(String)"Edit",(String)"",(String)ROClassString,(String)"",(String)"",(int)edtavPrefvaluedisabled_Visible,(int)edtavPrefvaluedisabled_Enabled,(short)0,(String)"text",(String)"",(short)49,(String)"px",(short)14,(String)"px",(short)999,(short)0,(short)1,(short)34,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
			// The combo box is a single object reused for every row, so its name, items and
			// current value are reset here before it is rendered.
			TempTags = " "+((cmbavPrefvaluecombo.Enabled!=0)&&(cmbavPrefvaluecombo.Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 45,'"+sPrefix+"',false,'"+sGXsfl_34_idx+"',34)\"" : " ");
			// The row string is appended to the name so each row posts its own combo value, for
			// example vPREFVALUECOMBO_ followed by the padded index.
			GXCCtl = "vPREFVALUECOMBO_" + sGXsfl_34_idx;
			cmbavPrefvaluecombo.Name = GXCCtl;
			cmbavPrefvaluecombo.WebTags = "";
			// A placeholder item with value "." and the localized "Loading" text is added before
			// rendering.
			cmbavPrefvaluecombo.addItem(".", context.GetMessage( "Loading", ""), 0);
			// Passes AV51prefValueCombo through getValidValue against the combo's current items
			// whenever the list is not empty.
			if ( cmbavPrefvaluecombo.ItemCount > 0 )
			{
				AV51prefValueCombo = (String)(cmbavPrefvaluecombo.getValidValue(AV51prefValueCombo));
			}
			SfpreferencesRow.AddColumnProperties("combobox", 2, this.isAjaxCallMode(), new Object[] {cmbavPrefvaluecombo,(String)cmbavPrefvaluecombo_Internalname,StringUtil.RTrim( AV51prefValueCombo),(short)1,(String)cmbavPrefvaluecombo_Jsonclick,(short)5,"'"+sPrefix+"'"+",false,"+"'"+sPrefix+"EVPREFVALUECOMBO.CLICK."+sGXsfl_34_idx+"'",(String)"char",(String)"",cmbavPrefvaluecombo.Visible,cmbavPrefvaluecombo.Enabled,(short)1,(short)0,(short)49,(String)"px",(short)0,(String)"",(String)"",(String)"EditPreference",(String)"",(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((cmbavPrefvaluecombo.Enabled!=0)&&(cmbavPrefvaluecombo.Visible!=0) ? " onblur=\";gx.evt.onblur(this,45);\"" : " "),(String)"",(bool)true,(short)1});
			cmbavPrefvaluecombo.CurrentValue = StringUtil.RTrim( AV51prefValueCombo);
			// Sends the combo's item list to the client as JavaScript source; the last argument
			// depends on whether the grid is being refreshed.
			AssignProp(sPrefix, false, cmbavPrefvaluecombo_Internalname, "Values", cmbavPrefvaluecombo.ToJavascriptSource(), !bGXsfl_34_Refreshing);
			// Edit variant of the value; unlike the other value controls, its flag in the option
			// list is 1 rather than 0.
			TempTags = " "+((edtavPrefvalueedit_Enabled!=0)&&(edtavPrefvalueedit_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 46,'"+sPrefix+"',false,'"+sGXsfl_34_idx+"',34)\"" : " ");
			ROClassString = "EditPreference";
			/* Subfile cell */
			SfpreferencesRow.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(object)(edtavPrefvalueedit_Internalname),(object)(StringUtil.RTrim( AV50prefValueEdit)),(String)"",(String)TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavPrefvalueedit_Enabled!=0)&&(edtavPrefvalueedit_Visible!=0) ? " onblur=\";gx.evt.onblur(this,46);\"" : " "),(String)"'"+sPrefix+"',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavPrefvalueedit_Jsonclick,(short)0,(String)"EditPreference",(String)"",(String)ROClassString,(String)"",(String)"",(int)edtavPrefvalueedit_Visible,(int)edtavPrefvalueedit_Enabled,(short)1,(String)"text",(String)"",(short)115,(String)"px",(short)19,(String)"px",(short)100,(short)0,(short)0,(short)34,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
			// Closes the value cell; the last cell holds only the default-value image.
			if ( SfpreferencesContainer.GetWrapped() == 1 )
			{
				SfpreferencesContainer.CloseTag("cell");
			}
			/* Start of Columns property logic. */
			SfpreferencesRow.AddColumnProperties("cell", -1, this.isAjaxCallMode(), new Object[] {(String)"",(String)"",(String)""});
			TempTags = " "+((edtavBmpdefault_Enabled!=0)&&(edtavBmpdefault_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 48,'"+sPrefix+"',false,'',34)\"" : " ");
			ClassString = "Image";
			StyleString = "";
			// The image counts as a blob when both sources are empty, or whenever the local path
			// AV43bmpDefault is set. It is not a blob only when the local path is empty and
			// AV76Bmpdefault_GXI holds a value.
			AV43bmpDefault_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV43bmpDefault)) && String.IsNullOrEmpty(StringUtil.RTrim( AV76Bmpdefault_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV43bmpDefault)));
			// With no local path, the stored GXI reference is used as the URL as it stands;
			// otherwise the local path is converted to a relative URL.
			sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV43bmpDefault)) ? AV76Bmpdefault_GXI : context.PathToRelativeUrl( AV43bmpDefault));
			SfpreferencesRow.AddColumnProperties("bitmap", 1, this.isAjaxCallMode(), new Object[] {(object)edtavBmpdefault_Internalname,(object)sImgUrl,(String)"",(String)"",(String)"",(object)context.GetTheme( ),(short)1,(short)1,(String)"",(String)"",(short)0,(short)-1,(short)0,(String)"",(short)0,(String)"",(short)0,(short)0,(short)5,(String)edtavBmpdefault_Jsonclick,"'"+sPrefix+"'"+",false,"+"'"+sPrefix+"EVBMPDEFAULT.CLICK."+sGXsfl_34_idx+"'",(String)StyleString,(String)ClassString,(String)"",(String)"",(String)"",(String)"",(String)(TempTags),(String)"",(String)"",(short)1,(bool)AV43bmpDefault_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
			// In wrapped mode the cell and then the row must be closed in this order, before the
			// hashes and the closing </tr> are written.
			if ( SfpreferencesContainer.GetWrapped() == 1 )
			{
				SfpreferencesContainer.CloseTag("cell");
			}
			if ( SfpreferencesContainer.GetWrapped() == 1 )
			{
				SfpreferencesContainer.CloseTag("row");
			}
			// Row integrity hashes are written while the current index is still in effect.
			send_integrity_lvl_hashes0T8( ) ;
			if ( SfpreferencesContainer.GetWrapped() == 1 )
			{
				/* End of row */
				if ( ((int)((nGXsfl_34_idx) % (1))) == 0 )
				{
					// Any integer modulo 1 is 0, so every wrapped row gets its closing </tr>.
					context.WriteHtmlTextNl( "</tr>") ;
				}
			}
			/* End Subfile Management */
			SfpreferencesContainer.AddRow(SfpreferencesRow);
			// Must run before the index advances, because the hidden field name and salt use
			// sGXsfl_34_idx.
			sendsecurityrow_348( ) ;
			// On the last page, the index wraps back to 1 once it passes the records per page. For
			// example, with 10 per page, index 10 becomes 1; in every other case it just
			// increments.
			nGXsfl_34_idx = ((subSfpreferences_Islastpage==1)&&(nGXsfl_34_idx+1>subSfpreferences_fnc_Recordsperpage( )) ? 1 : nGXsfl_34_idx+1);
			// The index is left-padded to four digits and followed by the parent grid's row
			// string. For example, index 7 with a parent string of "0003" gives "00070003".
			sGXsfl_34_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_34_idx), 4, 0), 4, "0") + sGXsfl_21_idx;
			// Re-applies control properties so the controls carry names for the newly advanced
			// row.
			SubsflControlProps_348( ) ;
		}

		/// <summary>
		/// Builds a per-row hash of the id and flag values and emits it as a hidden field.
		/// </summary>
		protected void sendsecurityrow_348( )
		{
			// The hash key comes from decrypting the GX_SESSION_ID cookie with the server key, so
			// it differs from one session to another.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
			/* Response security row property logic. */
			forbiddenHiddens = new PrireNor();
			// The salt combines the prefix, the grid's row string and the component name.
			// Identical values in two rows therefore hash differently.
			forbiddenHiddens.Add("hshsalt", sPrefix + "hsh_34_" + sGXsfl_34_idx + "WFUserPreference");
			// Each value is formatted exactly as it was rendered in sendrow_348 ("ZZZ9" for the
			// id, "@!" plus RTrim for the flags); any difference would change the hash.
			forbiddenHiddens.Add("prefId", context.localUtil.Format( (decimal)(AV48prefId), "ZZZ9"));
			forbiddenHiddens.Add("prefDef", StringUtil.RTrim( context.localUtil.Format( AV42prefDef, "@!")));
			forbiddenHiddens.Add("prefEnb", StringUtil.RTrim( context.localUtil.Format( AV46prefEnb, "@!")));
			forbiddenHiddens.Add("prefCtrl", StringUtil.RTrim( context.localUtil.Format( AV49prefCtrl, "@!")));
			// The encrypted hash goes into a hidden field named from the prefix, "hsh_34_" and the
			// row string, matching the salt's row part.
			GxWebStd.gx_hidden_field( context, sPrefix + "hsh_34_" + sGXsfl_34_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
			// Logs the JSON of the hashed values for the row.
			GXUtil.WriteLogInfo("wfuserpreference:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
		}

   }
}
