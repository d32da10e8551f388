/*
 * Builds a semicolon-separated CSV of closed work-order records over a date range and copies it to
 * an output folder. A run starts through Main, executeCmdLine, execute or executeSubmit, which set
 * the instance fields Op, dias, ano and ruta, call initialize to allocate the row buffers, file
 * handle and cursor provider, and then run executePrivate. executePrivate picks the date range
 * from Op. It then calls S111 (create the file), S151 (header), S121 (one line per qualifying
 * cursor row) and S131 (close and report errors), in that order, on one shared GxFile, and finally
 * copies the file. cleanup closes the connections only for a standalone instance and ends through
 * ExitApp.
 */
namespace GeneXus.Programs {
   using System;
   using System.Xml.Serialization;
   using GeneXus.Configuration;
   using GeneXus.Data;
   using GeneXus.Application;
   using GeneXus.Utils;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   /// <summary>
   /// agarnerencsv
   /// </summary>
   public class agarnerencsv : GXProcedure
   {
      /// <summary>
      /// Command-line entry point. Config first takes its own arguments, then a new standalone
      /// instance runs. Any exception, including a failed argument conversion, is logged to the
      /// event log and the console and becomes exit code 1.
      /// </summary>
      public static int Main( string[] args )
      {
         try
         {
            // ParseArgs takes args by ref so it can remove configuration options before the
            // positional values are read.
            Config.ParseArgs(ref args);
            return new agarnerencsv().executeCmdLine(args);
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            Console.WriteLine( e.ToString() );
            return 1;
         }
      }

      /// <summary>
      /// Maps the positional arguments to Op, dias, ano and ruta in that order. A missing argument
      /// becomes an empty string or 0, so with no arguments Op is empty and executePrivate writes
      /// no file. Returns the runtime exit code after execute finishes.
      /// </summary>
      public int executeCmdLine( string[] args )
      {
         string aP0_Op = " " ;
         short aP1_dias = (short)(0) ;
         short aP2_ano = (short)(0) ;
         string aP3_ruta = " " ;
         if ( 0 < args.Length )
            aP0_Op = (string)(args[0]);
         else
            aP0_Op = "";


         // NumberUtil.Val parses with "." as the decimal separator. The cast to short drops any
         // fraction toward zero, so "7.9" gives 7, and a value outside the short range throws an
         // OverflowException that Main catches.
         if ( 1 < args.Length )
            aP1_dias = (short)(NumberUtil.Val( args[1], "."));
         else
            aP1_dias = (short)(0);


         // Same conversion as dias: a missing year becomes 0, and mode "A" then builds its range
         // from that value.
         if ( 2 < args.Length )
            aP2_ano = (short)(NumberUtil.Val( args[2], "."));
         else
            aP2_ano = (short)(0);


         if ( 3 < args.Length )
            aP3_ruta = (string)(args[3]);
         else
            aP3_ruta = "";


         // The values go by ref because execute writes the final field values back into them.
         execute( ref aP0_Op, ref aP1_dias, ref aP2_ano, ref aP3_ruta);
         return GX.GXRuntime.ExitCode ;
      }

      /// <summary>
      /// Standalone constructor. It creates its own context, loads every data store and sets
      /// IsMain, so cleanup closes the connections this process opened.
      /// </summary>
      public agarnerencsv( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         dsSytaVia = context.GetDataStore("SytaVia");
         dsAzure = context.GetDataStore("Azure");
         dsActa = context.GetDataStore("Acta");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusTheme");
      }

      /// <summary>
      /// Constructor for nested calls. It reuses the caller's context and clears IsMain, so cleanup
      /// leaves the caller's connections open.
      /// </summary>
      public agarnerencsv( IGxContext context )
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
      /// Synchronous run: copies the arguments into fields, initializes, builds the file, then
      /// writes the field values back into the ref parameters. The body never assigns these four
      /// fields, so they come back as passed.
      /// </summary>
      public void execute( ref string aP0_Op ,
                           ref short aP1_dias ,
                           ref short aP2_ano ,
                           ref string aP3_ruta )
      {
         this.AV152Op = aP0_Op;
         this.AV148dias = aP1_dias;
         this.AV150ano = aP2_ano;
         this.AV151ruta = aP3_ruta;
         // initialize must run before executePrivate because it creates AV11TextFile, the cursor
         // provider and the Gx_date that modes "M" and "N" use.
         initialize();
         executePrivate();
         aP0_Op=this.AV152Op;
         aP1_dias=this.AV148dias;
         aP2_ano=this.AV150ano;
         aP3_ruta=this.AV151ruta;
      }

      /// <summary>
      /// Calls execute with the class's own aP3_ruta field as the path argument and returns
      /// AV151ruta as it stands afterwards.
      /// </summary>
      public string executeUdp( ref string aP0_Op ,
                                ref short aP1_dias ,
                                ref short aP2_ano )
      {
         execute(ref aP0_Op, ref aP1_dias, ref aP2_ano, ref aP3_ruta);
         return AV151ruta ;
      }

      /// <summary>
      /// Queued run. It sets up a separate instance with the arguments and this context's submit
      /// settings, then hands it to Submit with executePrivateCatch as the callback. The ref
      /// parameters are refilled from this instance's fields, not from the submitted instance.
      /// </summary>
      public void executeSubmit( ref string aP0_Op ,
                                 ref short aP1_dias ,
                                 ref short aP2_ano ,
                                 ref string aP3_ruta )
      {
         agarnerencsv objagarnerencsv;
         objagarnerencsv = new agarnerencsv();
         objagarnerencsv.AV152Op = aP0_Op;
         objagarnerencsv.AV148dias = aP1_dias;
         objagarnerencsv.AV150ano = aP2_ano;
         objagarnerencsv.AV151ruta = aP3_ruta;
         // The new instance built its own context in the parameterless constructor. This copies
         // the submit configuration from the current context so it runs with the same settings.
         objagarnerencsv.context.SetSubmitInitialConfig(context);
         // initialize is called on the new instance before Submit, so its file handle and cursor
         // provider exist when the callback runs executePrivate.
         objagarnerencsv.initialize();
         Submit( executePrivateCatch,objagarnerencsv);
         aP0_Op=this.AV152Op;
         aP1_dias=this.AV148dias;
         aP2_ano=this.AV150ano;
         aP3_ruta=this.AV151ruta;
      }

      /// <summary>
      /// Callback for Submit. It casts the state object back to the prepared instance and runs its
      /// body; exceptions are logged and printed, not rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((agarnerencsv)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            Console.WriteLine( e.ToString() );
         }
      }

      /// <summary>
      /// Chooses the date range from Op: "A" covers the whole year ano, "M" runs from January 1 to
      /// the end of the previous month, and "N" runs from January 1 to today plus dias. Each branch
      /// creates the file, writes the header and rows, closes it and copies it. Any other Op value
      /// goes straight to cleanup and produces no file.
      /// </summary>
      void executePrivate( )
      {
         if ( StringUtil.StrCmp(AV152Op, "A") == 0 )
         {
            // The range ends on December 31 of ano and starts on January 1 of the same year, so
            // the cursor covers the whole calendar year.
            AV146Fecha = context.localUtil.YMDToD( AV150ano, 12, 31);
            AV144INT_OT_FechaCierre = context.localUtil.YMDToD( AV150ano, 1, 1);
            /* Execute user subroutine: 'ESCRIBIR_CSV' */
            S111 ();
            // Each subroutine resets returnInSub to false on entry. These checks end the run
            // through cleanup if a subroutine leaves it set.
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            /* Execute user subroutine: 'HEADER_ARCHIVO' */
            S151 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            /* Execute user subroutine: 'CLOSE_CSV' */
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            // An empty or all-blank ruta falls back to a built-in default folder. Otherwise the
            // copy goes into ruta under the same POSTVENTACSV-name.csv file name.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV151ruta)) )
            {
               AV147copia = "E:\\Procesos\\IntegracionVELRANEX\\files\\POSTVENTACSV-" + StringUtil.Trim( AV143name) + ".csv";
            }
            else
            {
               AV147copia = StringUtil.Trim( AV151ruta) + "\\POSTVENTACSV-" + StringUtil.Trim( AV143name) + ".csv";
            }
            // The copy runs after S131 has closed the file, so it receives the full content,
            // including the header.
            AV11TextFile.Copy(AV147copia);
         }
         if ( StringUtil.StrCmp(AV152Op, "M") == 0 )
         {
            // Takes the end of the current month, steps back one month, then takes the end of that
            // month again. The last step matters when the earlier month is longer: a run in April
            // goes to April 30, back to March 30, then forward to March 31.
            AV146Fecha = DateTimeUtil.DateEndOfMonth( Gx_date);
            AV146Fecha = DateTimeUtil.AddMth( AV146Fecha, -1);
            AV146Fecha = DateTimeUtil.DateEndOfMonth( AV146Fecha);
            // The start is January 1 of the end date's year, so a run in January covers the whole
            // previous year up to its December 31.
            AV144INT_OT_FechaCierre = context.localUtil.YMDToD( DateTimeUtil.Year( AV146Fecha), 1, 1);
            /* Execute user subroutine: 'ESCRIBIR_CSV' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            /* Execute user subroutine: 'HEADER_ARCHIVO' */
            S151 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            /* Execute user subroutine: 'CLOSE_CSV' */
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV151ruta)) )
            {
               AV147copia = "E:\\Procesos\\IntegracionVELRANEX\\files\\POSTVENTACSV-" + StringUtil.Trim( AV143name) + ".csv";
            }
            else
            {
               AV147copia = StringUtil.Trim( AV151ruta) + "\\POSTVENTACSV-" + StringUtil.Trim( AV143name) + ".csv";
            }
            AV11TextFile.Copy(AV147copia);
         }
         if ( StringUtil.StrCmp(AV152Op, "N") == 0 )
         {
            // dias is added to today, so a negative dias ends the range in the past; for example,
            // -1 ends it yesterday. The start is January 1 of the resulting end date's year.
            AV146Fecha = DateTimeUtil.DAdd( Gx_date, AV148dias);
            AV144INT_OT_FechaCierre = context.localUtil.YMDToD( DateTimeUtil.Year( AV146Fecha), 1, 1);
            /* Execute user subroutine: 'ESCRIBIR_CSV' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            /* Execute user subroutine: 'HEADER_ARCHIVO' */
            S151 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            /* Execute user subroutine: 'CLOSE_CSV' */
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV151ruta)) )
            {
               AV147copia = "E:\\Procesos\\IntegracionVELRANEX\\files\\POSTVENTACSV-" + StringUtil.Trim( AV143name) + ".csv";
            }
            else
            {
               AV147copia = StringUtil.Trim( AV151ruta) + "\\POSTVENTACSV-" + StringUtil.Trim( AV143name) + ".csv";
            }
            AV11TextFile.Copy(AV147copia);
         }
         cleanup();
      }

      /// <summary>
      /// Builds the file name from the range end date, deletes any file with that name, then
      /// creates the file and opens it for writing. AV143name stays set for the later copy in
      /// executePrivate.
      /// </summary>
      protected void S111( )
      {
         /* 'ESCRIBIR_CSV' Routine */
         returnInSub = false;
         AV142fc = AV146Fecha;
         // Formats the name as year-MM-DD. Month and day are left-padded to two digits, so month 4
         // and day 5 give "-04-05"; the year is only trimmed.
         AV143name = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV142fc)), 10, 0)) + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV142fc)), 10, 0)), 2, "0") + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV142fc)), 10, 0)), 2, "0");
         // In mode "A" the year ano is put in front once more. Because the end date is December 31
         // of ano, year Y gives the name "Y-Y-12-31".
         if ( StringUtil.StrCmp(AV152Op, "A") == 0 )
         {
            AV143name = StringUtil.Trim( StringUtil.Str( (decimal)(AV150ano), 4, 0)) + "-" + StringUtil.Trim( AV143name);
         }
         // The file is first written to a fixed local folder; executePrivate copies it to the
         // output folder afterwards.
         AV12Filename = "c:\\bmt\\POSTVENTACSV-" + StringUtil.Trim( AV143name) + ".csv";
         context.StatusMessage( AV12Filename);
         AV11TextFile.Source = StringUtil.Trim( AV12Filename);
         // Deleting first means a rerun for the same date starts from an empty new file instead of
         // keeping the earlier content.
         if ( AV11TextFile.Exists() )
         {
            AV11TextFile.Delete();
         }
         AV11TextFile.Create();
         // Windows-1252 stores the accented header titles, such as "País" and "Versión", as single
         // bytes.
         AV11TextFile.OpenWrite("Windows-1252");
      }

      /// <summary>
      /// Reads the cursor rows between AV144INT_OT_FechaCierre and AV146Fecha and writes one CSV
      /// line for each row that passes the group filter. The columns follow the same order as the
      /// header from S151.
      /// </summary>
      protected void S121( )
      {
         returnInSub = false;
         // The separator is set again here, so the data lines use ";" even if S151 has not run.
         AV145Sep = ";";
         /* Using cursor P009M2 */
         pr_default.execute(0, new Object[] {AV144INT_OT_FechaCierre, AV146Fecha});
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Each fetch fills element 0 of the P009M2 arrays. Copying into the A fields captures
            // the current row before readNext overwrites the buffers.
            A965INT_TotalBruto = P009M2_A965INT_TotalBruto[0];
            n965INT_TotalBruto = P009M2_n965INT_TotalBruto[0];
            A437INT_OT_FechaCierre = P009M2_A437INT_OT_FechaCierre[0];
            n437INT_OT_FechaCierre = P009M2_n437INT_OT_FechaCierre[0];
            A2VELRANEXGrupoID = P009M2_A2VELRANEXGrupoID[0];
            A444INT_OT_Tipo = P009M2_A444INT_OT_Tipo[0];
            n444INT_OT_Tipo = P009M2_n444INT_OT_Tipo[0];
            A1tbCountry = P009M2_A1tbCountry[0];
            A3VELRANEXCodigo = P009M2_A3VELRANEXCodigo[0];
            A544INT_TipoDocto = P009M2_A544INT_TipoDocto[0];
            A416INT_Numero = P009M2_A416INT_Numero[0];
            A960INT_VELRANEXNombre = P009M2_A960INT_VELRANEXNombre[0];
            n960INT_VELRANEXNombre = P009M2_n960INT_VELRANEXNombre[0];
            A968INT_Agente = P009M2_A968INT_Agente[0];
            A962INT_VELRANEXEmpresa = P009M2_A962INT_VELRANEXEmpresa[0];
            n962INT_VELRANEXEmpresa = P009M2_n962INT_VELRANEXEmpresa[0];
            A546INT_ClienteNORA = P009M2_A546INT_ClienteNORA[0];
            n546INT_ClienteNORA = P009M2_n546INT_ClienteNORA[0];
            A817INT_Tratamiento = P009M2_A817INT_Tratamiento[0];
            n817INT_Tratamiento = P009M2_n817INT_Tratamiento[0];
            A424INT_Comuna = P009M2_A424INT_Comuna[0];
            n424INT_Comuna = P009M2_n424INT_Comuna[0];
            A425INT_Ciudad = P009M2_A425INT_Ciudad[0];
            n425INT_Ciudad = P009M2_n425INT_Ciudad[0];
            A426INT_VIN = P009M2_A426INT_VIN[0];
            n426INT_VIN = P009M2_n426INT_VIN[0];
            A427INT_Patente = P009M2_A427INT_Patente[0];
            n427INT_Patente = P009M2_n427INT_Patente[0];
            A428INT_Kilometraje = P009M2_A428INT_Kilometraje[0];
            n428INT_Kilometraje = P009M2_n428INT_Kilometraje[0];
            A429INT_CodigoMarca = P009M2_A429INT_CodigoMarca[0];
            n429INT_CodigoMarca = P009M2_n429INT_CodigoMarca[0];
            A430INT_AnoAaK = P009M2_A430INT_AnoAaK[0];
            n430INT_AnoAaK = P009M2_n430INT_AnoAaK[0];
            A431INT_CodigoModelo = P009M2_A431INT_CodigoModelo[0];
            n431INT_CodigoModelo = P009M2_n431INT_CodigoModelo[0];
            A432INT_Version = P009M2_A432INT_Version[0];
            n432INT_Version = P009M2_n432INT_Version[0];
            A1208INT_TGT_Comision = P009M2_A1208INT_TGT_Comision[0];
            n1208INT_TGT_Comision = P009M2_n1208INT_TGT_Comision[0];
            A1201INT_TGT_Marca = P009M2_A1201INT_TGT_Marca[0];
            n1201INT_TGT_Marca = P009M2_n1201INT_TGT_Marca[0];
            A1202INT_TGT_Modelo = P009M2_A1202INT_TGT_Modelo[0];
            n1202INT_TGT_Modelo = P009M2_n1202INT_TGT_Modelo[0];
            A1209INT_TGT_ModeloDesc = P009M2_A1209INT_TGT_ModeloDesc[0];
            n1209INT_TGT_ModeloDesc = P009M2_n1209INT_TGT_ModeloDesc[0];
            A1210INT_TGT_Grupo = P009M2_A1210INT_TGT_Grupo[0];
            n1210INT_TGT_Grupo = P009M2_n1210INT_TGT_Grupo[0];
            A1211INT_TGT_ColorExt = P009M2_A1211INT_TGT_ColorExt[0];
            n1211INT_TGT_ColorExt = P009M2_n1211INT_TGT_ColorExt[0];
            A1203INT_TGT_AaK = P009M2_A1203INT_TGT_AaK[0];
            n1203INT_TGT_AaK = P009M2_n1203INT_TGT_AaK[0];
            A1207INT_TGT_VFABFAB = P009M2_A1207INT_TGT_VFABFAB[0];
            n1207INT_TGT_VFABFAB = P009M2_n1207INT_TGT_VFABFAB[0];
            A433INT_FechaCreacion = P009M2_A433INT_FechaCreacion[0];
            n433INT_FechaCreacion = P009M2_n433INT_FechaCreacion[0];
            A547INT_SIICodigo = P009M2_A547INT_SIICodigo[0];
            n547INT_SIICodigo = P009M2_n547INT_SIICodigo[0];
            A548INT_SIIFolio = P009M2_A548INT_SIIFolio[0];
            n548INT_SIIFolio = P009M2_n548INT_SIIFolio[0];
            A961INT_SIIFecha = P009M2_A961INT_SIIFecha[0];
            n961INT_SIIFecha = P009M2_n961INT_SIIFecha[0];
            A581INT_OT_TipoHomologado = P009M2_A581INT_OT_TipoHomologado[0];
            n581INT_OT_TipoHomologado = P009M2_n581INT_OT_TipoHomologado[0];
            A435INT_OT_NombreAsesor = P009M2_A435INT_OT_NombreAsesor[0];
            n435INT_OT_NombreAsesor = P009M2_n435INT_OT_NombreAsesor[0];
            A436INT_OT_NombreTecnico = P009M2_A436INT_OT_NombreTecnico[0];
            n436INT_OT_NombreTecnico = P009M2_n436INT_OT_NombreTecnico[0];
            A967INT_POSTCarAdvisor = P009M2_A967INT_POSTCarAdvisor[0];
            n967INT_POSTCarAdvisor = P009M2_n967INT_POSTCarAdvisor[0];
            A1197INT_SeccionBase = P009M2_A1197INT_SeccionBase[0];
            n1197INT_SeccionBase = P009M2_n1197INT_SeccionBase[0];
            A1198INT_TipoFacturacion = P009M2_A1198INT_TipoFacturacion[0];
            n1198INT_TipoFacturacion = P009M2_n1198INT_TipoFacturacion[0];
            A545INT_Rut = P009M2_A545INT_Rut[0];
            // AV149ok is reset for every row. Rows of group "CROSS" pass only when their OT type,
            // upper-cased, equals "ORDEN DE TALLER"; rows of any other group always pass.
            AV149ok = 0;
            if ( StringUtil.StrCmp(A2VELRANEXGrupoID, "CROSS") == 0 )
            {
               if ( StringUtil.StrCmp(StringUtil.Upper( A444INT_OT_Tipo), "ORDEN DE TALLER") == 0 )
               {
                  AV149ok = 1;
               }
            }
            else
            {
               AV149ok = 1;
            }
            if ( AV149ok == 1 )
            {
               // Each text field is trimmed and its semicolons are replaced by commas, so it
               // cannot split into extra columns. Numbers are formatted with no decimals at a
               // fixed width, and dates go through DToC with "/" as the separator. Every field,
               // including the last, is followed by the separator.
               AV15TextFileLine = "";
               AV15TextFileLine = AV15TextFileLine + StringUtil.Trim( StringUtil.StringReplace( A1tbCountry, ";", ",")) + AV145Sep;
               AV15TextFileLine = AV15TextFileLine + StringUtil.Trim( StringUtil.StringReplace( A2VELRANEXGrupoID, ";", ",")) + AV145Sep;
               // Str with 6 digits and 0 decimals, then trimmed, so a code of 42 is written as
               // "42" with no padding.
               AV15TextFileLine = AV15TextFileLine + StringUtil.Trim( StringUtil.Str( (decimal)(A3VELRANEXCodigo), 6, 0)) + AV145Sep;
               AV15TextFileLine = AV15TextFileLine + StringUtil.Trim( StringUtil.StringReplace( A544INT_TipoDocto, ";", ",")) + AV145Sep;
               AV15TextFileLine = AV15TextFileLine + StringUtil.Trim( StringUtil.StringReplace( A416INT_Numero, ";", ",")) + AV145Sep;
               AV15TextFileLine = AV15TextFileLine + StringUtil.Trim( StringUtil.StringReplace( A960INT_VELRANEXNombre, ";", ",")) + AV145Sep;
               AV15TextFileLine = AV15TextFileLine + StringUtil.Trim( StringUtil.Str( (decimal)(A968INT_Agente), 6, 0)) + AV145Sep;
               AV15TextFileLine = AV15TextFileLine + StringUtil.Trim( StringUtil.StringReplace( A962INT_VELRANEXEmpresa, ";", ",")) + AV145Sep;
               AV15TextFileLine = AV15TextFileLine + StringUtil.Trim( StringUtil.StringReplace( A546INT_ClienteNORA, ";", ",")) + AV145Sep;
               AV15TextFileLine = AV15TextFileLine + StringUtil.Trim( StringUtil.StringReplace( A817INT_Tratamiento, ";", ",")) + AV145Sep;
               AV15TextFileLine = AV15TextFileLine + StringUtil.Trim( StringUtil.StringReplace( A424INT_Comuna, ";", ",")) + AV145Sep;
               AV15TextFileLine = AV15TextFileLine + StringUtil.Trim( StringUtil.StringReplace( A425INT_Ciudad, ";", ",")) + AV145Sep;
               AV15TextFileLine = AV15TextFileLine + StringUtil.Trim( StringUtil.StringReplace( A426INT_VIN, ";", ",")) + AV145Sep;
               AV15TextFileLine = AV15TextFileLine + StringUtil.Trim( StringUtil.StringReplace( A427INT_Patente, ";", ",")) + AV145Sep;
               AV15TextFileLine = AV15TextFileLine + StringUtil.Trim( StringUtil.Str( (decimal)(A428INT_Kilometraje), 6, 0)) + AV145Sep;
               AV15TextFileLine = AV15TextFileLine + StringUtil.Trim( StringUtil.StringReplace( A429INT_CodigoMarca, ";", ",")) + AV145Sep;
               AV15TextFileLine = AV15TextFileLine + StringUtil.Trim( StringUtil.Str( (decimal)(A430INT_AnoAaK), 4, 0)) + AV145Sep;
               AV15TextFileLine = AV15TextFileLine + StringUtil.Trim( StringUtil.StringReplace( A431INT_CodigoModelo, ";", ",")) + AV145Sep;
               AV15TextFileLine = AV15TextFileLine + StringUtil.Trim( StringUtil.StringReplace( A432INT_Version, ";", ",")) + AV145Sep;
               // The TGT fields are trimmed but written without the semicolon replacement.
               AV15TextFileLine = AV15TextFileLine + StringUtil.Trim( A1208INT_TGT_Comision) + AV145Sep;
               AV15TextFileLine = AV15TextFileLine + StringUtil.Trim( A1201INT_TGT_Marca) + AV145Sep;
               AV15TextFileLine = AV15TextFileLine + StringUtil.Trim( A1202INT_TGT_Modelo) + AV145Sep;
               AV15TextFileLine = AV15TextFileLine + StringUtil.Trim( A1209INT_TGT_ModeloDesc) + AV145Sep;
               AV15TextFileLine = AV15TextFileLine + StringUtil.Trim( A1210INT_TGT_Grupo) + AV145Sep;
               AV15TextFileLine = AV15TextFileLine + StringUtil.Trim( A1211INT_TGT_ColorExt) + AV145Sep;
               // DToC format 2 with "/" is used for every date column, so all dates in a line
               // share one format.
               AV15TextFileLine = AV15TextFileLine + StringUtil.Trim( context.localUtil.DToC( A1203INT_TGT_AaK, 2, "/")) + AV145Sep;
               AV15TextFileLine = AV15TextFileLine + StringUtil.Trim( A1207INT_TGT_VFABFAB) + AV145Sep;
               AV15TextFileLine = AV15TextFileLine + StringUtil.Trim( context.localUtil.DToC( A433INT_FechaCreacion, 2, "/")) + AV145Sep;
               AV15TextFileLine = AV15TextFileLine + StringUtil.Trim( StringUtil.Str( (decimal)(A547INT_SIICodigo), 4, 0)) + AV145Sep;
               AV15TextFileLine = AV15TextFileLine + StringUtil.Trim( StringUtil.Str( (decimal)(A548INT_SIIFolio), 12, 0)) + AV145Sep;
               AV15TextFileLine = AV15TextFileLine + StringUtil.Trim( context.localUtil.DToC( A961INT_SIIFecha, 2, "/")) + AV145Sep;
               AV15TextFileLine = AV15TextFileLine + StringUtil.Trim( StringUtil.StringReplace( A444INT_OT_Tipo, ";", ",")) + AV145Sep;
               AV15TextFileLine = AV15TextFileLine + StringUtil.Trim( StringUtil.StringReplace( A581INT_OT_TipoHomologado, ";", ",")) + AV145Sep;
               AV15TextFileLine = AV15TextFileLine + StringUtil.Trim( StringUtil.StringReplace( A435INT_OT_NombreAsesor, ";", ",")) + AV145Sep;
               AV15TextFileLine = AV15TextFileLine + StringUtil.Trim( StringUtil.StringReplace( A436INT_OT_NombreTecnico, ";", ",")) + AV145Sep;
               AV15TextFileLine = AV15TextFileLine + StringUtil.Trim( context.localUtil.DToC( A437INT_OT_FechaCierre, 2, "/")) + AV145Sep;
               // The advisor flag is written with a width of one digit and no decimals.
               AV15TextFileLine = AV15TextFileLine + StringUtil.Trim( StringUtil.Str( (decimal)(A967INT_POSTCarAdvisor), 1, 0)) + AV145Sep;
               // SeccionBase and TipoFacturacion are appended without trimming or semicolon
               // replacement.
               AV15TextFileLine = AV15TextFileLine + A1197INT_SeccionBase + AV145Sep;
               AV15TextFileLine = AV15TextFileLine + A1198INT_TipoFacturacion + AV145Sep;
               // The 39 fields built above match the 39 header titles in S151 one to one. Adding
               // or moving a column needs the same change in the header.
               AV11TextFile.WriteLine(AV15TextFileLine);
            }
            // Moves the cursor to the next row; the status is checked again at the top of the
            // loop.
            pr_default.readNext(0);
         }
         // Closes cursor 0 once all rows have been read.
         pr_default.close(0);
      }

      /// <summary>
      /// Closes the output file, then checks its error state through S141, so an error from writing
      /// or closing is reported after the close.
      /// </summary>
      protected void S131( )
      {
         /* 'CLOSE_CSV' Routine */
         returnInSub = false;
         AV11TextFile.Close();
         /* Execute user subroutine: 'WRITE_ERROR' */
         S141 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// If the file handle reports a nonzero ErrCode, clears AV12Filename, takes the error
      /// description, closes the file again and shows the description as a status message. With
      /// ErrCode 0 it does nothing. In both cases executePrivate goes on to the copy step.
      /// </summary>
      protected void S141( )
      {
         /* 'WRITE_ERROR' Routine */
         returnInSub = false;
         if ( AV11TextFile.ErrCode != 0 )
         {
            AV12Filename = "";
            AV13ErrorMessage = AV11TextFile.ErrDescription;
            AV11TextFile.Close();
            context.StatusMessage( AV13ErrorMessage);
         }
      }

      /// <summary>
      /// Writes the header row with the same ";" separator, including a trailing one, as the data
      /// lines. It must run after S111 opens the file and before S121, so the titles come first.
      /// </summary>
      protected void S151( )
      {
         /* 'HEADER_ARCHIVO' Routine */
         returnInSub = false;
         AV145Sep = ";";
         AV15TextFileLine = "";
         AV15TextFileLine = AV15TextFileLine + "País" + AV145Sep;
         AV15TextFileLine = AV15TextFileLine + "Sistema" + AV145Sep;
         AV15TextFileLine = AV15TextFileLine + "VELRANEX" + AV145Sep;
         AV15TextFileLine = AV15TextFileLine + "Docto" + AV145Sep;
         AV15TextFileLine = AV15TextFileLine + "Numero" + AV145Sep;
         AV15TextFileLine = AV15TextFileLine + "VELRANEX Nombre" + AV145Sep;
         AV15TextFileLine = AV15TextFileLine + "Agente" + AV145Sep;
         AV15TextFileLine = AV15TextFileLine + "VELRANEX Empresa" + AV145Sep;
         AV15TextFileLine = AV15TextFileLine + "NORA" + AV145Sep;
         AV15TextFileLine = AV15TextFileLine + "Tratamiento" + AV145Sep;
         AV15TextFileLine = AV15TextFileLine + "Comuna" + AV145Sep;
         AV15TextFileLine = AV15TextFileLine + "Ciudad" + AV145Sep;
         AV15TextFileLine = AV15TextFileLine + "VIN" + AV145Sep;
         AV15TextFileLine = AV15TextFileLine + "Patente" + AV145Sep;
         AV15TextFileLine = AV15TextFileLine + "Kilometraje" + AV145Sep;
         AV15TextFileLine = AV15TextFileLine + "Código Marca" + AV145Sep;
         AV15TextFileLine = AV15TextFileLine + "Fecha AaK" + AV145Sep;
         AV15TextFileLine = AV15TextFileLine + "Código Modelo" + AV145Sep;
         AV15TextFileLine = AV15TextFileLine + "Versión" + AV145Sep;
         AV15TextFileLine = AV15TextFileLine + "TGT_Comisión" + AV145Sep;
         AV15TextFileLine = AV15TextFileLine + "TGT_Marca" + AV145Sep;
         AV15TextFileLine = AV15TextFileLine + "TGT_Modelo" + AV145Sep;
         AV15TextFileLine = AV15TextFileLine + "TGT_Texto Modelo" + AV145Sep;
         AV15TextFileLine = AV15TextFileLine + "TGT_Grupo Modelo" + AV145Sep;
         AV15TextFileLine = AV15TextFileLine + "TGT_Color Ext" + AV145Sep;
         AV15TextFileLine = AV15TextFileLine + "TGT_AaK" + AV145Sep;
         AV15TextFileLine = AV15TextFileLine + "TGT_SubMarca" + AV145Sep;
         AV15TextFileLine = AV15TextFileLine + "Fecha Creacion" + AV145Sep;
         AV15TextFileLine = AV15TextFileLine + "SII Codigo" + AV145Sep;
         AV15TextFileLine = AV15TextFileLine + "SII Folio" + AV145Sep;
         AV15TextFileLine = AV15TextFileLine + "SII Fecha" + AV145Sep;
         AV15TextFileLine = AV15TextFileLine + "OT Tipo" + AV145Sep;
         AV15TextFileLine = AV15TextFileLine + "Tipo homologado" + AV145Sep;
         AV15TextFileLine = AV15TextFileLine + "Nombre asesor" + AV145Sep;
         AV15TextFileLine = AV15TextFileLine + "Nombre técnico" + AV145Sep;
         AV15TextFileLine = AV15TextFileLine + "Fecha Cierre" + AV145Sep;
         AV15TextFileLine = AV15TextFileLine + "Advisor" + AV145Sep;
         AV15TextFileLine = AV15TextFileLine + "Seccion base" + AV145Sep;
         AV15TextFileLine = AV15TextFileLine + "Tipo facturacion" + AV145Sep;
         AV11TextFile.WriteLine(AV15TextFileLine);
      }

      /// <summary>
      /// Runs at the end of every path through executePrivate. It closes cursors, closes the
      /// connections only when this instance owns its context, then calls ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         // IsMain is true only for an instance built with the parameterless constructor, which
         // created its own context.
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
      /// Resets every working field and creates the GxFile rooted at the context's physical path.
      /// It also allocates the one-element row buffers, wires them into the cursor provider and
      /// records today's date in Gx_date.
      /// </summary>
      public override void initialize( )
      {
         AV146Fecha = DateTime.MinValue;
         AV144INT_OT_FechaCierre = DateTime.MinValue;
         AV147copia = "";
         AV143name = "";
         // The file handle is shared by S111, S151, S121, S131, S141 and the copy in
         // executePrivate, and all of them expect it to have been created here first.
         AV11TextFile = new GxFile(context.GetPhysicalPath());
         Gx_date = DateTime.MinValue;
         AV142fc = DateTime.MinValue;
         AV12Filename = "";
         AV145Sep = "";
         scmdbuf = "";
         P009M2_A965INT_TotalBruto = new decimal[1] ;
         P009M2_n965INT_TotalBruto = new bool[] {false} ;
         P009M2_A437INT_OT_FechaCierre = new DateTime[] {DateTime.MinValue} ;
         P009M2_n437INT_OT_FechaCierre = new bool[] {false} ;
         P009M2_A2VELRANEXGrupoID = new string[] {""} ;
         P009M2_A444INT_OT_Tipo = new string[] {""} ;
         P009M2_n444INT_OT_Tipo = new bool[] {false} ;
         P009M2_A1tbCountry = new string[] {""} ;
         P009M2_A3VELRANEXCodigo = new int[1] ;
         P009M2_A544INT_TipoDocto = new string[] {""} ;
         P009M2_A416INT_Numero = new string[] {""} ;
         P009M2_A960INT_VELRANEXNombre = new string[] {""} ;
         P009M2_n960INT_VELRANEXNombre = new bool[] {false} ;
         P009M2_A968INT_Agente = new int[1] ;
         P009M2_A962INT_VELRANEXEmpresa = new string[] {""} ;
         P009M2_n962INT_VELRANEXEmpresa = new bool[] {false} ;
         P009M2_A546INT_ClienteNORA = new string[] {""} ;
         P009M2_n546INT_ClienteNORA = new bool[] {false} ;
         P009M2_A817INT_Tratamiento = new string[] {""} ;
         P009M2_n817INT_Tratamiento = new bool[] {false} ;
         P009M2_A424INT_Comuna = new string[] {""} ;
         P009M2_n424INT_Comuna = new bool[] {false} ;
         P009M2_A425INT_Ciudad = new string[] {""} ;
         P009M2_n425INT_Ciudad = new bool[] {false} ;
         P009M2_A426INT_VIN = new string[] {""} ;
         P009M2_n426INT_VIN = new bool[] {false} ;
         P009M2_A427INT_Patente = new string[] {""} ;
         P009M2_n427INT_Patente = new bool[] {false} ;
         P009M2_A428INT_Kilometraje = new int[1] ;
         P009M2_n428INT_Kilometraje = new bool[] {false} ;
         P009M2_A429INT_CodigoMarca = new string[] {""} ;
         P009M2_n429INT_CodigoMarca = new bool[] {false} ;
         P009M2_A430INT_AnoAaK = new short[1] ;
         P009M2_n430INT_AnoAaK = new bool[] {false} ;
         P009M2_A431INT_CodigoModelo = new string[] {""} ;
         P009M2_n431INT_CodigoModelo = new bool[] {false} ;
         P009M2_A432INT_Version = new string[] {""} ;
         P009M2_n432INT_Version = new bool[] {false} ;
         P009M2_A1208INT_TGT_Comision = new string[] {""} ;
         P009M2_n1208INT_TGT_Comision = new bool[] {false} ;
         P009M2_A1201INT_TGT_Marca = new string[] {""} ;
         P009M2_n1201INT_TGT_Marca = new bool[] {false} ;
         P009M2_A1202INT_TGT_Modelo = new string[] {""} ;
         P009M2_n1202INT_TGT_Modelo = new bool[] {false} ;
         P009M2_A1209INT_TGT_ModeloDesc = new string[] {""} ;
         P009M2_n1209INT_TGT_ModeloDesc = new bool[] {false} ;
         P009M2_A1210INT_TGT_Grupo = new string[] {""} ;
         P009M2_n1210INT_TGT_Grupo = new bool[] {false} ;
         P009M2_A1211INT_TGT_ColorExt = new string[] {""} ;
         P009M2_n1211INT_TGT_ColorExt = new bool[] {false} ;
         P009M2_A1203INT_TGT_AaK = new DateTime[] {DateTime.MinValue} ;
         P009M2_n1203INT_TGT_AaK = new bool[] {false} ;
         P009M2_A1207INT_TGT_VFABFAB = new string[] {""} ;
         P009M2_n1207INT_TGT_VFABFAB = new bool[] {false} ;
         P009M2_A433INT_FechaCreacion = new DateTime[] {DateTime.MinValue} ;
         P009M2_n433INT_FechaCreacion = new bool[] {false} ;
         P009M2_A547INT_SIICodigo = new short[1] ;
         P009M2_n547INT_SIICodigo = new bool[] {false} ;
         P009M2_A548INT_SIIFolio = new long[1] ;
         P009M2_n548INT_SIIFolio = new bool[] {false} ;
         P009M2_A961INT_SIIFecha = new DateTime[] {DateTime.MinValue} ;
         P009M2_n961INT_SIIFecha = new bool[] {false} ;
         P009M2_A581INT_OT_TipoHomologado = new string[] {""} ;
         P009M2_n581INT_OT_TipoHomologado = new bool[] {false} ;
         P009M2_A435INT_OT_NombreAsesor = new string[] {""} ;
         P009M2_n435INT_OT_NombreAsesor = new bool[] {false} ;
         P009M2_A436INT_OT_NombreTecnico = new string[] {""} ;
         P009M2_n436INT_OT_NombreTecnico = new bool[] {false} ;
         P009M2_A967INT_POSTCarAdvisor = new short[1] ;
         P009M2_n967INT_POSTCarAdvisor = new bool[] {false} ;
         P009M2_A1197INT_SeccionBase = new string[] {""} ;
         P009M2_n1197INT_SeccionBase = new bool[] {false} ;
         P009M2_A1198INT_TipoFacturacion = new string[] {""} ;
         P009M2_n1198INT_TipoFacturacion = new bool[] {false} ;
         P009M2_A545INT_Rut = new string[] {""} ;
         A437INT_OT_FechaCierre = DateTime.MinValue;
         A2VELRANEXGrupoID = "";
         A444INT_OT_Tipo = "";
         A1tbCountry = "";
         A544INT_TipoDocto = "";
         A416INT_Numero = "";
         A960INT_VELRANEXNombre = "";
         A962INT_VELRANEXEmpresa = "";
         A546INT_ClienteNORA = "";
         A817INT_Tratamiento = "";
         A424INT_Comuna = "";
         A425INT_Ciudad = "";
         A426INT_VIN = "";
         A427INT_Patente = "";
         A429INT_CodigoMarca = "";
         A431INT_CodigoModelo = "";
         A432INT_Version = "";
         A1208INT_TGT_Comision = "";
         A1201INT_TGT_Marca = "";
         A1202INT_TGT_Modelo = "";
         A1209INT_TGT_ModeloDesc = "";
         A1210INT_TGT_Grupo = "";
         A1211INT_TGT_ColorExt = "";
         A1203INT_TGT_AaK = DateTime.MinValue;
         A1207INT_TGT_VFABFAB = "";
         A433INT_FechaCreacion = DateTime.MinValue;
         A961INT_SIIFecha = DateTime.MinValue;
         A581INT_OT_TipoHomologado = "";
         A435INT_OT_NombreAsesor = "";
         A436INT_OT_NombreTecnico = "";
         A1197INT_SeccionBase = "";
         A1198INT_TipoFacturacion = "";
         A545INT_Rut = "";
         AV15TextFileLine = "";
         AV13ErrorMessage = "";
         // The provider receives the buffer arrays in this order, and S121 reads each array by
         // name after every fetch. The order pairs each array with a cursor column, so reordering
         // the list would put values into the wrong fields.
         pr_default = new DataStoreProvider(context, new agarnerencsv__default(),
            new Object[][] {
                new Object[] {
               P009M2_A965INT_TotalBruto, P009M2_n965INT_TotalBruto, P009M2_A437INT_OT_FechaCierre, P009M2_n437INT_OT_FechaCierre, P009M2_A2VELRANEXGrupoID, P009M2_A444INT_OT_Tipo, P009M2_n444INT_OT_Tipo, P009M2_A1tbCountry, P009M2_A3VELRANEXCodigo, P009M2_A544INT_TipoDocto,
               P009M2_A416INT_Numero, P009M2_A960INT_VELRANEXNombre, P009M2_n960INT_VELRANEXNombre, P009M2_A968INT_Agente, P009M2_A962INT_VELRANEXEmpresa, P009M2_n962INT_VELRANEXEmpresa, P009M2_A546INT_ClienteNORA, P009M2_n546INT_ClienteNORA, P009M2_A817INT_Tratamiento, P009M2_n817INT_Tratamiento,
               P009M2_A424INT_Comuna, P009M2_n424INT_Comuna, P009M2_A425INT_Ciudad, P009M2_n425INT_Ciudad, P009M2_A426INT_VIN, P009M2_n426INT_VIN, P009M2_A427INT_Patente, P009M2_n427INT_Patente, P009M2_A428INT_Kilometraje, P009M2_n428INT_Kilometraje,
               P009M2_A429INT_CodigoMarca, P009M2_n429INT_CodigoMarca, P009M2_A430INT_AnoAaK, P009M2_n430INT_AnoAaK, P009M2_A431INT_CodigoModelo, P009M2_n431INT_CodigoModelo, P009M2_A432INT_Version, P009M2_n432INT_Version, P009M2_A1208INT_TGT_Comision, P009M2_n1208INT_TGT_Comision,
               P009M2_A1201INT_TGT_Marca, P009M2_n1201INT_TGT_Marca, P009M2_A1202INT_TGT_Modelo, P009M2_n1202INT_TGT_Modelo, P009M2_A1209INT_TGT_ModeloDesc, P009M2_n1209INT_TGT_ModeloDesc, P009M2_A1210INT_TGT_Grupo, P009M2_n1210INT_TGT_Grupo, P009M2_A1211INT_TGT_ColorExt, P009M2_n1211INT_TGT_ColorExt,
               P009M2_A1203INT_TGT_AaK, P009M2_n1203INT_TGT_AaK, P009M2_A1207INT_TGT_VFABFAB, P009M2_n1207INT_TGT_VFABFAB, P009M2_A433INT_FechaCreacion, P009M2_n433INT_FechaCreacion, P009M2_A547INT_SIICodigo, P009M2_n547INT_SIICodigo, P009M2_A548INT_SIIFolio, P009M2_n548INT_SIIFolio,
               P009M2_A961INT_SIIFecha, P009M2_n961INT_SIIFecha, P009M2_A581INT_OT_TipoHomologado, P009M2_n581INT_OT_TipoHomologado, P009M2_A435INT_OT_NombreAsesor, P009M2_n435INT_OT_NombreAsesor, P009M2_A436INT_OT_NombreTecnico, P009M2_n436INT_OT_NombreTecnico, P009M2_A967INT_POSTCarAdvisor, P009M2_n967INT_POSTCarAdvisor,
               P009M2_A1197INT_SeccionBase, P009M2_n1197INT_SeccionBase, P009M2_A1198INT_TipoFacturacion, P009M2_n1198INT_TipoFacturacion, P009M2_A545INT_Rut
               }
            }
         );
         // Gx_date is the base date for the "M" and "N" ranges.
         Gx_date = DateTimeUtil.Today( context);
         Gx_date = DateTimeUtil.Today( context);
         // Clears the context's error code before the run starts.
         context.Gx_err = 0;
      }

      /// <summary>
      /// dias is the day offset added to today in mode "N"; ano is the year used by mode "A".
      /// </summary>
      private short AV148dias ;
      private short AV150ano ;
      private short A430INT_AnoAaK ;
      private short A547INT_SIICodigo ;
      private short A967INT_POSTCarAdvisor ;
      /// <summary>
      /// Per-row filter flag set in S121: 1 writes the line, 0 skips it.
      /// </summary>
      private short AV149ok ;
      private int A3VELRANEXCodigo ;
      private int A968INT_Agente ;
      private int A428INT_Kilometraje ;
      private long A548INT_SIIFolio ;
      private decimal A965INT_TotalBruto ;
      /// <summary>
      /// Op selects the range mode ("A", "M" or "N"); ruta is the output folder, and a blank value
      /// selects the default folder.
      /// </summary>
      private string AV152Op ;
      private string AV151ruta ;
      /// <summary>
      /// copia is the destination of the final copy, name is the date stamp used in both the local
      /// and the copied file names, and Sep is the column separator.
      /// </summary>
      private string AV147copia ;
      private string AV143name ;
      private string AV145Sep ;
      private string scmdbuf ;
      private string A2VELRANEXGrupoID ;
      private string A1tbCountry ;
      private string A544INT_TipoDocto ;
      private string A416INT_Numero ;
      private string A546INT_ClienteNORA ;
      private string A817INT_Tratamiento ;
      private string A424INT_Comuna ;
      private string A1208INT_TGT_Comision ;
      private string A1210INT_TGT_Grupo ;
      private string A1211INT_TGT_ColorExt ;
      private string A1207INT_TGT_VFABFAB ;
      private string A545INT_Rut ;
      /// <summary>
      /// Fecha is the range end and INT_OT_FechaCierre the range start passed to the cursor; fc is
      /// the end date used to build the file name.
      /// </summary>
      private DateTime AV146Fecha ;
      private DateTime AV144INT_OT_FechaCierre ;
      private DateTime Gx_date ;
      private DateTime AV142fc ;
      private DateTime A437INT_OT_FechaCierre ;
      private DateTime A1203INT_TGT_AaK ;
      private DateTime A433INT_FechaCreacion ;
      private DateTime A961INT_SIIFecha ;
      /// <summary>
      /// Set to false at the start of each subroutine and checked after each call in
      /// executePrivate.
      /// </summary>
      private bool returnInSub ;
      private bool n965INT_TotalBruto ;
      private bool n437INT_OT_FechaCierre ;
      private bool n444INT_OT_Tipo ;
      private bool n960INT_VELRANEXNombre ;
      private bool n962INT_VELRANEXEmpresa ;
      private bool n546INT_ClienteNORA ;
      private bool n817INT_Tratamiento ;
      private bool n424INT_Comuna ;
      private bool n425INT_Ciudad ;
      private bool n426INT_VIN ;
      private bool n427INT_Patente ;
      private bool n428INT_Kilometraje ;
      private bool n429INT_CodigoMarca ;
      private bool n430INT_AnoAaK ;
      private bool n431INT_CodigoModelo ;
      private bool n432INT_Version ;
      private bool n1208INT_TGT_Comision ;
      private bool n1201INT_TGT_Marca ;
      private bool n1202INT_TGT_Modelo ;
      private bool n1209INT_TGT_ModeloDesc ;
      private bool n1210INT_TGT_Grupo ;
      private bool n1211INT_TGT_ColorExt ;
      private bool n1203INT_TGT_AaK ;
      private bool n1207INT_TGT_VFABFAB ;
      private bool n433INT_FechaCreacion ;
      private bool n547INT_SIICodigo ;
      private bool n548INT_SIIFolio ;
      private bool n961INT_SIIFecha ;
      private bool n581INT_OT_TipoHomologado ;
      private bool n435INT_OT_NombreAsesor ;
      private bool n436INT_OT_NombreTecnico ;
      private bool n967INT_POSTCarAdvisor ;
      private bool n1197INT_SeccionBase ;
      private bool n1198INT_TipoFacturacion ;
      /// <summary>
      /// Holds the line being built; it is reset at the start of every header and data line.
      /// </summary>
      private string AV15TextFileLine ;
      private string AV12Filename ;
      private string A444INT_OT_Tipo ;
      private string A960INT_VELRANEXNombre ;
      private string A962INT_VELRANEXEmpresa ;
      private string A425INT_Ciudad ;
      private string A426INT_VIN ;
      private string A427INT_Patente ;
      private string A429INT_CodigoMarca ;
      private string A431INT_CodigoModelo ;
      private string A432INT_Version ;
      private string A1201INT_TGT_Marca ;
      private string A1202INT_TGT_Modelo ;
      private string A1209INT_TGT_ModeloDesc ;
      private string A581INT_OT_TipoHomologado ;
      private string A435INT_OT_NombreAsesor ;
      private string A436INT_OT_NombreTecnico ;
      private string A1197INT_SeccionBase ;
      private string A1198INT_TipoFacturacion ;
      private string AV13ErrorMessage ;
      private GeneXus.Data.IGxDataStore dsSytaVia ;
      private GeneXus.Data.IGxDataStore dsAzure ;
      private GeneXus.Data.IGxDataStore dsActa ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private string aP0_Op ;
      private short aP1_dias ;
      private short aP2_ano ;
      private string aP3_ruta ;
      /// <summary>
      /// Cursor provider built in initialize; S121 opens, reads and closes cursor 0 through it.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Row buffers with one element each, refilled on every fetch. The arrays with an "n" prefix
      /// hold the matching null indicators.
      /// </summary>
      private decimal[] P009M2_A965INT_TotalBruto ;
      private bool[] P009M2_n965INT_TotalBruto ;
      private DateTime[] P009M2_A437INT_OT_FechaCierre ;
      private bool[] P009M2_n437INT_OT_FechaCierre ;
      private string[] P009M2_A2VELRANEXGrupoID ;
      private string[] P009M2_A444INT_OT_Tipo ;
      private bool[] P009M2_n444INT_OT_Tipo ;
      private string[] P009M2_A1tbCountry ;
      private int[] P009M2_A3VELRANEXCodigo ;
      private string[] P009M2_A544INT_TipoDocto ;
      private string[] P009M2_A416INT_Numero ;
      private string[] P009M2_A960INT_VELRANEXNombre ;
      private bool[] P009M2_n960INT_VELRANEXNombre ;
      private int[] P009M2_A968INT_Agente ;
      private string[] P009M2_A962INT_VELRANEXEmpresa ;
      private bool[] P009M2_n962INT_VELRANEXEmpresa ;
      private string[] P009M2_A546INT_ClienteNORA ;
      private bool[] P009M2_n546INT_ClienteNORA ;
      private string[] P009M2_A817INT_Tratamiento ;
      private bool[] P009M2_n817INT_Tratamiento ;
      private string[] P009M2_A424INT_Comuna ;
      private bool[] P009M2_n424INT_Comuna ;
      private string[] P009M2_A425INT_Ciudad ;
      private bool[] P009M2_n425INT_Ciudad ;
      private string[] P009M2_A426INT_VIN ;
      private bool[] P009M2_n426INT_VIN ;
      private string[] P009M2_A427INT_Patente ;
      private bool[] P009M2_n427INT_Patente ;
      private int[] P009M2_A428INT_Kilometraje ;
      private bool[] P009M2_n428INT_Kilometraje ;
      private string[] P009M2_A429INT_CodigoMarca ;
      private bool[] P009M2_n429INT_CodigoMarca ;
      private short[] P009M2_A430INT_AnoAaK ;
      private bool[] P009M2_n430INT_AnoAaK ;
      private string[] P009M2_A431INT_CodigoModelo ;
      private bool[] P009M2_n431INT_CodigoModelo ;
      private string[] P009M2_A432INT_Version ;
      private bool[] P009M2_n432INT_Version ;
      private string[] P009M2_A1208INT_TGT_Comision ;
      private bool[] P009M2_n1208INT_TGT_Comision ;
      private string[] P009M2_A1201INT_TGT_Marca ;
      private bool[] P009M2_n1201INT_TGT_Marca ;
      private string[] P009M2_A1202INT_TGT_Modelo ;
      private bool[] P009M2_n1202INT_TGT_Modelo ;
      private string[] P009M2_A1209INT_TGT_ModeloDesc ;
      private bool[] P009M2_n1209INT_TGT_ModeloDesc ;
      private string[] P009M2_A1210INT_TGT_Grupo ;
      private bool[] P009M2_n1210INT_TGT_Grupo ;
      private string[] P009M2_A1211INT_TGT_ColorExt ;
      private bool[] P009M2_n1211INT_TGT_ColorExt ;
      private DateTime[] P009M2_A1203INT_TGT_AaK ;
      private bool[] P009M2_n1203INT_TGT_AaK ;
      private string[] P009M2_A1207INT_TGT_VFABFAB ;
      private bool[] P009M2_n1207INT_TGT_VFABFAB ;
      private DateTime[] P009M2_A433INT_FechaCreacion ;
      private bool[] P009M2_n433INT_FechaCreacion ;
      private short[] P009M2_A547INT_SIICodigo ;
      private bool[] P009M2_n547INT_SIICodigo ;
      private long[] P009M2_A548INT_SIIFolio ;
      private bool[] P009M2_n548INT_SIIFolio ;
      private DateTime[] P009M2_A961INT_SIIFecha ;
      private bool[] P009M2_n961INT_SIIFecha ;
      private string[] P009M2_A581INT_OT_TipoHomologado ;
      private bool[] P009M2_n581INT_OT_TipoHomologado ;
      private string[] P009M2_A435INT_OT_NombreAsesor ;
      private bool[] P009M2_n435INT_OT_NombreAsesor ;
      private string[] P009M2_A436INT_OT_NombreTecnico ;
      private bool[] P009M2_n436INT_OT_NombreTecnico ;
      private short[] P009M2_A967INT_POSTCarAdvisor ;
      private bool[] P009M2_n967INT_POSTCarAdvisor ;
      private string[] P009M2_A1197INT_SeccionBase ;
      private bool[] P009M2_n1197INT_SeccionBase ;
      private string[] P009M2_A1198INT_TipoFacturacion ;
      private bool[] P009M2_n1198INT_TipoFacturacion ;
      private string[] P009M2_A545INT_Rut ;
      /// <summary>
      /// Handle for the output CSV, opened in S111 and closed in S131.
      /// </summary>
      private GxFile AV11TextFile ;
   }

}
