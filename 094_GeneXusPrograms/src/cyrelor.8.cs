/*
 * Registers client-side event metadata for a web form and releases its database resources at
 * cleanup. InitializeDynEvents describes each event in two calls under the same event name. The
 * first call opens a descriptor with the handler name and its input parameter list. The second
 * call appends the output parameter list and closes the brace. cleanup flushes the response
 * buffer, closes cursor 1 through CloseOpenCursors, and closes the context's connections only when
 * IsMain is true.
 */
using System.Web.Services;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Sessions;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Http;
namespace GeneXus.Programs
{
   public partial class cyrelor : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Each event's descriptor is built from two setEventMetadata calls. If one call of a pair is
      /// dropped or the pair is reordered, the descriptor for that event is left unbalanced.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // The ENTER descriptor starts with postForm:true, followed by the mode and the five key
         // variables (country, type, number, folio, HDL). The string deliberately ends without a
         // closing brace; the next line finishes it.
         setEventMetadata("ENTER","{handler:'UserMainFullajax',iparms:[{postForm:true},{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV7tbCountry',fld:'vTBCOUNTRY',pic:'@!',hsh:true},{av:'AV8Mi_Type',fld:'vMI_TYPE',pic:'',hsh:true},{av:'AV9Mi_Number',fld:'vMI_NUMBER',pic:'',hsh:true},{av:'AV10Mi_SIIFolio',fld:'vMI_SIIFOLIO',pic:'',hsh:true},{av:'AV11Mi_HDL',fld:'vMI_HDL',pic:'',hsh:true},{av:'A1110Mi_Homologado',fld:'MI_HOMOLOGADO',pic:'9'}]");
         // This call completes the ENTER descriptor. It declares A1110Mi_Homologado as the only
         // value returned to the client.
         setEventMetadata("ENTER",",oparms:[{av:'A1110Mi_Homologado',fld:'MI_HOMOLOGADO',pic:'9'}]}");
         // Refresh sends the mode, the transaction context, the key variables and every Mi_
         // attribute, including the cmbMi_Estado control. Like the other events, it returns only
         // A1110Mi_Homologado.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV15TrnContext',fld:'vTRNCONTEXT',pic:'',hsh:true},{av:'AV7tbCountry',fld:'vTBCOUNTRY',pic:'@!',hsh:true},{av:'AV8Mi_Type',fld:'vMI_TYPE',pic:'',hsh:true},{av:'AV9Mi_Number',fld:'vMI_NUMBER',pic:'',hsh:true},{av:'AV10Mi_SIIFolio',fld:'vMI_SIIFOLIO',pic:'',hsh:true},{av:'AV11Mi_HDL',fld:'vMI_HDL',pic:'',hsh:true},{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'A1077Mi_Rut',fld:'MI_RUT',pic:''},{av:'A1078Mi_Empresa',fld:'MI_EMPRESA',pic:''},{av:'A1079Mi_HDLNombre',fld:'MI_HDLNOMBRE',pic:''},{av:'A1080Mi_Nombres',fld:'MI_NOMBRES',pic:''},{av:'A1081Mi_Apellidos',fld:'MI_APELLIDOS',pic:''},{av:'A1082Mi_Giro',fld:'MI_GIRO',pic:''},{av:'A1083Mi_Correo',fld:'MI_CORREO',pic:''},{av:'A1084Mi_Fono',fld:'MI_FONO',pic:''},{av:'A1085Mi_Celular',fld:'MI_CELULAR',pic:''},{av:'A1086Mi_Direccion',fld:'MI_DIRECCION',pic:''},{av:'A1087Mi_Tratamiento',fld:'MI_TRATAMIENTO',pic:''},{av:'A1088Mi_Comuna',fld:'MI_COMUNA',pic:''},{av:'A1089Mi_Ciudad',fld:'MI_CIUDAD',pic:''},{av:'A1090Mi_SIICodigo',fld:'MI_SIICODIGO',pic:'ZZ9'},{av:'A1091Mi_SIIFecha',fld:'MI_SIIFECHA',pic:''},{av:'A1092Mi_Descuento',fld:'MI_DESCUENTO',pic:'ZZZZZZZZZZZ9'},{av:'A1093Mi_Neto',fld:'MI_NETO',pic:'ZZZZZZZZZZZ9'},{av:'A1094Mi_Iva',fld:'MI_IVA',pic:'ZZZZZZZZZZZ9'},{av:'A1095Mi_Bruto',fld:'MI_BRUTO',pic:'ZZZZZZZZZZZ9'},{av:'A1096Mi_Contacto',fld:'MI_CONTACTO',pic:''},{av:'A1097Mi_Asesor',fld:'MI_ASESOR',pic:''},{av:'cmbMi_Estado'},{av:'A1098Mi_Estado',fld:'MI_ESTADO',pic:''},{av:'A1099Mi_CarAdvisor',fld:'MI_CARADVISOR',pic:'9'},{av:'A1100Mi_Vin',fld:'MI_VIN',pic:''},{av:'A1101Mi_Servicio',fld:'MI_SERVICIO',pic:''},{av:'A1102Mi_Kilometraje',fld:'MI_KILOMETRAJE',pic:'ZZZZZZ9'},{av:'A1103Mi_Patente',fld:'MI_PATENTE',pic:''},{av:'A1104Mi_Marca',fld:'MI_MARCA',pic:''},{av:'A1105Mi_Modelo',fld:'MI_MODELO',pic:''},{av:'A1106Mi_Version',fld:'MI_VERSION',pic:''},{av:'A1107Mi_Aak',fld:'MI_AAK',pic:'ZZZ9'},{av:'A1108Mi_FechaCarga',fld:'MI_FECHACARGA',pic:''},{av:'A1109Mi_HoraCarga',fld:'MI_HORACARGA',pic:''},{av:'A1110Mi_Homologado',fld:'MI_HOMOLOGADO',pic:'9'}]");
         setEventMetadata("REFRESH",",oparms:[{av:'A1110Mi_Homologado',fld:'MI_HOMOLOGADO',pic:'9'}]}");
         // The handler name E121D2 is used as it stands. It takes the mode, the transaction
         // context and A1110Mi_Homologado.
         setEventMetadata("AFTER TRN","{handler:'E121D2',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV15TrnContext',fld:'vTRNCONTEXT',pic:'',hsh:true},{av:'A1110Mi_Homologado',fld:'MI_HOMOLOGADO',pic:'9'}]");
         setEventMetadata("AFTER TRN",",oparms:[{av:'A1110Mi_Homologado',fld:'MI_HOMOLOGADO',pic:'9'}]}");
         // Each VALID_ event declares the same single input and output, A1110Mi_Homologado, on
         // both of its lines.
         setEventMetadata("VALID_TBCOUNTRY","{handler:'Valid_Tbcountry',iparms:[{av:'A1110Mi_Homologado',fld:'MI_HOMOLOGADO',pic:'9'}]");
         setEventMetadata("VALID_TBCOUNTRY",",oparms:[{av:'A1110Mi_Homologado',fld:'MI_HOMOLOGADO',pic:'9'}]}");
         setEventMetadata("VALID_MI_TYPE","{handler:'Valid_Mi_type',iparms:[{av:'A1110Mi_Homologado',fld:'MI_HOMOLOGADO',pic:'9'}]");
         setEventMetadata("VALID_MI_TYPE",",oparms:[{av:'A1110Mi_Homologado',fld:'MI_HOMOLOGADO',pic:'9'}]}");
         setEventMetadata("VALID_MI_NUMBER","{handler:'Valid_Mi_number',iparms:[{av:'A1110Mi_Homologado',fld:'MI_HOMOLOGADO',pic:'9'}]");
         setEventMetadata("VALID_MI_NUMBER",",oparms:[{av:'A1110Mi_Homologado',fld:'MI_HOMOLOGADO',pic:'9'}]}");
         setEventMetadata("VALID_MI_SIIFOLIO","{handler:'Valid_Mi_siifolio',iparms:[{av:'A1110Mi_Homologado',fld:'MI_HOMOLOGADO',pic:'9'}]");
         setEventMetadata("VALID_MI_SIIFOLIO",",oparms:[{av:'A1110Mi_Homologado',fld:'MI_HOMOLOGADO',pic:'9'}]}");
         setEventMetadata("VALID_MI_HDL","{handler:'Valid_Mi_hdl',iparms:[{av:'A1110Mi_Homologado',fld:'MI_HOMOLOGADO',pic:'9'}]");
         setEventMetadata("VALID_MI_HDL",",oparms:[{av:'A1110Mi_Homologado',fld:'MI_HOMOLOGADO',pic:'9'}]}");
      }

      /// <summary>
      /// The buffer is flushed first, then the cursors are closed, and the connections are closed
      /// last.
      /// </summary>
      public override void cleanup( )
      {
         base.flushBuffer();
         CloseOpenCursors();
         // When IsMain is false, the connections stay open after this object's cleanup.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Closes the pr_default cursor with index 1. cleanup calls this before it touches any
      /// connection.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
      }
   }

}
