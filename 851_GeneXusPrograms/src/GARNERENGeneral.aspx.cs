/*
 * Prepares one instance of a partial web component class for use by giving every field a starting
 * value before any request work runs. Strings start empty, dates start at DateTime.MinValue, and
 * each column of one query gets a one-element buffer plus a matching null flag. Those buffers are
 * then handed to a DataStoreProvider together with garnerengeneral__default, so the provider and
 * the field values share the same arrays. The method also creates the context objects, the current
 * HTTP request, the session and two message lists, and it finishes by clearing the error code in
 * the shared context.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Programs.common;
namespace GeneXus.Programs {
   public partial class garnerengeneral : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Gives every field a defined starting value. String fields start as "" instead of null, and
      /// date fields start at DateTime.MinValue because DateTime is a value type and cannot be
      /// null. The order of the steps matters: all H003E2 arrays must exist before pr_default is
      /// built, because the provider is given references to those exact array objects.
      /// </summary>
      public override void initialize( )
      {
         // These five wcpO-prefixed string fields start empty. Their names match the string keys
         // that the query buffers and the sCtrl fields below also carry.
         wcpOA1tbCountry = "";
         wcpOA2VELRANEXGrupoID = "";
         wcpOA544INT_TipoDocto = "";
         wcpOA416INT_Numero = "";
         wcpOA545INT_Rut = "";
         // The first web parameter and its backup copy both start empty, so the two compare equal
         // until one of them is assigned.
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sPrefix = "";
         // This value is blanked here and then overwritten with a fixed name near the end of this
         // method, so the empty value never outlasts the call.
         AV17Pgmname = "";
         // The URL, form-processing, body-style, key and focus-control strings all start empty, so
         // code that appends to them or compares them never meets null.
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GX_FocusControl = "";
         // Each A-prefixed field below is a display copy of a query column, and it starts at its
         // type's empty value. After a fetch, the matching H003E2 buffer holds the column's value
         // at index 0.
         A960INT_VELRANEXNombre = "";
         A962INT_VELRANEXEmpresa = "";
         A417INT_Nombres = "";
         A546INT_ClienteNORA = "";
         A418INT_Apellidos = "";
         A419INT_NombreEmpresa = "";
         A577INT_Giro = "";
         A420INT_Correo = "";
         // gxphoneLink starts empty. Like the other string fields, it is set again before it is
         // used.
         gxphoneLink = "";
         A421INT_TelefonoFijo = "";
         A422INT_TelefonoCelular = "";
         // ClassString and StyleString are reset together. Both start empty, so each use begins
         // from a blank class name and an inline style.
         ClassString = "";
         StyleString = "";
         A423INT_DireccionCompleta = "";
         A817INT_Tratamiento = "";
         A424INT_Comuna = "";
         A425INT_Ciudad = "";
         A426INT_VIN = "";
         A1201INT_TGT_Marca = "";
         A1202INT_TGT_Modelo = "";
         // Date-typed fields such as this one, plus the creation, SII, closing and upload dates,
         // use DateTime.MinValue as their "no date" value.
         A1203INT_TGT_AaK = DateTime.MinValue;
         A1204INT_TGT_Version = "";
         A1205INT_TGT_Color = "";
         A1206INT_TGT_Motor = "";
         A1207INT_TGT_VFABFAB = "";
         A1208INT_TGT_Comision = "";
         A1209INT_TGT_ModeloDesc = "";
         A1210INT_TGT_Grupo = "";
         A1211INT_TGT_ColorExt = "";
         A427INT_Patente = "";
         A429INT_CodigoMarca = "";
         A431INT_CodigoModelo = "";
         A432INT_Version = "";
         A433INT_FechaCreacion = DateTime.MinValue;
         A961INT_SIIFecha = DateTime.MinValue;
         A444INT_OT_Tipo = "";
         A581INT_OT_TipoHomologado = "";
         A435INT_OT_NombreAsesor = "";
         A436INT_OT_NombreTecnico = "";
         A437INT_OT_FechaCierre = DateTime.MinValue;
         A993INT_UploadFecha = DateTime.MinValue;
         A994INT_UploadHora = "";
         A1197INT_SeccionBase = "";
         A1198INT_TipoFacturacion = "";
         A1269INT_SFID = "";
         // The JavaScript click handler string for this text block starts empty.
         lblTextblockint_sflog_Jsonclick = "";
         A1268INT_SFLOG = "";
         // A new GXWebForm is created for every initialize call, so the form state from an earlier
         // request is not reused here.
         Form = new GXWebForm();
         // The five event strings start empty, so no event name, type, grid id or row id is set
         // before the request is parsed.
         sXEvt = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         // The command buffer starts as an empty string.
         scmdbuf = "";
         // Every H003E2 buffer holds exactly one element, index 0. A string buffer is seeded with
         // "" so that an unfetched column reads as empty rather than null.
         H003E2_A1tbCountry = new string[] {""} ;
         H003E2_A2VELRANEXGrupoID = new string[] {""} ;
         // Numeric buffers created with new int[1], new short[1], new long[1] or new decimal[1]
         // begin at 0, which is the default for those types, so an unfetched numeric column reads
         // as zero.
         H003E2_A3VELRANEXCodigo = new int[1] ;
         H003E2_A968INT_Agente = new int[1] ;
         H003E2_A544INT_TipoDocto = new string[] {""} ;
         H003E2_A416INT_Numero = new string[] {""} ;
         H003E2_A545INT_Rut = new string[] {""} ;
         H003E2_A1268INT_SFLOG = new string[] {""} ;
         // Each n-flag array starts as false. A flag is paired with the value buffer just before
         // it in the provider list, and it is not paired with any of the other buffers.
         H003E2_n1268INT_SFLOG = new bool[] {false} ;
         H003E2_A1269INT_SFID = new string[] {""} ;
         H003E2_n1269INT_SFID = new bool[] {false} ;
         H003E2_A1198INT_TipoFacturacion = new string[] {""} ;
         H003E2_n1198INT_TipoFacturacion = new bool[] {false} ;
         H003E2_A1197INT_SeccionBase = new string[] {""} ;
         H003E2_n1197INT_SeccionBase = new bool[] {false} ;
         H003E2_A994INT_UploadHora = new string[] {""} ;
         H003E2_n994INT_UploadHora = new bool[] {false} ;
         // Date buffers are seeded with DateTime.MinValue, the same "no date" value used by the
         // matching A-prefixed date fields.
         H003E2_A993INT_UploadFecha = new DateTime[] {DateTime.MinValue} ;
         H003E2_n993INT_UploadFecha = new bool[] {false} ;
         H003E2_A967INT_POSTCarAdvisor = new short[1] ;
         H003E2_n967INT_POSTCarAdvisor = new bool[] {false} ;
         // The decimal total buffers, from TotalBruto down to TotalMO, start at 0 with their null
         // flags false, so reading one before any fetch gives 0 and not-null.
         H003E2_A965INT_TotalBruto = new decimal[1] ;
         H003E2_n965INT_TotalBruto = new bool[] {false} ;
         H003E2_A964INT_TotalNeto = new decimal[1] ;
         H003E2_n964INT_TotalNeto = new bool[] {false} ;
         H003E2_A949INT_TotalDescuento = new decimal[1] ;
         H003E2_n949INT_TotalDescuento = new bool[] {false} ;
         H003E2_A948INT_TotalAdicional = new decimal[1] ;
         H003E2_n948INT_TotalAdicional = new bool[] {false} ;
         H003E2_A947INT_TotalLubricante = new decimal[1] ;
         H003E2_n947INT_TotalLubricante = new bool[] {false} ;
         H003E2_A946INT_TotalRepuesto = new decimal[1] ;
         H003E2_n946INT_TotalRepuesto = new bool[] {false} ;
         H003E2_A945INT_TotalMO = new decimal[1] ;
         H003E2_n945INT_TotalMO = new bool[] {false} ;
         // The closing-date buffer is initialized in the same way as the other date buffers:
         // MinValue, with its flag false.
         H003E2_A437INT_OT_FechaCierre = new DateTime[] {DateTime.MinValue} ;
         H003E2_n437INT_OT_FechaCierre = new bool[] {false} ;
         H003E2_A436INT_OT_NombreTecnico = new string[] {""} ;
         H003E2_n436INT_OT_NombreTecnico = new bool[] {false} ;
         H003E2_A435INT_OT_NombreAsesor = new string[] {""} ;
         H003E2_n435INT_OT_NombreAsesor = new bool[] {false} ;
         H003E2_A581INT_OT_TipoHomologado = new string[] {""} ;
         H003E2_n581INT_OT_TipoHomologado = new bool[] {false} ;
         H003E2_A989OTDestinosID = new short[1] ;
         H003E2_n989OTDestinosID = new bool[] {false} ;
         H003E2_A444INT_OT_Tipo = new string[] {""} ;
         H003E2_n444INT_OT_Tipo = new bool[] {false} ;
         H003E2_A961INT_SIIFecha = new DateTime[] {DateTime.MinValue} ;
         H003E2_n961INT_SIIFecha = new bool[] {false} ;
         // INT_SIIFolio is the only long buffer here. Its column is read into a 64-bit slot, while
         // the short and int buffers hold narrower numeric columns.
         H003E2_A548INT_SIIFolio = new long[1] ;
         H003E2_n548INT_SIIFolio = new bool[] {false} ;
         H003E2_A547INT_SIICodigo = new short[1] ;
         H003E2_n547INT_SIICodigo = new bool[] {false} ;
         H003E2_A442INT_TotalInsumosPanol = new decimal[1] ;
         H003E2_n442INT_TotalInsumosPanol = new bool[] {false} ;
         H003E2_A433INT_FechaCreacion = new DateTime[] {DateTime.MinValue} ;
         H003E2_n433INT_FechaCreacion = new bool[] {false} ;
         H003E2_A432INT_Version = new string[] {""} ;
         H003E2_n432INT_Version = new bool[] {false} ;
         H003E2_A431INT_CodigoModelo = new string[] {""} ;
         H003E2_n431INT_CodigoModelo = new bool[] {false} ;
         // INT_AnoAaK uses a short buffer, while INT_TGT_AaK uses a DateTime buffer. These two
         // columns with similar names have different types, so each needs its own buffer type.
         H003E2_A430INT_AnoAaK = new short[1] ;
         H003E2_n430INT_AnoAaK = new bool[] {false} ;
         H003E2_A429INT_CodigoMarca = new string[] {""} ;
         H003E2_n429INT_CodigoMarca = new bool[] {false} ;
         H003E2_A428INT_Kilometraje = new int[1] ;
         H003E2_n428INT_Kilometraje = new bool[] {false} ;
         H003E2_A427INT_Patente = new string[] {""} ;
         H003E2_n427INT_Patente = new bool[] {false} ;
         H003E2_A1211INT_TGT_ColorExt = new string[] {""} ;
         H003E2_n1211INT_TGT_ColorExt = new bool[] {false} ;
         H003E2_A1210INT_TGT_Grupo = new string[] {""} ;
         H003E2_n1210INT_TGT_Grupo = new bool[] {false} ;
         H003E2_A1209INT_TGT_ModeloDesc = new string[] {""} ;
         H003E2_n1209INT_TGT_ModeloDesc = new bool[] {false} ;
         H003E2_A1208INT_TGT_Comision = new string[] {""} ;
         H003E2_n1208INT_TGT_Comision = new bool[] {false} ;
         H003E2_A1207INT_TGT_VFABFAB = new string[] {""} ;
         H003E2_n1207INT_TGT_VFABFAB = new bool[] {false} ;
         H003E2_A1206INT_TGT_Motor = new string[] {""} ;
         H003E2_n1206INT_TGT_Motor = new bool[] {false} ;
         H003E2_A1205INT_TGT_Color = new string[] {""} ;
         H003E2_n1205INT_TGT_Color = new bool[] {false} ;
         H003E2_A1204INT_TGT_Version = new string[] {""} ;
         H003E2_n1204INT_TGT_Version = new bool[] {false} ;
         H003E2_A1203INT_TGT_AaK = new DateTime[] {DateTime.MinValue} ;
         H003E2_n1203INT_TGT_AaK = new bool[] {false} ;
         H003E2_A1202INT_TGT_Modelo = new string[] {""} ;
         H003E2_n1202INT_TGT_Modelo = new bool[] {false} ;
         H003E2_A1201INT_TGT_Marca = new string[] {""} ;
         H003E2_n1201INT_TGT_Marca = new bool[] {false} ;
         H003E2_A426INT_VIN = new string[] {""} ;
         H003E2_n426INT_VIN = new bool[] {false} ;
         H003E2_A425INT_Ciudad = new string[] {""} ;
         H003E2_n425INT_Ciudad = new bool[] {false} ;
         H003E2_A424INT_Comuna = new string[] {""} ;
         H003E2_n424INT_Comuna = new bool[] {false} ;
         H003E2_A817INT_Tratamiento = new string[] {""} ;
         H003E2_n817INT_Tratamiento = new bool[] {false} ;
         H003E2_A423INT_DireccionCompleta = new string[] {""} ;
         H003E2_n423INT_DireccionCompleta = new bool[] {false} ;
         H003E2_A422INT_TelefonoCelular = new string[] {""} ;
         H003E2_n422INT_TelefonoCelular = new bool[] {false} ;
         H003E2_A421INT_TelefonoFijo = new string[] {""} ;
         H003E2_n421INT_TelefonoFijo = new bool[] {false} ;
         H003E2_A420INT_Correo = new string[] {""} ;
         H003E2_n420INT_Correo = new bool[] {false} ;
         H003E2_A577INT_Giro = new string[] {""} ;
         H003E2_n577INT_Giro = new bool[] {false} ;
         H003E2_A419INT_NombreEmpresa = new string[] {""} ;
         H003E2_n419INT_NombreEmpresa = new bool[] {false} ;
         H003E2_A418INT_Apellidos = new string[] {""} ;
         H003E2_n418INT_Apellidos = new bool[] {false} ;
         H003E2_A546INT_ClienteNORA = new string[] {""} ;
         H003E2_n546INT_ClienteNORA = new bool[] {false} ;
         H003E2_A417INT_Nombres = new string[] {""} ;
         H003E2_n417INT_Nombres = new bool[] {false} ;
         H003E2_A962INT_VELRANEXEmpresa = new string[] {""} ;
         H003E2_n962INT_VELRANEXEmpresa = new bool[] {false} ;
         H003E2_A960INT_VELRANEXNombre = new string[] {""} ;
         H003E2_n960INT_VELRANEXNombre = new bool[] {false} ;
         // Both context objects are built on the current context, so they share its connection and
         // request scope.
         AV6WWPContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPContext(context);
         AV8TrnContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext(context);
         // The HTTP request wrapper and the session are both taken from the same context, so they
         // refer to the request currently being served.
         AV11HTTPRequest = new GxHttpRequest( context);
         AV10Session = context.GetSession();
         // Two separate message lists are created. Each starts empty and is distinct from the
         // other.
         BackMsgLst = new GeneXus.Application.msglist( );
         LclMsgLst = new GeneXus.Application.msglist( );
         // The seven sCtrl strings, one for each of the seven key columns including the two
         // numeric ones, start empty.
         sCtrlA1tbCountry = "";
         sCtrlA2VELRANEXGrupoID = "";
         sCtrlA3VELRANEXCodigo = "";
         sCtrlA968INT_Agente = "";
         sCtrlA544INT_TipoDocto = "";
         sCtrlA416INT_Numero = "";
         sCtrlA545INT_Rut = "";
         // The buffers below go to the data store in one fixed order, and that order must match
         // the columns the query in garnerengeneral__default returns. Each fetched column
         // lands in the next array in sequence, so moving, adding or dropping one entry shifts
         // every later value into the wrong field. Each value buffer is followed by its n flag,
         // which records whether that column came back null.
         pr_default = new DataStoreProvider(context, new garnerengeneral__default(),
            new Object[][] {
                new Object[] {
               H003E2_A1tbCountry, H003E2_A2VELRANEXGrupoID, H003E2_A3VELRANEXCodigo, H003E2_A968INT_Agente, H003E2_A544INT_TipoDocto, H003E2_A416INT_Numero, H003E2_A545INT_Rut, H003E2_A1268INT_SFLOG, H003E2_n1268INT_SFLOG, H003E2_A1269INT_SFID,
               H003E2_n1269INT_SFID, H003E2_A1198INT_TipoFacturacion, H003E2_n1198INT_TipoFacturacion, H003E2_A1197INT_SeccionBase, H003E2_n1197INT_SeccionBase, H003E2_A994INT_UploadHora, H003E2_n994INT_UploadHora, H003E2_A993INT_UploadFecha, H003E2_n993INT_UploadFecha, H003E2_A967INT_POSTCarAdvisor,
               H003E2_n967INT_POSTCarAdvisor, H003E2_A965INT_TotalBruto, H003E2_n965INT_TotalBruto, H003E2_A964INT_TotalNeto, H003E2_n964INT_TotalNeto, H003E2_A949INT_TotalDescuento, H003E2_n949INT_TotalDescuento, H003E2_A948INT_TotalAdicional, H003E2_n948INT_TotalAdicional, H003E2_A947INT_TotalLubricante,
               H003E2_n947INT_TotalLubricante, H003E2_A946INT_TotalRepuesto, H003E2_n946INT_TotalRepuesto, H003E2_A945INT_TotalMO, H003E2_n945INT_TotalMO, H003E2_A437INT_OT_FechaCierre, H003E2_n437INT_OT_FechaCierre, H003E2_A436INT_OT_NombreTecnico, H003E2_n436INT_OT_NombreTecnico, H003E2_A435INT_OT_NombreAsesor,
               H003E2_n435INT_OT_NombreAsesor, H003E2_A581INT_OT_TipoHomologado, H003E2_n581INT_OT_TipoHomologado, H003E2_A989OTDestinosID, H003E2_n989OTDestinosID, H003E2_A444INT_OT_Tipo, H003E2_n444INT_OT_Tipo, H003E2_A961INT_SIIFecha, H003E2_n961INT_SIIFecha, H003E2_A548INT_SIIFolio,
               H003E2_n548INT_SIIFolio, H003E2_A547INT_SIICodigo, H003E2_n547INT_SIICodigo, H003E2_A442INT_TotalInsumosPanol, H003E2_n442INT_TotalInsumosPanol, H003E2_A433INT_FechaCreacion, H003E2_n433INT_FechaCreacion, H003E2_A432INT_Version, H003E2_n432INT_Version, H003E2_A431INT_CodigoModelo,
               H003E2_n431INT_CodigoModelo, H003E2_A430INT_AnoAaK, H003E2_n430INT_AnoAaK, H003E2_A429INT_CodigoMarca, H003E2_n429INT_CodigoMarca, H003E2_A428INT_Kilometraje, H003E2_n428INT_Kilometraje, H003E2_A427INT_Patente, H003E2_n427INT_Patente, H003E2_A1211INT_TGT_ColorExt,
               H003E2_n1211INT_TGT_ColorExt, H003E2_A1210INT_TGT_Grupo, H003E2_n1210INT_TGT_Grupo, H003E2_A1209INT_TGT_ModeloDesc, H003E2_n1209INT_TGT_ModeloDesc, H003E2_A1208INT_TGT_Comision, H003E2_n1208INT_TGT_Comision, H003E2_A1207INT_TGT_VFABFAB, H003E2_n1207INT_TGT_VFABFAB, H003E2_A1206INT_TGT_Motor,
               H003E2_n1206INT_TGT_Motor, H003E2_A1205INT_TGT_Color, H003E2_n1205INT_TGT_Color, H003E2_A1204INT_TGT_Version, H003E2_n1204INT_TGT_Version, H003E2_A1203INT_TGT_AaK, H003E2_n1203INT_TGT_AaK, H003E2_A1202INT_TGT_Modelo, H003E2_n1202INT_TGT_Modelo, H003E2_A1201INT_TGT_Marca,
               H003E2_n1201INT_TGT_Marca, H003E2_A426INT_VIN, H003E2_n426INT_VIN, H003E2_A425INT_Ciudad, H003E2_n425INT_Ciudad, H003E2_A424INT_Comuna, H003E2_n424INT_Comuna, H003E2_A817INT_Tratamiento, H003E2_n817INT_Tratamiento, H003E2_A423INT_DireccionCompleta,
               H003E2_n423INT_DireccionCompleta, H003E2_A422INT_TelefonoCelular, H003E2_n422INT_TelefonoCelular, H003E2_A421INT_TelefonoFijo, H003E2_n421INT_TelefonoFijo, H003E2_A420INT_Correo, H003E2_n420INT_Correo, H003E2_A577INT_Giro, H003E2_n577INT_Giro, H003E2_A419INT_NombreEmpresa,
               H003E2_n419INT_NombreEmpresa, H003E2_A418INT_Apellidos, H003E2_n418INT_Apellidos, H003E2_A546INT_ClienteNORA, H003E2_n546INT_ClienteNORA, H003E2_A417INT_Nombres, H003E2_n417INT_Nombres, H003E2_A962INT_VELRANEXEmpresa, H003E2_n962INT_VELRANEXEmpresa, H003E2_A960INT_VELRANEXNombre,
               H003E2_n960INT_VELRANEXNombre
               }
            }
         );
         // AV17Pgmname is set to the fixed program name "GARNERENGeneral", not derived from
         // the request.
         AV17Pgmname = "GARNERENGeneral";
         /* GeneXus formulas. */
         AV17Pgmname = "GARNERENGeneral";
         // The error code in the shared context is reset to 0 after all buffers and the provider
         // are in place, so no error from earlier work remains recorded once setup is complete.
         context.Gx_err = 0;
      }
   }
}
