/*
 * Server-side half of a web component that shows one record, keyed by seven values: tbCountry,
 * VELRANEXGrupoID, VELRANEXCodigo, INT_Agente, INT_TipoDocto, INT_Numero and INT_Rut. The key
 * arrives through setparameters, componentprepare, or hidden request fields read by
 * WCParametersGet. componentprepare compares it with the key saved on the previous round trip, the
 * wcpOA fields, and marks the component as new when any part differs. On a POST, STRUP3E0 reads
 * every displayed attribute back from the form and pushes each to the client with AssignAttri. The
 * start event stores a transaction context in the session under "TrnContext".
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web.Security;

namespace GeneXus.Programs
{
    public partial class garnerengeneral : GXWebComponent, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Startup step: runs the formulas, the user Start event, and then either reloads posted
        /// state or falls back to dynload_actions.
        /// </summary>
        protected void STRUP3E0()        {
            before_start_formulas();
            // wbGlbDoneStart stays 0 while the Start event runs and becomes 1 afterwards;
            // componentprepare checks this flag to decide whether to take the key from its
            // argument array.
            this.context.wbGlbDoneStart = 0;
            /* Execute user start event: Start */
            E113E2();
            // nDoneStart = 1 records that startup has run, so componentprepare calls
            // init_default_properties and init_web_controls instead of INITWEB.
            this.context.wbGlbDoneStart = 1;
            nDoneStart = 1;
            /* GeneXus formulas. */
            sXEvt = cgiGet("_EventName");
            // True only when the component was not just created and the request method is exactly
            // "POST". A first render, or a GET, goes to the else branch instead.
            if ( ! ( GetJustCreated( ) || ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 ) ) )
            {
               /* Read saved values. */
               wcpOA1tbCountry = cgiGet( sPrefix+"wcpOA1tbCountry");
               wcpOA2VELRANEXGrupoID = cgiGet( sPrefix+"wcpOA2VELRANEXGrupoID");
               // Numeric key parts are parsed by localUtil.CToN with ',' and '.' as the separator
               // arguments and then truncated by the int cast.
               wcpOA3VELRANEXCodigo = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOA3VELRANEXCodigo"), ",", "."));
               wcpOA968INT_Agente = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOA968INT_Agente"), ",", "."));
               wcpOA544INT_TipoDocto = cgiGet( sPrefix+"wcpOA544INT_TipoDocto");
               wcpOA416INT_Numero = cgiGet( sPrefix+"wcpOA416INT_Numero");
               wcpOA545INT_Rut = cgiGet( sPrefix+"wcpOA545INT_Rut");
               // From here on each attribute is read from its form control and sent back to the
               // client. The matching n-prefixed flag is set to false, even when the posted text
               // is empty.
               A960INT_VELRANEXNombre = cgiGet( edtINT_VELRANEXNombre_Internalname);
               n960INT_VELRANEXNombre = false;
               AssignAttri(sPrefix, false, "A960INT_VELRANEXNombre", A960INT_VELRANEXNombre);
               A962INT_VELRANEXEmpresa = cgiGet( edtINT_VELRANEXEmpresa_Internalname);
               n962INT_VELRANEXEmpresa = false;
               AssignAttri(sPrefix, false, "A962INT_VELRANEXEmpresa", A962INT_VELRANEXEmpresa);
               A417INT_Nombres = cgiGet( edtINT_Nombres_Internalname);
               n417INT_Nombres = false;
               AssignAttri(sPrefix, false, "A417INT_Nombres", A417INT_Nombres);
               A546INT_ClienteNORA = cgiGet( edtINT_ClienteNORA_Internalname);
               n546INT_ClienteNORA = false;
               AssignAttri(sPrefix, false, "A546INT_ClienteNORA", A546INT_ClienteNORA);
               A418INT_Apellidos = cgiGet( edtINT_Apellidos_Internalname);
               n418INT_Apellidos = false;
               AssignAttri(sPrefix, false, "A418INT_Apellidos", A418INT_Apellidos);
               // The company name is uppercased as it is read, so the value sent back is the
               // uppercased form of what was posted. The same applies to TGT_Version, TGT_Color,
               // TGT_Motor and INT_Version.
               A419INT_NombreEmpresa = StringUtil.Upper( cgiGet( edtINT_NombreEmpresa_Internalname));
               n419INT_NombreEmpresa = false;
               AssignAttri(sPrefix, false, "A419INT_NombreEmpresa", A419INT_NombreEmpresa);
               A577INT_Giro = cgiGet( edtINT_Giro_Internalname);
               n577INT_Giro = false;
               AssignAttri(sPrefix, false, "A577INT_Giro", A577INT_Giro);
               A420INT_Correo = cgiGet( edtINT_Correo_Internalname);
               n420INT_Correo = false;
               AssignAttri(sPrefix, false, "A420INT_Correo", A420INT_Correo);
               A421INT_TelefonoFijo = cgiGet( edtINT_TelefonoFijo_Internalname);
               n421INT_TelefonoFijo = false;
               AssignAttri(sPrefix, false, "A421INT_TelefonoFijo", A421INT_TelefonoFijo);
               A422INT_TelefonoCelular = cgiGet( edtINT_TelefonoCelular_Internalname);
               n422INT_TelefonoCelular = false;
               AssignAttri(sPrefix, false, "A422INT_TelefonoCelular", A422INT_TelefonoCelular);
               A423INT_DireccionCompleta = cgiGet( edtINT_DireccionCompleta_Internalname);
               n423INT_DireccionCompleta = false;
               AssignAttri(sPrefix, false, "A423INT_DireccionCompleta", A423INT_DireccionCompleta);
               A817INT_Tratamiento = cgiGet( edtINT_Tratamiento_Internalname);
               n817INT_Tratamiento = false;
               AssignAttri(sPrefix, false, "A817INT_Tratamiento", A817INT_Tratamiento);
               A424INT_Comuna = cgiGet( edtINT_Comuna_Internalname);
               n424INT_Comuna = false;
               AssignAttri(sPrefix, false, "A424INT_Comuna", A424INT_Comuna);
               A425INT_Ciudad = cgiGet( edtINT_Ciudad_Internalname);
               n425INT_Ciudad = false;
               AssignAttri(sPrefix, false, "A425INT_Ciudad", A425INT_Ciudad);
               A426INT_VIN = cgiGet( edtINT_VIN_Internalname);
               n426INT_VIN = false;
               AssignAttri(sPrefix, false, "A426INT_VIN", A426INT_VIN);
               A1201INT_TGT_Marca = cgiGet( edtINT_TGT_Marca_Internalname);
               n1201INT_TGT_Marca = false;
               AssignAttri(sPrefix, false, "A1201INT_TGT_Marca", A1201INT_TGT_Marca);
               A1202INT_TGT_Modelo = cgiGet( edtINT_TGT_Modelo_Internalname);
               n1202INT_TGT_Modelo = false;
               AssignAttri(sPrefix, false, "A1202INT_TGT_Modelo", A1202INT_TGT_Modelo);
               // Dates go through CToD with argument 2 and are sent back formatted with the
               // "99/99/9999" picture.
               A1203INT_TGT_AaK = context.localUtil.CToD( cgiGet( edtINT_TGT_AaK_Internalname), 2);
               n1203INT_TGT_AaK = false;
               AssignAttri(sPrefix, false, "A1203INT_TGT_AaK", context.localUtil.Format(A1203INT_TGT_AaK, "99/99/9999"));
               A1204INT_TGT_Version = StringUtil.Upper( cgiGet( edtINT_TGT_Version_Internalname));
               n1204INT_TGT_Version = false;
               AssignAttri(sPrefix, false, "A1204INT_TGT_Version", A1204INT_TGT_Version);
               A1205INT_TGT_Color = StringUtil.Upper( cgiGet( edtINT_TGT_Color_Internalname));
               n1205INT_TGT_Color = false;
               AssignAttri(sPrefix, false, "A1205INT_TGT_Color", A1205INT_TGT_Color);
               A1206INT_TGT_Motor = StringUtil.Upper( cgiGet( edtINT_TGT_Motor_Internalname));
               n1206INT_TGT_Motor = false;
               AssignAttri(sPrefix, false, "A1206INT_TGT_Motor", A1206INT_TGT_Motor);
               A1207INT_TGT_VFABFAB = cgiGet( edtINT_TGT_VFABFAB_Internalname);
               n1207INT_TGT_VFABFAB = false;
               AssignAttri(sPrefix, false, "A1207INT_TGT_VFABFAB", A1207INT_TGT_VFABFAB);
               A1208INT_TGT_Comision = cgiGet( edtINT_TGT_Comision_Internalname);
               n1208INT_TGT_Comision = false;
               AssignAttri(sPrefix, false, "A1208INT_TGT_Comision", A1208INT_TGT_Comision);
               A1209INT_TGT_ModeloDesc = cgiGet( edtINT_TGT_ModeloDesc_Internalname);
               n1209INT_TGT_ModeloDesc = false;
               AssignAttri(sPrefix, false, "A1209INT_TGT_ModeloDesc", A1209INT_TGT_ModeloDesc);
               A1210INT_TGT_Grupo = cgiGet( edtINT_TGT_Grupo_Internalname);
               n1210INT_TGT_Grupo = false;
               AssignAttri(sPrefix, false, "A1210INT_TGT_Grupo", A1210INT_TGT_Grupo);
               A1211INT_TGT_ColorExt = cgiGet( edtINT_TGT_ColorExt_Internalname);
               n1211INT_TGT_ColorExt = false;
               AssignAttri(sPrefix, false, "A1211INT_TGT_ColorExt", A1211INT_TGT_ColorExt);
               A427INT_Patente = cgiGet( edtINT_Patente_Internalname);
               n427INT_Patente = false;
               AssignAttri(sPrefix, false, "A427INT_Patente", A427INT_Patente);
               // Kilometraje is truncated to int. A posted "12345" is sent back by LTrimStr as
               // "12345": width 6, no decimals, leading blanks trimmed.
               A428INT_Kilometraje = (int)(context.localUtil.CToN( cgiGet( edtINT_Kilometraje_Internalname), ",", "."));
               n428INT_Kilometraje = false;
               AssignAttri(sPrefix, false, "A428INT_Kilometraje", StringUtil.LTrimStr( (decimal)(A428INT_Kilometraje), 6, 0));
               A429INT_CodigoMarca = cgiGet( edtINT_CodigoMarca_Internalname);
               n429INT_CodigoMarca = false;
               AssignAttri(sPrefix, false, "A429INT_CodigoMarca", A429INT_CodigoMarca);
               // The year is cast to short and sent back with width 4 and no decimals.
               A430INT_AnoAaK = (short)(context.localUtil.CToN( cgiGet( edtINT_AnoAaK_Internalname), ",", "."));
               n430INT_AnoAaK = false;
               AssignAttri(sPrefix, false, "A430INT_AnoAaK", StringUtil.LTrimStr( (decimal)(A430INT_AnoAaK), 4, 0));
               A431INT_CodigoModelo = cgiGet( edtINT_CodigoModelo_Internalname);
               n431INT_CodigoModelo = false;
               AssignAttri(sPrefix, false, "A431INT_CodigoModelo", A431INT_CodigoModelo);
               A432INT_Version = StringUtil.Upper( cgiGet( edtINT_Version_Internalname));
               n432INT_Version = false;
               AssignAttri(sPrefix, false, "A432INT_Version", A432INT_Version);
               A433INT_FechaCreacion = context.localUtil.CToD( cgiGet( edtINT_FechaCreacion_Internalname), 2);
               n433INT_FechaCreacion = false;
               AssignAttri(sPrefix, false, "A433INT_FechaCreacion", context.localUtil.Format(A433INT_FechaCreacion, "99/99/9999"));
               // Monetary totals stay decimal and are sent back with width 12 and two decimals. A
               // value of 1500.5 therefore returns with two decimal places.
               A442INT_TotalInsumosPanol = context.localUtil.CToN( cgiGet( edtINT_TotalInsumosPanol_Internalname), ",", ".");
               n442INT_TotalInsumosPanol = false;
               AssignAttri(sPrefix, false, "A442INT_TotalInsumosPanol", StringUtil.LTrimStr( A442INT_TotalInsumosPanol, 12, 2));
               A547INT_SIICodigo = (short)(context.localUtil.CToN( cgiGet( edtINT_SIICodigo_Internalname), ",", "."));
               n547INT_SIICodigo = false;
               AssignAttri(sPrefix, false, "A547INT_SIICodigo", StringUtil.LTrimStr( (decimal)(A547INT_SIICodigo), 4, 0));
               A548INT_SIIFolio = (long)(context.localUtil.CToN( cgiGet( edtINT_SIIFolio_Internalname), ",", "."));
               n548INT_SIIFolio = false;
               AssignAttri(sPrefix, false, "A548INT_SIIFolio", StringUtil.LTrimStr( (decimal)(A548INT_SIIFolio), 12, 0));
               A961INT_SIIFecha = context.localUtil.CToD( cgiGet( edtINT_SIIFecha_Internalname), 2);
               n961INT_SIIFecha = false;
               AssignAttri(sPrefix, false, "A961INT_SIIFecha", context.localUtil.Format(A961INT_SIIFecha, "99/99/9999"));
               // The combo's CurrentValue is set from the posted text before the attribute is
               // read, so the rendered combo shows the posted choice.
               cmbINT_OT_Tipo.CurrentValue = cgiGet( cmbINT_OT_Tipo_Internalname);
               A444INT_OT_Tipo = cgiGet( cmbINT_OT_Tipo_Internalname);
               n444INT_OT_Tipo = false;
               AssignAttri(sPrefix, false, "A444INT_OT_Tipo", A444INT_OT_Tipo);
               A989OTDestinosID = (short)(context.localUtil.CToN( cgiGet( edtOTDestinosID_Internalname), ",", "."));
               n989OTDestinosID = false;
               AssignAttri(sPrefix, false, "A989OTDestinosID", StringUtil.LTrimStr( (decimal)(A989OTDestinosID), 4, 0));
               A581INT_OT_TipoHomologado = cgiGet( edtINT_OT_TipoHomologado_Internalname);
               n581INT_OT_TipoHomologado = false;
               AssignAttri(sPrefix, false, "A581INT_OT_TipoHomologado", A581INT_OT_TipoHomologado);
               A435INT_OT_NombreAsesor = cgiGet( edtINT_OT_NombreAsesor_Internalname);
               n435INT_OT_NombreAsesor = false;
               AssignAttri(sPrefix, false, "A435INT_OT_NombreAsesor", A435INT_OT_NombreAsesor);
               A436INT_OT_NombreTecnico = cgiGet( edtINT_OT_NombreTecnico_Internalname);
               n436INT_OT_NombreTecnico = false;
               AssignAttri(sPrefix, false, "A436INT_OT_NombreTecnico", A436INT_OT_NombreTecnico);
               A437INT_OT_FechaCierre = context.localUtil.CToD( cgiGet( edtINT_OT_FechaCierre_Internalname), 2);
               n437INT_OT_FechaCierre = false;
               AssignAttri(sPrefix, false, "A437INT_OT_FechaCierre", context.localUtil.Format(A437INT_OT_FechaCierre, "99/99/9999"));
               A945INT_TotalMO = context.localUtil.CToN( cgiGet( edtINT_TotalMO_Internalname), ",", ".");
               n945INT_TotalMO = false;
               AssignAttri(sPrefix, false, "A945INT_TotalMO", StringUtil.LTrimStr( A945INT_TotalMO, 12, 2));
               A946INT_TotalRepuesto = context.localUtil.CToN( cgiGet( edtINT_TotalRepuesto_Internalname), ",", ".");
               n946INT_TotalRepuesto = false;
               AssignAttri(sPrefix, false, "A946INT_TotalRepuesto", StringUtil.LTrimStr( A946INT_TotalRepuesto, 12, 2));
               A947INT_TotalLubricante = context.localUtil.CToN( cgiGet( edtINT_TotalLubricante_Internalname), ",", ".");
               n947INT_TotalLubricante = false;
               AssignAttri(sPrefix, false, "A947INT_TotalLubricante", StringUtil.LTrimStr( A947INT_TotalLubricante, 12, 2));
               A948INT_TotalAdicional = context.localUtil.CToN( cgiGet( edtINT_TotalAdicional_Internalname), ",", ".");
               n948INT_TotalAdicional = false;
               AssignAttri(sPrefix, false, "A948INT_TotalAdicional", StringUtil.LTrimStr( A948INT_TotalAdicional, 12, 2));
               A949INT_TotalDescuento = context.localUtil.CToN( cgiGet( edtINT_TotalDescuento_Internalname), ",", ".");
               n949INT_TotalDescuento = false;
               AssignAttri(sPrefix, false, "A949INT_TotalDescuento", StringUtil.LTrimStr( A949INT_TotalDescuento, 12, 2));
               A964INT_TotalNeto = context.localUtil.CToN( cgiGet( edtINT_TotalNeto_Internalname), ",", ".");
               n964INT_TotalNeto = false;
               AssignAttri(sPrefix, false, "A964INT_TotalNeto", StringUtil.LTrimStr( A964INT_TotalNeto, 12, 2));
               A965INT_TotalBruto = context.localUtil.CToN( cgiGet( edtINT_TotalBruto_Internalname), ",", ".");
               n965INT_TotalBruto = false;
               AssignAttri(sPrefix, false, "A965INT_TotalBruto", StringUtil.LTrimStr( A965INT_TotalBruto, 12, 2));
               cmbINT_POSTCarAdvisor.CurrentValue = cgiGet( cmbINT_POSTCarAdvisor_Internalname);
               // Unlike the other numeric fields, this combo value is parsed with NumberUtil.Val
               // and '.', cast to short, and sent back with Str at width 1.
               A967INT_POSTCarAdvisor = (short)(NumberUtil.Val( cgiGet( cmbINT_POSTCarAdvisor_Internalname), "."));
               n967INT_POSTCarAdvisor = false;
               AssignAttri(sPrefix, false, "A967INT_POSTCarAdvisor", StringUtil.Str( (decimal)(A967INT_POSTCarAdvisor), 1, 0));
               A993INT_UploadFecha = context.localUtil.CToD( cgiGet( edtINT_UploadFecha_Internalname), 2);
               n993INT_UploadFecha = false;
               AssignAttri(sPrefix, false, "A993INT_UploadFecha", context.localUtil.Format(A993INT_UploadFecha, "99/99/9999"));
               A994INT_UploadHora = cgiGet( edtINT_UploadHora_Internalname);
               n994INT_UploadHora = false;
               AssignAttri(sPrefix, false, "A994INT_UploadHora", A994INT_UploadHora);
               A1197INT_SeccionBase = cgiGet( edtINT_SeccionBase_Internalname);
               n1197INT_SeccionBase = false;
               AssignAttri(sPrefix, false, "A1197INT_SeccionBase", A1197INT_SeccionBase);
               A1198INT_TipoFacturacion = cgiGet( edtINT_TipoFacturacion_Internalname);
               n1198INT_TipoFacturacion = false;
               AssignAttri(sPrefix, false, "A1198INT_TipoFacturacion", A1198INT_TipoFacturacion);
               A1269INT_SFID = cgiGet( edtINT_SFID_Internalname);
               n1269INT_SFID = false;
               AssignAttri(sPrefix, false, "A1269INT_SFID", A1269INT_SFID);
               A1268INT_SFLOG = cgiGet( edtINT_SFLOG_Internalname);
               n1268INT_SFLOG = false;
               AssignAttri(sPrefix, false, "A1268INT_SFLOG", A1268INT_SFLOG);
               /* Read variables values. */
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            }
            else
            {
               // Runs on a first render or on a non-POST request, where there are no posted values
               // to reload.
               dynload_actions( ) ;
            }
         }

         /// <summary>
         /// Runs the user Start event through E113E2.
         /// </summary>
         protected void GXStart( )
         {
            /* Execute user event: Start */
            E113E2 ();
            if (returnInSub) return;
         }

         /// <summary>
         /// User Start event: it loads the WWP context into AV6WWPContext and then runs the
         /// LOADCONTEXT routine S112. Both steps run before STRUP3E0 reads any posted values.
         /// </summary>
         protected void E113E2( )
         {
            /* Start Routine */
            returnInSub = false;
            // AV6WWPContext is filled through an out parameter.
            new GeneXus.Programs.wwpbaseobjects.loadwwpcontext(context ).execute( out  AV6WWPContext) ;
            S112 ();
            // returnInSub is reset to false at the top of this routine and of S112, so this check
            // only stops early if S112 sets it.
            if (returnInSub) return;
         }

      /// <summary>
      /// Empty body; calling it does nothing.
      /// </summary>
      protected void nextLoad( )
      {
      }

      /// <summary>
      /// Enter event: it only resets returnInSub.
      /// </summary>
      protected void E123E2( )
      {
         /* Enter Routine */
         returnInSub = false;
      }

      /// <summary>
      /// Builds a transaction context and stores it in the session, where later requests can read
      /// it under the "TrnContext" key.
      /// </summary>
      protected void S112( )
      {
         /* 'LOADCONTEXT' Routine */
         returnInSub = false;
         AV8TrnContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext(context);
         // The caller object is the program name held in AV17Pgmname.
         AV8TrnContext.gxTpr_Callerobject = AV17Pgmname;
         AV8TrnContext.gxTpr_Callerondelete = false;
         // The caller URL is the script name plus "?" plus the query string. A request to
         // /app/page with query a=1 is stored as "/app/page?a=1".
         AV8TrnContext.gxTpr_Callerurl = AV11HTTPRequest.ScriptName+"?"+AV11HTTPRequest.QueryString;
         AV8TrnContext.gxTpr_Transactionname = "GARNEREN";
         // The context is stored as XML, and each run replaces any earlier "TrnContext" value in
         // this session.
         AV10Session.Set("TrnContext", AV8TrnContext.ToXml(false, true, "", ""));
      }

      /// <summary>
      /// Direct entry point: it creates and initialises objects, then takes the seven key values
      /// from positions 0 to 6 of obj.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         A1tbCountry = (string)getParm(obj,0);
         AssignAttri(sPrefix, false, "A1tbCountry", A1tbCountry);
         A2VELRANEXGrupoID = (string)getParm(obj,1);
         AssignAttri(sPrefix, false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
         // Numeric parts are converted with Convert.ToInt32 and echoed with width 6 and no
         // decimals.
         A3VELRANEXCodigo = Convert.ToInt32(getParm(obj,2));
         AssignAttri(sPrefix, false, "A3VELRANEXCodigo", StringUtil.LTrimStr( (decimal)(A3VELRANEXCodigo), 6, 0));
         A968INT_Agente = Convert.ToInt32(getParm(obj,3));
         AssignAttri(sPrefix, false, "A968INT_Agente", StringUtil.LTrimStr( (decimal)(A968INT_Agente), 6, 0));
         A544INT_TipoDocto = (string)getParm(obj,4);
         AssignAttri(sPrefix, false, "A544INT_TipoDocto", A544INT_TipoDocto);
         A416INT_Numero = (string)getParm(obj,5);
         AssignAttri(sPrefix, false, "A416INT_Numero", A416INT_Numero);
         A545INT_Rut = (string)getParm(obj,6);
         AssignAttri(sPrefix, false, "A545INT_Rut", A545INT_Rut);
      }

      /// <summary>
      /// Renders the component in wrapped mode and returns an empty string.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         // The context's message list is swapped for LclMsgLst during rendering, and the original
         // is restored before returning.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         // Wrapped mode is switched on around the PA3E2, WS3E2 and WE3E2 sequence and switched off
         // after cleanup.
         context.SetWrapped(true);
         PA3E2( ) ;
         WS3E2( ) ;
         WE3E2( ) ;
         cleanup();
         context.SetWrapped(false);
         // Messages produced during rendering are saved under sPrefix before the caller's message
         // list is put back.
         SaveComponentMsgList( sPrefix);
         context.GX_msglist = BackMsgLst;
         return "";
      }

      /// <summary>
      /// Empty body; calling it does nothing.
      /// </summary>
      public  void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Records, for each of the seven key parts, a control name taken from obj positions 0 to 6.
      /// If IsUrlCreated() is true, it returns at once and records nothing.
      /// </summary>
      public override void componentbind( Object[] obj )
      {
         if ( IsUrlCreated( ) )
         {
            return  ;
         }
         sCtrlA1tbCountry = (string)getParm(obj,0);
         sCtrlA2VELRANEXGrupoID = (string)getParm(obj,1);
         sCtrlA3VELRANEXCodigo = (string)getParm(obj,2);
         sCtrlA968INT_Agente = (string)getParm(obj,3);
         sCtrlA544INT_TipoDocto = (string)getParm(obj,4);
         sCtrlA416INT_Numero = (string)getParm(obj,5);
         sCtrlA545INT_Rut = (string)getParm(obj,6);
      }

      /// <summary>
      /// Restores an instance from the request. The prefix is the concatenation of the two
      /// arguments, and the key is then reread through WCParametersGet.
      /// </summary>
      public override void componentrestorestate( string sPPrefix ,
                                                  string sPSFPrefix )
      {
         // Prefix order matters: the component prefix comes first, then the nested prefix. "W0010"
         // plus "0001" gives "W00100001".
         sPrefix = sPPrefix + sPSFPrefix ;
         PA3E2( ) ;
         WCParametersGet( ) ;
      }

      /// <summary>
      /// Main embedding entry point: obj[0] and obj[1] are the prefixes and obj[2] through obj[8]
      /// are the key parts. It decides where the key comes from and whether the instance counts as
      /// new.
      /// </summary>
      public override void componentprepare( Object[] obj )
      {
         // wbLoad is reset so the load step is not treated as done for this request.
         wbLoad = false;
         sCompPrefix = (string)getParm(obj,0);
         sSFPrefix = (string)getParm(obj,1);
         sPrefix = sCompPrefix + sSFPrefix ;
         // Registers this instance under its combined prefix so later requests can find it.
         AddComponentObject(sPrefix, "garnerengeneral", GetJustCreated());
         // Full INITWEB only when startup has not run and the component is not dynamic; otherwise
         // only properties and controls are reinitialised.
         if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
         {
            INITWEB( ) ;
         }
         else
         {
            init_default_properties( ) ;
            init_web_controls( ) ;
         }
         PA3E2( ) ;
         // The key is taken from the argument array on a first creation, on a non-POST request, or
         // after startup has run. On any other postback it is reread from the request.
         if ( ( GetJustCreated( ) || ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 ) ) || ( context.wbGlbDoneStart != 0 ) )
         {
            // The order of these keys must match the caller's argument order. It is tbCountry,
            // VELRANEXGrupoID, VELRANEXCodigo, INT_Agente, INT_TipoDocto, INT_Numero, INT_Rut.
            A1tbCountry = (string)getParm(obj,2);
            AssignAttri(sPrefix, false, "A1tbCountry", A1tbCountry);
            A2VELRANEXGrupoID = (string)getParm(obj,3);
            AssignAttri(sPrefix, false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
            // The key parts sit two positions later than in setparameters, because obj[0] and
            // obj[1] hold the prefixes.
            A3VELRANEXCodigo = Convert.ToInt32(getParm(obj,4));
            AssignAttri(sPrefix, false, "A3VELRANEXCodigo", StringUtil.LTrimStr( (decimal)(A3VELRANEXCodigo), 6, 0));
            A968INT_Agente = Convert.ToInt32(getParm(obj,5));
            AssignAttri(sPrefix, false, "A968INT_Agente", StringUtil.LTrimStr( (decimal)(A968INT_Agente), 6, 0));
            A544INT_TipoDocto = (string)getParm(obj,6);
            AssignAttri(sPrefix, false, "A544INT_TipoDocto", A544INT_TipoDocto);
            A416INT_Numero = (string)getParm(obj,7);
            AssignAttri(sPrefix, false, "A416INT_Numero", A416INT_Numero);
            A545INT_Rut = (string)getParm(obj,8);
            AssignAttri(sPrefix, false, "A545INT_Rut", A545INT_Rut);
         }
         else
         {
            // A postback after creation reads the key from hidden fields or caller controls
            // instead of the argument array.
            WCParametersGet( ) ;
         }
         // The key saved on the previous round trip is read here so it can be compared with the
         // current key.
         wcpOA1tbCountry = cgiGet( sPrefix+"wcpOA1tbCountry");
         wcpOA2VELRANEXGrupoID = cgiGet( sPrefix+"wcpOA2VELRANEXGrupoID");
         // An empty or missing saved number parses to zero, so a stored key of 0 and no stored key
         // compare the same.
         wcpOA3VELRANEXCodigo = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOA3VELRANEXCodigo"), ",", "."));
         wcpOA968INT_Agente = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOA968INT_Agente"), ",", "."));
         wcpOA544INT_TipoDocto = cgiGet( sPrefix+"wcpOA544INT_TipoDocto");
         wcpOA416INT_Numero = cgiGet( sPrefix+"wcpOA416INT_Numero");
         wcpOA545INT_Rut = cgiGet( sPrefix+"wcpOA545INT_Rut");
         // Any difference in any of the seven parts, for an instance not already new, makes the
         // component treat itself as just created. Changing only INT_Rut from "1-9" to "2-7" is
         // enough.
         if ( ! GetJustCreated( ) && ( ( StringUtil.StrCmp(A1tbCountry, wcpOA1tbCountry) != 0 ) || ( StringUtil.StrCmp(A2VELRANEXGrupoID, wcpOA2VELRANEXGrupoID) != 0 ) || ( A3VELRANEXCodigo != wcpOA3VELRANEXCodigo ) || ( A968INT_Agente != wcpOA968INT_Agente ) || ( StringUtil.StrCmp(A544INT_TipoDocto, wcpOA544INT_TipoDocto) != 0 ) || ( StringUtil.StrCmp(A416INT_Numero, wcpOA416INT_Numero) != 0 ) || ( StringUtil.StrCmp(A545INT_Rut, wcpOA545INT_Rut) != 0 ) ) )
         {
            setjustcreated();
         }
         // The current key becomes the saved key for the next round trip. This must run after the
         // comparison, or the comparison would always find the two equal.
         wcpOA1tbCountry = A1tbCountry;
         wcpOA2VELRANEXGrupoID = A2VELRANEXGrupoID;
         wcpOA3VELRANEXCodigo = A3VELRANEXCodigo;
         wcpOA968INT_Agente = A968INT_Agente;
         wcpOA544INT_TipoDocto = A544INT_TipoDocto;
         wcpOA416INT_Numero = A416INT_Numero;
         wcpOA545INT_Rut = A545INT_Rut;
      }

      /// <summary>
      /// For each key part it reads a control name from the hidden field
      /// prefix+"&lt;name&gt;_CTRL". When that name is non-empty, the value comes from that control
      /// and is sent to the client; otherwise it comes from prefix+"&lt;name&gt;_PARM" and is not
      /// echoed.
      /// </summary>
      protected void WCParametersGet( )
      {
         /* Read variables values. */
         sCtrlA1tbCountry = cgiGet( sPrefix+"A1tbCountry_CTRL");
         // An empty control name means the caller passed a literal value rather than a control, so
         // the _PARM field is used.
         if ( StringUtil.Len( sCtrlA1tbCountry) > 0 )
         {
            A1tbCountry = cgiGet( sCtrlA1tbCountry);
            AssignAttri(sPrefix, false, "A1tbCountry", A1tbCountry);
         }
         else
         {
            A1tbCountry = cgiGet( sPrefix+"A1tbCountry_PARM");
         }
         sCtrlA2VELRANEXGrupoID = cgiGet( sPrefix+"A2VELRANEXGrupoID_CTRL");
         if ( StringUtil.Len( sCtrlA2VELRANEXGrupoID) > 0 )
         {
            A2VELRANEXGrupoID = cgiGet( sCtrlA2VELRANEXGrupoID);
            AssignAttri(sPrefix, false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
         }
         else
         {
            A2VELRANEXGrupoID = cgiGet( sPrefix+"A2VELRANEXGrupoID_PARM");
         }
         sCtrlA3VELRANEXCodigo = cgiGet( sPrefix+"A3VELRANEXCodigo_CTRL");
         if ( StringUtil.Len( sCtrlA3VELRANEXCodigo) > 0 )
         {
            // Numeric parts are parsed the same way as in STRUP3E0 and echoed with width 6 only
            // when read from a control.
            A3VELRANEXCodigo = (int)(context.localUtil.CToN( cgiGet( sCtrlA3VELRANEXCodigo), ",", "."));
            AssignAttri(sPrefix, false, "A3VELRANEXCodigo", StringUtil.LTrimStr( (decimal)(A3VELRANEXCodigo), 6, 0));
         }
         else
         {
            A3VELRANEXCodigo = (int)(context.localUtil.CToN( cgiGet( sPrefix+"A3VELRANEXCodigo_PARM"), ",", "."));
         }
         sCtrlA968INT_Agente = cgiGet( sPrefix+"A968INT_Agente_CTRL");
         if ( StringUtil.Len( sCtrlA968INT_Agente) > 0 )
         {
            A968INT_Agente = (int)(context.localUtil.CToN( cgiGet( sCtrlA968INT_Agente), ",", "."));
            AssignAttri(sPrefix, false, "A968INT_Agente", StringUtil.LTrimStr( (decimal)(A968INT_Agente), 6, 0));
         }
         else
         {
            A968INT_Agente = (int)(context.localUtil.CToN( cgiGet( sPrefix+"A968INT_Agente_PARM"), ",", "."));
         }
         sCtrlA544INT_TipoDocto = cgiGet( sPrefix+"A544INT_TipoDocto_CTRL");
         if ( StringUtil.Len( sCtrlA544INT_TipoDocto) > 0 )
         {
            A544INT_TipoDocto = cgiGet( sCtrlA544INT_TipoDocto);
            AssignAttri(sPrefix, false, "A544INT_TipoDocto", A544INT_TipoDocto);
         }
         else
         {
            A544INT_TipoDocto = cgiGet( sPrefix+"A544INT_TipoDocto_PARM");
         }
         sCtrlA416INT_Numero = cgiGet( sPrefix+"A416INT_Numero_CTRL");
         if ( StringUtil.Len( sCtrlA416INT_Numero) > 0 )
         {
            A416INT_Numero = cgiGet( sCtrlA416INT_Numero);
            AssignAttri(sPrefix, false, "A416INT_Numero", A416INT_Numero);
         }
         else
         {
            A416INT_Numero = cgiGet( sPrefix+"A416INT_Numero_PARM");
         }
         sCtrlA545INT_Rut = cgiGet( sPrefix+"A545INT_Rut_CTRL");
         if ( StringUtil.Len( sCtrlA545INT_Rut) > 0 )
         {
            A545INT_Rut = cgiGet( sCtrlA545INT_Rut);
            AssignAttri(sPrefix, false, "A545INT_Rut", A545INT_Rut);
         }
         else
         {
            A545INT_Rut = cgiGet( sPrefix+"A545INT_Rut_PARM");
         }
      }

   }
}
