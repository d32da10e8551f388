using System;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
	/// <summary>
	/// The page cycle of the parameters dialog that its other pieces call (issue 18): the start,
	/// event, refresh and draw steps, the page-body writer, the control names, and the two
	/// subroutines that fill a date-time slot and read a date. Its own events are Refresh
	/// (E11232) and the subroutines of the other pieces; the OK, Cancel and custom-editor clicks
	/// are client events of its script, in no piece.
	/// </summary>
	public partial class parametersgriddialog : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		protected void RenderHtmlOpenForm( )
		{
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				define_styles( ) ;
			}
			context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.CloseHtmlHeader();
				FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,false,false)\" onkeydown=\"gx.evt.onkeypress(null,false,false)\"";
				context.WriteHtmlText( "<body") ;
				context.WriteHtmlText( " class=\"Form\"  style=\"-moz-opacity:0;opacity:0;") ;
				context.WriteHtmlText( "\""+FormProcess+">") ;
				context.skipLines(1);
				context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" class=\"Form\" novalidate action=\"" + formatLink("parametersgriddialog.aspx") +"\">") ;
				GxWebStd.gx_hidden_field( context, "_EventName", "");
				GxWebStd.gx_hidden_field( context, "_EventGridId", "");
				GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			}
		}

		/// <summary>
		/// Writes the page body: the outer table holding the ten parameter lines and the OK and
		/// Cancel buttons, then the dispatcher and the query name, description, refresh flag and
		/// parameters JSON fields that carry the query between requests.
		/// </summary>
		protected void WB230( )
		{
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			if ( ! wbLoad )
			{
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					RenderHtmlHeaders( ) ;
				}
				RenderHtmlOpenForm( ) ;
				if ( StringUtil.Len( sPrefix) != 0 )
				{
					GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "parametersgriddialog.aspx");
					context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
				}
				GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", sPrefix, "false");
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 0, 5, sStyleString, "", 1);
				context.WriteHtmlText( "<tbody><tr><td>") ;
				GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", 1);
				context.WriteHtmlText( "<tbody>") ;
				wb_table_line230( 1, tblTableline1_Visible, tblTablepardsc1_Width, lblTextblockpardsc1_Caption, AV95ParInteger1, edtavParinteger1_Visible, AV106ParReal1, edtavParreal1_Visible, AV49ParChar1, edtavParchar1_Visible,
				                  cmbavParboolean1, AV38ParBoolean1, AV71ParDate1, edtavPardate1_Visible, AV82ParDateTime1, edtavPardatetime1_Visible, AV60ParCollection1, edtavParcollection1_Visible, imgImagecustomeditor1_Visible) ;
				wb_table_line230( 2, tblTableline2_Visible, tblTablepardsc2_Width, lblTextblockpardsc2_Caption, AV97ParInteger2, edtavParinteger2_Visible, AV108ParReal2, edtavParreal2_Visible, AV51ParChar2, edtavParchar2_Visible,
				                  cmbavParboolean2, AV40ParBoolean2, AV73ParDate2, edtavPardate2_Visible, AV84ParDateTime2, edtavPardatetime2_Visible, AV62ParCollection2, edtavParcollection2_Visible, imgImagecustomeditor2_Visible) ;
				wb_table_line230( 3, tblTableline3_Visible, tblTablepardsc3_Width, lblTextblockpardsc3_Caption, AV98ParInteger3, edtavParinteger3_Visible, AV109ParReal3, edtavParreal3_Visible, AV52ParChar3, edtavParchar3_Visible,
				                  cmbavParboolean3, AV41ParBoolean3, AV74ParDate3, edtavPardate3_Visible, AV85ParDateTime3, edtavPardatetime3_Visible, AV63ParCollection3, edtavParcollection3_Visible, imgImagecustomeditor3_Visible) ;
				wb_table_line230( 4, tblTableline4_Visible, tblTablepardsc4_Width, lblTextblockpardsc4_Caption, AV99ParInteger4, edtavParinteger4_Visible, AV110ParReal4, edtavParreal4_Visible, AV53ParChar4, edtavParchar4_Visible,
				                  cmbavParboolean4, AV42ParBoolean4, AV75ParDate4, edtavPardate4_Visible, AV86ParDateTime4, edtavPardatetime4_Visible, AV64ParCollection4, edtavParcollection4_Visible, imgImagecustomeditor4_Visible) ;
				wb_table_line230( 5, tblTableline5_Visible, tblTablepardsc5_Width, lblTextblockpardsc5_Caption, AV100ParInteger5, edtavParinteger5_Visible, AV111ParReal5, edtavParreal5_Visible, AV54ParChar5, edtavParchar5_Visible,
				                  cmbavParboolean5, AV43ParBoolean5, AV76ParDate5, edtavPardate5_Visible, AV87ParDateTime5, edtavPardatetime5_Visible, AV65ParCollection5, edtavParcollection5_Visible, imgImagecustomeditor5_Visible) ;
				wb_table_line230( 6, tblTableline6_Visible, tblTablepardsc6_Width, lblTextblockpardsc6_Caption, AV101ParInteger6, edtavParinteger6_Visible, AV112ParReal6, edtavParreal6_Visible, AV55ParChar6, edtavParchar6_Visible,
				                  cmbavParboolean6, AV44ParBoolean6, AV77ParDate6, edtavPardate6_Visible, AV88ParDateTime6, edtavPardatetime6_Visible, AV66ParCollection6, edtavParcollection6_Visible, imgImagecustomeditor6_Visible) ;
				wb_table_line230( 7, tblTableline7_Visible, tblTablepardsc7_Width, lblTextblockpardsc7_Caption, AV102ParInteger7, edtavParinteger7_Visible, AV113ParReal7, edtavParreal7_Visible, AV56ParChar7, edtavParchar7_Visible,
				                  cmbavParboolean7, AV45ParBoolean7, AV78ParDate7, edtavPardate7_Visible, AV89ParDateTime7, edtavPardatetime7_Visible, AV67ParCollection7, edtavParcollection7_Visible, imgImagecustomeditor7_Visible) ;
				wb_table_line230( 8, tblTableline8_Visible, tblTablepardsc8_Width, lblTextblockpardsc8_Caption, AV103ParInteger8, edtavParinteger8_Visible, AV114ParReal8, edtavParreal8_Visible, AV57ParChar8, edtavParchar8_Visible,
				                  cmbavParboolean8, AV46ParBoolean8, AV79ParDate8, edtavPardate8_Visible, AV90ParDateTime8, edtavPardatetime8_Visible, AV68ParCollection8, edtavParcollection8_Visible, imgImagecustomeditor8_Visible) ;
				wb_table_line230( 9, tblTableline9_Visible, tblTablepardsc9_Width, lblTextblockpardsc9_Caption, AV104ParInteger9, edtavParinteger9_Visible, AV115ParReal9, edtavParreal9_Visible, AV58ParChar9, edtavParchar9_Visible,
				                  cmbavParboolean9, AV47ParBoolean9, AV80ParDate9, edtavPardate9_Visible, AV91ParDateTime9, edtavPardatetime9_Visible, AV69ParCollection9, edtavParcollection9_Visible, imgImagecustomeditor9_Visible) ;
				wb_table_line230( 10, tblTableline10_Visible, tblTablepardsc10_Width, lblTextblockpardsc10_Caption, AV96ParInteger10, edtavParinteger10_Visible, AV107ParReal10, edtavParreal10_Visible, AV50ParChar10, edtavParchar10_Visible,
				                  cmbavParboolean10, AV39ParBoolean10, AV72ParDate10, edtavPardate10_Visible, AV83ParDateTime10, edtavPardatetime10_Visible, AV61ParCollection10, edtavParcollection10_Visible, imgImagecustomeditor10_Visible) ;
				context.WriteHtmlText( "</tbody></table>") ;
				context.WriteHtmlText( "</td></tr><tr><td data-align=\"right\" style=\"text-align:right\">") ;
				TempTags = "";
				ClassString = "Button";
				StyleString = "";
				GxWebStd.gx_button_ctrl( context, bttButtonok_Internalname, "", bttButtonok_Caption, bttButtonok_Jsonclick, 7, bttButtonok_Tooltiptext, "", StyleString, ClassString, 1, 1, "standard", "", TempTags, "", 2, "HLP_ParametersGridDialog.htm");
				GxWebStd.gx_button_ctrl( context, bttButtoncancel_Internalname, "", bttButtoncancel_Caption, bttButtoncancel_Jsonclick, 7, bttButtoncancel_Tooltiptext, "", StyleString, ClassString, 1, 1, "standard", "", TempTags, "", 2, "HLP_ParametersGridDialog.htm");
				context.WriteHtmlText( "</td></tr></tbody></table>") ;
				/* User Defined Control */
				context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"DISPATCHERContainer\"></div>") ;
				TempTags = " onchange=\"gx.evt.onchange(this)\" ";
				ClassString = "Attribute";
				GxWebStd.gx_single_line_edit( context, edtavQueryname_Internalname, StringUtil.RTrim( AV12QueryName), StringUtil.RTrim( AV12QueryName), TempTags, "", "", "", "", "", edtavQueryname_Jsonclick, 0, ClassString, StyleString, "", edtavQueryname_Visible, 1, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_ParametersGridDialog.htm");
				GxWebStd.gx_single_line_edit( context, edtavQuerydsc_Internalname, StringUtil.RTrim( AV11QueryDsc), StringUtil.RTrim( AV11QueryDsc), TempTags, "", "", "", "", "", edtavQuerydsc_Jsonclick, 0, ClassString, StyleString, "", edtavQuerydsc_Visible, 1, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_ParametersGridDialog.htm");
				GxWebStd.gx_checkbox_ctrl( context, chkavIsrefresh_Internalname, StringUtil.BoolToStr( AV22IsRefresh), "", chkavIsrefresh.Visible, 1, "true", chkavIsrefresh.Caption, StyleString, ClassString, TempTags);
				GxWebStd.gx_single_line_edit( context, edtavRuntimeparametersjson_Internalname, StringUtil.RTrim( AV15RuntimeParametersJSON), StringUtil.RTrim( AV15RuntimeParametersJSON), TempTags, "", "", "", "", "", edtavRuntimeparametersjson_Jsonclick, 0, ClassString, StyleString, "", edtavRuntimeparametersjson_Visible, 1, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_ParametersGridDialog.htm");
			}
			wbLoad = true;
		}

		/// <summary>
		/// Writes parameter line n: its table (hidden unless a parameter fills it), the label table
		/// with the parameter's caption, and one editor for each type (only the one of the
		/// parameter's type is visible), with the collection's custom-editor image.
		/// </summary>
		protected void wb_table_line230( int n ,
		                                 int nLineVisible ,
		                                 int nDscWidth ,
		                                 string sDscCaption ,
		                                 long nInteger ,
		                                 int nIntegerVisible ,
		                                 decimal nReal ,
		                                 int nRealVisible ,
		                                 string sChar ,
		                                 int nCharVisible ,
		                                 GXCombobox cmbBoolean ,
		                                 bool bBoolean ,
		                                 DateTime dDate ,
		                                 int nDateVisible ,
		                                 DateTime dDateTime ,
		                                 int nDateTimeVisible ,
		                                 string sCollection ,
		                                 int nCollectionVisible ,
		                                 int nImageVisible )
		{
			string sN = StringUtil.Trim( StringUtil.Str( (decimal)(n), 2, 0));
			context.WriteHtmlText( "<tr><td>") ;
			sStyleString = "";
			GxWebStd.gx_table_start( context, sPrefix+"TABLELINE"+sN, sPrefix+"TABLELINE"+sN, "", "Table", 0, "", "", 0, 0, sStyleString, "", nLineVisible);
			context.WriteHtmlText( "<tbody><tr><td>") ;
			sStyleString = ((nDscWidth!=0) ? "width:"+StringUtil.LTrim( StringUtil.Str( (decimal)(nDscWidth), 10, 0))+"px" : "");
			GxWebStd.gx_table_start( context, sPrefix+"TABLEPARDSC"+sN, sPrefix+"TABLEPARDSC"+sN, "", "Table", 0, "", "", 0, 0, sStyleString, "", 1);
			context.WriteHtmlText( "<tbody><tr><td>") ;
			ClassString = "TextBlock";
			StyleString = "";
			GxWebStd.gx_label_ctrl( context, sPrefix+"TEXTBLOCKPARDSC"+sN, sDscCaption, "", "", "", "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_ParametersGridDialog.htm");
			context.WriteHtmlText( "</td></tr></tbody></table>") ;
			context.WriteHtmlText( "</td><td>") ;
			TempTags = " onchange=\"gx.evt.onchange(this)\" ";
			ClassString = "Attribute";
			GxWebStd.gx_single_line_edit( context, sPrefix+"vPARINTEGER"+sN, StringUtil.LTrim( StringUtil.Str( (decimal)(nInteger), 12, 0)), StringUtil.LTrim( StringUtil.Str( (decimal)(nInteger), 12, 0)), TempTags, "", "", "", "", "", "", 0, ClassString, StyleString, "", nIntegerVisible, 1, 0, "text", "", 12, "chr", 1, "row", 12, 0, 0, 0, 1, -1, 0, true, "", "right", "HLP_ParametersGridDialog.htm");
			GxWebStd.gx_single_line_edit( context, sPrefix+"vPARREAL"+sN, StringUtil.LTrim( StringUtil.Str( nReal, 12, 2)), StringUtil.LTrim( StringUtil.Str( nReal, 12, 2)), TempTags, "", "", "", "", "", "", 0, ClassString, StyleString, "", nRealVisible, 1, 0, "text", "", 12, "chr", 1, "row", 12, 0, 0, 0, 1, -1, 0, true, "", "right", "HLP_ParametersGridDialog.htm");
			GxWebStd.gx_single_line_edit( context, sPrefix+"vPARCHAR"+sN, StringUtil.RTrim( sChar), StringUtil.RTrim( sChar), TempTags, "", "", "", "", "", "", 0, ClassString, StyleString, "", nCharVisible, 1, 0, "text", "", 40, "chr", 1, "row", 1024, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_ParametersGridDialog.htm");
			cmbBoolean.CurrentValue = StringUtil.BoolToStr( bBoolean);
			GxWebStd.gx_combobox_ctrl1( context, cmbBoolean, sPrefix+"vPARBOOLEAN"+sN, StringUtil.BoolToStr( bBoolean), 1, "", 0, "", "boolean", "", cmbBoolean.Visible, 1, 0, (short)(0), 0, "px", 0, "", StyleString, ClassString, TempTags, "", true, "HLP_ParametersGridDialog.htm");
			GxWebStd.gx_single_line_edit( context, sPrefix+"vPARDATE"+sN, context.localUtil.Format( dDate, "99/99/9999"), context.localUtil.Format( dDate, "99/99/9999"), TempTags, "", "", "", "", "", "", 0, ClassString, StyleString, "", nDateVisible, 1, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "right", "HLP_ParametersGridDialog.htm");
			GxWebStd.gx_single_line_edit( context, sPrefix+"vPARDATETIME"+sN, context.localUtil.TToC( dDateTime, 10, 8, (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "), context.localUtil.TToC( dDateTime, 10, 8, (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "), TempTags, "", "", "", "", "", "", 0, ClassString, StyleString, "", nDateTimeVisible, 1, 0, "text", "", 19, "chr", 1, "row", 19, 0, 0, 0, 1, -1, 0, true, "", "right", "HLP_ParametersGridDialog.htm");
			GxWebStd.gx_single_line_edit( context, sPrefix+"vPARCOLLECTION"+sN, StringUtil.RTrim( sCollection), StringUtil.RTrim( sCollection), TempTags, "", "", "", "", "", "", 0, ClassString, StyleString, "", nCollectionVisible, 1, 0, "text", "", 40, "chr", 1, "row", 1024, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_ParametersGridDialog.htm");
			ClassString = "Image";
			GxWebStd.gx_bitmap( context, sPrefix+"IMAGECUSTOMEDITOR"+sN, "", "", "", "", context.GetTheme( ), nImageVisible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 0, "", "", StyleString, ClassString, "", "", "", "", "", 1, false, false, "HLP_ParametersGridDialog.htm");
			context.WriteHtmlText( "</td></tr></tbody></table>") ;
			context.WriteHtmlText( "</td></tr>") ;
		}

		protected void START232( )
		{
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
				context.wbHandled = 0;
				sXEvt = cgiGet( "_EventName");
			}
			wbErr = false;
			if ( ( StringUtil.Len( sPrefix) == 0 ) || ( nDraw == 1 ) )
			{
				if ( nDoneStart == 0 )
				{
					STRUP230( ) ;
				}
			}
		}

		protected void WS232( )
		{
			START232( ) ;
			EVT232( ) ;
		}

		/// <summary>
		/// Dispatches a posted event ("E" + name + "."): REFRESH runs the Refresh event (E11232).
		/// A component handles only events that carry its prefix.
		/// </summary>
		protected void EVT232( )
		{
			sXEvt = cgiGet( "_EventName");
			if ( ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
			{
				if ( string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) && ! wbErr && ( context.wbHandled == 0 ) )
				{
					if ( StringUtil.Len( sPrefix) == 0 )
					{
						sEvt = cgiGet( "_EventName");
						EvtGridId = cgiGet( "_EventGridId");
						EvtRowId = cgiGet( "_EventRowId");
					}
					if ( StringUtil.Len( sEvt) > 0 )
					{
						sEvtType = StringUtil.Left( sEvt, 1);
						sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
						if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
						{
							sEvtType = StringUtil.Right( sEvt, 1);
							if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
							{
								sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
								if ( ( StringUtil.StrCmp(sEvt, "RFR") == 0 ) || ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 ) || ( StringUtil.StrCmp(sEvt, "ENTER") == 0 ) || ( StringUtil.StrCmp(sEvt, "LSCR") == 0 ) )
								{
									if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
									{
										STRUP230( ) ;
									}
									if ( string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
									{
										context.wbHandled = 1;
										if ( ! wbErr )
										{
											dynload_actions( ) ;
											if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
											{
												/* Execute user event: Refresh */
												E11232 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
											{
												Rfr0gs = false;
											}
										}
									}
								}
							}
						}
						context.wbHandled = 1;
					}
				}
			}
		}

		protected void WE232( )
		{
			if ( ! GxWebStd.gx_redirect( context) )
			{
				Rfr0gs = true;
				Refresh( ) ;
				if ( ! GxWebStd.gx_redirect( context) )
				{
					RenderHtmlCloseForm232( ) ;
				}
			}
		}

		protected void PA232( )
		{
			if ( nDonePA == 0 )
			{
				if ( StringUtil.Len( sPrefix) != 0 )
				{
					initialize_properties( ) ;
				}
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
					{
						gxcookieaux = context.SetCookie( "GX_SESSION_ID", Crypto.Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(0));
					}
				}
				GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				cmbavParboolean1.Name = "vPARBOOLEAN1";
				cmbavParboolean1.WebTags = "";
				cmbavParboolean1.addItem(StringUtil.BoolToStr( true), context.GetMessage( "true", ""), 0);
				cmbavParboolean1.addItem(StringUtil.BoolToStr( false), context.GetMessage( "false", ""), 0);
				cmbavParboolean2.Name = "vPARBOOLEAN2";
				cmbavParboolean2.WebTags = "";
				cmbavParboolean2.addItem(StringUtil.BoolToStr( true), context.GetMessage( "true", ""), 0);
				cmbavParboolean2.addItem(StringUtil.BoolToStr( false), context.GetMessage( "false", ""), 0);
				cmbavParboolean3.Name = "vPARBOOLEAN3";
				cmbavParboolean3.WebTags = "";
				cmbavParboolean3.addItem(StringUtil.BoolToStr( true), context.GetMessage( "true", ""), 0);
				cmbavParboolean3.addItem(StringUtil.BoolToStr( false), context.GetMessage( "false", ""), 0);
				cmbavParboolean4.Name = "vPARBOOLEAN4";
				cmbavParboolean4.WebTags = "";
				cmbavParboolean4.addItem(StringUtil.BoolToStr( true), context.GetMessage( "true", ""), 0);
				cmbavParboolean4.addItem(StringUtil.BoolToStr( false), context.GetMessage( "false", ""), 0);
				cmbavParboolean5.Name = "vPARBOOLEAN5";
				cmbavParboolean5.WebTags = "";
				cmbavParboolean5.addItem(StringUtil.BoolToStr( true), context.GetMessage( "true", ""), 0);
				cmbavParboolean5.addItem(StringUtil.BoolToStr( false), context.GetMessage( "false", ""), 0);
				cmbavParboolean6.Name = "vPARBOOLEAN6";
				cmbavParboolean6.WebTags = "";
				cmbavParboolean6.addItem(StringUtil.BoolToStr( true), context.GetMessage( "true", ""), 0);
				cmbavParboolean6.addItem(StringUtil.BoolToStr( false), context.GetMessage( "false", ""), 0);
				cmbavParboolean7.Name = "vPARBOOLEAN7";
				cmbavParboolean7.WebTags = "";
				cmbavParboolean7.addItem(StringUtil.BoolToStr( true), context.GetMessage( "true", ""), 0);
				cmbavParboolean7.addItem(StringUtil.BoolToStr( false), context.GetMessage( "false", ""), 0);
				cmbavParboolean8.Name = "vPARBOOLEAN8";
				cmbavParboolean8.WebTags = "";
				cmbavParboolean8.addItem(StringUtil.BoolToStr( true), context.GetMessage( "true", ""), 0);
				cmbavParboolean8.addItem(StringUtil.BoolToStr( false), context.GetMessage( "false", ""), 0);
				cmbavParboolean9.Name = "vPARBOOLEAN9";
				cmbavParboolean9.WebTags = "";
				cmbavParboolean9.addItem(StringUtil.BoolToStr( true), context.GetMessage( "true", ""), 0);
				cmbavParboolean9.addItem(StringUtil.BoolToStr( false), context.GetMessage( "false", ""), 0);
				cmbavParboolean10.Name = "vPARBOOLEAN10";
				cmbavParboolean10.WebTags = "";
				cmbavParboolean10.addItem(StringUtil.BoolToStr( true), context.GetMessage( "true", ""), 0);
				cmbavParboolean10.addItem(StringUtil.BoolToStr( false), context.GetMessage( "false", ""), 0);
				chkavIsrefresh.Name = "vISREFRESH";
				chkavIsrefresh.WebTags = "";
				chkavIsrefresh.Caption = "";
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavIsrefresh_Internalname, "Caption", chkavIsrefresh.Caption);
				chkavIsrefresh.CheckedValue = "false";
				nDonePA = 1;
			}
		}

		protected void dynload_actions( )
		{
			/* End function dynload_actions */
		}

		protected void Refresh( )
		{
			RF232( ) ;
		}

		protected void RF232( )
		{
			/* Execute user event: Refresh */
			E11232 ();
			if ( string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
			{
				WB230( ) ;
			}
		}

		/// <summary>
		/// 'ASSIGNPARAMETERSDATETIME': reads the current parameter's "yyyy-mm-dd hh:mm:ss" value by
		/// its fixed positions, as the collection editor dialog writes it, into the date-time field
		/// of its slot.
		/// </summary>
		protected void S342( )
		{
			/* 'ASSIGNPARAMETERSDATETIME' Routine */
			AV30DateTimeStr = AV26CurrentParameter.gxTpr_Value;
			AV119Year = (short)(NumberUtil.Val( StringUtil.Substring( AV30DateTimeStr, 1, 4), "."));
			AV36Month = (short)(NumberUtil.Val( StringUtil.Substring( AV30DateTimeStr, 6, 2), "."));
			AV31Day = (short)(NumberUtil.Val( StringUtil.Substring( AV30DateTimeStr, 9, 2), "."));
			AV32Hour = (short)(NumberUtil.Val( StringUtil.Substring( AV30DateTimeStr, 12, 2), "."));
			AV35Minute = (short)(NumberUtil.Val( StringUtil.Substring( AV30DateTimeStr, 15, 2), "."));
			AV117Second = (short)(NumberUtil.Val( StringUtil.Substring( AV30DateTimeStr, 18, 2), "."));
			AV81ParDateTime = context.localUtil.YMDHMSToT( AV119Year, AV36Month, AV31Day, AV32Hour, AV35Minute, AV117Second);
			if ( AV27CurrentParameterNumber == 1 )
			{
				AV82ParDateTime1 = AV81ParDateTime;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV82ParDateTime1", context.localUtil.TToC( AV82ParDateTime1, 10, 8, (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
			}
			else if ( AV27CurrentParameterNumber == 2 )
			{
				AV84ParDateTime2 = AV81ParDateTime;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV84ParDateTime2", context.localUtil.TToC( AV84ParDateTime2, 10, 8, (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
			}
			else if ( AV27CurrentParameterNumber == 3 )
			{
				AV85ParDateTime3 = AV81ParDateTime;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV85ParDateTime3", context.localUtil.TToC( AV85ParDateTime3, 10, 8, (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
			}
			else if ( AV27CurrentParameterNumber == 4 )
			{
				AV86ParDateTime4 = AV81ParDateTime;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV86ParDateTime4", context.localUtil.TToC( AV86ParDateTime4, 10, 8, (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
			}
			else if ( AV27CurrentParameterNumber == 5 )
			{
				AV87ParDateTime5 = AV81ParDateTime;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV87ParDateTime5", context.localUtil.TToC( AV87ParDateTime5, 10, 8, (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
			}
			else if ( AV27CurrentParameterNumber == 6 )
			{
				AV88ParDateTime6 = AV81ParDateTime;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV88ParDateTime6", context.localUtil.TToC( AV88ParDateTime6, 10, 8, (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
			}
			else if ( AV27CurrentParameterNumber == 7 )
			{
				AV89ParDateTime7 = AV81ParDateTime;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV89ParDateTime7", context.localUtil.TToC( AV89ParDateTime7, 10, 8, (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
			}
			else if ( AV27CurrentParameterNumber == 8 )
			{
				AV90ParDateTime8 = AV81ParDateTime;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV90ParDateTime8", context.localUtil.TToC( AV90ParDateTime8, 10, 8, (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
			}
			else if ( AV27CurrentParameterNumber == 9 )
			{
				AV91ParDateTime9 = AV81ParDateTime;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV91ParDateTime9", context.localUtil.TToC( AV91ParDateTime9, 10, 8, (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
			}
			else if ( AV27CurrentParameterNumber == 10 )
			{
				AV83ParDateTime10 = AV81ParDateTime;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV83ParDateTime10", context.localUtil.TToC( AV83ParDateTime10, 10, 8, (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
			}
		}

		/// <summary>
		/// 'FILLDATE': reads AV29DateStr ("yyyy-mm-dd") by its fixed positions into AV70ParDate.
		/// </summary>
		protected void S352( )
		{
			/* 'FILLDATE' Routine */
			AV119Year = (short)(NumberUtil.Val( StringUtil.Substring( AV29DateStr, 1, 4), "."));
			AV36Month = (short)(NumberUtil.Val( StringUtil.Substring( AV29DateStr, 6, 2), "."));
			AV31Day = (short)(NumberUtil.Val( StringUtil.Substring( AV29DateStr, 9, 2), "."));
			AV70ParDate = context.localUtil.YMDToD( AV119Year, AV36Month, AV31Day);
		}

		/// <summary>
		/// Prepares the component under the holding page's prefix (a "dyncomponent" request).
		/// </summary>
		public override void componentprepare( Object[] obj )
		{
			wbLoad = false;
			sCompPrefix = (string)((string)getParm(obj,0));
			sSFPrefix = (string)((string)getParm(obj,1));
			sPrefix = sCompPrefix + sSFPrefix;
			AddComponentObject(sPrefix, "parametersgriddialog");
			if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
			{
				INITWEB( ) ;
			}
			else
			{
				init_default_properties( ) ;
			}
			PA232( ) ;
		}

		/// <summary>
		/// Runs an event that the holding page routes to this component, under its prefix.
		/// </summary>
		public override void componentprocess( string sPPrefix ,
		                                       string sPSFPrefix ,
		                                       string sCompEvt )
		{
			sCompPrefix = sPPrefix;
			sSFPrefix = sPSFPrefix;
			sPrefix = sCompPrefix + sSFPrefix;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			INITWEB( ) ;
			nDraw = 0;
			PA232( ) ;
			sEvt = sCompEvt;
			WS232( ) ;
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		public override void componentstart( )
		{
			if ( nDoneStart == 0 )
			{
				WCStart( ) ;
			}
		}

		protected void WCStart( )
		{
			nDraw = 1;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			WS232( ) ;
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		public override void componentdraw( )
		{
			if ( nDoneStart == 0 )
			{
				WCStart( ) ;
			}
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			WE232( ) ;
			cleanup();
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		protected void define_styles( )
		{
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?19114924");
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?201492619165277");
				idxLst = (int)(idxLst+1);
			}
		}

		protected void include_jscripts( )
		{
			context.AddJavascriptSource("parametersgriddialog.js", "?201492619165277");
			context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
		}

		protected void init_default_properties( )
		{
			edtavParinteger1_Internalname = sPrefix+"vPARINTEGER1";
			edtavParreal1_Internalname = sPrefix+"vPARREAL1";
			edtavParchar1_Internalname = sPrefix+"vPARCHAR1";
			cmbavParboolean1_Internalname = sPrefix+"vPARBOOLEAN1";
			edtavPardate1_Internalname = sPrefix+"vPARDATE1";
			edtavPardatetime1_Internalname = sPrefix+"vPARDATETIME1";
			edtavParcollection1_Internalname = sPrefix+"vPARCOLLECTION1";
			imgImagecustomeditor1_Internalname = sPrefix+"IMAGECUSTOMEDITOR1";
			lblTextblockpardsc1_Internalname = sPrefix+"TEXTBLOCKPARDSC1";
			tblTablepardsc1_Internalname = sPrefix+"TABLEPARDSC1";
			tblTableline1_Internalname = sPrefix+"TABLELINE1";
			edtavParinteger2_Internalname = sPrefix+"vPARINTEGER2";
			edtavParreal2_Internalname = sPrefix+"vPARREAL2";
			edtavParchar2_Internalname = sPrefix+"vPARCHAR2";
			cmbavParboolean2_Internalname = sPrefix+"vPARBOOLEAN2";
			edtavPardate2_Internalname = sPrefix+"vPARDATE2";
			edtavPardatetime2_Internalname = sPrefix+"vPARDATETIME2";
			edtavParcollection2_Internalname = sPrefix+"vPARCOLLECTION2";
			imgImagecustomeditor2_Internalname = sPrefix+"IMAGECUSTOMEDITOR2";
			lblTextblockpardsc2_Internalname = sPrefix+"TEXTBLOCKPARDSC2";
			tblTablepardsc2_Internalname = sPrefix+"TABLEPARDSC2";
			tblTableline2_Internalname = sPrefix+"TABLELINE2";
			edtavParinteger3_Internalname = sPrefix+"vPARINTEGER3";
			edtavParreal3_Internalname = sPrefix+"vPARREAL3";
			edtavParchar3_Internalname = sPrefix+"vPARCHAR3";
			cmbavParboolean3_Internalname = sPrefix+"vPARBOOLEAN3";
			edtavPardate3_Internalname = sPrefix+"vPARDATE3";
			edtavPardatetime3_Internalname = sPrefix+"vPARDATETIME3";
			edtavParcollection3_Internalname = sPrefix+"vPARCOLLECTION3";
			imgImagecustomeditor3_Internalname = sPrefix+"IMAGECUSTOMEDITOR3";
			lblTextblockpardsc3_Internalname = sPrefix+"TEXTBLOCKPARDSC3";
			tblTablepardsc3_Internalname = sPrefix+"TABLEPARDSC3";
			tblTableline3_Internalname = sPrefix+"TABLELINE3";
			edtavParinteger4_Internalname = sPrefix+"vPARINTEGER4";
			edtavParreal4_Internalname = sPrefix+"vPARREAL4";
			edtavParchar4_Internalname = sPrefix+"vPARCHAR4";
			cmbavParboolean4_Internalname = sPrefix+"vPARBOOLEAN4";
			edtavPardate4_Internalname = sPrefix+"vPARDATE4";
			edtavPardatetime4_Internalname = sPrefix+"vPARDATETIME4";
			edtavParcollection4_Internalname = sPrefix+"vPARCOLLECTION4";
			imgImagecustomeditor4_Internalname = sPrefix+"IMAGECUSTOMEDITOR4";
			lblTextblockpardsc4_Internalname = sPrefix+"TEXTBLOCKPARDSC4";
			tblTablepardsc4_Internalname = sPrefix+"TABLEPARDSC4";
			tblTableline4_Internalname = sPrefix+"TABLELINE4";
			edtavParinteger5_Internalname = sPrefix+"vPARINTEGER5";
			edtavParreal5_Internalname = sPrefix+"vPARREAL5";
			edtavParchar5_Internalname = sPrefix+"vPARCHAR5";
			cmbavParboolean5_Internalname = sPrefix+"vPARBOOLEAN5";
			edtavPardate5_Internalname = sPrefix+"vPARDATE5";
			edtavPardatetime5_Internalname = sPrefix+"vPARDATETIME5";
			edtavParcollection5_Internalname = sPrefix+"vPARCOLLECTION5";
			imgImagecustomeditor5_Internalname = sPrefix+"IMAGECUSTOMEDITOR5";
			lblTextblockpardsc5_Internalname = sPrefix+"TEXTBLOCKPARDSC5";
			tblTablepardsc5_Internalname = sPrefix+"TABLEPARDSC5";
			tblTableline5_Internalname = sPrefix+"TABLELINE5";
			edtavParinteger6_Internalname = sPrefix+"vPARINTEGER6";
			edtavParreal6_Internalname = sPrefix+"vPARREAL6";
			edtavParchar6_Internalname = sPrefix+"vPARCHAR6";
			cmbavParboolean6_Internalname = sPrefix+"vPARBOOLEAN6";
			edtavPardate6_Internalname = sPrefix+"vPARDATE6";
			edtavPardatetime6_Internalname = sPrefix+"vPARDATETIME6";
			edtavParcollection6_Internalname = sPrefix+"vPARCOLLECTION6";
			imgImagecustomeditor6_Internalname = sPrefix+"IMAGECUSTOMEDITOR6";
			lblTextblockpardsc6_Internalname = sPrefix+"TEXTBLOCKPARDSC6";
			tblTablepardsc6_Internalname = sPrefix+"TABLEPARDSC6";
			tblTableline6_Internalname = sPrefix+"TABLELINE6";
			edtavParinteger7_Internalname = sPrefix+"vPARINTEGER7";
			edtavParreal7_Internalname = sPrefix+"vPARREAL7";
			edtavParchar7_Internalname = sPrefix+"vPARCHAR7";
			cmbavParboolean7_Internalname = sPrefix+"vPARBOOLEAN7";
			edtavPardate7_Internalname = sPrefix+"vPARDATE7";
			edtavPardatetime7_Internalname = sPrefix+"vPARDATETIME7";
			edtavParcollection7_Internalname = sPrefix+"vPARCOLLECTION7";
			imgImagecustomeditor7_Internalname = sPrefix+"IMAGECUSTOMEDITOR7";
			lblTextblockpardsc7_Internalname = sPrefix+"TEXTBLOCKPARDSC7";
			tblTablepardsc7_Internalname = sPrefix+"TABLEPARDSC7";
			tblTableline7_Internalname = sPrefix+"TABLELINE7";
			edtavParinteger8_Internalname = sPrefix+"vPARINTEGER8";
			edtavParreal8_Internalname = sPrefix+"vPARREAL8";
			edtavParchar8_Internalname = sPrefix+"vPARCHAR8";
			cmbavParboolean8_Internalname = sPrefix+"vPARBOOLEAN8";
			edtavPardate8_Internalname = sPrefix+"vPARDATE8";
			edtavPardatetime8_Internalname = sPrefix+"vPARDATETIME8";
			edtavParcollection8_Internalname = sPrefix+"vPARCOLLECTION8";
			imgImagecustomeditor8_Internalname = sPrefix+"IMAGECUSTOMEDITOR8";
			lblTextblockpardsc8_Internalname = sPrefix+"TEXTBLOCKPARDSC8";
			tblTablepardsc8_Internalname = sPrefix+"TABLEPARDSC8";
			tblTableline8_Internalname = sPrefix+"TABLELINE8";
			edtavParinteger9_Internalname = sPrefix+"vPARINTEGER9";
			edtavParreal9_Internalname = sPrefix+"vPARREAL9";
			edtavParchar9_Internalname = sPrefix+"vPARCHAR9";
			cmbavParboolean9_Internalname = sPrefix+"vPARBOOLEAN9";
			edtavPardate9_Internalname = sPrefix+"vPARDATE9";
			edtavPardatetime9_Internalname = sPrefix+"vPARDATETIME9";
			edtavParcollection9_Internalname = sPrefix+"vPARCOLLECTION9";
			imgImagecustomeditor9_Internalname = sPrefix+"IMAGECUSTOMEDITOR9";
			lblTextblockpardsc9_Internalname = sPrefix+"TEXTBLOCKPARDSC9";
			tblTablepardsc9_Internalname = sPrefix+"TABLEPARDSC9";
			tblTableline9_Internalname = sPrefix+"TABLELINE9";
			edtavParinteger10_Internalname = sPrefix+"vPARINTEGER10";
			edtavParreal10_Internalname = sPrefix+"vPARREAL10";
			edtavParchar10_Internalname = sPrefix+"vPARCHAR10";
			cmbavParboolean10_Internalname = sPrefix+"vPARBOOLEAN10";
			edtavPardate10_Internalname = sPrefix+"vPARDATE10";
			edtavPardatetime10_Internalname = sPrefix+"vPARDATETIME10";
			edtavParcollection10_Internalname = sPrefix+"vPARCOLLECTION10";
			imgImagecustomeditor10_Internalname = sPrefix+"IMAGECUSTOMEDITOR10";
			lblTextblockpardsc10_Internalname = sPrefix+"TEXTBLOCKPARDSC10";
			tblTablepardsc10_Internalname = sPrefix+"TABLEPARDSC10";
			tblTableline10_Internalname = sPrefix+"TABLELINE10";
			tblTable1_Internalname = sPrefix+"TABLE1";
			bttButtonok_Internalname = sPrefix+"BUTTONOK";
			bttButtoncancel_Internalname = sPrefix+"BUTTONCANCEL";
			tblTable2_Internalname = sPrefix+"TABLE2";
			Dispatcher_Internalname = sPrefix+"DISPATCHER";
			edtavQueryname_Internalname = sPrefix+"vQUERYNAME";
			edtavQuerydsc_Internalname = sPrefix+"vQUERYDSC";
			chkavIsrefresh_Internalname = sPrefix+"vISREFRESH";
			edtavRuntimeparametersjson_Internalname = sPrefix+"vRUNTIMEPARAMETERSJSON";
			Form.Internalname = sPrefix+"FORM";
		}
	}
}
