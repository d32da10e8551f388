/*
 * Validates the composite key of a detail record and fetches the descriptive fields tied to it,
 * declares which client events this page handles over Ajax, and releases database resources at the
 * end of a request. On the VALID_INT_RUT event, the client posts the key attributes listed in its
 * metadata. Valid_Int_rut runs cursor 11 with the seven key values, copies the first row's values
 * and null flags into the page fields, closes the cursor and sends the six values back to the
 * client. Cursors 1 and 11 on pr_default are shared state and are closed again in cleanup.
 */
using System;
using System.Drawing.Printing;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class garnerendetalle : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      public void Valid_Int_rut( )
      {
         // All six null indicators are cleared before the lookup, and each is then overwritten by
         // the flag read from the fetched row.
         n960INT_VELRANEXNombre = false;
         n962INT_VELRANEXEmpresa = false;
         n417INT_Nombres = false;
         n546INT_ClienteNORA = false;
         n418INT_Apellidos = false;
         n419INT_NombreEmpresa = false;
         /* Using cursor T001713 */
         pr_default.execute(11, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut});
         // A cursor status of 101 is the branch that records a foreign-key-not-found error. The
         // error sets AnyError to 1 and moves focus to the country control, but execution still
         // continues into the copy below.
         if ( (pr_default.getStatus(11) == 101) )
         {
            GX_msglist.addItem("No existe 'GARNEREN'.", "ForeignKeyNotFound", 1, "INT_RUT");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
         }
         // Each value is taken from element 0 of the cursor's result buffers. Each A field is
         // paired with the n flag that follows it, so the two must stay in step if a column is
         // added.
         A960INT_VELRANEXNombre = T001713_A960INT_VELRANEXNombre[0];
         n960INT_VELRANEXNombre = T001713_n960INT_VELRANEXNombre[0];
         A962INT_VELRANEXEmpresa = T001713_A962INT_VELRANEXEmpresa[0];
         n962INT_VELRANEXEmpresa = T001713_n962INT_VELRANEXEmpresa[0];
         A417INT_Nombres = T001713_A417INT_Nombres[0];
         n417INT_Nombres = T001713_n417INT_Nombres[0];
         A546INT_ClienteNORA = T001713_A546INT_ClienteNORA[0];
         n546INT_ClienteNORA = T001713_n546INT_ClienteNORA[0];
         A418INT_Apellidos = T001713_A418INT_Apellidos[0];
         n418INT_Apellidos = T001713_n418INT_Apellidos[0];
         A419INT_NombreEmpresa = T001713_A419INT_NombreEmpresa[0];
         n419INT_NombreEmpresa = T001713_n419INT_NombreEmpresa[0];
         // The cursor is closed before the values are published. CloseOpenCursors closes cursor 11
         // again during cleanup.
         pr_default.close(11);
         dynload_actions( ) ;
         // These six attribute names match the output parameters declared for VALID_INT_RUT, so
         // renaming one here requires the same change in InitializeDynEvents.
         AssignAttri("", false, "A960INT_VELRANEXNombre", A960INT_VELRANEXNombre);
         AssignAttri("", false, "A962INT_VELRANEXEmpresa", A962INT_VELRANEXEmpresa);
         AssignAttri("", false, "A417INT_Nombres", A417INT_Nombres);
         // Only the ClienteNORA value is right-trimmed before it is sent to the client.
         AssignAttri("", false, "A546INT_ClienteNORA", StringUtil.RTrim( A546INT_ClienteNORA));
         AssignAttri("", false, "A418INT_Apellidos", A418INT_Apellidos);
         AssignAttri("", false, "A419INT_NombreEmpresa", A419INT_NombreEmpresa);
      }

      /// <summary>
      /// Returning true lets the events declared below be dispatched through Ajax requests.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      public override void InitializeDynEvents( )
      {
         // Each event is declared by two calls on the same key. The first call gives the handler
         // and the input parameters, and the second appends the output list and closes the brace,
         // so both calls are needed for one complete descriptor. Each input entry maps a page
         // variable (av) to a form field (fld) with its picture mask (pic).
         setEventMetadata("ENTER","{handler:'UserMainFullajax',iparms:[{postForm:true},{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV7tbCountry',fld:'vTBCOUNTRY',pic:'@!',hsh:true},{av:'AV8VELRANEXGrupoID',fld:'vCCSGRUPOID',pic:'',hsh:true},{av:'AV9VELRANEXCodigo',fld:'vCCSCODIGO',pic:'ZZZZZ9',hsh:true},{av:'AV29INT_Agente',fld:'vINT_AGENTE',pic:'ZZZZZ9',hsh:true},{av:'AV10INT_TipoDocto',fld:'vINT_TIPODOCTO',pic:'',hsh:true},{av:'AV11INT_Numero',fld:'vINT_NUMERO',pic:'',hsh:true},{av:'AV12INT_Rut',fld:'vINT_RUT',pic:'',hsh:true},{av:'AV28INT_ALL_Linea',fld:'vINT_ALL_LINEA',pic:'ZZZ9',hsh:true}]");
         setEventMetadata("ENTER",",oparms:[]}");
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV16TrnContext',fld:'vTRNCONTEXT',pic:'',hsh:true},{av:'AV7tbCountry',fld:'vTBCOUNTRY',pic:'@!',hsh:true},{av:'AV8VELRANEXGrupoID',fld:'vCCSGRUPOID',pic:'',hsh:true},{av:'AV9VELRANEXCodigo',fld:'vCCSCODIGO',pic:'ZZZZZ9',hsh:true},{av:'AV29INT_Agente',fld:'vINT_AGENTE',pic:'ZZZZZ9',hsh:true},{av:'AV10INT_TipoDocto',fld:'vINT_TIPODOCTO',pic:'',hsh:true},{av:'AV11INT_Numero',fld:'vINT_NUMERO',pic:'',hsh:true},{av:'AV12INT_Rut',fld:'vINT_RUT',pic:'',hsh:true},{av:'AV28INT_ALL_Linea',fld:'vINT_ALL_LINEA',pic:'ZZZ9',hsh:true},{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'A950INT_ALL_Codigo',fld:'INT_ALL_CODIGO',pic:''},{av:'A951INT_ALL_Descripcion',fld:'INT_ALL_DESCRIPCION',pic:'@!'},{av:'A952INT_ALL_Cantidad',fld:'INT_ALL_CANTIDAD',pic:'ZZZ9.99'},{av:'A953INT_ALL_Precio',fld:'INT_ALL_PRECIO',pic:'ZZZZZZZZ9.99'},{av:'A954INT_ALL_Descuento',fld:'INT_ALL_DESCUENTO',pic:'ZZZZZZZZ9.99'},{av:'A955INT_ALL_Total',fld:'INT_ALL_TOTAL',pic:'ZZZZZZZZ9.99'},{av:'A956INT_ALL_TipoRepuesto',fld:'INT_ALL_TIPOREPUESTO',pic:''},{av:'A957INT_ALL_Servicio',fld:'INT_ALL_SERVICIO',pic:''},{av:'A958INT_ALL_Asesor',fld:'INT_ALL_ASESOR',pic:''},{av:'A959INT_ALL_Mecanico',fld:'INT_ALL_MECANICO',pic:''}]");
         setEventMetadata("REFRESH",",oparms:[]}");
         setEventMetadata("AFTER TRN","{handler:'E12172',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV16TrnContext',fld:'vTRNCONTEXT',pic:'',hsh:true}]");
         setEventMetadata("AFTER TRN",",oparms:[]}");
         // These validation events declare empty input and output lists, so the client sends and
         // receives no field values for them.
         setEventMetadata("VALID_TBCOUNTRY","{handler:'Valid_Tbcountry',iparms:[]");
         setEventMetadata("VALID_TBCOUNTRY",",oparms:[]}");
         setEventMetadata("VALID_CCSGRUPOID","{handler:'Valid_Ccsgrupoid',iparms:[]");
         setEventMetadata("VALID_CCSGRUPOID",",oparms:[]}");
         setEventMetadata("VALID_CCSCODIGO","{handler:'Valid_Ccscodigo',iparms:[]");
         setEventMetadata("VALID_CCSCODIGO",",oparms:[]}");
         setEventMetadata("VALID_INT_AGENTE","{handler:'Valid_Int_agente',iparms:[]");
         setEventMetadata("VALID_INT_AGENTE",",oparms:[]}");
         setEventMetadata("VALID_INT_TIPODOCTO","{handler:'Valid_Int_tipodocto',iparms:[]");
         setEventMetadata("VALID_INT_TIPODOCTO",",oparms:[]}");
         setEventMetadata("VALID_INT_NUMERO","{handler:'Valid_Int_numero',iparms:[]");
         setEventMetadata("VALID_INT_NUMERO",",oparms:[]}");
         // For this event, the seven key fields and the six descriptive fields go in, and the same
         // six descriptive fields come back, which is the set that Valid_Int_rut fills.
         setEventMetadata("VALID_INT_RUT","{handler:'Valid_Int_rut',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'A2VELRANEXGrupoID',fld:'CCSGRUPOID',pic:''},{av:'A3VELRANEXCodigo',fld:'CCSCODIGO',pic:'ZZZZZ9'},{av:'A968INT_Agente',fld:'INT_AGENTE',pic:'ZZZZZ9'},{av:'A544INT_TipoDocto',fld:'INT_TIPODOCTO',pic:''},{av:'A416INT_Numero',fld:'INT_NUMERO',pic:''},{av:'A545INT_Rut',fld:'INT_RUT',pic:''},{av:'A960INT_VELRANEXNombre',fld:'INT_CCSNOMBRE',pic:''},{av:'A962INT_VELRANEXEmpresa',fld:'INT_CCSEMPRESA',pic:''},{av:'A417INT_Nombres',fld:'INT_NOMBRES',pic:''},{av:'A546INT_ClienteNORA',fld:'INT_CLIENTENORA',pic:''},{av:'A418INT_Apellidos',fld:'INT_APELLIDOS',pic:''},{av:'A419INT_NombreEmpresa',fld:'INT_NOMBREEMPRESA',pic:'@!'}]");
         setEventMetadata("VALID_INT_RUT",",oparms:[{av:'A960INT_VELRANEXNombre',fld:'INT_CCSNOMBRE',pic:''},{av:'A962INT_VELRANEXEmpresa',fld:'INT_CCSEMPRESA',pic:''},{av:'A417INT_Nombres',fld:'INT_NOMBRES',pic:''},{av:'A546INT_ClienteNORA',fld:'INT_CLIENTENORA',pic:''},{av:'A418INT_Apellidos',fld:'INT_APELLIDOS',pic:''},{av:'A419INT_NombreEmpresa',fld:'INT_NOMBREEMPRESA',pic:'@!'}]}");
         setEventMetadata("VALID_INT_ALL_LINEA","{handler:'Valid_Int_all_linea',iparms:[]");
         setEventMetadata("VALID_INT_ALL_LINEA",",oparms:[]}");
      }

      public override void cleanup( )
      {
         // Output is flushed before the cursors are closed. The connections themselves are closed
         // only when this object is the main program.
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Cursor 11 is the lookup used by Valid_Int_rut. Closing a cursor that already closed there
      /// happens routinely during cleanup.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
         pr_default.close(11);
      }

   }

}
