/*
 * Resets the per-request state of this transaction page and wires up its data access. initialize
 * gives the string fields it touches an empty value and its date fields DateTime.MinValue. It also
 * creates the web form, panel user control, context and session objects the page uses. It then
 * allocates one-element arrays as output buffers and hands them, grouped per cursor, to the
 * DataStoreProvider of the default data store, while four other providers are created with no
 * cursor buffers. Last, both tbCountry key fields receive the same literal default.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Application;
using GeneXus.Http;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using GeneXus.WebControls;
using GeneXus.XML;
namespace GeneXus.Programs {
   public partial class jsonsparepartssalesdetail : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Overrides the GXDataArea hook. Each field it assigns is replaced outright rather than
      /// adjusted, so none of those values keep what they held before the call. Z- and A-prefixed
      /// fields come in matching pairs for the same columns, and both sides of each pair are reset
      /// here.
      /// </summary>
      public override void initialize( )
      {
         // The wcpO fields hold the mode and the four key values tbCountry, VELRANEXGrupoID,
         // SPSRecordId and SPSDRecordId, named in parallel with the key fields below; all start
         // empty.
         sPrefix = "";
         wcpOGx_mode = "";
         wcpOAV7tbCountry = "";
         wcpOAV8VELRANEXGrupoID = "";
         wcpOAV9SPSRecordId = "";
         wcpOAV11SPSDRecordId = "";
         // Only the string and date Z fields are reset in this method; the four key columns start
         // empty.
         Z1tbCountry = "";
         Z2VELRANEXGrupoID = "";
         Z10SPSRecordId = "";
         Z15SPSDRecordId = "";
         // DateTime.MinValue is the empty date here, the same value the date result buffers
         // further down start with.
         Z201SPSDvtaProcesoFechaEnvio = DateTime.MinValue;
         Z202SPSDvtaTipoDocumento = "";
         Z204SPSDvtaFechaFacturacion = DateTime.MinValue;
         Z205SPSDCodigo_Repuesto = "";
         Z206SPSDDescripcion_Repuesto = "";
         Z208SPSDFamilia_Repuesto = "";
         Z212SPSDTipo_Rescate = "";
         Z1171SPSDCargaFecha = DateTime.MinValue;
         Z1172SPSDCargaHora = "";
         // The command buffer and the first-parameter string start empty, and gxfirstwebparm_bkp
         // is cleared with its partner so the two start equal.
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         // The parent-key A fields start empty, but A1tbCountry is overwritten again at the end of
         // the method.
         A1tbCountry = "";
         A2VELRANEXGrupoID = "";
         A10SPSRecordId = "";
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // A new GXWebForm is created on every call, so no form object is reused from an earlier
         // run.
         Form = new GXWebForm();
         GX_FocusControl = "";
         ClassString = "";
         StyleString = "";
         // The panel user control object is created here; its Dvpanel_tableattributes_* string
         // settings are cleared further down.
         ucDvpanel_tableattributes = new GXUserControl();
         TempTags = "";
         // The detail key and the non-key string and date columns start empty or at
         // DateTime.MinValue; the long and short A columns are not assigned in this method.
         A15SPSDRecordId = "";
         A201SPSDvtaProcesoFechaEnvio = DateTime.MinValue;
         A202SPSDvtaTipoDocumento = "";
         A204SPSDvtaFechaFacturacion = DateTime.MinValue;
         A205SPSDCodigo_Repuesto = "";
         A206SPSDDescripcion_Repuesto = "";
         A208SPSDFamilia_Repuesto = "";
         A212SPSDTipo_Rescate = "";
         A1171SPSDCargaFecha = DateTime.MinValue;
         A1172SPSDCargaHora = "";
         // Click handler strings for the enter, cancel and delete buttons start empty.
         bttBtntrn_enter_Jsonclick = "";
         bttBtntrn_cancel_Jsonclick = "";
         bttBtntrn_delete_Jsonclick = "";
         Dvpanel_tableattributes_Objectcall = "";
         Dvpanel_tableattributes_Class = "";
         Dvpanel_tableattributes_Height = "";
         // forbiddenHiddens gets a fresh PrireNor instance, and the hash, mode and event-dispatch
         // strings that follow are cleared.
         forbiddenHiddens = new PrireNor();
         hsh = "";
         sMode50 = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         // Both WWP objects are constructed with the current context, and the session object is
         // taken from that same context.
         AV12WWPContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPContext(context);
         AV15TrnContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext(context);
         // GetSession can supply a session here because the class implements
         // IRequiresSessionState, which tells ASP.NET to load session state for the request.
         AV16WebSession = context.GetSession();
         // Each T0007x_ field is a one-element array that acts as a buffer slot for one column of
         // a cursor. Starting values are empty strings, DateTime.MinValue, false or zero, so a
         // buffer read before any fetch yields those defaults.
         T00075_A15SPSDRecordId = new string[] {""} ;
         T00075_A201SPSDvtaProcesoFechaEnvio = new DateTime[] {DateTime.MinValue} ;
         // Every non-key column gets a companion n-prefixed bool array, while the key columns A15,
         // A1, A2, A11 and A10 have none. Each value array and its flag sit next to each other
         // here and in the registration lists below.
         T00075_n201SPSDvtaProcesoFechaEnvio = new bool[] {false} ;
         T00075_A202SPSDvtaTipoDocumento = new string[] {""} ;
         T00075_n202SPSDvtaTipoDocumento = new bool[] {false} ;
         // new long[1] needs no initializer because a C# long array starts at 0; the same holds
         // for the short array of SPSDHomologado.
         T00075_A203SPSDvtaNumeroDocumento = new long[1] ;
         T00075_n203SPSDvtaNumeroDocumento = new bool[] {false} ;
         T00075_A204SPSDvtaFechaFacturacion = new DateTime[] {DateTime.MinValue} ;
         T00075_n204SPSDvtaFechaFacturacion = new bool[] {false} ;
         T00075_A205SPSDCodigo_Repuesto = new string[] {""} ;
         T00075_n205SPSDCodigo_Repuesto = new bool[] {false} ;
         T00075_A206SPSDDescripcion_Repuesto = new string[] {""} ;
         T00075_n206SPSDDescripcion_Repuesto = new bool[] {false} ;
         T00075_A207SPSDCantidad_Repuesto = new long[1] ;
         T00075_n207SPSDCantidad_Repuesto = new bool[] {false} ;
         T00075_A208SPSDFamilia_Repuesto = new string[] {""} ;
         T00075_n208SPSDFamilia_Repuesto = new bool[] {false} ;
         T00075_A209SPSDPrecio_Unitario = new long[1] ;
         T00075_n209SPSDPrecio_Unitario = new bool[] {false} ;
         T00075_A210SPSDDescuento_Item = new long[1] ;
         T00075_n210SPSDDescuento_Item = new bool[] {false} ;
         T00075_A211SPSDCUP = new long[1] ;
         T00075_n211SPSDCUP = new bool[] {false} ;
         T00075_A212SPSDTipo_Rescate = new string[] {""} ;
         T00075_n212SPSDTipo_Rescate = new bool[] {false} ;
         T00075_A213SPSDFolio_Rescate = new long[1] ;
         T00075_n213SPSDFolio_Rescate = new bool[] {false} ;
         T00075_A1171SPSDCargaFecha = new DateTime[] {DateTime.MinValue} ;
         T00075_n1171SPSDCargaFecha = new bool[] {false} ;
         T00075_A1172SPSDCargaHora = new string[] {""} ;
         T00075_n1172SPSDCargaHora = new bool[] {false} ;
         T00075_A1173SPSDHomologado = new short[1] ;
         T00075_n1173SPSDHomologado = new bool[] {false} ;
         T00075_A1tbCountry = new string[] {""} ;
         T00075_A2VELRANEXGrupoID = new string[] {""} ;
         T00075_A11SPSvtaSucursalId = new long[1] ;
         T00075_A10SPSRecordId = new string[] {""} ;
         // T00074 and T00076 each carry only a tbCountry column, the same shape as T000714 further
         // down.
         T00074_A1tbCountry = new string[] {""} ;
         T00076_A1tbCountry = new string[] {""} ;
         // T00077, T00078, T00079 and T000713 share one shape: the five key columns tbCountry,
         // VELRANEXGrupoID, SPSRecordId, SPSvtaSucursalId and SPSDRecordId, with no detail
         // columns.
         T00077_A1tbCountry = new string[] {""} ;
         T00077_A2VELRANEXGrupoID = new string[] {""} ;
         T00077_A10SPSRecordId = new string[] {""} ;
         T00077_A11SPSvtaSucursalId = new long[1] ;
         T00077_A15SPSDRecordId = new string[] {""} ;
         // T00073 and T00072 repeat the full column set of T00075 in the same order. Each has its
         // own arrays, so filling one group does not touch the values held in another.
         T00073_A15SPSDRecordId = new string[] {""} ;
         T00073_A201SPSDvtaProcesoFechaEnvio = new DateTime[] {DateTime.MinValue} ;
         T00073_n201SPSDvtaProcesoFechaEnvio = new bool[] {false} ;
         T00073_A202SPSDvtaTipoDocumento = new string[] {""} ;
         T00073_n202SPSDvtaTipoDocumento = new bool[] {false} ;
         T00073_A203SPSDvtaNumeroDocumento = new long[1] ;
         T00073_n203SPSDvtaNumeroDocumento = new bool[] {false} ;
         T00073_A204SPSDvtaFechaFacturacion = new DateTime[] {DateTime.MinValue} ;
         T00073_n204SPSDvtaFechaFacturacion = new bool[] {false} ;
         T00073_A205SPSDCodigo_Repuesto = new string[] {""} ;
         T00073_n205SPSDCodigo_Repuesto = new bool[] {false} ;
         T00073_A206SPSDDescripcion_Repuesto = new string[] {""} ;
         T00073_n206SPSDDescripcion_Repuesto = new bool[] {false} ;
         T00073_A207SPSDCantidad_Repuesto = new long[1] ;
         T00073_n207SPSDCantidad_Repuesto = new bool[] {false} ;
         T00073_A208SPSDFamilia_Repuesto = new string[] {""} ;
         T00073_n208SPSDFamilia_Repuesto = new bool[] {false} ;
         T00073_A209SPSDPrecio_Unitario = new long[1] ;
         T00073_n209SPSDPrecio_Unitario = new bool[] {false} ;
         T00073_A210SPSDDescuento_Item = new long[1] ;
         T00073_n210SPSDDescuento_Item = new bool[] {false} ;
         T00073_A211SPSDCUP = new long[1] ;
         T00073_n211SPSDCUP = new bool[] {false} ;
         T00073_A212SPSDTipo_Rescate = new string[] {""} ;
         T00073_n212SPSDTipo_Rescate = new bool[] {false} ;
         T00073_A213SPSDFolio_Rescate = new long[1] ;
         T00073_n213SPSDFolio_Rescate = new bool[] {false} ;
         T00073_A1171SPSDCargaFecha = new DateTime[] {DateTime.MinValue} ;
         T00073_n1171SPSDCargaFecha = new bool[] {false} ;
         T00073_A1172SPSDCargaHora = new string[] {""} ;
         T00073_n1172SPSDCargaHora = new bool[] {false} ;
         T00073_A1173SPSDHomologado = new short[1] ;
         T00073_n1173SPSDHomologado = new bool[] {false} ;
         T00073_A1tbCountry = new string[] {""} ;
         T00073_A2VELRANEXGrupoID = new string[] {""} ;
         T00073_A11SPSvtaSucursalId = new long[1] ;
         T00073_A10SPSRecordId = new string[] {""} ;
         T00078_A1tbCountry = new string[] {""} ;
         T00078_A2VELRANEXGrupoID = new string[] {""} ;
         T00078_A10SPSRecordId = new string[] {""} ;
         T00078_A11SPSvtaSucursalId = new long[1] ;
         T00078_A15SPSDRecordId = new string[] {""} ;
         T00079_A1tbCountry = new string[] {""} ;
         T00079_A2VELRANEXGrupoID = new string[] {""} ;
         T00079_A10SPSRecordId = new string[] {""} ;
         T00079_A11SPSvtaSucursalId = new long[1] ;
         T00079_A15SPSDRecordId = new string[] {""} ;
         T00072_A15SPSDRecordId = new string[] {""} ;
         T00072_A201SPSDvtaProcesoFechaEnvio = new DateTime[] {DateTime.MinValue} ;
         T00072_n201SPSDvtaProcesoFechaEnvio = new bool[] {false} ;
         T00072_A202SPSDvtaTipoDocumento = new string[] {""} ;
         T00072_n202SPSDvtaTipoDocumento = new bool[] {false} ;
         T00072_A203SPSDvtaNumeroDocumento = new long[1] ;
         T00072_n203SPSDvtaNumeroDocumento = new bool[] {false} ;
         T00072_A204SPSDvtaFechaFacturacion = new DateTime[] {DateTime.MinValue} ;
         T00072_n204SPSDvtaFechaFacturacion = new bool[] {false} ;
         T00072_A205SPSDCodigo_Repuesto = new string[] {""} ;
         T00072_n205SPSDCodigo_Repuesto = new bool[] {false} ;
         T00072_A206SPSDDescripcion_Repuesto = new string[] {""} ;
         T00072_n206SPSDDescripcion_Repuesto = new bool[] {false} ;
         T00072_A207SPSDCantidad_Repuesto = new long[1] ;
         T00072_n207SPSDCantidad_Repuesto = new bool[] {false} ;
         T00072_A208SPSDFamilia_Repuesto = new string[] {""} ;
         T00072_n208SPSDFamilia_Repuesto = new bool[] {false} ;
         T00072_A209SPSDPrecio_Unitario = new long[1] ;
         T00072_n209SPSDPrecio_Unitario = new bool[] {false} ;
         T00072_A210SPSDDescuento_Item = new long[1] ;
         T00072_n210SPSDDescuento_Item = new bool[] {false} ;
         T00072_A211SPSDCUP = new long[1] ;
         T00072_n211SPSDCUP = new bool[] {false} ;
         T00072_A212SPSDTipo_Rescate = new string[] {""} ;
         T00072_n212SPSDTipo_Rescate = new bool[] {false} ;
         T00072_A213SPSDFolio_Rescate = new long[1] ;
         T00072_n213SPSDFolio_Rescate = new bool[] {false} ;
         T00072_A1171SPSDCargaFecha = new DateTime[] {DateTime.MinValue} ;
         T00072_n1171SPSDCargaFecha = new bool[] {false} ;
         T00072_A1172SPSDCargaHora = new string[] {""} ;
         T00072_n1172SPSDCargaHora = new bool[] {false} ;
         T00072_A1173SPSDHomologado = new short[1] ;
         T00072_n1173SPSDHomologado = new bool[] {false} ;
         T00072_A1tbCountry = new string[] {""} ;
         T00072_A2VELRANEXGrupoID = new string[] {""} ;
         T00072_A11SPSvtaSucursalId = new long[1] ;
         T00072_A10SPSRecordId = new string[] {""} ;
         // A separate key-only buffer set, registered after the three empty slots of the default
         // provider.
         T000713_A1tbCountry = new string[] {""} ;
         T000713_A2VELRANEXGrupoID = new string[] {""} ;
         T000713_A10SPSRecordId = new string[] {""} ;
         T000713_A11SPSvtaSucursalId = new long[1] ;
         T000713_A15SPSDRecordId = new string[] {""} ;
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         // A second tbCountry-only buffer, registered as the last cursor slot of the default
         // provider.
         T000714_A1tbCountry = new string[] {""} ;
         // The sytavia, azure, acta and gam providers are each created with an empty outer array,
         // so no cursor buffers are registered for them; only the helper object passed in differs.
         pr_sytavia = new DataStoreProvider(context, new jsonsparepartssalesdetail__sytavia(),
            new Object[][] {
            }
         );
         pr_azure = new DataStoreProvider(context, new jsonsparepartssalesdetail__azure(),
            new Object[][] {
            }
         );
         pr_acta = new DataStoreProvider(context, new jsonsparepartssalesdetail__acta(),
            new Object[][] {
            }
         );
         pr_gam = new DataStoreProvider(context, new jsonsparepartssalesdetail__gam(),
            new Object[][] {
            }
         );
         // pr_default receives one inner array per cursor slot, matched by position. Slot 0 holds
         // the T00072 buffers, slot 1 T00073, slot 2 T00074, slot 3 T00075 and slot 4 T00076.
         // Slots 5 to 7 hold T00077 to T00079, slots 8 to 10 are empty, slot 11 holds T000713 and
         // slot 12 holds T000714. Arrays are reference types, so the provider holds the same
         // arrays these fields point to. Reordering entries, or assigning a new array to a field
         // after this call, would detach that field from its cursor.
         pr_default = new DataStoreProvider(context, new jsonsparepartssalesdetail__default(),
            new Object[][] {
                new Object[] {
               T00072_A15SPSDRecordId, T00072_A201SPSDvtaProcesoFechaEnvio, T00072_n201SPSDvtaProcesoFechaEnvio, T00072_A202SPSDvtaTipoDocumento, T00072_n202SPSDvtaTipoDocumento, T00072_A203SPSDvtaNumeroDocumento, T00072_n203SPSDvtaNumeroDocumento, T00072_A204SPSDvtaFechaFacturacion, T00072_n204SPSDvtaFechaFacturacion, T00072_A205SPSDCodigo_Repuesto,
               T00072_n205SPSDCodigo_Repuesto, T00072_A206SPSDDescripcion_Repuesto, T00072_n206SPSDDescripcion_Repuesto, T00072_A207SPSDCantidad_Repuesto, T00072_n207SPSDCantidad_Repuesto, T00072_A208SPSDFamilia_Repuesto, T00072_n208SPSDFamilia_Repuesto, T00072_A209SPSDPrecio_Unitario, T00072_n209SPSDPrecio_Unitario, T00072_A210SPSDDescuento_Item,
               T00072_n210SPSDDescuento_Item, T00072_A211SPSDCUP, T00072_n211SPSDCUP, T00072_A212SPSDTipo_Rescate, T00072_n212SPSDTipo_Rescate, T00072_A213SPSDFolio_Rescate, T00072_n213SPSDFolio_Rescate, T00072_A1171SPSDCargaFecha, T00072_n1171SPSDCargaFecha, T00072_A1172SPSDCargaHora,
               T00072_n1172SPSDCargaHora, T00072_A1173SPSDHomologado, T00072_n1173SPSDHomologado, T00072_A1tbCountry, T00072_A2VELRANEXGrupoID, T00072_A11SPSvtaSucursalId, T00072_A10SPSRecordId
               }
               , new Object[] {
               T00073_A15SPSDRecordId, T00073_A201SPSDvtaProcesoFechaEnvio, T00073_n201SPSDvtaProcesoFechaEnvio, T00073_A202SPSDvtaTipoDocumento, T00073_n202SPSDvtaTipoDocumento, T00073_A203SPSDvtaNumeroDocumento, T00073_n203SPSDvtaNumeroDocumento, T00073_A204SPSDvtaFechaFacturacion, T00073_n204SPSDvtaFechaFacturacion, T00073_A205SPSDCodigo_Repuesto,
               T00073_n205SPSDCodigo_Repuesto, T00073_A206SPSDDescripcion_Repuesto, T00073_n206SPSDDescripcion_Repuesto, T00073_A207SPSDCantidad_Repuesto, T00073_n207SPSDCantidad_Repuesto, T00073_A208SPSDFamilia_Repuesto, T00073_n208SPSDFamilia_Repuesto, T00073_A209SPSDPrecio_Unitario, T00073_n209SPSDPrecio_Unitario, T00073_A210SPSDDescuento_Item,
               T00073_n210SPSDDescuento_Item, T00073_A211SPSDCUP, T00073_n211SPSDCUP, T00073_A212SPSDTipo_Rescate, T00073_n212SPSDTipo_Rescate, T00073_A213SPSDFolio_Rescate, T00073_n213SPSDFolio_Rescate, T00073_A1171SPSDCargaFecha, T00073_n1171SPSDCargaFecha, T00073_A1172SPSDCargaHora,
               T00073_n1172SPSDCargaHora, T00073_A1173SPSDHomologado, T00073_n1173SPSDHomologado, T00073_A1tbCountry, T00073_A2VELRANEXGrupoID, T00073_A11SPSvtaSucursalId, T00073_A10SPSRecordId
               }
               , new Object[] {
               T00074_A1tbCountry
               }
               , new Object[] {
               T00075_A15SPSDRecordId, T00075_A201SPSDvtaProcesoFechaEnvio, T00075_n201SPSDvtaProcesoFechaEnvio, T00075_A202SPSDvtaTipoDocumento, T00075_n202SPSDvtaTipoDocumento, T00075_A203SPSDvtaNumeroDocumento, T00075_n203SPSDvtaNumeroDocumento, T00075_A204SPSDvtaFechaFacturacion, T00075_n204SPSDvtaFechaFacturacion, T00075_A205SPSDCodigo_Repuesto,
               T00075_n205SPSDCodigo_Repuesto, T00075_A206SPSDDescripcion_Repuesto, T00075_n206SPSDDescripcion_Repuesto, T00075_A207SPSDCantidad_Repuesto, T00075_n207SPSDCantidad_Repuesto, T00075_A208SPSDFamilia_Repuesto, T00075_n208SPSDFamilia_Repuesto, T00075_A209SPSDPrecio_Unitario, T00075_n209SPSDPrecio_Unitario, T00075_A210SPSDDescuento_Item,
               T00075_n210SPSDDescuento_Item, T00075_A211SPSDCUP, T00075_n211SPSDCUP, T00075_A212SPSDTipo_Rescate, T00075_n212SPSDTipo_Rescate, T00075_A213SPSDFolio_Rescate, T00075_n213SPSDFolio_Rescate, T00075_A1171SPSDCargaFecha, T00075_n1171SPSDCargaFecha, T00075_A1172SPSDCargaHora,
               T00075_n1172SPSDCargaHora, T00075_A1173SPSDHomologado, T00075_n1173SPSDHomologado, T00075_A1tbCountry, T00075_A2VELRANEXGrupoID, T00075_A11SPSvtaSucursalId, T00075_A10SPSRecordId
               }
               , new Object[] {
               T00076_A1tbCountry
               }
               , new Object[] {
               T00077_A1tbCountry, T00077_A2VELRANEXGrupoID, T00077_A10SPSRecordId, T00077_A11SPSvtaSucursalId, T00077_A15SPSDRecordId
               }
               , new Object[] {
               T00078_A1tbCountry, T00078_A2VELRANEXGrupoID, T00078_A10SPSRecordId, T00078_A11SPSvtaSucursalId, T00078_A15SPSDRecordId
               }
               , new Object[] {
               T00079_A1tbCountry, T00079_A2VELRANEXGrupoID, T00079_A10SPSRecordId, T00079_A11SPSvtaSucursalId, T00079_A15SPSDRecordId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000713_A1tbCountry, T000713_A2VELRANEXGrupoID, T000713_A10SPSRecordId, T000713_A11SPSvtaSucursalId, T000713_A15SPSDRecordId
               }
               , new Object[] {
               T000714_A1tbCountry
               }
            }
         );
         // Both tbCountry key fields receive the same literal once the providers exist. These
         // lines must stay below the earlier empty assignments to Z1tbCountry and A1tbCountry,
         // which they override.
         Z1tbCountry = "CL";
         A1tbCountry = "CL";
      }
   }
}
