/*
 * Reads a web component's posted form back into its attribute fields at the start of a request.
 * STRUP6O0 first runs before_start_formulas and then E116O2, holding context.wbGlbDoneStart at 0
 * during that call. It then marks start as done and captures the posted event name. Only on a POST
 * to an instance that was not just created does it copy each form value into its A-field, clear
 * the matching n-flag and pass the value to AssignAttri under sPrefix, converting dates and a few
 * numbers on the way, and finally derive GXKey from the session cookie. Every other request goes
 * to dynload_actions instead.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.XML;
using GeneXus.WebControls;
using Version = GeneXus.Application.Version;
using GeneXus.Data;
using GeneXus.Http.Server;
using GeneXus.Http;

namespace GeneXus.Programs {
   public partial class cro_otgeneral : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Returns nothing and shares its results only through instance fields. The A/n pairs, the
      /// wcpO values, sXEvt, nDoneStart and GXKey are all written here, so callers read the outcome
      /// from those fields afterward.
      /// </summary>
      protected void STRUP6O0( )
      {
         // Runs before E116O2 and before any posted value is read, so it works from the field
         // values the instance already holds, not from this request's form.
         before_start_formulas( ) ;
         // The global flag is 0 only while E116O2 runs and is set to 1 right after it. Anything
         // consulted during that call sees start as not yet done, while code running after it sees
         // 1.
         context.wbGlbDoneStart = 0;
         // E116O2 runs before the form is read, so A585CRO_Cliente and the other attribute fields
         // still hold their values from before this request. Moving this call below the branch
         // would change what it sees.
         E116O2 ();
         context.wbGlbDoneStart = 1;
         // The instance marker is set together with the global one, so both read 1 from here on,
         // whichever branch follows.
         nDoneStart = 1;
         // The event name is captured before the POST check, so sXEvt is filled on every request,
         // including GETs and just-created instances that skip the field reads. Unlike the wcpO
         // keys below, it is read without sPrefix.
         sXEvt = cgiGet( "_EventName");
         // The negated OR means the form is read only when both of these hold: the instance was
         // not just created, and the request method compares equal to POST (StrCmp returns 0).
         // Trace: a GET makes StrCmp non-zero, so the OR is true, the negation is false and
         // dynload_actions runs. A POST to a just-created instance also lands in the else branch,
         // because GetJustCreated() alone makes the OR true.
         if ( ! ( GetJustCreated( ) || ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 ) ) )
         {
            // The wcpO keys are built as sPrefix plus a fixed name. Two instances with different
            // prefixes therefore read different posted values instead of sharing one.
            wcpOA582CRO_VELRANEX = cgiGet( sPrefix+"wcpOA582CRO_VELRANEX");
            wcpOA583CRO_NumOT = cgiGet( sPrefix+"wcpOA583CRO_NumOT");
            // The three wcpO values are only stored. Unlike every attribute read after them, none
            // of them is passed to AssignAttri or paired with an n-flag.
            wcpOA584CRO_TipoOT = cgiGet( sPrefix+"wcpOA584CRO_TipoOT");
            // Each attribute from here follows the same three steps: take the posted text by its
            // control's internal name, clear its n-flag, then report the stored field to
            // AssignAttri. The report must come after the assignment, or it would send the value
            // from before this request.
            A585CRO_Cliente = cgiGet( edtCRO_Cliente_Internalname);
            // The n-flag is cleared unconditionally, so after this branch it is false even when
            // the posted text is empty.
            n585CRO_Cliente = false;
            // The attribute name is passed as a string literal, and in this method that literal is
            // the only link between the field and the name it is reported under. Renaming the
            // field does not change the reported name by itself.
            AssignAttri(sPrefix, false, "A585CRO_Cliente", A585CRO_Cliente);
            A586CRO_Patente = cgiGet( edtCRO_Patente_Internalname);
            n586CRO_Patente = false;
            AssignAttri(sPrefix, false, "A586CRO_Patente", A586CRO_Patente);
            A587CRO_MarcaComp = cgiGet( edtCRO_MarcaComp_Internalname);
            n587CRO_MarcaComp = false;
            AssignAttri(sPrefix, false, "A587CRO_MarcaComp", A587CRO_MarcaComp);
            // A819CRO_ModeloCod sits between A587 and A589 in the read order. This is harmless,
            // because each read touches only its own field, flag and AssignAttri entry.
            A819CRO_ModeloCod = cgiGet( edtCRO_ModeloCod_Internalname);
            n819CRO_ModeloCod = false;
            AssignAttri(sPrefix, false, "A819CRO_ModeloCod", A819CRO_ModeloCod);
            // A589CRO_TotalREB and A590CRO_TotalREN are kept as the raw posted strings. No numeric
            // parsing is applied, so the text is stored exactly as cgiGet returns it.
            A589CRO_TotalREB = cgiGet( edtCRO_TotalREB_Internalname);
            n589CRO_TotalREB = false;
            AssignAttri(sPrefix, false, "A589CRO_TotalREB", A589CRO_TotalREB);
            A590CRO_TotalREN = cgiGet( edtCRO_TotalREN_Internalname);
            n590CRO_TotalREN = false;
            AssignAttri(sPrefix, false, "A590CRO_TotalREN", A590CRO_TotalREN);
            A591CRO_AAIC = cgiGet( edtCRO_AAIC_Internalname);
            n591CRO_AAIC = false;
            AssignAttri(sPrefix, false, "A591CRO_AAIC", A591CRO_AAIC);
            A592CRO_Agente = cgiGet( edtCRO_Agente_Internalname);
            n592CRO_Agente = false;
            AssignAttri(sPrefix, false, "A592CRO_Agente", A592CRO_Agente);
            A593CRO_Agregado = cgiGet( edtCRO_Agregado_Internalname);
            n593CRO_Agregado = false;
            AssignAttri(sPrefix, false, "A593CRO_Agregado", A593CRO_Agregado);
            // The AS fields are independent text reads. Nothing here checks that A820, A821 and
            // A822 agree with each other or with A889CRO_NumAS further down.
            A820CRO_ASRec = cgiGet( edtCRO_ASRec_Internalname);
            n820CRO_ASRec = false;
            AssignAttri(sPrefix, false, "A820CRO_ASRec", A820CRO_ASRec);
            A821CRO_ASDev = cgiGet( edtCRO_ASDev_Internalname);
            n821CRO_ASDev = false;
            AssignAttri(sPrefix, false, "A821CRO_ASDev", A821CRO_ASDev);
            A822CRO_ASInt = cgiGet( edtCRO_ASInt_Internalname);
            n822CRO_ASInt = false;
            AssignAttri(sPrefix, false, "A822CRO_ASInt", A822CRO_ASInt);
            // A597CRO_Cant and A823CRO_CantEntrega are also read as text. This differs from
            // A874CRO_LecturaKM further down, which goes through CToN and is stored as a number.
            A597CRO_Cant = cgiGet( edtCRO_Cant_Internalname);
            n597CRO_Cant = false;
            AssignAttri(sPrefix, false, "A597CRO_Cant", A597CRO_Cant);
            A823CRO_CantEntrega = cgiGet( edtCRO_CantEntrega_Internalname);
            n823CRO_CantEntrega = false;
            AssignAttri(sPrefix, false, "A823CRO_CantEntrega", A823CRO_CantEntrega);
            A824CRO_CarpNum = cgiGet( edtCRO_CarpNum_Internalname);
            n824CRO_CarpNum = false;
            AssignAttri(sPrefix, false, "A824CRO_CarpNum", A824CRO_CarpNum);
            A825CRO_CasoPres = cgiGet( edtCRO_CasoPres_Internalname);
            n825CRO_CasoPres = false;
            AssignAttri(sPrefix, false, "A825CRO_CasoPres", A825CRO_CasoPres);
            A826CRO_CatOrden = cgiGet( edtCRO_CatOrden_Internalname);
            n826CRO_CatOrden = false;
            AssignAttri(sPrefix, false, "A826CRO_CatOrden", A826CRO_CatOrden);
            A827CRO_CHRACLI = cgiGet( edtCRO_CHRACLI_Internalname);
            n827CRO_CHRACLI = false;
            AssignAttri(sPrefix, false, "A827CRO_CHRACLI", A827CRO_CHRACLI);
            A924CRO_CHRAINT = cgiGet( edtCRO_CHRAINT_Internalname);
            n924CRO_CHRAINT = false;
            AssignAttri(sPrefix, false, "A924CRO_CHRAINT", A924CRO_CHRAINT);
            A828CRO_CLTrab = cgiGet( edtCRO_CLTrab_Internalname);
            n828CRO_CLTrab = false;
            AssignAttri(sPrefix, false, "A828CRO_CLTrab", A828CRO_CLTrab);
            A829CRO_TasaComp = cgiGet( edtCRO_TasaComp_Internalname);
            n829CRO_TasaComp = false;
            AssignAttri(sPrefix, false, "A829CRO_TasaComp", A829CRO_TasaComp);
            A605CRO_Departamento = cgiGet( edtCRO_Departamento_Internalname);
            n605CRO_Departamento = false;
            AssignAttri(sPrefix, false, "A605CRO_Departamento", A605CRO_Departamento);
            // A606CRO_Descripcion is stored in the case it was posted in. Only
            // A1002CRO_CargaUsuario is upper-cased anywhere in this method.
            A606CRO_Descripcion = cgiGet( edtCRO_Descripcion_Internalname);
            n606CRO_Descripcion = false;
            AssignAttri(sPrefix, false, "A606CRO_Descripcion", A606CRO_Descripcion);
            A830CRO_SistemaAnt = cgiGet( edtCRO_SistemaAnt_Internalname);
            n830CRO_SistemaAnt = false;
            AssignAttri(sPrefix, false, "A830CRO_SistemaAnt", A830CRO_SistemaAnt);
            // The Dscto fields arrive as text and remain text, as do the Encab, Pos and Sub sums
            // after them. Any arithmetic on them has to convert first, since this method performs
            // none.
            A831CRO_DsctoEncabCL = cgiGet( edtCRO_DsctoEncabCL_Internalname);
            n831CRO_DsctoEncabCL = false;
            AssignAttri(sPrefix, false, "A831CRO_DsctoEncabCL", A831CRO_DsctoEncabCL);
            A832CRO_DsctoEncabGar = cgiGet( edtCRO_DsctoEncabGar_Internalname);
            n832CRO_DsctoEncabGar = false;
            AssignAttri(sPrefix, false, "A832CRO_DsctoEncabGar", A832CRO_DsctoEncabGar);
            A833CRO_DsctoEncabInt = cgiGet( edtCRO_DsctoEncabInt_Internalname);
            n833CRO_DsctoEncabInt = false;
            AssignAttri(sPrefix, false, "A833CRO_DsctoEncabInt", A833CRO_DsctoEncabInt);
            A834CRO_DsctoEncabTotal = cgiGet( edtCRO_DsctoEncabTotal_Internalname);
            n834CRO_DsctoEncabTotal = false;
            AssignAttri(sPrefix, false, "A834CRO_DsctoEncabTotal", A834CRO_DsctoEncabTotal);
            A835CRO_DsctoPosCL = cgiGet( edtCRO_DsctoPosCL_Internalname);
            n835CRO_DsctoPosCL = false;
            AssignAttri(sPrefix, false, "A835CRO_DsctoPosCL", A835CRO_DsctoPosCL);
            A836CRO_DsctoPosGarl = cgiGet( edtCRO_DsctoPosGarl_Internalname);
            n836CRO_DsctoPosGarl = false;
            AssignAttri(sPrefix, false, "A836CRO_DsctoPosGarl", A836CRO_DsctoPosGarl);
            A837CRO_DsctoPosInt = cgiGet( edtCRO_DsctoPosInt_Internalname);
            n837CRO_DsctoPosInt = false;
            AssignAttri(sPrefix, false, "A837CRO_DsctoPosInt", A837CRO_DsctoPosInt);
            A838CRO_DsctoPosTotal = cgiGet( edtCRO_DsctoPosTotal_Internalname);
            n838CRO_DsctoPosTotal = false;
            AssignAttri(sPrefix, false, "A838CRO_DsctoPosTotal", A838CRO_DsctoPosTotal);
            A839CRO_DsctoSubTotal = cgiGet( edtCRO_DsctoSubTotal_Internalname);
            n839CRO_DsctoSubTotal = false;
            AssignAttri(sPrefix, false, "A839CRO_DsctoSubTotal", A839CRO_DsctoSubTotal);
            A840CRO_DsctoSubCL = cgiGet( edtCRO_DsctoSubCL_Internalname);
            n840CRO_DsctoSubCL = false;
            AssignAttri(sPrefix, false, "A840CRO_DsctoSubCL", A840CRO_DsctoSubCL);
            A841CRO_DsctoSubGar = cgiGet( edtCRO_DsctoSubGar_Internalname);
            n841CRO_DsctoSubGar = false;
            AssignAttri(sPrefix, false, "A841CRO_DsctoSubGar", A841CRO_DsctoSubGar);
            A842CRO_DsctoSubInt = cgiGet( edtCRO_DsctoSubInt_Internalname);
            n842CRO_DsctoSubInt = false;
            AssignAttri(sPrefix, false, "A842CRO_DsctoSubInt", A842CRO_DsctoSubInt);
            A843CRO_EmpLeasing = cgiGet( edtCRO_EmpLeasing_Internalname);
            n843CRO_EmpLeasing = false;
            AssignAttri(sPrefix, false, "A843CRO_EmpLeasing", A843CRO_EmpLeasing);
            // The Encab sums are read independently of the Pos and Sub sums below. No total is
            // recomputed from its parts, so each holds whatever the form posted.
            A844CRO_EncabCostoVenta = cgiGet( edtCRO_EncabCostoVenta_Internalname);
            n844CRO_EncabCostoVenta = false;
            AssignAttri(sPrefix, false, "A844CRO_EncabCostoVenta", A844CRO_EncabCostoVenta);
            A845CRO_EncabSumaFacInt = cgiGet( edtCRO_EncabSumaFacInt_Internalname);
            n845CRO_EncabSumaFacInt = false;
            AssignAttri(sPrefix, false, "A845CRO_EncabSumaFacInt", A845CRO_EncabSumaFacInt);
            A846CRO_EncabSumaRepCLBruta = cgiGet( edtCRO_EncabSumaRepCLBruta_Internalname);
            n846CRO_EncabSumaRepCLBruta = false;
            AssignAttri(sPrefix, false, "A846CRO_EncabSumaRepCLBruta", A846CRO_EncabSumaRepCLBruta);
            A847CRO_EncabSumaRepCLNeta = cgiGet( edtCRO_EncabSumaRepCLNeta_Internalname);
            n847CRO_EncabSumaRepCLNeta = false;
            AssignAttri(sPrefix, false, "A847CRO_EncabSumaRepCLNeta", A847CRO_EncabSumaRepCLNeta);
            A848CRO_EncabSumaRepGar = cgiGet( edtCRO_EncabSumaRepGar_Internalname);
            n848CRO_EncabSumaRepGar = false;
            AssignAttri(sPrefix, false, "A848CRO_EncabSumaRepGar", A848CRO_EncabSumaRepGar);
            A849CRO_EnvioGrpCliente = cgiGet( edtCRO_EnvioGrpCliente_Internalname);
            n849CRO_EnvioGrpCliente = false;
            AssignAttri(sPrefix, false, "A849CRO_EnvioGrpCliente", A849CRO_EnvioGrpCliente);
            // The Estado fields are stored as posted, and no allowed set of values is enforced at
            // this point.
            A850CRO_EstadoGDD = cgiGet( edtCRO_EstadoGDD_Internalname);
            n850CRO_EstadoGDD = false;
            AssignAttri(sPrefix, false, "A850CRO_EstadoGDD", A850CRO_EstadoGDD);
            A851CRO_EstadoFact = cgiGet( edtCRO_EstadoFact_Internalname);
            n851CRO_EstadoFact = false;
            AssignAttri(sPrefix, false, "A851CRO_EstadoFact", A851CRO_EstadoFact);
            A926CRO_EstadoImprGar = cgiGet( edtCRO_EstadoImprGar_Internalname);
            n926CRO_EstadoImprGar = false;
            AssignAttri(sPrefix, false, "A926CRO_EstadoImprGar", A926CRO_EstadoImprGar);
            A853CRO_EstadoRep = cgiGet( edtCRO_EstadoRep_Internalname);
            n853CRO_EstadoRep = false;
            AssignAttri(sPrefix, false, "A853CRO_EstadoRep", A853CRO_EstadoRep);
            A854CRO_EstadoSub = cgiGet( edtCRO_EstadoSub_Internalname);
            n854CRO_EstadoSub = false;
            AssignAttri(sPrefix, false, "A854CRO_EstadoSub", A854CRO_EstadoSub);
            A855CRO_EstadoOrden = cgiGet( edtCRO_EstadoOrden_Internalname);
            n855CRO_EstadoOrden = false;
            AssignAttri(sPrefix, false, "A855CRO_EstadoOrden", A855CRO_EstadoOrden);
            // A856CRO_FacColecSN is read as a string rather than a boolean, so whatever text was
            // posted is kept as is.
            A856CRO_FacColecSN = cgiGet( edtCRO_FacColecSN_Internalname);
            n856CRO_FacColecSN = false;
            AssignAttri(sPrefix, false, "A856CRO_FacColecSN", A856CRO_FacColecSN);
            // Date fields go through context.localUtil.CToD with the same second argument, so the
            // stored value is a date rather than text. The string sent to AssignAttri is rebuilt
            // from that parsed date with Format, not copied from the post.
            A857CRO_FechadeFact = context.localUtil.CToD( cgiGet( edtCRO_FechadeFact_Internalname), 2);
            n857CRO_FechadeFact = false;
            // The 99/99/99 picture gives three two-digit groups. The shape of the reported text
            // depends only on the picture, not on how the user typed the date, because Format
            // works from the parsed value.
            AssignAttri(sPrefix, false, "A857CRO_FechadeFact", context.localUtil.Format(A857CRO_FechadeFact, "99/99/99"));
            A858CRO_FechaDev = context.localUtil.CToD( cgiGet( edtCRO_FechaDev_Internalname), 2);
            n858CRO_FechaDev = false;
            AssignAttri(sPrefix, false, "A858CRO_FechaDev", context.localUtil.Format(A858CRO_FechaDev, "99/99/99"));
            A859CRO_FechaFact = context.localUtil.CToD( cgiGet( edtCRO_FechaFact_Internalname), 2);
            n859CRO_FechaFact = false;
            // A859CRO_FechaFact uses the 99/99/9999 picture, whose last group has four digits,
            // while A857CRO_FechadeFact and A860CRO_FechaFactGar around it use 99/99/99. The
            // picture alone decides the shape of each reported string.
            AssignAttri(sPrefix, false, "A859CRO_FechaFact", context.localUtil.Format(A859CRO_FechaFact, "99/99/9999"));
            A860CRO_FechaFactGar = context.localUtil.CToD( cgiGet( edtCRO_FechaFactGar_Internalname), 2);
            n860CRO_FechaFactGar = false;
            AssignAttri(sPrefix, false, "A860CRO_FechaFactGar", context.localUtil.Format(A860CRO_FechaFactGar, "99/99/99"));
            A861CRO_FechaGdd = context.localUtil.CToD( cgiGet( edtCRO_FechaGdd_Internalname), 2);
            n861CRO_FechaGdd = false;
            AssignAttri(sPrefix, false, "A861CRO_FechaGdd", context.localUtil.Format(A861CRO_FechaGdd, "99/99/99"));
            A862CRO_FechaOrden = context.localUtil.CToD( cgiGet( edtCRO_FechaOrden_Internalname), 2);
            n862CRO_FechaOrden = false;
            AssignAttri(sPrefix, false, "A862CRO_FechaOrden", context.localUtil.Format(A862CRO_FechaOrden, "99/99/99"));
            // A863CRO_FormaPago ends the run of date fields. From here the reads are plain text
            // until A874CRO_LecturaKM.
            A863CRO_FormaPago = cgiGet( edtCRO_FormaPago_Internalname);
            n863CRO_FormaPago = false;
            AssignAttri(sPrefix, false, "A863CRO_FormaPago", A863CRO_FormaPago);
            A864CRO_GarTrab = cgiGet( edtCRO_GarTrab_Internalname);
            n864CRO_GarTrab = false;
            AssignAttri(sPrefix, false, "A864CRO_GarTrab", A864CRO_GarTrab);
            A642CRO_GM = cgiGet( edtCRO_GM_Internalname);
            n642CRO_GM = false;
            AssignAttri(sPrefix, false, "A642CRO_GM", A642CRO_GM);
            A865CRO_GrpCLFact = cgiGet( edtCRO_GrpCLFact_Internalname);
            n865CRO_GrpCLFact = false;
            AssignAttri(sPrefix, false, "A865CRO_GrpCLFact", A865CRO_GrpCLFact);
            A866CRO_GrpCliente = cgiGet( edtCRO_GrpCliente_Internalname);
            n866CRO_GrpCliente = false;
            AssignAttri(sPrefix, false, "A866CRO_GrpCliente", A866CRO_GrpCliente);
            A867CRO_GrpDscto = cgiGet( edtCRO_GrpDscto_Internalname);
            n867CRO_GrpDscto = false;
            AssignAttri(sPrefix, false, "A867CRO_GrpDscto", A867CRO_GrpDscto);
            A868CRO_GrpCLEfectivo = cgiGet( edtCRO_GrpCLEfectivo_Internalname);
            n868CRO_GrpCLEfectivo = false;
            AssignAttri(sPrefix, false, "A868CRO_GrpCLEfectivo", A868CRO_GrpCLEfectivo);
            // A647CRO_ID is read from the form like any other attribute. This method does not
            // compare it with the wcpO values read earlier.
            A647CRO_ID = cgiGet( edtCRO_ID_Internalname);
            n647CRO_ID = false;
            AssignAttri(sPrefix, false, "A647CRO_ID", A647CRO_ID);
            A869CRO_IDIVA = cgiGet( edtCRO_IDIVA_Internalname);
            n869CRO_IDIVA = false;
            AssignAttri(sPrefix, false, "A869CRO_IDIVA", A869CRO_IDIVA);
            A870CRO_InformeCF = cgiGet( edtCRO_InformeCF_Internalname);
            n870CRO_InformeCF = false;
            AssignAttri(sPrefix, false, "A870CRO_InformeCF", A870CRO_InformeCF);
            A871CRO_InformeNora = cgiGet( edtCRO_InformeNora_Internalname);
            n871CRO_InformeNora = false;
            AssignAttri(sPrefix, false, "A871CRO_InformeNora", A871CRO_InformeNora);
            A872CRO_IVACL = cgiGet( edtCRO_IVACL_Internalname);
            n872CRO_IVACL = false;
            AssignAttri(sPrefix, false, "A872CRO_IVACL", A872CRO_IVACL);
            A652CRO_Leas = cgiGet( edtCRO_Leas_Internalname);
            n652CRO_Leas = false;
            AssignAttri(sPrefix, false, "A652CRO_Leas", A652CRO_Leas);
            A873CRO_LeasGrpCliente = cgiGet( edtCRO_LeasGrpCliente_Internalname);
            n873CRO_LeasGrpCliente = false;
            AssignAttri(sPrefix, false, "A873CRO_LeasGrpCliente", A873CRO_LeasGrpCliente);
            // CToN parses the posted text with "," and "." passed as its separator arguments, and
            // the cast to long drops any fractional part. For example, a parsed 1234.9 is stored
            // as 1234.
            A874CRO_LecturaKM = (long)(context.localUtil.CToN( cgiGet( edtCRO_LecturaKM_Internalname), ",", "."));
            n874CRO_LecturaKM = false;
            // The stored number is converted back through decimal and LTrimStr with length 12 and
            // 0 decimals. The reported string therefore carries no decimal part, so a stored 1234
            // is reported as the whole number 1234.
            AssignAttri(sPrefix, false, "A874CRO_LecturaKM", StringUtil.LTrimStr( (decimal)(A874CRO_LecturaKM), 12, 0));
            // A875CRO_LimitePedido and A925CRO_LimiteInt are plain text reads. Only
            // A874CRO_LecturaKM and A979CRO_Homologado are converted to numbers in this method.
            A875CRO_LimitePedido = cgiGet( edtCRO_LimitePedido_Internalname);
            n875CRO_LimitePedido = false;
            AssignAttri(sPrefix, false, "A875CRO_LimitePedido", A875CRO_LimitePedido);
            A925CRO_LimiteInt = cgiGet( edtCRO_LimiteInt_Internalname);
            n925CRO_LimiteInt = false;
            AssignAttri(sPrefix, false, "A925CRO_LimiteInt", A925CRO_LimiteInt);
            // A876CRO_ListoHasta follows the date pattern: CToD on read, and the 99/99/99 picture
            // when reported.
            A876CRO_ListoHasta = context.localUtil.CToD( cgiGet( edtCRO_ListoHasta_Internalname), 2);
            n876CRO_ListoHasta = false;
            AssignAttri(sPrefix, false, "A876CRO_ListoHasta", context.localUtil.Format(A876CRO_ListoHasta, "99/99/99"));
            A877CRO_MandanteVNVU = cgiGet( edtCRO_MandanteVNVU_Internalname);
            n877CRO_MandanteVNVU = false;
            AssignAttri(sPrefix, false, "A877CRO_MandanteVNVU", A877CRO_MandanteVNVU);
            A878CRO_ManejoImp = cgiGet( edtCRO_ManejoImp_Internalname);
            n878CRO_ManejoImp = false;
            AssignAttri(sPrefix, false, "A878CRO_ManejoImp", A878CRO_ManejoImp);
            // A879CRO_MarcaDesc and A880CRO_MarcaCod are read separately from A587CRO_MarcaComp
            // earlier. Nothing here keeps the three consistent.
            A879CRO_MarcaDesc = cgiGet( edtCRO_MarcaDesc_Internalname);
            n879CRO_MarcaDesc = false;
            AssignAttri(sPrefix, false, "A879CRO_MarcaDesc", A879CRO_MarcaDesc);
            A880CRO_MarcaCod = cgiGet( edtCRO_MarcaCod_Internalname);
            n880CRO_MarcaCod = false;
            AssignAttri(sPrefix, false, "A880CRO_MarcaCod", A880CRO_MarcaCod);
            A881CRO_MatCL = cgiGet( edtCRO_MatCL_Internalname);
            n881CRO_MatCL = false;
            AssignAttri(sPrefix, false, "A881CRO_MatCL", A881CRO_MatCL);
            A882CRO_MatGar = cgiGet( edtCRO_MatGar_Internalname);
            n882CRO_MatGar = false;
            AssignAttri(sPrefix, false, "A882CRO_MatGar", A882CRO_MatGar);
            A883CRO_MatInt = cgiGet( edtCRO_MatInt_Internalname);
            n883CRO_MatInt = false;
            AssignAttri(sPrefix, false, "A883CRO_MatInt", A883CRO_MatInt);
            A884CRO_MatPintura = cgiGet( edtCRO_MatPintura_Internalname);
            n884CRO_MatPintura = false;
            AssignAttri(sPrefix, false, "A884CRO_MatPintura", A884CRO_MatPintura);
            A666CRO_Mecanico = cgiGet( edtCRO_Mecanico_Internalname);
            n666CRO_Mecanico = false;
            AssignAttri(sPrefix, false, "A666CRO_Mecanico", A666CRO_Mecanico);
            A667CRO_MKB = cgiGet( edtCRO_MKB_Internalname);
            n667CRO_MKB = false;
            AssignAttri(sPrefix, false, "A667CRO_MKB", A667CRO_MKB);
            A885CRO_ModeloDesc = cgiGet( edtCRO_ModeloDesc_Internalname);
            n885CRO_ModeloDesc = false;
            AssignAttri(sPrefix, false, "A885CRO_ModeloDesc", A885CRO_ModeloDesc);
            A886CRO_ModoOrden = cgiGet( edtCRO_ModoOrden_Internalname);
            n886CRO_ModoOrden = false;
            AssignAttri(sPrefix, false, "A886CRO_ModoOrden", A886CRO_ModoOrden);
            A887CRO_ModoTipoOrden = cgiGet( edtCRO_ModoTipoOrden_Internalname);
            n887CRO_ModoTipoOrden = false;
            AssignAttri(sPrefix, false, "A887CRO_ModoTipoOrden", A887CRO_ModoTipoOrden);
            A888CRO_ModuloVNVU = cgiGet( edtCRO_ModuloVNVU_Internalname);
            n888CRO_ModuloVNVU = false;
            AssignAttri(sPrefix, false, "A888CRO_ModuloVNVU", A888CRO_ModuloVNVU);
            // The run of Num fields that starts here is all text. Their values are kept as cgiGet
            // returns them, with no numeric conversion or range check.
            A889CRO_NumAS = cgiGet( edtCRO_NumAS_Internalname);
            n889CRO_NumAS = false;
            AssignAttri(sPrefix, false, "A889CRO_NumAS", A889CRO_NumAS);
            A890CRO_NumCF = cgiGet( edtCRO_NumCF_Internalname);
            n890CRO_NumCF = false;
            AssignAttri(sPrefix, false, "A890CRO_NumCF", A890CRO_NumCF);
            A891CRO_NumComisVN = cgiGet( edtCRO_NumComisVN_Internalname);
            n891CRO_NumComisVN = false;
            AssignAttri(sPrefix, false, "A891CRO_NumComisVN", A891CRO_NumComisVN);
            A892CRO_NumChasis = cgiGet( edtCRO_NumChasis_Internalname);
            n892CRO_NumChasis = false;
            AssignAttri(sPrefix, false, "A892CRO_NumChasis", A892CRO_NumChasis);
            A893CRO_NumFactCL = cgiGet( edtCRO_NumFactCL_Internalname);
            n893CRO_NumFactCL = false;
            AssignAttri(sPrefix, false, "A893CRO_NumFactCL", A893CRO_NumFactCL);
            A894CRO_NumFactGar = cgiGet( edtCRO_NumFactGar_Internalname);
            n894CRO_NumFactGar = false;
            AssignAttri(sPrefix, false, "A894CRO_NumFactGar", A894CRO_NumFactGar);
            A895CRO_NumGDD = cgiGet( edtCRO_NumGDD_Internalname);
            n895CRO_NumGDD = false;
            AssignAttri(sPrefix, false, "A895CRO_NumGDD", A895CRO_NumGDD);
            A896CRO_NumOrdenVU = cgiGet( edtCRO_NumOrdenVU_Internalname);
            n896CRO_NumOrdenVU = false;
            AssignAttri(sPrefix, false, "A896CRO_NumOrdenVU", A896CRO_NumOrdenVU);
            A897CRO_NumPedido = cgiGet( edtCRO_NumPedido_Internalname);
            n897CRO_NumPedido = false;
            AssignAttri(sPrefix, false, "A897CRO_NumPedido", A897CRO_NumPedido);
            A898CRO_NumPTExterno = cgiGet( edtCRO_NumPTExterno_Internalname);
            n898CRO_NumPTExterno = false;
            AssignAttri(sPrefix, false, "A898CRO_NumPTExterno", A898CRO_NumPTExterno);
            A899CRO_NumRepExterno = cgiGet( edtCRO_NumRepExterno_Internalname);
            n899CRO_NumRepExterno = false;
            AssignAttri(sPrefix, false, "A899CRO_NumRepExterno", A899CRO_NumRepExterno);
            A900CRO_NumSolicGar = cgiGet( edtCRO_NumSolicGar_Internalname);
            n900CRO_NumSolicGar = false;
            AssignAttri(sPrefix, false, "A900CRO_NumSolicGar", A900CRO_NumSolicGar);
            A901CRO_NoNumeros = cgiGet( edtCRO_NoNumeros_Internalname);
            n901CRO_NoNumeros = false;
            AssignAttri(sPrefix, false, "A901CRO_NoNumeros", A901CRO_NoNumeros);
            A902CRO_NombreAs = cgiGet( edtCRO_NombreAs_Internalname);
            n902CRO_NombreAs = false;
            AssignAttri(sPrefix, false, "A902CRO_NombreAs", A902CRO_NombreAs);
            A903CRO_NumFactInt = cgiGet( edtCRO_NumFactInt_Internalname);
            n903CRO_NumFactInt = false;
            AssignAttri(sPrefix, false, "A903CRO_NumFactInt", A903CRO_NumFactInt);
            A904CRO_OrigenOrden = cgiGet( edtCRO_OrigenOrden_Internalname);
            n904CRO_OrigenOrden = false;
            AssignAttri(sPrefix, false, "A904CRO_OrigenOrden", A904CRO_OrigenOrden);
            A905CRO_PaqAhorro = cgiGet( edtCRO_PaqAhorro_Internalname);
            n905CRO_PaqAhorro = false;
            AssignAttri(sPrefix, false, "A905CRO_PaqAhorro", A905CRO_PaqAhorro);
            A689CRO_PC = cgiGet( edtCRO_PC_Internalname);
            n689CRO_PC = false;
            AssignAttri(sPrefix, false, "A689CRO_PC", A689CRO_PC);
            A690CRO_Pos = cgiGet( edtCRO_Pos_Internalname);
            n690CRO_Pos = false;
            AssignAttri(sPrefix, false, "A690CRO_Pos", A690CRO_Pos);
            // A906CRO_PosBruta and A907CRO_PosNeta are read independently, and neither is derived
            // from the other here. The same holds for the Bruta and Neta sums in the Encab and Sub
            // groups.
            A906CRO_PosBruta = cgiGet( edtCRO_PosBruta_Internalname);
            n906CRO_PosBruta = false;
            AssignAttri(sPrefix, false, "A906CRO_PosBruta", A906CRO_PosBruta);
            A907CRO_PosNeta = cgiGet( edtCRO_PosNeta_Internalname);
            n907CRO_PosNeta = false;
            AssignAttri(sPrefix, false, "A907CRO_PosNeta", A907CRO_PosNeta);
            A908CRO_PosSumaFacInt = cgiGet( edtCRO_PosSumaFacInt_Internalname);
            n908CRO_PosSumaFacInt = false;
            AssignAttri(sPrefix, false, "A908CRO_PosSumaFacInt", A908CRO_PosSumaFacInt);
            A909CRO_PosCostoVenta = cgiGet( edtCRO_PosCostoVenta_Internalname);
            n909CRO_PosCostoVenta = false;
            AssignAttri(sPrefix, false, "A909CRO_PosCostoVenta", A909CRO_PosCostoVenta);
            A910CRO_PosTablaPT = cgiGet( edtCRO_PosTablaPT_Internalname);
            n910CRO_PosTablaPT = false;
            AssignAttri(sPrefix, false, "A910CRO_PosTablaPT", A910CRO_PosTablaPT);
            A911CRO_PosSumREPCLBruta = cgiGet( edtCRO_PosSumREPCLBruta_Internalname);
            n911CRO_PosSumREPCLBruta = false;
            AssignAttri(sPrefix, false, "A911CRO_PosSumREPCLBruta", A911CRO_PosSumREPCLBruta);
            A912CRO_PosSumREPCLNeta = cgiGet( edtCRO_PosSumREPCLNeta_Internalname);
            n912CRO_PosSumREPCLNeta = false;
            AssignAttri(sPrefix, false, "A912CRO_PosSumREPCLNeta", A912CRO_PosSumREPCLNeta);
            A913CRO_PosSumREPGar = cgiGet( edtCRO_PosSumREPGar_Internalname);
            n913CRO_PosSumREPGar = false;
            AssignAttri(sPrefix, false, "A913CRO_PosSumREPGar", A913CRO_PosSumREPGar);
            A914CRO_PrecioPrestPTIG = cgiGet( edtCRO_PrecioPrestPTIG_Internalname);
            n914CRO_PrecioPrestPTIG = false;
            AssignAttri(sPrefix, false, "A914CRO_PrecioPrestPTIG", A914CRO_PrecioPrestPTIG);
            A700CRO_Proveedor = cgiGet( edtCRO_Proveedor_Internalname);
            n700CRO_Proveedor = false;
            AssignAttri(sPrefix, false, "A700CRO_Proveedor", A700CRO_Proveedor);
            A701CRO_PV = cgiGet( edtCRO_PV_Internalname);
            n701CRO_PV = false;
            AssignAttri(sPrefix, false, "A701CRO_PV", A701CRO_PV);
            // A927CRO_PVOrigen is read next to A701CRO_PV but has its own control, flag and
            // AssignAttri entry. Both are stored as posted.
            A927CRO_PVOrigen = cgiGet( edtCRO_PVOrigen_Internalname);
            n927CRO_PVOrigen = false;
            AssignAttri(sPrefix, false, "A927CRO_PVOrigen", A927CRO_PVOrigen);
            A915CRO_RazonTransfHist = cgiGet( edtCRO_RazonTransfHist_Internalname);
            n915CRO_RazonTransfHist = false;
            AssignAttri(sPrefix, false, "A915CRO_RazonTransfHist", A915CRO_RazonTransfHist);
            // A704CRO_Recepcion uses the 99/99/99 picture, while A707CRO_Registro just below uses
            // 99/99/9999.
            A704CRO_Recepcion = context.localUtil.CToD( cgiGet( edtCRO_Recepcion_Internalname), 2);
            n704CRO_Recepcion = false;
            AssignAttri(sPrefix, false, "A704CRO_Recepcion", context.localUtil.Format(A704CRO_Recepcion, "99/99/99"));
            A916CRO_ReceptorFact = cgiGet( edtCRO_ReceptorFact_Internalname);
            n916CRO_ReceptorFact = false;
            AssignAttri(sPrefix, false, "A916CRO_ReceptorFact", A916CRO_ReceptorFact);
            A706CRO_Reclamo = cgiGet( edtCRO_Reclamo_Internalname);
            n706CRO_Reclamo = false;
            AssignAttri(sPrefix, false, "A706CRO_Reclamo", A706CRO_Reclamo);
            // This is the second field with the four-digit picture. The parsed date is the same
            // kind of value either way; only the reported text differs.
            A707CRO_Registro = context.localUtil.CToD( cgiGet( edtCRO_Registro_Internalname), 2);
            n707CRO_Registro = false;
            AssignAttri(sPrefix, false, "A707CRO_Registro", context.localUtil.Format(A707CRO_Registro, "99/99/9999"));
            A708CRO_SE = cgiGet( edtCRO_SE_Internalname);
            n708CRO_SE = false;
            AssignAttri(sPrefix, false, "A708CRO_SE", A708CRO_SE);
            A709CRO_Seguro = cgiGet( edtCRO_Seguro_Internalname);
            n709CRO_Seguro = false;
            AssignAttri(sPrefix, false, "A709CRO_Seguro", A709CRO_Seguro);
            A710CRO_SUB = cgiGet( edtCRO_SUB_Internalname);
            n710CRO_SUB = false;
            AssignAttri(sPrefix, false, "A710CRO_SUB", A710CRO_SUB);
            // The Sub sums close the set of sum fields. As with the Encab and Pos groups, each one
            // is a separate posted string.
            A928CRO_SubCostoVenta = cgiGet( edtCRO_SubCostoVenta_Internalname);
            n928CRO_SubCostoVenta = false;
            AssignAttri(sPrefix, false, "A928CRO_SubCostoVenta", A928CRO_SubCostoVenta);
            A929CRO_SubSumaFacInt = cgiGet( edtCRO_SubSumaFacInt_Internalname);
            n929CRO_SubSumaFacInt = false;
            AssignAttri(sPrefix, false, "A929CRO_SubSumaFacInt", A929CRO_SubSumaFacInt);
            A930CRO_SubSumaRepCLBruta = cgiGet( edtCRO_SubSumaRepCLBruta_Internalname);
            n930CRO_SubSumaRepCLBruta = false;
            AssignAttri(sPrefix, false, "A930CRO_SubSumaRepCLBruta", A930CRO_SubSumaRepCLBruta);
            A931CRO_SubSumaRepCLNeta = cgiGet( edtCRO_SubSumaRepCLNeta_Internalname);
            n931CRO_SubSumaRepCLNeta = false;
            AssignAttri(sPrefix, false, "A931CRO_SubSumaRepCLNeta", A931CRO_SubSumaRepCLNeta);
            A932CRO_SubSumaRepGAR = cgiGet( edtCRO_SubSumaRepGAR_Internalname);
            n932CRO_SubSumaRepGAR = false;
            AssignAttri(sPrefix, false, "A932CRO_SubSumaRepGAR", A932CRO_SubSumaRepGAR);
            A933CRO_SumaMat = cgiGet( edtCRO_SumaMat_Internalname);
            n933CRO_SumaMat = false;
            AssignAttri(sPrefix, false, "A933CRO_SumaMat", A933CRO_SumaMat);
            A934CRO_SumaTrab = cgiGet( edtCRO_SumaTrab_Internalname);
            n934CRO_SumaTrab = false;
            AssignAttri(sPrefix, false, "A934CRO_SumaTrab", A934CRO_SumaTrab);
            // A935CRO_SumaTotalRepSubBruta and A936CRO_SumaTotalRepSubNeta are taken as given.
            // Nothing checks them against A933CRO_SumaMat, A934CRO_SumaTrab or the sums read
            // above.
            A935CRO_SumaTotalRepSubBruta = cgiGet( edtCRO_SumaTotalRepSubBruta_Internalname);
            n935CRO_SumaTotalRepSubBruta = false;
            AssignAttri(sPrefix, false, "A935CRO_SumaTotalRepSubBruta", A935CRO_SumaTotalRepSubBruta);
            A936CRO_SumaTotalRepSubNeta = cgiGet( edtCRO_SumaTotalRepSubNeta_Internalname);
            n936CRO_SumaTotalRepSubNeta = false;
            AssignAttri(sPrefix, false, "A936CRO_SumaTotalRepSubNeta", A936CRO_SumaTotalRepSubNeta);
            // A720CRO_Texto is stored as posted text, with no length check in this method.
            A720CRO_Texto = cgiGet( edtCRO_Texto_Internalname);
            n720CRO_Texto = false;
            AssignAttri(sPrefix, false, "A720CRO_Texto", A720CRO_Texto);
            A922CRO_TiempoObj = cgiGet( edtCRO_TiempoObj_Internalname);
            n922CRO_TiempoObj = false;
            AssignAttri(sPrefix, false, "A922CRO_TiempoObj", A922CRO_TiempoObj);
            // The Tipo fields from here are all plain strings, and none is validated against a
            // fixed list in this method.
            A937CRO_TipoAcc = cgiGet( edtCRO_TipoAcc_Internalname);
            n937CRO_TipoAcc = false;
            AssignAttri(sPrefix, false, "A937CRO_TipoAcc", A937CRO_TipoAcc);
            A938CRO_TipoRecep = cgiGet( edtCRO_TipoRecep_Internalname);
            n938CRO_TipoRecep = false;
            AssignAttri(sPrefix, false, "A938CRO_TipoRecep", A938CRO_TipoRecep);
            A939CRO_TipoDev = cgiGet( edtCRO_TipoDev_Internalname);
            n939CRO_TipoDev = false;
            AssignAttri(sPrefix, false, "A939CRO_TipoDev", A939CRO_TipoDev);
            A940CRO_TipoMov = cgiGet( edtCRO_TipoMov_Internalname);
            n940CRO_TipoMov = false;
            AssignAttri(sPrefix, false, "A940CRO_TipoMov", A940CRO_TipoMov);
            A941CRO_TipoProd = cgiGet( edtCRO_TipoProd_Internalname);
            n941CRO_TipoProd = false;
            AssignAttri(sPrefix, false, "A941CRO_TipoProd", A941CRO_TipoProd);
            A942CRO_TrabINT = cgiGet( edtCRO_TrabINT_Internalname);
            n942CRO_TrabINT = false;
            AssignAttri(sPrefix, false, "A942CRO_TrabINT", A942CRO_TrabINT);
            // A728CRO_Usuario is taken from the form unchanged. A1002CRO_CargaUsuario below is the
            // only field that gets upper-cased.
            A728CRO_Usuario = cgiGet( edtCRO_Usuario_Internalname);
            n728CRO_Usuario = false;
            AssignAttri(sPrefix, false, "A728CRO_Usuario", A728CRO_Usuario);
            A923CRO_ValoracionREPPVS = cgiGet( edtCRO_ValoracionREPPVS_Internalname);
            n923CRO_ValoracionREPPVS = false;
            AssignAttri(sPrefix, false, "A923CRO_ValoracionREPPVS", A923CRO_ValoracionREPPVS);
            A963CRO_FolioInterno = cgiGet( edtCRO_FolioInterno_Internalname);
            n963CRO_FolioInterno = false;
            AssignAttri(sPrefix, false, "A963CRO_FolioInterno", A963CRO_FolioInterno);
            // The posted text is parsed with CToN and cast to short, then reported through Str
            // with width 1 and no decimals. A posted 1 is stored as 1 and reported as "1", and any
            // fraction is dropped by the cast, as with A874CRO_LecturaKM.
            A979CRO_Homologado = (short)(context.localUtil.CToN( cgiGet( edtCRO_Homologado_Internalname), ",", "."));
            n979CRO_Homologado = false;
            AssignAttri(sPrefix, false, "A979CRO_Homologado", StringUtil.Str( (decimal)(A979CRO_Homologado), 1, 0));
            // StringUtil.Upper is applied before storing, so the field and the reported value are
            // both upper case. For example, a posted "abc" becomes "ABC".
            A1002CRO_CargaUsuario = StringUtil.Upper( cgiGet( edtCRO_CargaUsuario_Internalname));
            n1002CRO_CargaUsuario = false;
            AssignAttri(sPrefix, false, "A1002CRO_CargaUsuario", A1002CRO_CargaUsuario);
            // A1003CRO_CargaFecha is parsed like the other dates and reported with the four-digit
            // picture, matching A859CRO_FechaFact and A707CRO_Registro.
            A1003CRO_CargaFecha = context.localUtil.CToD( cgiGet( edtCRO_CargaFecha_Internalname), 2);
            n1003CRO_CargaFecha = false;
            AssignAttri(sPrefix, false, "A1003CRO_CargaFecha", context.localUtil.Format(A1003CRO_CargaFecha, "99/99/9999"));
            // A1004CRO_CargaHora is kept as text. Unlike A1003CRO_CargaFecha beside it, it is not
            // parsed, so no date or time conversion applies to it.
            A1004CRO_CargaHora = cgiGet( edtCRO_CargaHora_Internalname);
            n1004CRO_CargaHora = false;
            AssignAttri(sPrefix, false, "A1004CRO_CargaHora", A1004CRO_CargaHora);
            // GXKey is derived last and only on this branch: the GX_SESSION_ID cookie is passed
            // through Decrypt64 with the key from GeneXus.Encryption.Crypto.GetServerKey. On a GET
            // or a just-created instance, this method does not set GXKey.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
         }
         else
         {
            // This branch runs when the instance was just created or the request is not a POST. No
            // posted attribute is read, no n-flag is cleared and GXKey is left as it was, though
            // sXEvt and both start flags were already set above.
            dynload_actions( ) ;
         }
      }
   }
}
