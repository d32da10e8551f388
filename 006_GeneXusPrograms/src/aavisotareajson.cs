/*
 * For each service row read from the database, this code builds an HTML text listing the groups,
 * or the clients inside a group, for which a check cursor bound to yesterday's date returns no
 * row. It stores that text and two other values in the session under placeholder keys, then calls
 * penviocorreos. The procedure can run as a console program through Main, inline through execute,
 * or on a fresh instance through executeSubmit. In every case initialize runs before
 * executePrivate, because initialize creates the cursor provider, its one-element row buffers and
 * today's date. executePrivate nests its cursors three deep: services, then each service's groups,
 * then, depending on the service code, either the group's clients checked one at a time (with S111
 * refreshing company and branch lists per client) or the group checked as a whole.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   /// <summary>
   /// All working state lives in instance fields that executePrivate and S111 share, including
   /// every cursor buffer. executeSubmit therefore builds a separate instance for the submitted run
   /// instead of sharing these fields with the caller.
   /// </summary>
   public class aavisotareajson : GXProcedure
   {
      /// <summary>
      /// Console entry point. Config.ParseArgs takes args by ref, so it may replace the array
      /// before executeCmdLine sees it. The return value becomes the process exit code: the
      /// runtime's ExitCode after a normal run, or 1 when any exception escapes. In that case the
      /// exception is first logged under "Design" and printed to standard output.
      /// </summary>
      public static int Main( string[] args )
      {
         try
         {
            GeneXus.Configuration.Config.ParseArgs(ref args);
            // The instance is built with the parameterless constructor, so it owns its own context
            // and IsMain is true, which lets cleanup close the connections at the end.
            return new aavisotareajson().executeCmdLine(args);
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            System.Console.WriteLine(e.ToString());
            return 1;
         }
      }

      /// <summary>
      /// Runs the procedure synchronously and then returns GX.GXRuntime.ExitCode. The args
      /// parameter is not read in this method, so any configuration arguments must already have
      /// been handled by Main.
      /// </summary>
      public int executeCmdLine( string[] args )
      {
         execute();
         return GX.GXRuntime.ExitCode ;
      }

      /// <summary>
      /// Standalone constructor. It creates a new context, loads all data stores into it, looks up
      /// five stores by name and sets the default theme. IsMain is true, so cleanup will close this
      /// context's connections because nobody else holds them.
      /// </summary>
      public aavisotareajson( )
      {
         context = new GxContext( ) ;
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
      /// Constructor for calls from another program. It reuses the caller's context and sets IsMain
      /// to false, so cleanup leaves the shared connections open for the caller. Unlike the
      /// standalone constructor, it neither loads data stores nor sets a theme; it only looks up
      /// the same five stores.
      /// </summary>
      public aavisotareajson( IGxContext context )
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
      /// Synchronous run. initialize must come first, because it creates pr_default, every cursor
      /// buffer, the session handle and Gx_date, all of which executePrivate reads. Calling
      /// executePrivate on an uninitialized instance would meet null fields.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Asynchronous run. A new instance is created, given this context's submit configuration and
      /// initialized here, before Submit hands it to executePrivateCatch as the state object. This
      /// instance's own fields are never used by the submitted work.
      /// </summary>
      public void executeSubmit( )
      {
         aavisotareajson objaavisotareajson;
         objaavisotareajson = new aavisotareajson();
         objaavisotareajson.context.SetSubmitInitialConfig(context);
         objaavisotareajson.initialize();
         // Submit receives the worker method and the prepared instance. The worker casts the state
         // back to aavisotareajson and runs executePrivate on it, not on this.
         Submit( executePrivateCatch,objaavisotareajson);
      }

      /// <summary>
      /// Worker body for executeSubmit, where stateInfo is the prepared instance. Any exception is
      /// written to the event log under "Design" and to standard output and then swallowed, so a
      /// failing submitted run does not propagate to the code that submitted it.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((aavisotareajson)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            System.Console.WriteLine(e.ToString());
         }
      }

      /// <summary>
      /// Main logic. For each service from cursor 0, it rebuilds AV14texto from that service's
      /// groups (cursor 1). When the text is not blank, it publishes the text in the session and
      /// calls penviocorreos. Codes "01", "02", "03", "04", "10" and "11" check each client of a
      /// group. Codes "05" to "08" and "12" to "15" check the group as a whole. Any other code adds
      /// nothing. Each inner cursor is closed before its loop moves on, because the same cursor
      /// number is executed again for the next outer row.
      /// </summary>
      void executePrivate( )
      {
         // The country is fixed here and again in initialize. Only S111's cursor binds
         // AV13tbCountry; the group and check cursors below bind A1tbCountry, which is read from
         // each group row.
         AV13tbCountry = "CL";
         // AV11fecha is one day before Gx_date, which initialize sets to today. Every check cursor
         // below is bound to it, and the same date is published as #FECHA# in the 99/99/9999
         // layout, that is, two digits, two digits and four digits separated by slashes.
         AV11fecha = DateTimeUtil.DAdd( Gx_date, (int)(-1));
         AV15websession.Set("#FECHA#", context.localUtil.Format( AV11fecha, "99/99/9999"));
         /* Using cursor P00BP2 */
         pr_default.execute(0);
         // Rows of cursor 0 land in the P00BP2 buffers. Each pass copies element 0 into the A and
         // n fields and advances with readNext(0) at the bottom. Like every loop here, it ends
         // when getStatus reports 101, the end-of-data status all these loops test.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1125ServicioCodigo = P00BP2_A1125ServicioCodigo[0];
            A1127ServicioEstado = P00BP2_A1127ServicioEstado[0];
            n1127ServicioEstado = P00BP2_n1127ServicioEstado[0];
            A1126ServicioNombre = P00BP2_A1126ServicioNombre[0];
            n1126ServicioNombre = P00BP2_n1126ServicioNombre[0];
            // #SERVICIO# is overwritten for each service, so when penviocorreos is called it holds
            // the name of the service whose text is being sent.
            AV15websession.Set("#SERVICIO#", A1126ServicioNombre);
            // The mail message and the text are cleared for each service, so the next service
            // starts empty even when the previous one produced no text and made no call.
            AV17mailMsg.Clear();
            AV14texto = "";
            /* Using cursor P00BP3 */
            pr_default.execute(1, new Object[] {A1125ServicioCodigo});
            // Cursor 1 lists the groups of the current service and is bound to
            // A1125ServicioCodigo. Each group row sets A1tbCountry and A2VELRANEXGrupoID, which
            // every code branch below passes as its first two cursor parameters.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A2VELRANEXGrupoID = P00BP3_A2VELRANEXGrupoID[0];
               A1tbCountry = P00BP3_A1tbCountry[0];
               A319VELRANEXGrupoDescripcion = P00BP3_A319VELRANEXGrupoDescripcion[0];
               n319VELRANEXGrupoDescripcion = P00BP3_n319VELRANEXGrupoDescripcion[0];
               A1145VELRANEXServicioUsuario = P00BP3_A1145VELRANEXServicioUsuario[0];
               n1145VELRANEXServicioUsuario = P00BP3_n1145VELRANEXServicioUsuario[0];
               A319VELRANEXGrupoDescripcion = P00BP3_A319VELRANEXGrupoDescripcion[0];
               n319VELRANEXGrupoDescripcion = P00BP3_n319VELRANEXGrupoDescripcion[0];
               // Set to 1 for each group, so the per-client branches write this group's heading at
               // most once. The code branches below that do not loop over clients never read this
               // value.
               AV24hay = 1;
               // Service "01". Cursor 2 walks the group's clients. For each client, S111 runs,
               // then cursor 3 checks for a row bound to country, group and AV11fecha (passed
               // twice). A client with no row is listed under the group heading, which ends with
               // ":<Br>".
               if ( StringUtil.StrCmp(A1125ServicioCodigo, "01") == 0 )
               {
                  /* Using cursor P00BP4 */
                  pr_default.execute(2, new Object[] {A1tbCountry, A2VELRANEXGrupoID});
                  // The client cursor (2) stays open while S111 uses cursor 22 and the check uses
                  // cursor 3. Each of those is closed before the next client is read.
                  while ( (pr_default.getStatus(2) != 101) )
                  {
                     A565VELRANEXIdSystem = P00BP4_A565VELRANEXIdSystem[0];
                     n565VELRANEXIdSystem = P00BP4_n565VELRANEXIdSystem[0];
                     A3VELRANEXCodigo = P00BP4_A3VELRANEXCodigo[0];
                     n3VELRANEXCodigo = P00BP4_n3VELRANEXCodigo[0];
                     A318VELRANEXRazonSocial = P00BP4_A318VELRANEXRazonSocial[0];
                     n318VELRANEXRazonSocial = P00BP4_n318VELRANEXRazonSocial[0];
                     // The current client code goes into AV21VELRANEXCodigo, which is one of the
                     // values S111 binds to cursor 22.
                     AV21VELRANEXCodigo = A3VELRANEXCodigo;
                     /* Execute user subroutine: S111 */
                     S111 ();
                     // When S111 leaves returnInSub set, the whole run stops at once. The open
                     // client cursor is closed, cleanup runs and the method returns, so no later
                     // group or service is processed and the pending text is not sent.
                     if ( returnInSub )
                     {
                        pr_default.close(2);
                        cleanup();
                        if (true) return;
                     }
                     // Cleared before each client's check, so a row found for the previous client
                     // cannot count for this one.
                     AV10existe = 0;
                     pr_default.dynParam(3, new Object[]{ new Object[]{
                                                          A215SSotEmpresaId ,
                                                          A17SSotSucursalId ,
                                                          A1tbCountry ,
                                                          A2VELRANEXGrupoID ,
                                                          AV11fecha ,
                                                          A1179SSotCargaFecha } ,
                                                          new int[]{
                                                          4, 10, 4, 8, 8, 10
                                                          }
                     });
                     /* Using cursor P00BP5 */
                     pr_default.execute(3, new Object[] {A1tbCountry, A2VELRANEXGrupoID, AV11fecha, AV11fecha});
                     // Only existence matters. The first row sets AV10existe to 1 and break leaves
                     // the loop without calling readNext. The close that follows releases cursor 3
                     // whether it found a row or not.
                     while ( (pr_default.getStatus(3) != 101) )
                     {
                        A1179SSotCargaFecha = P00BP5_A1179SSotCargaFecha[0];
                        n1179SSotCargaFecha = P00BP5_n1179SSotCargaFecha[0];
                        A17SSotSucursalId = P00BP5_A17SSotSucursalId[0];
                        A215SSotEmpresaId = P00BP5_A215SSotEmpresaId[0];
                        n215SSotEmpresaId = P00BP5_n215SSotEmpresaId[0];
                        A16SSotRecordId = P00BP5_A16SSotRecordId[0];
                        AV10existe = 1;
                        break;
                     }
                     // Cursor 3 must be closed here, because it is executed again with new
                     // parameters for the next client of the same group.
                     pr_default.close(3);
                     // AV24hay starts at 1 for each group. The first client without data moves it
                     // 1 → 0 → 2 in one pass and writes the group heading once. Later clients see
                     // 2 and add only their own line. Example: clients 7 (has data), 12 and 30 (no
                     // data) give the heading, then "&nbsp;&nbsp;&nbsp;[12]Name<Br>" and
                     // "&nbsp;&nbsp;&nbsp;[30]Name<Br>". A group where every client has data adds
                     // nothing.
                     if ( AV10existe == 0 )
                     {
                        if ( AV24hay == 1 )
                        {
                           AV24hay = 0;
                        }
                        if ( AV24hay == 0 )
                        {
                           AV24hay = 2;
                           AV14texto = AV14texto + StringUtil.Trim( A319VELRANEXGrupoDescripcion) + ":<Br>";
                        }
                        // Client line: three non-breaking spaces, the code in brackets, then the
                        // trimmed name, then "<Br>". Str(..., 6, 0) renders the code six
                        // characters wide with no decimals, and Trim drops the padding. For
                        // example, code 12 becomes "    12" and then "12", giving
                        // "&nbsp;&nbsp;&nbsp;[12]" followed by the name.
                        AV14texto = AV14texto + "&nbsp;&nbsp;&nbsp;[" + StringUtil.Trim( StringUtil.Str( (decimal)(A3VELRANEXCodigo), 6, 0)) + "]" + StringUtil.Trim( A318VELRANEXRazonSocial) + "<Br>";
                     }
                     // The client cursor advances only after the check cursor has been closed and
                     // the line, if any, appended.
                     pr_default.readNext(2);
                  }
                  // The client cursor is closed after the last client, before the next
                  // service-code test runs with the same group values.
                  pr_default.close(2);
               }
               // Service "02" repeats the "01" pattern with client cursor 4 and check cursor 5. In
               // the output, the only difference is that the group heading ends with "<Br>" and
               // has no colon before it.
               if ( StringUtil.StrCmp(A1125ServicioCodigo, "02") == 0 )
               {
                  /* Using cursor P00BP6 */
                  pr_default.execute(4, new Object[] {A1tbCountry, A2VELRANEXGrupoID});
                  while ( (pr_default.getStatus(4) != 101) )
                  {
                     A565VELRANEXIdSystem = P00BP6_A565VELRANEXIdSystem[0];
                     n565VELRANEXIdSystem = P00BP6_n565VELRANEXIdSystem[0];
                     A3VELRANEXCodigo = P00BP6_A3VELRANEXCodigo[0];
                     n3VELRANEXCodigo = P00BP6_n3VELRANEXCodigo[0];
                     A318VELRANEXRazonSocial = P00BP6_A318VELRANEXRazonSocial[0];
                     n318VELRANEXRazonSocial = P00BP6_n318VELRANEXRazonSocial[0];
                     // As in "01", the client code is handed to S111 through AV21VELRANEXCodigo
                     // before the check cursor runs.
                     AV21VELRANEXCodigo = A3VELRANEXCodigo;
                     /* Execute user subroutine: S111 */
                     S111 ();
                     // Same early stop as in "01", but the cursor closed here is the "02" client
                     // cursor (4).
                     if ( returnInSub )
                     {
                        pr_default.close(4);
                        cleanup();
                        if (true) return;
                     }
                     // Cleared for each client before cursor 5 runs, for the same reason as in
                     // "01".
                     AV10existe = 0;
                     pr_default.dynParam(5, new Object[]{ new Object[]{
                                                          A280SSDotEmpresaId ,
                                                          A17SSotSucursalId ,
                                                          A1tbCountry ,
                                                          A2VELRANEXGrupoID ,
                                                          AV11fecha ,
                                                          A1177SSDotCargaFecha } ,
                                                          new int[]{
                                                          4, 10, 4, 8, 8, 10
                                                          }
                     });
                     /* Using cursor P00BP7 */
                     pr_default.execute(5, new Object[] {A1tbCountry, A2VELRANEXGrupoID, AV11fecha, AV11fecha});
                     // Cursor 5 is bound to country, group and AV11fecha twice. The first row is
                     // enough to mark the client as having data.
                     while ( (pr_default.getStatus(5) != 101) )
                     {
                        A1177SSDotCargaFecha = P00BP7_A1177SSDotCargaFecha[0];
                        n1177SSDotCargaFecha = P00BP7_n1177SSDotCargaFecha[0];
                        A17SSotSucursalId = P00BP7_A17SSotSucursalId[0];
                        A280SSDotEmpresaId = P00BP7_A280SSDotEmpresaId[0];
                        n280SSDotEmpresaId = P00BP7_n280SSDotEmpresaId[0];
                        A16SSotRecordId = P00BP7_A16SSotRecordId[0];
                        A278SSDotNumero = P00BP7_A278SSDotNumero[0];
                        AV10existe = 1;
                        break;
                     }
                     pr_default.close(5);
                     if ( AV10existe == 0 )
                     {
                        if ( AV24hay == 1 )
                        {
                           AV24hay = 0;
                        }
                        if ( AV24hay == 0 )
                        {
                           AV24hay = 2;
                           AV14texto = AV14texto + StringUtil.Trim( A319VELRANEXGrupoDescripcion) + "<Br>";
                        }
                        AV14texto = AV14texto + "&nbsp;&nbsp;&nbsp;[" + StringUtil.Trim( StringUtil.Str( (decimal)(A3VELRANEXCodigo), 6, 0)) + "]" + StringUtil.Trim( A318VELRANEXRazonSocial) + "<Br>";
                     }
                     // Advance to the next client of this group only after cursor 5 is closed.
                     pr_default.readNext(4);
                  }
                  pr_default.close(4);
               }
               // Service "03" repeats the per-client pattern with client cursor 6 and check cursor
               // 7. The group heading ends with "<Br>", without a colon.
               if ( StringUtil.StrCmp(A1125ServicioCodigo, "03") == 0 )
               {
                  /* Using cursor P00BP8 */
                  pr_default.execute(6, new Object[] {A1tbCountry, A2VELRANEXGrupoID});
                  while ( (pr_default.getStatus(6) != 101) )
                  {
                     A565VELRANEXIdSystem = P00BP8_A565VELRANEXIdSystem[0];
                     n565VELRANEXIdSystem = P00BP8_n565VELRANEXIdSystem[0];
                     A3VELRANEXCodigo = P00BP8_A3VELRANEXCodigo[0];
                     n3VELRANEXCodigo = P00BP8_n3VELRANEXCodigo[0];
                     A318VELRANEXRazonSocial = P00BP8_A318VELRANEXRazonSocial[0];
                     n318VELRANEXRazonSocial = P00BP8_n318VELRANEXRazonSocial[0];
                     AV21VELRANEXCodigo = A3VELRANEXCodigo;
                     /* Execute user subroutine: S111 */
                     S111 ();
                     // Early stop for "03" closes client cursor 6 before cleanup.
                     if ( returnInSub )
                     {
                        pr_default.close(6);
                        cleanup();
                        if (true) return;
                     }
                     AV10existe = 0;
                     pr_default.dynParam(7, new Object[]{ new Object[]{
                                                          A11SPSvtaSucursalId ,
                                                          A155SPSvtaEmpresaId ,
                                                          A1tbCountry ,
                                                          A2VELRANEXGrupoID ,
                                                          AV11fecha ,
                                                          A1174SPSvtaCargaFecha } ,
                                                          new int[]{
                                                          4, 4, 10, 8, 8, 10
                                                          }
                     });
                     /* Using cursor P00BP9 */
                     pr_default.execute(7, new Object[] {A1tbCountry, A2VELRANEXGrupoID, AV11fecha, AV11fecha});
                     // Cursor 7 is bound to the same four values as the other checks. One row is
                     // enough to set AV10existe.
                     while ( (pr_default.getStatus(7) != 101) )
                     {
                        A1174SPSvtaCargaFecha = P00BP9_A1174SPSvtaCargaFecha[0];
                        n1174SPSvtaCargaFecha = P00BP9_n1174SPSvtaCargaFecha[0];
                        A155SPSvtaEmpresaId = P00BP9_A155SPSvtaEmpresaId[0];
                        n155SPSvtaEmpresaId = P00BP9_n155SPSvtaEmpresaId[0];
                        A11SPSvtaSucursalId = P00BP9_A11SPSvtaSucursalId[0];
                        A10SPSRecordId = P00BP9_A10SPSRecordId[0];
                        AV10existe = 1;
                        break;
                     }
                     pr_default.close(7);
                     if ( AV10existe == 0 )
                     {
                        if ( AV24hay == 1 )
                        {
                           AV24hay = 0;
                        }
                        if ( AV24hay == 0 )
                        {
                           AV24hay = 2;
                           AV14texto = AV14texto + StringUtil.Trim( A319VELRANEXGrupoDescripcion) + "<Br>";
                        }
                        AV14texto = AV14texto + "&nbsp;&nbsp;&nbsp;[" + StringUtil.Trim( StringUtil.Str( (decimal)(A3VELRANEXCodigo), 6, 0)) + "]" + StringUtil.Trim( A318VELRANEXRazonSocial) + "<Br>";
                     }
                     // Advance the "03" client cursor after check cursor 7 has been closed.
                     pr_default.readNext(6);
                  }
                  pr_default.close(6);
               }
               // Service "04" repeats the per-client pattern with client cursor 8 and check cursor
               // 9. The group heading ends with "<Br>", without a colon.
               if ( StringUtil.StrCmp(A1125ServicioCodigo, "04") == 0 )
               {
                  /* Using cursor P00BP10 */
                  pr_default.execute(8, new Object[] {A1tbCountry, A2VELRANEXGrupoID});
                  while ( (pr_default.getStatus(8) != 101) )
                  {
                     A565VELRANEXIdSystem = P00BP10_A565VELRANEXIdSystem[0];
                     n565VELRANEXIdSystem = P00BP10_n565VELRANEXIdSystem[0];
                     A3VELRANEXCodigo = P00BP10_A3VELRANEXCodigo[0];
                     n3VELRANEXCodigo = P00BP10_n3VELRANEXCodigo[0];
                     A318VELRANEXRazonSocial = P00BP10_A318VELRANEXRazonSocial[0];
                     n318VELRANEXRazonSocial = P00BP10_n318VELRANEXRazonSocial[0];
                     AV21VELRANEXCodigo = A3VELRANEXCodigo;
                     /* Execute user subroutine: S111 */
                     S111 ();
                     // Early stop for "04" closes client cursor 8 before cleanup.
                     if ( returnInSub )
                     {
                        pr_default.close(8);
                        cleanup();
                        if (true) return;
                     }
                     AV10existe = 0;
                     pr_default.dynParam(9, new Object[]{ new Object[]{
                                                          A11SPSvtaSucursalId ,
                                                          A1tbCountry ,
                                                          A2VELRANEXGrupoID ,
                                                          AV11fecha ,
                                                          A1171SPSDCargaFecha } ,
                                                          new int[]{
                                                          4, 8, 8, 10
                                                          }
                     });
                     /* Using cursor P00BP11 */
                     pr_default.execute(9, new Object[] {A1tbCountry, A2VELRANEXGrupoID, AV11fecha, AV11fecha});
                     // Cursor 9 is bound to country, group and AV11fecha twice. The first row
                     // marks the client as having data.
                     while ( (pr_default.getStatus(9) != 101) )
                     {
                        A1171SPSDCargaFecha = P00BP11_A1171SPSDCargaFecha[0];
                        n1171SPSDCargaFecha = P00BP11_n1171SPSDCargaFecha[0];
                        A11SPSvtaSucursalId = P00BP11_A11SPSvtaSucursalId[0];
                        A10SPSRecordId = P00BP11_A10SPSRecordId[0];
                        A15SPSDRecordId = P00BP11_A15SPSDRecordId[0];
                        AV10existe = 1;
                        break;
                     }
                     pr_default.close(9);
                     if ( AV10existe == 0 )
                     {
                        if ( AV24hay == 1 )
                        {
                           AV24hay = 0;
                        }
                        if ( AV24hay == 0 )
                        {
                           AV24hay = 2;
                           AV14texto = AV14texto + StringUtil.Trim( A319VELRANEXGrupoDescripcion) + "<Br>";
                        }
                        AV14texto = AV14texto + "&nbsp;&nbsp;&nbsp;[" + StringUtil.Trim( StringUtil.Str( (decimal)(A3VELRANEXCodigo), 6, 0)) + "]" + StringUtil.Trim( A318VELRANEXRazonSocial) + "<Br>";
                     }
                     // Advance the "04" client cursor after check cursor 9 has been closed.
                     pr_default.readNext(8);
                  }
                  pr_default.close(8);
               }
               // Group-level check for service "05". There is no client loop and no S111 call.
               // Cursor 10 is bound to country, group and AV11fecha once. If it returns no row,
               // only the group description is appended, on its own line, with no client list and
               // no heading bookkeeping.
               if ( StringUtil.StrCmp(A1125ServicioCodigo, "05") == 0 )
               {
                  // Reset here because these group-level branches have no per-client reset of
                  // their own.
                  AV10existe = 0;
                  /* Using cursor P00BP12 */
                  pr_default.execute(10, new Object[] {A1tbCountry, A2VELRANEXGrupoID, AV11fecha});
                  // As in the per-client checks, the first row is enough; break leaves without
                  // readNext and the close below releases the cursor.
                  while ( (pr_default.getStatus(10) != 101) )
                  {
                     A1166SSPCargaFecha = P00BP12_A1166SSPCargaFecha[0];
                     n1166SSPCargaFecha = P00BP12_n1166SSPCargaFecha[0];
                     A13SSPSucursalId = P00BP12_A13SSPSucursalId[0];
                     A12SSPRecordId = P00BP12_A12SSPRecordId[0];
                     AV10existe = 1;
                     break;
                  }
                  pr_default.close(10);
                  if ( AV10existe == 0 )
                  {
                     // The group description is trimmed and ends with "<Br>", so each group
                     // without data adds exactly one line to the service text.
                     AV14texto = AV14texto + StringUtil.Trim( A319VELRANEXGrupoDescripcion) + "<Br>";
                  }
               }
               // Service "06" uses the same group-level check with cursor 11, bound to country,
               // group and AV11fecha.
               if ( StringUtil.StrCmp(A1125ServicioCodigo, "06") == 0 )
               {
                  AV10existe = 0;
                  /* Using cursor P00BP13 */
                  pr_default.execute(11, new Object[] {A1tbCountry, A2VELRANEXGrupoID, AV11fecha});
                  // The first row of cursor 11 marks the group as having data for the date.
                  while ( (pr_default.getStatus(11) != 101) )
                  {
                     A1164SVVehCargaFecha = P00BP13_A1164SVVehCargaFecha[0];
                     n1164SVVehCargaFecha = P00BP13_n1164SVVehCargaFecha[0];
                     A7SVvehiSucursalId = P00BP13_A7SVvehiSucursalId[0];
                     A6SVRecordId = P00BP13_A6SVRecordId[0];
                     AV10existe = 1;
                     break;
                  }
                  pr_default.close(11);
                  if ( AV10existe == 0 )
                  {
                     AV14texto = AV14texto + StringUtil.Trim( A319VELRANEXGrupoDescripcion) + "<Br>";
                  }
               }
               // Service "07" uses the same group-level check with cursor 12.
               if ( StringUtil.StrCmp(A1125ServicioCodigo, "07") == 0 )
               {
                  AV10existe = 0;
                  /* Using cursor P00BP14 */
                  pr_default.execute(12, new Object[] {A1tbCountry, A2VELRANEXGrupoID, AV11fecha});
                  // The first row of cursor 12 marks the group as having data for the date.
                  while ( (pr_default.getStatus(12) != 101) )
                  {
                     A1162VQvtaCargaFecha = P00BP14_A1162VQvtaCargaFecha[0];
                     n1162VQvtaCargaFecha = P00BP14_n1162VQvtaCargaFecha[0];
                     A5VQvtaSucursalId = P00BP14_A5VQvtaSucursalId[0];
                     A4VQRecordId = P00BP14_A4VQRecordId[0];
                     AV10existe = 1;
                     break;
                  }
                  pr_default.close(12);
                  if ( AV10existe == 0 )
                  {
                     AV14texto = AV14texto + StringUtil.Trim( A319VELRANEXGrupoDescripcion) + "<Br>";
                  }
               }
               // Service "08" uses the same group-level check with cursor 13.
               if ( StringUtil.StrCmp(A1125ServicioCodigo, "08") == 0 )
               {
                  AV10existe = 0;
                  /* Using cursor P00BP15 */
                  pr_default.execute(13, new Object[] {A1tbCountry, A2VELRANEXGrupoID, AV11fecha});
                  // The first row of cursor 13 marks the group as having data for the date.
                  while ( (pr_default.getStatus(13) != 101) )
                  {
                     A1160VSvtaCargaFecha = P00BP15_A1160VSvtaCargaFecha[0];
                     n1160VSvtaCargaFecha = P00BP15_n1160VSvtaCargaFecha[0];
                     A9VSvtaSucursalId = P00BP15_A9VSvtaSucursalId[0];
                     A8VSRecordId = P00BP15_A8VSRecordId[0];
                     AV10existe = 1;
                     break;
                  }
                  pr_default.close(13);
                  if ( AV10existe == 0 )
                  {
                     AV14texto = AV14texto + StringUtil.Trim( A319VELRANEXGrupoDescripcion) + "<Br>";
                  }
               }
               // Service "10" follows the per-client pattern with client cursor 14 and check
               // cursor 15. Like "01", its group heading ends with ":<Br>".
               if ( StringUtil.StrCmp(A1125ServicioCodigo, "10") == 0 )
               {
                  /* Using cursor P00BP16 */
                  pr_default.execute(14, new Object[] {A1tbCountry, A2VELRANEXGrupoID});
                  while ( (pr_default.getStatus(14) != 101) )
                  {
                     A565VELRANEXIdSystem = P00BP16_A565VELRANEXIdSystem[0];
                     n565VELRANEXIdSystem = P00BP16_n565VELRANEXIdSystem[0];
                     A3VELRANEXCodigo = P00BP16_A3VELRANEXCodigo[0];
                     n3VELRANEXCodigo = P00BP16_n3VELRANEXCodigo[0];
                     A318VELRANEXRazonSocial = P00BP16_A318VELRANEXRazonSocial[0];
                     n318VELRANEXRazonSocial = P00BP16_n318VELRANEXRazonSocial[0];
                     AV21VELRANEXCodigo = A3VELRANEXCodigo;
                     /* Execute user subroutine: S111 */
                     S111 ();
                     // Early stop for "10" closes client cursor 14 before cleanup.
                     if ( returnInSub )
                     {
                        pr_default.close(14);
                        cleanup();
                        if (true) return;
                     }
                     // Cleared before cursor 15 runs, so each client of the group is judged only
                     // by its own check.
                     AV10existe = 0;
                     pr_default.dynParam(15, new Object[]{ new Object[]{
                                                          A517OR_CodigoDealer ,
                                                          A1tbCountry ,
                                                          A2VELRANEXGrupoID ,
                                                          AV11fecha ,
                                                          A1187OR_CargaFecha } ,
                                                          new int[]{
                                                          8, 8, 10
                                                          }
                     });
                     /* Using cursor P00BP17 */
                     pr_default.execute(15, new Object[] {A1tbCountry, A2VELRANEXGrupoID, AV11fecha, AV11fecha});
                     // Cursor 15 is bound to country, group and AV11fecha twice. The first row
                     // marks the client as having data.
                     while ( (pr_default.getStatus(15) != 101) )
                     {
                        A1187OR_CargaFecha = P00BP17_A1187OR_CargaFecha[0];
                        n1187OR_CargaFecha = P00BP17_n1187OR_CargaFecha[0];
                        A517OR_CodigoDealer = P00BP17_A517OR_CodigoDealer[0];
                        A360OR_NOrden = P00BP17_A360OR_NOrden[0];
                        AV10existe = 1;
                        break;
                     }
                     pr_default.close(15);
                     if ( AV10existe == 0 )
                     {
                        if ( AV10existe == 0 )
                        {
                           if ( AV24hay == 1 )
                           {
                              AV24hay = 0;
                           }
                           if ( AV24hay == 0 )
                           {
                              AV24hay = 2;
                              AV14texto = AV14texto + StringUtil.Trim( A319VELRANEXGrupoDescripcion) + ":<Br>";
                           }
                           AV14texto = AV14texto + "&nbsp;&nbsp;&nbsp;[" + StringUtil.Trim( StringUtil.Str( (decimal)(A3VELRANEXCodigo), 6, 0)) + "]" + StringUtil.Trim( A318VELRANEXRazonSocial) + "<Br>";
                        }
                     }
                     // Advance the "10" client cursor after check cursor 15 has been closed.
                     pr_default.readNext(14);
                  }
                  pr_default.close(14);
               }
               // Service "11" follows the per-client pattern with client cursor 16 and check
               // cursor 17. Its group heading ends with ":<Br>".
               if ( StringUtil.StrCmp(A1125ServicioCodigo, "11") == 0 )
               {
                  /* Using cursor P00BP18 */
                  pr_default.execute(16, new Object[] {A1tbCountry, A2VELRANEXGrupoID});
                  while ( (pr_default.getStatus(16) != 101) )
                  {
                     A565VELRANEXIdSystem = P00BP18_A565VELRANEXIdSystem[0];
                     n565VELRANEXIdSystem = P00BP18_n565VELRANEXIdSystem[0];
                     A3VELRANEXCodigo = P00BP18_A3VELRANEXCodigo[0];
                     n3VELRANEXCodigo = P00BP18_n3VELRANEXCodigo[0];
                     A318VELRANEXRazonSocial = P00BP18_A318VELRANEXRazonSocial[0];
                     n318VELRANEXRazonSocial = P00BP18_n318VELRANEXRazonSocial[0];
                     AV21VELRANEXCodigo = A3VELRANEXCodigo;
                     /* Execute user subroutine: S111 */
                     S111 ();
                     // Early stop for "11" closes client cursor 16 before cleanup.
                     if ( returnInSub )
                     {
                        pr_default.close(16);
                        cleanup();
                        if (true) return;
                     }
                     AV10existe = 0;
                     pr_default.dynParam(17, new Object[]{ new Object[]{
                                                          A456VM_CodigoDealer ,
                                                          A1tbCountry ,
                                                          A2VELRANEXGrupoID ,
                                                          AV11fecha ,
                                                          A1184VM_CargaFecha } ,
                                                          new int[]{
                                                          8, 8, 10
                                                          }
                     });
                     /* Using cursor P00BP19 */
                     pr_default.execute(17, new Object[] {A1tbCountry, A2VELRANEXGrupoID, AV11fecha, AV11fecha});
                     // Cursor 17 is bound to the same four values. One row is enough to mark the
                     // client as having data.
                     while ( (pr_default.getStatus(17) != 101) )
                     {
                        A1184VM_CargaFecha = P00BP19_A1184VM_CargaFecha[0];
                        n1184VM_CargaFecha = P00BP19_n1184VM_CargaFecha[0];
                        A456VM_CodigoDealer = P00BP19_A456VM_CodigoDealer[0];
                        A337VM_CodigoAlmacen = P00BP19_A337VM_CodigoAlmacen[0];
                        A340VM_SerieNumero = P00BP19_A340VM_SerieNumero[0];
                        AV10existe = 1;
                        break;
                     }
                     pr_default.close(17);
                     if ( AV10existe == 0 )
                     {
                        if ( AV10existe == 0 )
                        {
                           if ( AV24hay == 1 )
                           {
                              AV24hay = 0;
                           }
                           if ( AV24hay == 0 )
                           {
                              AV24hay = 2;
                              AV14texto = AV14texto + StringUtil.Trim( A319VELRANEXGrupoDescripcion) + ":<Br>";
                           }
                           AV14texto = AV14texto + "&nbsp;&nbsp;&nbsp;[" + StringUtil.Trim( StringUtil.Str( (decimal)(A3VELRANEXCodigo), 6, 0)) + "]" + StringUtil.Trim( A318VELRANEXRazonSocial) + "<Br>";
                        }
                     }
                     // Advance the "11" client cursor after check cursor 17 has been closed.
                     pr_default.readNext(16);
                  }
                  pr_default.close(16);
               }
               // Service "12" uses the group-level check with cursor 18. A group with no row for
               // AV11fecha adds its description line.
               if ( StringUtil.StrCmp(A1125ServicioCodigo, "12") == 0 )
               {
                  AV10existe = 0;
                  /* Using cursor P00BP20 */
                  pr_default.execute(18, new Object[] {A1tbCountry, A2VELRANEXGrupoID, AV11fecha});
                  // The first row of cursor 18 marks the group as having data for the date.
                  while ( (pr_default.getStatus(18) != 101) )
                  {
                     A1181VV_CargaFecha = P00BP20_A1181VV_CargaFecha[0];
                     n1181VV_CargaFecha = P00BP20_n1181VV_CargaFecha[0];
                     A325VV_CodigoDealer = P00BP20_A325VV_CodigoDealer[0];
                     A371VV_VIN = P00BP20_A371VV_VIN[0];
                     AV10existe = 1;
                     break;
                  }
                  pr_default.close(18);
                  if ( AV10existe == 0 )
                  {
                     AV14texto = AV14texto + StringUtil.Trim( A319VELRANEXGrupoDescripcion) + "<Br>";
                  }
               }
               // Service "13" uses the group-level check with cursor 19.
               if ( StringUtil.StrCmp(A1125ServicioCodigo, "13") == 0 )
               {
                  AV10existe = 0;
                  /* Using cursor P00BP21 */
                  pr_default.execute(19, new Object[] {A1tbCountry, A2VELRANEXGrupoID, AV11fecha});
                  // The first row of cursor 19 marks the group as having data for the date.
                  while ( (pr_default.getStatus(19) != 101) )
                  {
                     A1189IV_CargaFecha = P00BP21_A1189IV_CargaFecha[0];
                     n1189IV_CargaFecha = P00BP21_n1189IV_CargaFecha[0];
                     A505IV_CodigoDealer = P00BP21_A505IV_CodigoDealer[0];
                     A509IV_VIN = P00BP21_A509IV_VIN[0];
                     AV10existe = 1;
                     break;
                  }
                  pr_default.close(19);
                  if ( AV10existe == 0 )
                  {
                     AV14texto = AV14texto + StringUtil.Trim( A319VELRANEXGrupoDescripcion) + "<Br>";
                  }
               }
               // Service "14" uses the group-level check with cursor 20.
               if ( StringUtil.StrCmp(A1125ServicioCodigo, "14") == 0 )
               {
                  AV10existe = 0;
                  /* Using cursor P00BP22 */
                  pr_default.execute(20, new Object[] {A1tbCountry, A2VELRANEXGrupoID, AV11fecha});
                  // The first row of cursor 20 marks the group as having data for the date.
                  while ( (pr_default.getStatus(20) != 101) )
                  {
                     A1194OV_CargaFecha = P00BP22_A1194OV_CargaFecha[0];
                     n1194OV_CargaFecha = P00BP22_n1194OV_CargaFecha[0];
                     A471OV_CodigoDealer = P00BP22_A471OV_CodigoDealer[0];
                     A486OV_CodigoCotizacion = P00BP22_A486OV_CodigoCotizacion[0];
                     AV10existe = 1;
                     break;
                  }
                  pr_default.close(20);
                  if ( AV10existe == 0 )
                  {
                     AV14texto = AV14texto + StringUtil.Trim( A319VELRANEXGrupoDescripcion) + "<Br>";
                  }
               }
               // Service "15" uses the group-level check with cursor 21.
               if ( StringUtil.StrCmp(A1125ServicioCodigo, "15") == 0 )
               {
                  AV10existe = 0;
                  /* Using cursor P00BP23 */
                  pr_default.execute(21, new Object[] {A1tbCountry, A2VELRANEXGrupoID, AV11fecha});
                  // The first row of cursor 21 marks the group as having data for the date.
                  while ( (pr_default.getStatus(21) != 101) )
                  {
                     A1192IP_CargaFecha = P00BP23_A1192IP_CargaFecha[0];
                     n1192IP_CargaFecha = P00BP23_n1192IP_CargaFecha[0];
                     A501IP_CodigoDealer = P00BP23_A501IP_CodigoDealer[0];
                     A329IP_CodigoArticulo = P00BP23_A329IP_CodigoArticulo[0];
                     AV10existe = 1;
                     break;
                  }
                  pr_default.close(21);
                  if ( AV10existe == 0 )
                  {
                     AV14texto = AV14texto + StringUtil.Trim( A319VELRANEXGrupoDescripcion) + "<Br>";
                  }
               }
               // Next group of the same service. AV14texto keeps growing across all groups of the
               // service and is only read once the group cursor is exhausted.
               pr_default.readNext(1);
            }
            // Cursor 1 is closed here because it is executed again with the next service's code.
            pr_default.close(1);
            // The call happens only when the accumulated text holds something besides trailing
            // blanks. A service where every group and client had a row for the date produces no
            // call at all.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14texto)) )
            {
               // #DETALLE# is set just before the call, together with #SERVICIO# from earlier in
               // this pass, so both refer to the same service.
               AV15websession.Set("#DETALLE#", AV14texto);
               // GXt_int1 is passed by ref, so it is set to 1 before every call rather than
               // reusing whatever the previous call left in it.
               GXt_int1 = 1;
               // penviocorreos runs with this procedure's context and receives by ref the flag,
               // the mail message cleared for this service, and the strings AV16error and
               // AV18MensajeE.
               new penviocorreos(context ).execute( ref  GXt_int1, ref  AV17mailMsg, ref  AV16error, ref  AV18MensajeE) ;
            }
            // Advance to the next service only after its groups are done and the call, if any, has
            // returned.
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // Normal end: the service cursor has already been closed, and cleanup closes the
         // connections when this instance owns them, then calls ExitApp.
         cleanup();
      }

      /// <summary>
      /// Clears the company and branch collections and refills them from cursor 22. The cursor is
      /// bound to AV13tbCountry ("CL"), AV20VELRANEXGrupoID, AV21VELRANEXCodigo and AV22VELRANEXSucursal.
      /// returnInSub is reset to false on entry.
      /// </summary>
      protected void S111( )
      {
         /* 'OBTENERSUCURSAL' Routine */
         returnInSub = false;
         // Both lists are emptied first, because S111 runs once per client and they must hold only
         // the current client's values.
         AV23VELRANEX_Empresa.Clear();
         AV19VELRANEX_SUcursal.Clear();
         /* Using cursor P00BP24 */
         pr_default.execute(22, new Object[] {AV13tbCountry, AV20VELRANEXGrupoID, AV21VELRANEXCodigo, AV22VELRANEXSucursal});
         // Cursor 22 is bound to AV13tbCountry, AV20VELRANEXGrupoID, AV21VELRANEXCodigo and
         // AV22VELRANEXSucursal. Each row it returns adds one company value and one branch value,
         // appended in the same pass.
         while ( (pr_default.getStatus(22) != 101) )
         {
            A1118VELRANEXSucursal = P00BP24_A1118VELRANEXSucursal[0];
            n1118VELRANEXSucursal = P00BP24_n1118VELRANEXSucursal[0];
            A3VELRANEXCodigo = P00BP24_A3VELRANEXCodigo[0];
            n3VELRANEXCodigo = P00BP24_n3VELRANEXCodigo[0];
            A2VELRANEXGrupoID = P00BP24_A2VELRANEXGrupoID[0];
            A1tbCountry = P00BP24_A1tbCountry[0];
            A1116VELRANEX_Empresa = P00BP24_A1116VELRANEX_Empresa[0];
            A1117VELRANEX_Sucursal = P00BP24_A1117VELRANEX_Sucursal[0];
            AV23VELRANEX_Empresa.Add(A1116VELRANEX_Empresa, 0);
            AV19VELRANEX_SUcursal.Add(A1117VELRANEX_Sucursal, 0);
            // readNext moves cursor 22 on. The loop stops at status 101 and the cursor is closed
            // below, so the next client's S111 call can execute it again.
            pr_default.readNext(22);
         }
         pr_default.close(22);
      }

      /// <summary>
      /// Ends the procedure. CloseOpenCursors runs first. Connections are closed only when IsMain
      /// is true, that is, when this instance created its own context, so a caller's shared context
      /// stays open. ExitApp runs in both cases.
      /// </summary>
      public override void cleanup( )
      {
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
      /// Prepares every field before executePrivate. Strings start empty, dates at
      /// DateTime.MinValue, and the collections and the mail message are new objects. Each cursor
      /// output buffer is a one-element array, because each row is written into element 0 and then
      /// copied out by the read loops. Finally it builds pr_default and sets Gx_date to today.
      /// </summary>
      public override void initialize( )
      {
         AV13tbCountry = "CL";
         AV11fecha = DateTime.MinValue;
         Gx_date = DateTime.MinValue;
         // The session is obtained once here and reused for #FECHA#, #SERVICIO# and #DETALLE#
         // during the run.
         AV15websession = context.GetSession();
         scmdbuf = "";
         // Each P00BPn buffer belongs to cursor n minus 2. For example, P00BP2 is read by cursor 0
         // and P00BP24 by cursor 22.
         P00BP2_A1125ServicioCodigo = new String[] {""} ;
         P00BP2_A1127ServicioEstado = new short[1] ;
         P00BP2_n1127ServicioEstado = new bool[] {false} ;
         P00BP2_A1126ServicioNombre = new String[] {""} ;
         P00BP2_n1126ServicioNombre = new bool[] {false} ;
         A1125ServicioCodigo = "";
         A1126ServicioNombre = "";
         // Created once here and cleared for each service in executePrivate, so the same object is
         // passed to every penviocorreos call.
         AV17mailMsg = new GeneXus.Mail.GXMailMessage();
         AV14texto = "";
         P00BP3_A1125ServicioCodigo = new String[] {""} ;
         P00BP3_A2VELRANEXGrupoID = new String[] {""} ;
         P00BP3_A1tbCountry = new String[] {""} ;
         P00BP3_A319VELRANEXGrupoDescripcion = new String[] {""} ;
         P00BP3_n319VELRANEXGrupoDescripcion = new bool[] {false} ;
         P00BP3_A1145VELRANEXServicioUsuario = new String[] {""} ;
         P00BP3_n1145VELRANEXServicioUsuario = new bool[] {false} ;
         A2VELRANEXGrupoID = "";
         A1tbCountry = "";
         A319VELRANEXGrupoDescripcion = "";
         A1145VELRANEXServicioUsuario = "";
         P00BP4_A1tbCountry = new String[] {""} ;
         P00BP4_A2VELRANEXGrupoID = new String[] {""} ;
         P00BP4_A565VELRANEXIdSystem = new int[1] ;
         P00BP4_n565VELRANEXIdSystem = new bool[] {false} ;
         P00BP4_A3VELRANEXCodigo = new int[1] ;
         P00BP4_n3VELRANEXCodigo = new bool[] {false} ;
         P00BP4_A318VELRANEXRazonSocial = new String[] {""} ;
         P00BP4_n318VELRANEXRazonSocial = new bool[] {false} ;
         A318VELRANEXRazonSocial = "";
         A1179SSotCargaFecha = DateTime.MinValue;
         P00BP5_A1tbCountry = new String[] {""} ;
         P00BP5_A2VELRANEXGrupoID = new String[] {""} ;
         P00BP5_A1179SSotCargaFecha = new DateTime[] {DateTime.MinValue} ;
         P00BP5_n1179SSotCargaFecha = new bool[] {false} ;
         P00BP5_A17SSotSucursalId = new long[1] ;
         P00BP5_A215SSotEmpresaId = new long[1] ;
         P00BP5_n215SSotEmpresaId = new bool[] {false} ;
         P00BP5_A16SSotRecordId = new String[] {""} ;
         A16SSotRecordId = "";
         P00BP6_A1tbCountry = new String[] {""} ;
         P00BP6_A2VELRANEXGrupoID = new String[] {""} ;
         P00BP6_A565VELRANEXIdSystem = new int[1] ;
         P00BP6_n565VELRANEXIdSystem = new bool[] {false} ;
         P00BP6_A3VELRANEXCodigo = new int[1] ;
         P00BP6_n3VELRANEXCodigo = new bool[] {false} ;
         P00BP6_A318VELRANEXRazonSocial = new String[] {""} ;
         P00BP6_n318VELRANEXRazonSocial = new bool[] {false} ;
         A1177SSDotCargaFecha = DateTime.MinValue;
         P00BP7_A1tbCountry = new String[] {""} ;
         P00BP7_A2VELRANEXGrupoID = new String[] {""} ;
         P00BP7_A1177SSDotCargaFecha = new DateTime[] {DateTime.MinValue} ;
         P00BP7_n1177SSDotCargaFecha = new bool[] {false} ;
         P00BP7_A17SSotSucursalId = new long[1] ;
         P00BP7_A280SSDotEmpresaId = new long[1] ;
         P00BP7_n280SSDotEmpresaId = new bool[] {false} ;
         P00BP7_A16SSotRecordId = new String[] {""} ;
         P00BP7_A278SSDotNumero = new String[] {""} ;
         A278SSDotNumero = "";
         P00BP8_A1tbCountry = new String[] {""} ;
         P00BP8_A2VELRANEXGrupoID = new String[] {""} ;
         P00BP8_A565VELRANEXIdSystem = new int[1] ;
         P00BP8_n565VELRANEXIdSystem = new bool[] {false} ;
         P00BP8_A3VELRANEXCodigo = new int[1] ;
         P00BP8_n3VELRANEXCodigo = new bool[] {false} ;
         P00BP8_A318VELRANEXRazonSocial = new String[] {""} ;
         P00BP8_n318VELRANEXRazonSocial = new bool[] {false} ;
         A1174SPSvtaCargaFecha = DateTime.MinValue;
         P00BP9_A1tbCountry = new String[] {""} ;
         P00BP9_A2VELRANEXGrupoID = new String[] {""} ;
         P00BP9_A1174SPSvtaCargaFecha = new DateTime[] {DateTime.MinValue} ;
         P00BP9_n1174SPSvtaCargaFecha = new bool[] {false} ;
         P00BP9_A155SPSvtaEmpresaId = new long[1] ;
         P00BP9_n155SPSvtaEmpresaId = new bool[] {false} ;
         P00BP9_A11SPSvtaSucursalId = new long[1] ;
         P00BP9_A10SPSRecordId = new String[] {""} ;
         A10SPSRecordId = "";
         P00BP10_A1tbCountry = new String[] {""} ;
         P00BP10_A2VELRANEXGrupoID = new String[] {""} ;
         P00BP10_A565VELRANEXIdSystem = new int[1] ;
         P00BP10_n565VELRANEXIdSystem = new bool[] {false} ;
         P00BP10_A3VELRANEXCodigo = new int[1] ;
         P00BP10_n3VELRANEXCodigo = new bool[] {false} ;
         P00BP10_A318VELRANEXRazonSocial = new String[] {""} ;
         P00BP10_n318VELRANEXRazonSocial = new bool[] {false} ;
         A1171SPSDCargaFecha = DateTime.MinValue;
         P00BP11_A1tbCountry = new String[] {""} ;
         P00BP11_A2VELRANEXGrupoID = new String[] {""} ;
         P00BP11_A1171SPSDCargaFecha = new DateTime[] {DateTime.MinValue} ;
         P00BP11_n1171SPSDCargaFecha = new bool[] {false} ;
         P00BP11_A11SPSvtaSucursalId = new long[1] ;
         P00BP11_A10SPSRecordId = new String[] {""} ;
         P00BP11_A15SPSDRecordId = new String[] {""} ;
         A15SPSDRecordId = "";
         P00BP12_A1tbCountry = new String[] {""} ;
         P00BP12_A2VELRANEXGrupoID = new String[] {""} ;
         P00BP12_A1166SSPCargaFecha = new DateTime[] {DateTime.MinValue} ;
         P00BP12_n1166SSPCargaFecha = new bool[] {false} ;
         P00BP12_A13SSPSucursalId = new long[1] ;
         P00BP12_A12SSPRecordId = new String[] {""} ;
         A1166SSPCargaFecha = DateTime.MinValue;
         A12SSPRecordId = "";
         P00BP13_A1tbCountry = new String[] {""} ;
         P00BP13_A2VELRANEXGrupoID = new String[] {""} ;
         P00BP13_A1164SVVehCargaFecha = new DateTime[] {DateTime.MinValue} ;
         P00BP13_n1164SVVehCargaFecha = new bool[] {false} ;
         P00BP13_A7SVvehiSucursalId = new long[1] ;
         P00BP13_A6SVRecordId = new String[] {""} ;
         A1164SVVehCargaFecha = DateTime.MinValue;
         A6SVRecordId = "";
         P00BP14_A1tbCountry = new String[] {""} ;
         P00BP14_A2VELRANEXGrupoID = new String[] {""} ;
         P00BP14_A1162VQvtaCargaFecha = new DateTime[] {DateTime.MinValue} ;
         P00BP14_n1162VQvtaCargaFecha = new bool[] {false} ;
         P00BP14_A5VQvtaSucursalId = new long[1] ;
         P00BP14_A4VQRecordId = new String[] {""} ;
         A1162VQvtaCargaFecha = DateTime.MinValue;
         A4VQRecordId = "";
         P00BP15_A1tbCountry = new String[] {""} ;
         P00BP15_A2VELRANEXGrupoID = new String[] {""} ;
         P00BP15_A1160VSvtaCargaFecha = new DateTime[] {DateTime.MinValue} ;
         P00BP15_n1160VSvtaCargaFecha = new bool[] {false} ;
         P00BP15_A9VSvtaSucursalId = new long[1] ;
         P00BP15_A8VSRecordId = new String[] {""} ;
         A1160VSvtaCargaFecha = DateTime.MinValue;
         A8VSRecordId = "";
         P00BP16_A1tbCountry = new String[] {""} ;
         P00BP16_A2VELRANEXGrupoID = new String[] {""} ;
         P00BP16_A565VELRANEXIdSystem = new int[1] ;
         P00BP16_n565VELRANEXIdSystem = new bool[] {false} ;
         P00BP16_A3VELRANEXCodigo = new int[1] ;
         P00BP16_n3VELRANEXCodigo = new bool[] {false} ;
         P00BP16_A318VELRANEXRazonSocial = new String[] {""} ;
         P00BP16_n318VELRANEXRazonSocial = new bool[] {false} ;
         A517OR_CodigoDealer = "";
         A1187OR_CargaFecha = DateTime.MinValue;
         P00BP17_A1tbCountry = new String[] {""} ;
         P00BP17_A2VELRANEXGrupoID = new String[] {""} ;
         P00BP17_A1187OR_CargaFecha = new DateTime[] {DateTime.MinValue} ;
         P00BP17_n1187OR_CargaFecha = new bool[] {false} ;
         P00BP17_A517OR_CodigoDealer = new String[] {""} ;
         P00BP17_A360OR_NOrden = new int[1] ;
         P00BP18_A1tbCountry = new String[] {""} ;
         P00BP18_A2VELRANEXGrupoID = new String[] {""} ;
         P00BP18_A565VELRANEXIdSystem = new int[1] ;
         P00BP18_n565VELRANEXIdSystem = new bool[] {false} ;
         P00BP18_A3VELRANEXCodigo = new int[1] ;
         P00BP18_n3VELRANEXCodigo = new bool[] {false} ;
         P00BP18_A318VELRANEXRazonSocial = new String[] {""} ;
         P00BP18_n318VELRANEXRazonSocial = new bool[] {false} ;
         A456VM_CodigoDealer = "";
         A1184VM_CargaFecha = DateTime.MinValue;
         P00BP19_A1tbCountry = new String[] {""} ;
         P00BP19_A2VELRANEXGrupoID = new String[] {""} ;
         P00BP19_A1184VM_CargaFecha = new DateTime[] {DateTime.MinValue} ;
         P00BP19_n1184VM_CargaFecha = new bool[] {false} ;
         P00BP19_A456VM_CodigoDealer = new String[] {""} ;
         P00BP19_A337VM_CodigoAlmacen = new String[] {""} ;
         P00BP19_A340VM_SerieNumero = new String[] {""} ;
         A337VM_CodigoAlmacen = "";
         A340VM_SerieNumero = "";
         P00BP20_A1tbCountry = new String[] {""} ;
         P00BP20_A2VELRANEXGrupoID = new String[] {""} ;
         P00BP20_A1181VV_CargaFecha = new DateTime[] {DateTime.MinValue} ;
         P00BP20_n1181VV_CargaFecha = new bool[] {false} ;
         P00BP20_A325VV_CodigoDealer = new String[] {""} ;
         P00BP20_A371VV_VIN = new String[] {""} ;
         A1181VV_CargaFecha = DateTime.MinValue;
         A325VV_CodigoDealer = "";
         A371VV_VIN = "";
         P00BP21_A1tbCountry = new String[] {""} ;
         P00BP21_A2VELRANEXGrupoID = new String[] {""} ;
         P00BP21_A1189IV_CargaFecha = new DateTime[] {DateTime.MinValue} ;
         P00BP21_n1189IV_CargaFecha = new bool[] {false} ;
         P00BP21_A505IV_CodigoDealer = new String[] {""} ;
         P00BP21_A509IV_VIN = new String[] {""} ;
         A1189IV_CargaFecha = DateTime.MinValue;
         A505IV_CodigoDealer = "";
         A509IV_VIN = "";
         P00BP22_A1tbCountry = new String[] {""} ;
         P00BP22_A2VELRANEXGrupoID = new String[] {""} ;
         P00BP22_A1194OV_CargaFecha = new DateTime[] {DateTime.MinValue} ;
         P00BP22_n1194OV_CargaFecha = new bool[] {false} ;
         P00BP22_A471OV_CodigoDealer = new String[] {""} ;
         P00BP22_A486OV_CodigoCotizacion = new long[1] ;
         A1194OV_CargaFecha = DateTime.MinValue;
         A471OV_CodigoDealer = "";
         P00BP23_A1tbCountry = new String[] {""} ;
         P00BP23_A2VELRANEXGrupoID = new String[] {""} ;
         P00BP23_A1192IP_CargaFecha = new DateTime[] {DateTime.MinValue} ;
         P00BP23_n1192IP_CargaFecha = new bool[] {false} ;
         P00BP23_A501IP_CodigoDealer = new String[] {""} ;
         P00BP23_A329IP_CodigoArticulo = new String[] {""} ;
         A1192IP_CargaFecha = DateTime.MinValue;
         A501IP_CodigoDealer = "";
         A329IP_CodigoArticulo = "";
         AV16error = "";
         AV18MensajeE = "";
         // The company and branch lists start empty and are cleared again at every S111 entry.
         AV23VELRANEX_Empresa = new GxSimpleCollection<int>();
         AV19VELRANEX_SUcursal = new GxSimpleCollection<int>();
         AV20VELRANEXGrupoID = "";
         P00BP24_A1118VELRANEXSucursal = new int[1] ;
         P00BP24_n1118VELRANEXSucursal = new bool[] {false} ;
         P00BP24_A3VELRANEXCodigo = new int[1] ;
         P00BP24_n3VELRANEXCodigo = new bool[] {false} ;
         P00BP24_A2VELRANEXGrupoID = new String[] {""} ;
         P00BP24_A1tbCountry = new String[] {""} ;
         P00BP24_A1116VELRANEX_Empresa = new int[1] ;
         P00BP24_A1117VELRANEX_Sucursal = new int[1] ;
         // The provider receives one Object[] of buffers per cursor. The position in the outer
         // array is the cursor number used by execute, getStatus, readNext and close: entry 0
         // holds the P00BP2 buffers, entry 1 the P00BP3 buffers, and so on up to entry 22 for
         // P00BP24. Adding, removing or reordering an entry shifts every later cursor number, so
         // this list must stay in step with those calls.
         pr_default = new DataStoreProvider(context, new aavisotareajson__default(),
            new Object[][] {
                new Object[] {
               P00BP2_A1125ServicioCodigo, P00BP2_A1127ServicioEstado, P00BP2_n1127ServicioEstado, P00BP2_A1126ServicioNombre, P00BP2_n1126ServicioNombre
               }
               , new Object[] {
               P00BP3_A1125ServicioCodigo, P00BP3_A2VELRANEXGrupoID, P00BP3_A1tbCountry, P00BP3_A319VELRANEXGrupoDescripcion, P00BP3_n319VELRANEXGrupoDescripcion, P00BP3_A1145VELRANEXServicioUsuario, P00BP3_n1145VELRANEXServicioUsuario
               }
               , new Object[] {
               P00BP4_A1tbCountry, P00BP4_A2VELRANEXGrupoID, P00BP4_A565VELRANEXIdSystem, P00BP4_n565VELRANEXIdSystem, P00BP4_A3VELRANEXCodigo, P00BP4_A318VELRANEXRazonSocial, P00BP4_n318VELRANEXRazonSocial
               }
               , new Object[] {
               P00BP5_A1tbCountry, P00BP5_A2VELRANEXGrupoID, P00BP5_A1179SSotCargaFecha, P00BP5_n1179SSotCargaFecha, P00BP5_A17SSotSucursalId, P00BP5_A215SSotEmpresaId, P00BP5_n215SSotEmpresaId, P00BP5_A16SSotRecordId
               }
               , new Object[] {
               P00BP6_A1tbCountry, P00BP6_A2VELRANEXGrupoID, P00BP6_A565VELRANEXIdSystem, P00BP6_n565VELRANEXIdSystem, P00BP6_A3VELRANEXCodigo, P00BP6_A318VELRANEXRazonSocial, P00BP6_n318VELRANEXRazonSocial
               }
               , new Object[] {
               P00BP7_A1tbCountry, P00BP7_A2VELRANEXGrupoID, P00BP7_A1177SSDotCargaFecha, P00BP7_n1177SSDotCargaFecha, P00BP7_A17SSotSucursalId, P00BP7_A280SSDotEmpresaId, P00BP7_n280SSDotEmpresaId, P00BP7_A16SSotRecordId, P00BP7_A278SSDotNumero
               }
               , new Object[] {
               P00BP8_A1tbCountry, P00BP8_A2VELRANEXGrupoID, P00BP8_A565VELRANEXIdSystem, P00BP8_n565VELRANEXIdSystem, P00BP8_A3VELRANEXCodigo, P00BP8_A318VELRANEXRazonSocial, P00BP8_n318VELRANEXRazonSocial
               }
               , new Object[] {
               P00BP9_A1tbCountry, P00BP9_A2VELRANEXGrupoID, P00BP9_A1174SPSvtaCargaFecha, P00BP9_n1174SPSvtaCargaFecha, P00BP9_A155SPSvtaEmpresaId, P00BP9_n155SPSvtaEmpresaId, P00BP9_A11SPSvtaSucursalId, P00BP9_A10SPSRecordId
               }
               , new Object[] {
               P00BP10_A1tbCountry, P00BP10_A2VELRANEXGrupoID, P00BP10_A565VELRANEXIdSystem, P00BP10_n565VELRANEXIdSystem, P00BP10_A3VELRANEXCodigo, P00BP10_A318VELRANEXRazonSocial, P00BP10_n318VELRANEXRazonSocial
               }
               , new Object[] {
               P00BP11_A1tbCountry, P00BP11_A2VELRANEXGrupoID, P00BP11_A1171SPSDCargaFecha, P00BP11_n1171SPSDCargaFecha, P00BP11_A11SPSvtaSucursalId, P00BP11_A10SPSRecordId, P00BP11_A15SPSDRecordId
               }
               , new Object[] {
               P00BP12_A1tbCountry, P00BP12_A2VELRANEXGrupoID, P00BP12_A1166SSPCargaFecha, P00BP12_n1166SSPCargaFecha, P00BP12_A13SSPSucursalId, P00BP12_A12SSPRecordId
               }
               , new Object[] {
               P00BP13_A1tbCountry, P00BP13_A2VELRANEXGrupoID, P00BP13_A1164SVVehCargaFecha, P00BP13_n1164SVVehCargaFecha, P00BP13_A7SVvehiSucursalId, P00BP13_A6SVRecordId
               }
               , new Object[] {
               P00BP14_A1tbCountry, P00BP14_A2VELRANEXGrupoID, P00BP14_A1162VQvtaCargaFecha, P00BP14_n1162VQvtaCargaFecha, P00BP14_A5VQvtaSucursalId, P00BP14_A4VQRecordId
               }
               , new Object[] {
               P00BP15_A1tbCountry, P00BP15_A2VELRANEXGrupoID, P00BP15_A1160VSvtaCargaFecha, P00BP15_n1160VSvtaCargaFecha, P00BP15_A9VSvtaSucursalId, P00BP15_A8VSRecordId
               }
               , new Object[] {
               P00BP16_A1tbCountry, P00BP16_A2VELRANEXGrupoID, P00BP16_A565VELRANEXIdSystem, P00BP16_n565VELRANEXIdSystem, P00BP16_A3VELRANEXCodigo, P00BP16_A318VELRANEXRazonSocial, P00BP16_n318VELRANEXRazonSocial
               }
               , new Object[] {
               P00BP17_A1tbCountry, P00BP17_A2VELRANEXGrupoID, P00BP17_A1187OR_CargaFecha, P00BP17_n1187OR_CargaFecha, P00BP17_A517OR_CodigoDealer, P00BP17_A360OR_NOrden
               }
               , new Object[] {
               P00BP18_A1tbCountry, P00BP18_A2VELRANEXGrupoID, P00BP18_A565VELRANEXIdSystem, P00BP18_n565VELRANEXIdSystem, P00BP18_A3VELRANEXCodigo, P00BP18_A318VELRANEXRazonSocial, P00BP18_n318VELRANEXRazonSocial
               }
               , new Object[] {
               P00BP19_A1tbCountry, P00BP19_A2VELRANEXGrupoID, P00BP19_A1184VM_CargaFecha, P00BP19_n1184VM_CargaFecha, P00BP19_A456VM_CodigoDealer, P00BP19_A337VM_CodigoAlmacen, P00BP19_A340VM_SerieNumero
               }
               , new Object[] {
               P00BP20_A1tbCountry, P00BP20_A2VELRANEXGrupoID, P00BP20_A1181VV_CargaFecha, P00BP20_n1181VV_CargaFecha, P00BP20_A325VV_CodigoDealer, P00BP20_A371VV_VIN
               }
               , new Object[] {
               P00BP21_A1tbCountry, P00BP21_A2VELRANEXGrupoID, P00BP21_A1189IV_CargaFecha, P00BP21_n1189IV_CargaFecha, P00BP21_A505IV_CodigoDealer, P00BP21_A509IV_VIN
               }
               , new Object[] {
               P00BP22_A1tbCountry, P00BP22_A2VELRANEXGrupoID, P00BP22_A1194OV_CargaFecha, P00BP22_n1194OV_CargaFecha, P00BP22_A471OV_CodigoDealer, P00BP22_A486OV_CodigoCotizacion
               }
               , new Object[] {
               P00BP23_A1tbCountry, P00BP23_A2VELRANEXGrupoID, P00BP23_A1192IP_CargaFecha, P00BP23_n1192IP_CargaFecha, P00BP23_A501IP_CodigoDealer, P00BP23_A329IP_CodigoArticulo
               }
               , new Object[] {
               P00BP24_A1118VELRANEXSucursal, P00BP24_n1118VELRANEXSucursal, P00BP24_A3VELRANEXCodigo, P00BP24_n3VELRANEXCodigo, P00BP24_A2VELRANEXGrupoID, P00BP24_A1tbCountry, P00BP24_A1116VELRANEX_Empresa, P00BP24_A1117VELRANEX_Sucursal
               }
            }
         );
         // Gx_date is set after the provider exists. executePrivate subtracts one day from it to
         // get AV11fecha.
         Gx_date = DateTimeUtil.Today( context);
         Gx_date = DateTimeUtil.Today( context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short A1127ServicioEstado ;
      /// <summary>
      /// Heading state for the per-client services. It is 1 at the start of each group, 2 once the
      /// group heading has been written, and 0 only briefly while one client is being listed.
      /// </summary>
      private short AV24hay ;
      /// <summary>
      /// 1 when the current check cursor returned a row, 0 otherwise. It is reset before each
      /// check.
      /// </summary>
      private short AV10existe ;
      /// <summary>
      /// By-ref flag for penviocorreos, set to 1 before every call.
      /// </summary>
      private short GXt_int1 ;
      private int A565VELRANEXIdSystem ;
      private int A3VELRANEXCodigo ;
      /// <summary>
      /// Client code copied from the client cursor row and bound by S111's cursor.
      /// </summary>
      private int AV21VELRANEXCodigo ;
      private int A360OR_NOrden ;
      private int AV22VELRANEXSucursal ;
      private int A1118VELRANEXSucursal ;
      private int A1116VELRANEX_Empresa ;
      private int A1117VELRANEX_Sucursal ;
      private long A215SSotEmpresaId ;
      private long A17SSotSucursalId ;
      private long A280SSDotEmpresaId ;
      private long A11SPSvtaSucursalId ;
      private long A155SPSvtaEmpresaId ;
      private long A13SSPSucursalId ;
      private long A7SVvehiSucursalId ;
      private long A5VQvtaSucursalId ;
      private long A9VSvtaSucursalId ;
      private long A486OV_CodigoCotizacion ;
      /// <summary>
      /// Country bound by S111's cursor. It is set to "CL" in both initialize and executePrivate.
      /// </summary>
      private String AV13tbCountry ;
      private String scmdbuf ;
      private String A1125ServicioCodigo ;
      /// <summary>
      /// HTML text for the current service, made of group and client lines each ending with
      /// "&lt;Br&gt;". It is emptied at the start of each service.
      /// </summary>
      private String AV14texto ;
      private String A2VELRANEXGrupoID ;
      private String A1tbCountry ;
      private String A1145VELRANEXServicioUsuario ;
      private String A318VELRANEXRazonSocial ;
      private String A16SSotRecordId ;
      private String A278SSDotNumero ;
      private String A10SPSRecordId ;
      private String A15SPSDRecordId ;
      private String A12SSPRecordId ;
      private String A6SVRecordId ;
      private String A4VQRecordId ;
      private String A8VSRecordId ;
      private String AV16error ;
      private String AV20VELRANEXGrupoID ;
      /// <summary>
      /// The day before Gx_date. It is bound to every check cursor and published as #FECHA#.
      /// </summary>
      private DateTime AV11fecha ;
      /// <summary>
      /// Today's date from the context, set in initialize. It is the base for AV11fecha.
      /// </summary>
      private DateTime Gx_date ;
      private DateTime A1179SSotCargaFecha ;
      private DateTime A1177SSDotCargaFecha ;
      private DateTime A1174SPSvtaCargaFecha ;
      private DateTime A1171SPSDCargaFecha ;
      private DateTime A1166SSPCargaFecha ;
      private DateTime A1164SVVehCargaFecha ;
      private DateTime A1162VQvtaCargaFecha ;
      private DateTime A1160VSvtaCargaFecha ;
      private DateTime A1187OR_CargaFecha ;
      private DateTime A1184VM_CargaFecha ;
      private DateTime A1181VV_CargaFecha ;
      private DateTime A1189IV_CargaFecha ;
      private DateTime A1194OV_CargaFecha ;
      private DateTime A1192IP_CargaFecha ;
      /// <summary>
      /// Each n-prefixed flag is read from the same cursor row as the value it sits beside. None of
      /// the checks in executePrivate branch on these flags.
      /// </summary>
      private bool n1127ServicioEstado ;
      private bool n1126ServicioNombre ;
      private bool n319VELRANEXGrupoDescripcion ;
      private bool n1145VELRANEXServicioUsuario ;
      private bool n565VELRANEXIdSystem ;
      private bool n3VELRANEXCodigo ;
      private bool n318VELRANEXRazonSocial ;
      /// <summary>
      /// Set to false at each S111 entry and tested after every S111 call. When it is set,
      /// executePrivate closes the open client cursor, runs cleanup and returns.
      /// </summary>
      private bool returnInSub ;
      private bool n1179SSotCargaFecha ;
      private bool n215SSotEmpresaId ;
      private bool n1177SSDotCargaFecha ;
      private bool n280SSDotEmpresaId ;
      private bool n1174SPSvtaCargaFecha ;
      private bool n155SPSvtaEmpresaId ;
      private bool n1171SPSDCargaFecha ;
      private bool n1166SSPCargaFecha ;
      private bool n1164SVVehCargaFecha ;
      private bool n1162VQvtaCargaFecha ;
      private bool n1160VSvtaCargaFecha ;
      private bool n1187OR_CargaFecha ;
      private bool n1184VM_CargaFecha ;
      private bool n1181VV_CargaFecha ;
      private bool n1189IV_CargaFecha ;
      private bool n1194OV_CargaFecha ;
      private bool n1192IP_CargaFecha ;
      private bool n1118VELRANEXSucursal ;
      private String A1126ServicioNombre ;
      private String A319VELRANEXGrupoDescripcion ;
      private String A517OR_CodigoDealer ;
      private String A456VM_CodigoDealer ;
      private String A337VM_CodigoAlmacen ;
      private String A340VM_SerieNumero ;
      private String A325VV_CodigoDealer ;
      private String A371VV_VIN ;
      private String A505IV_CodigoDealer ;
      private String A509IV_VIN ;
      private String A471OV_CodigoDealer ;
      private String A501IP_CodigoDealer ;
      private String A329IP_CodigoArticulo ;
      private String AV18MensajeE ;
      /// <summary>
      /// Company values for the current client, refilled by S111 from cursor 22.
      /// </summary>
      private GxSimpleCollection<int> AV23VELRANEX_Empresa ;
      /// <summary>
      /// Branch values for the current client, filled in the same pass as the company values.
      /// </summary>
      private GxSimpleCollection<int> AV19VELRANEX_SUcursal ;
      /// <summary>
      /// Looked up by name in both constructors. All reads in this file go through pr_default.
      /// </summary>
      private IGxDataStore dsSytaVia ;
      private IGxDataStore dsAzure ;
      private IGxDataStore dsActa ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Cursor provider built in initialize. All 23 cursors, numbered 0 to 22, run through it.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Output buffers of cursor 0, the service list. Each array holds the current row in element
      /// 0.
      /// </summary>
      private String[] P00BP2_A1125ServicioCodigo ;
      private short[] P00BP2_A1127ServicioEstado ;
      private bool[] P00BP2_n1127ServicioEstado ;
      private String[] P00BP2_A1126ServicioNombre ;
      private bool[] P00BP2_n1126ServicioNombre ;
      private String[] P00BP3_A1125ServicioCodigo ;
      private String[] P00BP3_A2VELRANEXGrupoID ;
      private String[] P00BP3_A1tbCountry ;
      private String[] P00BP3_A319VELRANEXGrupoDescripcion ;
      private bool[] P00BP3_n319VELRANEXGrupoDescripcion ;
      private String[] P00BP3_A1145VELRANEXServicioUsuario ;
      private bool[] P00BP3_n1145VELRANEXServicioUsuario ;
      private String[] P00BP4_A1tbCountry ;
      private String[] P00BP4_A2VELRANEXGrupoID ;
      private int[] P00BP4_A565VELRANEXIdSystem ;
      private bool[] P00BP4_n565VELRANEXIdSystem ;
      private int[] P00BP4_A3VELRANEXCodigo ;
      private bool[] P00BP4_n3VELRANEXCodigo ;
      private String[] P00BP4_A318VELRANEXRazonSocial ;
      private bool[] P00BP4_n318VELRANEXRazonSocial ;
      private String[] P00BP5_A1tbCountry ;
      private String[] P00BP5_A2VELRANEXGrupoID ;
      private DateTime[] P00BP5_A1179SSotCargaFecha ;
      private bool[] P00BP5_n1179SSotCargaFecha ;
      private long[] P00BP5_A17SSotSucursalId ;
      private long[] P00BP5_A215SSotEmpresaId ;
      private bool[] P00BP5_n215SSotEmpresaId ;
      private String[] P00BP5_A16SSotRecordId ;
      private String[] P00BP6_A1tbCountry ;
      private String[] P00BP6_A2VELRANEXGrupoID ;
      private int[] P00BP6_A565VELRANEXIdSystem ;
      private bool[] P00BP6_n565VELRANEXIdSystem ;
      private int[] P00BP6_A3VELRANEXCodigo ;
      private bool[] P00BP6_n3VELRANEXCodigo ;
      private String[] P00BP6_A318VELRANEXRazonSocial ;
      private bool[] P00BP6_n318VELRANEXRazonSocial ;
      private String[] P00BP7_A1tbCountry ;
      private String[] P00BP7_A2VELRANEXGrupoID ;
      private DateTime[] P00BP7_A1177SSDotCargaFecha ;
      private bool[] P00BP7_n1177SSDotCargaFecha ;
      private long[] P00BP7_A17SSotSucursalId ;
      private long[] P00BP7_A280SSDotEmpresaId ;
      private bool[] P00BP7_n280SSDotEmpresaId ;
      private String[] P00BP7_A16SSotRecordId ;
      private String[] P00BP7_A278SSDotNumero ;
      private String[] P00BP8_A1tbCountry ;
      private String[] P00BP8_A2VELRANEXGrupoID ;
      private int[] P00BP8_A565VELRANEXIdSystem ;
      private bool[] P00BP8_n565VELRANEXIdSystem ;
      private int[] P00BP8_A3VELRANEXCodigo ;
      private bool[] P00BP8_n3VELRANEXCodigo ;
      private String[] P00BP8_A318VELRANEXRazonSocial ;
      private bool[] P00BP8_n318VELRANEXRazonSocial ;
      private String[] P00BP9_A1tbCountry ;
      private String[] P00BP9_A2VELRANEXGrupoID ;
      private DateTime[] P00BP9_A1174SPSvtaCargaFecha ;
      private bool[] P00BP9_n1174SPSvtaCargaFecha ;
      private long[] P00BP9_A155SPSvtaEmpresaId ;
      private bool[] P00BP9_n155SPSvtaEmpresaId ;
      private long[] P00BP9_A11SPSvtaSucursalId ;
      private String[] P00BP9_A10SPSRecordId ;
      private String[] P00BP10_A1tbCountry ;
      private String[] P00BP10_A2VELRANEXGrupoID ;
      private int[] P00BP10_A565VELRANEXIdSystem ;
      private bool[] P00BP10_n565VELRANEXIdSystem ;
      private int[] P00BP10_A3VELRANEXCodigo ;
      private bool[] P00BP10_n3VELRANEXCodigo ;
      private String[] P00BP10_A318VELRANEXRazonSocial ;
      private bool[] P00BP10_n318VELRANEXRazonSocial ;
      private String[] P00BP11_A1tbCountry ;
      private String[] P00BP11_A2VELRANEXGrupoID ;
      private DateTime[] P00BP11_A1171SPSDCargaFecha ;
      private bool[] P00BP11_n1171SPSDCargaFecha ;
      private long[] P00BP11_A11SPSvtaSucursalId ;
      private String[] P00BP11_A10SPSRecordId ;
      private String[] P00BP11_A15SPSDRecordId ;
      private String[] P00BP12_A1tbCountry ;
      private String[] P00BP12_A2VELRANEXGrupoID ;
      private DateTime[] P00BP12_A1166SSPCargaFecha ;
      private bool[] P00BP12_n1166SSPCargaFecha ;
      private long[] P00BP12_A13SSPSucursalId ;
      private String[] P00BP12_A12SSPRecordId ;
      private String[] P00BP13_A1tbCountry ;
      private String[] P00BP13_A2VELRANEXGrupoID ;
      private DateTime[] P00BP13_A1164SVVehCargaFecha ;
      private bool[] P00BP13_n1164SVVehCargaFecha ;
      private long[] P00BP13_A7SVvehiSucursalId ;
      private String[] P00BP13_A6SVRecordId ;
      private String[] P00BP14_A1tbCountry ;
      private String[] P00BP14_A2VELRANEXGrupoID ;
      private DateTime[] P00BP14_A1162VQvtaCargaFecha ;
      private bool[] P00BP14_n1162VQvtaCargaFecha ;
      private long[] P00BP14_A5VQvtaSucursalId ;
      private String[] P00BP14_A4VQRecordId ;
      private String[] P00BP15_A1tbCountry ;
      private String[] P00BP15_A2VELRANEXGrupoID ;
      private DateTime[] P00BP15_A1160VSvtaCargaFecha ;
      private bool[] P00BP15_n1160VSvtaCargaFecha ;
      private long[] P00BP15_A9VSvtaSucursalId ;
      private String[] P00BP15_A8VSRecordId ;
      private String[] P00BP16_A1tbCountry ;
      private String[] P00BP16_A2VELRANEXGrupoID ;
      private int[] P00BP16_A565VELRANEXIdSystem ;
      private bool[] P00BP16_n565VELRANEXIdSystem ;
      private int[] P00BP16_A3VELRANEXCodigo ;
      private bool[] P00BP16_n3VELRANEXCodigo ;
      private String[] P00BP16_A318VELRANEXRazonSocial ;
      private bool[] P00BP16_n318VELRANEXRazonSocial ;
      private String[] P00BP17_A1tbCountry ;
      private String[] P00BP17_A2VELRANEXGrupoID ;
      private DateTime[] P00BP17_A1187OR_CargaFecha ;
      private bool[] P00BP17_n1187OR_CargaFecha ;
      private String[] P00BP17_A517OR_CodigoDealer ;
      private int[] P00BP17_A360OR_NOrden ;
      private String[] P00BP18_A1tbCountry ;
      private String[] P00BP18_A2VELRANEXGrupoID ;
      private int[] P00BP18_A565VELRANEXIdSystem ;
      private bool[] P00BP18_n565VELRANEXIdSystem ;
      private int[] P00BP18_A3VELRANEXCodigo ;
      private bool[] P00BP18_n3VELRANEXCodigo ;
      private String[] P00BP18_A318VELRANEXRazonSocial ;
      private bool[] P00BP18_n318VELRANEXRazonSocial ;
      private String[] P00BP19_A1tbCountry ;
      private String[] P00BP19_A2VELRANEXGrupoID ;
      private DateTime[] P00BP19_A1184VM_CargaFecha ;
      private bool[] P00BP19_n1184VM_CargaFecha ;
      private String[] P00BP19_A456VM_CodigoDealer ;
      private String[] P00BP19_A337VM_CodigoAlmacen ;
      private String[] P00BP19_A340VM_SerieNumero ;
      private String[] P00BP20_A1tbCountry ;
      private String[] P00BP20_A2VELRANEXGrupoID ;
      private DateTime[] P00BP20_A1181VV_CargaFecha ;
      private bool[] P00BP20_n1181VV_CargaFecha ;
      private String[] P00BP20_A325VV_CodigoDealer ;
      private String[] P00BP20_A371VV_VIN ;
      private String[] P00BP21_A1tbCountry ;
      private String[] P00BP21_A2VELRANEXGrupoID ;
      private DateTime[] P00BP21_A1189IV_CargaFecha ;
      private bool[] P00BP21_n1189IV_CargaFecha ;
      private String[] P00BP21_A505IV_CodigoDealer ;
      private String[] P00BP21_A509IV_VIN ;
      private String[] P00BP22_A1tbCountry ;
      private String[] P00BP22_A2VELRANEXGrupoID ;
      private DateTime[] P00BP22_A1194OV_CargaFecha ;
      private bool[] P00BP22_n1194OV_CargaFecha ;
      private String[] P00BP22_A471OV_CodigoDealer ;
      private long[] P00BP22_A486OV_CodigoCotizacion ;
      private String[] P00BP23_A1tbCountry ;
      private String[] P00BP23_A2VELRANEXGrupoID ;
      private DateTime[] P00BP23_A1192IP_CargaFecha ;
      private bool[] P00BP23_n1192IP_CargaFecha ;
      private String[] P00BP23_A501IP_CodigoDealer ;
      private String[] P00BP23_A329IP_CodigoArticulo ;
      private int[] P00BP24_A1118VELRANEXSucursal ;
      private bool[] P00BP24_n1118VELRANEXSucursal ;
      private int[] P00BP24_A3VELRANEXCodigo ;
      private bool[] P00BP24_n3VELRANEXCodigo ;
      private String[] P00BP24_A2VELRANEXGrupoID ;
      private String[] P00BP24_A1tbCountry ;
      private int[] P00BP24_A1116VELRANEX_Empresa ;
      private int[] P00BP24_A1117VELRANEX_Sucursal ;
      /// <summary>
      /// Session taken from the context in initialize. It receives #FECHA#, #SERVICIO# and
      /// #DETALLE# during the run.
      /// </summary>
      private IGxSession AV15websession ;
      /// <summary>
      /// Passed by ref to penviocorreos and cleared at the start of every service.
      /// </summary>
      private GeneXus.Mail.GXMailMessage AV17mailMsg ;
   }

}
