/*
 * Implements the server side of a properties-window web component that edits property definitions
 * and descriptors for a query context held in AV102GXqueryContext. The validation routines read
 * AV106SelectedPropertyId and Gx_msg, set AV64IsValid, and open an error popup through S672, which
 * sends a command to the DISPATCHER user control. The combo routines write the shared
 * AV68ComboItemsJSON into the "ComboItems" editor setting of named definitions, using
 * AV69PropDefinitions as the shared input list. The component entry points (prepare, bind,
 * restore, process, start, draw) read or write the query context through prefixed hidden fields
 * and run PA0A2, WS0A2 and WE0A2 while the caller's message list is swapped for a local one.
 * initialize gives every field a non-null default before any of this runs.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;

using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Messaging;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Programs;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public partial class propertieswindow : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Sets AV64IsValid for a name edit. When the selected property is "Name", Gx_msg keeps
		/// whatever text it already holds; for any other property it is cleared. A non-empty Gx_msg
		/// is shown as an error and yields false, while an empty one yields true.
		/// </summary>
		protected void S552( )
		{
			/* 'VALIDATEQUERYNAME' Routine */
			if ( StringUtil.StrCmp(AV106SelectedPropertyId, "Name") == 0 )
			{
			}
			else
			{
				// Clearing the message here sends every property other than Name to the valid
				// branch below.
				Gx_msg = "";
			}
			if ( StringUtil.StrCmp(Gx_msg, "") != 0 )
			{
				// Each change to AV66MessageInfo is followed by an assignment to the response, so
				// the client copy stays in step with the server value.
				AV66MessageInfo.gxTpr_Message = Gx_msg;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV66MessageInfo", AV66MessageInfo);
				AV66MessageInfo.gxTpr_Type = "Error";
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV66MessageInfo", AV66MessageInfo);
				// If the popup routine leaves returnInSub set, the method exits before AV64IsValid
				// is written, so that flag keeps its previous value.
				S672( ) ;
				if (returnInSub) return;
				AV64IsValid = false;
				return  ;
			}
			else
			{
				// An empty message means valid, so a Name edit with no pending text passes.
				AV64IsValid = true;
				return  ;
			}
		}
		/// <summary>
		/// Same pattern as the name check, but only an "EncryptionKey" edit keeps Gx_msg. Any
		/// pending text becomes an error popup and sets AV64IsValid to false.
		/// </summary>
		protected void S562( )
		{
			/* 'VALIDATEENCRYPTIONKEY' Routine */
			if ( StringUtil.StrCmp(AV106SelectedPropertyId, "EncryptionKey") == 0 )
			{
			}
			else
			{
				Gx_msg = "";
			}
			if ( StringUtil.StrCmp(Gx_msg, "") != 0 )
			{
				AV66MessageInfo.gxTpr_Message = Gx_msg;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV66MessageInfo", AV66MessageInfo);
				AV66MessageInfo.gxTpr_Type = "Error";
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV66MessageInfo", AV66MessageInfo);
				// As in the name check, a set returnInSub skips the AV64IsValid assignment.
				S672( ) ;
				if (returnInSub) return;
				AV64IsValid = false;
				return  ;
			}
			else
			{
				AV64IsValid = true;
				return  ;
			}
		}
		/// <summary>
		/// Builds and opens the message popup from AV66MessageInfo. It sets the id to 1 and turns
		/// off the yes, no, cancel and ok buttons. It then targets the "Message" popup with an
		/// "Open" command and passes that command to the dispatcher's CallTracker method. Callers
		/// fill Message and Type before calling.
		/// </summary>
		protected void S672( )
		{
			/* 'SHOWMESSAGE' Routine */
			AV66MessageInfo.gxTpr_Id = 1;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV66MessageInfo", AV66MessageInfo);
			AV66MessageInfo.gxTpr_Buttonyes = false;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV66MessageInfo", AV66MessageInfo);
			AV66MessageInfo.gxTpr_Buttonno = false;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV66MessageInfo", AV66MessageInfo);
			AV66MessageInfo.gxTpr_Buttoncancel = false;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV66MessageInfo", AV66MessageInfo);
			AV66MessageInfo.gxTpr_Buttonok = false;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV66MessageInfo", AV66MessageInfo);
			AV24PopupCommandEventInfo.gxTpr_Target = "Message";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV24PopupCommandEventInfo", AV24PopupCommandEventInfo);
			AV24PopupCommandEventInfo.gxTpr_Command = "Open";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV24PopupCommandEventInfo", AV24PopupCommandEventInfo);
			// The message info is placed inside the popup parameters, so the popup receives the
			// message and type set by the caller.
			AV65MessagePopupParameters.gxTpr_Messageinfo = AV66MessageInfo;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV65MessagePopupParameters", AV65MessagePopupParameters);
			// Serializing at this point captures the message info as it is now; later edits to
			// AV66MessageInfo are not reflected in the Parameters string.
			AV24PopupCommandEventInfo.gxTpr_Parameters = AV65MessagePopupParameters.ToJSonString(false);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV24PopupCommandEventInfo", AV24PopupCommandEventInfo);
			// The client method receives a label, the command object and false, in that order.
			executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {"PopupCommandEventInfo",AV24PopupCommandEventInfo,false});
		}
		/// <summary>
		/// Applies AV68ComboItemsJSON to the "Folder" definitions of two lists, query definitions
		/// first and then query-folder definitions. It does this by pointing the shared
		/// AV69PropDefinitions at each list and running S692. Both lists receive the same JSON.
		/// </summary>
		protected void S681817( )
		{
			/* 'UPDATECOMBOITEMS' Routine */
			AV69PropDefinitions = AV40QueryPropDefinitions;
			// S692 reads AV69PropDefinitions, so that reference must be set before this call.
			S692 ();
			if ( returnInSub )
			{
				// A set returnInSub stays set and the second list is skipped.
				returnInSub = true;
				if (true) return;
			}
			// Only the reference is repointed; the first list is left as S692 changed it.
			AV69PropDefinitions = AV38QueryFolderPropDefinitions;
			S692 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
		}
		/// <summary>
		/// Walks AV69PropDefinitions with 1-based indices from 1 to Count inclusive, so an empty
		/// list does nothing. For every definition named "Folder", it writes AV68ComboItemsJSON
		/// into every editor-config item whose key is "ComboItems". More than one matching
		/// definition or item is handled, because neither loop stops at the first match.
		/// </summary>
		protected void S692( )
		{
			/* 'UPDATECOMBOITEMS2' Routine */
			AV205GXV56 = 1;
			while ( AV205GXV56 <= AV69PropDefinitions.Count )
			{
				// The cast requires each element to be an SdtPropertyDefinition; any other element
				// type raises InvalidCastException.
				AV59PropDefinition = ((SdtPropertyDefinition)AV69PropDefinitions.Item(AV205GXV56));
				if ( StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "Folder") == 0 )
				{
					AV56EditorCfgItems = AV59PropDefinition.gxTpr_Editorcfg;
					AV206GXV57 = 1;
					while ( AV206GXV57 <= AV56EditorCfgItems.Count )
					{
						AV55EditorCfgItem = ((SdtPropertyDefinition_EditorCfgItem)AV56EditorCfgItems.Item(AV206GXV57));
						if ( StringUtil.StrCmp(AV55EditorCfgItem.gxTpr_Key, "ComboItems") == 0 )
						{
							// The value is written on the item returned by Item, and the item is
							// then pushed to the client response.
							AV55EditorCfgItem.gxTpr_Value = AV68ComboItemsJSON;
							context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV55EditorCfgItem", AV55EditorCfgItem);
						}
						AV206GXV57 = (int)(AV206GXV57+1);
					}
				}
				AV205GXV56 = (int)(AV205GXV56+1);
			}
		}
		/// <summary>
		/// Same two-step pattern as the folder update, but over the metadata definitions only, with
		/// S712 doing the work.
		/// </summary>
		protected void S701838( )
		{
			AV69PropDefinitions = AV15MetadataPropDefinitions;
			S712 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
		}
		/// <summary>
		/// Same scan as S692, but it targets definitions named "RepositoryId". The list is read
		/// from AV69PropDefinitions, so the caller must set that reference first.
		/// </summary>
		protected void S712( )
		{
			/* 'UPDATECOMBOITEMS3' Routine */
			AV207GXV58 = 1;
			while ( AV207GXV58 <= AV69PropDefinitions.Count )
			{
				AV59PropDefinition = ((SdtPropertyDefinition)AV69PropDefinitions.Item(AV207GXV58));
				if ( StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "RepositoryId") == 0 )
				{
					AV56EditorCfgItems = AV59PropDefinition.gxTpr_Editorcfg;
					AV208GXV59 = 1;
					while ( AV208GXV59 <= AV56EditorCfgItems.Count )
					{
						AV55EditorCfgItem = ((SdtPropertyDefinition_EditorCfgItem)AV56EditorCfgItems.Item(AV208GXV59));
						if ( StringUtil.StrCmp(AV55EditorCfgItem.gxTpr_Key, "ComboItems") == 0 )
						{
							AV55EditorCfgItem.gxTpr_Value = AV68ComboItemsJSON;
							context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV55EditorCfgItem", AV55EditorCfgItem);
						}
						AV208GXV59 = (int)(AV208GXV59+1);
					}
				}
				AV207GXV58 = (int)(AV207GXV58+1);
			}
		}
		/// <summary>
		/// Same scan as the other combo routines, but it reads AV36QueryElementPropDefinitions
		/// directly rather than the shared AV69PropDefinitions, and targets definitions named
		/// "Axis". The caller must load AV68ComboItemsJSON before the call.
		/// </summary>
		protected void S662( )
		{
			/* 'UPDATEAXISCOMBOITEMS' Routine */
			AV209GXV60 = 1;
			while ( AV209GXV60 <= AV36QueryElementPropDefinitions.Count )
			{
				AV59PropDefinition = ((SdtPropertyDefinition)AV36QueryElementPropDefinitions.Item(AV209GXV60));
				if ( StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "Axis") == 0 )
				{
					AV56EditorCfgItems = AV59PropDefinition.gxTpr_Editorcfg;
					AV210GXV61 = 1;
					while ( AV210GXV61 <= AV56EditorCfgItems.Count )
					{
						AV55EditorCfgItem = ((SdtPropertyDefinition_EditorCfgItem)AV56EditorCfgItems.Item(AV210GXV61));
						if ( StringUtil.StrCmp(AV55EditorCfgItem.gxTpr_Key, "ComboItems") == 0 )
						{
							AV55EditorCfgItem.gxTpr_Value = AV68ComboItemsJSON;
							context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV55EditorCfgItem", AV55EditorCfgItem);
						}
						AV210GXV61 = (int)(AV210GXV61+1);
					}
				}
				AV209GXV60 = (int)(AV209GXV60+1);
			}
		}
		/// <summary>
		/// Flips the descriptor whose name equals AV136DescriptorName. A value of exactly "False"
		/// becomes "True", and any other value, including an empty one, becomes "False". Only the
		/// first match is changed, because the loop breaks there.
		/// </summary>
		protected void S721921( )
		{
			/* 'DESCRIPTORCHANGED' Routine */
			AV211GXV62 = 1;
			while ( AV211GXV62 <= AV12FilteredDescriptors.Count )
			{
				AV11Descriptor = ((SdtGXqueryPropertyDescriptor)AV12FilteredDescriptors.Item(AV211GXV62));
				if ( StringUtil.StrCmp(AV11Descriptor.gxTpr_Name, AV136DescriptorName) == 0 )
				{
					// Example: a value of "True" fails this test and goes to the else branch,
					// becoming "False".
					if ( StringUtil.StrCmp(AV11Descriptor.gxTpr_Value, "False") == 0 )
					{
						AV11Descriptor.gxTpr_Value = "True";
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV11Descriptor", AV11Descriptor);
					}
					else
					{
						AV11Descriptor.gxTpr_Value = "False";
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV11Descriptor", AV11Descriptor);
					}
					// Leaves the loop so that a later descriptor with the same name is not flipped
					// back.
					if (true) break;
				}
				AV211GXV62 = (int)(AV211GXV62+1);
			}
			// Runs whether or not a descriptor matched. It sends the whole filtered list and the
			// definitions to the EDITOR control so it redraws from the current values.
			executeUsercontrolMethod(sPrefix, false, "EDITORContainer", "SetSelectedObject", "", new Object[] {AV12FilteredDescriptors,AV10Definitions});
		}
		protected void nextLoad( )
		{
		}
		protected void E120A2( )
		{
		}
		/// <summary>
		/// Order matters here: initialize assigns a fresh empty query context, and only after that
		/// is it replaced by the first parameter.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
			AV102GXqueryContext = (SdtGXqueryContext)getParm(obj,0);
		}
		/// <summary>
		/// Renders the component on its own. The theme is set only when there is no prefix, that
		/// is, when the component is not nested. The lifecycle runs PA0A2, then WS0A2, then WE0A2,
		/// then cleanup. The method returns an empty string because output goes through the
		/// context.
		/// </summary>
		public override String getresponse( String sGXDynURL )
		{
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.SetDefaultTheme("GXquery");
			}
			initialize_properties();
			// The caller's message list is saved so that messages raised inside the component land
			// in LclMsgLst; the swap is undone before returning.
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			sDynURL = sGXDynURL;
			nGotPars = 1;
			nGXWrapped = 1;
			context.SetWrapped(true);
			PA0A2( ) ;
			WS0A2( ) ;
			WE0A2( ) ;
			cleanup();
			context.SetWrapped(false);
			// Messages are saved under this instance's prefix before the caller's list is
			// restored.
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
			return "" ;
		}
		public void responsestatic( string sGXDynURL )
		{
		}
		/// <summary>
		/// Records the name of the control that carries the query context, unless the URL already
		/// exists. WCParametersGet later reads that name.
		/// </summary>
		public override void componentbind( Object[] obj )
		{
			if ( IsUrlCreated( ))
			{
				return;
			}
			sCtrlAV102GXqueryContext = (string)(getParm(obj,0));
		}
		/// <summary>
		/// Builds the prefix by concatenation, for example "W0012" plus "0001" gives "W00120001".
		/// It then restores the context from the posted fields under that prefix.
		/// </summary>
		public override void componentrestorestate( string sPPrefix ,
		                                            string sPSFPrefix )
		{
			sPrefix = sPPrefix + sPSFPrefix ;
			PA0A2( ) ;
			WCParametersGet( ) ;
		}
		/// <summary>
		/// Prepares an embedded instance. The first start of a non-dynamic component runs the full
		/// INITWEB; otherwise only the prefixed control names are rebuilt.
		/// </summary>
		public override void componentprepare( Object[] obj )
		{
			wbLoad = false;
			sCompPrefix = (string)(getParm(obj,0));
			sSFPrefix = (string)(getParm(obj,1));
			sPrefix = sCompPrefix + sSFPrefix;
			AddComponentObject(sPrefix, "propertieswindow");
			if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
			{
				INITWEB( ) ;
			}
			else
			{
				init_default_properties( ) ;
			}
			PA0A2( ) ;
			// On a POST for an instance that is not newly created, and before the global start,
			// the context is read back from the posted fields. Otherwise it comes from the third
			// parameter.
			if ( ( ! GetJustCreated( ) ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( context.wbGlbDoneStart == 0 ) )
			{
				WCParametersGet( ) ;
			}
			else
			{
				AV102GXqueryContext = (SdtGXqueryContext)getParm(obj,2);
			}
		}
		/// <summary>
		/// Pairs with WCParametersSet. If the _CTRL field names another control, the context is
		/// parsed as XML from that control's posted value; otherwise it is read from the serialized
		/// _PARM field.
		/// </summary>
		protected void WCParametersGet( )
		{
			/* Read saved values. */
			sCtrlAV102GXqueryContext = cgiGet( sPrefix+"AV102GXqueryContext_CTRL");
			if ( StringUtil.Len( sCtrlAV102GXqueryContext) > 0 )
			{
				AV102GXqueryContext.FromXml(cgiGet( sCtrlAV102GXqueryContext), "");
			}
			else
			{
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"AV102GXqueryContext_PARM"), AV102GXqueryContext);
			}
		}
		/// <summary>
		/// Handles the event sCompEvt. nDraw is 0 so that nothing is drawn. The parameters are
		/// restored before WS0A2 so that event code sees the posted query context.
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
			PA0A2( ) ;
			sEvt = sCompEvt;
			WCParametersGet( ) ;
			WS0A2( ) ;
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
		}
		/// <summary>
		/// nDoneStart guards against starting the same instance twice.
		/// </summary>
		public override void componentstart( )
		{
			if ( nDoneStart == 0 )
			{
				WCStart( ) ;
			}
		}
		/// <summary>
		/// Starts the component with drawing on (nDraw 1), using the same message-list swap as the
		/// other entry points.
		/// </summary>
		protected void WCStart( )
		{
			nDraw = 1;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			WS0A2( ) ;
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
		}
		/// <summary>
		/// Writes the context back as an attribute on AJAX requests or as a hidden field otherwise.
		/// This lets the next post restore it under the same prefixed name.
		/// </summary>
		protected void WCParametersSet( )
		{
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"AV102GXqueryContext_PARM", AV102GXqueryContext);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"AV102GXqueryContext_PARM", AV102GXqueryContext);
			}
			// The _CTRL field is written only when a bound control name remains after trailing
			// spaces are trimmed; a name of only spaces writes nothing.
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV102GXqueryContext)) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix+"AV102GXqueryContext_CTRL", StringUtil.RTrim( sCtrlAV102GXqueryContext));
			}
		}
		/// <summary>
		/// Draws the instance, starting it first if needed. The parameters are written before WE0A2
		/// so that the hidden fields are part of the output.
		/// </summary>
		public override void componentdraw( )
		{
			if ( nDoneStart == 0 )
			{
				WCStart( ) ;
			}
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			WCParametersSet( ) ;
			WE0A2( ) ;
			cleanup();
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
		}
		/// <summary>
		/// Reads a posted control value. A leading "&amp;" is stripped with the 1-based Substring,
		/// so "&amp;MetaId" becomes "MetaId" and is read from the field sPrefix + "vMETAID".
		/// </summary>
		public override string getstring( string sGXControl )
		{
			string sCtrlName;
			if ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0 )
			{
				sCtrlName = StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1);
			}
			else
			{
				sCtrlName = sGXControl;
			}
			return cgiGet( sPrefix+"v"+StringUtil.Upper( sCtrlName)) ;
		}
		public override void componentjscripts( )
		{
			include_jscripts( ) ;
		}
		public override void componentthemes()
		{
			define_styles();
		}
		/// <summary>
		/// Registers the stylesheets and a theme stylesheet named after the current theme plus
		/// ".css". It then adds each script listed in Form.Jscriptsrc, indexed 1-based up to Count.
		/// </summary>
		protected void define_styles( )
		{
			AddStyleSheetFile("Shared/ext/resources/css/ext-all.css", "");
			AddStyleSheetFile("Shared/ext/resources/css/ext-all.css", "");
			AddStyleSheetFile("Shared/ext/resources/css/ext-all.css", "");
			AddStyleSheetFile("gxui/gxui-all.css", "");
			AddStyleSheetFile("gxui/gxui-all.css", "");
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?19114924");
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?201492619304385");
				idxLst = (int)(idxLst+1);
			}
		}
		/// <summary>
		/// Each ext-base adapter script is added before ext-all, so the adapter is listed ahead of
		/// the library.
		/// </summary>
		protected void include_jscripts( )
		{
			context.AddJavascriptSource("propertieswindow.js", "?201492619304390");
			context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
			context.AddJavascriptSource("Shared/ext/ext-all.js", "");
			context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
			context.AddJavascriptSource("Shared/ext/ext-all.js", "");
			context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
			context.AddJavascriptSource("Shared/ext/ext-all.js", "");
			context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
			context.AddJavascriptSource("gxui/gxui-all.js", "");
			context.AddJavascriptSource("gxui/gxui-all.js", "");
			context.AddJavascriptSource("CustomPropertyEditors/TypesCombo.js", "");
			context.AddJavascriptSource("CustomPropertyEditors/CustomPropertyEditorsRender.js", "");
		}
		/// <summary>
		/// Prefixing every internal name with sPrefix keeps ids distinct when several instances
		/// share a page; for example, prefix "W0010" gives "W0010EDITOR".
		/// </summary>
		protected void init_default_properties( )
		{
			Dispatcher_Internalname = sPrefix+"DISPATCHER";
			Editor_Internalname = sPrefix+"EDITOR";
			Properties_Internalname = sPrefix+"PROPERTIES";
			chkavHasnewquerypermission_Internalname = sPrefix+"vHASNEWQUERYPERMISSION";
			edtavMetaid_Internalname = sPrefix+"vMETAID";
			Custompropertyeditors1_Internalname = sPrefix+"CUSTOMPROPERTYEDITORS1";
			Form.Internalname = sPrefix+"FORM";
		}
		/// <summary>
		/// Rebuilds the control names and then sets the panel's display settings, including a
		/// localized "Properties" title and the "fit" layout.
		/// </summary>
		protected void initialize_properties( )
		{
			init_default_properties( ) ;
			chkavHasnewquerypermission.Caption = "";
			edtavMetaid_Jsonclick = "";
			edtavMetaid_Visible = 1;
			chkavHasnewquerypermission.Visible = 1;
			Properties_Autoheight = "false";
			Properties_Autowidth = "false";
			// Convert.ToBoolean(0) is false, so the panel is not shown as a window.
			Properties_Showaswindow = Convert.ToBoolean(0);
			Properties_Collapsible = "false";
			Properties_Frame = "true";
			Properties_Cls = "x-portlet";
			Properties_Title = context.GetMessage( "Properties", "");
			Properties_Layout = "fit";
			Editor_Iconcollapsetooltip = "";
			Editor_Iconexpandtooltip = "";
			Editor_Iconordertooltip = "";
		}
		/// <summary>
		/// Flushes output and closes cursors, and closes connections only when this is the main
		/// program, so a host page keeps its connections.
		/// </summary>
		public void cleanup( )
		{
			flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}
		protected void CloseOpenCursors( )
		{
		}
		/// <summary>
		/// Gives every string field an empty value and every collection and structured field a new
		/// empty instance, so later routines never meet null. At the end it sets the date, the
		/// program name and the error code.
		/// </summary>
		public override void initialize( )
		{
			// setparameters relies on this fresh context and replaces it right after this method
			// runs.
			AV102GXqueryContext = new SdtGXqueryContext(context);
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			sPrefix = "";
			Gx_date = DateTime.MinValue;
			AV147Pgmname = "";
			sDynURL = "";
			FormProcess = "";
			AV11Descriptor = new SdtGXqueryPropertyDescriptor(context);
			AV12FilteredDescriptors = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "GXquery", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs");
			AV118PropertyValue = "";
			AV55EditorCfgItem = new SdtPropertyDefinition_EditorCfgItem(context);
			AV56EditorCfgItems = new GxObjectCollection( context, "PropertyDefinition.EditorCfgItem", "GXquery", "SdtPropertyDefinition_EditorCfgItem", "GeneXus.Programs");
			AV28PropertyKey_Parm = "";
			AV59PropDefinition = new SdtPropertyDefinition(context);
			AV10Definitions = new GxObjectCollection( context, "PropertyDefinition", "GXquery", "SdtPropertyDefinition", "GeneXus.Programs");
			AV5AllDescriptors = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "GXquery", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs");
			AV83PropIsCollection = "";
			AV34PropPaging = "";
			AV68ComboItemsJSON = "";
			AV36QueryElementPropDefinitions = new GxObjectCollection( context, "PropertyDefinition", "GXquery", "SdtPropertyDefinition", "GeneXus.Programs");
			AV77StrAux = "";
			AV51ComboItem = new SdtComboItem(context);
			AV52ComboItems = new GxObjectCollection( context, "ComboItem", "GXquery", "SdtComboItem", "GeneXus.Programs");
			AV76ComboItemsAux = new GxObjectCollection( context, "ComboItem", "GXquery", "SdtComboItem", "GeneXus.Programs");
			AV114AxisComboItemsJSONNonNumeric = "";
			AV113AxisComboItemsJSONNumeric = "";
			AV135PropGroupByDayOfWeek = "";
			AV134PropGroupByMonth = "";
			AV133PropGroupByQuarter = "";
			AV132PropGroupBySemester = "";
			AV131PropGroupByYear = "";
			AV73PropType = "";
			AV30PropExpandCollapse = "";
			AV31PropFilter = "";
			AV32PropOrderType = "";
			AV25PropAxis = "";
			AV33PropOutputType = "";
			AV17ObjectId = "";
			AV72ColStrAux = new GxSimpleCollection();
			AV85PropUseDefaultRepository = "";
			AV27PropertiesInfo = new SdtPropertiesEventInfo(context);
			AV44UserPreferencesPropDefinitions = new GxObjectCollection( context, "PropertyDefinition", "GXquery", "SdtPropertyDefinition", "GeneXus.Programs");
			AV122UserDefinedAttributePropDefinitions = new GxObjectCollection( context, "PropertyDefinition", "GXquery", "SdtPropertyDefinition", "GeneXus.Programs");
			AV120ExtendedEntityPropDefinitions = new GxObjectCollection( context, "PropertyDefinition", "GXquery", "SdtPropertyDefinition", "GeneXus.Programs");
			AV123CatalogPropDefinitions = new GxObjectCollection( context, "PropertyDefinition", "GXquery", "SdtPropertyDefinition", "GeneXus.Programs");
			AV100DataStore = new SdtDataStore(context);
			AV15MetadataPropDefinitions = new GxObjectCollection( context, "PropertyDefinition", "GXquery", "SdtPropertyDefinition", "GeneXus.Programs");
			AV86RepositoryPropDefinitions = new GxObjectCollection( context, "PropertyDefinition", "GXquery", "SdtPropertyDefinition", "GeneXus.Programs");
			AV88RolePropDefinitions = new GxObjectCollection( context, "PropertyDefinition", "GXquery", "SdtPropertyDefinition", "GeneXus.Programs");
			AV46UserPropDefinitions = new GxObjectCollection( context, "PropertyDefinition", "GXquery", "SdtPropertyDefinition", "GeneXus.Programs");
			AV22ParameterPropDefinitions = new GxObjectCollection( context, "PropertyDefinition", "GXquery", "SdtPropertyDefinition", "GeneXus.Programs");
			AV19OutputFormatPropDefinitions = new GxObjectCollection( context, "PropertyDefinition", "GXquery", "SdtPropertyDefinition", "GeneXus.Programs");
			AV138OrderByPropDefinitions = new GxObjectCollection( context, "PropertyDefinition", "GXquery", "SdtPropertyDefinition", "GeneXus.Programs");
			AV13FilterPropDefinitions = new GxObjectCollection( context, "PropertyDefinition", "GXquery", "SdtPropertyDefinition", "GeneXus.Programs");
			AV6AttributeFolderPropDefinitions = new GxObjectCollection( context, "PropertyDefinition", "GXquery", "SdtPropertyDefinition", "GeneXus.Programs");
			AV38QueryFolderPropDefinitions = new GxObjectCollection( context, "PropertyDefinition", "GXquery", "SdtPropertyDefinition", "GeneXus.Programs");
			AV40QueryPropDefinitions = new GxObjectCollection( context, "PropertyDefinition", "GXquery", "SdtPropertyDefinition", "GeneXus.Programs");
			AV8AttributePropDefinitions = new GxObjectCollection( context, "PropertyDefinition", "GXquery", "SdtPropertyDefinition", "GeneXus.Programs");
			AV21PanelTitle = "";
			AV18ObjectType = "";
			AV9ClientSide = "";
			AV29PropertyValue_Parm = "";
			AV45UserPreferencesPropertyChangeEventInfo = new SdtUserPreferencesPropertyChangeEventInfo(context);
			AV121ExtendedEntityPropertyChangeEventInfo = new SdtExtendedEntityPropertyChangeEventInfo(context);
			AV144CurrentRepositoryPropertyChangeEventInfo = new SdtCurrentRepositoryPropertyChangeEventInfo(context);
			AV65MessagePopupParameters = new SdtMessagePopupParameters(context);
			AV24PopupCommandEventInfo = new SdtPopupCommandEventInfo(context);
			AV66MessageInfo = new SdtMessageInfo(context);
			AV107SelectedPropertyValue = "";
			Gx_msg = "";
			AV106SelectedPropertyId = "";
			AV125CatalogPropertyChangeEventInfo = new SdtCatalogPropertyChangeEventInfo(context);
			AV16MetadataPropertyChangeEventInfo = new SdtMetadataPropertyChangeEventInfo(context);
			AV116RepositoryPropertyChangeEventInfo = new SdtRepositoryPropertyChangeEventInfo(context);
			AV90RolePropertyChangeEventInfo = new SdtRolePropertyChangeEventInfo(context);
			AV47UserPropertyChangeEventInfo = new SdtUserPropertyChangeEventInfo(context);
			AV23ParameterPropertyChangeEventInfo = new SdtParameterPropertyChangeEventInfo(context);
			AV137OrderByElementPropertyChangeEventInfo = new SdtOrderByElementPropertyChangeEventInfo(context);
			AV14FilterPropertyChangeEventInfo = new SdtFilterPropertyChangeEventInfo(context);
			AV37QueryElementPropertyChangeEventInfo = new SdtQueryElementPropertyChangeEventInfo(context);
			AV7AttributeFolderPropertyChangeEventInfo = new SdtAttributeFolderPropertyChangeEventInfo(context);
			AV39QueryFolderPropertyChangeEventInfo = new SdtQueryFolderPropertyChangeEventInfo(context);
			AV41QueryPropertyChangeEventInfo = new SdtQueryPropertyChangeEventInfo(context);
			AV20OutputFormatPropertyChangeEventInfo = new SdtOutputFormatPropertyChangeEventInfo(context);
			AV129Now = (DateTime)(DateTime.MinValue);
			AV101DataStorePropertiesPopupParameters = new SdtDataStorePropertiesPopupParameters(context);
			AV82NewOrEditQueryFilterPopupParameters = new SdtNewOrEditQueryFilterPopupParameters(context);
			AV111PictureEditorPopupParameters = new SdtPictureEditorPopupParameters(context);
			AV81JSONCollectionPopupParameters = new SdtJSONCollectionPopupParameters(context);
			AV78NewOrEditQueryElementPopupParameters = new SdtNewOrEditQueryElementPopupParameters(context);
			AV62StylesGridEditorPopupParameters = new SdtStylesGridEditorPopupParameters(context);
			AV49StyleEditorPopupParameters = new SdtStyleEditorPopupParameters(context);
			AV43UpdateCustomPropertyEventInfo = new SdtUpdateCustomPropertyEventInfo(context);
			AV119AfterEditFilterStructureEventInfo = new SdtAfterEditFilterStructureEventInfo(context);
			AV117AfterEditPictureEventInfo = new SdtAfterEditPictureEventInfo(context);
			AV108AdjustedPicture = "";
			AV109PropPicture = "";
			AV104AfterEditQueryElementStructureEventInfo = new SdtAfterEditQueryElementStructureEventInfo(context);
			AV139AfterEditOrderByElementStructureEventInfo = new SdtAfterEditOrderByElementStructureEventInfo(context);
			// The shared list that the combo routines repoint; it starts as its own empty
			// collection.
			AV69PropDefinitions = new GxObjectCollection( context, "PropertyDefinition", "GXquery", "SdtPropertyDefinition", "GeneXus.Programs");
			AV80QueryEditionMsg = "";
			AV79GeneralMsg = "";
			AV84SecurityMsg = "";
			AV96DatastoresMsg = "";
			AV130GroupingMsg = "";
			AV57FormatMsg = "";
			AV58OldUserPreferences = new SdtUserPreferencesSDT(context);
			AV60UserPreferences = new SdtUserPreferencesSDT(context);
			AV61UserPreferencesChangedEventInfo = new SdtUserPreferencesChangedEventInfo(context);
			AV70RefreshComboEventInfo = new SdtRefreshComboEventInfo(context);
			AV95AfterChangeKBEventInfo = new SdtAfterChangeKBEventInfo(context);
			AV136DescriptorName = "";
			AV127MessageResponseEventInfo = new SdtMessageResponseEventInfo(context);
			AV143AfterAuthenticationChangedEventInfo = new SdtAfterAuthenticationChangedEventInfo(context);
			GX_FocusControl = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			AV92MetaId = "";
			Form = new GXWebForm();
			sXEvt = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			GXKey = "";
			AV141GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			GXt_objcol_SdtPropertyDefinition2 = new GxObjectCollection( context, "PropertyDefinition", "GXquery", "SdtPropertyDefinition", "GeneXus.Programs");
			GXt_objcol_SdtComboItem3 = new GxObjectCollection( context, "ComboItem", "GXquery", "SdtComboItem", "GeneXus.Programs");
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			sCtrlAV102GXqueryContext = "";
			// Replaces the MinValue placeholder with today's date from the context.
			Gx_date = DateTimeUtil.Today( context) ;
			AV147Pgmname = "PropertiesWindow";
			Gx_date = DateTimeUtil.Today( context) ;
			AV147Pgmname = "PropertiesWindow";
			// Clears any error code left on the shared context.
			context.Gx_err = 0;
		}
	}

}
