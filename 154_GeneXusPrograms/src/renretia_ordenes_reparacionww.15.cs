/*
 * Fills the three dynamic filter rows of this web page, each made of a selector combo that picks
 * which field to filter on and an operator combo that picks how a text value is matched. Each row
 * gets the same nineteen field codes and the same two operators. After a combo is filled, the
 * variable bound to it is passed through the combo's validation and its value is written back to
 * the page state. The three rows share no state with each other, so their order only fixes the
 * order of client assignments.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Security.Web;
using GeneXus.WebControls;
#pragma warning disable GX0100

namespace GeneXus.Programs
{
    public partial class renretia_ordenes_reparacionww : GXDataArea , System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Each control is handled in the same order: set its name, clear its web tags, add its
        /// items, then validate and publish the bound variable. Validation has to come after the
        /// items are added, because getValidValue checks the value against the list that was just
        /// built.
        /// </summary>
        protected void init_web_controls( )
		{
            // The control name links the combo to the form variable of the same name, which is how
            // a submitted choice reaches AV17DynamicFiltersSelector1.
            cmbavDynamicfiltersselector1.Name = "vDYNAMICFILTERSSELECTOR1";
            cmbavDynamicfiltersselector1.WebTags = "";
            // Each addItem takes a code, which is what the variable stores and compares, and a
            // caption, which the user sees. The codes are the same in all three selectors, so one
            // code names the same field in every row.
            cmbavDynamicfiltersselector1.addItem("TBCOUNTRY", "Pais", 0);
            cmbavDynamicfiltersselector1.addItem("CCSGRUPOID", "Sistema", 0);
            cmbavDynamicfiltersselector1.addItem("OR_CODIGODEALER", "Codigo Dealer", 0);
            cmbavDynamicfiltersselector1.addItem("OR_CODIGOTALLER", "Codigo Taller", 0);
            cmbavDynamicfiltersselector1.addItem("OR_CODIGOMARCA", "Codigo Marca", 0);
            cmbavDynamicfiltersselector1.addItem("OR_CODIGOMODELO", "Codigo Modelo", 0);
            cmbavDynamicfiltersselector1.addItem("OR_CODIGOVERSION", "Codigo Versión", 0);
            cmbavDynamicfiltersselector1.addItem("OR_NORDEN", "Número De Orden", 0);
            cmbavDynamicfiltersselector1.addItem("OR_NDOCUMENTOVENTA", "Número Documento Venta", 0);
            cmbavDynamicfiltersselector1.addItem("OR_VIN", "VIN", 0);
            cmbavDynamicfiltersselector1.addItem("OR_TIPOOT", "Tipo OT", 0);
            cmbavDynamicfiltersselector1.addItem("OR_TIPODOCUMENTO", "Tipo Documento", 0);
            cmbavDynamicfiltersselector1.addItem("OR_RUTCLIENTE", "RUT", 0);
            cmbavDynamicfiltersselector1.addItem("OR_AUTORIZACIONTDP", "Autorización TDP", 0);
            cmbavDynamicfiltersselector1.addItem("OR_HOMOLOGADO", "Homologado", 0);
            cmbavDynamicfiltersselector1.addItem("OR_FECHAINGRESO", "Fecha Ingreso", 0);
            cmbavDynamicfiltersselector1.addItem("OR_FECHADOCUMENTOVENTA", "Fecha Documento Venta", 0);
            cmbavDynamicfiltersselector1.addItem("OR_CARGAFECHA", "Carga Fecha", 0);
            cmbavDynamicfiltersselector1.addItem("OR_CARGAHORA", "Carga Hora", 0);
            if ( cmbavDynamicfiltersselector1.ItemCount > 0 )
            {
               // The current selector value is replaced by whatever the combo accepts from its
               // list. It is then pushed to the client with AssignAttri so the page shows the same
               // value the server holds.
               AV17DynamicFiltersSelector1 = cmbavDynamicfiltersselector1.getValidValue(AV17DynamicFiltersSelector1);
               AssignAttri("", false, "AV17DynamicFiltersSelector1", AV17DynamicFiltersSelector1);
            }
            // The operator combo stores its choice as a numeric code carried as a string. Code 0
            // is "starts with" and code 1 is "contains".
            cmbavDynamicfiltersoperator1.Name = "vDYNAMICFILTERSOPERATOR1";
            cmbavDynamicfiltersoperator1.WebTags = "";
            cmbavDynamicfiltersoperator1.addItem("0", "Comienza con", 0);
            cmbavDynamicfiltersoperator1.addItem("1", "Contiene", 0);
            if ( cmbavDynamicfiltersoperator1.ItemCount > 0 )
            {
               // The short operator is formatted with Str to width 4 and no decimals, trimmed,
               // validated against the "0"/"1" codes, then parsed back with Val using "." as the
               // decimal point. For example, 1 becomes "   1", then "1", is accepted, and Val
               // gives 1 again.
               AV18DynamicFiltersOperator1 = (short)(NumberUtil.Val( cmbavDynamicfiltersoperator1.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0))), "."));
               // LTrimStr sends the number without leading blanks, so the client receives "0" or
               // "1" and not a padded string.
               AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
            }
            // The second row repeats the first row's setup on its own controls and variables. A
            // choice made in one row does not limit the choices in another.
            cmbavDynamicfiltersselector2.Name = "vDYNAMICFILTERSSELECTOR2";
            cmbavDynamicfiltersselector2.WebTags = "";
            // This list must stay identical to the first selector's list. Any field added to one
            // row has to be added to all three, or the rows will offer different filters.
            cmbavDynamicfiltersselector2.addItem("TBCOUNTRY", "Pais", 0);
            cmbavDynamicfiltersselector2.addItem("CCSGRUPOID", "Sistema", 0);
            cmbavDynamicfiltersselector2.addItem("OR_CODIGODEALER", "Codigo Dealer", 0);
            cmbavDynamicfiltersselector2.addItem("OR_CODIGOTALLER", "Codigo Taller", 0);
            cmbavDynamicfiltersselector2.addItem("OR_CODIGOMARCA", "Codigo Marca", 0);
            cmbavDynamicfiltersselector2.addItem("OR_CODIGOMODELO", "Codigo Modelo", 0);
            cmbavDynamicfiltersselector2.addItem("OR_CODIGOVERSION", "Codigo Versión", 0);
            cmbavDynamicfiltersselector2.addItem("OR_NORDEN", "Número De Orden", 0);
            cmbavDynamicfiltersselector2.addItem("OR_NDOCUMENTOVENTA", "Número Documento Venta", 0);
            cmbavDynamicfiltersselector2.addItem("OR_VIN", "VIN", 0);
            cmbavDynamicfiltersselector2.addItem("OR_TIPOOT", "Tipo OT", 0);
            cmbavDynamicfiltersselector2.addItem("OR_TIPODOCUMENTO", "Tipo Documento", 0);
            cmbavDynamicfiltersselector2.addItem("OR_RUTCLIENTE", "RUT", 0);
            cmbavDynamicfiltersselector2.addItem("OR_AUTORIZACIONTDP", "Autorización TDP", 0);
            cmbavDynamicfiltersselector2.addItem("OR_HOMOLOGADO", "Homologado", 0);
            cmbavDynamicfiltersselector2.addItem("OR_FECHAINGRESO", "Fecha Ingreso", 0);
            cmbavDynamicfiltersselector2.addItem("OR_FECHADOCUMENTOVENTA", "Fecha Documento Venta", 0);
            cmbavDynamicfiltersselector2.addItem("OR_CARGAFECHA", "Carga Fecha", 0);
            cmbavDynamicfiltersselector2.addItem("OR_CARGAHORA", "Carga Hora", 0);
            if ( cmbavDynamicfiltersselector2.ItemCount > 0 )
            {
               // The validated value replaces AV21DynamicFiltersSelector2 before it is published,
               // so the server value and the value shown in the page agree.
               AV21DynamicFiltersSelector2 = cmbavDynamicfiltersselector2.getValidValue(AV21DynamicFiltersSelector2);
               AssignAttri("", false, "AV21DynamicFiltersSelector2", AV21DynamicFiltersSelector2);
            }
            // The second operator combo has the same two codes as the first, and it governs only
            // the second row's text value.
            cmbavDynamicfiltersoperator2.Name = "vDYNAMICFILTERSOPERATOR2";
            cmbavDynamicfiltersoperator2.WebTags = "";
            cmbavDynamicfiltersoperator2.addItem("0", "Comienza con", 0);
            cmbavDynamicfiltersoperator2.addItem("1", "Contiene", 0);
            if ( cmbavDynamicfiltersoperator2.ItemCount > 0 )
            {
               // This is the same round trip as the first operator: short to padded text, trimmed,
               // validated, then back to short.
               AV22DynamicFiltersOperator2 = (short)(NumberUtil.Val( cmbavDynamicfiltersoperator2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0))), "."));
               AssignAttri("", false, "AV22DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
            }
            // The third row is set up exactly like the first two, with its own selector and
            // operator variables.
            cmbavDynamicfiltersselector3.Name = "vDYNAMICFILTERSSELECTOR3";
            cmbavDynamicfiltersselector3.WebTags = "";
            cmbavDynamicfiltersselector3.addItem("TBCOUNTRY", "Pais", 0);
            cmbavDynamicfiltersselector3.addItem("CCSGRUPOID", "Sistema", 0);
            cmbavDynamicfiltersselector3.addItem("OR_CODIGODEALER", "Codigo Dealer", 0);
            cmbavDynamicfiltersselector3.addItem("OR_CODIGOTALLER", "Codigo Taller", 0);
            cmbavDynamicfiltersselector3.addItem("OR_CODIGOMARCA", "Codigo Marca", 0);
            cmbavDynamicfiltersselector3.addItem("OR_CODIGOMODELO", "Codigo Modelo", 0);
            cmbavDynamicfiltersselector3.addItem("OR_CODIGOVERSION", "Codigo Versión", 0);
            cmbavDynamicfiltersselector3.addItem("OR_NORDEN", "Número De Orden", 0);
            cmbavDynamicfiltersselector3.addItem("OR_NDOCUMENTOVENTA", "Número Documento Venta", 0);
            cmbavDynamicfiltersselector3.addItem("OR_VIN", "VIN", 0);
            cmbavDynamicfiltersselector3.addItem("OR_TIPOOT", "Tipo OT", 0);
            cmbavDynamicfiltersselector3.addItem("OR_TIPODOCUMENTO", "Tipo Documento", 0);
            cmbavDynamicfiltersselector3.addItem("OR_RUTCLIENTE", "RUT", 0);
            cmbavDynamicfiltersselector3.addItem("OR_AUTORIZACIONTDP", "Autorización TDP", 0);
            cmbavDynamicfiltersselector3.addItem("OR_HOMOLOGADO", "Homologado", 0);
            cmbavDynamicfiltersselector3.addItem("OR_FECHAINGRESO", "Fecha Ingreso", 0);
            cmbavDynamicfiltersselector3.addItem("OR_FECHADOCUMENTOVENTA", "Fecha Documento Venta", 0);
            cmbavDynamicfiltersselector3.addItem("OR_CARGAFECHA", "Carga Fecha", 0);
            cmbavDynamicfiltersselector3.addItem("OR_CARGAHORA", "Carga Hora", 0);
            if ( cmbavDynamicfiltersselector3.ItemCount > 0 )
            {
               // AV25DynamicFiltersSelector3 is validated and then published, in that order, so
               // the client only receives a value the combo accepts.
               AV25DynamicFiltersSelector3 = cmbavDynamicfiltersselector3.getValidValue(AV25DynamicFiltersSelector3);
               AssignAttri("", false, "AV25DynamicFiltersSelector3", AV25DynamicFiltersSelector3);
            }
            cmbavDynamicfiltersoperator3.Name = "vDYNAMICFILTERSOPERATOR3";
            cmbavDynamicfiltersoperator3.WebTags = "";
            cmbavDynamicfiltersoperator3.addItem("0", "Comienza con", 0);
            cmbavDynamicfiltersoperator3.addItem("1", "Contiene", 0);
            if ( cmbavDynamicfiltersoperator3.ItemCount > 0 )
            {
               // The third operator is validated through the same text conversion as the other
               // two. Because the value is stored as a short, a valid choice always comes back as
               // 0 or 1.
               AV26DynamicFiltersOperator3 = (short)(NumberUtil.Val( cmbavDynamicfiltersoperator3.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0))), "."));
               // Publishing here is the last step of this method, which leaves all six filter
               // variables assigned to the page in row order.
               AssignAttri("", false, "AV26DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
            }
		}

	}
}
