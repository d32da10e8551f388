using System;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.Programs;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure object serving one call. The AV fields hold the call arguments and working values,
   /// the A fields hold the key, event and main-row column values sent to the cursors, and the n
   /// fields hold the flag passed ahead of each such value. initialize must run before
   /// executePrivate, because it builds pr_default and the output buffers that the read cursor
   /// fills.
   /// </summary>
   public class int_creaevento : GXProcedure
   {
      /// <summary>
      /// Standalone entry: it creates its own context and loads the data stores. IsMain is set to
      /// true so that cleanup also closes the connections when the run ends.
      /// </summary>
      public int_creaevento( )
      {
         context = new GxContext( ) ;
         // The stores must be loaded into the new context before GetDataStore can find them by
         // name in the lines that follow.
         DataStoreUtil.LoadDataStores( context);
	      dsSytaVia = context.GetDataStore("SytaVia");
	      dsAzure = context.GetDataStore("Azure");
	      dsActa = context.GetDataStore("Acta");
	      dsGAM = context.GetDataStore("GAM");
	      // dsDefault is the store that the raw RUT UPDATE commands run on and whose smart cache
	      // is told about changed tables.
	      dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusTheme");
      }

      /// <summary>
      /// Nested entry that reuses the caller's context, whose stores are already loaded. Setting
      /// IsMain to false keeps cleanup from closing the caller's connections.
      /// </summary>
      public int_creaevento( IGxContext context )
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
      /// Synchronous entry with fourteen ref arguments, which are copied into fields and copied
      /// back afterwards. executePrivate and its subroutines never assign those argument fields, so
      /// each ref variable comes back holding the value that was passed in.
      /// </summary>
      public void execute( ref string aP0_tbCountry ,
                           ref string aP1_VELRANEXGrupoID ,
                           ref int aP2_VELRANEXCodigo ,
                           ref int aP3_INT_Agente ,
                           ref string aP4_INT_TipoDocto ,
                           ref string aP5_INT_Numero ,
                           ref string aP6_pINT_RUT ,
                           ref short aP7_pINT_EventoLinea ,
                           ref string aP8_pINT_EventoCampo ,
                           ref string aP9_INT_EventoOK ,
                           ref string aP10_INT_EventoOriginal ,
                           ref string aP11_INT_EventoCorregido ,
                           ref string aP12_Usuario ,
                           ref string aP13_Op )
      {
         this.AV18tbCountry = aP0_tbCountry;
         this.AV17VELRANEXGrupoID = aP1_VELRANEXGrupoID;
         this.AV16VELRANEXCodigo = aP2_VELRANEXCodigo;
         this.AV15INT_Agente = aP3_INT_Agente;
         this.AV14INT_TipoDocto = aP4_INT_TipoDocto;
         this.AV13INT_Numero = aP5_INT_Numero;
         this.AV23pINT_RUT = aP6_pINT_RUT;
         this.AV21pINT_EventoLinea = aP7_pINT_EventoLinea;
         this.AV20pINT_EventoCampo = aP8_pINT_EventoCampo;
         this.AV11INT_EventoOK = aP9_INT_EventoOK;
         this.AV10INT_EventoOriginal = aP10_INT_EventoOriginal;
         this.AV9INT_EventoCorregido = aP11_INT_EventoCorregido;
         this.AV8Usuario = aP12_Usuario;
         this.AV25Op = aP13_Op;
         // initialize must come first: it allocates the read buffers, builds pr_default, captures
         // Gx_date and Gx_time, and clears context.Gx_err, and executePrivate depends on all of
         // these.
         initialize();
         executePrivate();
         aP0_tbCountry=this.AV18tbCountry;
         aP1_VELRANEXGrupoID=this.AV17VELRANEXGrupoID;
         aP2_VELRANEXCodigo=this.AV16VELRANEXCodigo;
         aP3_INT_Agente=this.AV15INT_Agente;
         aP4_INT_TipoDocto=this.AV14INT_TipoDocto;
         aP5_INT_Numero=this.AV13INT_Numero;
         aP6_pINT_RUT=this.AV23pINT_RUT;
         aP7_pINT_EventoLinea=this.AV21pINT_EventoLinea;
         aP8_pINT_EventoCampo=this.AV20pINT_EventoCampo;
         aP9_INT_EventoOK=this.AV11INT_EventoOK;
         aP10_INT_EventoOriginal=this.AV10INT_EventoOriginal;
         aP11_INT_EventoCorregido=this.AV9INT_EventoCorregido;
         aP12_Usuario=this.AV8Usuario;
         aP13_Op=this.AV25Op;
      }

      /// <summary>
      /// Variant without an Op parameter. It passes this instance's aP13_Op field as the fourteenth
      /// argument, so the branch taken depends on whatever that field holds. It returns AV25Op,
      /// which equals that same value because Op is never reassigned.
      /// </summary>
      public string executeUdp( ref string aP0_tbCountry ,
                                ref string aP1_VELRANEXGrupoID ,
                                ref int aP2_VELRANEXCodigo ,
                                ref int aP3_INT_Agente ,
                                ref string aP4_INT_TipoDocto ,
                                ref string aP5_INT_Numero ,
                                ref string aP6_pINT_RUT ,
                                ref short aP7_pINT_EventoLinea ,
                                ref string aP8_pINT_EventoCampo ,
                                ref string aP9_INT_EventoOK ,
                                ref string aP10_INT_EventoOriginal ,
                                ref string aP11_INT_EventoCorregido ,
                                ref string aP12_Usuario )
      {
         execute(ref aP0_tbCountry, ref aP1_VELRANEXGrupoID, ref aP2_VELRANEXCodigo, ref aP3_INT_Agente, ref aP4_INT_TipoDocto, ref aP5_INT_Numero, ref aP6_pINT_RUT, ref aP7_pINT_EventoLinea, ref aP8_pINT_EventoCampo, ref aP9_INT_EventoOK, ref aP10_INT_EventoOriginal, ref aP11_INT_EventoCorregido, ref aP12_Usuario, ref aP13_Op);
         return AV25Op ;
      }

      /// <summary>
      /// Queued entry. It copies the arguments into a fresh instance built by the parameterless
      /// constructor, which has its own context and is marked main, and hands that instance to
      /// Submit to run executePrivateCatch.
      /// </summary>
      public void executeSubmit( ref string aP0_tbCountry ,
                                 ref string aP1_VELRANEXGrupoID ,
                                 ref int aP2_VELRANEXCodigo ,
                                 ref int aP3_INT_Agente ,
                                 ref string aP4_INT_TipoDocto ,
                                 ref string aP5_INT_Numero ,
                                 ref string aP6_pINT_RUT ,
                                 ref short aP7_pINT_EventoLinea ,
                                 ref string aP8_pINT_EventoCampo ,
                                 ref string aP9_INT_EventoOK ,
                                 ref string aP10_INT_EventoOriginal ,
                                 ref string aP11_INT_EventoCorregido ,
                                 ref string aP12_Usuario ,
                                 ref string aP13_Op )
      {
         int_creaevento objint_creaevento;
         objint_creaevento = new int_creaevento();
         objint_creaevento.AV18tbCountry = aP0_tbCountry;
         objint_creaevento.AV17VELRANEXGrupoID = aP1_VELRANEXGrupoID;
         objint_creaevento.AV16VELRANEXCodigo = aP2_VELRANEXCodigo;
         objint_creaevento.AV15INT_Agente = aP3_INT_Agente;
         objint_creaevento.AV14INT_TipoDocto = aP4_INT_TipoDocto;
         objint_creaevento.AV13INT_Numero = aP5_INT_Numero;
         objint_creaevento.AV23pINT_RUT = aP6_pINT_RUT;
         objint_creaevento.AV21pINT_EventoLinea = aP7_pINT_EventoLinea;
         objint_creaevento.AV20pINT_EventoCampo = aP8_pINT_EventoCampo;
         objint_creaevento.AV11INT_EventoOK = aP9_INT_EventoOK;
         objint_creaevento.AV10INT_EventoOriginal = aP10_INT_EventoOriginal;
         objint_creaevento.AV9INT_EventoCorregido = aP11_INT_EventoCorregido;
         objint_creaevento.AV8Usuario = aP12_Usuario;
         objint_creaevento.AV25Op = aP13_Op;
         // Carries the submit settings of this instance's context over to the new object's context
         // before the object is queued.
         objint_creaevento.context.SetSubmitInitialConfig(context);
         // The queued object needs its own initialize call, because executePrivateCatch goes
         // straight to executePrivate.
         objint_creaevento.initialize();
         Submit( executePrivateCatch,objint_creaevento);
         // The values written back are read from this instance's fields, not from the queued
         // object. The caller's ref variables therefore receive whatever those fields hold here,
         // not anything produced by the queued run.
         aP0_tbCountry=this.AV18tbCountry;
         aP1_VELRANEXGrupoID=this.AV17VELRANEXGrupoID;
         aP2_VELRANEXCodigo=this.AV16VELRANEXCodigo;
         aP3_INT_Agente=this.AV15INT_Agente;
         aP4_INT_TipoDocto=this.AV14INT_TipoDocto;
         aP5_INT_Numero=this.AV13INT_Numero;
         aP6_pINT_RUT=this.AV23pINT_RUT;
         aP7_pINT_EventoLinea=this.AV21pINT_EventoLinea;
         aP8_pINT_EventoCampo=this.AV20pINT_EventoCampo;
         aP9_INT_EventoOK=this.AV11INT_EventoOK;
         aP10_INT_EventoOriginal=this.AV10INT_EventoOriginal;
         aP11_INT_EventoCorregido=this.AV9INT_EventoCorregido;
         aP12_Usuario=this.AV8Usuario;
         aP13_Op=this.AV25Op;
      }

      /// <summary>
      /// Runs on the queued object passed as stateInfo. Any exception is logged and then rethrown.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((int_creaevento)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log under the category "Design". The bare
            // throw that follows keeps the original exception and its stack.
            GXUtil.SaveToEventLog("Design", e);
            throw ;
         }
      }

      /// <summary>
      /// Main body. Op "C" resets event entries; any other Op records a correction on the first
      /// matching event row and, depending on its status, on the main row. Every path that finishes
      /// without an exception reaches cleanup.
      /// </summary>
      void executePrivate( )
      {
         // Op is compared with StrCmp against "C". Every other value, including an empty one,
         // takes the correction branch below.
         if ( StringUtil.StrCmp(AV25Op, "C") == 0 )
         {
            // S121 keys each entry by AV22INT_RUT, so the caller's RUT has to be copied there
            // before any reset is written.
            AV22INT_RUT = AV23pINT_RUT;
            if ( StringUtil.StrCmp(AV20pINT_EventoCampo, "TODOS") == 0 )
            {
               // Each step sets the field name and the event line before calling S121, which reads
               // both from these two fields; reversing the order would reset the previous field
               // again.
               AV12INT_EventoCampo = "RUT";
               AV19INT_EventoLinea = 3;
               /* Execute user subroutine: 'ELIMINAREVENTOUNO' */
               S121 ();
               // S121 only ever assigns false to returnInSub, so this exit is not taken after it.
               // A write the provider rejects is reported through context.Gx_err, and the next
               // field is still processed.
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV12INT_EventoCampo = "CCSNOMBRE";
               AV19INT_EventoLinea = 4;
               /* Execute user subroutine: 'ELIMINAREVENTOUNO' */
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV12INT_EventoCampo = "CCSEMPRESA";
               AV19INT_EventoLinea = 5;
               /* Execute user subroutine: 'ELIMINAREVENTOUNO' */
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV12INT_EventoCampo = "CORREO";
               AV19INT_EventoLinea = 6;
               /* Execute user subroutine: 'ELIMINAREVENTOUNO' */
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV12INT_EventoCampo = "TELEFONO";
               AV19INT_EventoLinea = 7;
               /* Execute user subroutine: 'ELIMINAREVENTOUNO' */
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV12INT_EventoCampo = "DIRECCION";
               AV19INT_EventoLinea = 8;
               /* Execute user subroutine: 'ELIMINAREVENTOUNO' */
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV12INT_EventoCampo = "TRATAMIENTO";
               AV19INT_EventoLinea = 9;
               /* Execute user subroutine: 'ELIMINAREVENTOUNO' */
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV12INT_EventoCampo = "COMUNA";
               AV19INT_EventoLinea = 10;
               /* Execute user subroutine: 'ELIMINAREVENTOUNO' */
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV12INT_EventoCampo = "VIN";
               AV19INT_EventoLinea = 11;
               /* Execute user subroutine: 'ELIMINAREVENTOUNO' */
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV12INT_EventoCampo = "FECHA";
               AV19INT_EventoLinea = 12;
               /* Execute user subroutine: 'ELIMINAREVENTOUNO' */
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV12INT_EventoCampo = "ASESOR";
               AV19INT_EventoLinea = 13;
               /* Execute user subroutine: 'ELIMINAREVENTOUNO' */
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV12INT_EventoCampo = "AAK";
               AV19INT_EventoLinea = 14;
               /* Execute user subroutine: 'ELIMINAREVENTOUNO' */
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               // CELULAR is written last. Each S121 call overwrites context.Gx_err and Gx_emsg, so
               // after a full reset they describe only this final write.
               AV12INT_EventoCampo = "CELULAR";
               AV19INT_EventoLinea = 15;
               /* Execute user subroutine: 'ELIMINAREVENTOUNO' */
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            else
            {
               // Single reset: the caller's field name and line are used exactly as given, with no
               // check against the thirteen names or their fixed lines.
               AV12INT_EventoCampo = AV20pINT_EventoCampo;
               AV19INT_EventoLinea = AV21pINT_EventoLinea;
               /* Execute user subroutine: 'ELIMINAREVENTOUNO' */
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
         }
         else
         {
            /* Using cursor P00C22 */
            pr_default.execute(0, new Object[] {AV18tbCountry, AV17VELRANEXGrupoID, AV16VELRANEXCodigo, AV15INT_Agente, AV14INT_TipoDocto, AV13INT_Numero, AV23pINT_RUT, AV21pINT_EventoLinea, AV20pINT_EventoCampo});
            // Cursor 0 (P00C22) is opened with the full key plus the event line and field. The
            // loop runs until the provider reports status 101, so when no row matches, nothing is
            // written and the code goes straight to closing the cursor.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // Each buffer has only element 0, so these copies move the current row's key, event
               // columns and main-row columns into the A and n fields that the writes below send.
               A545INT_Rut = P00C22_A545INT_Rut[0];
               A1223INT_EventoCampo = P00C22_A1223INT_EventoCampo[0];
               n1223INT_EventoCampo = P00C22_n1223INT_EventoCampo[0];
               A1222INT_EventoLinea = P00C22_A1222INT_EventoLinea[0];
               A416INT_Numero = P00C22_A416INT_Numero[0];
               A544INT_TipoDocto = P00C22_A544INT_TipoDocto[0];
               A968INT_Agente = P00C22_A968INT_Agente[0];
               A3VELRANEXCodigo = P00C22_A3VELRANEXCodigo[0];
               A2VELRANEXGrupoID = P00C22_A2VELRANEXGrupoID[0];
               A1tbCountry = P00C22_A1tbCountry[0];
               A1224INT_EventoOriginal = P00C22_A1224INT_EventoOriginal[0];
               n1224INT_EventoOriginal = P00C22_n1224INT_EventoOriginal[0];
               A1225INT_EventoCorregido = P00C22_A1225INT_EventoCorregido[0];
               n1225INT_EventoCorregido = P00C22_n1225INT_EventoCorregido[0];
               A1229INT_EventoOK = P00C22_A1229INT_EventoOK[0];
               n1229INT_EventoOK = P00C22_n1229INT_EventoOK[0];
               A1226INT_EventoUsuario = P00C22_A1226INT_EventoUsuario[0];
               n1226INT_EventoUsuario = P00C22_n1226INT_EventoUsuario[0];
               A1227INT_EventoFecha = P00C22_A1227INT_EventoFecha[0];
               n1227INT_EventoFecha = P00C22_n1227INT_EventoFecha[0];
               A1228INT_EventoHora = P00C22_A1228INT_EventoHora[0];
               n1228INT_EventoHora = P00C22_n1228INT_EventoHora[0];
               A960INT_VELRANEXNombre = P00C22_A960INT_VELRANEXNombre[0];
               n960INT_VELRANEXNombre = P00C22_n960INT_VELRANEXNombre[0];
               A962INT_VELRANEXEmpresa = P00C22_A962INT_VELRANEXEmpresa[0];
               n962INT_VELRANEXEmpresa = P00C22_n962INT_VELRANEXEmpresa[0];
               A420INT_Correo = P00C22_A420INT_Correo[0];
               n420INT_Correo = P00C22_n420INT_Correo[0];
               A421INT_TelefonoFijo = P00C22_A421INT_TelefonoFijo[0];
               n421INT_TelefonoFijo = P00C22_n421INT_TelefonoFijo[0];
               A422INT_TelefonoCelular = P00C22_A422INT_TelefonoCelular[0];
               n422INT_TelefonoCelular = P00C22_n422INT_TelefonoCelular[0];
               A423INT_DireccionCompleta = P00C22_A423INT_DireccionCompleta[0];
               n423INT_DireccionCompleta = P00C22_n423INT_DireccionCompleta[0];
               A817INT_Tratamiento = P00C22_A817INT_Tratamiento[0];
               n817INT_Tratamiento = P00C22_n817INT_Tratamiento[0];
               A424INT_Comuna = P00C22_A424INT_Comuna[0];
               n424INT_Comuna = P00C22_n424INT_Comuna[0];
               A435INT_OT_NombreAsesor = P00C22_A435INT_OT_NombreAsesor[0];
               n435INT_OT_NombreAsesor = P00C22_n435INT_OT_NombreAsesor[0];
               A433INT_FechaCreacion = P00C22_A433INT_FechaCreacion[0];
               n433INT_FechaCreacion = P00C22_n433INT_FechaCreacion[0];
               A1203INT_TGT_AaK = P00C22_A1203INT_TGT_AaK[0];
               n1203INT_TGT_AaK = P00C22_n1203INT_TGT_AaK[0];
               A960INT_VELRANEXNombre = P00C22_A960INT_VELRANEXNombre[0];
               n960INT_VELRANEXNombre = P00C22_n960INT_VELRANEXNombre[0];
               A962INT_VELRANEXEmpresa = P00C22_A962INT_VELRANEXEmpresa[0];
               n962INT_VELRANEXEmpresa = P00C22_n962INT_VELRANEXEmpresa[0];
               A420INT_Correo = P00C22_A420INT_Correo[0];
               n420INT_Correo = P00C22_n420INT_Correo[0];
               A421INT_TelefonoFijo = P00C22_A421INT_TelefonoFijo[0];
               n421INT_TelefonoFijo = P00C22_n421INT_TelefonoFijo[0];
               A422INT_TelefonoCelular = P00C22_A422INT_TelefonoCelular[0];
               n422INT_TelefonoCelular = P00C22_n422INT_TelefonoCelular[0];
               A423INT_DireccionCompleta = P00C22_A423INT_DireccionCompleta[0];
               n423INT_DireccionCompleta = P00C22_n423INT_DireccionCompleta[0];
               A817INT_Tratamiento = P00C22_A817INT_Tratamiento[0];
               n817INT_Tratamiento = P00C22_n817INT_Tratamiento[0];
               A424INT_Comuna = P00C22_A424INT_Comuna[0];
               n424INT_Comuna = P00C22_n424INT_Comuna[0];
               A435INT_OT_NombreAsesor = P00C22_A435INT_OT_NombreAsesor[0];
               n435INT_OT_NombreAsesor = P00C22_n435INT_OT_NombreAsesor[0];
               A433INT_FechaCreacion = P00C22_A433INT_FechaCreacion[0];
               n433INT_FechaCreacion = P00C22_n433INT_FechaCreacion[0];
               A1203INT_TGT_AaK = P00C22_A1203INT_TGT_AaK[0];
               n1203INT_TGT_AaK = P00C22_n1203INT_TGT_AaK[0];
               // The event columns are replaced with the caller's values whatever the status is,
               // so a status other than C, V or A is still recorded on the event row.
               A1224INT_EventoOriginal = AV10INT_EventoOriginal;
               n1224INT_EventoOriginal = false;
               A1225INT_EventoCorregido = AV9INT_EventoCorregido;
               n1225INT_EventoCorregido = false;
               A1229INT_EventoOK = AV11INT_EventoOK;
               n1229INT_EventoOK = false;
               A1226INT_EventoUsuario = AV8Usuario;
               n1226INT_EventoUsuario = false;
               // Gx_date and Gx_time were captured in initialize, so the stamp is the time the run
               // started, not the time of this write.
               A1227INT_EventoFecha = Gx_date;
               n1227INT_EventoFecha = false;
               A1228INT_EventoHora = Gx_time;
               n1228INT_EventoHora = false;
               // Only statuses C, V and A push the corrected text into the main row. For any other
               // status, the main-row columns keep the values just read, and P00C23 sends them
               // back unchanged.
               if ( ( StringUtil.StrCmp(AV11INT_EventoOK, "C") == 0 ) || ( StringUtil.StrCmp(AV11INT_EventoOK, "V") == 0 ) || ( StringUtil.StrCmp(AV11INT_EventoOK, "A") == 0 ) )
               {
                  // A RUT correction changes the key itself: S111 rewrites it in eight tables with
                  // raw commands. A545INT_Rut still holds the old RUT, which P00C23 and P00C24
                  // below use as their key.
                  if ( StringUtil.StrCmp(AV20pINT_EventoCampo, "RUT") == 0 )
                  {
                     /* Execute user subroutine: 'MODIFICARCAMPORUT' */
                     S111 ();
                     // S111 only clears returnInSub, so this exit, which would close cursor 0
                     // before cleanup, is not taken after it.
                     if ( returnInSub )
                     {
                        pr_default.close(0);
                        cleanup();
                        if (true) return;
                     }
                  }
                  else if ( StringUtil.StrCmp(AV20pINT_EventoCampo, "CCSNOMBRE") == 0 )
                  {
                     // The corrected text is trimmed before it is stored, and its flag is cleared
                     // so it is sent as a value; for example "  Norte  " is stored as "Norte".
                     A960INT_VELRANEXNombre = StringUtil.Trim( AV9INT_EventoCorregido);
                     n960INT_VELRANEXNombre = false;
                  }
                  else if ( StringUtil.StrCmp(AV20pINT_EventoCampo, "CCSEMPRESA") == 0 )
                  {
                     A962INT_VELRANEXEmpresa = StringUtil.Trim( AV9INT_EventoCorregido);
                     n962INT_VELRANEXEmpresa = false;
                  }
                  else if ( StringUtil.StrCmp(AV20pINT_EventoCampo, "CORREO") == 0 )
                  {
                     A420INT_Correo = StringUtil.Trim( AV9INT_EventoCorregido);
                     n420INT_Correo = false;
                  }
                  else if ( StringUtil.StrCmp(AV20pINT_EventoCampo, "TELEFONO") == 0 )
                  {
                     A421INT_TelefonoFijo = StringUtil.Trim( AV9INT_EventoCorregido);
                     n421INT_TelefonoFijo = false;
                  }
                  else if ( StringUtil.StrCmp(AV20pINT_EventoCampo, "CELULAR") == 0 )
                  {
                     A422INT_TelefonoCelular = StringUtil.Trim( AV9INT_EventoCorregido);
                     n422INT_TelefonoCelular = false;
                  }
                  else if ( StringUtil.StrCmp(AV20pINT_EventoCampo, "DIRECCION") == 0 )
                  {
                     A423INT_DireccionCompleta = StringUtil.Trim( AV9INT_EventoCorregido);
                     n423INT_DireccionCompleta = false;
                  }
                  else if ( StringUtil.StrCmp(AV20pINT_EventoCampo, "TRATAMIENTO") == 0 )
                  {
                     A817INT_Tratamiento = StringUtil.Trim( AV9INT_EventoCorregido);
                     n817INT_Tratamiento = false;
                  }
                  else if ( StringUtil.StrCmp(AV20pINT_EventoCampo, "COMUNA") == 0 )
                  {
                     A424INT_Comuna = StringUtil.Trim( AV9INT_EventoCorregido);
                     n424INT_Comuna = false;
                  }
                  else if ( StringUtil.StrCmp(AV20pINT_EventoCampo, "ASESOR") == 0 )
                  {
                     A435INT_OT_NombreAsesor = StringUtil.Trim( AV9INT_EventoCorregido);
                     n435INT_OT_NombreAsesor = false;
                  }
                  else if ( StringUtil.StrCmp(AV20pINT_EventoCampo, "FECHA") == 0 )
                  {
                     // FECHA is stored as a date, not as text: the trimmed corrected text is
                     // converted by context.localUtil.CToD with date format code 2, so the
                     // caller's text has to follow that format.
                     A433INT_FechaCreacion = context.localUtil.CToD( StringUtil.Trim( AV9INT_EventoCorregido), 2);
                     n433INT_FechaCreacion = false;
                  }
                  else if ( StringUtil.StrCmp(AV20pINT_EventoCampo, "AAK") == 0 )
                  {
                     // AAK is converted the same way as FECHA and stored in the A1203INT_TGT_AaK
                     // date column.
                     A1203INT_TGT_AaK = context.localUtil.CToD( StringUtil.Trim( AV9INT_EventoCorregido), 2);
                     n1203INT_TGT_AaK = false;
                  }
               }
               /* Using cursor P00C23 */
               pr_default.execute(1, new Object[] {n960INT_VELRANEXNombre, A960INT_VELRANEXNombre, n962INT_VELRANEXEmpresa, A962INT_VELRANEXEmpresa, n420INT_Correo, A420INT_Correo, n421INT_TelefonoFijo, A421INT_TelefonoFijo, n422INT_TelefonoCelular, A422INT_TelefonoCelular, n423INT_DireccionCompleta, A423INT_DireccionCompleta, n817INT_Tratamiento, A817INT_Tratamiento, n424INT_Comuna, A424INT_Comuna, n435INT_OT_NombreAsesor, A435INT_OT_NombreAsesor, n433INT_FechaCreacion, A433INT_FechaCreacion, n1203INT_TGT_AaK, A1203INT_TGT_AaK, A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut});
               // The P00C23 call just made sends the eleven main-row values, each after its flag,
               // keyed by the seven key values read from the row. Cursor 1 has no output buffers,
               // so it is closed at once.
               pr_default.close(1);
               // The cache entry for GARNEREN is marked stale after the write, so cached
               // reads pick up the new values.
               dsDefault.SmartCacheProvider.SetUpdated("GARNEREN") ;
               /* Using cursor P00C24 */
               pr_default.execute(2, new Object[] {n1224INT_EventoOriginal, A1224INT_EventoOriginal, n1225INT_EventoCorregido, A1225INT_EventoCorregido, n1229INT_EventoOK, A1229INT_EventoOK, n1226INT_EventoUsuario, A1226INT_EventoUsuario, n1227INT_EventoFecha, A1227INT_EventoFecha, n1228INT_EventoHora, A1228INT_EventoHora, A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A1222INT_EventoLinea});
               // P00C24 has just sent the six event columns, keyed by the same seven values plus
               // the event line read from the row.
               pr_default.close(2);
               // After the event write, the GARNERENCleaning cache entry is marked as updated,
               // just as GARNEREN was after the main-row write.
               dsDefault.SmartCacheProvider.SetUpdated("GARNERENCleaning") ;
               // The loop body always ends here, so only the first row P00C22 returns is
               // processed, even if more match.
               if (true) break;
            }
            // Cursor 0 is closed both when the loop broke after one row and when it never ran.
            pr_default.close(0);
         }
         // cleanup commits and closes down the run; an exception thrown earlier skips it.
         cleanup();
      }

      /// <summary>
      /// Prepares text for a single-quoted SQL literal: it trims the text and then doubles every
      /// single quote. For example, " AB'C " becomes "AB''C", which SQL reads back as AB'C. If Trim
      /// returns null, that null is returned unchanged.
      /// </summary>
      private static string SqlLiteral( string value )
      {
         string trimmed = StringUtil.Trim( value);
         return (trimmed == null) ? trimmed : trimmed.Replace("'", "''");
      }

      /// <summary>
      /// Rewrites the RUT value in eight tables: GARNEREN, GARNERENAdicional, GARNERENCleaning,
      /// GARNERENTodos, GARNERENLubricante, GARNERENMeson, GARNERENRepuesto and GARNERENMO. Every
      /// table gets the same SET and WHERE parts, the WHERE matching the old RUT and the six other
      /// key columns. The commands run one after another in that order on dsDefault and are left
      /// for the commit in cleanup.
      /// </summary>
      protected void S111( )
      {
         /* 'MODIFICARCAMPORUT' Routine */
         returnInSub = false;
         // The new RUT comes from AV9INT_EventoCorregido and the old one from the caller's
         // AV23pINT_RUT. Both, and every text key, go through SqlLiteral, so a quote inside them
         // is doubled instead of ending the literal.
         this.AV24sql = "Update GARNEREN set INT_Rut='" + SqlLiteral( AV9INT_EventoCorregido) + "' Where INT_Rut='" + SqlLiteral( AV23pINT_RUT) + "' and ";
         // Numeric keys are formatted by Str to width 6 with no decimals and then trimmed, then
         // written without quotes; for example, VELRANEXCodigo 42 becomes "    42" and then "42".
         this.AV24sql = this.AV24sql + "tbCountry = '" + SqlLiteral( AV18tbCountry) + "' and VELRANEXGrupoID = '" + SqlLiteral( AV17VELRANEXGrupoID) + "' and VELRANEXCodigo = " + StringUtil.Trim( StringUtil.Str( (decimal)(AV16VELRANEXCodigo), 6, 0)) + " and ";
         this.AV24sql = this.AV24sql + "INT_Agente =" + StringUtil.Trim( StringUtil.Str( (decimal)(AV15INT_Agente), 6, 0)) + " and INT_TipoDocto = '" + SqlLiteral( AV14INT_TipoDocto) + "' and INT_Numero = '" + SqlLiteral( AV13INT_Numero) + "'";
         // A leading space is added only to the command text; AV24sql keeps the bare statement.
         this.cmdBuffer = " "+AV24sql;
         // Each statement gets a new GxCommand on dsDefault's connection, which is executed and
         // dropped before the next one is built, so RGZ only ever holds the latest command.
         this.RGZ = new GxCommand(dsDefault.Db, this.cmdBuffer, dsDefault, 0, true, false, null );
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         // If the UPDATE matches no row, nothing changes and the sequence moves on to the next
         // table.
         RGZ.ExecuteStmt( );
         RGZ.Drop();
         // Same statement for GARNERENAdicional; only the table name differs, and the SET and
         // WHERE parts are rebuilt from the same fields.
         this.AV24sql = "Update GARNERENAdicional set INT_Rut='" + SqlLiteral( AV9INT_EventoCorregido) + "' Where INT_Rut='" + SqlLiteral( AV23pINT_RUT) + "' and ";
         this.AV24sql = this.AV24sql + "tbCountry = '" + SqlLiteral( AV18tbCountry) + "' and VELRANEXGrupoID = '" + SqlLiteral( AV17VELRANEXGrupoID) + "' and VELRANEXCodigo = " + StringUtil.Trim( StringUtil.Str( (decimal)(AV16VELRANEXCodigo), 6, 0)) + " and ";
         this.AV24sql = this.AV24sql + "INT_Agente =" + StringUtil.Trim( StringUtil.Str( (decimal)(AV15INT_Agente), 6, 0)) + " and INT_TipoDocto = '" + SqlLiteral( AV14INT_TipoDocto) + "' and INT_Numero = '" + SqlLiteral( AV13INT_Numero) + "'";
         this.cmdBuffer = " "+AV24sql;
         this.RGZ = new GxCommand(dsDefault.Db, this.cmdBuffer, dsDefault, 0, true, false, null );
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt( );
         RGZ.Drop();
         this.AV24sql = "Update GARNERENCleaning set INT_Rut='" + SqlLiteral( AV9INT_EventoCorregido) + "' Where INT_Rut='" + SqlLiteral( AV23pINT_RUT) + "' and ";
         this.AV24sql = this.AV24sql + "tbCountry = '" + SqlLiteral( AV18tbCountry) + "' and VELRANEXGrupoID = '" + SqlLiteral( AV17VELRANEXGrupoID) + "' and VELRANEXCodigo = " + StringUtil.Trim( StringUtil.Str( (decimal)(AV16VELRANEXCodigo), 6, 0)) + " and ";
         this.AV24sql = this.AV24sql + "INT_Agente =" + StringUtil.Trim( StringUtil.Str( (decimal)(AV15INT_Agente), 6, 0)) + " and INT_TipoDocto = '" + SqlLiteral( AV14INT_TipoDocto) + "' and INT_Numero = '" + SqlLiteral( AV13INT_Numero) + "'";
         this.cmdBuffer = " "+AV24sql;
         this.RGZ = new GxCommand(dsDefault.Db, this.cmdBuffer, dsDefault, 0, true, false, null );
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt( );
         RGZ.Drop();
         // GARNERENTodos receives the same rewrite, with identical key conditions.
         this.AV24sql = "Update GARNERENTodos set INT_Rut='" + SqlLiteral( AV9INT_EventoCorregido) + "' Where INT_Rut='" + SqlLiteral( AV23pINT_RUT) + "' and ";
         this.AV24sql = this.AV24sql + "tbCountry = '" + SqlLiteral( AV18tbCountry) + "' and VELRANEXGrupoID = '" + SqlLiteral( AV17VELRANEXGrupoID) + "' and VELRANEXCodigo = " + StringUtil.Trim( StringUtil.Str( (decimal)(AV16VELRANEXCodigo), 6, 0)) + " and ";
         this.AV24sql = this.AV24sql + "INT_Agente =" + StringUtil.Trim( StringUtil.Str( (decimal)(AV15INT_Agente), 6, 0)) + " and INT_TipoDocto = '" + SqlLiteral( AV14INT_TipoDocto) + "' and INT_Numero = '" + SqlLiteral( AV13INT_Numero) + "'";
         this.cmdBuffer = " "+AV24sql;
         this.RGZ = new GxCommand(dsDefault.Db, this.cmdBuffer, dsDefault, 0, true, false, null );
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt( );
         RGZ.Drop();
         this.AV24sql = "Update GARNERENLubricante set INT_Rut='" + SqlLiteral( AV9INT_EventoCorregido) + "' Where INT_Rut='" + SqlLiteral( AV23pINT_RUT) + "' and ";
         this.AV24sql = this.AV24sql + "tbCountry = '" + SqlLiteral( AV18tbCountry) + "' and VELRANEXGrupoID = '" + SqlLiteral( AV17VELRANEXGrupoID) + "' and VELRANEXCodigo = " + StringUtil.Trim( StringUtil.Str( (decimal)(AV16VELRANEXCodigo), 6, 0)) + " and ";
         this.AV24sql = this.AV24sql + "INT_Agente =" + StringUtil.Trim( StringUtil.Str( (decimal)(AV15INT_Agente), 6, 0)) + " and INT_TipoDocto = '" + SqlLiteral( AV14INT_TipoDocto) + "' and INT_Numero = '" + SqlLiteral( AV13INT_Numero) + "'";
         this.cmdBuffer = " "+AV24sql;
         this.RGZ = new GxCommand(dsDefault.Db, this.cmdBuffer, dsDefault, 0, true, false, null );
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt( );
         RGZ.Drop();
         this.AV24sql = "Update GARNERENMeson set INT_Rut='" + SqlLiteral( AV9INT_EventoCorregido) + "' Where INT_Rut='" + SqlLiteral( AV23pINT_RUT) + "' and ";
         this.AV24sql = this.AV24sql + "tbCountry = '" + SqlLiteral( AV18tbCountry) + "' and VELRANEXGrupoID = '" + SqlLiteral( AV17VELRANEXGrupoID) + "' and VELRANEXCodigo = " + StringUtil.Trim( StringUtil.Str( (decimal)(AV16VELRANEXCodigo), 6, 0)) + " and ";
         this.AV24sql = this.AV24sql + "INT_Agente =" + StringUtil.Trim( StringUtil.Str( (decimal)(AV15INT_Agente), 6, 0)) + " and INT_TipoDocto = '" + SqlLiteral( AV14INT_TipoDocto) + "' and INT_Numero = '" + SqlLiteral( AV13INT_Numero) + "'";
         this.cmdBuffer = " "+AV24sql;
         this.RGZ = new GxCommand(dsDefault.Db, this.cmdBuffer, dsDefault, 0, true, false, null );
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt( );
         RGZ.Drop();
         this.AV24sql = "Update GARNERENRepuesto set INT_Rut='" + SqlLiteral( AV9INT_EventoCorregido) + "' Where INT_Rut='" + SqlLiteral( AV23pINT_RUT) + "' and ";
         this.AV24sql = this.AV24sql + "tbCountry = '" + SqlLiteral( AV18tbCountry) + "' and VELRANEXGrupoID = '" + SqlLiteral( AV17VELRANEXGrupoID) + "' and VELRANEXCodigo = " + StringUtil.Trim( StringUtil.Str( (decimal)(AV16VELRANEXCodigo), 6, 0)) + " and ";
         this.AV24sql = this.AV24sql + "INT_Agente =" + StringUtil.Trim( StringUtil.Str( (decimal)(AV15INT_Agente), 6, 0)) + " and INT_TipoDocto = '" + SqlLiteral( AV14INT_TipoDocto) + "' and INT_Numero = '" + SqlLiteral( AV13INT_Numero) + "'";
         // Only this command, for GARNERENRepuesto, has a tab appended after the statement in
         // addition to the leading space.
         this.cmdBuffer = " "+AV24sql+"\t";
         this.RGZ = new GxCommand(dsDefault.Db, this.cmdBuffer, dsDefault, 0, true, false, null );
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt( );
         RGZ.Drop();
         // GARNERENMO is the last table. S111 marks no smart-cache entry as updated, unlike the
         // cursor writes in executePrivate and S121.
         this.AV24sql = "Update GARNERENMO set INT_Rut='" + SqlLiteral( AV9INT_EventoCorregido) + "' Where INT_Rut='" + SqlLiteral( AV23pINT_RUT) + "' and ";
         this.AV24sql = this.AV24sql + "tbCountry = '" + SqlLiteral( AV18tbCountry) + "' and VELRANEXGrupoID = '" + SqlLiteral( AV17VELRANEXGrupoID) + "' and VELRANEXCodigo = " + StringUtil.Trim( StringUtil.Str( (decimal)(AV16VELRANEXCodigo), 6, 0)) + " and ";
         this.AV24sql = this.AV24sql + "INT_Agente =" + StringUtil.Trim( StringUtil.Str( (decimal)(AV15INT_Agente), 6, 0)) + " and INT_TipoDocto = '" + SqlLiteral( AV14INT_TipoDocto) + "' and INT_Numero = '" + SqlLiteral( AV13INT_Numero) + "'";
         this.cmdBuffer = " "+AV24sql;
         this.RGZ = new GxCommand(dsDefault.Db, this.cmdBuffer, dsDefault, 0, true, false, null );
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt( );
         RGZ.Drop();
      }

      /// <summary>
      /// Writes one reset event entry for the current key. The key comes from the argument fields,
      /// the field name and line from AV12INT_EventoCampo and AV19INT_EventoLinea, and the RUT from
      /// AV22INT_RUT, so callers must set these three fields first.
      /// </summary>
      protected void S121( )
      {
         /* 'ELIMINAREVENTOUNO' Routine */
         returnInSub = false;
         A1tbCountry = AV18tbCountry;
         A2VELRANEXGrupoID = AV17VELRANEXGrupoID;
         A3VELRANEXCodigo = AV16VELRANEXCodigo;
         A968INT_Agente = AV15INT_Agente;
         A544INT_TipoDocto = AV14INT_TipoDocto;
         A416INT_Numero = AV13INT_Numero;
         A1222INT_EventoLinea = AV19INT_EventoLinea;
         A1223INT_EventoCampo = AV12INT_EventoCampo;
         n1223INT_EventoCampo = false;
         A545INT_Rut = AV22INT_RUT;
         // The entry is written blank: empty original, corrected, user and time texts, status "N"
         // and DateTime.MinValue as the date. Every flag is cleared, so each of these is sent as a
         // value rather than left empty.
         A1224INT_EventoOriginal = "";
         n1224INT_EventoOriginal = false;
         A1225INT_EventoCorregido = "";
         n1225INT_EventoCorregido = false;
         A1229INT_EventoOK = "N";
         n1229INT_EventoOK = false;
         A1226INT_EventoUsuario = "";
         n1226INT_EventoUsuario = false;
         A1227INT_EventoFecha = DateTime.MinValue;
         n1227INT_EventoFecha = false;
         A1228INT_EventoHora = "";
         n1228INT_EventoHora = false;
         /* Using cursor P00C25 */
         pr_default.execute(3, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A1222INT_EventoLinea, n1223INT_EventoCampo, A1223INT_EventoCampo, n1224INT_EventoOriginal, A1224INT_EventoOriginal, n1225INT_EventoCorregido, A1225INT_EventoCorregido, n1226INT_EventoUsuario, A1226INT_EventoUsuario, n1227INT_EventoFecha, A1227INT_EventoFecha, n1228INT_EventoHora, A1228INT_EventoHora, n1229INT_EventoOK, A1229INT_EventoOK});
         // The call just made gave cursor 3 the six argument keys, the RUT and the event line,
         // followed by each flag ahead of its value; it fills no buffers, so it is closed at once.
         pr_default.close(3);
         // The cache entry is marked as updated before the status is checked, so this happens even
         // when the write was rejected.
         dsDefault.SmartCacheProvider.SetUpdated("GARNERENCleaning") ;
         // The status is read after close(3). Status 1 sets Gx_err to 1 and the GXM_noupdate
         // message; any other status clears both. Each call overwrites the previous outcome.
         if ( pr_default.getStatus(3) == 1 )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// Final step of a normal run. It commits pr_default's stores and closes connections only for
      /// a main instance, so a nested call leaves its caller's connections open; it then calls
      /// ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("int_creaevento",pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Empty: every cursor here is closed right after use in executePrivate or S121, so nothing
      /// is left open.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Prepares a fresh run: it blanks the working fields, allocates the output buffers for
      /// cursor 0, builds the provider over int_creaevento__default, and captures the current date
      /// and time.
      /// </summary>
      public override void initialize( )
      {
         AV22INT_RUT = "";
         AV12INT_EventoCampo = "";
         scmdbuf = "";
         // Each buffer is a one-element array; the provider fills element 0 with the current row,
         // which executePrivate reads at the top of its loop.
         P00C22_A545INT_Rut = new string[] {""} ;
         P00C22_A1223INT_EventoCampo = new string[] {""} ;
         P00C22_n1223INT_EventoCampo = new bool[] {false} ;
         P00C22_A1222INT_EventoLinea = new short[1] ;
         P00C22_A416INT_Numero = new string[] {""} ;
         P00C22_A544INT_TipoDocto = new string[] {""} ;
         P00C22_A968INT_Agente = new int[1] ;
         P00C22_A3VELRANEXCodigo = new int[1] ;
         P00C22_A2VELRANEXGrupoID = new string[] {""} ;
         P00C22_A1tbCountry = new string[] {""} ;
         P00C22_A1224INT_EventoOriginal = new string[] {""} ;
         P00C22_n1224INT_EventoOriginal = new bool[] {false} ;
         P00C22_A1225INT_EventoCorregido = new string[] {""} ;
         P00C22_n1225INT_EventoCorregido = new bool[] {false} ;
         P00C22_A1229INT_EventoOK = new string[] {""} ;
         P00C22_n1229INT_EventoOK = new bool[] {false} ;
         P00C22_A1226INT_EventoUsuario = new string[] {""} ;
         P00C22_n1226INT_EventoUsuario = new bool[] {false} ;
         P00C22_A1227INT_EventoFecha = new DateTime[] {DateTime.MinValue} ;
         P00C22_n1227INT_EventoFecha = new bool[] {false} ;
         P00C22_A1228INT_EventoHora = new string[] {""} ;
         P00C22_n1228INT_EventoHora = new bool[] {false} ;
         P00C22_A960INT_VELRANEXNombre = new string[] {""} ;
         P00C22_n960INT_VELRANEXNombre = new bool[] {false} ;
         P00C22_A962INT_VELRANEXEmpresa = new string[] {""} ;
         P00C22_n962INT_VELRANEXEmpresa = new bool[] {false} ;
         P00C22_A420INT_Correo = new string[] {""} ;
         P00C22_n420INT_Correo = new bool[] {false} ;
         P00C22_A421INT_TelefonoFijo = new string[] {""} ;
         P00C22_n421INT_TelefonoFijo = new bool[] {false} ;
         P00C22_A422INT_TelefonoCelular = new string[] {""} ;
         P00C22_n422INT_TelefonoCelular = new bool[] {false} ;
         P00C22_A423INT_DireccionCompleta = new string[] {""} ;
         P00C22_n423INT_DireccionCompleta = new bool[] {false} ;
         P00C22_A817INT_Tratamiento = new string[] {""} ;
         P00C22_n817INT_Tratamiento = new bool[] {false} ;
         P00C22_A424INT_Comuna = new string[] {""} ;
         P00C22_n424INT_Comuna = new bool[] {false} ;
         P00C22_A435INT_OT_NombreAsesor = new string[] {""} ;
         P00C22_n435INT_OT_NombreAsesor = new bool[] {false} ;
         P00C22_A433INT_FechaCreacion = new DateTime[] {DateTime.MinValue} ;
         P00C22_n433INT_FechaCreacion = new bool[] {false} ;
         P00C22_A1203INT_TGT_AaK = new DateTime[] {DateTime.MinValue} ;
         P00C22_n1203INT_TGT_AaK = new bool[] {false} ;
         // Blank starting values for the row fields, so a run that reads no row still has defined
         // values.
         A545INT_Rut = "";
         A1223INT_EventoCampo = "";
         A416INT_Numero = "";
         A544INT_TipoDocto = "";
         A2VELRANEXGrupoID = "";
         A1tbCountry = "";
         A1224INT_EventoOriginal = "";
         A1225INT_EventoCorregido = "";
         A1229INT_EventoOK = "";
         A1226INT_EventoUsuario = "";
         A1227INT_EventoFecha = DateTime.MinValue;
         A1228INT_EventoHora = "";
         A960INT_VELRANEXNombre = "";
         A962INT_VELRANEXEmpresa = "";
         A420INT_Correo = "";
         A421INT_TelefonoFijo = "";
         A422INT_TelefonoCelular = "";
         A423INT_DireccionCompleta = "";
         A817INT_Tratamiento = "";
         A424INT_Comuna = "";
         A435INT_OT_NombreAsesor = "";
         A433INT_FechaCreacion = DateTime.MinValue;
         A1203INT_TGT_AaK = DateTime.MinValue;
         Gx_date = DateTime.MinValue;
         Gx_time = "";
         AV24sql = "";
         cmdBuffer = "";
         Gx_emsg = "";
         // The provider gets one buffer array per cursor. Cursor 0 receives the forty-four read
         // buffers, while cursors 1 to 3 receive empty arrays because the code only sends values
         // through them.
         pr_default = new DataStoreProvider(context, new int_creaevento__default(),
            new Object[][] {
                new Object[] {
               P00C22_A545INT_Rut, P00C22_A1223INT_EventoCampo, P00C22_n1223INT_EventoCampo, P00C22_A1222INT_EventoLinea, P00C22_A416INT_Numero, P00C22_A544INT_TipoDocto, P00C22_A968INT_Agente, P00C22_A3VELRANEXCodigo, P00C22_A2VELRANEXGrupoID, P00C22_A1tbCountry,
               P00C22_A1224INT_EventoOriginal, P00C22_n1224INT_EventoOriginal, P00C22_A1225INT_EventoCorregido, P00C22_n1225INT_EventoCorregido, P00C22_A1229INT_EventoOK, P00C22_n1229INT_EventoOK, P00C22_A1226INT_EventoUsuario, P00C22_n1226INT_EventoUsuario, P00C22_A1227INT_EventoFecha, P00C22_n1227INT_EventoFecha,
               P00C22_A1228INT_EventoHora, P00C22_n1228INT_EventoHora, P00C22_A960INT_VELRANEXNombre, P00C22_n960INT_VELRANEXNombre, P00C22_A962INT_VELRANEXEmpresa, P00C22_n962INT_VELRANEXEmpresa, P00C22_A420INT_Correo, P00C22_n420INT_Correo, P00C22_A421INT_TelefonoFijo, P00C22_n421INT_TelefonoFijo,
               P00C22_A422INT_TelefonoCelular, P00C22_n422INT_TelefonoCelular, P00C22_A423INT_DireccionCompleta, P00C22_n423INT_DireccionCompleta, P00C22_A817INT_Tratamiento, P00C22_n817INT_Tratamiento, P00C22_A424INT_Comuna, P00C22_n424INT_Comuna, P00C22_A435INT_OT_NombreAsesor, P00C22_n435INT_OT_NombreAsesor,
               P00C22_A433INT_FechaCreacion, P00C22_n433INT_FechaCreacion, P00C22_A1203INT_TGT_AaK, P00C22_n1203INT_TGT_AaK
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         Gx_time = context.localUtil.Time( );
         // Date and time are captured here once per run, so every event write in the run gets
         // these same values.
         Gx_date = DateTimeUtil.Today( context);
         Gx_time = context.localUtil.Time( );
         Gx_date = DateTimeUtil.Today( context);
         // Each run starts with no error recorded; only S121 changes it later.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Event line passed by the caller, used for the P00C22 read and for a single reset.
      /// </summary>
      private short AV21pINT_EventoLinea ;
      private short AV19INT_EventoLinea ;
      private short A1222INT_EventoLinea ;
      private int AV16VELRANEXCodigo ;
      private int AV15INT_Agente ;
      private int A968INT_Agente ;
      private int A3VELRANEXCodigo ;
      private int GX_INS115 ;
      private string AV18tbCountry ;
      private string AV17VELRANEXGrupoID ;
      private string AV14INT_TipoDocto ;
      private string AV13INT_Numero ;
      private string AV23pINT_RUT ;
      private string AV20pINT_EventoCampo ;
      /// <summary>
      /// Status stored on the event row; C, V or A also applies the corrected value to the main
      /// row.
      /// </summary>
      private string AV11INT_EventoOK ;
      private string AV8Usuario ;
      /// <summary>
      /// Operation code: "C" selects the reset branch and anything else the correction branch. It
      /// is also the value executeUdp returns.
      /// </summary>
      private string AV25Op ;
      /// <summary>
      /// RUT used by S121 for reset entries, copied from AV23pINT_RUT at the start of the reset
      /// branch.
      /// </summary>
      private string AV22INT_RUT ;
      private string AV12INT_EventoCampo ;
      private string scmdbuf ;
      private string A545INT_Rut ;
      private string A1223INT_EventoCampo ;
      private string A416INT_Numero ;
      private string A544INT_TipoDocto ;
      private string A2VELRANEXGrupoID ;
      private string A1tbCountry ;
      private string A1229INT_EventoOK ;
      private string A1226INT_EventoUsuario ;
      private string A1228INT_EventoHora ;
      private string A421INT_TelefonoFijo ;
      private string A422INT_TelefonoCelular ;
      private string A817INT_Tratamiento ;
      private string A424INT_Comuna ;
      /// <summary>
      /// Time text captured in initialize and stamped on corrected event rows.
      /// </summary>
      private string Gx_time ;
      private string AV24sql ;
      private string cmdBuffer ;
      private string Gx_emsg ;
      private DateTime A1227INT_EventoFecha ;
      private DateTime A433INT_FechaCreacion ;
      private DateTime A1203INT_TGT_AaK ;
      private DateTime Gx_date ;
      /// <summary>
      /// Early-exit flag checked after each subroutine call; S111 and S121 only ever set it to
      /// false.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Each n field is sent to the cursors just ahead of its paired value, and the code sets it
      /// to false whenever it assigns a value of its own.
      /// </summary>
      private bool n1223INT_EventoCampo ;
      private bool n1224INT_EventoOriginal ;
      private bool n1225INT_EventoCorregido ;
      private bool n1229INT_EventoOK ;
      private bool n1226INT_EventoUsuario ;
      private bool n1227INT_EventoFecha ;
      private bool n1228INT_EventoHora ;
      private bool n960INT_VELRANEXNombre ;
      private bool n962INT_VELRANEXEmpresa ;
      private bool n420INT_Correo ;
      private bool n421INT_TelefonoFijo ;
      private bool n422INT_TelefonoCelular ;
      private bool n423INT_DireccionCompleta ;
      private bool n817INT_Tratamiento ;
      private bool n424INT_Comuna ;
      private bool n435INT_OT_NombreAsesor ;
      private bool n433INT_FechaCreacion ;
      private bool n1203INT_TGT_AaK ;
      private string AV10INT_EventoOriginal ;
      /// <summary>
      /// Corrected text from the caller. It is stored on the event row and is also the source of
      /// the main-row correction, either trimmed or converted to a date.
      /// </summary>
      private string AV9INT_EventoCorregido ;
      private string A1224INT_EventoOriginal ;
      private string A1225INT_EventoCorregido ;
      private string A960INT_VELRANEXNombre ;
      private string A962INT_VELRANEXEmpresa ;
      private string A420INT_Correo ;
      private string A423INT_DireccionCompleta ;
      private string A435INT_OT_NombreAsesor ;
      /// <summary>
      /// Store handles looked up by name in both constructors.
      /// </summary>
      private GeneXus.Data.IGxDataStore dsSytaVia;
      private GeneXus.Data.IGxDataStore dsAzure;
      private GeneXus.Data.IGxDataStore dsActa;
      private GeneXus.Data.IGxDataStore dsGAM;
      private GeneXus.Data.IGxDataStore dsDefault;
      private string aP0_tbCountry ;
      private string aP1_VELRANEXGrupoID ;
      private int aP2_VELRANEXCodigo ;
      private int aP3_INT_Agente ;
      private string aP4_INT_TipoDocto ;
      private string aP5_INT_Numero ;
      private string aP6_pINT_RUT ;
      private short aP7_pINT_EventoLinea ;
      private string aP8_pINT_EventoCampo ;
      private string aP9_INT_EventoOK ;
      private string aP10_INT_EventoOriginal ;
      private string aP11_INT_EventoCorregido ;
      private string aP12_Usuario ;
      /// <summary>
      /// Instance field that executeUdp passes as the Op argument, since executeUdp has no Op
      /// parameter of its own.
      /// </summary>
      private string aP13_Op ;
      /// <summary>
      /// Provider over the four cursors, rebuilt by each initialize: cursor 0 reads, and cursors 1
      /// to 3 receive values.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Output buffers filled by cursor 0; only element 0 is used.
      /// </summary>
      private string[] P00C22_A545INT_Rut ;
      private string[] P00C22_A1223INT_EventoCampo ;
      private bool[] P00C22_n1223INT_EventoCampo ;
      private short[] P00C22_A1222INT_EventoLinea ;
      private string[] P00C22_A416INT_Numero ;
      private string[] P00C22_A544INT_TipoDocto ;
      private int[] P00C22_A968INT_Agente ;
      private int[] P00C22_A3VELRANEXCodigo ;
      private string[] P00C22_A2VELRANEXGrupoID ;
      private string[] P00C22_A1tbCountry ;
      private string[] P00C22_A1224INT_EventoOriginal ;
      private bool[] P00C22_n1224INT_EventoOriginal ;
      private string[] P00C22_A1225INT_EventoCorregido ;
      private bool[] P00C22_n1225INT_EventoCorregido ;
      private string[] P00C22_A1229INT_EventoOK ;
      private bool[] P00C22_n1229INT_EventoOK ;
      private string[] P00C22_A1226INT_EventoUsuario ;
      private bool[] P00C22_n1226INT_EventoUsuario ;
      private DateTime[] P00C22_A1227INT_EventoFecha ;
      private bool[] P00C22_n1227INT_EventoFecha ;
      private string[] P00C22_A1228INT_EventoHora ;
      private bool[] P00C22_n1228INT_EventoHora ;
      private string[] P00C22_A960INT_VELRANEXNombre ;
      private bool[] P00C22_n960INT_VELRANEXNombre ;
      private string[] P00C22_A962INT_VELRANEXEmpresa ;
      private bool[] P00C22_n962INT_VELRANEXEmpresa ;
      private string[] P00C22_A420INT_Correo ;
      private bool[] P00C22_n420INT_Correo ;
      private string[] P00C22_A421INT_TelefonoFijo ;
      private bool[] P00C22_n421INT_TelefonoFijo ;
      private string[] P00C22_A422INT_TelefonoCelular ;
      private bool[] P00C22_n422INT_TelefonoCelular ;
      private string[] P00C22_A423INT_DireccionCompleta ;
      private bool[] P00C22_n423INT_DireccionCompleta ;
      private string[] P00C22_A817INT_Tratamiento ;
      private bool[] P00C22_n817INT_Tratamiento ;
      private string[] P00C22_A424INT_Comuna ;
      private bool[] P00C22_n424INT_Comuna ;
      private string[] P00C22_A435INT_OT_NombreAsesor ;
      private bool[] P00C22_n435INT_OT_NombreAsesor ;
      private DateTime[] P00C22_A433INT_FechaCreacion ;
      private bool[] P00C22_n433INT_FechaCreacion ;
      private DateTime[] P00C22_A1203INT_TGT_AaK ;
      private bool[] P00C22_n1203INT_TGT_AaK ;
      /// <summary>
      /// The current raw command in S111, replaced for each table and dropped after it runs.
      /// </summary>
      private GxCommand RGZ ;
   }

}
