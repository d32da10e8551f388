/*
 * Prepares a transaction web page over a mail-account record and its recipient lines, and declares
 * zero-cursor helpers for three extra data stores. initialize sets every scalar field to an empty
 * default, allocates one-element output buffers for each database cursor, and then builds one
 * DataStoreProvider per store. The provider for the default store takes those buffers in a fixed
 * positional table, so later cursor reads land in the same arrays this method created. The helper
 * classes give their store name, define no cursors, and copy no results. initialize must run
 * before any code reads these fields or executes a cursor.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs.wwpbaseobjects;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class pritavio : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs in a fixed order: scalar defaults first, then the cursor buffers, then the providers
      /// that capture references to those buffers, and finally the current date and time. Moving a
      /// buffer allocation below the pr_default construction would leave the provider holding a
      /// null slot for that buffer.
      /// </summary>
      public override void initialize( )
      {
         // Strings start as "" rather than null, so later concatenation, comparison or rendering
         // of any field sees an empty value instead of throwing.
         sPrefix = "";
         wcpOGx_mode = "";
         Z1151CorreosUsuario = "";
         Z323CorreosDescripcion = "";
         Z1130CorreosServidor = "";
         Z1138CorreosUser = "";
         Z1134CorreosPassword = "";
         Z1133CorreosDeName = "";
         Z1132CorreosDeMail = "";
         Z1135CorreosPath = "";
         Z1139CorreosAsunto = "";
         // DateTime.MinValue serves as the empty date here and for the other date fields below. No
         // null DateTime is used.
         Z1152CorreosFecha = DateTime.MinValue;
         Z1153CorreosHora = "";
         Z1124CorreosLineaUser = "";
         Z1144CorreosLineaPara = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // The page form, the tab panel control and the two rich-text user controls below are
         // created here once per initialize. Each later rendering step writes into these same
         // instances.
         Form = new GXWebForm();
         GX_FocusControl = "";
         ClassString = "";
         StyleString = "";
         ucGxuitabspanel_opciones = new GXUserControl();
         lblBasicos_title_Jsonclick = "";
         TempTags = "";
         A323CorreosDescripcion = "";
         A1130CorreosServidor = "";
         A1138CorreosUser = "";
         A1134CorreosPassword = "";
         A1133CorreosDeName = "";
         A1132CorreosDeMail = "";
         A1135CorreosPath = "";
         A1139CorreosAsunto = "";
         lblCuerpo_title_Jsonclick = "";
         ucCorreosbody = new GXUserControl();
         CorreosBody = "";
         lblPie_title_Jsonclick = "";
         ucCorreospie = new GXUserControl();
         CorreosPie = "";
         lblCopias_title_Jsonclick = "";
         bttBtntrn_enter_Jsonclick = "";
         bttBtntrn_cancel_Jsonclick = "";
         bttBtntrn_delete_Jsonclick = "";
         // The recipients grid container is built with the request context, unlike the plain user
         // controls, so it can reach the context when it renders.
         Gridlevel_destinatariosContainer = new GXWebGrid( context);
         sMode114 = "";
         sStyleString = "";
         A1151CorreosUsuario = "";
         A1152CorreosFecha = DateTime.MinValue;
         A1153CorreosHora = "";
         Gx_date = DateTime.MinValue;
         Gx_time = "";
         A1140CorreosBody = "";
         A1141CorreosPie = "";
         // The Correosbody_ and Correospie_ groups mirror each other property for property. Both
         // editors start with every setting empty.
         Correosbody_Objectcall = "";
         Correosbody_Class = "";
         Correosbody_Width = "";
         Correosbody_Height = "";
         Correosbody_Skin = "";
         Correosbody_Toolbar = "";
         Correosbody_Customtoolbar = "";
         Correosbody_Customconfiguration = "";
         Correosbody_Buttonpressedid = "";
         Correosbody_Captionvalue = "";
         Correosbody_Coltitle = "";
         Correosbody_Coltitlefont = "";
         Correospie_Objectcall = "";
         Correospie_Class = "";
         Correospie_Width = "";
         Correospie_Height = "";
         Correospie_Skin = "";
         Correospie_Toolbar = "";
         Correospie_Customtoolbar = "";
         Correospie_Customconfiguration = "";
         Correospie_Buttonpressedid = "";
         Correospie_Captionvalue = "";
         Correospie_Coltitle = "";
         Correospie_Coltitlefont = "";
         Gxuitabspanel_opciones_Objectcall = "";
         Gxuitabspanel_opciones_Activepagecontrolname = "";
         forbiddenHiddens = new PrireNor();
         hsh = "";
         sMode113 = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         GXCCtl = "";
         A1124CorreosLineaUser = "";
         A1144CorreosLineaPara = "";
         // Both context objects and the web session come from the current context. Anything stored
         // through AV12WebSession therefore lives for that user's session, not for this page
         // instance.
         AV8WWPContext = new SdtWWPContext(context);
         AV11TrnContext = new SdtWWPTransactionContext(context);
         AV12WebSession = context.GetSession();
         Z1140CorreosBody = "";
         Z1141CorreosPie = "";
         // Each cursor buffer is a one-element array, so a fetch holds one row at a time. Each
         // value buffer is followed by a bool buffer of the same stem prefixed with n, and both
         // start at false. T001G4, T001G5 and T001G6 share the same 37-slot layout: the short
         // code, then 18 value/flag pairs.
         T001G6_A324CorreosCodigo = new short[1] ;
         T001G6_A1151CorreosUsuario = new string[] {""} ;
         T001G6_n1151CorreosUsuario = new bool[] {false} ;
         T001G6_A323CorreosDescripcion = new string[] {""} ;
         T001G6_n323CorreosDescripcion = new bool[] {false} ;
         T001G6_A1130CorreosServidor = new string[] {""} ;
         T001G6_n1130CorreosServidor = new bool[] {false} ;
         T001G6_A1136CorreosPort = new int[1] ;
         T001G6_n1136CorreosPort = new bool[] {false} ;
         T001G6_A1138CorreosUser = new string[] {""} ;
         T001G6_n1138CorreosUser = new bool[] {false} ;
         T001G6_A1134CorreosPassword = new string[] {""} ;
         T001G6_n1134CorreosPassword = new bool[] {false} ;
         T001G6_A1131CorreosAutentificacion = new short[1] ;
         T001G6_n1131CorreosAutentificacion = new bool[] {false} ;
         T001G6_A1137CorreosSecurity = new short[1] ;
         T001G6_n1137CorreosSecurity = new bool[] {false} ;
         T001G6_A1133CorreosDeName = new string[] {""} ;
         T001G6_n1133CorreosDeName = new bool[] {false} ;
         T001G6_A1132CorreosDeMail = new string[] {""} ;
         T001G6_n1132CorreosDeMail = new bool[] {false} ;
         T001G6_A1129CorreosEstado = new short[1] ;
         T001G6_n1129CorreosEstado = new bool[] {false} ;
         T001G6_A1135CorreosPath = new string[] {""} ;
         T001G6_n1135CorreosPath = new bool[] {false} ;
         T001G6_A1139CorreosAsunto = new string[] {""} ;
         T001G6_n1139CorreosAsunto = new bool[] {false} ;
         T001G6_A1140CorreosBody = new string[] {""} ;
         T001G6_n1140CorreosBody = new bool[] {false} ;
         T001G6_A1141CorreosPie = new string[] {""} ;
         T001G6_n1141CorreosPie = new bool[] {false} ;
         T001G6_A1142CorreosActivo = new short[1] ;
         T001G6_n1142CorreosActivo = new bool[] {false} ;
         T001G6_A1152CorreosFecha = new DateTime[] {DateTime.MinValue} ;
         T001G6_n1152CorreosFecha = new bool[] {false} ;
         T001G6_A1153CorreosHora = new string[] {""} ;
         T001G6_n1153CorreosHora = new bool[] {false} ;
         // T001G7, T001G8, T001G9 and T001G13 return only the short code column, so each gets a
         // single buffer.
         T001G7_A324CorreosCodigo = new short[1] ;
         T001G5_A324CorreosCodigo = new short[1] ;
         T001G5_A1151CorreosUsuario = new string[] {""} ;
         T001G5_n1151CorreosUsuario = new bool[] {false} ;
         T001G5_A323CorreosDescripcion = new string[] {""} ;
         T001G5_n323CorreosDescripcion = new bool[] {false} ;
         T001G5_A1130CorreosServidor = new string[] {""} ;
         T001G5_n1130CorreosServidor = new bool[] {false} ;
         T001G5_A1136CorreosPort = new int[1] ;
         T001G5_n1136CorreosPort = new bool[] {false} ;
         T001G5_A1138CorreosUser = new string[] {""} ;
         T001G5_n1138CorreosUser = new bool[] {false} ;
         T001G5_A1134CorreosPassword = new string[] {""} ;
         T001G5_n1134CorreosPassword = new bool[] {false} ;
         T001G5_A1131CorreosAutentificacion = new short[1] ;
         T001G5_n1131CorreosAutentificacion = new bool[] {false} ;
         T001G5_A1137CorreosSecurity = new short[1] ;
         T001G5_n1137CorreosSecurity = new bool[] {false} ;
         T001G5_A1133CorreosDeName = new string[] {""} ;
         T001G5_n1133CorreosDeName = new bool[] {false} ;
         T001G5_A1132CorreosDeMail = new string[] {""} ;
         T001G5_n1132CorreosDeMail = new bool[] {false} ;
         T001G5_A1129CorreosEstado = new short[1] ;
         T001G5_n1129CorreosEstado = new bool[] {false} ;
         T001G5_A1135CorreosPath = new string[] {""} ;
         T001G5_n1135CorreosPath = new bool[] {false} ;
         T001G5_A1139CorreosAsunto = new string[] {""} ;
         T001G5_n1139CorreosAsunto = new bool[] {false} ;
         T001G5_A1140CorreosBody = new string[] {""} ;
         T001G5_n1140CorreosBody = new bool[] {false} ;
         T001G5_A1141CorreosPie = new string[] {""} ;
         T001G5_n1141CorreosPie = new bool[] {false} ;
         T001G5_A1142CorreosActivo = new short[1] ;
         T001G5_n1142CorreosActivo = new bool[] {false} ;
         T001G5_A1152CorreosFecha = new DateTime[] {DateTime.MinValue} ;
         T001G5_n1152CorreosFecha = new bool[] {false} ;
         T001G5_A1153CorreosHora = new string[] {""} ;
         T001G5_n1153CorreosHora = new bool[] {false} ;
         T001G8_A324CorreosCodigo = new short[1] ;
         T001G9_A324CorreosCodigo = new short[1] ;
         T001G4_A324CorreosCodigo = new short[1] ;
         T001G4_A1151CorreosUsuario = new string[] {""} ;
         T001G4_n1151CorreosUsuario = new bool[] {false} ;
         T001G4_A323CorreosDescripcion = new string[] {""} ;
         T001G4_n323CorreosDescripcion = new bool[] {false} ;
         T001G4_A1130CorreosServidor = new string[] {""} ;
         T001G4_n1130CorreosServidor = new bool[] {false} ;
         T001G4_A1136CorreosPort = new int[1] ;
         T001G4_n1136CorreosPort = new bool[] {false} ;
         T001G4_A1138CorreosUser = new string[] {""} ;
         T001G4_n1138CorreosUser = new bool[] {false} ;
         T001G4_A1134CorreosPassword = new string[] {""} ;
         T001G4_n1134CorreosPassword = new bool[] {false} ;
         T001G4_A1131CorreosAutentificacion = new short[1] ;
         T001G4_n1131CorreosAutentificacion = new bool[] {false} ;
         T001G4_A1137CorreosSecurity = new short[1] ;
         T001G4_n1137CorreosSecurity = new bool[] {false} ;
         T001G4_A1133CorreosDeName = new string[] {""} ;
         T001G4_n1133CorreosDeName = new bool[] {false} ;
         T001G4_A1132CorreosDeMail = new string[] {""} ;
         T001G4_n1132CorreosDeMail = new bool[] {false} ;
         T001G4_A1129CorreosEstado = new short[1] ;
         T001G4_n1129CorreosEstado = new bool[] {false} ;
         T001G4_A1135CorreosPath = new string[] {""} ;
         T001G4_n1135CorreosPath = new bool[] {false} ;
         T001G4_A1139CorreosAsunto = new string[] {""} ;
         T001G4_n1139CorreosAsunto = new bool[] {false} ;
         T001G4_A1140CorreosBody = new string[] {""} ;
         T001G4_n1140CorreosBody = new bool[] {false} ;
         T001G4_A1141CorreosPie = new string[] {""} ;
         T001G4_n1141CorreosPie = new bool[] {false} ;
         T001G4_A1142CorreosActivo = new short[1] ;
         T001G4_n1142CorreosActivo = new bool[] {false} ;
         T001G4_A1152CorreosFecha = new DateTime[] {DateTime.MinValue} ;
         T001G4_n1152CorreosFecha = new bool[] {false} ;
         T001G4_A1153CorreosHora = new string[] {""} ;
         T001G4_n1153CorreosHora = new bool[] {false} ;
         T001G13_A324CorreosCodigo = new short[1] ;
         T001G14_A324CorreosCodigo = new short[1] ;
         // T001G14, T001G3 and T001G2 return the code, the line user and the line-para value with
         // its flag. T001G15 and T001G19 return only the first two columns.
         T001G14_A1124CorreosLineaUser = new string[] {""} ;
         T001G14_A1144CorreosLineaPara = new string[] {""} ;
         T001G14_n1144CorreosLineaPara = new bool[] {false} ;
         T001G15_A324CorreosCodigo = new short[1] ;
         T001G15_A1124CorreosLineaUser = new string[] {""} ;
         T001G3_A324CorreosCodigo = new short[1] ;
         T001G3_A1124CorreosLineaUser = new string[] {""} ;
         T001G3_A1144CorreosLineaPara = new string[] {""} ;
         T001G3_n1144CorreosLineaPara = new bool[] {false} ;
         T001G2_A324CorreosCodigo = new short[1] ;
         T001G2_A1124CorreosLineaUser = new string[] {""} ;
         T001G2_A1144CorreosLineaPara = new string[] {""} ;
         T001G2_n1144CorreosLineaPara = new bool[] {false} ;
         T001G19_A324CorreosCodigo = new short[1] ;
         T001G19_A1124CorreosLineaUser = new string[] {""} ;
         // A single reusable row and a single column object for the recipients grid are allocated
         // here.
         Gridlevel_destinatariosRow = new GXWebRow();
         subGridlevel_destinatarios_Linesclass = "";
         ROClassString = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         i1151CorreosUsuario = "";
         Gridlevel_destinatariosColumn = new GXWebColumn();
         // SYTAVIA, AZURE, ACTA and GAM each get an empty buffer table, matching helpers that
         // declare no output buffers.
         pr_sytavia = new DataStoreProvider(context, new pritavio__sytavia(),
            new Object[][]{
            }
         );
         pr_azure = new DataStoreProvider(context, new pritavio__azure(),
            new Object[][]{
            }
         );
         pr_acta = new DataStoreProvider(context, new pritavio__acta(),
            new Object[][]{
            }
         );
         pr_gam = new DataStoreProvider(context, new pritavio__gam(),
            new Object[][]{
            }
         );
         // The buffer table is positional: entry n holds the output arrays for the helper's n-th
         // cursor, in column order. The T001G numbers run in sequence from index 0, so T001G2 is
         // at 0, T001G6 at 4 and T001G13 at 11 (2 + 9 = 13). T001G19 is at 17, giving 18 entries
         // in total. The empty entries at 8–10 and 14–16 stand for statements that fetch no
         // columns. Inserting, dropping or reordering an entry, or a buffer within an entry,
         // shifts every later read into the wrong arrays.
         pr_default = new DataStoreProvider(context, new pritavio__default(),
            new Object[][]{
                new Object[]{
               T001G2_A324CorreosCodigo, T001G2_A1124CorreosLineaUser, T001G2_A1144CorreosLineaPara, T001G2_n1144CorreosLineaPara
               }
               , new Object[]{
               T001G3_A324CorreosCodigo, T001G3_A1124CorreosLineaUser, T001G3_A1144CorreosLineaPara, T001G3_n1144CorreosLineaPara
               }
               , new Object[]{
               T001G4_A324CorreosCodigo, T001G4_A1151CorreosUsuario, T001G4_n1151CorreosUsuario, T001G4_A323CorreosDescripcion, T001G4_n323CorreosDescripcion, T001G4_A1130CorreosServidor, T001G4_n1130CorreosServidor, T001G4_A1136CorreosPort, T001G4_n1136CorreosPort, T001G4_A1138CorreosUser,
               T001G4_n1138CorreosUser, T001G4_A1134CorreosPassword, T001G4_n1134CorreosPassword, T001G4_A1131CorreosAutentificacion, T001G4_n1131CorreosAutentificacion, T001G4_A1137CorreosSecurity, T001G4_n1137CorreosSecurity, T001G4_A1133CorreosDeName, T001G4_n1133CorreosDeName, T001G4_A1132CorreosDeMail,
               T001G4_n1132CorreosDeMail, T001G4_A1129CorreosEstado, T001G4_n1129CorreosEstado, T001G4_A1135CorreosPath, T001G4_n1135CorreosPath, T001G4_A1139CorreosAsunto, T001G4_n1139CorreosAsunto, T001G4_A1140CorreosBody, T001G4_n1140CorreosBody, T001G4_A1141CorreosPie,
               T001G4_n1141CorreosPie, T001G4_A1142CorreosActivo, T001G4_n1142CorreosActivo, T001G4_A1152CorreosFecha, T001G4_n1152CorreosFecha, T001G4_A1153CorreosHora, T001G4_n1153CorreosHora
               }
               , new Object[]{
               T001G5_A324CorreosCodigo, T001G5_A1151CorreosUsuario, T001G5_n1151CorreosUsuario, T001G5_A323CorreosDescripcion, T001G5_n323CorreosDescripcion, T001G5_A1130CorreosServidor, T001G5_n1130CorreosServidor, T001G5_A1136CorreosPort, T001G5_n1136CorreosPort, T001G5_A1138CorreosUser,
               T001G5_n1138CorreosUser, T001G5_A1134CorreosPassword, T001G5_n1134CorreosPassword, T001G5_A1131CorreosAutentificacion, T001G5_n1131CorreosAutentificacion, T001G5_A1137CorreosSecurity, T001G5_n1137CorreosSecurity, T001G5_A1133CorreosDeName, T001G5_n1133CorreosDeName, T001G5_A1132CorreosDeMail,
               T001G5_n1132CorreosDeMail, T001G5_A1129CorreosEstado, T001G5_n1129CorreosEstado, T001G5_A1135CorreosPath, T001G5_n1135CorreosPath, T001G5_A1139CorreosAsunto, T001G5_n1139CorreosAsunto, T001G5_A1140CorreosBody, T001G5_n1140CorreosBody, T001G5_A1141CorreosPie,
               T001G5_n1141CorreosPie, T001G5_A1142CorreosActivo, T001G5_n1142CorreosActivo, T001G5_A1152CorreosFecha, T001G5_n1152CorreosFecha, T001G5_A1153CorreosHora, T001G5_n1153CorreosHora
               }
               , new Object[]{
               T001G6_A324CorreosCodigo, T001G6_A1151CorreosUsuario, T001G6_n1151CorreosUsuario, T001G6_A323CorreosDescripcion, T001G6_n323CorreosDescripcion, T001G6_A1130CorreosServidor, T001G6_n1130CorreosServidor, T001G6_A1136CorreosPort, T001G6_n1136CorreosPort, T001G6_A1138CorreosUser,
               T001G6_n1138CorreosUser, T001G6_A1134CorreosPassword, T001G6_n1134CorreosPassword, T001G6_A1131CorreosAutentificacion, T001G6_n1131CorreosAutentificacion, T001G6_A1137CorreosSecurity, T001G6_n1137CorreosSecurity, T001G6_A1133CorreosDeName, T001G6_n1133CorreosDeName, T001G6_A1132CorreosDeMail,
               T001G6_n1132CorreosDeMail, T001G6_A1129CorreosEstado, T001G6_n1129CorreosEstado, T001G6_A1135CorreosPath, T001G6_n1135CorreosPath, T001G6_A1139CorreosAsunto, T001G6_n1139CorreosAsunto, T001G6_A1140CorreosBody, T001G6_n1140CorreosBody, T001G6_A1141CorreosPie,
               T001G6_n1141CorreosPie, T001G6_A1142CorreosActivo, T001G6_n1142CorreosActivo, T001G6_A1152CorreosFecha, T001G6_n1152CorreosFecha, T001G6_A1153CorreosHora, T001G6_n1153CorreosHora
               }
               , new Object[]{
               T001G7_A324CorreosCodigo
               }
               , new Object[]{
               T001G8_A324CorreosCodigo
               }
               , new Object[]{
               T001G9_A324CorreosCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[]{
               T001G13_A324CorreosCodigo
               }
               , new Object[]{
               T001G14_A324CorreosCodigo, T001G14_A1124CorreosLineaUser, T001G14_A1144CorreosLineaPara, T001G14_n1144CorreosLineaPara
               }
               , new Object[]{
               T001G15_A324CorreosCodigo, T001G15_A1124CorreosLineaUser
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[]{
               T001G19_A324CorreosCodigo, T001G19_A1124CorreosLineaUser
               }
            }
         );
         // The Z, A and i copies of CorreosActivo all start at 0. The shared flag
         // n1142CorreosActivo ends up false, whichever assignment runs last.
         Z1142CorreosActivo = 0;
         n1142CorreosActivo = false;
         A1142CorreosActivo = 0;
         n1142CorreosActivo = false;
         i1142CorreosActivo = 0;
         n1142CorreosActivo = false;
         // These two lines override the "" and MinValue set earlier for Gx_time and Gx_date. Both
         // fields hold the moment initialize ran, not the moment they are later read. For example,
         // a page initialized just before midnight keeps the earlier date.
         Gx_time = context.localUtil.Time( );
         Gx_date = DateTimeUtil.Today( context);
      }

   }

   /// <summary>
   /// Helper for the SYTAVIA data store. It defines no cursors, so getCursors returns an empty
   /// array and getResults has nothing to copy.
   /// </summary>
   public class pritavio__sytavia : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The static field is shared by every instance of this helper across requests. It stays null
      /// until the first cursorDefinitions call.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;

      /// <summary>
      /// cursorDefinitions runs first so def is set on the first call. The returned array is new on
      /// each call, does not come from def, and has length 0, so the provider has no cursor to
      /// execute.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {};
      }

      private void cursorDefinitions( )
      {
         // Only the first call allocates the zero-length definition array. Every later call finds
         // it non-null and skips the allocation.
         if ( def == null )
         {
            def = new GeneXus.Data.NTier.ADO.CursorDef[0];
         }
      }

     /// <summary>
     /// With zero cursors there is no cursor number for which a column must be copied into buf, so
     /// the body is empty. Any call leaves buf unchanged.
     /// </summary>
     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
     }


      /// <summary>
      /// The returned name identifies which configured data store this helper serves. The providers
      /// built in initialize pair it with their own buffer table.
      /// </summary>
      public override String getDataStoreName( )
      {
         return "SYTAVIA";
      }

   }

   /// <summary>
   /// Helper for the AZURE data store, with the same zero-cursor layout as the SYTAVIA helper.
   /// </summary>
   public class pritavio__azure : DataStoreHelperBase, IDataStoreHelper
   {
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;

      /// <summary>
      /// Same contract as the SYTAVIA helper: definitions are prepared lazily and an empty cursor
      /// array is returned.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {};
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new GeneXus.Data.NTier.ADO.CursorDef[0];
         }
      }

     /// <summary>
     /// No columns are ever copied, because no cursor exists to produce them.
     /// </summary>
     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
     }


      /// <summary>
      /// Only this name and the class identity distinguish this helper from the SYTAVIA and ACTA
      /// ones.
      /// </summary>
      public override String getDataStoreName( )
      {
         return "AZURE";
      }

   }

   /// <summary>
   /// Helper for the ACTA data store. Like the other two shown here, it declares no cursors, so its
   /// provider in initialize receives an empty buffer table.
   /// </summary>
   public class pritavio__acta : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The definition array is static, so one zero-length instance is shared by every
      /// pritavio__acta object once created.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;

      /// <summary>
      /// cursorDefinitions is called for its side effect on def. The result returned is a fresh
      /// empty cursor array.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {};
      }

      /// <summary>
      /// Allocates the zero-length definition array only while def is still null. Later calls
      /// return without doing anything.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new GeneXus.Data.NTier.ADO.CursorDef[0];
         }
      }

     /// <summary>
     /// The body is empty because no cursor exists for this store. buf is left unchanged for any
     /// cursor argument.
     /// </summary>
     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
     }


      /// <summary>
      /// The returned name identifies which configured data store this helper serves.
      /// </summary>
      public override String getDataStoreName( )
      {
         return "ACTA";
      }

   }

}
