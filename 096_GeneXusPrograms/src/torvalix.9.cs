/*
 * Registers, for this partial web page class, the metadata that ties each client event to its
 * server handler and the fields it sends, and releases resources when a request ends.
 * InitializeDynEvents builds each event's description from two setEventMetadata calls on the same
 * key. The first call names the handler and input parameters, and the second closes the output
 * list. cleanup flushes the response buffer and closes the page's cursor. For the main object
 * only, it also closes the connections.
 */
using System.Web;
using GeneXus.Http;
namespace GeneXus.Programs
{
   public partial class torvalix : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      public override void InitializeDynEvents( )
      {
         // Each event's text is split over two calls: the first ends after the iparms array and
         // the second appends ",oparms:[]}" to close it, so the pair must stay together and in
         // this order. ENTER posts the form along with the mode and the three key variables.
         setEventMetadata("ENTER","{handler:'UserMainFullajax',iparms:[{postForm:true},{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV7CRO_VELRANEX',fld:'vCRO_VELRANEX',pic:'',hsh:true},{av:'AV9CRO_NumOT',fld:'vCRO_NUMOT',pic:'',hsh:true},{av:'AV10CRO_TipoOT',fld:'vCRO_TIPOOT',pic:'',hsh:true}]");
         setEventMetadata("ENTER",",oparms:[]}");
         // REFRESH also sends the transaction context, which ENTER does not.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV11TrnContext',fld:'vTRNCONTEXT',pic:'',hsh:true},{av:'AV7CRO_VELRANEX',fld:'vCRO_VELRANEX',pic:'',hsh:true},{av:'AV9CRO_NumOT',fld:'vCRO_NUMOT',pic:'',hsh:true},{av:'AV10CRO_TipoOT',fld:'vCRO_TIPOOT',pic:'',hsh:true}]");
         setEventMetadata("REFRESH",",oparms:[]}");
         setEventMetadata("AFTER TRN","{handler:'E120N2',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV11TrnContext',fld:'vTRNCONTEXT',pic:'',hsh:true}]");
         setEventMetadata("AFTER TRN",",oparms:[]}");
         // Every VALID_ event declares empty input and output lists, so it passes no variables to
         // its handler.
         setEventMetadata("VALID_CRO_VELRANEX","{handler:'Valid_Cro_velranex',iparms:[]");
         setEventMetadata("VALID_CRO_VELRANEX",",oparms:[]}");
         setEventMetadata("VALID_CRO_NUMOT","{handler:'Valid_Cro_numot',iparms:[]");
         setEventMetadata("VALID_CRO_NUMOT",",oparms:[]}");
         setEventMetadata("VALID_CRO_TIPOOT","{handler:'Valid_Cro_tipoot',iparms:[]");
         setEventMetadata("VALID_CRO_TIPOOT",",oparms:[]}");
         setEventMetadata("VALID_CRO_FECHADEFACT","{handler:'Valid_Cro_fechadefact',iparms:[]");
         setEventMetadata("VALID_CRO_FECHADEFACT",",oparms:[]}");
         setEventMetadata("VALID_CRO_FECHADEV","{handler:'Valid_Cro_fechadev',iparms:[]");
         setEventMetadata("VALID_CRO_FECHADEV",",oparms:[]}");
         setEventMetadata("VALID_CRO_FECHAFACT","{handler:'Valid_Cro_fechafact',iparms:[]");
         setEventMetadata("VALID_CRO_FECHAFACT",",oparms:[]}");
         setEventMetadata("VALID_CRO_FECHAFACTGAR","{handler:'Valid_Cro_fechafactgar',iparms:[]");
         setEventMetadata("VALID_CRO_FECHAFACTGAR",",oparms:[]}");
         setEventMetadata("VALID_CRO_FECHAGDD","{handler:'Valid_Cro_fechagdd',iparms:[]");
         setEventMetadata("VALID_CRO_FECHAGDD",",oparms:[]}");
         setEventMetadata("VALID_CRO_FECHAORDEN","{handler:'Valid_Cro_fechaorden',iparms:[]");
         setEventMetadata("VALID_CRO_FECHAORDEN",",oparms:[]}");
         setEventMetadata("VALID_CRO_LISTOHASTA","{handler:'Valid_Cro_listohasta',iparms:[]");
         setEventMetadata("VALID_CRO_LISTOHASTA",",oparms:[]}");
         setEventMetadata("VALID_CRO_RECEPCION","{handler:'Valid_Cro_recepcion',iparms:[]");
         setEventMetadata("VALID_CRO_RECEPCION",",oparms:[]}");
         setEventMetadata("VALID_CRO_REGISTRO","{handler:'Valid_Cro_registro',iparms:[]");
         setEventMetadata("VALID_CRO_REGISTRO",",oparms:[]}");
         setEventMetadata("VALID_CRO_CARGAFECHA","{handler:'Valid_Cro_cargafecha',iparms:[]");
         setEventMetadata("VALID_CRO_CARGAFECHA",",oparms:[]}");
      }

      public override void cleanup( )
      {
         base.flushBuffer();
         CloseOpenCursors();
         // Connections are closed only when this object is the main one, so a page called from
         // another leaves them open for its caller.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
         // Only cursor 1 of the default data provider is closed here.
         pr_default.close(1);
      }
   }

}
