/*
 * Hosts a web component that displays one record, identified by the three key strings
 * A582CRO_VELRANEX, A583CRO_NumOT and A584CRO_TipoOT. Before each entry point runs, the host
 * framework hands it a prefix, and every control and hidden-field name is built from that prefix.
 * componentprepare takes the keys either from the call arguments or from posted hidden fields, and
 * compares them with the values saved on the previous round trip. componentprocess, WCStart and
 * componentdraw then run the phase methods, and WCParametersSet writes the keys back out for the
 * next post. Each entry point swaps in the component's own message list and restores the caller's
 * list when it finishes.
 */
using GeneXus.Programs;
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Security;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.XML;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
namespace GeneXus.Programs {
	public partial class cro_otgeneral : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs the start event; the returnInSub check lets a subroutine that sets the flag end the
		/// start sequence at that point.
		/// </summary>
		protected void GXStart( )
		{
			E116O2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Start event: clears returnInSub, loads the WWP context into AV6WWPContext, and then runs
		/// S112 so the transaction context is in the session before the component renders.
		/// </summary>
		protected void E116O2( )
		{
			/* Start Routine */
			returnInSub = false;
			new GeneXus.Programs.wwpbaseobjects.loadwwpcontext(context).execute( out  AV6WWPContext) ;
			S112 ();
			if (returnInSub) return;
		}

		protected void nextLoad( )
		{
		}

		/// <summary>
		/// Only clears returnInSub; no other work happens in this event.
		/// </summary>
		protected void E126O2( )
		{
			returnInSub = false;
		}

		/// <summary>
		/// Builds a transaction context from the current request and stores it in the session as
		/// XML under "TrnContext", where later reads of that key find it. Example: a script name of
		/// "/app/page.aspx" and a query of "x=1" give a caller URL of "/app/page.aspx?x=1"; an
		/// empty query still leaves a trailing "?".
		/// </summary>
		protected void S112( )
		{
			/* 'LOADTRNCONTEXT' Routine */
			returnInSub = false;
			AV8TrnContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext(context);
			AV8TrnContext.gxTpr_Callerobject = AV16Pgmname;
			AV8TrnContext.gxTpr_Callerondelete = false;
			AV8TrnContext.gxTpr_Callerurl = AV11HTTPRequest.ScriptName+"?"+AV11HTTPRequest.QueryString;
			AV8TrnContext.gxTpr_Transactionname = "TORVALIX";
			// Serializing to a string means the session holds plain XML rather than the object, so
			// a reader must deserialize it to use it.
			AV10Session.Set("TrnContext", AV8TrnContext.ToXml(false, true, "", ""));
		}

		/// <summary>
		/// Parameter entry used when the component is created by name: objects are created and
		/// initialized before the keys are assigned, and the keys sit at positions 0 to 2, not at
		/// the 2 to 4 that componentprepare uses.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
			A582CRO_VELRANEX = (string)getParm(obj,0);
			AssignAttri(sPrefix, false, "A582CRO_VELRANEX", A582CRO_VELRANEX);
			A583CRO_NumOT = (string)getParm(obj,1);
			AssignAttri(sPrefix, false, "A583CRO_NumOT", A583CRO_NumOT);
			A584CRO_TipoOT = (string)getParm(obj,2);
			AssignAttri(sPrefix, false, "A584CRO_TipoOT", A584CRO_TipoOT);
		}

		/// <summary>
		/// Renders the component as a wrapped response. The wrapped flag is on only for the
		/// duration of the phase calls, and the method returns an empty string in every case.
		/// </summary>
		public override string getresponse( string sGXDynURL )
		{
			initialize_properties( ) ;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			sDynURL = sGXDynURL;
			// Setting nGXWrapped to 1 makes include_jscripts skip adding cro_otgeneral.js during
			// this response.
			nGotPars = (short)(1);
			nGXWrapped = (short)(1);
			context.SetWrapped(true);
			PA6O2( ) ;
			WS6O2( ) ;
			WE6O2( ) ;
			cleanup();
			context.SetWrapped(false);
			// Saving the component messages must come before the caller's list is put back, or the
			// messages would be saved from the wrong list.
			this.SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
			return "" ;
		}

		public void responsestatic( string sGXDynURL )
		{
		}
		/// <summary>
		/// Records the names of the controls that supply each key, taken from positions 0 to 2,
		/// only when no URL has been created; WCParametersSet later emits these names as the _CTRL
		/// hidden fields.
		/// </summary>
		public override void componentbind( Object[] obj )
		{
			if (IsUrlCreated( ))
			{
			}
			else
			{
				sCtrlA582CRO_VELRANEX = (string)getParm(obj,0);
				sCtrlA583CRO_NumOT = (string)getParm(obj,1);
				sCtrlA584CRO_TipoOT = (string)getParm(obj,2);
			}
		}

		/// <summary>
		/// The full prefix is the component prefix followed by the sub-file prefix, and
		/// WCParametersGet reads its hidden fields under that combined prefix.
		/// </summary>
		public override void componentrestorestate( string sPPrefix ,  string sPSFPrefix )
		{
			sPrefix = sPPrefix+sPSFPrefix;
			PA6O2( ) ;
			WCParametersGet( ) ;
		}

		/// <summary>
		/// Sets up the component for a request. Positions 0 and 1 of obj hold the two prefix parts,
		/// and positions 2 to 4 hold the keys.
		/// </summary>
		public override void componentprepare( Object[] obj )
		{
			wbLoad = false;
			sCompPrefix = (string)getParm(obj,0);
			sSFPrefix = (string)getParm(obj,1);
			sPrefix = sCompPrefix + sSFPrefix;
			AddComponentObject(sPrefix, "cro_otgeneral",GetJustCreated( ));
			// A full INITWEB happens only when start has not run and the component is not dynamic;
			// in every other case only the control names and web controls are reset.
			if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
			{
				INITWEB( ) ;
			}
			else
			{
				init_default_properties( ) ;
				init_web_controls( ) ;
			}
			PA6O2( ) ;
			// On a POST to an existing component, before the global start has run, the keys come
			// from the posted hidden fields instead of from obj.
			if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( context.wbGlbDoneStart == 0 ) )
			{
				WCParametersGet( ) ;
			}
			else
			{
				A582CRO_VELRANEX = (string)getParm(obj,2);
				AssignAttri(sPrefix, false, "A582CRO_VELRANEX", A582CRO_VELRANEX);
				A583CRO_NumOT = (string)getParm(obj,3);
				AssignAttri(sPrefix, false, "A583CRO_NumOT", A583CRO_NumOT);
				A584CRO_TipoOT = (string)getParm(obj,4);
				AssignAttri(sPrefix, false, "A584CRO_TipoOT", A584CRO_TipoOT);
			}
			// These are the key values saved on the previous round trip. If any of the three
			// differs from the current key, the component is marked just created and starts over.
			// Example: a posted wcpOA583CRO_NumOT of "100" against a new A583CRO_NumOT of "200"
			// triggers setjustcreated.
			wcpOA582CRO_VELRANEX = cgiGet( sPrefix+"wcpOA582CRO_VELRANEX");
			wcpOA583CRO_NumOT = cgiGet( sPrefix+"wcpOA583CRO_NumOT");
			wcpOA584CRO_TipoOT = cgiGet( sPrefix+"wcpOA584CRO_TipoOT");
			if ( ! GetJustCreated( ) && ! ( ( StringUtil.StrCmp(A582CRO_VELRANEX, wcpOA582CRO_VELRANEX) == 0 ) && ( StringUtil.StrCmp(A583CRO_NumOT, wcpOA583CRO_NumOT) == 0 ) && ( StringUtil.StrCmp(A584CRO_TipoOT, wcpOA584CRO_TipoOT) == 0 ) )  )
			{
				setjustcreated();
			}
			// The current keys become the baseline for the comparison on the next post.
			wcpOA582CRO_VELRANEX = A582CRO_VELRANEX;
			wcpOA583CRO_NumOT = A583CRO_NumOT;
			wcpOA584CRO_TipoOT = A584CRO_TipoOT;
		}

		/// <summary>
		/// Reads each key from the post. When a non-empty _CTRL field names a control, the key
		/// takes that control's posted value and is re-assigned through AssignAttri; otherwise the
		/// key comes from the _PARM field, and only the field itself is set.
		/// </summary>
		protected void WCParametersGet( )
		{
			/* Read Component Parameters. */
			sCtrlA582CRO_VELRANEX = cgiGet( sPrefix+"A582CRO_VELRANEX_CTRL");
			if ( StringUtil.Len( sCtrlA582CRO_VELRANEX) > 0 )
			{
				A582CRO_VELRANEX = cgiGet( sCtrlA582CRO_VELRANEX);
				AssignAttri(sPrefix, false, "A582CRO_VELRANEX", A582CRO_VELRANEX);
			}
			else
			{
				A582CRO_VELRANEX = cgiGet( sPrefix+"A582CRO_VELRANEX_PARM");
			}
			sCtrlA583CRO_NumOT = cgiGet( sPrefix+"A583CRO_NumOT_CTRL");
			if ( StringUtil.Len( sCtrlA583CRO_NumOT) > 0 )
			{
				A583CRO_NumOT = cgiGet( sCtrlA583CRO_NumOT);
				AssignAttri(sPrefix, false, "A583CRO_NumOT", A583CRO_NumOT);
			}
			else
			{
				A583CRO_NumOT = cgiGet( sPrefix+"A583CRO_NumOT_PARM");
			}
			sCtrlA584CRO_TipoOT = cgiGet( sPrefix+"A584CRO_TipoOT_CTRL");
			if ( StringUtil.Len( sCtrlA584CRO_TipoOT) > 0 )
			{
				A584CRO_TipoOT = cgiGet( sCtrlA584CRO_TipoOT);
				AssignAttri(sPrefix, false, "A584CRO_TipoOT", A584CRO_TipoOT);
			}
			else
			{
				A584CRO_TipoOT = cgiGet( sPrefix+"A584CRO_TipoOT_PARM");
			}
		}

		/// <summary>
		/// Handles a component event. It sets the prefixes, swaps in the component message list,
		/// initializes, stores the event name in sEvt, reads the keys, and then runs WS6O2; drawing
		/// happens here only in full AJAX mode.
		/// </summary>
		public override void componentprocess( String sPPrefix ,  String sPSFPrefix ,  String sCompEvt )
		{
			sCompPrefix = sPPrefix;
			sSFPrefix = sPSFPrefix;
			sPrefix = sCompPrefix + sSFPrefix;

			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;

			INITWEB();
			// nDraw is 0 on the event path, while WCStart sets it to 1.
			nDraw = 0;
			PA6O2( ) ;
			sEvt = sCompEvt;
			WCParametersGet( ) ;
			WS6O2( ) ;
			if ( isFullAjaxMode( ) )
			{
				componentdraw();
			}
			this.SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Starts the component only once per request; componentdraw makes the same nDoneStart
		/// check, so whichever call comes first runs WCStart.
		/// </summary>
		public override void componentstart( )
		{
			if ( nDoneStart == 0 )
			{
				WCStart ();
			}
		}

		protected void WCStart( )
		{
			nDraw = 1;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			WS6O2( ) ;
			this.SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Writes the hidden fields that WCParametersGet reads on the next post. A _PARM field is
		/// written for every key, but a _CTRL field only when the control name is non-blank after
		/// right-trimming. Example: a control name of "   " trims to empty, so no _CTRL field is
		/// written and the next read falls back to _PARM.
		/// </summary>
		protected void WCParametersSet( )
		{
			GxWebStd.gx_hidden_field( context, sPrefix+"A582CRO_VELRANEX_PARM", A582CRO_VELRANEX);
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlA582CRO_VELRANEX)) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix+"A582CRO_VELRANEX_CTRL", StringUtil.RTrim( sCtrlA582CRO_VELRANEX));
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"A583CRO_NumOT_PARM", A583CRO_NumOT);
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlA583CRO_NumOT)) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix+"A583CRO_NumOT_CTRL", StringUtil.RTrim( sCtrlA583CRO_NumOT));
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"A584CRO_TipoOT_PARM", A584CRO_TipoOT);
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlA584CRO_TipoOT)) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix+"A584CRO_TipoOT_CTRL", StringUtil.RTrim( sCtrlA584CRO_TipoOT));
			}
		}

		/// <summary>
		/// The hidden key fields are written before WE6O2 runs, and start is forced first if it has
		/// not yet run.
		/// </summary>
		public override void componentdraw( )
		{
			if ( nDoneStart == 0 )
			{
				WCStart ();
			}
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			WCParametersSet( ) ;
			WE6O2( ) ;
			this.SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Looks up a posted variable value by control name: a leading "&amp;" is dropped and the
		/// rest is upper-cased, with Substring positions counting from 1. Example: "&amp;Total"
		/// with prefix "W0012" reads cgiGet("W0012vTOTAL").
		/// </summary>
		public override string getstring( String sGXControl )
		{
			string sCtrlName;
			sCtrlName = (StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&")==0 ? StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1) : sGXControl);
			return cgiGet( sPrefix+"v"+StringUtil.Upper( sCtrlName)) ;
		}

		public override void componentjscripts( )
		{
			include_jscripts( ) ;
		}

		public override void componentthemes( )
		{
			define_styles( ) ;
		}

		/// <summary>
		/// Registers the style sheets and the form's script sources. For an SPA request, output is
		/// turned on so these registrations take effect, and turned back off afterwards only if it
		/// was off before.
		/// </summary>
		protected void define_styles( )
		{
			AddStyleSheetFile("calendar-system.css", "", false);
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			bool outputEnabled = isOutputEnabled( );
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
			idxLst = 1;
			// Jscriptsrc is walked with a 1-based index up to and including Count, and each source
			// is added with the same cache token.
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?202512221727482", true, true);
				idxLst = (int)(idxLst+1);
			}
			if ( ! outputEnabled )
			{
				if ( context.isSpaRequest( ) )
				{
					disableOutput();
				}
			}
		}

		/// <summary>
		/// The component script is added only when the response is not wrapped, so getresponse
		/// never adds it.
		/// </summary>
		protected void include_jscripts( )
		{
			if ( nGXWrapped != 1 )
			{
				context.AddJavascriptSource("cro_otgeneral.js", "?202512221727483", false, true);
			}
		}

		protected void init_web_controls( )
		{
		}

		/// <summary>
		/// Every control and container name is the current prefix followed by a fixed upper-case
		/// name, so several instances of the component on one page get distinct IDs. This must run
		/// after sPrefix is set, as componentprepare does. Example: with prefix "W0010", the NumOT
		/// control becomes "W0010CRO_NUMOT".
		/// </summary>
		protected void init_default_properties( )
		{
			edtCRO_VELRANEX_Internalname = sPrefix+"CRO_VELRANEX";
			edtCRO_NumOT_Internalname = sPrefix+"CRO_NUMOT";
			edtCRO_TipoOT_Internalname = sPrefix+"CRO_TIPOOT";
			edtCRO_Cliente_Internalname = sPrefix+"CRO_CLIENTE";
			edtCRO_Patente_Internalname = sPrefix+"CRO_PATENTE";
			edtCRO_MarcaComp_Internalname = sPrefix+"CRO_MARCACOMP";
			edtCRO_ModeloCod_Internalname = sPrefix+"CRO_MODELOCOD";
			edtCRO_TotalREB_Internalname = sPrefix+"CRO_TOTALREB";
			edtCRO_TotalREN_Internalname = sPrefix+"CRO_TOTALREN";
			edtCRO_AAIC_Internalname = sPrefix+"CRO_AAIC";
			edtCRO_Agente_Internalname = sPrefix+"CRO_AGENTE";
			edtCRO_Agregado_Internalname = sPrefix+"CRO_AGREGADO";
			edtCRO_ASRec_Internalname = sPrefix+"CRO_ASREC";
			edtCRO_ASDev_Internalname = sPrefix+"CRO_ASDEV";
			edtCRO_ASInt_Internalname = sPrefix+"CRO_ASINT";
			edtCRO_Cant_Internalname = sPrefix+"CRO_CANT";
			edtCRO_CantEntrega_Internalname = sPrefix+"CRO_CANTENTREGA";
			edtCRO_CarpNum_Internalname = sPrefix+"CRO_CARPNUM";
			edtCRO_CasoPres_Internalname = sPrefix+"CRO_CASOPRES";
			edtCRO_CatOrden_Internalname = sPrefix+"CRO_CATORDEN";
			edtCRO_CHRACLI_Internalname = sPrefix+"CRO_CHRACLI";
			edtCRO_CHRAINT_Internalname = sPrefix+"CRO_CHRAINT";
			edtCRO_CLTrab_Internalname = sPrefix+"CRO_CLTRAB";
			edtCRO_TasaComp_Internalname = sPrefix+"CRO_TASACOMP";
			edtCRO_Departamento_Internalname = sPrefix+"CRO_DEPARTAMENTO";
			edtCRO_Descripcion_Internalname = sPrefix+"CRO_DESCRIPCION";
			edtCRO_SistemaAnt_Internalname = sPrefix+"CRO_SISTEMAANT";
			edtCRO_DsctoEncabCL_Internalname = sPrefix+"CRO_DSCTOENCABCL";
			edtCRO_DsctoEncabGar_Internalname = sPrefix+"CRO_DSCTOENCABGAR";
			edtCRO_DsctoEncabInt_Internalname = sPrefix+"CRO_DSCTOENCABINT";
			edtCRO_DsctoEncabTotal_Internalname = sPrefix+"CRO_DSCTOENCABTOTAL";
			edtCRO_DsctoPosCL_Internalname = sPrefix+"CRO_DSCTOPOSCL";
			edtCRO_DsctoPosGarl_Internalname = sPrefix+"CRO_DSCTOPOSGARL";
			edtCRO_DsctoPosInt_Internalname = sPrefix+"CRO_DSCTOPOSINT";
			edtCRO_DsctoPosTotal_Internalname = sPrefix+"CRO_DSCTOPOSTOTAL";
			edtCRO_DsctoSubTotal_Internalname = sPrefix+"CRO_DSCTOSUBTOTAL";
			edtCRO_DsctoSubCL_Internalname = sPrefix+"CRO_DSCTOSUBCL";
			edtCRO_DsctoSubGar_Internalname = sPrefix+"CRO_DSCTOSUBGAR";
			edtCRO_DsctoSubInt_Internalname = sPrefix+"CRO_DSCTOSUBINT";
			edtCRO_EmpLeasing_Internalname = sPrefix+"CRO_EMPLEASING";
			edtCRO_EncabCostoVenta_Internalname = sPrefix+"CRO_ENCABCOSTOVENTA";
			edtCRO_EncabSumaFacInt_Internalname = sPrefix+"CRO_ENCABSUMAFACINT";
			edtCRO_EncabSumaRepCLBruta_Internalname = sPrefix+"CRO_ENCABSUMAREPCLBRUTA";
			edtCRO_EncabSumaRepCLNeta_Internalname = sPrefix+"CRO_ENCABSUMAREPCLNETA";
			edtCRO_EncabSumaRepGar_Internalname = sPrefix+"CRO_ENCABSUMAREPGAR";
			edtCRO_EnvioGrpCliente_Internalname = sPrefix+"CRO_ENVIOGRPCLIENTE";
			edtCRO_EstadoGDD_Internalname = sPrefix+"CRO_ESTADOGDD";
			edtCRO_EstadoFact_Internalname = sPrefix+"CRO_ESTADOFACT";
			edtCRO_EstadoImprGar_Internalname = sPrefix+"CRO_ESTADOIMPRGAR";
			edtCRO_EstadoRep_Internalname = sPrefix+"CRO_ESTADOREP";
			edtCRO_EstadoSub_Internalname = sPrefix+"CRO_ESTADOSUB";
			edtCRO_EstadoOrden_Internalname = sPrefix+"CRO_ESTADOORDEN";
			edtCRO_FacColecSN_Internalname = sPrefix+"CRO_FACCOLECSN";
			edtCRO_FechadeFact_Internalname = sPrefix+"CRO_FECHADEFACT";
			edtCRO_FechaDev_Internalname = sPrefix+"CRO_FECHADEV";
			edtCRO_FechaFact_Internalname = sPrefix+"CRO_FECHAFACT";
			edtCRO_FechaFactGar_Internalname = sPrefix+"CRO_FECHAFACTGAR";
			edtCRO_FechaGdd_Internalname = sPrefix+"CRO_FECHAGDD";
			edtCRO_FechaOrden_Internalname = sPrefix+"CRO_FECHAORDEN";
			edtCRO_FormaPago_Internalname = sPrefix+"CRO_FORMAPAGO";
			edtCRO_GarTrab_Internalname = sPrefix+"CRO_GARTRAB";
			edtCRO_GM_Internalname = sPrefix+"CRO_GM";
			edtCRO_GrpCLFact_Internalname = sPrefix+"CRO_GRPCLFACT";
			edtCRO_GrpCliente_Internalname = sPrefix+"CRO_GRPCLIENTE";
			edtCRO_GrpDscto_Internalname = sPrefix+"CRO_GRPDSCTO";
			edtCRO_GrpCLEfectivo_Internalname = sPrefix+"CRO_GRPCLEFECTIVO";
			edtCRO_ID_Internalname = sPrefix+"CRO_ID";
			edtCRO_IDIVA_Internalname = sPrefix+"CRO_IDIVA";
			edtCRO_InformeCF_Internalname = sPrefix+"CRO_INFORMECF";
			edtCRO_InformeNora_Internalname = sPrefix+"CRO_INFORMENORA";
			edtCRO_IVACL_Internalname = sPrefix+"CRO_IVACL";
			edtCRO_Leas_Internalname = sPrefix+"CRO_LEAS";
			edtCRO_LeasGrpCliente_Internalname = sPrefix+"CRO_LEASGRPCLIENTE";
			edtCRO_LecturaKM_Internalname = sPrefix+"CRO_LECTURAKM";
			edtCRO_LimitePedido_Internalname = sPrefix+"CRO_LIMITEPEDIDO";
			edtCRO_LimiteInt_Internalname = sPrefix+"CRO_LIMITEINT";
			edtCRO_ListoHasta_Internalname = sPrefix+"CRO_LISTOHASTA";
			edtCRO_MandanteVNVU_Internalname = sPrefix+"CRO_MANDANTEVNVU";
			edtCRO_ManejoImp_Internalname = sPrefix+"CRO_MANEJOIMP";
			edtCRO_MarcaDesc_Internalname = sPrefix+"CRO_MARCADESC";
			edtCRO_MarcaCod_Internalname = sPrefix+"CRO_MARCACOD";
			edtCRO_MatCL_Internalname = sPrefix+"CRO_MATCL";
			edtCRO_MatGar_Internalname = sPrefix+"CRO_MATGAR";
			edtCRO_MatInt_Internalname = sPrefix+"CRO_MATINT";
			edtCRO_MatPintura_Internalname = sPrefix+"CRO_MATPINTURA";
			edtCRO_Mecanico_Internalname = sPrefix+"CRO_MECANICO";
			edtCRO_MKB_Internalname = sPrefix+"CRO_MKB";
			edtCRO_ModeloDesc_Internalname = sPrefix+"CRO_MODELODESC";
			edtCRO_ModoOrden_Internalname = sPrefix+"CRO_MODOORDEN";
			edtCRO_ModoTipoOrden_Internalname = sPrefix+"CRO_MODOTIPOORDEN";
			edtCRO_ModuloVNVU_Internalname = sPrefix+"CRO_MODULOVNVU";
			edtCRO_NumAS_Internalname = sPrefix+"CRO_NUMAS";
			edtCRO_NumCF_Internalname = sPrefix+"CRO_NUMCF";
			edtCRO_NumComisVN_Internalname = sPrefix+"CRO_NUMCOMISVN";
			edtCRO_NumChasis_Internalname = sPrefix+"CRO_NUMCHASIS";
			edtCRO_NumFactCL_Internalname = sPrefix+"CRO_NUMFACTCL";
			edtCRO_NumFactGar_Internalname = sPrefix+"CRO_NUMFACTGAR";
			edtCRO_NumGDD_Internalname = sPrefix+"CRO_NUMGDD";
			edtCRO_NumOrdenVU_Internalname = sPrefix+"CRO_NUMORDENVU";
			edtCRO_NumPedido_Internalname = sPrefix+"CRO_NUMPEDIDO";
			edtCRO_NumPTExterno_Internalname = sPrefix+"CRO_NUMPTEXTERNO";
			edtCRO_NumRepExterno_Internalname = sPrefix+"CRO_NUMREPEXTERNO";
			edtCRO_NumSolicGar_Internalname = sPrefix+"CRO_NUMSOLICGAR";
			edtCRO_NoNumeros_Internalname = sPrefix+"CRO_NONUMEROS";
			edtCRO_NombreAs_Internalname = sPrefix+"CRO_NOMBREAS";
			edtCRO_NumFactInt_Internalname = sPrefix+"CRO_NUMFACTINT";
			edtCRO_OrigenOrden_Internalname = sPrefix+"CRO_ORIGENORDEN";
			edtCRO_PaqAhorro_Internalname = sPrefix+"CRO_PAQAHORRO";
			edtCRO_PC_Internalname = sPrefix+"CRO_PC";
			edtCRO_Pos_Internalname = sPrefix+"CRO_POS";
			edtCRO_PosBruta_Internalname = sPrefix+"CRO_POSBRUTA";
			edtCRO_PosNeta_Internalname = sPrefix+"CRO_POSNETA";
			edtCRO_PosSumaFacInt_Internalname = sPrefix+"CRO_POSSUMAFACINT";
			edtCRO_PosCostoVenta_Internalname = sPrefix+"CRO_POSCOSTOVENTA";
			edtCRO_PosTablaPT_Internalname = sPrefix+"CRO_POSTABLAPT";
			edtCRO_PosSumREPCLBruta_Internalname = sPrefix+"CRO_POSSUMREPCLBRUTA";
			edtCRO_PosSumREPCLNeta_Internalname = sPrefix+"CRO_POSSUMREPCLNETA";
			edtCRO_PosSumREPGar_Internalname = sPrefix+"CRO_POSSUMREPGAR";
			edtCRO_PrecioPrestPTIG_Internalname = sPrefix+"CRO_PRECIOPRESTPTIG";
			edtCRO_Proveedor_Internalname = sPrefix+"CRO_PROVEEDOR";
			edtCRO_PV_Internalname = sPrefix+"CRO_PV";
			edtCRO_PVOrigen_Internalname = sPrefix+"CRO_PVORIGEN";
			edtCRO_RazonTransfHist_Internalname = sPrefix+"CRO_RAZONTRANSFHIST";
			edtCRO_Recepcion_Internalname = sPrefix+"CRO_RECEPCION";
			edtCRO_ReceptorFact_Internalname = sPrefix+"CRO_RECEPTORFACT";
			edtCRO_Reclamo_Internalname = sPrefix+"CRO_RECLAMO";
			edtCRO_Registro_Internalname = sPrefix+"CRO_REGISTRO";
			edtCRO_SE_Internalname = sPrefix+"CRO_SE";
			edtCRO_Seguro_Internalname = sPrefix+"CRO_SEGURO";
			edtCRO_SUB_Internalname = sPrefix+"CRO_SUB";
			edtCRO_SubCostoVenta_Internalname = sPrefix+"CRO_SUBCOSTOVENTA";
			edtCRO_SubSumaFacInt_Internalname = sPrefix+"CRO_SUBSUMAFACINT";
			edtCRO_SubSumaRepCLBruta_Internalname = sPrefix+"CRO_SUBSUMAREPCLBRUTA";
			edtCRO_SubSumaRepCLNeta_Internalname = sPrefix+"CRO_SUBSUMAREPCLNETA";
			edtCRO_SubSumaRepGAR_Internalname = sPrefix+"CRO_SUBSUMAREPGAR";
			edtCRO_SumaMat_Internalname = sPrefix+"CRO_SUMAMAT";
			edtCRO_SumaTrab_Internalname = sPrefix+"CRO_SUMATRAB";
			edtCRO_SumaTotalRepSubBruta_Internalname = sPrefix+"CRO_SUMATOTALREPSUBBRUTA";
			edtCRO_SumaTotalRepSubNeta_Internalname = sPrefix+"CRO_SUMATOTALREPSUBNETA";
			edtCRO_Texto_Internalname = sPrefix+"CRO_TEXTO";
			edtCRO_TiempoObj_Internalname = sPrefix+"CRO_TIEMPOOBJ";
			edtCRO_TipoAcc_Internalname = sPrefix+"CRO_TIPOACC";
			edtCRO_TipoRecep_Internalname = sPrefix+"CRO_TIPORECEP";
			edtCRO_TipoDev_Internalname = sPrefix+"CRO_TIPODEV";
			edtCRO_TipoMov_Internalname = sPrefix+"CRO_TIPOMOV";
			edtCRO_TipoProd_Internalname = sPrefix+"CRO_TIPOPROD";
			edtCRO_TrabINT_Internalname = sPrefix+"CRO_TRABINT";
			edtCRO_Usuario_Internalname = sPrefix+"CRO_USUARIO";
			edtCRO_ValoracionREPPVS_Internalname = sPrefix+"CRO_VALORACIONREPPVS";
			edtCRO_FolioInterno_Internalname = sPrefix+"CRO_FOLIOINTERNO";
			edtCRO_Homologado_Internalname = sPrefix+"CRO_HOMOLOGADO";
			edtCRO_CargaUsuario_Internalname = sPrefix+"CRO_CARGAUSUARIO";
			edtCRO_CargaFecha_Internalname = sPrefix+"CRO_CARGAFECHA";
			edtCRO_CargaHora_Internalname = sPrefix+"CRO_CARGAHORA";
			// The layout containers follow the same prefix rule as the edit controls, so markup
			// that refers to them has to use these prefixed names.
			divTransactiondetail_tableattributes_Internalname = sPrefix+"TRANSACTIONDETAIL_TABLEATTRIBUTES";
			divTable_Internalname = sPrefix+"TABLE";
			divLayoutmaintable_Internalname = sPrefix+"LAYOUTMAINTABLE";
			// Even the form name carries the prefix, keeping it unique when more than one instance
			// is on the page.
			Form.Internalname = sPrefix+"FORM";
		}
	}
}
