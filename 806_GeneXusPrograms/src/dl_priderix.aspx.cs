/*
 * Supports a session-bound web transaction page. Mode predicates read the shared Gx_mode string,
 * and a server-side validator checks that the entered service code exists. Event metadata tells
 * the Ajax layer which handler and which fields each client event uses, and every registered event
 * lists A452VELRANEXGrupoSecurity as both an input and an output. On teardown the page flushes
 * output, closes cursors 1, 44, 4 and 6, and closes database connections only when it is the main
 * program.
 */
using System;
using System.Web.UI.WebControls;
using System.Web;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.XML;
using GeneXus.Http;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs.wwpbaseobjects;
namespace GeneXus.Programs
{
	public partial class priderix : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Each mode test is true only when Gx_mode matches its three-letter code, so at most one of
      /// the four holds at a time. None holds if Gx_mode contains any other value.
      /// </summary>
      protected bool IsIns( )
      {
         return (GeneXus.Utils.StringUtil.StrCmp(Gx_mode, "INS")==0) ;
      }

      protected bool IsDlt( )
      {
         return (GeneXus.Utils.StringUtil.StrCmp(Gx_mode, "DLT")==0) ;
      }

      protected bool IsUpd( )
      {
         return (GeneXus.Utils.StringUtil.StrCmp(Gx_mode, "UPD")==0) ;
      }

      protected bool IsDsp( )
      {
         return (GeneXus.Utils.StringUtil.StrCmp(Gx_mode, "DSP")==0) ;
      }

      public void Valid_Serviciocodigo( )
      {
         // Runs cursor 44 with the entered A1125ServicioCodigo. A status of 101 afterwards is the
         // only outcome treated as a missing service: it is reported as ForeignKeyNotFound on
         // SERVICIOCODIGO, AnyError is set to 1 and focus moves to the service code field.
         pr_default.execute(44, new Object[] {A1125ServicioCodigo});
         if ( (pr_default.getStatus(44) == 101) )
         {
            GX_msglist.addItem("No existe 'Servicios'.", "ForeignKeyNotFound", 1, "SERVICIOCODIGO");
            AnyError = 1;
            GX_FocusControl = edtServicioCodigo_Internalname;
         }
         // The cursor is closed whether or not the code was found, and dynload_actions runs after
         // the check in both cases.
         pr_default.close(44);
         dynload_actions( ) ;
      }

      /// <summary>
      /// Returning true lets this page take part in the Ajax events declared in
      /// InitializeDynEvents.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      public override void InitializeDynEvents( )
      {
         // Each event's descriptor is built from two calls with the same name. The first call
         // opens it with the handler and iparms; the second starts with a comma and adds oparms
         // plus the closing braces, so the pairs must stay in this order. ENTER and REFRESH also
         // send Gx_mode, AV8tbCountry and AV7VELRANEXGrupoID with hsh:true.
         setEventMetadata("ENTER","{handler:'UserMainFullajax',iparms:[{postForm:true},{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV8tbCountry',fld:'vTBCOUNTRY',pic:'@!',hsh:true},{av:'AV7VELRANEXGrupoID',fld:'vCCSGRUPOID',pic:'',hsh:true},{av:'A452VELRANEXGrupoSecurity',fld:'CCSGRUPOSECURITY',pic:'9'}]");
         setEventMetadata("ENTER",",oparms:[{av:'A452VELRANEXGrupoSecurity',fld:'CCSGRUPOSECURITY',pic:'9'}]}");
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV12TrnContext',fld:'vTRNCONTEXT',pic:'',hsh:true},{av:'AV8tbCountry',fld:'vTBCOUNTRY',pic:'@!',hsh:true},{av:'AV7VELRANEXGrupoID',fld:'vCCSGRUPOID',pic:'',hsh:true},{av:'A452VELRANEXGrupoSecurity',fld:'CCSGRUPOSECURITY',pic:'9'}]");
         setEventMetadata("REFRESH",",oparms:[{av:'A452VELRANEXGrupoSecurity',fld:'CCSGRUPOSECURITY',pic:'9'}]}");
         setEventMetadata("AFTER TRN","{handler:'E12012',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV12TrnContext',fld:'vTRNCONTEXT',pic:'',hsh:true},{av:'A452VELRANEXGrupoSecurity',fld:'CCSGRUPOSECURITY',pic:'9'}]");
         setEventMetadata("AFTER TRN",",oparms:[{av:'A452VELRANEXGrupoSecurity',fld:'CCSGRUPOSECURITY',pic:'9'}]}");
         setEventMetadata("VALID_TBCOUNTRY","{handler:'Valid_Tbcountry',iparms:[{av:'A452VELRANEXGrupoSecurity',fld:'CCSGRUPOSECURITY',pic:'9'}]");
         setEventMetadata("VALID_TBCOUNTRY",",oparms:[{av:'A452VELRANEXGrupoSecurity',fld:'CCSGRUPOSECURITY',pic:'9'}]}");
         setEventMetadata("VALID_CCSGRUPOID","{handler:'Valid_Ccsgrupoid',iparms:[{av:'A452VELRANEXGrupoSecurity',fld:'CCSGRUPOSECURITY',pic:'9'}]");
         setEventMetadata("VALID_CCSGRUPOID",",oparms:[{av:'A452VELRANEXGrupoSecurity',fld:'CCSGRUPOSECURITY',pic:'9'}]}");
         setEventMetadata("VALID_CCSGRUPOFECHA","{handler:'Valid_Ccsgrupofecha',iparms:[{av:'A452VELRANEXGrupoSecurity',fld:'CCSGRUPOSECURITY',pic:'9'}]");
         setEventMetadata("VALID_CCSGRUPOFECHA",",oparms:[{av:'A452VELRANEXGrupoSecurity',fld:'CCSGRUPOSECURITY',pic:'9'}]}");
         setEventMetadata("VALID_CCSCODIGO","{handler:'Valid_Ccscodigo',iparms:[{av:'A452VELRANEXGrupoSecurity',fld:'CCSGRUPOSECURITY',pic:'9'}]");
         setEventMetadata("VALID_CCSCODIGO",",oparms:[{av:'A452VELRANEXGrupoSecurity',fld:'CCSGRUPOSECURITY',pic:'9'}]}");
         setEventMetadata("VALID_CCSFECHADESDE","{handler:'Valid_Ccsfechadesde',iparms:[{av:'A452VELRANEXGrupoSecurity',fld:'CCSGRUPOSECURITY',pic:'9'}]");
         setEventMetadata("VALID_CCSFECHADESDE",",oparms:[{av:'A452VELRANEXGrupoSecurity',fld:'CCSGRUPOSECURITY',pic:'9'}]}");
         setEventMetadata("VALID_CCSFECHAHASTA","{handler:'Valid_Ccsfechahasta',iparms:[{av:'A452VELRANEXGrupoSecurity',fld:'CCSGRUPOSECURITY',pic:'9'}]");
         setEventMetadata("VALID_CCSFECHAHASTA",",oparms:[{av:'A452VELRANEXGrupoSecurity',fld:'CCSGRUPOSECURITY',pic:'9'}]}");
         setEventMetadata("VALID_CCSFECHA","{handler:'Valid_Ccsfecha',iparms:[{av:'A452VELRANEXGrupoSecurity',fld:'CCSGRUPOSECURITY',pic:'9'}]");
         setEventMetadata("VALID_CCSFECHA",",oparms:[{av:'A452VELRANEXGrupoSecurity',fld:'CCSGRUPOSECURITY',pic:'9'}]}");
         // Valid_Ccshora here, and Valid_Ccsserviciohora below, are registered under the event
         // name NULL rather than a VALID_ name.
         setEventMetadata("NULL","{handler:'Valid_Ccshora',iparms:[{av:'A452VELRANEXGrupoSecurity',fld:'CCSGRUPOSECURITY',pic:'9'}]");
         setEventMetadata("NULL",",oparms:[{av:'A452VELRANEXGrupoSecurity',fld:'CCSGRUPOSECURITY',pic:'9'}]}");
         // This is the only validator that receives a field besides A452VELRANEXGrupoSecurity:
         // A1125ServicioCodigo from SERVICIOCODIGO, which Valid_Serviciocodigo passes to cursor
         // 44.
         setEventMetadata("VALID_SERVICIOCODIGO","{handler:'Valid_Serviciocodigo',iparms:[{av:'A1125ServicioCodigo',fld:'SERVICIOCODIGO',pic:''},{av:'A452VELRANEXGrupoSecurity',fld:'CCSGRUPOSECURITY',pic:'9'}]");
         setEventMetadata("VALID_SERVICIOCODIGO",",oparms:[{av:'A452VELRANEXGrupoSecurity',fld:'CCSGRUPOSECURITY',pic:'9'}]}");
         setEventMetadata("VALID_CCSSERVICIOFECHA","{handler:'Valid_Ccsserviciofecha',iparms:[{av:'A452VELRANEXGrupoSecurity',fld:'CCSGRUPOSECURITY',pic:'9'}]");
         setEventMetadata("VALID_CCSSERVICIOFECHA",",oparms:[{av:'A452VELRANEXGrupoSecurity',fld:'CCSGRUPOSECURITY',pic:'9'}]}");
         setEventMetadata("NULL","{handler:'Valid_Ccsserviciohora',iparms:[{av:'A452VELRANEXGrupoSecurity',fld:'CCSGRUPOSECURITY',pic:'9'}]");
         setEventMetadata("NULL",",oparms:[{av:'A452VELRANEXGrupoSecurity',fld:'CCSGRUPOSECURITY',pic:'9'}]}");
      }

      /// <summary>
      /// Output is flushed before the cursors are closed. Connections are closed only when IsMain
      /// is true, so a page that is not the main program leaves them open.
      /// </summary>
      public override void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Closes the cursors 1, 44, 4 and 6; cursor 44 is the one Valid_Serviciocodigo executes.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
         pr_default.close(44);
         pr_default.close(4);
         pr_default.close(6);
      }

   }

}
