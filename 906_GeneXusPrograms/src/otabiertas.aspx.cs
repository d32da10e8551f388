/*
 * Resets every field of the otabiertas page to a start value and hands its row buffers to the data
 * store providers. initialize sets each string field shown to an empty string and each date field
 * to DateTime.MinValue. It also builds fresh form, user control, context and session objects. It
 * then allocates one-element arrays for the T001R2 through T001R11 buffer sets, along with the
 * bool arrays paired with most columns, and passes them in a fixed order to pr_default, while four
 * other providers are built with no buffers at all. The nested Object arrays capture references to
 * the buffer arrays as they are when each provider is built, so the arrays have to be allocated
 * first, and reassigning a buffer field afterwards would leave the provider holding the earlier
 * array.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Notifications;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.WebControls;
using GeneXus.Security;
using GeneXus.Web.Security;
using GeneXus.Programs;
using GeneXus.Programs.wwpbaseobjects;
namespace GeneXus.Programs
{
   public partial class otabiertas : GXDataArea
   {
      /// <summary>
      /// Overrides the base page's initialize hook. Each assignment replaces a possibly null field
      /// with a usable default, so none of the fields touched here is left null. Calling it again
      /// discards the objects built by the previous call and creates new ones.
      /// </summary>
      public override void initialize( )
      {
         // sPrefix and the wcpO-prefixed fields start as empty strings, the same default used for
         // every string field in this method.
         sPrefix = "";
         wcpOGx_mode = "";
         wcpOAV8OTAgente = "";
         wcpOAV9OTNumero = "";
         // The Z-prefixed fields match the A-prefixed fields set further down one for one, with
         // the same defaults. Neither list includes OTHDL or OTKilometraje, which only appear in
         // the buffer arrays.
         Z1381OTAgente = "";
         Z1382OTNumero = "";
         // Date fields take DateTime.MinValue as their start value, since DateTime is a value type
         // and cannot be left empty the way the strings are.
         Z1383OTFechaEnvio = DateTime.MinValue;
         Z1384OTFechaIngreso = DateTime.MinValue;
         Z1385OTNombreTaller = "";
         Z1386OTMarca = "";
         Z1387OTVIN = "";
         Z1388OTPatente = "";
         Z1390OTTipo = "";
         Z1391OTRutCliente = "";
         Z1404OTNombreCliente = "";
         Z1392OTNombreAsesor = "";
         Z1393OT_TGT_AaK = DateTime.MinValue;
         Z1394OT_TGT_Motor = "";
         Z1395OT_TGT_Modelo = "";
         Z1396OT_TGT_CodigoModelo = "";
         Z1397OT_TGT_Color = "";
         Z1398OT_TGT_Comision = "";
         Z1399OT_TGT_Grupo = "";
         Z1400OT_TGT_Version = "";
         Z1401OT_TGT_VFABFAB = "";
         Z1402OT_FechaCarga = DateTime.MinValue;
         Z1403OT_HoraCarga = "";
         // Z2VELRANEXGrupoID is reset together with the OT fields; its A-prefixed counterpart is
         // reset later, after the button click strings.
         Z2VELRANEXGrupoID = "";
         // Command buffer, web parameter and key strings start empty, like the other string
         // fields.
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // Form and ucDvpanel_tableattributes are newly constructed on each call, so nothing held
         // on a previous instance carries over.
         Form = new GXWebForm();
         GX_FocusControl = "";
         ClassString = "";
         StyleString = "";
         ucDvpanel_tableattributes = new GXUserControl();
         TempTags = "";
         // The A-prefixed fields cover the same columns as the Z-prefixed set above, with
         // identical defaults.
         A1381OTAgente = "";
         A1382OTNumero = "";
         A1383OTFechaEnvio = DateTime.MinValue;
         A1384OTFechaIngreso = DateTime.MinValue;
         A1385OTNombreTaller = "";
         A1386OTMarca = "";
         A1387OTVIN = "";
         A1388OTPatente = "";
         A1390OTTipo = "";
         A1391OTRutCliente = "";
         A1404OTNombreCliente = "";
         A1392OTNombreAsesor = "";
         A1393OT_TGT_AaK = DateTime.MinValue;
         A1394OT_TGT_Motor = "";
         A1395OT_TGT_Modelo = "";
         A1396OT_TGT_CodigoModelo = "";
         A1397OT_TGT_Color = "";
         A1398OT_TGT_Comision = "";
         A1399OT_TGT_Grupo = "";
         A1400OT_TGT_Version = "";
         A1401OT_TGT_VFABFAB = "";
         A1402OT_FechaCarga = DateTime.MinValue;
         A1403OT_HoraCarga = "";
         // The click handler strings for the enter, cancel and delete buttons start empty.
         bttBtntrn_enter_Jsonclick = "";
         bttBtntrn_cancel_Jsonclick = "";
         bttBtntrn_delete_Jsonclick = "";
         // A2VELRANEXGrupoID is set apart from the other A-prefixed fields but takes the same
         // empty-string default.
         A2VELRANEXGrupoID = "";
         // The Dvpanel_tableattributes settings start as empty strings.
         Dvpanel_tableattributes_Objectcall = "";
         Dvpanel_tableattributes_Class = "";
         Dvpanel_tableattributes_Height = "";
         // forbiddenHiddens receives a fresh instance, so no state from an earlier call is kept.
         forbiddenHiddens = new PrireNor();
         hsh = "";
         // Mode and event strings start empty before any event is read.
         sMode129 = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         // AV10WWPContext and AV13TrnContext are constructed from the current context, and
         // AV14WebSession takes its session from that same context. These three lines therefore
         // require context to be available before initialize runs.
         AV10WWPContext = new SdtWWPContext(context);
         AV13TrnContext = new SdtWWPTransactionContext(context);
         AV14WebSession = context.GetSession();
         // T001R4 is one of three full-shape buffer sets, each holding 49 one-element arrays. The
         // int and long arrays start at 0, the string arrays at an empty string, the DateTime
         // arrays at DateTime.MinValue and the bool arrays at false.
         T001R4_A1380OTHDL = new int[1] ;
         // OTHDL, OTAgente and OTNumero are the three leading columns. None of them has a bool
         // partner, in this set or in any other set built here.
         T001R4_A1381OTAgente = new string[] {""} ;
         T001R4_A1382OTNumero = new string[] {""} ;
         T001R4_A1383OTFechaEnvio = new DateTime[] {DateTime.MinValue} ;
         // Each n-prefixed bool array directly follows the value array it pairs with. The provider
         // lists below keep the same adjacency, so adding a column means adding both arrays
         // together, in the same order, in both places.
         T001R4_n1383OTFechaEnvio = new bool[] {false} ;
         T001R4_A1384OTFechaIngreso = new DateTime[] {DateTime.MinValue} ;
         T001R4_n1384OTFechaIngreso = new bool[] {false} ;
         T001R4_A1385OTNombreTaller = new string[] {""} ;
         T001R4_n1385OTNombreTaller = new bool[] {false} ;
         T001R4_A1386OTMarca = new string[] {""} ;
         T001R4_n1386OTMarca = new bool[] {false} ;
         T001R4_A1387OTVIN = new string[] {""} ;
         T001R4_n1387OTVIN = new bool[] {false} ;
         T001R4_A1388OTPatente = new string[] {""} ;
         T001R4_n1388OTPatente = new bool[] {false} ;
         // OTKilometraje is the only column buffered as long. Its array starts at 0, just as
         // OTHDL's int array does.
         T001R4_A1389OTKilometraje = new long[1] ;
         T001R4_n1389OTKilometraje = new bool[] {false} ;
         T001R4_A1390OTTipo = new string[] {""} ;
         T001R4_n1390OTTipo = new bool[] {false} ;
         T001R4_A1391OTRutCliente = new string[] {""} ;
         T001R4_n1391OTRutCliente = new bool[] {false} ;
         T001R4_A1404OTNombreCliente = new string[] {""} ;
         T001R4_n1404OTNombreCliente = new bool[] {false} ;
         T001R4_A1392OTNombreAsesor = new string[] {""} ;
         T001R4_n1392OTNombreAsesor = new bool[] {false} ;
         T001R4_A1393OT_TGT_AaK = new DateTime[] {DateTime.MinValue} ;
         T001R4_n1393OT_TGT_AaK = new bool[] {false} ;
         T001R4_A1394OT_TGT_Motor = new string[] {""} ;
         T001R4_n1394OT_TGT_Motor = new bool[] {false} ;
         T001R4_A1395OT_TGT_Modelo = new string[] {""} ;
         T001R4_n1395OT_TGT_Modelo = new bool[] {false} ;
         T001R4_A1396OT_TGT_CodigoModelo = new string[] {""} ;
         T001R4_n1396OT_TGT_CodigoModelo = new bool[] {false} ;
         T001R4_A1397OT_TGT_Color = new string[] {""} ;
         T001R4_n1397OT_TGT_Color = new bool[] {false} ;
         T001R4_A1398OT_TGT_Comision = new string[] {""} ;
         T001R4_n1398OT_TGT_Comision = new bool[] {false} ;
         T001R4_A1399OT_TGT_Grupo = new string[] {""} ;
         T001R4_n1399OT_TGT_Grupo = new bool[] {false} ;
         T001R4_A1400OT_TGT_Version = new string[] {""} ;
         T001R4_n1400OT_TGT_Version = new bool[] {false} ;
         T001R4_A1401OT_TGT_VFABFAB = new string[] {""} ;
         T001R4_n1401OT_TGT_VFABFAB = new bool[] {false} ;
         T001R4_A1402OT_FechaCarga = new DateTime[] {DateTime.MinValue} ;
         T001R4_n1402OT_FechaCarga = new bool[] {false} ;
         T001R4_A1403OT_HoraCarga = new string[] {""} ;
         T001R4_n1403OT_HoraCarga = new bool[] {false} ;
         T001R4_A2VELRANEXGrupoID = new string[] {""} ;
         T001R4_n2VELRANEXGrupoID = new bool[] {false} ;
         // T001R5 holds only the three leading columns, with no bool arrays. T001R6, T001R7 and
         // T001R11 share this same three-column shape.
         T001R5_A1380OTHDL = new int[1] ;
         T001R5_A1381OTAgente = new string[] {""} ;
         T001R5_A1382OTNumero = new string[] {""} ;
         // T001R3 repeats the full 49-array shape of T001R4 column for column. Each set owns its
         // own arrays, so values written into one set never show up in another.
         T001R3_A1380OTHDL = new int[1] ;
         T001R3_A1381OTAgente = new string[] {""} ;
         T001R3_A1382OTNumero = new string[] {""} ;
         T001R3_A1383OTFechaEnvio = new DateTime[] {DateTime.MinValue} ;
         T001R3_n1383OTFechaEnvio = new bool[] {false} ;
         T001R3_A1384OTFechaIngreso = new DateTime[] {DateTime.MinValue} ;
         T001R3_n1384OTFechaIngreso = new bool[] {false} ;
         T001R3_A1385OTNombreTaller = new string[] {""} ;
         T001R3_n1385OTNombreTaller = new bool[] {false} ;
         T001R3_A1386OTMarca = new string[] {""} ;
         T001R3_n1386OTMarca = new bool[] {false} ;
         T001R3_A1387OTVIN = new string[] {""} ;
         T001R3_n1387OTVIN = new bool[] {false} ;
         T001R3_A1388OTPatente = new string[] {""} ;
         T001R3_n1388OTPatente = new bool[] {false} ;
         T001R3_A1389OTKilometraje = new long[1] ;
         T001R3_n1389OTKilometraje = new bool[] {false} ;
         T001R3_A1390OTTipo = new string[] {""} ;
         T001R3_n1390OTTipo = new bool[] {false} ;
         T001R3_A1391OTRutCliente = new string[] {""} ;
         T001R3_n1391OTRutCliente = new bool[] {false} ;
         T001R3_A1404OTNombreCliente = new string[] {""} ;
         T001R3_n1404OTNombreCliente = new bool[] {false} ;
         T001R3_A1392OTNombreAsesor = new string[] {""} ;
         T001R3_n1392OTNombreAsesor = new bool[] {false} ;
         T001R3_A1393OT_TGT_AaK = new DateTime[] {DateTime.MinValue} ;
         T001R3_n1393OT_TGT_AaK = new bool[] {false} ;
         T001R3_A1394OT_TGT_Motor = new string[] {""} ;
         T001R3_n1394OT_TGT_Motor = new bool[] {false} ;
         T001R3_A1395OT_TGT_Modelo = new string[] {""} ;
         T001R3_n1395OT_TGT_Modelo = new bool[] {false} ;
         T001R3_A1396OT_TGT_CodigoModelo = new string[] {""} ;
         T001R3_n1396OT_TGT_CodigoModelo = new bool[] {false} ;
         T001R3_A1397OT_TGT_Color = new string[] {""} ;
         T001R3_n1397OT_TGT_Color = new bool[] {false} ;
         T001R3_A1398OT_TGT_Comision = new string[] {""} ;
         T001R3_n1398OT_TGT_Comision = new bool[] {false} ;
         T001R3_A1399OT_TGT_Grupo = new string[] {""} ;
         T001R3_n1399OT_TGT_Grupo = new bool[] {false} ;
         T001R3_A1400OT_TGT_Version = new string[] {""} ;
         T001R3_n1400OT_TGT_Version = new bool[] {false} ;
         T001R3_A1401OT_TGT_VFABFAB = new string[] {""} ;
         T001R3_n1401OT_TGT_VFABFAB = new bool[] {false} ;
         T001R3_A1402OT_FechaCarga = new DateTime[] {DateTime.MinValue} ;
         T001R3_n1402OT_FechaCarga = new bool[] {false} ;
         T001R3_A1403OT_HoraCarga = new string[] {""} ;
         T001R3_n1403OT_HoraCarga = new bool[] {false} ;
         T001R3_A2VELRANEXGrupoID = new string[] {""} ;
         T001R3_n2VELRANEXGrupoID = new bool[] {false} ;
         // T001R6 has the same three-column shape as T001R5.
         T001R6_A1380OTHDL = new int[1] ;
         T001R6_A1381OTAgente = new string[] {""} ;
         T001R6_A1382OTNumero = new string[] {""} ;
         // T001R7 has the same three-column shape as T001R5.
         T001R7_A1380OTHDL = new int[1] ;
         T001R7_A1381OTAgente = new string[] {""} ;
         T001R7_A1382OTNumero = new string[] {""} ;
         // T001R2 is the third full-shape set. It is declared after T001R3 and T001R4 but takes
         // the first slot in the pr_default list below, so the order of declaration here does not
         // match the provider order.
         T001R2_A1380OTHDL = new int[1] ;
         T001R2_A1381OTAgente = new string[] {""} ;
         T001R2_A1382OTNumero = new string[] {""} ;
         T001R2_A1383OTFechaEnvio = new DateTime[] {DateTime.MinValue} ;
         T001R2_n1383OTFechaEnvio = new bool[] {false} ;
         T001R2_A1384OTFechaIngreso = new DateTime[] {DateTime.MinValue} ;
         T001R2_n1384OTFechaIngreso = new bool[] {false} ;
         T001R2_A1385OTNombreTaller = new string[] {""} ;
         T001R2_n1385OTNombreTaller = new bool[] {false} ;
         T001R2_A1386OTMarca = new string[] {""} ;
         T001R2_n1386OTMarca = new bool[] {false} ;
         T001R2_A1387OTVIN = new string[] {""} ;
         T001R2_n1387OTVIN = new bool[] {false} ;
         T001R2_A1388OTPatente = new string[] {""} ;
         T001R2_n1388OTPatente = new bool[] {false} ;
         T001R2_A1389OTKilometraje = new long[1] ;
         T001R2_n1389OTKilometraje = new bool[] {false} ;
         T001R2_A1390OTTipo = new string[] {""} ;
         T001R2_n1390OTTipo = new bool[] {false} ;
         T001R2_A1391OTRutCliente = new string[] {""} ;
         T001R2_n1391OTRutCliente = new bool[] {false} ;
         T001R2_A1404OTNombreCliente = new string[] {""} ;
         T001R2_n1404OTNombreCliente = new bool[] {false} ;
         T001R2_A1392OTNombreAsesor = new string[] {""} ;
         T001R2_n1392OTNombreAsesor = new bool[] {false} ;
         T001R2_A1393OT_TGT_AaK = new DateTime[] {DateTime.MinValue} ;
         T001R2_n1393OT_TGT_AaK = new bool[] {false} ;
         T001R2_A1394OT_TGT_Motor = new string[] {""} ;
         T001R2_n1394OT_TGT_Motor = new bool[] {false} ;
         T001R2_A1395OT_TGT_Modelo = new string[] {""} ;
         T001R2_n1395OT_TGT_Modelo = new bool[] {false} ;
         T001R2_A1396OT_TGT_CodigoModelo = new string[] {""} ;
         T001R2_n1396OT_TGT_CodigoModelo = new bool[] {false} ;
         T001R2_A1397OT_TGT_Color = new string[] {""} ;
         T001R2_n1397OT_TGT_Color = new bool[] {false} ;
         T001R2_A1398OT_TGT_Comision = new string[] {""} ;
         T001R2_n1398OT_TGT_Comision = new bool[] {false} ;
         T001R2_A1399OT_TGT_Grupo = new string[] {""} ;
         T001R2_n1399OT_TGT_Grupo = new bool[] {false} ;
         T001R2_A1400OT_TGT_Version = new string[] {""} ;
         T001R2_n1400OT_TGT_Version = new bool[] {false} ;
         T001R2_A1401OT_TGT_VFABFAB = new string[] {""} ;
         T001R2_n1401OT_TGT_VFABFAB = new bool[] {false} ;
         T001R2_A1402OT_FechaCarga = new DateTime[] {DateTime.MinValue} ;
         T001R2_n1402OT_FechaCarga = new bool[] {false} ;
         T001R2_A1403OT_HoraCarga = new string[] {""} ;
         T001R2_n1403OT_HoraCarga = new bool[] {false} ;
         T001R2_A2VELRANEXGrupoID = new string[] {""} ;
         T001R2_n2VELRANEXGrupoID = new bool[] {false} ;
         // T001R11 is the last three-column set and fills the final slot of the pr_default list.
         T001R11_A1380OTHDL = new int[1] ;
         T001R11_A1381OTAgente = new string[] {""} ;
         T001R11_A1382OTNumero = new string[] {""} ;
         // sDynURL, FormProcess and bodyStyle are reset before the providers are built.
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         // pr_sytavia receives an empty Object[][], so no result buffers are registered with it.
         pr_sytavia = new GeneXus.Data.NTier.DataStoreProvider(context, new otabiertas__sytavia(),
            new Object[][] {
            }
         );
         // pr_azure is also built with an empty Object[][] and no buffers.
         pr_azure = new GeneXus.Data.NTier.DataStoreProvider(context, new otabiertas__azure(),
            new Object[][] {
            }
         );
         // pr_acta is also built with an empty Object[][] and no buffers.
         pr_acta = new GeneXus.Data.NTier.DataStoreProvider(context, new otabiertas__acta(),
            new Object[][] {
            }
         );
         // pr_gam is also built with an empty Object[][] and no buffers.
         pr_gam = new GeneXus.Data.NTier.DataStoreProvider(context, new otabiertas__gam(),
            new Object[][] {
            }
         );
         // pr_default receives ten inner arrays, and an entry's position in the list is its index.
         // T001R2 sits at index 0, T001R3 at 1, T001R4 at 2, T001R5 to T001R7 at 3 to 5, three
         // empty entries at 6 to 8, and T001R11 at 9. Inserting or removing an entry shifts every
         // later index. Within each full-shape entry, the 49 arrays run OTHDL, OTAgente and
         // OTNumero first, then each value array followed by its bool partner, ending with
         // OT_HoraCarga and VELRANEXGrupoID. All buffer arrays must already be allocated at this
         // point, because the literal captures whatever array each field references now.
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new otabiertas__default(),
            new Object[][] {
                new Object[] {
               T001R2_A1380OTHDL, T001R2_A1381OTAgente, T001R2_A1382OTNumero, T001R2_A1383OTFechaEnvio, T001R2_n1383OTFechaEnvio, T001R2_A1384OTFechaIngreso, T001R2_n1384OTFechaIngreso, T001R2_A1385OTNombreTaller, T001R2_n1385OTNombreTaller, T001R2_A1386OTMarca,
               T001R2_n1386OTMarca, T001R2_A1387OTVIN, T001R2_n1387OTVIN, T001R2_A1388OTPatente, T001R2_n1388OTPatente, T001R2_A1389OTKilometraje, T001R2_n1389OTKilometraje, T001R2_A1390OTTipo, T001R2_n1390OTTipo, T001R2_A1391OTRutCliente,
               T001R2_n1391OTRutCliente, T001R2_A1404OTNombreCliente, T001R2_n1404OTNombreCliente, T001R2_A1392OTNombreAsesor, T001R2_n1392OTNombreAsesor, T001R2_A1393OT_TGT_AaK, T001R2_n1393OT_TGT_AaK, T001R2_A1394OT_TGT_Motor, T001R2_n1394OT_TGT_Motor, T001R2_A1395OT_TGT_Modelo,
               T001R2_n1395OT_TGT_Modelo, T001R2_A1396OT_TGT_CodigoModelo, T001R2_n1396OT_TGT_CodigoModelo, T001R2_A1397OT_TGT_Color, T001R2_n1397OT_TGT_Color, T001R2_A1398OT_TGT_Comision, T001R2_n1398OT_TGT_Comision, T001R2_A1399OT_TGT_Grupo, T001R2_n1399OT_TGT_Grupo, T001R2_A1400OT_TGT_Version,
               T001R2_n1400OT_TGT_Version, T001R2_A1401OT_TGT_VFABFAB, T001R2_n1401OT_TGT_VFABFAB, T001R2_A1402OT_FechaCarga, T001R2_n1402OT_FechaCarga, T001R2_A1403OT_HoraCarga, T001R2_n1403OT_HoraCarga, T001R2_A2VELRANEXGrupoID, T001R2_n2VELRANEXGrupoID
               }
               , new Object[] {
               T001R3_A1380OTHDL, T001R3_A1381OTAgente, T001R3_A1382OTNumero, T001R3_A1383OTFechaEnvio, T001R3_n1383OTFechaEnvio, T001R3_A1384OTFechaIngreso, T001R3_n1384OTFechaIngreso, T001R3_A1385OTNombreTaller, T001R3_n1385OTNombreTaller, T001R3_A1386OTMarca,
               T001R3_n1386OTMarca, T001R3_A1387OTVIN, T001R3_n1387OTVIN, T001R3_A1388OTPatente, T001R3_n1388OTPatente, T001R3_A1389OTKilometraje, T001R3_n1389OTKilometraje, T001R3_A1390OTTipo, T001R3_n1390OTTipo, T001R3_A1391OTRutCliente,
               T001R3_n1391OTRutCliente, T001R3_A1404OTNombreCliente, T001R3_n1404OTNombreCliente, T001R3_A1392OTNombreAsesor, T001R3_n1392OTNombreAsesor, T001R3_A1393OT_TGT_AaK, T001R3_n1393OT_TGT_AaK, T001R3_A1394OT_TGT_Motor, T001R3_n1394OT_TGT_Motor, T001R3_A1395OT_TGT_Modelo,
               T001R3_n1395OT_TGT_Modelo, T001R3_A1396OT_TGT_CodigoModelo, T001R3_n1396OT_TGT_CodigoModelo, T001R3_A1397OT_TGT_Color, T001R3_n1397OT_TGT_Color, T001R3_A1398OT_TGT_Comision, T001R3_n1398OT_TGT_Comision, T001R3_A1399OT_TGT_Grupo, T001R3_n1399OT_TGT_Grupo, T001R3_A1400OT_TGT_Version,
               T001R3_n1400OT_TGT_Version, T001R3_A1401OT_TGT_VFABFAB, T001R3_n1401OT_TGT_VFABFAB, T001R3_A1402OT_FechaCarga, T001R3_n1402OT_FechaCarga, T001R3_A1403OT_HoraCarga, T001R3_n1403OT_HoraCarga, T001R3_A2VELRANEXGrupoID, T001R3_n2VELRANEXGrupoID
               }
               , new Object[] {
               T001R4_A1380OTHDL, T001R4_A1381OTAgente, T001R4_A1382OTNumero, T001R4_A1383OTFechaEnvio, T001R4_n1383OTFechaEnvio, T001R4_A1384OTFechaIngreso, T001R4_n1384OTFechaIngreso, T001R4_A1385OTNombreTaller, T001R4_n1385OTNombreTaller, T001R4_A1386OTMarca,
               T001R4_n1386OTMarca, T001R4_A1387OTVIN, T001R4_n1387OTVIN, T001R4_A1388OTPatente, T001R4_n1388OTPatente, T001R4_A1389OTKilometraje, T001R4_n1389OTKilometraje, T001R4_A1390OTTipo, T001R4_n1390OTTipo, T001R4_A1391OTRutCliente,
               T001R4_n1391OTRutCliente, T001R4_A1404OTNombreCliente, T001R4_n1404OTNombreCliente, T001R4_A1392OTNombreAsesor, T001R4_n1392OTNombreAsesor, T001R4_A1393OT_TGT_AaK, T001R4_n1393OT_TGT_AaK, T001R4_A1394OT_TGT_Motor, T001R4_n1394OT_TGT_Motor, T001R4_A1395OT_TGT_Modelo,
               T001R4_n1395OT_TGT_Modelo, T001R4_A1396OT_TGT_CodigoModelo, T001R4_n1396OT_TGT_CodigoModelo, T001R4_A1397OT_TGT_Color, T001R4_n1397OT_TGT_Color, T001R4_A1398OT_TGT_Comision, T001R4_n1398OT_TGT_Comision, T001R4_A1399OT_TGT_Grupo, T001R4_n1399OT_TGT_Grupo, T001R4_A1400OT_TGT_Version,
               T001R4_n1400OT_TGT_Version, T001R4_A1401OT_TGT_VFABFAB, T001R4_n1401OT_TGT_VFABFAB, T001R4_A1402OT_FechaCarga, T001R4_n1402OT_FechaCarga, T001R4_A1403OT_HoraCarga, T001R4_n1403OT_HoraCarga, T001R4_A2VELRANEXGrupoID, T001R4_n2VELRANEXGrupoID
               }
               , new Object[] {
               T001R5_A1380OTHDL, T001R5_A1381OTAgente, T001R5_A1382OTNumero
               }
               , new Object[] {
               T001R6_A1380OTHDL, T001R6_A1381OTAgente, T001R6_A1382OTNumero
               }
               , new Object[] {
               T001R7_A1380OTHDL, T001R7_A1381OTAgente, T001R7_A1382OTNumero
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T001R11_A1380OTHDL, T001R11_A1381OTAgente, T001R11_A1382OTNumero
               }
            }
         );
      }
   }
}
