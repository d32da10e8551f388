/*
 * Prepares a jsonvehiclequotegeneral web component instance by returning its fields to known
 * starting values and wiring up its data access. The initialize override sets string fields to
 * empty and date fields to DateTime.MinValue. It allocates one-slot arrays that serve as buffers
 * for the columns of a single query, and creates the context, request, session and message-list
 * objects the component uses. Those buffers are passed in a fixed order to a DataStoreProvider
 * built over a jsonvehiclequotegeneral__default instance. The method ends by setting the program
 * name and clearing the context error code.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.Profile;
using System.Xml.Serialization;

namespace GeneXus.Programs {
   public partial class jsonvehiclequotegeneral : GXWebComponent, IRequiresSessionState
   {
      /// <summary>
      /// Overrides the base component's initialize. Every step is a plain assignment, so calling it
      /// again discards any loaded values and replaces the provider, context, request and
      /// message-list objects with new instances. It also fetches the session from context again.
      /// </summary>
      public override void initialize( )
      {
         // Only string-typed wcpOA fields are reset here. Their names match the A1, A2 and A4
         // columns that are later read into H00632_A1tbCountry, H00632_A2VELRANEXGrupoID and
         // H00632_A4VQRecordId.
         wcpOA1tbCountry = "";
         wcpOA2VELRANEXGrupoID = "";
         wcpOA4VQRecordId = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sPrefix = "";
         // Emptied here and assigned the program name at the end of the method, so after
         // initialize it holds "JsonVehicleQuoteGeneral" rather than an empty string.
         AV16Pgmname = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GX_FocusControl = "";
         // Only the string and date record fields are reset in this block. Numeric columns such as
         // VQvtaGastos, VQvtaPrecioVenta or VQvtaClienteRut appear in this method only as H00632_
         // buffers further down.
         A45VQvtaEmpresa = "";
         A47VQvtaSucursal = "";
         A48VQvtaSucursalComuna = "";
         A51VQvtaVendedorPaterno = "";
         A50VQvtaVendedorMaterno = "";
         A52VQvtaVendedorNombres = "";
         A53VQvtaNuevoUsado = "";
         A55VQvtaPatente = "";
         A54VQvtaVin = "";
         A57VQvtaMarca = "";
         A58VQvtaModelo = "";
         A59VQvtaVersion = "";
         A60VQvtaColor = "";
         // DateTime.MinValue stands for "no date" in this block. It is the same seed used for the
         // DateTime buffer arrays below, so an unread field and an unfilled buffer hold the same
         // value.
         A65VQvtaFechaEntrega = DateTime.MinValue;
         A64VQvtaFechaDocumento = DateTime.MinValue;
         A66VQvtaVentaCreditoSw = "";
         A67VQvtaSeguroSw = "";
         A68VQvtaPartePagoMarca = "";
         A69VQvtaPartePagoModelo = "";
         A70VQvtaPartePagoAgno = "";
         A71VQvtaPartePagoPatente = "";
         A73VQvtaCodigoUnidad = "";
         A75VQvtaClienteRutDigVer = "";
         A76VQvtaClienteCodigo_Extranjero = "";
         A77VQvtaClienteRazonSocial = "";
         A78VQvtaClientePaterno = "";
         A79VQvtaClienteMaterno = "";
         A80VQvtaClienteNombres = "";
         A81VQvtaClienteSexo = "";
         A82VQvtaClienteGiro = "";
         A83VQvtaClienteMail = "";
         A84VQvtaClienteFechaNacimiento = DateTime.MinValue;
         A86VQvtaClienteComuna = "";
         A88VQvtaClienteCiudad = "";
         A89VQvtaClienteDireccion = "";
         A90VQvtaClienteFonoComercial = "";
         A91VQvtaClienteFonoParticular = "";
         A92VQvtaClienteFonoCelular = "";
         A93VQvtaContactoPaterno = "";
         A94VQvtaContactoMaterno = "";
         A95VQvtaContactoNombres = "";
         A96VQvtaContactoFono = "";
         A98VQvtaProcesoFechaEnvio = DateTime.MinValue;
         A1162VQvtaCargaFecha = DateTime.MinValue;
         A1163VQvtaCargaHora = "";
         // Creates a new form object for the component on each initialize, replacing whatever form
         // the instance held before.
         Form = new GeneXus.Http.GXWebForm();
         // Clears the strings that carry the incoming event name, its type, and the grid and row
         // it targets, along with the command buffer, so no event from an earlier request is left
         // over.
         sXEvt = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         scmdbuf = "";
         // Each column gets its own one-element value array. String and date arrays are seeded
         // explicitly with "" and DateTime.MinValue, while new long[1] and new short[1] start at
         // 0. The first four buffers have no n-prefixed bool array, but every value array after
         // them is paired with one.
         H00632_A1tbCountry = new string[] {""} ;
         H00632_A2VELRANEXGrupoID = new string[] {""} ;
         H00632_A5VQvtaSucursalId = new long[1] ;
         H00632_A4VQRecordId = new string[] {""} ;
         // From here on each value array has an n-prefixed bool companion that starts as false. A
         // 0 or an empty string in the value slot is therefore not the only information kept about
         // that column.
         H00632_A1169VQvtaHomologado = new short[1] ;
         H00632_n1169VQvtaHomologado = new bool[] {false} ;
         H00632_A1163VQvtaCargaHora = new string[] {""} ;
         H00632_n1163VQvtaCargaHora = new bool[] {false} ;
         H00632_A1162VQvtaCargaFecha = new DateTime[] {DateTime.MinValue} ;
         H00632_n1162VQvtaCargaFecha = new bool[] {false} ;
         H00632_A98VQvtaProcesoFechaEnvio = new DateTime[] {DateTime.MinValue} ;
         H00632_n98VQvtaProcesoFechaEnvio = new bool[] {false} ;
         // Numeric columns such as this one start at 0 through new long[1]. Their bool companion
         // is seeded explicitly with false, just as the string and date companions are.
         H00632_A97VQvtaNotaVenta = new long[1] ;
         H00632_n97VQvtaNotaVenta = new bool[] {false} ;
         H00632_A96VQvtaContactoFono = new string[] {""} ;
         H00632_n96VQvtaContactoFono = new bool[] {false} ;
         H00632_A95VQvtaContactoNombres = new string[] {""} ;
         H00632_n95VQvtaContactoNombres = new bool[] {false} ;
         H00632_A94VQvtaContactoMaterno = new string[] {""} ;
         H00632_n94VQvtaContactoMaterno = new bool[] {false} ;
         H00632_A93VQvtaContactoPaterno = new string[] {""} ;
         H00632_n93VQvtaContactoPaterno = new bool[] {false} ;
         H00632_A92VQvtaClienteFonoCelular = new string[] {""} ;
         H00632_n92VQvtaClienteFonoCelular = new bool[] {false} ;
         H00632_A91VQvtaClienteFonoParticular = new string[] {""} ;
         H00632_n91VQvtaClienteFonoParticular = new bool[] {false} ;
         H00632_A90VQvtaClienteFonoComercial = new string[] {""} ;
         H00632_n90VQvtaClienteFonoComercial = new bool[] {false} ;
         H00632_A89VQvtaClienteDireccion = new string[] {""} ;
         H00632_n89VQvtaClienteDireccion = new bool[] {false} ;
         H00632_A88VQvtaClienteCiudad = new string[] {""} ;
         H00632_n88VQvtaClienteCiudad = new bool[] {false} ;
         H00632_A87VQvtaClienteCiudadId = new long[1] ;
         H00632_n87VQvtaClienteCiudadId = new bool[] {false} ;
         H00632_A86VQvtaClienteComuna = new string[] {""} ;
         H00632_n86VQvtaClienteComuna = new bool[] {false} ;
         H00632_A85VQvtaClienteComunaId = new long[1] ;
         H00632_n85VQvtaClienteComunaId = new bool[] {false} ;
         H00632_A84VQvtaClienteFechaNacimiento = new DateTime[] {DateTime.MinValue} ;
         H00632_n84VQvtaClienteFechaNacimiento = new bool[] {false} ;
         H00632_A83VQvtaClienteMail = new string[] {""} ;
         H00632_n83VQvtaClienteMail = new bool[] {false} ;
         H00632_A82VQvtaClienteGiro = new string[] {""} ;
         H00632_n82VQvtaClienteGiro = new bool[] {false} ;
         H00632_A81VQvtaClienteSexo = new string[] {""} ;
         H00632_n81VQvtaClienteSexo = new bool[] {false} ;
         H00632_A80VQvtaClienteNombres = new string[] {""} ;
         H00632_n80VQvtaClienteNombres = new bool[] {false} ;
         H00632_A79VQvtaClienteMaterno = new string[] {""} ;
         H00632_n79VQvtaClienteMaterno = new bool[] {false} ;
         H00632_A78VQvtaClientePaterno = new string[] {""} ;
         H00632_n78VQvtaClientePaterno = new bool[] {false} ;
         H00632_A77VQvtaClienteRazonSocial = new string[] {""} ;
         H00632_n77VQvtaClienteRazonSocial = new bool[] {false} ;
         H00632_A76VQvtaClienteCodigo_Extranjero = new string[] {""} ;
         H00632_n76VQvtaClienteCodigo_Extranjero = new bool[] {false} ;
         H00632_A75VQvtaClienteRutDigVer = new string[] {""} ;
         H00632_n75VQvtaClienteRutDigVer = new bool[] {false} ;
         H00632_A74VQvtaClienteRut = new long[1] ;
         H00632_n74VQvtaClienteRut = new bool[] {false} ;
         H00632_A73VQvtaCodigoUnidad = new string[] {""} ;
         H00632_n73VQvtaCodigoUnidad = new bool[] {false} ;
         H00632_A72VQvtaPartePagoValorToma = new long[1] ;
         H00632_n72VQvtaPartePagoValorToma = new bool[] {false} ;
         H00632_A71VQvtaPartePagoPatente = new string[] {""} ;
         H00632_n71VQvtaPartePagoPatente = new bool[] {false} ;
         H00632_A70VQvtaPartePagoAgno = new string[] {""} ;
         H00632_n70VQvtaPartePagoAgno = new bool[] {false} ;
         H00632_A69VQvtaPartePagoModelo = new string[] {""} ;
         H00632_n69VQvtaPartePagoModelo = new bool[] {false} ;
         H00632_A68VQvtaPartePagoMarca = new string[] {""} ;
         H00632_n68VQvtaPartePagoMarca = new bool[] {false} ;
         H00632_A67VQvtaSeguroSw = new string[] {""} ;
         H00632_n67VQvtaSeguroSw = new bool[] {false} ;
         H00632_A66VQvtaVentaCreditoSw = new string[] {""} ;
         H00632_n66VQvtaVentaCreditoSw = new bool[] {false} ;
         // The order in which the buffers are allocated here has no effect. What matters is the
         // order in the provider list below, which also puts A64 before A65, even though the field
         // resets above list A65 first.
         H00632_A64VQvtaFechaDocumento = new DateTime[] {DateTime.MinValue} ;
         H00632_n64VQvtaFechaDocumento = new bool[] {false} ;
         H00632_A65VQvtaFechaEntrega = new DateTime[] {DateTime.MinValue} ;
         H00632_n65VQvtaFechaEntrega = new bool[] {false} ;
         H00632_A63VQvtaGastos = new long[1] ;
         H00632_n63VQvtaGastos = new bool[] {false} ;
         H00632_A61VQvtaPrecioVenta = new long[1] ;
         H00632_n61VQvtaPrecioVenta = new bool[] {false} ;
         H00632_A62VQvtaBonos = new long[1] ;
         H00632_n62VQvtaBonos = new bool[] {false} ;
         H00632_A60VQvtaColor = new string[] {""} ;
         H00632_n60VQvtaColor = new bool[] {false} ;
         H00632_A59VQvtaVersion = new string[] {""} ;
         H00632_n59VQvtaVersion = new bool[] {false} ;
         H00632_A58VQvtaModelo = new string[] {""} ;
         H00632_n58VQvtaModelo = new bool[] {false} ;
         H00632_A57VQvtaMarca = new string[] {""} ;
         H00632_n57VQvtaMarca = new bool[] {false} ;
         H00632_A56VQvtaMarcaId = new long[1] ;
         H00632_n56VQvtaMarcaId = new bool[] {false} ;
         H00632_A54VQvtaVin = new string[] {""} ;
         H00632_n54VQvtaVin = new bool[] {false} ;
         H00632_A55VQvtaPatente = new string[] {""} ;
         H00632_n55VQvtaPatente = new bool[] {false} ;
         H00632_A53VQvtaNuevoUsado = new string[] {""} ;
         H00632_n53VQvtaNuevoUsado = new bool[] {false} ;
         H00632_A52VQvtaVendedorNombres = new string[] {""} ;
         H00632_n52VQvtaVendedorNombres = new bool[] {false} ;
         H00632_A50VQvtaVendedorMaterno = new string[] {""} ;
         H00632_n50VQvtaVendedorMaterno = new bool[] {false} ;
         H00632_A51VQvtaVendedorPaterno = new string[] {""} ;
         H00632_n51VQvtaVendedorPaterno = new bool[] {false} ;
         H00632_A49VQvtaVendedorId = new long[1] ;
         H00632_n49VQvtaVendedorId = new bool[] {false} ;
         H00632_A48VQvtaSucursalComuna = new string[] {""} ;
         H00632_n48VQvtaSucursalComuna = new bool[] {false} ;
         H00632_A47VQvtaSucursal = new string[] {""} ;
         H00632_n47VQvtaSucursal = new bool[] {false} ;
         H00632_A45VQvtaEmpresa = new string[] {""} ;
         H00632_n45VQvtaEmpresa = new bool[] {false} ;
         H00632_A46VQvtaEmpresaId = new long[1] ;
         H00632_n46VQvtaEmpresaId = new bool[] {false} ;
         // The WWP context and transaction context objects are built against this component's
         // context. They are replaced, not reused, each time initialize runs.
         AV6WWPContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPContext(context);
         AV8TrnContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext(context);
         // Creates a request wrapper and obtains the session from the same context, so both refer
         // to the request this component is serving.
         AV11HTTPRequest = new GxHttpRequest( context);
         AV10Session = context.GetSession();
         // Two separate empty message lists are created here; neither is filled in this method.
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         // The sCtrl strings cover four names, including A5VQvtaSucursalId, which has no wcpOA
         // string counterpart in the resets above.
         sCtrlA1tbCountry = "";
         sCtrlA2VELRANEXGrupoID = "";
         sCtrlA5VQvtaSucursalId = "";
         sCtrlA4VQRecordId = "";
         // The outer array has a single element holding every H00632_ buffer. That list is
         // positional: each entry's place in it is all the provider receives, so moving one entry
         // changes which array lines up with which slot. The list holds the same array references
         // as the fields, not copies, so anything written into an array through the provider can
         // be read through the matching H00632_ field.
         pr_default = new DataStoreProvider(context, new jsonvehiclequotegeneral__default(),
            new Object[][] {
                new Object[] {
               H00632_A1tbCountry, H00632_A2VELRANEXGrupoID, H00632_A5VQvtaSucursalId, H00632_A4VQRecordId, H00632_A1169VQvtaHomologado, H00632_n1169VQvtaHomologado, H00632_A1163VQvtaCargaHora, H00632_n1163VQvtaCargaHora, H00632_A1162VQvtaCargaFecha, H00632_n1162VQvtaCargaFecha,
               H00632_A98VQvtaProcesoFechaEnvio, H00632_n98VQvtaProcesoFechaEnvio, H00632_A97VQvtaNotaVenta, H00632_n97VQvtaNotaVenta, H00632_A96VQvtaContactoFono, H00632_n96VQvtaContactoFono, H00632_A95VQvtaContactoNombres, H00632_n95VQvtaContactoNombres, H00632_A94VQvtaContactoMaterno, H00632_n94VQvtaContactoMaterno,
               H00632_A93VQvtaContactoPaterno, H00632_n93VQvtaContactoPaterno, H00632_A92VQvtaClienteFonoCelular, H00632_n92VQvtaClienteFonoCelular, H00632_A91VQvtaClienteFonoParticular, H00632_n91VQvtaClienteFonoParticular, H00632_A90VQvtaClienteFonoComercial, H00632_n90VQvtaClienteFonoComercial, H00632_A89VQvtaClienteDireccion, H00632_n89VQvtaClienteDireccion,
               H00632_A88VQvtaClienteCiudad, H00632_n88VQvtaClienteCiudad, H00632_A87VQvtaClienteCiudadId, H00632_n87VQvtaClienteCiudadId, H00632_A86VQvtaClienteComuna, H00632_n86VQvtaClienteComuna, H00632_A85VQvtaClienteComunaId, H00632_n85VQvtaClienteComunaId, H00632_A84VQvtaClienteFechaNacimiento, H00632_n84VQvtaClienteFechaNacimiento,
               H00632_A83VQvtaClienteMail, H00632_n83VQvtaClienteMail, H00632_A82VQvtaClienteGiro, H00632_n82VQvtaClienteGiro, H00632_A81VQvtaClienteSexo, H00632_n81VQvtaClienteSexo, H00632_A80VQvtaClienteNombres, H00632_n80VQvtaClienteNombres, H00632_A79VQvtaClienteMaterno, H00632_n79VQvtaClienteMaterno,
               H00632_A78VQvtaClientePaterno, H00632_n78VQvtaClientePaterno, H00632_A77VQvtaClienteRazonSocial, H00632_n77VQvtaClienteRazonSocial, H00632_A76VQvtaClienteCodigo_Extranjero, H00632_n76VQvtaClienteCodigo_Extranjero, H00632_A75VQvtaClienteRutDigVer, H00632_n75VQvtaClienteRutDigVer, H00632_A74VQvtaClienteRut, H00632_n74VQvtaClienteRut,
               H00632_A73VQvtaCodigoUnidad, H00632_n73VQvtaCodigoUnidad, H00632_A72VQvtaPartePagoValorToma, H00632_n72VQvtaPartePagoValorToma, H00632_A71VQvtaPartePagoPatente, H00632_n71VQvtaPartePagoPatente, H00632_A70VQvtaPartePagoAgno, H00632_n70VQvtaPartePagoAgno, H00632_A69VQvtaPartePagoModelo, H00632_n69VQvtaPartePagoModelo,
               H00632_A68VQvtaPartePagoMarca, H00632_n68VQvtaPartePagoMarca, H00632_A67VQvtaSeguroSw, H00632_n67VQvtaSeguroSw, H00632_A66VQvtaVentaCreditoSw, H00632_n66VQvtaVentaCreditoSw, H00632_A64VQvtaFechaDocumento, H00632_n64VQvtaFechaDocumento, H00632_A65VQvtaFechaEntrega, H00632_n65VQvtaFechaEntrega,
               H00632_A63VQvtaGastos, H00632_n63VQvtaGastos, H00632_A61VQvtaPrecioVenta, H00632_n61VQvtaPrecioVenta, H00632_A62VQvtaBonos, H00632_n62VQvtaBonos, H00632_A60VQvtaColor, H00632_n60VQvtaColor, H00632_A59VQvtaVersion, H00632_n59VQvtaVersion,
               H00632_A58VQvtaModelo, H00632_n58VQvtaModelo, H00632_A57VQvtaMarca, H00632_n57VQvtaMarca, H00632_A56VQvtaMarcaId, H00632_n56VQvtaMarcaId, H00632_A54VQvtaVin, H00632_n54VQvtaVin, H00632_A55VQvtaPatente, H00632_n55VQvtaPatente,
               H00632_A53VQvtaNuevoUsado, H00632_n53VQvtaNuevoUsado, H00632_A52VQvtaVendedorNombres, H00632_n52VQvtaVendedorNombres, H00632_A50VQvtaVendedorMaterno, H00632_n50VQvtaVendedorMaterno, H00632_A51VQvtaVendedorPaterno, H00632_n51VQvtaVendedorPaterno, H00632_A49VQvtaVendedorId, H00632_n49VQvtaVendedorId,
               H00632_A48VQvtaSucursalComuna, H00632_n48VQvtaSucursalComuna, H00632_A47VQvtaSucursal, H00632_n47VQvtaSucursal, H00632_A45VQvtaEmpresa, H00632_n45VQvtaEmpresa, H00632_A46VQvtaEmpresaId, H00632_n46VQvtaEmpresaId
               }
            }
         );
         // Both assignments store the same string, so the value set under the formulas marker
         // leaves AV16Pgmname unchanged.
         AV16Pgmname = "JsonVehicleQuoteGeneral";
         /* GeneXus formulas. */
         AV16Pgmname = "JsonVehicleQuoteGeneral";
         // Clears the shared context error code as the last step, so the component starts with no
         // error recorded in context.
         context.Gx_err = 0;
      }
   }

}
