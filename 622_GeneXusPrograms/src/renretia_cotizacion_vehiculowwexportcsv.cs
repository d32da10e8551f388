/*
 * Runs as a session-aware web procedure. Once the caller passes a functionality-key authorization
 * check, it loads a WWP context and then runs five subroutines in a fixed order: columns selector,
 * grid state, dynamic filters, headers and data. Each subroutine can leave returnInSub set, and
 * executePrivate then cleans up and returns before any later step runs. Entry comes through
 * webExecute for an HTTP request, through execute for a caller that already has a context, or
 * through executeSubmit, which hands a fresh instance to Submit. The private fields carry the
 * state these steps share: three dynamic filter slots, per-column TF filter values and a numbered
 * copy of each, buffers for the P005F2 query and its current row, and a text file, filename,
 * columns selector, grid state and HTTP response.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Web.SessionState;

namespace GeneXus.Programs
{
 public partial class renretia_cotizacion_vehiculowwexportcsv : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
{
   /// <summary>
   /// Handles a direct HTTP request. It sets the theme, initializes, makes sure a session cookie
   /// exists and derives GXKey from it. It reads the first parameter when none has been read, and
   /// runs the main body only when no web error is pending. cleanup runs at the end in every case,
   /// including when the body is skipped.
   /// </summary>
   public override void webExecute( )
   {
      context.SetDefaultTheme("WorkWithPlusTheme") ;
      initialize( ) ;
      // The cookie is created only when it is missing or blank after trailing spaces are trimmed.
      // An existing cookie is left untouched, so the same cookie value is decrypted on each
      // request that carries it.
      if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
      {
         // The cookie value is the encryption key encrypted with the server key, and the secure
         // flag follows context.GetHttpSecure cast to short. The call's return value is only kept
         // in gxcookieaux.
         gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (short)(context.GetHttpSecure( )));
      }
      // Decrypting with the same server key used for encryption above turns the cookie value back
      // into the key it carries.
      GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
      // The first request parameter is read into gxfirstwebparm only while nGotPars is zero, and
      // entryPointCalled is reset to false at the same time.
      if ( 0 == nGotPars )
      {
         entryPointCalled = false;
         gxfirstwebparm = GetNextPar( );
         toggleJsOutput = isJsOutputEnabled( );
         if ( toggleJsOutput )
         {
         }
      }
      // A non-zero GxWebError skips executePrivate entirely, but cleanup below still runs.
      if ( GxWebError == 0 )
      {
         executePrivate();
      }
      cleanup();
   }

   /// <summary>
   /// Creates a standalone instance with its own new context and marks it as the top-level caller
   /// through IsMain.
   /// </summary>
   public renretia_cotizacion_vehiculowwexportcsv( )
   {
      context = new GxContext();
      // Runs before the GetDataStore lookups below, so the five named stores are looked up in a
      // context that has just had its data stores loaded.
      DataStoreUtil.LoadDataStores( context);
      dsSytaVia = context.GetDataStore("SytaVia");
      dsAzure = context.GetDataStore("Azure");
      dsActa = context.GetDataStore("Acta");
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore("Default");
      IsMain = true ;
      context.SetDefaultTheme("WorkWithPlusTheme");
   }

   /// <summary>
   /// Reuses the caller's context, so it neither loads data stores nor sets the theme. It expects
   /// the five named stores to be available from that context, and IsMain is false to mark a nested
   /// call.
   /// </summary>
   public renretia_cotizacion_vehiculowwexportcsv( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsSytaVia = context.GetDataStore("SytaVia");
      dsAzure = context.GetDataStore("Azure");
      dsActa = context.GetDataStore("Acta");
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore("Default");
   }

   /// <summary>
   /// Runs the procedure inline for a caller that already holds a context. Unlike webExecute, it
   /// does no cookie or parameter handling, and it relies on executePrivate to call cleanup.
   /// </summary>
   public void execute( )
   {
      initialize();
      executePrivate();
   }

   /// <summary>
   /// Runs the procedure on a separate instance through Submit instead of on this one. The new
   /// instance gets its own context from the parameterless constructor and copies the submit
   /// configuration from this context. It is initialized before being handed over as the state
   /// object.
   /// </summary>
   public void executeSubmit( )
   {
      renretia_cotizacion_vehiculowwexportcsv objqui_cotizacion_vehiculowwexportcsv;
      objqui_cotizacion_vehiculowwexportcsv = new renretia_cotizacion_vehiculowwexportcsv();
      objqui_cotizacion_vehiculowwexportcsv.context.SetSubmitInitialConfig(context);
      objqui_cotizacion_vehiculowwexportcsv.initialize();
      Submit( executePrivateCatch,objqui_cotizacion_vehiculowwexportcsv);
   }

   /// <summary>
   /// Callback for executeSubmit. stateInfo must be the instance passed to Submit, because it is
   /// cast without a type check.
   /// </summary>
   private void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((renretia_cotizacion_vehiculowwexportcsv)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         // The exception is written to the event log with the label Design and then rethrown with
         // a bare throw, which keeps its original stack trace.
         GXUtil.SaveToEventLog("Design", e);
         throw;
      }
   }

   /// <summary>
   /// Main body shared by every entry point. Nothing is loaded unless the caller is authorized,
   /// while the redirect check and cleanup run either way.
   /// </summary>
   void executePrivate( )
   {
      GXt_boolean1 = AV8IsAuthorized;
      // Access is checked against the functionality key "renretia_cotizacion_vehiculoww_Execute". The
      // answer is staged in GXt_boolean1 and then copied into AV8IsAuthorized.
      new GeneXus.Programs.wwpbaseobjects.secgamisauthbyfunctionalitykey(context ).execute( "renretia_cotizacion_vehiculoww_Execute", out  GXt_boolean1) ;
      AV8IsAuthorized = GXt_boolean1;
      // When the check fails, none of the five subroutines run and no error is raised here;
      // control falls straight through to the redirect check.
      if ( AV8IsAuthorized )
      {
         // The WWP context is loaded into AV9WWPContext before the first subroutine runs.
         new GeneXus.Programs.wwpbaseobjects.loadwwpcontext(context ).execute(out  AV9WWPContext) ;
         /* Execute user subroutine: 'LOADCOLUMNSSELECTOR' */
         S111 ();
         // If returnInSub is set after the columns selector step, cleanup runs and the method
         // returns at once. Grid state, filters, headers and data are then all skipped.
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         /* Execute user subroutine: 'LOADGRIDSTATE' */
         S201 ();
         // Same early exit after the grid state step, so dynamic filters, headers and data are
         // skipped.
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         /* Execute user subroutine: 'LOADDYNAMICFILTERS' */
         S141 ();
         // Same early exit after the dynamic filters step, which skips headers and data.
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         /* Execute user subroutine: 'LOADHEADERS' */
         S161 ();
         // An early exit after the headers step skips only the data step.
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         /* Execute user subroutine: 'LOADDATA' */
         S191 ();
         // An early exit after the data step returns before the redirect check below, so a pending
         // redirect is not sent on this path.
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
      }
      // A pending redirect is sent whether or not the caller was authorized. wjLoc is cleared
      // afterwards so the same location is not sent again.
      if ( context.WillRedirect( ) )
      {
         context.Redirect( context.wjLoc );
         context.wjLoc = "";
      }
      // On the normal path cleanup runs here, and webExecute calls it once more after this method
      // returns.
      cleanup();
   }

   /// <summary>
   /// Receives the return value of SetCookie when webExecute creates the session cookie.
   /// </summary>
   private short gxcookieaux;
   /// <summary>
   /// webExecute reads the first request parameter only while this is zero.
   /// </summary>
   private short nGotPars;
   /// <summary>
   /// Any non-zero value makes webExecute skip executePrivate.
   /// </summary>
   private short GxWebError;
   /// <summary>
   /// The dynamic filter slots are numbered 1 to 3 by the last digit of each name. Every slot has
   /// its own operator, homologado value, code, date ranges and text values, declared in groups by
   /// type.
   /// </summary>
   private short AV33DynamicFiltersOperator1;
   private short AV125OV_Homologado1;
   private short AV37DynamicFiltersOperator2;
   private short AV132OV_Homologado2;
   private short AV41DynamicFiltersOperator3;
   private short AV139OV_Homologado3;
   /// <summary>
   /// The numbered Renretia_cotizacion_vehiculowwds fields mirror the dynamic filter and TF values one
   /// for one, and each name carries its own position number.
   /// </summary>
   private short AV178Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1;
   private short AV192Renretia_cotizacion_vehiculowwds_16_ov_homologado1;
   private short AV200Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2;
   private short AV214Renretia_cotizacion_vehiculowwds_38_ov_homologado2;
   private short AV222Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3;
   private short AV236Renretia_cotizacion_vehiculowwds_60_ov_homologado3;
   private short AV268Renretia_cotizacion_vehiculowwds_92_tfov_homologado;
   /// <summary>
   /// A TF value with a _To partner forms a from/to range, for example AV117TFOV_Homologado with
   /// AV118TFOV_Homologado_To. The code and date TF fields below follow the same pattern.
   /// </summary>
   private short AV117TFOV_Homologado;
   private short AV269Renretia_cotizacion_vehiculowwds_93_tfov_homologado_to;
   private short AV118TFOV_Homologado_To;
   /// <summary>
   /// A-prefixed fields share their names with P005F2 buffers and hold the scalar value of the same
   /// column.
   /// </summary>
   private short A1196OV_Homologado;
   /// <summary>
   /// AV29OrderedBy and AV30OrderedDsc together describe the ordering: which order is chosen and
   /// whether it is descending.
   /// </summary>
   private short AV29OrderedBy;
   private int AV14Random;
   private int AV175GXV1;
   private int A491OV_CodigoPostal;
   private int A492OV_Comuna;
   private int AV276GXV2;
   private int AV277GXV3;
   /// <summary>
   /// Each slot's code filter is a long, the same type as A486OV_CodigoCotizacion.
   /// </summary>
   private long AV121OV_CodigoCotizacion1;
   private long AV128OV_CodigoCotizacion2;
   private long AV135OV_CodigoCotizacion3;
   private long AV182Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1;
   private long AV204Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2;
   private long AV226Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3;
   /// <summary>
   /// The numbered copy of each TF value is declared just before its plain source, for example
   /// AV248...tfov_codigocotizacion before AV53TFOV_CodigoCotizacion.
   /// </summary>
   private long AV248Renretia_cotizacion_vehiculowwds_72_tfov_codigocotizacion;
   private long AV53TFOV_CodigoCotizacion;
   private long AV249Renretia_cotizacion_vehiculowwds_73_tfov_codigocotizacion_to;
   private long AV54TFOV_CodigoCotizacion_To;
   private long A486OV_CodigoCotizacion;
   private long AV25VisibleColumnCount;
   private decimal A484OV_ValorVenta;
   /// <summary>
   /// Set from the GX_SESSION_ID cookie, decrypted with the server key, on each webExecute call.
   /// </summary>
   private string GXKey;
   /// <summary>
   /// First request parameter, read only when nGotPars is zero.
   /// </summary>
   private string gxfirstwebparm;
   private string AV140tbCountry1;
   private string AV119VELRANEXGrupoID1;
   private string AV147OV_CodigoColor1;
   private string AV152OV_AutorizacionTDP1;
   private string AV124OV_CargaHora1;
   private string AV142tbCountry2;
   private string AV126VELRANEXGrupoID2;
   private string AV156OV_CodigoColor2;
   private string AV161OV_AutorizacionTDP2;
   private string AV131OV_CargaHora2;
   private string AV144tbCountry3;
   private string AV133VELRANEXGrupoID3;
   private string AV165OV_CodigoColor3;
   private string AV170OV_AutorizacionTDP3;
   private string AV138OV_CargaHora3;
   private string AV179Renretia_cotizacion_vehiculowwds_3_tbcountry1;
   private string AV180Renretia_cotizacion_vehiculowwds_4_ccsgrupoid1;
   private string AV185Renretia_cotizacion_vehiculowwds_9_ov_codigocolor1;
   private string AV191Renretia_cotizacion_vehiculowwds_15_ov_autorizaciontdp1;
   private string AV197Renretia_cotizacion_vehiculowwds_21_ov_cargahora1;
   private string AV201Renretia_cotizacion_vehiculowwds_25_tbcountry2;
   private string AV202Renretia_cotizacion_vehiculowwds_26_ccsgrupoid2;
   private string AV207Renretia_cotizacion_vehiculowwds_31_ov_codigocolor2;
   private string AV213Renretia_cotizacion_vehiculowwds_37_ov_autorizaciontdp2;
   private string AV219Renretia_cotizacion_vehiculowwds_43_ov_cargahora2;
   private string AV223Renretia_cotizacion_vehiculowwds_47_tbcountry3;
   private string AV224Renretia_cotizacion_vehiculowwds_48_ccsgrupoid3;
   private string AV229Renretia_cotizacion_vehiculowwds_53_ov_codigocolor3;
   private string AV235Renretia_cotizacion_vehiculowwds_59_ov_autorizaciontdp3;
   private string AV241Renretia_cotizacion_vehiculowwds_65_ov_cargahora3;
   private string AV242Renretia_cotizacion_vehiculowwds_66_tftbcountry;
   private string AV47TFtbCountry;
   private string AV243Renretia_cotizacion_vehiculowwds_67_tftbcountry_sel;
   private string AV48TFtbCountry_Sel;
   private string AV244Renretia_cotizacion_vehiculowwds_68_tfccsgrupoid;
   private string AV49TFCCSGrupoID;
   private string AV245Renretia_cotizacion_vehiculowwds_69_tfccsgrupoid_sel;
   private string AV50TFCCSGrupoID_Sel;
   private string AV254Renretia_cotizacion_vehiculowwds_78_tfov_codigocolor;
   private string AV75TFOV_CodigoColor;
   private string AV255Renretia_cotizacion_vehiculowwds_79_tfov_codigocolor_sel;
   private string AV76TFOV_CodigoColor_Sel;
   private string AV266Renretia_cotizacion_vehiculowwds_90_tfov_autorizaciontdp;
   private string AV111TFOV_AutorizacionTDP;
   private string AV267Renretia_cotizacion_vehiculowwds_91_tfov_autorizaciontdp_sel;
   private string AV112TFOV_AutorizacionTDP_Sel;
   private string AV274Renretia_cotizacion_vehiculowwds_98_tfov_cargahora;
   private string AV115TFOV_CargaHora;
   private string AV275Renretia_cotizacion_vehiculowwds_99_tfov_cargahora_sel;
   private string AV116TFOV_CargaHora_Sel;
   private string scmdbuf;
   /// <summary>
   /// Each lV field matches one AV...ds text field by its numbered name. None exists for the _sel
   /// values, the selectors, numbers or dates.
   /// </summary>
   private string lV179Renretia_cotizacion_vehiculowwds_3_tbcountry1;
   private string lV180Renretia_cotizacion_vehiculowwds_4_ccsgrupoid1;
   private string lV185Renretia_cotizacion_vehiculowwds_9_ov_codigocolor1;
   private string lV191Renretia_cotizacion_vehiculowwds_15_ov_autorizaciontdp1;
   private string lV197Renretia_cotizacion_vehiculowwds_21_ov_cargahora1;
   private string lV201Renretia_cotizacion_vehiculowwds_25_tbcountry2;
   private string lV202Renretia_cotizacion_vehiculowwds_26_ccsgrupoid2;
   private string lV207Renretia_cotizacion_vehiculowwds_31_ov_codigocolor2;
   private string lV213Renretia_cotizacion_vehiculowwds_37_ov_autorizaciontdp2;
   private string lV219Renretia_cotizacion_vehiculowwds_43_ov_cargahora2;
   private string lV223Renretia_cotizacion_vehiculowwds_47_tbcountry3;
   private string lV224Renretia_cotizacion_vehiculowwds_48_ccsgrupoid3;
   private string lV229Renretia_cotizacion_vehiculowwds_53_ov_codigocolor3;
   private string lV235Renretia_cotizacion_vehiculowwds_59_ov_autorizaciontdp3;
   private string lV241Renretia_cotizacion_vehiculowwds_65_ov_cargahora3;
   private string lV242Renretia_cotizacion_vehiculowwds_66_tftbcountry;
   private string lV244Renretia_cotizacion_vehiculowwds_68_tfccsgrupoid;
   private string lV254Renretia_cotizacion_vehiculowwds_78_tfov_codigocolor;
   private string lV266Renretia_cotizacion_vehiculowwds_90_tfov_autorizaciontdp;
   private string lV274Renretia_cotizacion_vehiculowwds_98_tfov_cargahora;
   private string A1tbCountry;
   private string A2VELRANEXGrupoID;
   private string A409OV_CodigoColor;
   private string A500OV_AutorizacionTDP;
   private string A1195OV_CargaHora;
   private string A475OV_Condicion;
   private string A496OV_TelefonoFijoCliente;
   private string A497OV_TelefonoMovilCliente;
   private string GXt_char2;
   /// <summary>
   /// Each slot has two from/to date pairs, one for the sale date and one for the load date, and
   /// the TF group below adds one more of each.
   /// </summary>
   private DateTime AV153OV_FechaVenta1;
   private DateTime AV154OV_FechaVenta_To1;
   private DateTime AV122OV_CargaFecha1;
   private DateTime AV123OV_CargaFecha_To1;
   private DateTime AV162OV_FechaVenta2;
   private DateTime AV163OV_FechaVenta_To2;
   private DateTime AV129OV_CargaFecha2;
   private DateTime AV130OV_CargaFecha_To2;
   private DateTime AV171OV_FechaVenta3;
   private DateTime AV172OV_FechaVenta_To3;
   private DateTime AV136OV_CargaFecha3;
   private DateTime AV137OV_CargaFecha_To3;
   private DateTime AV193Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1;
   private DateTime AV194Renretia_cotizacion_vehiculowwds_18_ov_fechaventa_to1;
   private DateTime AV195Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1;
   private DateTime AV196Renretia_cotizacion_vehiculowwds_20_ov_cargafecha_to1;
   private DateTime AV215Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2;
   private DateTime AV216Renretia_cotizacion_vehiculowwds_40_ov_fechaventa_to2;
   private DateTime AV217Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2;
   private DateTime AV218Renretia_cotizacion_vehiculowwds_42_ov_cargafecha_to2;
   private DateTime AV237Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3;
   private DateTime AV238Renretia_cotizacion_vehiculowwds_62_ov_fechaventa_to3;
   private DateTime AV239Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3;
   private DateTime AV240Renretia_cotizacion_vehiculowwds_64_ov_cargafecha_to3;
   private DateTime AV270Renretia_cotizacion_vehiculowwds_94_tfov_fechaventa;
   private DateTime AV81TFOV_FechaVenta;
   private DateTime AV271Renretia_cotizacion_vehiculowwds_95_tfov_fechaventa_to;
   private DateTime AV82TFOV_FechaVenta_To;
   private DateTime AV272Renretia_cotizacion_vehiculowwds_96_tfov_cargafecha;
   private DateTime AV113TFOV_CargaFecha;
   private DateTime AV273Renretia_cotizacion_vehiculowwds_97_tfov_cargafecha_to;
   private DateTime AV114TFOV_CargaFecha_To;
   private DateTime A485OV_FechaVenta;
   private DateTime A1194OV_CargaFecha;
   private bool entryPointCalled;
   private bool toggleJsOutput;
   private bool AV8IsAuthorized;
   /// <summary>
   /// Receives the out result of the authorization call before it is copied into AV8IsAuthorized.
   /// </summary>
   private bool GXt_boolean1;
   /// <summary>
   /// executePrivate checks this after each of the five subroutines and, when it is true, cleans up
   /// and returns.
   /// </summary>
   private bool returnInSub;
   /// <summary>
   /// Only slots 2 and 3 have an enabled flag; slot 1 has none in either the plain set or the
   /// numbered set.
   /// </summary>
   private bool AV35DynamicFiltersEnabled2;
   private bool AV39DynamicFiltersEnabled3;
   private bool AV198Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2;
   private bool AV220Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3;
   private bool AV30OrderedDsc;
   /// <summary>
   /// These n-prefixed flags match the P005F2 flag arrays one for one, 32 in all, and cover the
   /// same columns.
   /// </summary>
   private bool n1195OV_CargaHora;
   private bool n1194OV_CargaFecha;
   private bool n485OV_FechaVenta;
   private bool n1196OV_Homologado;
   private bool n500OV_AutorizacionTDP;
   private bool n499OV_RutCliente;
   private bool n477OV_VIN;
   private bool n474OV_NombreVELRANEX;
   private bool n473OV_NombreEmpresa;
   private bool n482OV_Version;
   private bool n409OV_CodigoColor;
   private bool n480OV_CodigoModelo;
   private bool n478OV_CodigoMarca;
   private bool n475OV_Condicion;
   private bool n476OV_Patente;
   private bool n479OV_NombreMarca;
   private bool n481OV_NombreModelo;
   private bool n483OV_NombreColor;
   private bool n484OV_ValorVenta;
   private bool n487OV_NombreCliente;
   private bool n488OV_PrimerApellido;
   private bool n489OV_SegundoApellido;
   private bool n413OV_NombreCompleto;
   private bool n490OV_DireccionCompleta;
   private bool n491OV_CodigoPostal;
   private bool n492OV_Comuna;
   private bool n493OV_Localidad;
   private bool n494OV_Provincia;
   private bool n495OV_Pais;
   private bool n496OV_TelefonoFijoCliente;
   private bool n497OV_TelefonoMovilCliente;
   private bool n498OV_EmailCliente;
   private string AV15TextFileLine;
   private string AV19ColumnsSelectorXML;
   private string AV21UserCustomValue;
   private string AV12Filename;
   /// <summary>
   /// Each slot's selector string is declared first, followed by that slot's text filter values,
   /// for slots 1, 2 and 3 in turn.
   /// </summary>
   private string AV32DynamicFiltersSelector1;
   private string AV120OV_CodigoDealer1;
   private string AV141OV_CodigoMarca1;
   private string AV146OV_CodigoModelo1;
   private string AV148OV_Version1;
   private string AV34OV_NombreEmpresa1;
   private string AV149OV_NombreVELRANEX1;
   private string AV150OV_VIN1;
   private string AV151OV_RutCliente1;
   private string AV36DynamicFiltersSelector2;
   private string AV127OV_CodigoDealer2;
   private string AV143OV_CodigoMarca2;
   private string AV155OV_CodigoModelo2;
   private string AV157OV_Version2;
   private string AV38OV_NombreEmpresa2;
   private string AV158OV_NombreVELRANEX2;
   private string AV159OV_VIN2;
   private string AV160OV_RutCliente2;
   private string AV40DynamicFiltersSelector3;
   private string AV134OV_CodigoDealer3;
   private string AV145OV_CodigoMarca3;
   private string AV164OV_CodigoModelo3;
   private string AV166OV_Version3;
   private string AV42OV_NombreEmpresa3;
   private string AV167OV_NombreVELRANEX3;
   private string AV168OV_VIN3;
   private string AV169OV_RutCliente3;
   private string AV177Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1;
   private string AV181Renretia_cotizacion_vehiculowwds_5_ov_codigodealer1;
   private string AV183Renretia_cotizacion_vehiculowwds_7_ov_codigomarca1;
   private string AV184Renretia_cotizacion_vehiculowwds_8_ov_codigomodelo1;
   private string AV186Renretia_cotizacion_vehiculowwds_10_ov_version1;
   private string AV187Renretia_cotizacion_vehiculowwds_11_ov_nombreempresa1;
   private string AV188Renretia_cotizacion_vehiculowwds_12_ov_nombreccs1;
   private string AV189Renretia_cotizacion_vehiculowwds_13_ov_vin1;
   private string AV190Renretia_cotizacion_vehiculowwds_14_ov_rutcliente1;
   private string AV199Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2;
   private string AV203Renretia_cotizacion_vehiculowwds_27_ov_codigodealer2;
   private string AV205Renretia_cotizacion_vehiculowwds_29_ov_codigomarca2;
   private string AV206Renretia_cotizacion_vehiculowwds_30_ov_codigomodelo2;
   private string AV208Renretia_cotizacion_vehiculowwds_32_ov_version2;
   private string AV209Renretia_cotizacion_vehiculowwds_33_ov_nombreempresa2;
   private string AV210Renretia_cotizacion_vehiculowwds_34_ov_nombreccs2;
   private string AV211Renretia_cotizacion_vehiculowwds_35_ov_vin2;
   private string AV212Renretia_cotizacion_vehiculowwds_36_ov_rutcliente2;
   private string AV221Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3;
   private string AV225Renretia_cotizacion_vehiculowwds_49_ov_codigodealer3;
   private string AV227Renretia_cotizacion_vehiculowwds_51_ov_codigomarca3;
   private string AV228Renretia_cotizacion_vehiculowwds_52_ov_codigomodelo3;
   private string AV230Renretia_cotizacion_vehiculowwds_54_ov_version3;
   private string AV231Renretia_cotizacion_vehiculowwds_55_ov_nombreempresa3;
   private string AV232Renretia_cotizacion_vehiculowwds_56_ov_nombreccs3;
   private string AV233Renretia_cotizacion_vehiculowwds_57_ov_vin3;
   private string AV234Renretia_cotizacion_vehiculowwds_58_ov_rutcliente3;
   private string AV246Renretia_cotizacion_vehiculowwds_70_tfov_codigodealer;
   private string AV51TFOV_CodigoDealer;
   private string AV247Renretia_cotizacion_vehiculowwds_71_tfov_codigodealer_sel;
   private string AV52TFOV_CodigoDealer_Sel;
   private string AV250Renretia_cotizacion_vehiculowwds_74_tfov_codigomarca;
   private string AV65TFOV_CodigoMarca;
   private string AV251Renretia_cotizacion_vehiculowwds_75_tfov_codigomarca_sel;
   private string AV66TFOV_CodigoMarca_Sel;
   private string AV252Renretia_cotizacion_vehiculowwds_76_tfov_codigomodelo;
   private string AV69TFOV_CodigoModelo;
   private string AV253Renretia_cotizacion_vehiculowwds_77_tfov_codigomodelo_sel;
   private string AV70TFOV_CodigoModelo_Sel;
   private string AV256Renretia_cotizacion_vehiculowwds_80_tfov_version;
   private string AV73TFOV_Version;
   private string AV257Renretia_cotizacion_vehiculowwds_81_tfov_version_sel;
   private string AV74TFOV_Version_Sel;
   private string AV258Renretia_cotizacion_vehiculowwds_82_tfov_nombreempresa;
   private string AV55TFOV_NombreEmpresa;
   private string AV259Renretia_cotizacion_vehiculowwds_83_tfov_nombreempresa_sel;
   private string AV56TFOV_NombreEmpresa_Sel;
   private string AV260Renretia_cotizacion_vehiculowwds_84_tfov_nombreccs;
   private string AV57TFOV_NombreVELRANEX;
   private string AV261Renretia_cotizacion_vehiculowwds_85_tfov_nombreccs_sel;
   private string AV58TFOV_NombreVELRANEX_Sel;
   private string AV262Renretia_cotizacion_vehiculowwds_86_tfov_vin;
   private string AV63TFOV_VIN;
   private string AV263Renretia_cotizacion_vehiculowwds_87_tfov_vin_sel;
   private string AV64TFOV_VIN_Sel;
   private string AV264Renretia_cotizacion_vehiculowwds_88_tfov_rutcliente;
   private string AV109TFOV_RutCliente;
   private string AV265Renretia_cotizacion_vehiculowwds_89_tfov_rutcliente_sel;
   private string AV110TFOV_RutCliente_Sel;
   private string lV181Renretia_cotizacion_vehiculowwds_5_ov_codigodealer1;
   private string lV183Renretia_cotizacion_vehiculowwds_7_ov_codigomarca1;
   private string lV184Renretia_cotizacion_vehiculowwds_8_ov_codigomodelo1;
   private string lV186Renretia_cotizacion_vehiculowwds_10_ov_version1;
   private string lV187Renretia_cotizacion_vehiculowwds_11_ov_nombreempresa1;
   private string lV188Renretia_cotizacion_vehiculowwds_12_ov_nombreccs1;
   private string lV189Renretia_cotizacion_vehiculowwds_13_ov_vin1;
   private string lV190Renretia_cotizacion_vehiculowwds_14_ov_rutcliente1;
   private string lV203Renretia_cotizacion_vehiculowwds_27_ov_codigodealer2;
   private string lV205Renretia_cotizacion_vehiculowwds_29_ov_codigomarca2;
   private string lV206Renretia_cotizacion_vehiculowwds_30_ov_codigomodelo2;
   private string lV208Renretia_cotizacion_vehiculowwds_32_ov_version2;
   private string lV209Renretia_cotizacion_vehiculowwds_33_ov_nombreempresa2;
   private string lV210Renretia_cotizacion_vehiculowwds_34_ov_nombreccs2;
   private string lV211Renretia_cotizacion_vehiculowwds_35_ov_vin2;
   private string lV212Renretia_cotizacion_vehiculowwds_36_ov_rutcliente2;
   private string lV225Renretia_cotizacion_vehiculowwds_49_ov_codigodealer3;
   private string lV227Renretia_cotizacion_vehiculowwds_51_ov_codigomarca3;
   private string lV228Renretia_cotizacion_vehiculowwds_52_ov_codigomodelo3;
   private string lV230Renretia_cotizacion_vehiculowwds_54_ov_version3;
   private string lV231Renretia_cotizacion_vehiculowwds_55_ov_nombreempresa3;
   private string lV232Renretia_cotizacion_vehiculowwds_56_ov_nombreccs3;
   private string lV233Renretia_cotizacion_vehiculowwds_57_ov_vin3;
   private string lV234Renretia_cotizacion_vehiculowwds_58_ov_rutcliente3;
   private string lV246Renretia_cotizacion_vehiculowwds_70_tfov_codigodealer;
   private string lV250Renretia_cotizacion_vehiculowwds_74_tfov_codigomarca;
   private string lV252Renretia_cotizacion_vehiculowwds_76_tfov_codigomodelo;
   private string lV256Renretia_cotizacion_vehiculowwds_80_tfov_version;
   private string lV258Renretia_cotizacion_vehiculowwds_82_tfov_nombreempresa;
   private string lV260Renretia_cotizacion_vehiculowwds_84_tfov_nombreccs;
   private string lV262Renretia_cotizacion_vehiculowwds_86_tfov_vin;
   private string lV264Renretia_cotizacion_vehiculowwds_88_tfov_rutcliente;
   private string A471OV_CodigoDealer;
   private string A478OV_CodigoMarca;
   private string A480OV_CodigoModelo;
   private string A482OV_Version;
   private string A473OV_NombreEmpresa;
   private string A474OV_NombreVELRANEX;
   private string A477OV_VIN;
   private string A499OV_RutCliente;
   private string A476OV_Patente;
   private string A479OV_NombreMarca;
   private string A481OV_NombreModelo;
   private string A483OV_NombreColor;
   private string A487OV_NombreCliente;
   private string A488OV_PrimerApellido;
   private string A489OV_SegundoApellido;
   private string A413OV_NombreCompleto;
   private string A490OV_DireccionCompleta;
   private string A493OV_Localidad;
   private string A494OV_Provincia;
   private string A495OV_Pais;
   private string A498OV_EmailCliente;
   private string AV31NewLine;
   private string AV13ErrorMessage;
   private GeneXus.Http.IGxSession AV20Session;
   /// <summary>
   /// Looked up by name in both constructors, and only the parameterless constructor loads the data
   /// stores first.
   /// </summary>
   private IGxDataStore dsSytaVia;
   private IGxDataStore dsAzure;
   private IGxDataStore dsActa;
   private IGxDataStore dsGAM;
   private IGxDataStore dsDefault;
   private IDataStoreProvider pr_default;
   /// <summary>
   /// These are the row buffers for the P005F2 query. Every value array has a bool array with the
   /// same name and an n prefix. The exceptions are OV_CodigoCotizacion, OV_CodigoDealer,
   /// VELRANEXGrupoID and tbCountry, which have no flag array.
   /// </summary>
   private string[] P005F2_A1195OV_CargaHora;
   private bool[] P005F2_n1195OV_CargaHora;
   private DateTime[] P005F2_A1194OV_CargaFecha;
   private bool[] P005F2_n1194OV_CargaFecha;
   private DateTime[] P005F2_A485OV_FechaVenta;
   private bool[] P005F2_n485OV_FechaVenta;
   private short[] P005F2_A1196OV_Homologado;
   private bool[] P005F2_n1196OV_Homologado;
   private string[] P005F2_A500OV_AutorizacionTDP;
   private bool[] P005F2_n500OV_AutorizacionTDP;
   private string[] P005F2_A499OV_RutCliente;
   private bool[] P005F2_n499OV_RutCliente;
   private string[] P005F2_A477OV_VIN;
   private bool[] P005F2_n477OV_VIN;
   private string[] P005F2_A474OV_NombreVELRANEX;
   private bool[] P005F2_n474OV_NombreVELRANEX;
   private string[] P005F2_A473OV_NombreEmpresa;
   private bool[] P005F2_n473OV_NombreEmpresa;
   private string[] P005F2_A482OV_Version;
   private bool[] P005F2_n482OV_Version;
   private string[] P005F2_A409OV_CodigoColor;
   private bool[] P005F2_n409OV_CodigoColor;
   private string[] P005F2_A480OV_CodigoModelo;
   private bool[] P005F2_n480OV_CodigoModelo;
   private string[] P005F2_A478OV_CodigoMarca;
   private bool[] P005F2_n478OV_CodigoMarca;
   private long[] P005F2_A486OV_CodigoCotizacion;
   private string[] P005F2_A471OV_CodigoDealer;
   private string[] P005F2_A2VELRANEXGrupoID;
   private string[] P005F2_A1tbCountry;
   private string[] P005F2_A475OV_Condicion;
   private bool[] P005F2_n475OV_Condicion;
   private string[] P005F2_A476OV_Patente;
   private bool[] P005F2_n476OV_Patente;
   private string[] P005F2_A479OV_NombreMarca;
   private bool[] P005F2_n479OV_NombreMarca;
   private string[] P005F2_A481OV_NombreModelo;
   private bool[] P005F2_n481OV_NombreModelo;
   private string[] P005F2_A483OV_NombreColor;
   private bool[] P005F2_n483OV_NombreColor;
   private decimal[] P005F2_A484OV_ValorVenta;
   private bool[] P005F2_n484OV_ValorVenta;
   private string[] P005F2_A487OV_NombreCliente;
   private bool[] P005F2_n487OV_NombreCliente;
   private string[] P005F2_A488OV_PrimerApellido;
   private bool[] P005F2_n488OV_PrimerApellido;
   private string[] P005F2_A489OV_SegundoApellido;
   private bool[] P005F2_n489OV_SegundoApellido;
   private string[] P005F2_A413OV_NombreCompleto;
   private bool[] P005F2_n413OV_NombreCompleto;
   private string[] P005F2_A490OV_DireccionCompleta;
   private bool[] P005F2_n490OV_DireccionCompleta;
   private int[] P005F2_A491OV_CodigoPostal;
   private bool[] P005F2_n491OV_CodigoPostal;
   private int[] P005F2_A492OV_Comuna;
   private bool[] P005F2_n492OV_Comuna;
   private string[] P005F2_A493OV_Localidad;
   private bool[] P005F2_n493OV_Localidad;
   private string[] P005F2_A494OV_Provincia;
   private bool[] P005F2_n494OV_Provincia;
   private string[] P005F2_A495OV_Pais;
   private bool[] P005F2_n495OV_Pais;
   private string[] P005F2_A496OV_TelefonoFijoCliente;
   private bool[] P005F2_n496OV_TelefonoFijoCliente;
   private string[] P005F2_A497OV_TelefonoMovilCliente;
   private bool[] P005F2_n497OV_TelefonoMovilCliente;
   private string[] P005F2_A498OV_EmailCliente;
   private bool[] P005F2_n498OV_EmailCliente;
   private GeneXus.Http.Server.GxHttpResponse AV28HttpResponse;
   private GxFile AV11TextFile;
   private GeneXus.Programs.wwpbaseobjects.SdtWWPContext AV9WWPContext;
   /// <summary>
   /// AV16ColumnsSelector and AV17ColumnsSelectorAux are two selectors of the same type, and
   /// AV18ColumnsSelector_Column holds a single column entry.
   /// </summary>
   private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector AV16ColumnsSelector;
   private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector AV17ColumnsSelectorAux;
   private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column AV18ColumnsSelector_Column;
   /// <summary>
   /// AV46GridStateFilterValue and AV43GridStateDynamicFilter use the FilterValue and DynamicFilter
   /// types that belong to SdtWWPGridState, the type of AV45GridState.
   /// </summary>
   private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState AV45GridState;
   private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue AV46GridStateFilterValue;
   private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter AV43GridStateDynamicFilter;
}
}
