/*
 * Restores a grid page's saved column filters from a grid-state collection and sends them both to
 * the page's own variables and to a drop-down filter control in the browser. Control runs through
 * one routine in three phases. First, a loop matches each saved entry by its key string. Next,
 * every list-style and typed text filter passes through the shared wwp_getfilterval helper. Last,
 * three pipe-joined strings are built and sent to the control as properties. The grid-state field
 * must already be filled when the routine runs, since every restored value comes from it.
 */
using System;
using GeneXus.Application;
using GeneXus.Http.Server;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Programs;
using GeneXus.WebControls;
using GeneXus.Programs.wwpbaseobjects;
namespace GeneXus.Programs {
	public partial class garnerendetalleww : GeneXus.Http.GXDataArea
	   , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Copies each saved grid filter into its page variable and the client, then rebuilds the
		/// three pipe-separated strings the grid drop-down reads: chosen values, "from" texts and
		/// "to" texts. The three strings share one slot per column, 28 slots joined by 27 pipes, in
		/// this order: country, group, code, agent, document type, number, RUT, VELRANEX name, VELRANEX
		/// company, first names, client, surnames, company name, line, part code, description,
		/// quantity, price, discount, total, part type, service, advisor, mechanic, creation date,
		/// close date, upload date, upload time. Adding, removing or reordering a grid column means
		/// editing the slot positions at 321, 359 and 361 together, or values land under the wrong
		/// column.
		/// </summary>
		protected void S342( )
		{
			/* 'LOADGRIDSTATE' Routine */
			returnInSub = false;
			// Positions are 1-based: the counter starts at 1 and runs while it is at most Count,
			// so with three saved entries Item is read at 1, 2 and 3. An empty collection skips
			// the loop entirely, and the strings below are then built from whatever the filter
			// fields already held.
			AV374GXV1 = 1;
			// Count is read again on each pass, but nothing in the loop body adds to or removes
			// from the collection, so the bound stays the same for the whole run.
			while ( AV374GXV1 <= AV11GridState.gxTpr_Filtervalues.Count )
			{
				// Each entry is matched by exact key through one chain of StrCmp tests. An entry
				// whose key matches no branch is read and then ignored. If two entries share a
				// key, the later one wins, because each match just overwrites its field. A field
				// whose key is missing is never cleared here and keeps its earlier value.
				AV12GridStateFilterValue = ((SdtWWPGridState_FilterValue)AV11GridState.gxTpr_Filtervalues.Item(AV374GXV1));
				if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFTBCOUNTRY") == 0 )
				{
					// Typed-text filters keep the saved text as it is and echo it to the client
					// under the field's own name, so the page field and the browser copy agree.
					AV133TFtbCountry = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV133TFtbCountry", AV133TFtbCountry);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFTBCOUNTRY_SEL") == 0 )
				{
					// The _SEL key holds the value picked from the drop-down list, kept apart from
					// the typed text. The two end up in different pipe-joined strings further
					// down.
					AV134TFtbCountry_Sel = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV134TFtbCountry_Sel", AV134TFtbCountry_Sel);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCCSGRUPOID") == 0 )
				{
					AV135TFCCSGrupoID = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV135TFCCSGrupoID", AV135TFCCSGrupoID);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCCSGRUPOID_SEL") == 0 )
				{
					AV136TFCCSGrupoID_Sel = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV136TFCCSGrupoID_Sel", AV136TFCCSGrupoID_Sel);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCCSCODIGO") == 0 )
				{
					// Range filters use one entry for both ends: Value gives the lower bound and
					// Valueto the upper. The text is parsed with '.' as the decimal mark and cast
					// to int, which drops any fraction, so a saved '120.9' becomes 120. A parsed
					// value beyond the int range makes the cast throw.
					AV137TFCCSCodigo = (int)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, "."));
					// The echoed text is the bound formatted at width 6 with no decimals and with
					// leading blanks removed.
					AssignAttri("", false, "AV137TFCCSCodigo", StringUtil.LTrimStr( (decimal)(AV137TFCCSCodigo), 6, 0));
					AV138TFCCSCodigo_To = (int)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, "."));
					AssignAttri("", false, "AV138TFCCSCodigo_To", StringUtil.LTrimStr( (decimal)(AV138TFCCSCodigo_To), 6, 0));
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINT_AGENTE") == 0 )
				{
					// Agent uses the same two-bound handling as the code filter, with both ends
					// parsed from one entry and echoed at width 6.
					AV139TFINT_Agente = (int)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, "."));
					AssignAttri("", false, "AV139TFINT_Agente", StringUtil.LTrimStr( (decimal)(AV139TFINT_Agente), 6, 0));
					AV140TFINT_Agente_To = (int)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, "."));
					AssignAttri("", false, "AV140TFINT_Agente_To", StringUtil.LTrimStr( (decimal)(AV140TFINT_Agente_To), 6, 0));
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINT_TIPODOCTO") == 0 )
				{
					// The document-type filter is plain text, so it is stored without parsing. A
					// value that looks numeric stays a string.
					AV141TFINT_TipoDocto = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV141TFINT_TipoDocto", AV141TFINT_TipoDocto);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINT_TIPODOCTO_SEL") == 0 )
				{
					AV142TFINT_TipoDocto_Sel = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV142TFINT_TipoDocto_Sel", AV142TFINT_TipoDocto_Sel);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINT_NUMERO") == 0 )
				{
					AV143TFINT_Numero = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV143TFINT_Numero", AV143TFINT_Numero);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINT_NUMERO_SEL") == 0 )
				{
					AV144TFINT_Numero_Sel = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV144TFINT_Numero_Sel", AV144TFINT_Numero_Sel);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINT_RUT") == 0 )
				{
					AV145TFINT_Rut = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV145TFINT_Rut", AV145TFINT_Rut);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINT_RUT_SEL") == 0 )
				{
					AV146TFINT_Rut_Sel = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV146TFINT_Rut_Sel", AV146TFINT_Rut_Sel);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINT_CCSNOMBRE") == 0 )
				{
					// The key string and the field it fills carry different words. Only the key is
					// compared with saved entries, so renaming the key on one side alone stops
					// this value from being restored.
					AV147TFINT_VELRANEXNombre = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV147TFINT_VELRANEXNombre", AV147TFINT_VELRANEXNombre);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINT_CCSNOMBRE_SEL") == 0 )
				{
					AV148TFINT_VELRANEXNombre_Sel = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV148TFINT_VELRANEXNombre_Sel", AV148TFINT_VELRANEXNombre_Sel);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINT_CCSEMPRESA") == 0 )
				{
					AV149TFINT_VELRANEXEmpresa = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV149TFINT_VELRANEXEmpresa", AV149TFINT_VELRANEXEmpresa);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINT_CCSEMPRESA_SEL") == 0 )
				{
					AV150TFINT_VELRANEXEmpresa_Sel = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV150TFINT_VELRANEXEmpresa_Sel", AV150TFINT_VELRANEXEmpresa_Sel);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINT_NOMBRES") == 0 )
				{
					AV151TFINT_Nombres = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV151TFINT_Nombres", AV151TFINT_Nombres);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINT_NOMBRES_SEL") == 0 )
				{
					AV152TFINT_Nombres_Sel = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV152TFINT_Nombres_Sel", AV152TFINT_Nombres_Sel);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINT_CLIENTENORA") == 0 )
				{
					AV153TFINT_ClienteNORA = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV153TFINT_ClienteNORA", AV153TFINT_ClienteNORA);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINT_CLIENTENORA_SEL") == 0 )
				{
					AV154TFINT_ClienteNORA_Sel = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV154TFINT_ClienteNORA_Sel", AV154TFINT_ClienteNORA_Sel);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINT_APELLIDOS") == 0 )
				{
					AV155TFINT_Apellidos = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV155TFINT_Apellidos", AV155TFINT_Apellidos);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINT_APELLIDOS_SEL") == 0 )
				{
					AV156TFINT_Apellidos_Sel = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV156TFINT_Apellidos_Sel", AV156TFINT_Apellidos_Sel);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINT_NOMBREEMPRESA") == 0 )
				{
					AV157TFINT_NombreEmpresa = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV157TFINT_NombreEmpresa", AV157TFINT_NombreEmpresa);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINT_NOMBREEMPRESA_SEL") == 0 )
				{
					AV158TFINT_NombreEmpresa_Sel = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV158TFINT_NombreEmpresa_Sel", AV158TFINT_NombreEmpresa_Sel);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINT_ALL_LINEA") == 0 )
				{
					// Line bounds are parsed into a short, so '12.6' becomes 12, and a value
					// beyond the short range makes the cast throw. They are echoed at width 4 with
					// no decimals.
					AV159TFINT_ALL_Linea = (short)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, "."));
					AssignAttri("", false, "AV159TFINT_ALL_Linea", StringUtil.LTrimStr( (decimal)(AV159TFINT_ALL_Linea), 4, 0));
					AV160TFINT_ALL_Linea_To = (short)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, "."));
					AssignAttri("", false, "AV160TFINT_ALL_Linea_To", StringUtil.LTrimStr( (decimal)(AV160TFINT_ALL_Linea_To), 4, 0));
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINT_ALL_CODIGO") == 0 )
				{
					AV161TFINT_ALL_Codigo = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV161TFINT_ALL_Codigo", AV161TFINT_ALL_Codigo);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINT_ALL_CODIGO_SEL") == 0 )
				{
					AV162TFINT_ALL_Codigo_Sel = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV162TFINT_ALL_Codigo_Sel", AV162TFINT_ALL_Codigo_Sel);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINT_ALL_DESCRIPCION") == 0 )
				{
					AV163TFINT_ALL_Descripcion = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV163TFINT_ALL_Descripcion", AV163TFINT_ALL_Descripcion);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINT_ALL_DESCRIPCION_SEL") == 0 )
				{
					AV164TFINT_ALL_Descripcion_Sel = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV164TFINT_ALL_Descripcion_Sel", AV164TFINT_ALL_Descripcion_Sel);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINT_ALL_CANTIDAD") == 0 )
				{
					// Decimal range filters keep the parsed decimal with no cast, so fractions
					// survive: '2.5' stays 2.5. Quantity is echoed with width 7 and 2 decimals.
					AV165TFINT_ALL_Cantidad = NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, ".");
					AssignAttri("", false, "AV165TFINT_ALL_Cantidad", StringUtil.LTrimStr( AV165TFINT_ALL_Cantidad, 7, 2));
					AV166TFINT_ALL_Cantidad_To = NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, ".");
					AssignAttri("", false, "AV166TFINT_ALL_Cantidad_To", StringUtil.LTrimStr( AV166TFINT_ALL_Cantidad_To, 7, 2));
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINT_ALL_PRECIO") == 0 )
				{
					// Price, discount and total follow the quantity pattern but use width 12 with
					// 2 decimals, both here and where the from and to strings are built.
					AV167TFINT_ALL_Precio = NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, ".");
					AssignAttri("", false, "AV167TFINT_ALL_Precio", StringUtil.LTrimStr( AV167TFINT_ALL_Precio, 12, 2));
					AV168TFINT_ALL_Precio_To = NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, ".");
					AssignAttri("", false, "AV168TFINT_ALL_Precio_To", StringUtil.LTrimStr( AV168TFINT_ALL_Precio_To, 12, 2));
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINT_ALL_DESCUENTO") == 0 )
				{
					AV169TFINT_ALL_Descuento = NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, ".");
					AssignAttri("", false, "AV169TFINT_ALL_Descuento", StringUtil.LTrimStr( AV169TFINT_ALL_Descuento, 12, 2));
					AV170TFINT_ALL_Descuento_To = NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, ".");
					AssignAttri("", false, "AV170TFINT_ALL_Descuento_To", StringUtil.LTrimStr( AV170TFINT_ALL_Descuento_To, 12, 2));
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINT_ALL_TOTAL") == 0 )
				{
					AV171TFINT_ALL_Total = NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, ".");
					AssignAttri("", false, "AV171TFINT_ALL_Total", StringUtil.LTrimStr( AV171TFINT_ALL_Total, 12, 2));
					AV172TFINT_ALL_Total_To = NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, ".");
					AssignAttri("", false, "AV172TFINT_ALL_Total_To", StringUtil.LTrimStr( AV172TFINT_ALL_Total_To, 12, 2));
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINT_ALL_TIPOREPUESTO") == 0 )
				{
					AV173TFINT_ALL_TipoRepuesto = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV173TFINT_ALL_TipoRepuesto", AV173TFINT_ALL_TipoRepuesto);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINT_ALL_TIPOREPUESTO_SEL") == 0 )
				{
					AV174TFINT_ALL_TipoRepuesto_Sel = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV174TFINT_ALL_TipoRepuesto_Sel", AV174TFINT_ALL_TipoRepuesto_Sel);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINT_ALL_SERVICIO") == 0 )
				{
					AV175TFINT_ALL_Servicio = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV175TFINT_ALL_Servicio", AV175TFINT_ALL_Servicio);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINT_ALL_SERVICIO_SEL") == 0 )
				{
					AV176TFINT_ALL_Servicio_Sel = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV176TFINT_ALL_Servicio_Sel", AV176TFINT_ALL_Servicio_Sel);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINT_ALL_ASESOR") == 0 )
				{
					AV177TFINT_ALL_Asesor = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV177TFINT_ALL_Asesor", AV177TFINT_ALL_Asesor);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINT_ALL_ASESOR_SEL") == 0 )
				{
					AV178TFINT_ALL_Asesor_Sel = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV178TFINT_ALL_Asesor_Sel", AV178TFINT_ALL_Asesor_Sel);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINT_ALL_MECANICO") == 0 )
				{
					AV179TFINT_ALL_Mecanico = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV179TFINT_ALL_Mecanico", AV179TFINT_ALL_Mecanico);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINT_ALL_MECANICO_SEL") == 0 )
				{
					AV180TFINT_ALL_Mecanico_Sel = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV180TFINT_ALL_Mecanico_Sel", AV180TFINT_ALL_Mecanico_Sel);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINT_FECHACREACION") == 0 )
				{
					// Date bounds are parsed with CToD using format argument 2 and echoed through
					// the 99/99/9999 picture. A bound that ends up as DateTime.MinValue is later
					// written as a blank slot.
					AV183TFINT_FechaCreacion = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
					AssignAttri("", false, "AV183TFINT_FechaCreacion", context.localUtil.Format(AV183TFINT_FechaCreacion, "99/99/9999"));
					AV184TFINT_FechaCreacion_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
					AssignAttri("", false, "AV184TFINT_FechaCreacion_To", context.localUtil.Format(AV184TFINT_FechaCreacion_To, "99/99/9999"));
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINT_OT_FECHACIERRE") == 0 )
				{
					// The close-date range follows the same date rules as creation date, with both
					// ends taken from one entry.
					AV52TFINT_OT_FechaCierre = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
					AssignAttri("", false, "AV52TFINT_OT_FechaCierre", context.localUtil.Format(AV52TFINT_OT_FechaCierre, "99/99/9999"));
					AV53TFINT_OT_FechaCierre_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
					AssignAttri("", false, "AV53TFINT_OT_FechaCierre_To", context.localUtil.Format(AV53TFINT_OT_FechaCierre_To, "99/99/9999"));
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINT_UPLOADFECHA") == 0 )
				{
					AV188TFINT_UploadFecha = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
					AssignAttri("", false, "AV188TFINT_UploadFecha", context.localUtil.Format(AV188TFINT_UploadFecha, "99/99/9999"));
					AV189TFINT_UploadFecha_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
					AssignAttri("", false, "AV189TFINT_UploadFecha_To", context.localUtil.Format(AV189TFINT_UploadFecha_To, "99/99/9999"));
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINT_UPLOADHORA") == 0 )
				{
					// Upload time is stored as text with its own _SEL entry, unlike the upload
					// date. It therefore goes through the list-style path below rather than a
					// from/to range.
					AV193TFINT_UploadHora = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV193TFINT_UploadHora", AV193TFINT_UploadHora);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINT_UPLOADHORA_SEL") == 0 )
				{
					AV194TFINT_UploadHora_Sel = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV194TFINT_UploadHora_Sel", AV194TFINT_UploadHora_Sel);
				}
				// The counter moves on after the whole chain, so each entry is tested once,
				// whichever branch matched or if none did.
				AV374GXV1 = (int)(AV374GXV1+1);
			}
			GXt_char2 = "";
			// Each chosen-list value is passed to wwp_getfilterval together with a flag telling
			// whether it is empty after trailing blanks are trimmed, so a value of only spaces
			// counts as empty. Its result comes back through the out temporary.
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV134TFtbCountry_Sel)), AV134TFtbCountry_Sel, out  GXt_char2) ;
			GXt_char5 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV136TFCCSGrupoID_Sel)), AV136TFCCSGrupoID_Sel, out  GXt_char5) ;
			GXt_char6 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV142TFINT_TipoDocto_Sel)), AV142TFINT_TipoDocto_Sel, out  GXt_char6) ;
			GXt_char7 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV144TFINT_Numero_Sel)), AV144TFINT_Numero_Sel, out  GXt_char7) ;
			GXt_char8 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV146TFINT_Rut_Sel)), AV146TFINT_Rut_Sel, out  GXt_char8) ;
			GXt_char9 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV148TFINT_VELRANEXNombre_Sel)), AV148TFINT_VELRANEXNombre_Sel, out  GXt_char9) ;
			GXt_char10 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV150TFINT_VELRANEXEmpresa_Sel)), AV150TFINT_VELRANEXEmpresa_Sel, out  GXt_char10) ;
			GXt_char11 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV152TFINT_Nombres_Sel)), AV152TFINT_Nombres_Sel, out  GXt_char11) ;
			GXt_char12 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV154TFINT_ClienteNORA_Sel)), AV154TFINT_ClienteNORA_Sel, out  GXt_char12) ;
			GXt_char13 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV156TFINT_Apellidos_Sel)), AV156TFINT_Apellidos_Sel, out  GXt_char13) ;
			GXt_char14 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV158TFINT_NombreEmpresa_Sel)), AV158TFINT_NombreEmpresa_Sel, out  GXt_char14) ;
			GXt_char15 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV162TFINT_ALL_Codigo_Sel)), AV162TFINT_ALL_Codigo_Sel, out  GXt_char15) ;
			GXt_char16 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV164TFINT_ALL_Descripcion_Sel)), AV164TFINT_ALL_Descripcion_Sel, out  GXt_char16) ;
			GXt_char17 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV174TFINT_ALL_TipoRepuesto_Sel)), AV174TFINT_ALL_TipoRepuesto_Sel, out  GXt_char17) ;
			GXt_char18 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV176TFINT_ALL_Servicio_Sel)), AV176TFINT_ALL_Servicio_Sel, out  GXt_char18) ;
			GXt_char19 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV178TFINT_ALL_Asesor_Sel)), AV178TFINT_ALL_Asesor_Sel, out  GXt_char19) ;
			GXt_char20 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV180TFINT_ALL_Mecanico_Sel)), AV180TFINT_ALL_Mecanico_Sel, out  GXt_char20) ;
			GXt_char21 = "";
			// The helper is called for 18 list columns in total. Code, agent, line, the four
			// amounts and the three dates have no chosen-list value, so they get no call here.
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV194TFINT_UploadHora_Sel)), AV194TFINT_UploadHora_Sel, out  GXt_char21) ;
			// Slots follow column order, and each column with no list gets an empty slot between
			// two pipes. For example, '|||' after the group value leaves code and agent blank. If
			// the helper returned X for country, Y for group and empty text for every other list,
			// the string would begin 'X|Y|||' and then carry 23 more pipes.
			Ddo_grid_Selectedvalue_set = GXt_char2 + "|" + GXt_char5 + "|||" + GXt_char6 + "|" + GXt_char7 + "|" + GXt_char8 + "|" + GXt_char9 + "|" + GXt_char10 + "|" + GXt_char11 + "|" + GXt_char12 + "|" + GXt_char13 + "|" + GXt_char14 + "||" + GXt_char15 + "|" + GXt_char16 + "|||||" + GXt_char17 + "|" + GXt_char18 + "|" + GXt_char19 + "|" + GXt_char20 + "||||" + GXt_char21;
			// The string is sent before the temporaries are reused just below. Moving the
			// concatenation after that point would fill these slots with typed texts instead of
			// chosen values.
			ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "SelectedValue_set", Ddo_grid_Selectedvalue_set);
			// The same temporaries are reused in reverse order for the typed texts: char21 now
			// holds country and char2 holds upload time. The next join has to be read against this
			// second mapping, not the first one.
			GXt_char21 = "";
			// Typed text goes through the same helper with the same trimmed-empty flag as the
			// chosen values.
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV133TFtbCountry)), AV133TFtbCountry, out  GXt_char21) ;
			GXt_char20 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV135TFCCSGrupoID)), AV135TFCCSGrupoID, out  GXt_char20) ;
			GXt_char19 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV141TFINT_TipoDocto)), AV141TFINT_TipoDocto, out  GXt_char19) ;
			GXt_char18 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV143TFINT_Numero)), AV143TFINT_Numero, out  GXt_char18) ;
			GXt_char17 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV145TFINT_Rut)), AV145TFINT_Rut, out  GXt_char17) ;
			GXt_char16 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV147TFINT_VELRANEXNombre)), AV147TFINT_VELRANEXNombre, out  GXt_char16) ;
			GXt_char15 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV149TFINT_VELRANEXEmpresa)), AV149TFINT_VELRANEXEmpresa, out  GXt_char15) ;
			GXt_char14 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV151TFINT_Nombres)), AV151TFINT_Nombres, out  GXt_char14) ;
			GXt_char13 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV153TFINT_ClienteNORA)), AV153TFINT_ClienteNORA, out  GXt_char13) ;
			GXt_char12 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV155TFINT_Apellidos)), AV155TFINT_Apellidos, out  GXt_char12) ;
			GXt_char11 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV157TFINT_NombreEmpresa)), AV157TFINT_NombreEmpresa, out  GXt_char11) ;
			GXt_char10 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV161TFINT_ALL_Codigo)), AV161TFINT_ALL_Codigo, out  GXt_char10) ;
			GXt_char9 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV163TFINT_ALL_Descripcion)), AV163TFINT_ALL_Descripcion, out  GXt_char9) ;
			GXt_char8 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV173TFINT_ALL_TipoRepuesto)), AV173TFINT_ALL_TipoRepuesto, out  GXt_char8) ;
			GXt_char7 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV175TFINT_ALL_Servicio)), AV175TFINT_ALL_Servicio, out  GXt_char7) ;
			GXt_char6 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV177TFINT_ALL_Asesor)), AV177TFINT_ALL_Asesor, out  GXt_char6) ;
			GXt_char5 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV179TFINT_ALL_Mecanico)), AV179TFINT_ALL_Mecanico, out  GXt_char5) ;
			GXt_char2 = "";
			// This is the last reuse: char2 now carries the upload-time text for the final slot of
			// the from string.
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV193TFINT_UploadHora)), AV193TFINT_UploadHora, out  GXt_char2) ;
			// Numeric slots print the lower bound with Str at the field's width and decimals, and
			// a bound of zero prints as blank, so a range starting at 0 looks as if it had no
			// lower bound. For example, code from 120 puts the 6-wide text of 120 in slot 3, while
			// an agent left at 0 leaves slot 4 empty. Dates print through DToC with '/' separators
			// and stay blank at DateTime.MinValue.
			Ddo_grid_Filteredtext_set = GXt_char21 + "|" + GXt_char20 + "|" + (AV137TFCCSCodigo==0 ? "" : StringUtil.Str( (decimal)(AV137TFCCSCodigo), 6, 0)) + "|" + (AV139TFINT_Agente==0 ? "" : StringUtil.Str( (decimal)(AV139TFINT_Agente), 6, 0)) + "|" + GXt_char19 + "|" + GXt_char18 + "|" + GXt_char17 + "|" + GXt_char16 + "|" + GXt_char15 + "|" + GXt_char14 + "|" + GXt_char13 + "|" + GXt_char12 + "|" + GXt_char11 + "|" + (AV159TFINT_ALL_Linea==0 ? "" : StringUtil.Str( (decimal)(AV159TFINT_ALL_Linea), 4, 0)) + "|" + GXt_char10 + "|" + GXt_char9 + "|" + (Convert.ToDecimal(0)==AV165TFINT_ALL_Cantidad ? "" : StringUtil.Str( AV165TFINT_ALL_Cantidad, 7, 2)) + "|" + (Convert.ToDecimal(0)==AV167TFINT_ALL_Precio ? "" : StringUtil.Str( AV167TFINT_ALL_Precio, 12, 2)) + "|" + (Convert.ToDecimal(0)==AV169TFINT_ALL_Descuento ? "" : StringUtil.Str( AV169TFINT_ALL_Descuento, 12, 2)) + "|" + (Convert.ToDecimal(0)==AV171TFINT_ALL_Total ? "" : StringUtil.Str( AV171TFINT_ALL_Total, 12, 2)) + "|" + GXt_char8 + "|" + GXt_char7 + "|" + GXt_char6 + "|" + GXt_char5 + "|" + (DateTime.MinValue==AV183TFINT_FechaCreacion ? "" : context.localUtil.DToC( AV183TFINT_FechaCreacion, 2, "/")) + "|" + (DateTime.MinValue==AV52TFINT_OT_FechaCierre ? "" : context.localUtil.DToC( AV52TFINT_OT_FechaCierre, 2, "/")) + "|" + (DateTime.MinValue==AV188TFINT_UploadFecha ? "" : context.localUtil.DToC( AV188TFINT_UploadFecha, 2, "/")) + "|" + GXt_char2;
			// The from texts are sent as FilteredText_set to the same drop-down control that
			// received the chosen values.
			ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredText_set", Ddo_grid_Filteredtext_set);
			// Only range columns have an upper bound, so slots 1–2, 5–13, 15–16, 21–24 and 28 are
			// empty here every time, and the runs of pipes stand for those blanks. For example,
			// after agent, ten pipes step past the nine text columns, so the line's upper bound
			// lands in slot 14. Zero and DateTime.MinValue print as blank, as they do for lower
			// bounds.
			Ddo_grid_Filteredtextto_set = "|" + "|" + (AV138TFCCSCodigo_To==0 ? "" : StringUtil.Str( (decimal)(AV138TFCCSCodigo_To), 6, 0)) + "|" + (AV140TFINT_Agente_To==0 ? "" : StringUtil.Str( (decimal)(AV140TFINT_Agente_To), 6, 0)) + "||||||||||" + (AV160TFINT_ALL_Linea_To==0 ? "" : StringUtil.Str( (decimal)(AV160TFINT_ALL_Linea_To), 4, 0)) + "|||" + (Convert.ToDecimal(0)==AV166TFINT_ALL_Cantidad_To ? "" : StringUtil.Str( AV166TFINT_ALL_Cantidad_To, 7, 2)) + "|" + (Convert.ToDecimal(0)==AV168TFINT_ALL_Precio_To ? "" : StringUtil.Str( AV168TFINT_ALL_Precio_To, 12, 2)) + "|" + (Convert.ToDecimal(0)==AV170TFINT_ALL_Descuento_To ? "" : StringUtil.Str( AV170TFINT_ALL_Descuento_To, 12, 2)) + "|" + (Convert.ToDecimal(0)==AV172TFINT_ALL_Total_To ? "" : StringUtil.Str( AV172TFINT_ALL_Total_To, 12, 2)) + "|||||" + (DateTime.MinValue==AV184TFINT_FechaCreacion_To ? "" : context.localUtil.DToC( AV184TFINT_FechaCreacion_To, 2, "/")) + "|" + (DateTime.MinValue==AV53TFINT_OT_FechaCierre_To ? "" : context.localUtil.DToC( AV53TFINT_OT_FechaCierre_To, 2, "/")) + "|" + (DateTime.MinValue==AV189TFINT_UploadFecha_To ? "" : context.localUtil.DToC( AV189TFINT_UploadFecha_To, 2, "/")) + "|";
			// The to texts go last. Each run sends the three properties once each, in this order:
			// chosen values, from texts, to texts.
			ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredTextTo_set", Ddo_grid_Filteredtextto_set);
		}

	}
}
