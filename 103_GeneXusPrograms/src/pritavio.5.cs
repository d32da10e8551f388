/*
 * Part of the pritavio page class: it declares which fields each page event reads and writes, and
 * it releases output, cursors and connections in cleanup. InitializeDynEvents pairs each event
 * name with a handler and its input and output field lists. Every event listed sends and receives
 * the CORREOSAUTENTIFICACION and CORREOSSECURITY fields. cleanup flushes output, closes cursors
 * through CloseOpenCursors, and then closes connections only when the page runs as main.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.Services;
using System.Web.Services.Protocols;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Programs;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Programs.erp;
using GeneXus.Programs.erpSecurity;
namespace GeneXus.Programs {
   public partial class pritavio : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Each event is registered by two calls. The first text opens a descriptor with the handler
      /// name and iparms. The second begins with a comma, adds oparms and closes the brace. The two
      /// calls must therefore stay together and in this order.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // Fields marked hsh:true carry a hash flag. Here these are the mode, the code and, in
         // other events, the transaction context.
         setEventMetadata("ENTER","{handler:'UserMainFullajax',iparms:[{postForm:true},{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV7CorreosCodigo',fld:'vCORREOSCODIGO',pic:'ZZZ9',hsh:true},{av:'A1131CorreosAutentificacion',fld:'CORREOSAUTENTIFICACION',pic:'9'},{av:'A1137CorreosSecurity',fld:'CORREOSSECURITY',pic:'9'}]");
         setEventMetadata("ENTER",",oparms:[{av:'A1131CorreosAutentificacion',fld:'CORREOSAUTENTIFICACION',pic:'9'},{av:'A1137CorreosSecurity',fld:'CORREOSSECURITY',pic:'9'}]}");
         // Refresh takes more inputs than the other events, adding CORREOSUSUARIO, CORREOSFECHA
         // and CORREOSHORA. Like the rest, it returns only the authentication and security fields.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV11TrnContext',fld:'vTRNCONTEXT',pic:'',hsh:true},{av:'AV7CorreosCodigo',fld:'vCORREOSCODIGO',pic:'ZZZ9',hsh:true},{av:'A1151CorreosUsuario',fld:'CORREOSUSUARIO',pic:'@!'},{av:'A1152CorreosFecha',fld:'CORREOSFECHA',pic:''},{av:'A1153CorreosHora',fld:'CORREOSHORA',pic:''},{av:'A1131CorreosAutentificacion',fld:'CORREOSAUTENTIFICACION',pic:'9'},{av:'A1137CorreosSecurity',fld:'CORREOSSECURITY',pic:'9'}]");
         setEventMetadata("REFRESH",",oparms:[{av:'A1131CorreosAutentificacion',fld:'CORREOSAUTENTIFICACION',pic:'9'},{av:'A1137CorreosSecurity',fld:'CORREOSSECURITY',pic:'9'}]}");
         setEventMetadata("AFTER TRN","{handler:'E121G2',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV11TrnContext',fld:'vTRNCONTEXT',pic:'',hsh:true},{av:'A1131CorreosAutentificacion',fld:'CORREOSAUTENTIFICACION',pic:'9'},{av:'A1137CorreosSecurity',fld:'CORREOSSECURITY',pic:'9'}]");
         setEventMetadata("AFTER TRN",",oparms:[{av:'A1131CorreosAutentificacion',fld:'CORREOSAUTENTIFICACION',pic:'9'},{av:'A1137CorreosSecurity',fld:'CORREOSSECURITY',pic:'9'}]}");
         setEventMetadata("VALID_CORREOSCODIGO","{handler:'Valid_Correoscodigo',iparms:[{av:'A1131CorreosAutentificacion',fld:'CORREOSAUTENTIFICACION',pic:'9'},{av:'A1137CorreosSecurity',fld:'CORREOSSECURITY',pic:'9'}]");
         setEventMetadata("VALID_CORREOSCODIGO",",oparms:[{av:'A1131CorreosAutentificacion',fld:'CORREOSAUTENTIFICACION',pic:'9'},{av:'A1137CorreosSecurity',fld:'CORREOSSECURITY',pic:'9'}]}");
         setEventMetadata("VALID_CORREOSLINEAUSER","{handler:'Valid_Correoslineauser',iparms:[{av:'A1131CorreosAutentificacion',fld:'CORREOSAUTENTIFICACION',pic:'9'},{av:'A1137CorreosSecurity',fld:'CORREOSSECURITY',pic:'9'}]");
         setEventMetadata("VALID_CORREOSLINEAUSER",",oparms:[{av:'A1131CorreosAutentificacion',fld:'CORREOSAUTENTIFICACION',pic:'9'},{av:'A1137CorreosSecurity',fld:'CORREOSSECURITY',pic:'9'}]}");
         setEventMetadata("NULL","{handler:'Valid_Correoslineapara',iparms:[{av:'A1131CorreosAutentificacion',fld:'CORREOSAUTENTIFICACION',pic:'9'},{av:'A1137CorreosSecurity',fld:'CORREOSSECURITY',pic:'9'}]");
         setEventMetadata("NULL",",oparms:[{av:'A1131CorreosAutentificacion',fld:'CORREOSAUTENTIFICACION',pic:'9'},{av:'A1137CorreosSecurity',fld:'CORREOSSECURITY',pic:'9'}]}");
      }

      public override void cleanup( )
      {
         // Buffered output is flushed first, before cursors and connections are closed.
         flushBuffer();
         CloseOpenCursors();
         // Connections are closed only when IsMain is true; otherwise this method leaves them
         // open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
         // Only cursors 1 and 3 of pr_default are closed here; any other cursor is left as it is.
         pr_default.close(1);
         pr_default.close(3);
      }

   }

}
