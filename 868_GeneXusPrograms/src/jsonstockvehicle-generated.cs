/*
 * Resets every field of this page class to a known start state and then builds the data-store
 * providers that carry query results into the class. String fields start as "", date fields as
 * DateTime.MinValue, and numeric buffers as zeroed one-element arrays, so no field is null when
 * later code reads it. Each column has an A-prefixed field and a Z-prefixed field, and both start
 * with the same value. The T0003x arrays are created first and then handed to pr_default in a
 * fixed order of entries. That order matters: the provider holds the same array objects the fields
 * point to. The last step sets the country to "CL" in both the A and Z fields.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class jsonstockvehicle : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs as one straight sequence with no branches, so every call gives the same state apart
      /// from the session and context objects taken from the current context. The buffer arrays
      /// must be assigned before pr_default is constructed, because the constructor reads the
      /// fields at that moment; an array created after it would not reach the provider.
      /// </summary>
      public override void initialize( )
      {
         // Strings start as "" rather than null, so concatenation, comparison or Length on these
         // fields cannot throw NullReferenceException before a real value arrives.
         sPrefix = "";
         // The wcpO group is cleared together with the key-like fields: tbCountry, VELRANEXGrupoID
         // and SVRecordId each also appear in the A, Z and T0003x sets below.
         wcpOGx_mode = "";
         wcpOAV7tbCountry = "";
         wcpOAV8VELRANEXGrupoID = "";
         wcpOAV10SVRecordId = "";
         // Each Z-prefixed field mirrors the A-prefixed field with the same number and column
         // name, for example Z1tbCountry and A1tbCountry. Both get the same empty value here, so
         // before any load the two sets match.
         Z1tbCountry = "";
         Z2VELRANEXGrupoID = "";
         Z6SVRecordId = "";
         Z26SVvehiEmpresa = "";
         Z35SVvehiSucursal = "";
         Z36SVvehiSucursalComuna = "";
         Z23SVvehiCondicion = "";
         Z33SVvehiNumero_VIN = "";
         Z32SVvehiNumero_Motor = "";
         Z34SVvehiPlaca_Patente = "";
         Z21SVvehiCodigo_Interno = "";
         Z22SVvehiColor = "";
         Z29SVvehiMarca = "";
         Z30SVvehiModelo = "";
         // Only some Z columns are listed; numeric and bool columns such as SVvehiAgno or
         // SVvehiNuevo_Usado get no assignment in this method and keep whatever value they already
         // hold.
         Z37SVvehiVersion = "";
         Z28SVvehiEstado = "";
         Z38SVvehiDocumento_Compra = "";
         // Every date column, whether a Z field, an A field or a T0003x buffer, starts at
         // DateTime.MinValue, the smallest value DateTime can hold.
         Z39SVvehiFecha_Documento = DateTime.MinValue;
         Z40SVvehiFecha_Ingreso = DateTime.MinValue;
         Z41SVvehiFechaProceso = DateTime.MinValue;
         Z44SVvehiNumero_Serie = "";
         Z1164SVVehCargaFecha = DateTime.MinValue;
         Z1165SVvehCargaHora = "";
         // scmdbuf and the web-parameter strings are reset along with the record fields, so a
         // second initialize call leaves none of the earlier text behind.
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         // A1tbCountry is cleared here and then set to "CL" again at the end of the method, so its
         // final value after initialize is "CL".
         A1tbCountry = "";
         A2VELRANEXGrupoID = "";
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // The form and the user-control object are created fresh on each call, not reused, so any
         // earlier properties set on them are dropped.
         Form = new GXWebForm();
         GX_FocusControl = "";
         A28SVvehiEstado = "";
         ClassString = "";
         StyleString = "";
         // ucDvpanel_tableattributes is a new GXUserControl. The three Dvpanel_tableattributes
         // strings further down (Objectcall, Class, Height) also start empty.
         ucDvpanel_tableattributes = new GXUserControl();
         TempTags = "";
         // The A-prefixed record fields start empty in the same column order as the Z set above.
         // A28SVvehiEstado is set earlier, next to the form fields, but gets the same "" value.
         A6SVRecordId = "";
         A26SVvehiEmpresa = "";
         A35SVvehiSucursal = "";
         A36SVvehiSucursalComuna = "";
         A23SVvehiCondicion = "";
         A33SVvehiNumero_VIN = "";
         A32SVvehiNumero_Motor = "";
         A34SVvehiPlaca_Patente = "";
         A21SVvehiCodigo_Interno = "";
         A22SVvehiColor = "";
         A29SVvehiMarca = "";
         A30SVvehiModelo = "";
         A37SVvehiVersion = "";
         A38SVvehiDocumento_Compra = "";
         A39SVvehiFecha_Documento = DateTime.MinValue;
         A40SVvehiFecha_Ingreso = DateTime.MinValue;
         A41SVvehiFechaProceso = DateTime.MinValue;
         A44SVvehiNumero_Serie = "";
         A1164SVVehCargaFecha = DateTime.MinValue;
         A1165SVvehCargaHora = "";
         // The enter, cancel and delete button click strings start empty.
         bttBtntrn_enter_Jsonclick = "";
         bttBtntrn_cancel_Jsonclick = "";
         bttBtntrn_delete_Jsonclick = "";
         Dvpanel_tableattributes_Objectcall = "";
         Dvpanel_tableattributes_Class = "";
         Dvpanel_tableattributes_Height = "";
         // forbiddenHiddens gets a new PrireNor instance on each initialize, so no earlier content
         // carries over.
         forbiddenHiddens = new PrireNor();
         hsh = "";
         // sMode26 and the event fields (sEvt, EvtGridId, EvtRowId, sEvtType) start empty, as do
         // the end-of-transaction message text and code.
         sMode26 = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         // These two objects and the session are built from context. context must therefore
         // already be set when initialize runs. AV15WebSession holds whatever context.GetSession()
         // returns at this moment.
         AV11WWPContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPContext(context);
         AV14TrnContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext(context);
         AV15WebSession = context.GetSession();
         // Every T0003x buffer is an array of length one: new long[1] and new short[1] start at 0,
         // and the initializer forms start at "", false or DateTime.MinValue. A single result row
         // therefore fits at index 0 of each array.
         T00035_A7SVvehiSucursalId = new long[1] ;
         T00035_A6SVRecordId = new String[] {""} ;
         T00035_A27SVvehiEmpresaId = new long[1] ;
         // Most columns are followed by a paired bool flag in the provider lists. SucursalId,
         // RecordId, tbCountry and VELRANEXGrupoID have no flag, and those four are exactly what
         // T00037, T00038, T00039 and T000313 return.
         T00035_n27SVvehiEmpresaId = new bool[] {false} ;
         T00035_A26SVvehiEmpresa = new String[] {""} ;
         T00035_n26SVvehiEmpresa = new bool[] {false} ;
         T00035_A35SVvehiSucursal = new String[] {""} ;
         T00035_n35SVvehiSucursal = new bool[] {false} ;
         T00035_A36SVvehiSucursalComuna = new String[] {""} ;
         T00035_n36SVvehiSucursalComuna = new bool[] {false} ;
         T00035_A24SVvehiCondicionId = new long[1] ;
         T00035_n24SVvehiCondicionId = new bool[] {false} ;
         T00035_A23SVvehiCondicion = new String[] {""} ;
         T00035_n23SVvehiCondicion = new bool[] {false} ;
         // SVvehiNuevo_Usado is itself a bool column, so both its value array and its flag array
         // are bool[] starting at false.
         T00035_A31SVvehiNuevo_Usado = new bool[] {false} ;
         T00035_n31SVvehiNuevo_Usado = new bool[] {false} ;
         T00035_A33SVvehiNumero_VIN = new String[] {""} ;
         T00035_n33SVvehiNumero_VIN = new bool[] {false} ;
         T00035_A32SVvehiNumero_Motor = new String[] {""} ;
         T00035_n32SVvehiNumero_Motor = new bool[] {false} ;
         T00035_A34SVvehiPlaca_Patente = new String[] {""} ;
         T00035_n34SVvehiPlaca_Patente = new bool[] {false} ;
         T00035_A21SVvehiCodigo_Interno = new String[] {""} ;
         T00035_n21SVvehiCodigo_Interno = new bool[] {false} ;
         T00035_A22SVvehiColor = new String[] {""} ;
         T00035_n22SVvehiColor = new bool[] {false} ;
         T00035_A29SVvehiMarca = new String[] {""} ;
         T00035_n29SVvehiMarca = new bool[] {false} ;
         T00035_A30SVvehiModelo = new String[] {""} ;
         T00035_n30SVvehiModelo = new bool[] {false} ;
         T00035_A37SVvehiVersion = new String[] {""} ;
         T00035_n37SVvehiVersion = new bool[] {false} ;
         // SVvehiAgno and SvvehHomologado use short buffers. The Id, cost, expense and
         // document-number columns use long buffers.
         T00035_A20SVvehiAgno = new short[1] ;
         T00035_n20SVvehiAgno = new bool[] {false} ;
         T00035_A25SVvehiCosto_Compra = new long[1] ;
         T00035_n25SVvehiCosto_Compra = new bool[] {false} ;
         T00035_A28SVvehiEstado = new String[] {""} ;
         T00035_n28SVvehiEstado = new bool[] {false} ;
         T00035_A38SVvehiDocumento_Compra = new String[] {""} ;
         T00035_n38SVvehiDocumento_Compra = new bool[] {false} ;
         T00035_A43SVvehiNumero_Documento = new long[1] ;
         T00035_n43SVvehiNumero_Documento = new bool[] {false} ;
         T00035_A39SVvehiFecha_Documento = new DateTime[] {DateTime.MinValue} ;
         T00035_n39SVvehiFecha_Documento = new bool[] {false} ;
         T00035_A40SVvehiFecha_Ingreso = new DateTime[] {DateTime.MinValue} ;
         T00035_n40SVvehiFecha_Ingreso = new bool[] {false} ;
         T00035_A41SVvehiFechaProceso = new DateTime[] {DateTime.MinValue} ;
         T00035_n41SVvehiFechaProceso = new bool[] {false} ;
         T00035_A42SVvehiGastos = new long[1] ;
         T00035_n42SVvehiGastos = new bool[] {false} ;
         T00035_A44SVvehiNumero_Serie = new String[] {""} ;
         T00035_n44SVvehiNumero_Serie = new bool[] {false} ;
         T00035_A1164SVVehCargaFecha = new DateTime[] {DateTime.MinValue} ;
         T00035_n1164SVVehCargaFecha = new bool[] {false} ;
         T00035_A1165SVvehCargaHora = new String[] {""} ;
         T00035_n1165SVvehCargaHora = new bool[] {false} ;
         T00035_A1170SvvehHomologado = new short[1] ;
         T00035_n1170SvvehHomologado = new bool[] {false} ;
         // In the full-row buffers, tbCountry and VELRANEXGrupoID come last and have no paired
         // flag. In the four-key buffers they come first.
         T00035_A1tbCountry = new String[] {""} ;
         T00035_A2VELRANEXGrupoID = new String[] {""} ;
         // T00034, T00036 and T000314 each hold only tbCountry, so pr_default gets one-element
         // entries for them.
         T00034_A1tbCountry = new String[] {""} ;
         T00036_A1tbCountry = new String[] {""} ;
         // T00037 holds the four key columns in the order tbCountry, VELRANEXGrupoID,
         // SVvehiSucursalId, SVRecordId. T00038, T00039 and T000313 repeat that same order.
         T00037_A1tbCountry = new String[] {""} ;
         T00037_A2VELRANEXGrupoID = new String[] {""} ;
         T00037_A7SVvehiSucursalId = new long[1] ;
         T00037_A6SVRecordId = new String[] {""} ;
         // T00033 declares the same columns and types as T00035 and T00032. All three full-row
         // sets give pr_default an entry of 60 references.
         T00033_A7SVvehiSucursalId = new long[1] ;
         T00033_A6SVRecordId = new String[] {""} ;
         T00033_A27SVvehiEmpresaId = new long[1] ;
         T00033_n27SVvehiEmpresaId = new bool[] {false} ;
         T00033_A26SVvehiEmpresa = new String[] {""} ;
         T00033_n26SVvehiEmpresa = new bool[] {false} ;
         T00033_A35SVvehiSucursal = new String[] {""} ;
         T00033_n35SVvehiSucursal = new bool[] {false} ;
         T00033_A36SVvehiSucursalComuna = new String[] {""} ;
         T00033_n36SVvehiSucursalComuna = new bool[] {false} ;
         T00033_A24SVvehiCondicionId = new long[1] ;
         T00033_n24SVvehiCondicionId = new bool[] {false} ;
         T00033_A23SVvehiCondicion = new String[] {""} ;
         T00033_n23SVvehiCondicion = new bool[] {false} ;
         T00033_A31SVvehiNuevo_Usado = new bool[] {false} ;
         T00033_n31SVvehiNuevo_Usado = new bool[] {false} ;
         T00033_A33SVvehiNumero_VIN = new String[] {""} ;
         T00033_n33SVvehiNumero_VIN = new bool[] {false} ;
         T00033_A32SVvehiNumero_Motor = new String[] {""} ;
         T00033_n32SVvehiNumero_Motor = new bool[] {false} ;
         T00033_A34SVvehiPlaca_Patente = new String[] {""} ;
         T00033_n34SVvehiPlaca_Patente = new bool[] {false} ;
         T00033_A21SVvehiCodigo_Interno = new String[] {""} ;
         T00033_n21SVvehiCodigo_Interno = new bool[] {false} ;
         T00033_A22SVvehiColor = new String[] {""} ;
         T00033_n22SVvehiColor = new bool[] {false} ;
         T00033_A29SVvehiMarca = new String[] {""} ;
         T00033_n29SVvehiMarca = new bool[] {false} ;
         T00033_A30SVvehiModelo = new String[] {""} ;
         T00033_n30SVvehiModelo = new bool[] {false} ;
         T00033_A37SVvehiVersion = new String[] {""} ;
         T00033_n37SVvehiVersion = new bool[] {false} ;
         T00033_A20SVvehiAgno = new short[1] ;
         T00033_n20SVvehiAgno = new bool[] {false} ;
         T00033_A25SVvehiCosto_Compra = new long[1] ;
         T00033_n25SVvehiCosto_Compra = new bool[] {false} ;
         T00033_A28SVvehiEstado = new String[] {""} ;
         T00033_n28SVvehiEstado = new bool[] {false} ;
         T00033_A38SVvehiDocumento_Compra = new String[] {""} ;
         T00033_n38SVvehiDocumento_Compra = new bool[] {false} ;
         T00033_A43SVvehiNumero_Documento = new long[1] ;
         T00033_n43SVvehiNumero_Documento = new bool[] {false} ;
         T00033_A39SVvehiFecha_Documento = new DateTime[] {DateTime.MinValue} ;
         T00033_n39SVvehiFecha_Documento = new bool[] {false} ;
         T00033_A40SVvehiFecha_Ingreso = new DateTime[] {DateTime.MinValue} ;
         T00033_n40SVvehiFecha_Ingreso = new bool[] {false} ;
         T00033_A41SVvehiFechaProceso = new DateTime[] {DateTime.MinValue} ;
         T00033_n41SVvehiFechaProceso = new bool[] {false} ;
         T00033_A42SVvehiGastos = new long[1] ;
         T00033_n42SVvehiGastos = new bool[] {false} ;
         T00033_A44SVvehiNumero_Serie = new String[] {""} ;
         T00033_n44SVvehiNumero_Serie = new bool[] {false} ;
         T00033_A1164SVVehCargaFecha = new DateTime[] {DateTime.MinValue} ;
         T00033_n1164SVVehCargaFecha = new bool[] {false} ;
         T00033_A1165SVvehCargaHora = new String[] {""} ;
         T00033_n1165SVvehCargaHora = new bool[] {false} ;
         T00033_A1170SvvehHomologado = new short[1] ;
         T00033_n1170SvvehHomologado = new bool[] {false} ;
         T00033_A1tbCountry = new String[] {""} ;
         T00033_A2VELRANEXGrupoID = new String[] {""} ;
         // T00038 and T00039 are separate four-key buffer sets with identical shape, so results
         // written for one entry never overwrite the arrays of the other.
         T00038_A1tbCountry = new String[] {""} ;
         T00038_A2VELRANEXGrupoID = new String[] {""} ;
         T00038_A7SVvehiSucursalId = new long[1] ;
         T00038_A6SVRecordId = new String[] {""} ;
         T00039_A1tbCountry = new String[] {""} ;
         T00039_A2VELRANEXGrupoID = new String[] {""} ;
         T00039_A7SVvehiSucursalId = new long[1] ;
         T00039_A6SVRecordId = new String[] {""} ;
         // The T00032 set is created last of the full-row sets, but it becomes the first entry of
         // pr_default, so the order of creation here has no bearing on entry order.
         T00032_A7SVvehiSucursalId = new long[1] ;
         T00032_A6SVRecordId = new String[] {""} ;
         T00032_A27SVvehiEmpresaId = new long[1] ;
         T00032_n27SVvehiEmpresaId = new bool[] {false} ;
         T00032_A26SVvehiEmpresa = new String[] {""} ;
         T00032_n26SVvehiEmpresa = new bool[] {false} ;
         T00032_A35SVvehiSucursal = new String[] {""} ;
         T00032_n35SVvehiSucursal = new bool[] {false} ;
         T00032_A36SVvehiSucursalComuna = new String[] {""} ;
         T00032_n36SVvehiSucursalComuna = new bool[] {false} ;
         T00032_A24SVvehiCondicionId = new long[1] ;
         T00032_n24SVvehiCondicionId = new bool[] {false} ;
         T00032_A23SVvehiCondicion = new String[] {""} ;
         T00032_n23SVvehiCondicion = new bool[] {false} ;
         T00032_A31SVvehiNuevo_Usado = new bool[] {false} ;
         T00032_n31SVvehiNuevo_Usado = new bool[] {false} ;
         T00032_A33SVvehiNumero_VIN = new String[] {""} ;
         T00032_n33SVvehiNumero_VIN = new bool[] {false} ;
         T00032_A32SVvehiNumero_Motor = new String[] {""} ;
         T00032_n32SVvehiNumero_Motor = new bool[] {false} ;
         T00032_A34SVvehiPlaca_Patente = new String[] {""} ;
         T00032_n34SVvehiPlaca_Patente = new bool[] {false} ;
         T00032_A21SVvehiCodigo_Interno = new String[] {""} ;
         T00032_n21SVvehiCodigo_Interno = new bool[] {false} ;
         T00032_A22SVvehiColor = new String[] {""} ;
         T00032_n22SVvehiColor = new bool[] {false} ;
         T00032_A29SVvehiMarca = new String[] {""} ;
         T00032_n29SVvehiMarca = new bool[] {false} ;
         T00032_A30SVvehiModelo = new String[] {""} ;
         T00032_n30SVvehiModelo = new bool[] {false} ;
         T00032_A37SVvehiVersion = new String[] {""} ;
         T00032_n37SVvehiVersion = new bool[] {false} ;
         T00032_A20SVvehiAgno = new short[1] ;
         T00032_n20SVvehiAgno = new bool[] {false} ;
         T00032_A25SVvehiCosto_Compra = new long[1] ;
         T00032_n25SVvehiCosto_Compra = new bool[] {false} ;
         T00032_A28SVvehiEstado = new String[] {""} ;
         T00032_n28SVvehiEstado = new bool[] {false} ;
         T00032_A38SVvehiDocumento_Compra = new String[] {""} ;
         T00032_n38SVvehiDocumento_Compra = new bool[] {false} ;
         T00032_A43SVvehiNumero_Documento = new long[1] ;
         T00032_n43SVvehiNumero_Documento = new bool[] {false} ;
         T00032_A39SVvehiFecha_Documento = new DateTime[] {DateTime.MinValue} ;
         T00032_n39SVvehiFecha_Documento = new bool[] {false} ;
         T00032_A40SVvehiFecha_Ingreso = new DateTime[] {DateTime.MinValue} ;
         T00032_n40SVvehiFecha_Ingreso = new bool[] {false} ;
         T00032_A41SVvehiFechaProceso = new DateTime[] {DateTime.MinValue} ;
         T00032_n41SVvehiFechaProceso = new bool[] {false} ;
         T00032_A42SVvehiGastos = new long[1] ;
         T00032_n42SVvehiGastos = new bool[] {false} ;
         T00032_A44SVvehiNumero_Serie = new String[] {""} ;
         T00032_n44SVvehiNumero_Serie = new bool[] {false} ;
         T00032_A1164SVVehCargaFecha = new DateTime[] {DateTime.MinValue} ;
         T00032_n1164SVVehCargaFecha = new bool[] {false} ;
         T00032_A1165SVvehCargaHora = new String[] {""} ;
         T00032_n1165SVvehCargaHora = new bool[] {false} ;
         T00032_A1170SvvehHomologado = new short[1] ;
         T00032_n1170SvvehHomologado = new bool[] {false} ;
         T00032_A1tbCountry = new String[] {""} ;
         T00032_A2VELRANEXGrupoID = new String[] {""} ;
         // T000313 uses the same four-key shape as T00037, but it sits at a later entry position
         // in the provider list.
         T000313_A1tbCountry = new String[] {""} ;
         T000313_A2VELRANEXGrupoID = new String[] {""} ;
         T000313_A7SVvehiSucursalId = new long[1] ;
         T000313_A6SVRecordId = new String[] {""} ;
         // The page-output strings sDynURL, FormProcess and bodyStyle start empty.
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         T000314_A1tbCountry = new String[] {""} ;
         // pr_sytavia, pr_azure, pr_acta and pr_gam each get an empty Object[][] list, so none of
         // them has any result buffer tied to a field of this class.
         pr_sytavia = new DataStoreProvider(context, new jsonstockvehicle__sytavia(), new Object[][] {
         }
         );
         pr_azure = new DataStoreProvider(context, new jsonstockvehicle__azure(), new Object[][] {
         }
         );
         pr_acta = new DataStoreProvider(context, new jsonstockvehicle__acta(), new Object[][] {
         }
         );
         pr_gam = new DataStoreProvider(context, new jsonstockvehicle__gam(), new Object[][] {
         }
         );
         // pr_default takes 13 entries in this order: T00032, T00033, T00034, T00035, T00036,
         // T00037, T00038, T00039, three empty entries, T000313, T000314. With zero-based
         // positions, T000313 is at index 11 and T000314 at index 12. Inserting or removing an
         // entry moves every later position. Arrays are reference types, so the provider holds the
         // same array objects as the fields. Assigning a new array to one of these fields after
         // this call would leave the provider writing into the old array.
         pr_default = new DataStoreProvider(context, new jsonstockvehicle__default(), new Object[][]{
             new Object[] {
            T00032_A7SVvehiSucursalId, T00032_A6SVRecordId, T00032_A27SVvehiEmpresaId, T00032_n27SVvehiEmpresaId, T00032_A26SVvehiEmpresa, T00032_n26SVvehiEmpresa, T00032_A35SVvehiSucursal, T00032_n35SVvehiSucursal, T00032_A36SVvehiSucursalComuna, T00032_n36SVvehiSucursalComuna,
            T00032_A24SVvehiCondicionId, T00032_n24SVvehiCondicionId, T00032_A23SVvehiCondicion, T00032_n23SVvehiCondicion, T00032_A31SVvehiNuevo_Usado, T00032_n31SVvehiNuevo_Usado, T00032_A33SVvehiNumero_VIN, T00032_n33SVvehiNumero_VIN, T00032_A32SVvehiNumero_Motor, T00032_n32SVvehiNumero_Motor,
            T00032_A34SVvehiPlaca_Patente, T00032_n34SVvehiPlaca_Patente, T00032_A21SVvehiCodigo_Interno, T00032_n21SVvehiCodigo_Interno, T00032_A22SVvehiColor, T00032_n22SVvehiColor, T00032_A29SVvehiMarca, T00032_n29SVvehiMarca, T00032_A30SVvehiModelo, T00032_n30SVvehiModelo,
            T00032_A37SVvehiVersion, T00032_n37SVvehiVersion, T00032_A20SVvehiAgno, T00032_n20SVvehiAgno, T00032_A25SVvehiCosto_Compra, T00032_n25SVvehiCosto_Compra, T00032_A28SVvehiEstado, T00032_n28SVvehiEstado, T00032_A38SVvehiDocumento_Compra, T00032_n38SVvehiDocumento_Compra,
            T00032_A43SVvehiNumero_Documento, T00032_n43SVvehiNumero_Documento, T00032_A39SVvehiFecha_Documento, T00032_n39SVvehiFecha_Documento, T00032_A40SVvehiFecha_Ingreso, T00032_n40SVvehiFecha_Ingreso, T00032_A41SVvehiFechaProceso, T00032_n41SVvehiFechaProceso, T00032_A42SVvehiGastos, T00032_n42SVvehiGastos,
            T00032_A44SVvehiNumero_Serie, T00032_n44SVvehiNumero_Serie, T00032_A1164SVVehCargaFecha, T00032_n1164SVVehCargaFecha, T00032_A1165SVvehCargaHora, T00032_n1165SVvehCargaHora, T00032_A1170SvvehHomologado, T00032_n1170SvvehHomologado, T00032_A1tbCountry, T00032_A2VELRANEXGrupoID
            }
            , new Object[] {
            T00033_A7SVvehiSucursalId, T00033_A6SVRecordId, T00033_A27SVvehiEmpresaId, T00033_n27SVvehiEmpresaId, T00033_A26SVvehiEmpresa, T00033_n26SVvehiEmpresa, T00033_A35SVvehiSucursal, T00033_n35SVvehiSucursal, T00033_A36SVvehiSucursalComuna, T00033_n36SVvehiSucursalComuna,
            T00033_A24SVvehiCondicionId, T00033_n24SVvehiCondicionId, T00033_A23SVvehiCondicion, T00033_n23SVvehiCondicion, T00033_A31SVvehiNuevo_Usado, T00033_n31SVvehiNuevo_Usado, T00033_A33SVvehiNumero_VIN, T00033_n33SVvehiNumero_VIN, T00033_A32SVvehiNumero_Motor, T00033_n32SVvehiNumero_Motor,
            T00033_A34SVvehiPlaca_Patente, T00033_n34SVvehiPlaca_Patente, T00033_A21SVvehiCodigo_Interno, T00033_n21SVvehiCodigo_Interno, T00033_A22SVvehiColor, T00033_n22SVvehiColor, T00033_A29SVvehiMarca, T00033_n29SVvehiMarca, T00033_A30SVvehiModelo, T00033_n30SVvehiModelo,
            T00033_A37SVvehiVersion, T00033_n37SVvehiVersion, T00033_A20SVvehiAgno, T00033_n20SVvehiAgno, T00033_A25SVvehiCosto_Compra, T00033_n25SVvehiCosto_Compra, T00033_A28SVvehiEstado, T00033_n28SVvehiEstado, T00033_A38SVvehiDocumento_Compra, T00033_n38SVvehiDocumento_Compra,
            T00033_A43SVvehiNumero_Documento, T00033_n43SVvehiNumero_Documento, T00033_A39SVvehiFecha_Documento, T00033_n39SVvehiFecha_Documento, T00033_A40SVvehiFecha_Ingreso, T00033_n40SVvehiFecha_Ingreso, T00033_A41SVvehiFechaProceso, T00033_n41SVvehiFechaProceso, T00033_A42SVvehiGastos, T00033_n42SVvehiGastos,
            T00033_A44SVvehiNumero_Serie, T00033_n44SVvehiNumero_Serie, T00033_A1164SVVehCargaFecha, T00033_n1164SVVehCargaFecha, T00033_A1165SVvehCargaHora, T00033_n1165SVvehCargaHora, T00033_A1170SvvehHomologado, T00033_n1170SvvehHomologado, T00033_A1tbCountry, T00033_A2VELRANEXGrupoID
            }
            , new Object[] {
            T00034_A1tbCountry
            }
            , new Object[] {
            T00035_A7SVvehiSucursalId, T00035_A6SVRecordId, T00035_A27SVvehiEmpresaId, T00035_n27SVvehiEmpresaId, T00035_A26SVvehiEmpresa, T00035_n26SVvehiEmpresa, T00035_A35SVvehiSucursal, T00035_n35SVvehiSucursal, T00035_A36SVvehiSucursalComuna, T00035_n36SVvehiSucursalComuna,
            T00035_A24SVvehiCondicionId, T00035_n24SVvehiCondicionId, T00035_A23SVvehiCondicion, T00035_n23SVvehiCondicion, T00035_A31SVvehiNuevo_Usado, T00035_n31SVvehiNuevo_Usado, T00035_A33SVvehiNumero_VIN, T00035_n33SVvehiNumero_VIN, T00035_A32SVvehiNumero_Motor, T00035_n32SVvehiNumero_Motor,
            T00035_A34SVvehiPlaca_Patente, T00035_n34SVvehiPlaca_Patente, T00035_A21SVvehiCodigo_Interno, T00035_n21SVvehiCodigo_Interno, T00035_A22SVvehiColor, T00035_n22SVvehiColor, T00035_A29SVvehiMarca, T00035_n29SVvehiMarca, T00035_A30SVvehiModelo, T00035_n30SVvehiModelo,
            T00035_A37SVvehiVersion, T00035_n37SVvehiVersion, T00035_A20SVvehiAgno, T00035_n20SVvehiAgno, T00035_A25SVvehiCosto_Compra, T00035_n25SVvehiCosto_Compra, T00035_A28SVvehiEstado, T00035_n28SVvehiEstado, T00035_A38SVvehiDocumento_Compra, T00035_n38SVvehiDocumento_Compra,
            T00035_A43SVvehiNumero_Documento, T00035_n43SVvehiNumero_Documento, T00035_A39SVvehiFecha_Documento, T00035_n39SVvehiFecha_Documento, T00035_A40SVvehiFecha_Ingreso, T00035_n40SVvehiFecha_Ingreso, T00035_A41SVvehiFechaProceso, T00035_n41SVvehiFechaProceso, T00035_A42SVvehiGastos, T00035_n42SVvehiGastos,
            T00035_A44SVvehiNumero_Serie, T00035_n44SVvehiNumero_Serie, T00035_A1164SVVehCargaFecha, T00035_n1164SVVehCargaFecha, T00035_A1165SVvehCargaHora, T00035_n1165SVvehCargaHora, T00035_A1170SvvehHomologado, T00035_n1170SvvehHomologado, T00035_A1tbCountry, T00035_A2VELRANEXGrupoID
            }
            , new Object[] {
            T00036_A1tbCountry
            }
            , new Object[] {
            T00037_A1tbCountry, T00037_A2VELRANEXGrupoID, T00037_A7SVvehiSucursalId, T00037_A6SVRecordId
            }
            , new Object[] {
            T00038_A1tbCountry, T00038_A2VELRANEXGrupoID, T00038_A7SVvehiSucursalId, T00038_A6SVRecordId
            }
            , new Object[] {
            T00039_A1tbCountry, T00039_A2VELRANEXGrupoID, T00039_A7SVvehiSucursalId, T00039_A6SVRecordId
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            T000313_A1tbCountry, T000313_A2VELRANEXGrupoID, T000313_A7SVvehiSucursalId, T000313_A6SVRecordId
            }
            , new Object[] {
            T000314_A1tbCountry
            }
            }
         );
         // Runs after the provider is built and overrides the empty country set earlier. After
         // initialize, both A1tbCountry and Z1tbCountry equal "CL", so the A and Z values of this
         // key still match.
         Z1tbCountry = "CL";
         A1tbCountry = "CL";
      }

   }

}
