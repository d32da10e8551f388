/*
 * Builds three filter rows for a web list page, each a pair of dropdowns: a field selector and a
 * match operator. Each selector gets the same fifteen field codes with display labels, and each
 * operator gets two choices, "0" for begins-with and "1" for contains. After a dropdown is filled,
 * its bound variable is passed through the dropdown's getValidValue, and the result is written
 * back with AssignAttri. The selector and operator variables are shared fields of the partial
 * class, so a value they hold before this runs is validated against the new item list.
 */
using System ;
using System.Drawing.Imaging ;
using System.Web.SessionState ;
using GeneXus.Application ;
using GeneXus.Cache ;
using GeneXus.Data ;
using GeneXus.Data.NTier ;
using GeneXus.Data.NTier.ADO ;
using GeneXus.Http ;
using GeneXus.Http.Client ;
using GeneXus.Procedure ;
using GeneXus.Search ;
using GeneXus.Security ;
using GeneXus.Services ;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Programs;


namespace GeneXus.Programs {
   public partial class renretia_ventas_vnvoww : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Repeats one fill, validate and assign pattern six times. Rows 1, 2 and 3 use the variable
      /// pairs AV17/AV18, AV21/AV22 and AV25/AV26.
      /// </summary>
      protected void init_web_controls( )
      {
         /* Control Info */
         this.cmbavDynamicfiltersselector1.Name = "vDYNAMICFILTERSSELECTOR1";
         this.cmbavDynamicfiltersselector1.WebTags = "";
         // Each item's first argument is the stored code and the second is the label shown to the
         // user. The list must match item for item in all three selectors, or the rows would offer
         // different fields.
         cmbavDynamicfiltersselector1.addItem("TBCOUNTRY", "Pais", 0);
         cmbavDynamicfiltersselector1.addItem("CCSGRUPOID", "Sistema", 0);
         cmbavDynamicfiltersselector1.addItem("VV_CODIGODEALER", "Codigo Dealer", 0);
         cmbavDynamicfiltersselector1.addItem("VV_CODIGOMARCA", "Codigo Marca", 0);
         cmbavDynamicfiltersselector1.addItem("VV_CODIGOMODELO", "Codigo Modelo", 0);
         cmbavDynamicfiltersselector1.addItem("VV_CODIGOCOTIZACION", "Codigo Cotización", 0);
         cmbavDynamicfiltersselector1.addItem("VV_RUTCLIENTE", "RUT", 0);
         cmbavDynamicfiltersselector1.addItem("VV_NOMBREEMPRESA", "Nombre Empresa", 0);
         cmbavDynamicfiltersselector1.addItem("VV_VIN", "VIN", 0);
         cmbavDynamicfiltersselector1.addItem("VV_AUTORIZACIONTDP", "Autorización TDP", 0);
         cmbavDynamicfiltersselector1.addItem("VV_HOMOLOGADO", "Homologado", 0);
         cmbavDynamicfiltersselector1.addItem("VV_DOCUMENTOVENTA", "Documento De Venta", 0);
         cmbavDynamicfiltersselector1.addItem("VV_FECHAVENTA", "Fecha Venta", 0);
         cmbavDynamicfiltersselector1.addItem("VV_CARGAFECHA", "Carga Fecha", 0);
         cmbavDynamicfiltersselector1.addItem("VV_CARGAHORA", "Carga Hora", 0);
         // Validation runs only after the items exist, because getValidValue checks the current
         // value against this list.
         if ( cmbavDynamicfiltersselector1.ItemCount > 0 )
         {
            // The selector variable is replaced by whatever getValidValue returns for it, so the
            // list built above decides which codes it may hold.
            AV17DynamicFiltersSelector1 = cmbavDynamicfiltersselector1.getValidValue(AV17DynamicFiltersSelector1);
            // Sends the validated selector value to the client under the variable's own name, so
            // the page shows the same choice the server holds.
            AssignAttri("", false, "AV17DynamicFiltersSelector1", AV17DynamicFiltersSelector1);
         }
         this.cmbavDynamicfiltersoperator1.Name = "vDYNAMICFILTERSOPERATOR1";
         this.cmbavDynamicfiltersoperator1.WebTags = "";
         // Operator codes are strings, but the bound variable is a short, so code "0" maps to 0
         // and code "1" maps to 1.
         cmbavDynamicfiltersoperator1.addItem("0", "Comienza con", 0);
         cmbavDynamicfiltersoperator1.addItem("1", "Contiene", 0);
         if ( cmbavDynamicfiltersoperator1.ItemCount > 0 )
         {
            // The short is turned into text so it can be checked against the string codes, then
            // parsed back. For example, 1 becomes "   1" (width 4, no decimals), Trim gives "1",
            // and NumberUtil.Val turns it back into 1.
            AV18DynamicFiltersOperator1 = (short)(NumberUtil.Val( cmbavDynamicfiltersoperator1.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0))), "."));
            // The number is sent as left-trimmed text with up to 4 digits and no decimals, so 0
            // goes to the client as "0".
            AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         }
         // Second filter row: the same fifteen fields as row 1, bound to
         // AV21DynamicFiltersSelector2.
         this.cmbavDynamicfiltersselector2.Name = "vDYNAMICFILTERSSELECTOR2";
         this.cmbavDynamicfiltersselector2.WebTags = "";
         cmbavDynamicfiltersselector2.addItem("TBCOUNTRY", "Pais", 0);
         cmbavDynamicfiltersselector2.addItem("CCSGRUPOID", "Sistema", 0);
         cmbavDynamicfiltersselector2.addItem("VV_CODIGODEALER", "Codigo Dealer", 0);
         cmbavDynamicfiltersselector2.addItem("VV_CODIGOMARCA", "Codigo Marca", 0);
         cmbavDynamicfiltersselector2.addItem("VV_CODIGOMODELO", "Codigo Modelo", 0);
         cmbavDynamicfiltersselector2.addItem("VV_CODIGOCOTIZACION", "Codigo Cotización", 0);
         cmbavDynamicfiltersselector2.addItem("VV_RUTCLIENTE", "RUT", 0);
         cmbavDynamicfiltersselector2.addItem("VV_NOMBREEMPRESA", "Nombre Empresa", 0);
         cmbavDynamicfiltersselector2.addItem("VV_VIN", "VIN", 0);
         cmbavDynamicfiltersselector2.addItem("VV_AUTORIZACIONTDP", "Autorización TDP", 0);
         cmbavDynamicfiltersselector2.addItem("VV_HOMOLOGADO", "Homologado", 0);
         cmbavDynamicfiltersselector2.addItem("VV_DOCUMENTOVENTA", "Documento De Venta", 0);
         cmbavDynamicfiltersselector2.addItem("VV_FECHAVENTA", "Fecha Venta", 0);
         cmbavDynamicfiltersselector2.addItem("VV_CARGAFECHA", "Carga Fecha", 0);
         cmbavDynamicfiltersselector2.addItem("VV_CARGAHORA", "Carga Hora", 0);
         if ( cmbavDynamicfiltersselector2.ItemCount > 0 )
         {
            AV21DynamicFiltersSelector2 = cmbavDynamicfiltersselector2.getValidValue(AV21DynamicFiltersSelector2);
            AssignAttri("", false, "AV21DynamicFiltersSelector2", AV21DynamicFiltersSelector2);
         }
         // Second row's operator uses the same two codes and the same string round trip, applied
         // to AV22DynamicFiltersOperator2.
         this.cmbavDynamicfiltersoperator2.Name = "vDYNAMICFILTERSOPERATOR2";
         this.cmbavDynamicfiltersoperator2.WebTags = "";
         cmbavDynamicfiltersoperator2.addItem("0", "Comienza con", 0);
         cmbavDynamicfiltersoperator2.addItem("1", "Contiene", 0);
         if ( cmbavDynamicfiltersoperator2.ItemCount > 0 )
         {
            AV22DynamicFiltersOperator2 = (short)(NumberUtil.Val( cmbavDynamicfiltersoperator2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0))), "."));
            AssignAttri("", false, "AV22DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
         }
         // Third filter row repeats the field list again, bound to AV25DynamicFiltersSelector3.
         // Adding a field means adding it to all three selectors.
         this.cmbavDynamicfiltersselector3.Name = "vDYNAMICFILTERSSELECTOR3";
         this.cmbavDynamicfiltersselector3.WebTags = "";
         cmbavDynamicfiltersselector3.addItem("TBCOUNTRY", "Pais", 0);
         cmbavDynamicfiltersselector3.addItem("CCSGRUPOID", "Sistema", 0);
         cmbavDynamicfiltersselector3.addItem("VV_CODIGODEALER", "Codigo Dealer", 0);
         cmbavDynamicfiltersselector3.addItem("VV_CODIGOMARCA", "Codigo Marca", 0);
         cmbavDynamicfiltersselector3.addItem("VV_CODIGOMODELO", "Codigo Modelo", 0);
         cmbavDynamicfiltersselector3.addItem("VV_CODIGOCOTIZACION", "Codigo Cotización", 0);
         cmbavDynamicfiltersselector3.addItem("VV_RUTCLIENTE", "RUT", 0);
         cmbavDynamicfiltersselector3.addItem("VV_NOMBREEMPRESA", "Nombre Empresa", 0);
         cmbavDynamicfiltersselector3.addItem("VV_VIN", "VIN", 0);
         cmbavDynamicfiltersselector3.addItem("VV_AUTORIZACIONTDP", "Autorización TDP", 0);
         cmbavDynamicfiltersselector3.addItem("VV_HOMOLOGADO", "Homologado", 0);
         cmbavDynamicfiltersselector3.addItem("VV_DOCUMENTOVENTA", "Documento De Venta", 0);
         cmbavDynamicfiltersselector3.addItem("VV_FECHAVENTA", "Fecha Venta", 0);
         cmbavDynamicfiltersselector3.addItem("VV_CARGAFECHA", "Carga Fecha", 0);
         cmbavDynamicfiltersselector3.addItem("VV_CARGAHORA", "Carga Hora", 0);
         if ( cmbavDynamicfiltersselector3.ItemCount > 0 )
         {
            AV25DynamicFiltersSelector3 = cmbavDynamicfiltersselector3.getValidValue(AV25DynamicFiltersSelector3);
            AssignAttri("", false, "AV25DynamicFiltersSelector3", AV25DynamicFiltersSelector3);
         }
         // Third row's operator dropdown, with the same "0"/"1" codes as the other two rows.
         this.cmbavDynamicfiltersoperator3.Name = "vDYNAMICFILTERSOPERATOR3";
         this.cmbavDynamicfiltersoperator3.WebTags = "";
         cmbavDynamicfiltersoperator3.addItem("0", "Comienza con", 0);
         cmbavDynamicfiltersoperator3.addItem("1", "Contiene", 0);
         if ( cmbavDynamicfiltersoperator3.ItemCount > 0 )
         {
            // Same conversion as the first row: AV26DynamicFiltersOperator3 is formatted to text,
            // validated by the dropdown, and parsed back to a short.
            AV26DynamicFiltersOperator3 = (short)(NumberUtil.Val( cmbavDynamicfiltersoperator3.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0))), "."));
            AssignAttri("", false, "AV26DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
         }
      }

   }
}
