/*
 * Manages the parameters, drawing steps and per-row cell naming for a GeneXus web component with
 * three grids: properties, methods and events. On each request, componentprocess builds the
 * component prefix and reads the two parameters, AV19String and AV22versionId, from posted fields.
 * It then runs the event step and draws at once only in full Ajax mode. componentdraw writes those
 * parameters back as hidden fields, so the next post can read them again. All three paths swap the
 * global message list for the component's own list, save it under sPrefix, then restore the
 * previous list. The sendrow methods emit one grid row each and advance a shared, zero-padded row
 * index that names every cell control.
 */
using System;
using System.Drawing.Printing;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.Xml;
namespace Jalnora.NormeTra {
   public partial class exostructureparteditor : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Each parameter arrives by one of two routes. If a non-empty "&lt;prefix&gt;…_CTRL" field
      /// is posted, it names another field, and the value is read from that field and echoed to the
      /// client with AssignAttri. Otherwise the value is read straight from "&lt;prefix&gt;…_PARM".
      /// For example, with sPrefix "W0010" and "W0010AV19String_CTRL" holding "vNAME", AV19String
      /// takes the posted value of "vNAME".
      /// </summary>
      protected void WCParametersGet( )
      {
         sCtrlAV19String = cgiGet( sPrefix+"AV19String_CTRL") ;
         if ( StringUtil.Len( sCtrlAV19String) > 0 )
         {
            AV19String = cgiGet( sCtrlAV19String) ;
            AssignAttri(sPrefix, false, "AV19String", AV19String);
         }
         else
         {
            AV19String = cgiGet( sPrefix+"AV19String_PARM") ;
         }
         sCtrlAV22versionId = cgiGet( sPrefix+"AV22versionId_CTRL") ;
         if ( StringUtil.Len( sCtrlAV22versionId) > 0 )
         {
            // CToN parses the text using the language's decimal point and thousands separator.
            // Rounding keeps 18 decimals, so it is the cast to long that drops any fraction,
            // truncating toward zero (12.7 becomes 12). A value outside the long range makes the
            // explicit decimal-to-long cast throw OverflowException.
            AV22versionId = (long)(Math.Round(context.localUtil.CToN( cgiGet( sCtrlAV22versionId), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            // The value is echoed back as trimmed text with at most 10 digits and no decimals,
            // matching the width that WCParametersSet writes.
            AssignAttri(sPrefix, false, "AV22versionId", StringUtil.LTrimStr( (decimal)(AV22versionId), 10, 0));
         }
         else
         {
            // Without a control reference, the same parsing and truncation apply to the "_PARM"
            // hidden field that WCParametersSet wrote on the previous render.
            AV22versionId = (long)(Math.Round(context.localUtil.CToN( cgiGet( sPrefix+"AV22versionId_PARM"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
         }
      }

      /// <summary>
      /// Request-time entry point. The parent supplies its own prefix and a subfile prefix, and
      /// their concatenation becomes sPrefix, which namespaces every field and control name this
      /// component reads or writes. Parameters are read after PA2W2 and before WS2W2, so WS2W2
      /// already sees the posted values.
      /// </summary>
      override public void componentprocess(string sPPrefix, string sPSFPrefix, string sCompEvt)
      {
         sCompPrefix = sPPrefix;
         sSFPrefix = sPSFPrefix;
         sPrefix = sCompPrefix + sSFPrefix;
         // Messages raised during processing go to LclMsgLst rather than the page-wide list.
         // SaveComponentMsgList stores them under this component's prefix before the original list
         // is put back.
         BackMsgLst = context.GX_msglist ;
         context.GX_msglist = LclMsgLst ;
         INITWEB( ) ;
         // nDraw is 0 on this path, while WCStart sets it to 1. This records which entry point ran
         // WS2W2.
         nDraw = 0 ;
         PA2W2( ) ;
         sEvt = sCompEvt;
         WCParametersGet( ) ;
         WS2W2( ) ;
         // Drawing happens here only in full Ajax mode. On other requests, componentdraw is
         // expected to be called as a separate step.
         if ( isFullAjaxMode( ) )
         {
            componentdraw();
         }
         SaveComponentMsgList( sPrefix);
         context.GX_msglist = BackMsgLst ;
      }

      /// <summary>
      /// Guarded so that WCStart runs only while nDoneStart is 0. componentdraw applies the same
      /// check before drawing.
      /// </summary>
      override public void componentstart( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
      }

      /// <summary>
      /// Runs WS2W2 with nDraw set to 1. It brackets that call with the same swap and save of the
      /// message list used by componentprocess.
      /// </summary>
      protected void WCStart( )
      {
         nDraw = 1 ;
         BackMsgLst = context.GX_msglist ;
         context.GX_msglist = LclMsgLst ;
         WS2W2( ) ;
         SaveComponentMsgList( sPrefix);
         context.GX_msglist = BackMsgLst ;
      }

      /// <summary>
      /// Writes the current parameter values into the "_PARM" hidden fields so that WCParametersGet
      /// can recover them on the next post. A "_CTRL" field is emitted only when a control
      /// reference was received, which keeps that indirection across round trips. versionId is
      /// written as up to 10 digits with no decimals.
      /// </summary>
      protected void WCParametersSet( )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"AV19String_PARM", StringUtil.RTrim( AV19String));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV19String)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV19String_CTRL", StringUtil.RTrim( sCtrlAV19String));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"AV22versionId_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV22versionId), 10, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV22versionId)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV22versionId_CTRL", StringUtil.RTrim( sCtrlAV22versionId));
         }
      }

      /// <summary>
      /// Draws nothing at all when CheckCmpSecurityAccess returns false. Otherwise it starts the
      /// component if needed, and writes the parameters before WE2W2 so that the hidden fields are
      /// part of the output.
      /// </summary>
      override public void componentdraw( )
      {
         if ( CheckCmpSecurityAccess( ) )
         {
            if ( nDoneStart == 0 )
            {
               WCStart( ) ;
            }
            BackMsgLst = context.GX_msglist ;
            context.GX_msglist = LclMsgLst ;
            WCParametersSet( ) ;
            WE2W2( ) ;
            SaveComponentMsgList( sPrefix);
            context.GX_msglist = BackMsgLst ;
         }
      }

      /// <summary>
      /// Maps a control reference to its posted field. A leading "&amp;" is stripped using 1-based
      /// substrings, and the rest is upper-cased and prefixed with sPrefix+"v". For example,
      /// "&amp;exoPropName" with prefix "W0012" reads the field "W0012vEXOPROPNAME".
      /// </summary>
      override public string getstring( string sGXControl)
      {
         string sCtrlName  = ((StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&")==0) ? StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1) : sGXControl) ;
         return cgiGet( sPrefix+"v"+StringUtil.Upper( sCtrlName)) ;
      }

      override public void componentjscripts( )
      {
         include_jscripts( ) ;
      }

      override public void componentthemes()
      {
         define_styles();
      }

      /// <summary>
      /// Adds the theme stylesheet, then one script source for each entry in Form.Jscriptsrc. In
      /// SPA requests, output is forced on so these sources are emitted, and it is switched off
      /// again only if it was off beforehand.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         // Jscriptsrc is walked 1-based, from 1 up to and including Count. An empty list adds
         // nothing.
         for ( idxLst = 1 ; idxLst <= Form.Jscriptsrc.Count ; idxLst++ )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?2023112223092", true, true);
         }
         if ( ! outputEnabled )
         {
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
         }
         CloseStyles();
         /* End function define_styles */
      }

      /// <summary>
      /// When nGXWrapped is 1, both script includes are skipped.
      /// </summary>
      protected void include_jscripts( )
      {
         if ( ! ( ( nGXWrapped == 1 ) ) )
         {
            context.AddJavascriptSource("exostructureparteditor.js", "?2023112223092", false, true);
            context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "", false, true);
         }
      }

      /// <summary>
      /// Computes the internal names of the four cells in the current properties-grid row. Each
      /// name is sPrefix, then a base name, then the four-character row index. For example, prefix
      /// "W0012" and index "0003" give "W0012vEXOPROPNAME_0003".
      /// </summary>
      protected void SubsflControlProps_82( )
      {
         edtavExopropid_Internalname = sPrefix+"vEXOPROPID_"+sGXsfl_8_idx;
         edtavExopropname_Internalname = sPrefix+"vEXOPROPNAME_"+sGXsfl_8_idx;
         edtavExopropinttype_Internalname = sPrefix+"vEXOPROPINTTYPE_"+sGXsfl_8_idx;
         chkavExopropiscollection_Internalname = sPrefix+"vEXOPROPISCOLLECTION_"+sGXsfl_8_idx;
      }

      /// <summary>
      /// Builds the same four names, but from sGXsfl_8_fel_idx instead of sGXsfl_8_idx, so cells
      /// can be addressed by that other index.
      /// </summary>
      protected void SubsflControlProps_fel_82( )
      {
         edtavExopropid_Internalname = sPrefix+"vEXOPROPID_"+sGXsfl_8_fel_idx;
         edtavExopropname_Internalname = sPrefix+"vEXOPROPNAME_"+sGXsfl_8_fel_idx;
         edtavExopropinttype_Internalname = sPrefix+"vEXOPROPINTTYPE_"+sGXsfl_8_fel_idx;
         chkavExopropiscollection_Internalname = sPrefix+"vEXOPROPISCOLLECTION_"+sGXsfl_8_fel_idx;
      }

      /// <summary>
      /// Emits one properties-grid row. It names the cells for the current index, calls WB2W0, and
      /// creates a row on GridpropertiesContainer. It then chooses the line class and back color,
      /// adds the id, name, type and collection cells, and finally advances the row index for the
      /// next call.
      /// </summary>
      protected void sendrow_82( )
      {
         SubsflControlProps_82( ) ;
         WB2W0( ) ;
         GridpropertiesRow = GXWebRow.GetNew(context,GridpropertiesContainer);
         // Backcolorstyle selects the row styling. Style 0 uses class+"Odd". Style 1 uses
         // class+"Uniform" with Allbackcolor. Style 2 uses class+"Odd" with 0xFFFFFF. Style 3
         // alternates by row parity. The class suffix is applied only when subGridproperties_Class
         // is non-empty; otherwise Linesclass keeps its earlier value.
         if ( subGridproperties_Backcolorstyle == 0 )
         {
            subGridproperties_Backstyle = 0;
            if ( StringUtil.StrCmp(subGridproperties_Class, "") != 0 )
            {
               subGridproperties_Linesclass = subGridproperties_Class+"Odd";
            }
         }
         else if ( subGridproperties_Backcolorstyle == 1 )
         {
            subGridproperties_Backstyle = 0;
            subGridproperties_Backcolor = subGridproperties_Allbackcolor;
            if ( StringUtil.StrCmp(subGridproperties_Class, "") != 0 )
            {
               subGridproperties_Linesclass = subGridproperties_Class+"Uniform";
            }
         }
         else if ( subGridproperties_Backcolorstyle == 2 )
         {
            subGridproperties_Backstyle = 1;
            if ( StringUtil.StrCmp(subGridproperties_Class, "") != 0 )
            {
               subGridproperties_Linesclass = subGridproperties_Class+"Odd";
            }
            subGridproperties_Backcolor = (int)(0xFFFFFF);
         }
         else if ( subGridproperties_Backcolorstyle == 3 )
         {
            subGridproperties_Backstyle = 1;
            // Parity uses the numeric row index. Row 4 gets 0x0 and class+"Even", and row 5 gets
            // 0xFFFFFF and class+"Odd".
            if ( ( nGXsfl_8_idx % 2 ) == 0 )
            {
               subGridproperties_Backcolor = (int)(0x0);
               if ( StringUtil.StrCmp(subGridproperties_Class, "") != 0 )
               {
                  subGridproperties_Linesclass = subGridproperties_Class+"Even";
               }
            }
            else
            {
               subGridproperties_Backcolor = (int)(0xFFFFFF);
               if ( StringUtil.StrCmp(subGridproperties_Class, "") != 0 )
               {
                  subGridproperties_Linesclass = subGridproperties_Class+"Odd";
               }
            }
         }
         // Raw tr and td markup is written only when the container is wrapped. The gxrow attribute
         // carries the padded index, for example "0004".
         if ( GridpropertiesContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr "+" class=\""+subGridproperties_Linesclass+"\""+" style=\""+""+"\""+" gxrow=\""+sGXsfl_8_idx+"\">") ;
         }
         if ( GridpropertiesContainer.GetWrapped() == 1 )
         {
            // The first cell, holding AV15exoPropId, is emitted with display:none. It is hidden in
            // the row but still present in the output.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"display:none;\">") ;
         }
         ROClassString = "Attribute";
         GridpropertiesRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavExopropid_Internalname,(string)StringUtil.RTrim( AV15exoPropId),(string)"",(string)"",(string)"'"+sPrefix+"',false,''",(string)"",(string)"",(string)"",(string)"",(string)edtavExopropid_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)0,(int)edtavExopropid_Enabled,(short)0,(string)"text",(string)"",(short)570,(string)"px",(short)17,(string)"px",(int)100000,(short)0,(short)0,(short)8,(short)1,(short)-1,(short)-1,(bool)false,(string)"String",(string)"start",(bool)true,(string)""});
         if ( GridpropertiesContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
         }
         ROClassString = "ReadonlyAttributeBlack";
         GridpropertiesRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavExopropname_Internalname,(string)StringUtil.RTrim( AV11exoPropName),(string)"",(string)"",(string)"'"+sPrefix+"',false,''",(string)"",(string)"",(string)"",(string)"",(string)edtavExopropname_Jsonclick,(short)0,(string)"ReadonlyAttributeBlack",(string)"",(string)ROClassString,(string)"",(string)"",(short)(-1),(int)edtavExopropname_Enabled,(short)0,(string)"text",(string)"",(short)570,(string)"px",(short)17,(string)"px",(short)100,(short)0,edtavExopropname_Format,(short)8,(short)1,(short)-1,(short)-1,(bool)false,(string)"",(string)"start",(bool)true,(string)""});
         if ( GridpropertiesContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
         }
         ROClassString = "ReadonlyAttributeBlack";
         GridpropertiesRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavExopropinttype_Internalname,(string)StringUtil.RTrim( AV9exoPropIntType),(string)"",(string)"",(string)"'"+sPrefix+"',false,''",(string)"",(string)"",(string)"",(string)"",(string)edtavExopropinttype_Jsonclick,(short)0,(string)"ReadonlyAttributeBlack",(string)"",(string)ROClassString,(string)"",(string)"",(short)(-1),(int)edtavExopropinttype_Enabled,(short)0,(string)"text",(string)"",(short)570,(string)"px",(short)17,(string)"px",(short)100,(short)0,(short)0,(short)8,(short)1,(short)-1,(short)-1,(bool)false,(string)"",(string)"start",(bool)true,(string)""});
         if ( GridpropertiesContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\"\">") ;
         }
         /* Check box */
         ClassString = "ReadonlyAttributeBlack";
         StyleString = "";
         // The checkbox Name combines the base name with the row index but not with sPrefix,
         // whereas chkavExopropiscollection_Internalname does include sPrefix.
         GXCCtl = "vEXOPROPISCOLLECTION_" + sGXsfl_8_idx;
         chkavExopropiscollection.Name = GXCCtl;
         chkavExopropiscollection.WebTags = "";
         chkavExopropiscollection.Caption = "";
         // The last argument is the negation of bGXsfl_8_Refreshing, so its effect flips while the
         // grid is being refreshed.
         AssignProp(sPrefix, false, chkavExopropiscollection_Internalname, "TitleCaption", chkavExopropiscollection.Caption, !bGXsfl_8_Refreshing);
         chkavExopropiscollection.CheckedValue = "false";
         // The cell value is AV10exoPropIsCollection converted with BoolToStr.
         GridpropertiesRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(string)chkavExopropiscollection_Internalname,StringUtil.BoolToStr( AV10exoPropIsCollection),(string)"",(string)"",(short)(-1),(bool)chkavExopropiscollection.Enabled,(string)"true",(string)"",(string)StyleString,(string)ClassString,(string)"",(string)"",(string)""});
         // The integrity hashes are sent before the row is added to the container, while the cell
         // names still carry this row's index.
         send_integrity_lvl_hashes2W2( ) ;
         GridpropertiesContainer.AddRow(GridpropertiesRow);
         // The index wraps back to 1 only on the last page, and only when the next value would
         // exceed the records per page; otherwise it increments. For example, with Islastpage 1
         // and 10 records per page, index 10 becomes 1 and index 9 becomes 10.
         nGXsfl_8_idx = (short)(((subGridproperties_Islastpage==1)&&(nGXsfl_8_idx+1>subGridproperties_fnc_Recordsperpage( )) ? 1 : nGXsfl_8_idx+1));
         // The index is zero-padded to four characters, so 7 becomes "0007". All cell names and
         // the gxrow attribute use this padded text.
         sGXsfl_8_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_8_idx), 4, 0), 4, "0");
         // Cell names are recomputed immediately, so they already match the advanced index before
         // the next row is sent.
         SubsflControlProps_82( ) ;
      }

      /// <summary>
      /// The methods grid builds its names the same way as SubsflControlProps_82, from
      /// sGXsfl_20_idx. For example, "W0012" and "0002" give "W0012vEXOMETHODNAME_0002".
      /// </summary>
      protected void SubsflControlProps_203( )
      {
         edtavExomethodid_Internalname = sPrefix+"vEXOMETHODID_"+sGXsfl_20_idx;
         edtavExomethodname_Internalname = sPrefix+"vEXOMETHODNAME_"+sGXsfl_20_idx;
         edtavExomethoddatatype_Internalname = sPrefix+"vEXOMETHODDATATYPE_"+sGXsfl_20_idx;
         chkavExomethodiscollection_Internalname = sPrefix+"vEXOMETHODISCOLLECTION_"+sGXsfl_20_idx;
      }

      /// <summary>
      /// Same names as SubsflControlProps_203, but from sGXsfl_20_fel_idx.
      /// </summary>
      protected void SubsflControlProps_fel_203( )
      {
         edtavExomethodid_Internalname = sPrefix+"vEXOMETHODID_"+sGXsfl_20_fel_idx;
         edtavExomethodname_Internalname = sPrefix+"vEXOMETHODNAME_"+sGXsfl_20_fel_idx;
         edtavExomethoddatatype_Internalname = sPrefix+"vEXOMETHODDATATYPE_"+sGXsfl_20_fel_idx;
         chkavExomethodiscollection_Internalname = sPrefix+"vEXOMETHODISCOLLECTION_"+sGXsfl_20_fel_idx;
      }

      /// <summary>
      /// Methods-grid counterpart of sendrow_82. It has the same styling cases and cell order, and
      /// takes its values from AV6exoMethodId, AV8exoMethodName, AV5exoMethodDataType and
      /// AV7exoMethodIsCollection. It uses its own counters and sends its hashes through
      /// send_integrity_lvl_hashes2W3.
      /// </summary>
      protected void sendrow_203( )
      {
         SubsflControlProps_203( ) ;
         WB2W0( ) ;
         GridmethodsRow = GXWebRow.GetNew(context,GridmethodsContainer);
         if ( subGridmethods_Backcolorstyle == 0 )
         {
            subGridmethods_Backstyle = 0;
            if ( StringUtil.StrCmp(subGridmethods_Class, "") != 0 )
            {
               subGridmethods_Linesclass = subGridmethods_Class+"Odd";
            }
         }
         else if ( subGridmethods_Backcolorstyle == 1 )
         {
            subGridmethods_Backstyle = 0;
            subGridmethods_Backcolor = subGridmethods_Allbackcolor;
            if ( StringUtil.StrCmp(subGridmethods_Class, "") != 0 )
            {
               subGridmethods_Linesclass = subGridmethods_Class+"Uniform";
            }
         }
         else if ( subGridmethods_Backcolorstyle == 2 )
         {
            subGridmethods_Backstyle = 1;
            if ( StringUtil.StrCmp(subGridmethods_Class, "") != 0 )
            {
               subGridmethods_Linesclass = subGridmethods_Class+"Odd";
            }
            subGridmethods_Backcolor = (int)(0xFFFFFF);
         }
         else if ( subGridmethods_Backcolorstyle == 3 )
         {
            subGridmethods_Backstyle = 1;
            // Even values of nGXsfl_20_idx get 0x0 and class+"Even"; odd values get 0xFFFFFF and
            // class+"Odd".
            if ( ( nGXsfl_20_idx % 2 ) == 0 )
            {
               subGridmethods_Backcolor = (int)(0x0);
               if ( StringUtil.StrCmp(subGridmethods_Class, "") != 0 )
               {
                  subGridmethods_Linesclass = subGridmethods_Class+"Even";
               }
            }
            else
            {
               subGridmethods_Backcolor = (int)(0xFFFFFF);
               if ( StringUtil.StrCmp(subGridmethods_Class, "") != 0 )
               {
                  subGridmethods_Linesclass = subGridmethods_Class+"Odd";
               }
            }
         }
         if ( GridmethodsContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr "+" class=\""+subGridmethods_Linesclass+"\""+" style=\""+""+"\""+" gxrow=\""+sGXsfl_20_idx+"\">") ;
         }
         if ( GridmethodsContainer.GetWrapped() == 1 )
         {
            // Like the properties grid, the first cell, holding AV6exoMethodId, is emitted hidden.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"display:none;\">") ;
         }
         ROClassString = "Attribute";
         GridmethodsRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavExomethodid_Internalname,(string)StringUtil.RTrim( AV6exoMethodId),(string)"",(string)"",(string)"'"+sPrefix+"',false,''",(string)"",(string)"",(string)"",(string)"",(string)edtavExomethodid_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)0,(int)edtavExomethodid_Enabled,(short)0,(string)"text",(string)"",(short)570,(string)"px",(short)17,(string)"px",(int)100000,(short)0,(short)0,(short)20,(short)1,(short)-1,(short)-1,(bool)false,(string)"String",(string)"start",(bool)true,(string)""});
         if ( GridmethodsContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
         }
         ROClassString = "ReadonlyAttributeBlack";
         GridmethodsRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavExomethodname_Internalname,(string)StringUtil.RTrim( AV8exoMethodName),(string)"",(string)"",(string)"'"+sPrefix+"',false,''",(string)"",(string)"",(string)"",(string)"",(string)edtavExomethodname_Jsonclick,(short)0,(string)"ReadonlyAttributeBlack",(string)"",(string)ROClassString,(string)"",(string)"",(short)(-1),(int)edtavExomethodname_Enabled,(short)0,(string)"text",(string)"",(short)570,(string)"px",(short)17,(string)"px",(short)100,(short)0,edtavExomethodname_Format,(short)20,(short)1,(short)-1,(short)-1,(bool)false,(string)"",(string)"start",(bool)true,(string)""});
         if ( GridmethodsContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
         }
         ROClassString = "ReadonlyAttributeBlack";
         GridmethodsRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavExomethoddatatype_Internalname,(string)StringUtil.RTrim( AV5exoMethodDataType),(string)"",(string)"",(string)"'"+sPrefix+"',false,''",(string)"",(string)"",(string)"",(string)"",(string)edtavExomethoddatatype_Jsonclick,(short)0,(string)"ReadonlyAttributeBlack",(string)"",(string)ROClassString,(string)"",(string)"",(short)(-1),(int)edtavExomethoddatatype_Enabled,(short)0,(string)"text",(string)"",(short)570,(string)"px",(short)17,(string)"px",(short)100,(short)0,(short)0,(short)20,(short)1,(short)-1,(short)-1,(bool)false,(string)"",(string)"start",(bool)true,(string)""});
         if ( GridmethodsContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\"\">") ;
         }
         /* Check box */
         ClassString = "ReadonlyAttributeBlack";
         StyleString = "";
         // As in the properties grid, the checkbox Name has no sPrefix, unlike
         // chkavExomethodiscollection_Internalname.
         GXCCtl = "vEXOMETHODISCOLLECTION_" + sGXsfl_20_idx;
         chkavExomethodiscollection.Name = GXCCtl;
         chkavExomethodiscollection.WebTags = "";
         chkavExomethodiscollection.Caption = "";
         AssignProp(sPrefix, false, chkavExomethodiscollection_Internalname, "TitleCaption", chkavExomethodiscollection.Caption, !bGXsfl_20_Refreshing);
         chkavExomethodiscollection.CheckedValue = "false";
         GridmethodsRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(string)chkavExomethodiscollection_Internalname,StringUtil.BoolToStr( AV7exoMethodIsCollection),(string)"",(string)"",(short)(-1),(bool)chkavExomethodiscollection.Enabled,(string)"true",(string)"",(string)StyleString,(string)ClassString,(string)"",(string)"",(string)""});
         send_integrity_lvl_hashes2W3( ) ;
         GridmethodsContainer.AddRow(GridmethodsRow);
         // Wrap rule as in sendrow_82, applied to nGXsfl_20_idx against the methods grid's records
         // per page.
         nGXsfl_20_idx = (short)(((subGridmethods_Islastpage==1)&&(nGXsfl_20_idx+1>subGridmethods_fnc_Recordsperpage( )) ? 1 : nGXsfl_20_idx+1));
         sGXsfl_20_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_20_idx), 4, 0), 4, "0");
         // Recomputes the method cell names for the advanced index.
         SubsflControlProps_203( ) ;
      }

      /// <summary>
      /// The events grid names its four cells from sGXsfl_26_idx in the same pattern, for example
      /// "W0012vEXOEVENTID_0001".
      /// </summary>
      protected void SubsflControlProps_264( )
      {
         edtavExoeventid_Internalname = sPrefix+"vEXOEVENTID_"+sGXsfl_26_idx;
         edtavExoeventname_Internalname = sPrefix+"vEXOEVENTNAME_"+sGXsfl_26_idx;
         edtavExoeventdatatype_Internalname = sPrefix+"vEXOEVENTDATATYPE_"+sGXsfl_26_idx;
         chkavExoeventiscollection_Internalname = sPrefix+"vEXOEVENTISCOLLECTION_"+sGXsfl_26_idx;
      }

      /// <summary>
      /// Same names as SubsflControlProps_264, built from sGXsfl_26_fel_idx.
      /// </summary>
      protected void SubsflControlProps_fel_264( )
      {
         edtavExoeventid_Internalname = sPrefix+"vEXOEVENTID_"+sGXsfl_26_fel_idx;
         edtavExoeventname_Internalname = sPrefix+"vEXOEVENTNAME_"+sGXsfl_26_fel_idx;
         edtavExoeventdatatype_Internalname = sPrefix+"vEXOEVENTDATATYPE_"+sGXsfl_26_fel_idx;
         chkavExoeventiscollection_Internalname = sPrefix+"vEXOEVENTISCOLLECTION_"+sGXsfl_26_fel_idx;
      }
   }

}
