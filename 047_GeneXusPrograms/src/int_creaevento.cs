/*
 * Records and applies per-field data-correction events for one document row identified by country,
 * group ID, code, agent, document type, number and RUT. With Op "C" it writes one event row per
 * field, either for a single named field or for thirteen fixed fields numbered 3 to 15. With any
 * other Op it reads the first matching event row, stamps it with the caller's original and
 * corrected values, OK flag, user, date and time, and for flags "C", "V" or "A" also writes the
 * corrected value into the matching contact column. A RUT correction instead rewrites INT_Rut in
 * eight tables through raw SQL. Callers must go through execute or executeSubmit, because both
 * call initialize before the work starts and the work ends in cleanup, which commits.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// A GeneXus procedure object. Inputs are copied into AV-prefixed fields, the current row's
   /// column values are held in A-prefixed fields, and the P00C22_ arrays receive the columns that
   /// cursor 0 reads. Every step of the work shares these fields, so one instance serves a single
   /// call.
   /// </summary>
   public class int_creaevento : GXProcedure
   {
      /// <summary>
      /// Used when this procedure runs on its own. It builds a fresh context, loads the named data
      /// stores and sets IsMain to true, so cleanup also closes the connections.
      /// </summary>
      public int_creaevento( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsSytaVia = context.GetDataStore("SytaVia");
         dsAzure = context.GetDataStore("Azure");
         dsActa = context.GetDataStore("Acta");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusTheme");
      }

      /// <summary>
      /// Used when another program calls this one. It reuses the caller's context and sets IsMain
      /// to false, so cleanup commits but leaves the shared connections open for the caller.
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
         // Each input goes into an instance field before initialize runs. The private steps read
         // only these fields, never the parameters.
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
         initialize();
         // The work runs synchronously on this instance. The copy-back below returns the same
         // fields, and executePrivate assigns none of them, so the ref parameters come back with
         // the values that were passed in.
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
         // The first thirteen arguments are the caller's. The fourteenth is this object's own
         // aP13_Op field, and the result is whatever AV25Op holds after execute.
         execute(ref aP0_tbCountry, ref aP1_VELRANEXGrupoID, ref aP2_VELRANEXCodigo, ref aP3_INT_Agente, ref aP4_INT_TipoDocto, ref aP5_INT_Numero, ref aP6_pINT_RUT, ref aP7_pINT_EventoLinea, ref aP8_pINT_EventoCampo, ref aP9_INT_EventoOK, ref aP10_INT_EventoOriginal, ref aP11_INT_EventoCorregido, ref aP12_Usuario, ref aP13_Op);
         return AV25Op ;
      }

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
         // A separate instance carries the background run, so its fields and cursors are not
         // shared with this object.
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
         // The new object's context copies this object's submit settings before initialize, so
         // that its data stores are set up for the queued run.
         objint_creaevento.context.SetSubmitInitialConfig(context);
         objint_creaevento.initialize();
         // Queues executePrivateCatch with the new object as its state. The copy-back that follows
         // reads this object's fields, not the submitted one's.
         Submit( executePrivateCatch, objint_creaevento);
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
      /// Entry point for the background run. It calls executePrivate on the object passed as state,
      /// not on this.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((int_creaevento)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log under the "Design" source. The bare throw
            // then rethrows it with its original stack trace, so the failure still reaches the
            // submit machinery.
            GXUtil.SaveToEventLog( "Design", e);
            throw;
         }
      }

      /// <summary>
      /// Chooses the mode from AV25Op. "C" runs the creation path. Any other value, including a
      /// blank one, runs the update path on the first row that cursor 0 finds. Every path ends in
      /// cleanup, which commits.
      /// </summary>
      void executePrivate( )
      {
         // Creation mode. Each event row is keyed by the caller's RUT, and S121 writes one row for
         // each call.
         if ( StringUtil.StrCmp(AV25Op, "C") == 0 )
         {
            // S121 reads the RUT key from AV22INT_RUT, so it must be set before the first S121
            // call.
            AV22INT_RUT = AV23pINT_RUT;
            if ( StringUtil.StrCmp(AV20pINT_EventoCampo, "TODOS") == 0 )
            {
               AV12INT_EventoCampo = "RUT";
               AV19INT_EventoLinea = 3;
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               AV12INT_EventoCampo = "CCSNOMBRE";
               AV19INT_EventoLinea = 4;
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               AV12INT_EventoCampo = "CCSEMPRESA";
               AV19INT_EventoLinea = 5;
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               AV12INT_EventoCampo = "CORREO";
               AV19INT_EventoLinea = 6;
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               AV12INT_EventoCampo = "TELEFONO";
               AV19INT_EventoLinea = 7;
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               AV12INT_EventoCampo = "DIRECCION";
               AV19INT_EventoLinea = 8;
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               AV12INT_EventoCampo = "TRATAMIENTO";
               AV19INT_EventoLinea = 9;
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               AV12INT_EventoCampo = "COMUNA";
               AV19INT_EventoLinea = 10;
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               AV12INT_EventoCampo = "VIN";
               AV19INT_EventoLinea = 11;
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               AV12INT_EventoCampo = "FECHA";
               AV19INT_EventoLinea = 12;
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               AV12INT_EventoCampo = "ASESOR";
               AV19INT_EventoLinea = 13;
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               AV12INT_EventoCampo = "AAK";
               AV19INT_EventoLinea = 14;
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               AV12INT_EventoCampo = "CELULAR";
               AV19INT_EventoLinea = 15;
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            else
            {
               AV12INT_EventoCampo = AV20pINT_EventoCampo;
               AV19INT_EventoLinea = AV21pINT_EventoLinea;
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
         }
         else
         {
            /* Using cursor P00C22 */
            pr_default.execute(0, new Object[] {AV18tbCountry, AV17VELRANEXGrupoID, AV16VELRANEXCodigo, AV15INT_Agente, AV14INT_TipoDocto, AV13INT_Numero, AV23pINT_RUT, AV21pINT_EventoLinea, AV20pINT_EventoCampo});
            // A status of 101 from getStatus means the cursor has no more rows. If no row matches,
            // nothing is updated and the method goes straight to closing the cursor and to
            // cleanup.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // Copies the fetched row from the one-element output buffers into the A fields,
               // with a null flag for each nullable column. The statements below take their values
               // and their WHERE keys from these fields.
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
               // Overwrites the event columns with the caller's values. The date and time come
               // from Gx_date and Gx_time, which were captured in initialize. That is the moment
               // the call began, not the moment of the write.
               A1224INT_EventoOriginal = AV10INT_EventoOriginal;
               n1224INT_EventoOriginal = false;
               A1225INT_EventoCorregido = AV9INT_EventoCorregido;
               n1225INT_EventoCorregido = false;
               A1229INT_EventoOK = AV11INT_EventoOK;
               n1229INT_EventoOK = false;
               A1226INT_EventoUsuario = AV8Usuario;
               n1226INT_EventoUsuario = false;
               A1227INT_EventoFecha = Gx_date;
               n1227INT_EventoFecha = false;
               A1228INT_EventoHora = Gx_time;
               n1228INT_EventoHora = false;
               // Only the OK flags "C", "V" and "A" push the corrected text into contact data. For
               // any other flag only the event columns change, and statement 1 still runs but
               // writes back the contact values exactly as they were read.
               if ( ( StringUtil.StrCmp(AV11INT_EventoOK, "C") == 0 ) || ( StringUtil.StrCmp(AV11INT_EventoOK, "V") == 0 ) || ( StringUtil.StrCmp(AV11INT_EventoOK, "A") == 0 ) )
               {
                  // A RUT correction is not stored in a contact column here. S111 rewrites INT_Rut
                  // directly in eight tables, while the A545INT_Rut key used by statements 1 and 2
                  // keeps the value that was read.
                  if ( StringUtil.StrCmp(AV20pINT_EventoCampo, "RUT") == 0 )
                  {
                     S111 ();
                     if ( returnInSub )
                     {
                        pr_default.close(0);
                        cleanup();
                        return;
                     }
                  }
                  else if ( StringUtil.StrCmp(AV20pINT_EventoCampo, "CCSNOMBRE") == 0 )
                  {
                     // Text corrections are trimmed before they are stored, and the null flag is
                     // cleared so the value is written. VIN has no branch in this chain, so a VIN
                     // event changes only the event columns.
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
                     // The trimmed text is converted to a date with localUtil.CToD, passing 2 as
                     // the format argument. The AAK branch below converts its value the same way.
                     A433INT_FechaCreacion = context.localUtil.CToD( StringUtil.Trim( AV9INT_EventoCorregido), 2);
                     n433INT_FechaCreacion = false;
                  }
                  else if ( StringUtil.StrCmp(AV20pINT_EventoCampo, "AAK") == 0 )
                  {
                     A1203INT_TGT_AaK = context.localUtil.CToD( StringUtil.Trim( AV9INT_EventoCorregido), 2);
                     n1203INT_TGT_AaK = false;
                  }
               }
               // Statement 1 writes the eleven contact columns as value and null-flag pairs. It is
               // keyed by the seven key fields read from the row, without the event line, so it
               // applies to the record itself and not to the event.
               pr_default.execute(1, new Object[] {n960INT_VELRANEXNombre, A960INT_VELRANEXNombre, n962INT_VELRANEXEmpresa, A962INT_VELRANEXEmpresa, n420INT_Correo, A420INT_Correo, n421INT_TelefonoFijo, A421INT_TelefonoFijo, n422INT_TelefonoCelular, A422INT_TelefonoCelular, n423INT_DireccionCompleta, A423INT_DireccionCompleta, n817INT_Tratamiento, A817INT_Tratamiento, n424INT_Comuna, A424INT_Comuna, n435INT_OT_NombreAsesor, A435INT_OT_NombreAsesor, n433INT_FechaCreacion, A433INT_FechaCreacion, n1203INT_TGT_AaK, A1203INT_TGT_AaK, A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut});
               pr_default.close(1);
               // Marks the GARNEREN entries in the smart cache as updated, so cached reads of that
               // table are not served stale after statement 1.
               dsDefault.SmartCacheProvider.SetUpdated("GARNEREN");
               // Statement 2 writes the six event columns as flag and value pairs. Its key also
               // includes A1222INT_EventoLinea, so only the one event row read by cursor 0
               // changes.
               pr_default.execute(2, new Object[] {n1224INT_EventoOriginal, A1224INT_EventoOriginal, n1225INT_EventoCorregido, A1225INT_EventoCorregido, n1229INT_EventoOK, A1229INT_EventoOK, n1226INT_EventoUsuario, A1226INT_EventoUsuario, n1227INT_EventoFecha, A1227INT_EventoFecha, n1228INT_EventoHora, A1228INT_EventoHora, A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A1222INT_EventoLinea});
               pr_default.close(2);
               dsDefault.SmartCacheProvider.SetUpdated("GARNERENCleaning");
               /* Exiting from a For First loop. */
               break;
            }
            // Closes cursor 0 both after the break and when no row matched.
            pr_default.close(0);
         }
         cleanup();
      }

      /// <summary>
      /// Rewrites INT_Rut from the caller's RUT to the corrected value in eight tables, one
      /// UpdateRut call per table. The calls run in the order listed, on the current transaction,
      /// and are committed only when cleanup runs.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         UpdateRut( "GARNEREN", "");
         UpdateRut( "GARNERENAdicional", "");
         UpdateRut( "GARNERENCleaning", "");
         UpdateRut( "GARNERENTodos", "");
         UpdateRut( "GARNERENLubricante", "");
         UpdateRut( "GARNERENMeson", "");
         // This is the only call that passes a non-empty trailer. The tab character is appended
         // after the WHERE clause of that one statement.
         UpdateRut( "GARNERENRepuesto", "\t");
         UpdateRut( "GARNERENMO", "");
      }

      /// <summary>
      /// Builds an UPDATE statement for the named table. It sets INT_Rut to the trimmed corrected
      /// value where INT_Rut equals the caller's RUT and all six other key columns match the
      /// caller's inputs, and it runs the statement at once on the Default data store.
      /// </summary>
      private void UpdateRut( string table ,
                              string trailer )
      {
         // Every string value passes through SqlText before it is placed inside quotes. For
         // example, a corrected value of "ab'c" becomes INT_Rut='ab''c'.
         AV24sql = "Update " + table + " set INT_Rut='" + SqlText( AV9INT_EventoCorregido) + "' Where INT_Rut='" + SqlText( AV23pINT_RUT) + "' and ";
         // The numeric keys are formatted with Str at width 6 and no decimals, then trimmed, so a
         // code of 42 yields "VELRANEXCodigo = 42". Values with more than six digits do not fit
         // that width.
         AV24sql = AV24sql + "tbCountry = '" + SqlText( AV18tbCountry) + "' and VELRANEXGrupoID = '" + SqlText( AV17VELRANEXGrupoID) + "' and VELRANEXCodigo = " + StringUtil.Trim( StringUtil.Str( (decimal)(AV16VELRANEXCodigo), 6, 0)) + " and ";
         AV24sql = AV24sql + "INT_Agente =" + StringUtil.Trim( StringUtil.Str( (decimal)(AV15INT_Agente), 6, 0)) + " and INT_TipoDocto = '" + SqlText( AV14INT_TipoDocto) + "' and INT_Numero = '" + SqlText( AV13INT_Numero) + "'";
         // The leading space and the trailer wrap the finished text. cmdBuffer keeps the last
         // statement that was sent.
         cmdBuffer = " " + AV24sql + trailer;
         // The command is created on dsDefault.Db, so it joins the connection and transaction used
         // by the cursor statements, which cleanup commits together.
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
         // Sets the command's error mask to GX_NOMASK combined with GX_MASKLOOPLOCK before the
         // statement runs.
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         // Drop releases the command after each statement, and the next call to UpdateRut creates
         // a new one.
         RGZ.Drop();
      }

      /// <summary>
      /// Prepares a value for a quoted SQL literal. It trims the text, returns an empty string when
      /// trimming yields null, and otherwise doubles every single quote, so "x'y'" becomes
      /// "x''y''".
      /// </summary>
      private static string SqlText( string value )
      {
         string trimmed = StringUtil.Trim( value);
         return (trimmed == null) ? "" : trimmed.Replace( "'", "''");
      }

      /// <summary>
      /// Creates one event row from the caller's key, with the line and field taken from
      /// AV19INT_EventoLinea and AV12INT_EventoCampo. The correction columns start blank, the OK
      /// flag is "N" and the date is DateTime.MinValue, until the update path fills them in.
      /// </summary>
      protected void S121( )
      {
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
         // Statement 3 takes all twenty-two key, flag and value arguments in one call, and its
         // cursor is closed right after.
         pr_default.execute(3, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A1222INT_EventoLinea, n1223INT_EventoCampo, A1223INT_EventoCampo, n1224INT_EventoOriginal, A1224INT_EventoOriginal, n1225INT_EventoCorregido, A1225INT_EventoCorregido, n1226INT_EventoUsuario, A1226INT_EventoUsuario, n1227INT_EventoFecha, A1227INT_EventoFecha, n1228INT_EventoHora, A1228INT_EventoHora, n1229INT_EventoOK, A1229INT_EventoOK});
         pr_default.close(3);
         dsDefault.SmartCacheProvider.SetUpdated("GARNERENCleaning");
         if ( pr_default.getStatus(3) == 1 )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// Ends every path through the work. It commits all data stores under this procedure's name,
      /// covering cursor writes and raw UpdateRut statements alike. Connections are closed only
      /// when IsMain is true, then ExitApp is called.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("int_creaevento", pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets the working fields and binds the output buffers, then builds the data-store
      /// provider. It must run before executePrivate, because cursor 0 writes into the arrays
      /// created here and pr_default does not exist until this method runs.
      /// </summary>
      public override void initialize( )
      {
         AV22INT_RUT = "";
         AV12INT_EventoCampo = "";
         scmdbuf = "";
         // Each P00C22 array has exactly one element, which cursor 0 fills for the current row.
         // The step that fetches the row always reads index 0.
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
         // The provider receives one buffer list per statement. The order of the list for
         // statement 0 must match the order of the columns cursor 0 returns, and statements 1 to 3
         // get empty lists because they return no columns.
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
         // The time and date are read here and kept for the whole run. Any event stamped by the
         // update path carries these values, not the time of the write.
         Gx_time = context.localUtil.Time( );
         Gx_date = DateTimeUtil.Today( context);
         Gx_time = context.localUtil.Time( );
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      /// <summary>
      /// The fields below fall into three groups. AV fields carry the caller's inputs and working
      /// values, A fields hold one row's column values, and each n flag is passed to the statements
      /// just before the value it belongs to.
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
      private string AV11INT_EventoOK ;
      private string AV8Usuario ;
      private string AV25Op ;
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
      private string Gx_time ;
      private string AV24sql ;
      private string cmdBuffer ;
      private string Gx_emsg ;
      private DateTime A1227INT_EventoFecha ;
      private DateTime A433INT_FechaCreacion ;
      private DateTime A1203INT_TGT_AaK ;
      private DateTime Gx_date ;
      /// <summary>
      /// Reset to false at the start of S111 and S121. The caller checks it after each subroutine
      /// call and leaves through cleanup when it is true.
      /// </summary>
      private bool returnInSub ;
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
      private string AV9INT_EventoCorregido ;
      private string A1224INT_EventoOriginal ;
      private string A1225INT_EventoCorregido ;
      private string A960INT_VELRANEXNombre ;
      private string A962INT_VELRANEXEmpresa ;
      private string A420INT_Correo ;
      private string A423INT_DireccionCompleta ;
      private string A435INT_OT_NombreAsesor ;
      /// <summary>
      /// Data stores resolved by name in both constructors. Only dsDefault is used by the shown
      /// statements and smart-cache calls.
      /// </summary>
      private GeneXus.Data.IGxDataStore dsSytaVia ;
      private GeneXus.Data.IGxDataStore dsAzure ;
      private GeneXus.Data.IGxDataStore dsActa ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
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
      private string aP13_Op ;
      /// <summary>
      /// Runs cursor 0 and statements 1 to 3 by index. It is created in initialize, and getStatus
      /// reports each statement's outcome, where 101 means end of data.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Cursor 0 writes each fetched column here at index 0. These arrays are the same objects
      /// that initialize passed to pr_default.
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
      /// Holds the command for the raw UPDATE statement currently running in UpdateRut. It is
      /// replaced on every call and dropped after each statement.
      /// </summary>
      private GeneXus.Data.ADO.GxCommand RGZ ;
   }

}
