/*
 * Builds a semicolon-separated export file of work-order and customer rows for a date range that
 * depends on a mode of "A", "M" or "N". execute stores the caller's arguments in fields, and
 * initialize builds the file object, the one-row cursor buffers and today's date. executePrivate
 * turns the mode into a start and an end date, then runs S111 (open a fresh local file), S151
 * (header), S121 (rows from the cursor) and S131 (close and check errors) in that order. It then
 * copies the finished file to the destination folder, and cleanup releases resources.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
    public class aecaradvisorcsv : GeneXus.Procedure.GXProcedure
    {
        /// <summary>
        /// Day offset for mode "N", added to today's date; a negative value reaches back into the
        /// past.
        /// </summary>
        short AV10dias;
        /// <summary>
        /// Year for mode "A", which covers 1 January to 31 December of that year and also prefixes
        /// the file name.
        /// </summary>
        short AV8ano;
        /// <summary>
        /// A-prefixed fields hold the current cursor row. S121 copies them from element 0 of the
        /// matching P00C62 buffer on each pass of the loop.
        /// </summary>
        short A967INT_POSTCarAdvisor;
        short A430INT_AnoAaK;
        short A547INT_SIICodigo;
        /// <summary>
        /// Set to 1 by S121 when the current row passes the group and order-type filter; only then
        /// is a line written.
        /// </summary>
        short AV18ok;
        int A3VELRANEXCodigo;
        int A968INT_Agente;
        int A428INT_Kilometraje;
        long A548INT_SIIFolio;
        /// <summary>
        /// Mode selector: "A", "M" or "N". Any other value skips every branch in executePrivate, so
        /// it only calls cleanup and writes no file.
        /// </summary>
        string AV23Op;
        /// <summary>
        /// Destination folder for the final copy. If it is empty or only spaces, the copy goes to a
        /// fixed default folder.
        /// </summary>
        string AV22ruta;
        /// <summary>
        /// Full destination path of the copy, built after S131 has closed the local file.
        /// </summary>
        string AV9copia;
        /// <summary>
        /// Date stamp in file names, built by S111 as year-month-day with the month and day
        /// zero-padded. Both the local file and the copy use it, so their names always match.
        /// </summary>
        string AV16name;
        /// <summary>
        /// Field separator. It is set to ";" in both S151 and S121, so header and rows always split
        /// the same way.
        /// </summary>
        string AV19Sep;
        string scmdbuf;
        string A2VELRANEXGrupoID;
        string A1tbCountry;
        string A544INT_TipoDocto;
        string A416INT_Numero;
        string A545INT_Rut;
        string A546INT_ClienteNORA;
        string A577INT_Giro;
        string A421INT_TelefonoFijo;
        string A422INT_TelefonoCelular;
        string A817INT_Tratamiento;
        string A424INT_Comuna;
        string A1207INT_TGT_VFABFAB;
        string A1208INT_TGT_Comision;
        string A1210INT_TGT_Grupo;
        string A1211INT_TGT_ColorExt;
        string A994INT_UploadHora;
        /// <summary>
        /// End of the export range, passed as the second cursor parameter and used by S111 for the
        /// file name.
        /// </summary>
        DateTime AV13Fecha;
        /// <summary>
        /// Start of the export range. Every mode sets it to 1 January of the end date's year, so a
        /// range never spans two calendar years.
        /// </summary>
        DateTime AV15INT_OT_FechaCierre;
        /// <summary>
        /// Today's date, set in initialize from the context. Modes "M" and "N" compute their dates
        /// from it.
        /// </summary>
        DateTime Gx_date;
        /// <summary>
        /// Working copy of AV13Fecha that S111 uses to take the year, month and day for the name.
        /// </summary>
        DateTime AV12fc;
        DateTime A437INT_OT_FechaCierre;
        DateTime A1203INT_TGT_AaK;
        DateTime A433INT_FechaCreacion;
        DateTime A961INT_SIIFecha;
        DateTime A993INT_UploadFecha;
        /// <summary>
        /// Early-exit flag. Each subroutine clears it on entry, and executePrivate checks it after
        /// every call and stops through cleanup when it is set.
        /// </summary>
        bool returnInSub;
        /// <summary>
        /// n-prefixed flags carry the null indicator for the A field of the same number. S121 loads
        /// them, but the line it writes uses only the values.
        /// </summary>
        bool n967INT_POSTCarAdvisor;
        bool n437INT_OT_FechaCierre;
        bool n444INT_OT_Tipo;
        bool n960INT_VELRANEXNombre;
        bool n962INT_VELRANEXEmpresa;
        bool n417INT_Nombres;
        bool n546INT_ClienteNORA;
        bool n418INT_Apellidos;
        bool n419INT_NombreEmpresa;
        bool n577INT_Giro;
        bool n420INT_Correo;
        bool n421INT_TelefonoFijo;
        bool n422INT_TelefonoCelular;
        bool n423INT_DireccionCompleta;
        bool n817INT_Tratamiento;
        bool n424INT_Comuna;
        bool n425INT_Ciudad;
        bool n426INT_VIN;
        bool n1201INT_TGT_Marca;
        bool n1202INT_TGT_Modelo;
        bool n1203INT_TGT_AaK;
        bool n1204INT_TGT_Version;
        bool n1205INT_TGT_Color;
        bool n1206INT_TGT_Motor;
        bool n1207INT_TGT_VFABFAB;
        bool n1208INT_TGT_Comision;
        bool n1209INT_TGT_ModeloDesc;
        bool n1210INT_TGT_Grupo;
        bool n1211INT_TGT_ColorExt;
        bool n427INT_Patente;
        bool n428INT_Kilometraje;
        bool n429INT_CodigoMarca;
        bool n430INT_AnoAaK;
        bool n431INT_CodigoModelo;
        bool n432INT_Version;
        bool n433INT_FechaCreacion;
        bool n547INT_SIICodigo;
        bool n548INT_SIIFolio;
        bool n961INT_SIIFecha;
        bool n581INT_OT_TipoHomologado;
        bool n435INT_OT_NombreAsesor;
        bool n436INT_OT_NombreTecnico;
        bool n993INT_UploadFecha;
        bool n994INT_UploadHora;
        bool n1197INT_SeccionBase;
        bool n1198INT_TipoFacturacion;
        /// <summary>
        /// Line being assembled. S151 reuses it for the header and S121 for each data row.
        /// </summary>
        string AV21TextFileLine;
        /// <summary>
        /// Working path on the local disk where the file is written before being copied. S141
        /// clears it if the file reports an error.
        /// </summary>
        string AV14Filename;
        string A444INT_OT_Tipo;
        string A960INT_VELRANEXNombre;
        string A962INT_VELRANEXEmpresa;
        string A417INT_Nombres;
        string A418INT_Apellidos;
        string A419INT_NombreEmpresa;
        string A420INT_Correo;
        string A423INT_DireccionCompleta;
        string A425INT_Ciudad;
        string A426INT_VIN;
        string A1201INT_TGT_Marca;
        string A1202INT_TGT_Modelo;
        string A1204INT_TGT_Version;
        string A1205INT_TGT_Color;
        string A1206INT_TGT_Motor;
        string A1209INT_TGT_ModeloDesc;
        string A427INT_Patente;
        string A429INT_CodigoMarca;
        string A431INT_CodigoModelo;
        string A432INT_Version;
        string A581INT_OT_TipoHomologado;
        string A435INT_OT_NombreAsesor;
        string A436INT_OT_NombreTecnico;
        string A1197INT_SeccionBase;
        string A1198INT_TipoFacturacion;
        /// <summary>
        /// Platform newline string. S121 replaces it with a space inside the address field so that
        /// an address cannot split a row.
        /// </summary>
        string AV17NewLine;
        /// <summary>
        /// Error text read from the file object when S141 finds a non-zero error code.
        /// </summary>
        string AV11ErrorMessage;
        /// <summary>
        /// Named data stores looked up from the context in both constructors. The queries in this
        /// class run through pr_default.
        /// </summary>
        GeneXus.Data.IGxDataStore dsSytaVia;
        GeneXus.Data.IGxDataStore dsAzure;
        GeneXus.Data.IGxDataStore dsActa;
        GeneXus.Data.IGxDataStore dsGAM;
        GeneXus.Data.IGxDataStore dsDefault;
        /// <summary>
        /// Argument fields of the same names as execute's parameters. executeUdp passes aP3_ruta
        /// from here as the fourth argument.
        /// </summary>
        string aP0_Op;
        short aP1_dias;
        short aP2_ano;
        string aP3_ruta;
        /// <summary>
        /// Data provider for cursor 0. initialize builds it, S121 opens, reads and closes it.
        /// </summary>
        IDataStoreProvider pr_default;
        /// <summary>
        /// One-element buffers, one per cursor column plus null flags. The provider refills element
        /// 0 on every fetch because initialize registers these arrays with it in a fixed positional
        /// order. A column added to the cursor needs its buffer inserted at the same position in
        /// that list.
        /// </summary>
        short[] P00C62_A967INT_POSTCarAdvisor;
        bool[] P00C62_n967INT_POSTCarAdvisor;
        DateTime[] P00C62_A437INT_OT_FechaCierre;
        bool[] P00C62_n437INT_OT_FechaCierre;
        string[] P00C62_A2VELRANEXGrupoID;
        string[] P00C62_A444INT_OT_Tipo;
        bool[] P00C62_n444INT_OT_Tipo;
        string[] P00C62_A1tbCountry;
        int[] P00C62_A3VELRANEXCodigo;
        int[] P00C62_A968INT_Agente;
        string[] P00C62_A544INT_TipoDocto;
        string[] P00C62_A416INT_Numero;
        string[] P00C62_A545INT_Rut;
        string[] P00C62_A960INT_VELRANEXNombre;
        bool[] P00C62_n960INT_VELRANEXNombre;
        string[] P00C62_A962INT_VELRANEXEmpresa;
        bool[] P00C62_n962INT_VELRANEXEmpresa;
        string[] P00C62_A417INT_Nombres;
        bool[] P00C62_n417INT_Nombres;
        string[] P00C62_A546INT_ClienteNORA;
        bool[] P00C62_n546INT_ClienteNORA;
        string[] P00C62_A418INT_Apellidos;
        bool[] P00C62_n418INT_Apellidos;
        string[] P00C62_A419INT_NombreEmpresa;
        bool[] P00C62_n419INT_NombreEmpresa;
        string[] P00C62_A577INT_Giro;
        bool[] P00C62_n577INT_Giro;
        string[] P00C62_A420INT_Correo;
        bool[] P00C62_n420INT_Correo;
        string[] P00C62_A421INT_TelefonoFijo;
        bool[] P00C62_n421INT_TelefonoFijo;
        string[] P00C62_A422INT_TelefonoCelular;
        bool[] P00C62_n422INT_TelefonoCelular;
        string[] P00C62_A423INT_DireccionCompleta;
        bool[] P00C62_n423INT_DireccionCompleta;
        string[] P00C62_A817INT_Tratamiento;
        bool[] P00C62_n817INT_Tratamiento;
        string[] P00C62_A424INT_Comuna;
        bool[] P00C62_n424INT_Comuna;
        string[] P00C62_A425INT_Ciudad;
        bool[] P00C62_n425INT_Ciudad;
        string[] P00C62_A426INT_VIN;
        bool[] P00C62_n426INT_VIN;
        string[] P00C62_A1201INT_TGT_Marca;
        bool[] P00C62_n1201INT_TGT_Marca;
        string[] P00C62_A1202INT_TGT_Modelo;
        bool[] P00C62_n1202INT_TGT_Modelo;
        DateTime[] P00C62_A1203INT_TGT_AaK;
        bool[] P00C62_n1203INT_TGT_AaK;
        string[] P00C62_A1204INT_TGT_Version;
        bool[] P00C62_n1204INT_TGT_Version;
        string[] P00C62_A1205INT_TGT_Color;
        bool[] P00C62_n1205INT_TGT_Color;
        string[] P00C62_A1206INT_TGT_Motor;
        bool[] P00C62_n1206INT_TGT_Motor;
        string[] P00C62_A1207INT_TGT_VFABFAB;
        bool[] P00C62_n1207INT_TGT_VFABFAB;
        string[] P00C62_A1208INT_TGT_Comision;
        bool[] P00C62_n1208INT_TGT_Comision;
        string[] P00C62_A1209INT_TGT_ModeloDesc;
        bool[] P00C62_n1209INT_TGT_ModeloDesc;
        string[] P00C62_A1210INT_TGT_Grupo;
        bool[] P00C62_n1210INT_TGT_Grupo;
        string[] P00C62_A1211INT_TGT_ColorExt;
        bool[] P00C62_n1211INT_TGT_ColorExt;
        string[] P00C62_A427INT_Patente;
        bool[] P00C62_n427INT_Patente;
        int[] P00C62_A428INT_Kilometraje;
        bool[] P00C62_n428INT_Kilometraje;
        string[] P00C62_A429INT_CodigoMarca;
        bool[] P00C62_n429INT_CodigoMarca;
        short[] P00C62_A430INT_AnoAaK;
        bool[] P00C62_n430INT_AnoAaK;
        string[] P00C62_A431INT_CodigoModelo;
        bool[] P00C62_n431INT_CodigoModelo;
        string[] P00C62_A432INT_Version;
        bool[] P00C62_n432INT_Version;
        DateTime[] P00C62_A433INT_FechaCreacion;
        bool[] P00C62_n433INT_FechaCreacion;
        short[] P00C62_A547INT_SIICodigo;
        bool[] P00C62_n547INT_SIICodigo;
        long[] P00C62_A548INT_SIIFolio;
        bool[] P00C62_n548INT_SIIFolio;
        DateTime[] P00C62_A961INT_SIIFecha;
        bool[] P00C62_n961INT_SIIFecha;
        string[] P00C62_A581INT_OT_TipoHomologado;
        bool[] P00C62_n581INT_OT_TipoHomologado;
        string[] P00C62_A435INT_OT_NombreAsesor;
        bool[] P00C62_n435INT_OT_NombreAsesor;
        string[] P00C62_A436INT_OT_NombreTecnico;
        bool[] P00C62_n436INT_OT_NombreTecnico;
        DateTime[] P00C62_A993INT_UploadFecha;
        bool[] P00C62_n993INT_UploadFecha;
        string[] P00C62_A994INT_UploadHora;
        bool[] P00C62_n994INT_UploadHora;
        string[] P00C62_A1197INT_SeccionBase;
        bool[] P00C62_n1197INT_SeccionBase;
        string[] P00C62_A1198INT_TipoFacturacion;
        bool[] P00C62_n1198INT_TipoFacturacion;
        /// <summary>
        /// File object for the export. S111 opens it, S151 and S121 write to it, S131 closes it,
        /// and executePrivate copies it.
        /// </summary>
        GxFile AV20TextFile;
        /// <summary>
        /// Command-line entry point. It parses configuration switches out of args, then runs the
        /// procedure. Any exception is logged to the event log under "Design", printed to the
        /// console, and turned into exit code 1.
        /// </summary>
        public static int Main(string[] args)
        {
            try
            {
                GeneXus.Configuration.Config.ParseArgs(ref args);
                return new aecaradvisorcsv().executeCmdLine(args);
            }
            catch (Exception e)
            {
                GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
                Console.WriteLine(e.ToString());
                return 1;
            }
        }

        /// <summary>
        /// Maps positional arguments to the four parameters: mode, day offset, year and destination
        /// folder. Missing arguments default to "" or 0. Numbers are parsed with "." as the decimal
        /// separator and cast to short, so "2.9" becomes 2. Returns the runtime's exit code after
        /// execute.
        /// </summary>
        public int executeCmdLine(string[] args)
        {
            // Defaults mean that a run with no arguments has an empty mode, so executePrivate
            // writes nothing.
            string aP0_Op = "";
            short aP1_dias = 0;
            short aP2_ano = 0;
            string aP3_ruta = "";
            if (0 < args.Length)
                aP0_Op = args[0];
            else
                aP0_Op = "";
            if (1 < args.Length)
                aP1_dias = (short)(NumberUtil.Val(args[1], "."));
            else
                aP1_dias = 0;
            if (2 < args.Length)
                aP2_ano = (short)(NumberUtil.Val(args[2], "."));
            else
                aP2_ano = 0;
            if (3 < args.Length)
                aP3_ruta = args[3];
            else
                aP3_ruta = "";
            execute(ref aP0_Op, ref aP1_dias, ref aP2_ano, ref aP3_ruta);
            return GX.GXRuntime.ExitCode;
        }

        /// <summary>
        /// Standalone constructor. It creates its own context and loads the data stores, and IsMain
        /// = true makes cleanup close the connections when the run ends.
        /// </summary>
        public aecaradvisorcsv()
        {
            context = new GeneXus.Application.GxContext();
            GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
            dsSytaVia = context.GetDataStore("SytaVia");
            dsAzure = context.GetDataStore("Azure");
            dsActa = context.GetDataStore("Acta");
            dsGAM = context.GetDataStore("GAM");
            dsDefault = context.GetDataStore("Default");
            IsMain = true;
            context.SetDefaultTheme("WorkWithPlusTheme");
        }

        /// <summary>
        /// Constructor for calls from other programs. It shares the caller's context, and IsMain =
        /// false leaves the connections open for that caller.
        /// </summary>
        public aecaradvisorcsv(GeneXus.Application.IGxContext context)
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
        /// Synchronous entry. It copies the arguments into fields, builds all working state with
        /// initialize, runs the export, then writes the fields back to the ref parameters.
        /// initialize must come before executePrivate because the file object, the cursor provider
        /// and today's date are created there.
        /// </summary>
        public void execute(ref string aP0_Op, ref short aP1_dias, ref short aP2_ano, ref string aP3_ruta)
        {
            this.AV23Op = aP0_Op;
            this.AV10dias = aP1_dias;
            this.AV8ano = aP2_ano;
            this.AV22ruta = aP3_ruta;
            initialize();
            executePrivate();
            aP0_Op = this.AV23Op;
            aP1_dias = this.AV10dias;
            aP2_ano = this.AV8ano;
            aP3_ruta = this.AV22ruta;
        }

        /// <summary>
        /// Runs the procedure with the mode, day offset and year given, then returns the
        /// destination folder field after the run.
        /// </summary>
        public string executeUdp(ref string aP0_Op, ref short aP1_dias, ref short aP2_ano)
        {
            execute(ref aP0_Op, ref aP1_dias, ref aP2_ano, ref aP3_ruta);
            return AV22ruta;
        }

        /// <summary>
        /// Background entry. It builds a separate instance, copies the arguments into its fields
        /// and passes it the submit configuration of this context. After initialize, it hands the
        /// instance to Submit with executePrivateCatch as the work item.
        /// </summary>
        public void executeSubmit(ref string aP0_Op, ref short aP1_dias, ref short aP2_ano, ref string aP3_ruta)
        {
            aecaradvisorcsv objaecaradvisorcsv;
            objaecaradvisorcsv = new aecaradvisorcsv();
            objaecaradvisorcsv.AV23Op = aP0_Op;
            objaecaradvisorcsv.AV10dias = aP1_dias;
            objaecaradvisorcsv.AV8ano = aP2_ano;
            objaecaradvisorcsv.AV22ruta = aP3_ruta;
            objaecaradvisorcsv.context.SetSubmitInitialConfig(context);
            objaecaradvisorcsv.initialize();
            Submit(new System.Action<object>(objaecaradvisorcsv.executePrivateCatch), objaecaradvisorcsv);
            aP0_Op = this.AV23Op;
            aP1_dias = this.AV10dias;
            aP2_ano = this.AV8ano;
            aP3_ruta = this.AV22ruta;
        }

        /// <summary>
        /// Work item for executeSubmit. Exceptions are logged to the event log and the console here
        /// because there is no caller to receive them.
        /// </summary>
        void executePrivateCatch(object stateInfo)
        {
            try
            {
                ((aecaradvisorcsv)stateInfo).executePrivate();
            }
            catch (Exception e)
            {
                GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
                Console.WriteLine(e.ToString());
            }
        }

        /// <summary>
        /// Each mode first sets the range, AV15INT_OT_FechaCierre to AV13Fecha. The four
        /// subroutines must then run in order, because S151 and S121 write to the file that S111
        /// opens, and S131 must close it before it can be copied. All paths end in cleanup.
        /// </summary>
        void executePrivate()
        {
            if (StringUtil.StrCmp(AV23Op, "A") == 0)
            {
                // Mode "A": for ano = 2024 the range is 2024-01-01 to 2024-12-31 (0x1f is day 31).
                AV13Fecha = context.localUtil.YMDToD(AV8ano, 12, 0x1f);
                AV15INT_OT_FechaCierre = context.localUtil.YMDToD(AV8ano, 1, 1);
                /* Execute user subroutine: S111 */
                S111();
                if (returnInSub)
                {
                    cleanup();
                    if (true) return;
                }
                /* Execute user subroutine: S151 */
                S151();
                if (returnInSub)
                {
                    cleanup();
                    if (true) return;
                }
                /* Execute user subroutine: S121 */
                S121();
                if (returnInSub)
                {
                    cleanup();
                    if (true) return;
                }
                /* Execute user subroutine: S131 */
                S131();
                if (returnInSub)
                {
                    cleanup();
                    if (true) return;
                }
                // RTrim before the emptiness test means a folder made only of spaces also falls
                // back to the default folder.
                if (string.IsNullOrEmpty(StringUtil.RTrim(AV22ruta)))
                {
                    AV9copia = "E:\\Procesos\\IntegracionVELRANEX\\CX\\CarAdvisorCsv-" + StringUtil.Trim(AV16name) + ".csv";
                }
                else
                {
                    AV9copia = StringUtil.Trim(AV22ruta) + "\\CarAdvisorCsv-" + StringUtil.Trim(AV16name) + ".csv";
                }
                // The copy reads the file closed by S131, so it holds the header and every written
                // row.
                AV20TextFile.Copy(AV9copia);
            }
            if (StringUtil.StrCmp(AV23Op, "M") == 0)
            {
                // Mode "M" covers the previous month and the months before it in the same year.
                // The end of this month is moved back one month, then taken to month end again,
                // because the day can fall short. For example, on 15 April: 30 April, then 30
                // March, then 31 March, with the start on 1 January.
                AV13Fecha = DateTimeUtil.DateEndOfMonth(Gx_date);
                AV13Fecha = DateTimeUtil.AddMth(AV13Fecha, -1);
                AV13Fecha = DateTimeUtil.DateEndOfMonth(AV13Fecha);
                AV15INT_OT_FechaCierre = context.localUtil.YMDToD(DateTimeUtil.Year(AV13Fecha), 1, 1);
                /* Execute user subroutine: S111 */
                S111();
                if (returnInSub)
                {
                    cleanup();
                    if (true) return;
                }
                /* Execute user subroutine: S151 */
                S151();
                if (returnInSub)
                {
                    cleanup();
                    if (true) return;
                }
                /* Execute user subroutine: S121 */
                S121();
                if (returnInSub)
                {
                    cleanup();
                    if (true) return;
                }
                /* Execute user subroutine: S131 */
                S131();
                if (returnInSub)
                {
                    cleanup();
                    if (true) return;
                }
                if (string.IsNullOrEmpty(StringUtil.RTrim(AV22ruta)))
                {
                    AV9copia = "E:\\Procesos\\IntegracionVELRANEX\\CX\\CarAdvisorCsv-" + StringUtil.Trim(AV16name) + ".csv";
                }
                else
                {
                    AV9copia = StringUtil.Trim(AV22ruta) + "\\CarAdvisorCsv-" + StringUtil.Trim(AV16name) + ".csv";
                }
                AV20TextFile.Copy(AV9copia);
            }
            if (StringUtil.StrCmp(AV23Op, "N") == 0)
            {
                // Mode "N" ends the range dias days from today. With dias = -1 on 1 January, the
                // end date is 31 December of the previous year, and the start becomes 1 January of
                // that previous year.
                AV13Fecha = DateTimeUtil.DAdd(Gx_date, (int)(AV10dias));
                AV15INT_OT_FechaCierre = context.localUtil.YMDToD(DateTimeUtil.Year(AV13Fecha), 1, 1);
                /* Execute user subroutine: S111 */
                S111();
                if (returnInSub)
                {
                    cleanup();
                    if (true) return;
                }
                /* Execute user subroutine: S151 */
                S151();
                if (returnInSub)
                {
                    cleanup();
                    if (true) return;
                }
                /* Execute user subroutine: S121 */
                S121();
                if (returnInSub)
                {
                    cleanup();
                    if (true) return;
                }
                /* Execute user subroutine: S131 */
                S131();
                if (returnInSub)
                {
                    cleanup();
                    if (true) return;
                }
                if (string.IsNullOrEmpty(StringUtil.RTrim(AV22ruta)))
                {
                    AV9copia = "E:\\Procesos\\IntegracionVELRANEX\\CX\\CarAdvisorCsv-" + StringUtil.Trim(AV16name) + ".csv";
                }
                else
                {
                    AV9copia = StringUtil.Trim(AV22ruta) + "\\CarAdvisorCsv-" + StringUtil.Trim(AV16name) + ".csv";
                }
                AV20TextFile.Copy(AV9copia);
            }
            cleanup();
        }

        /// <summary>
        /// Opens a fresh local file for this run. For an end date of 5 March in 2024, the name is
        /// "2024-03-05", and mode "A" with ano = 2024 prefixes the year to give "2024-2024-03-05".
        /// An existing file of the same name is deleted first, so a rerun replaces it instead of
        /// appending.
        /// </summary>
        protected void S111()
        {
            /* 'SEPARAR' Routine */
            returnInSub = false;
            AV12fc = AV13Fecha;
            // Str with width 10 and Trim drops padding from the year. PadL with "0" turns month 3
            // into "03" and day 5 into "05".
            AV16name = StringUtil.Trim(StringUtil.Str((decimal)(DateTimeUtil.Year(AV12fc)), 10, 0)) + "-" + StringUtil.PadL(StringUtil.Trim(StringUtil.Str((decimal)(DateTimeUtil.Month(AV12fc)), 10, 0)), 2, "0") + "-" + StringUtil.PadL(StringUtil.Trim(StringUtil.Str((decimal)(DateTimeUtil.Day(AV12fc)), 10, 0)), 2, "0");
            if (StringUtil.StrCmp(AV23Op, "A") == 0)
            {
                AV16name = StringUtil.Trim(StringUtil.Str((decimal)(AV8ano), 4, 0)) + "-" + StringUtil.Trim(AV16name);
            }
            AV14Filename = "c:\\bmt\\CarAdvisorCsv-" + StringUtil.Trim(AV16name) + ".csv";
            // Reports the local path through the context's status message before the file is
            // touched.
            context.StatusMessage(AV14Filename);
            AV20TextFile.Source = StringUtil.Trim(AV14Filename);
            if (AV20TextFile.Exists())
            {
                AV20TextFile.Delete();
            }
            AV20TextFile.Create();
            // Windows-1252 encoding is used for everything written to the file, including the
            // accented header titles from S151.
            AV20TextFile.OpenWrite("Windows-1252");
        }

        /// <summary>
        /// Streams the cursor rows into the file. The range dates are passed as the cursor's two
        /// parameters, start first. Each row is copied from the buffers into fields, filtered, and
        /// written as one line of 53 separated fields, which matches the header count in S151.
        /// </summary>
        protected void S121()
        {
            /* 'TXT_GENERATE' Routine */
            returnInSub = false;
            AV19Sep = ";";
            AV17NewLine = StringUtil.NewLine();
            /* Using cursor P00C62 */
            pr_default.execute(0, new Object[] {AV15INT_OT_FechaCierre, AV13Fecha});
            // The loop runs until the provider reports status 101, which it treats as the end of
            // rows. An empty result writes no data lines, so the file holds only the header.
            while ((pr_default.getStatus(0) != 101))
            {
                // Copies every column of the fetched row out of element 0 of its buffer before
                // readNext overwrites it.
                A967INT_POSTCarAdvisor = P00C62_A967INT_POSTCarAdvisor[0];
                n967INT_POSTCarAdvisor = P00C62_n967INT_POSTCarAdvisor[0];
                A437INT_OT_FechaCierre = P00C62_A437INT_OT_FechaCierre[0];
                n437INT_OT_FechaCierre = P00C62_n437INT_OT_FechaCierre[0];
                A2VELRANEXGrupoID = P00C62_A2VELRANEXGrupoID[0];
                A444INT_OT_Tipo = P00C62_A444INT_OT_Tipo[0];
                n444INT_OT_Tipo = P00C62_n444INT_OT_Tipo[0];
                A1tbCountry = P00C62_A1tbCountry[0];
                A3VELRANEXCodigo = P00C62_A3VELRANEXCodigo[0];
                A968INT_Agente = P00C62_A968INT_Agente[0];
                A544INT_TipoDocto = P00C62_A544INT_TipoDocto[0];
                A416INT_Numero = P00C62_A416INT_Numero[0];
                A545INT_Rut = P00C62_A545INT_Rut[0];
                A960INT_VELRANEXNombre = P00C62_A960INT_VELRANEXNombre[0];
                n960INT_VELRANEXNombre = P00C62_n960INT_VELRANEXNombre[0];
                A962INT_VELRANEXEmpresa = P00C62_A962INT_VELRANEXEmpresa[0];
                n962INT_VELRANEXEmpresa = P00C62_n962INT_VELRANEXEmpresa[0];
                A417INT_Nombres = P00C62_A417INT_Nombres[0];
                n417INT_Nombres = P00C62_n417INT_Nombres[0];
                A546INT_ClienteNORA = P00C62_A546INT_ClienteNORA[0];
                n546INT_ClienteNORA = P00C62_n546INT_ClienteNORA[0];
                A418INT_Apellidos = P00C62_A418INT_Apellidos[0];
                n418INT_Apellidos = P00C62_n418INT_Apellidos[0];
                A419INT_NombreEmpresa = P00C62_A419INT_NombreEmpresa[0];
                n419INT_NombreEmpresa = P00C62_n419INT_NombreEmpresa[0];
                A577INT_Giro = P00C62_A577INT_Giro[0];
                n577INT_Giro = P00C62_n577INT_Giro[0];
                A420INT_Correo = P00C62_A420INT_Correo[0];
                n420INT_Correo = P00C62_n420INT_Correo[0];
                A421INT_TelefonoFijo = P00C62_A421INT_TelefonoFijo[0];
                n421INT_TelefonoFijo = P00C62_n421INT_TelefonoFijo[0];
                A422INT_TelefonoCelular = P00C62_A422INT_TelefonoCelular[0];
                n422INT_TelefonoCelular = P00C62_n422INT_TelefonoCelular[0];
                A423INT_DireccionCompleta = P00C62_A423INT_DireccionCompleta[0];
                n423INT_DireccionCompleta = P00C62_n423INT_DireccionCompleta[0];
                A817INT_Tratamiento = P00C62_A817INT_Tratamiento[0];
                n817INT_Tratamiento = P00C62_n817INT_Tratamiento[0];
                A424INT_Comuna = P00C62_A424INT_Comuna[0];
                n424INT_Comuna = P00C62_n424INT_Comuna[0];
                A425INT_Ciudad = P00C62_A425INT_Ciudad[0];
                n425INT_Ciudad = P00C62_n425INT_Ciudad[0];
                A426INT_VIN = P00C62_A426INT_VIN[0];
                n426INT_VIN = P00C62_n426INT_VIN[0];
                A1201INT_TGT_Marca = P00C62_A1201INT_TGT_Marca[0];
                n1201INT_TGT_Marca = P00C62_n1201INT_TGT_Marca[0];
                A1202INT_TGT_Modelo = P00C62_A1202INT_TGT_Modelo[0];
                n1202INT_TGT_Modelo = P00C62_n1202INT_TGT_Modelo[0];
                A1203INT_TGT_AaK = P00C62_A1203INT_TGT_AaK[0];
                n1203INT_TGT_AaK = P00C62_n1203INT_TGT_AaK[0];
                A1204INT_TGT_Version = P00C62_A1204INT_TGT_Version[0];
                n1204INT_TGT_Version = P00C62_n1204INT_TGT_Version[0];
                A1205INT_TGT_Color = P00C62_A1205INT_TGT_Color[0];
                n1205INT_TGT_Color = P00C62_n1205INT_TGT_Color[0];
                A1206INT_TGT_Motor = P00C62_A1206INT_TGT_Motor[0];
                n1206INT_TGT_Motor = P00C62_n1206INT_TGT_Motor[0];
                A1207INT_TGT_VFABFAB = P00C62_A1207INT_TGT_VFABFAB[0];
                n1207INT_TGT_VFABFAB = P00C62_n1207INT_TGT_VFABFAB[0];
                A1208INT_TGT_Comision = P00C62_A1208INT_TGT_Comision[0];
                n1208INT_TGT_Comision = P00C62_n1208INT_TGT_Comision[0];
                A1209INT_TGT_ModeloDesc = P00C62_A1209INT_TGT_ModeloDesc[0];
                n1209INT_TGT_ModeloDesc = P00C62_n1209INT_TGT_ModeloDesc[0];
                A1210INT_TGT_Grupo = P00C62_A1210INT_TGT_Grupo[0];
                n1210INT_TGT_Grupo = P00C62_n1210INT_TGT_Grupo[0];
                A1211INT_TGT_ColorExt = P00C62_A1211INT_TGT_ColorExt[0];
                n1211INT_TGT_ColorExt = P00C62_n1211INT_TGT_ColorExt[0];
                A427INT_Patente = P00C62_A427INT_Patente[0];
                n427INT_Patente = P00C62_n427INT_Patente[0];
                A428INT_Kilometraje = P00C62_A428INT_Kilometraje[0];
                n428INT_Kilometraje = P00C62_n428INT_Kilometraje[0];
                A429INT_CodigoMarca = P00C62_A429INT_CodigoMarca[0];
                n429INT_CodigoMarca = P00C62_n429INT_CodigoMarca[0];
                A430INT_AnoAaK = P00C62_A430INT_AnoAaK[0];
                n430INT_AnoAaK = P00C62_n430INT_AnoAaK[0];
                A431INT_CodigoModelo = P00C62_A431INT_CodigoModelo[0];
                n431INT_CodigoModelo = P00C62_n431INT_CodigoModelo[0];
                A432INT_Version = P00C62_A432INT_Version[0];
                n432INT_Version = P00C62_n432INT_Version[0];
                A433INT_FechaCreacion = P00C62_A433INT_FechaCreacion[0];
                n433INT_FechaCreacion = P00C62_n433INT_FechaCreacion[0];
                A547INT_SIICodigo = P00C62_A547INT_SIICodigo[0];
                n547INT_SIICodigo = P00C62_n547INT_SIICodigo[0];
                A548INT_SIIFolio = P00C62_A548INT_SIIFolio[0];
                n548INT_SIIFolio = P00C62_n548INT_SIIFolio[0];
                A961INT_SIIFecha = P00C62_A961INT_SIIFecha[0];
                n961INT_SIIFecha = P00C62_n961INT_SIIFecha[0];
                A581INT_OT_TipoHomologado = P00C62_A581INT_OT_TipoHomologado[0];
                n581INT_OT_TipoHomologado = P00C62_n581INT_OT_TipoHomologado[0];
                A435INT_OT_NombreAsesor = P00C62_A435INT_OT_NombreAsesor[0];
                n435INT_OT_NombreAsesor = P00C62_n435INT_OT_NombreAsesor[0];
                A436INT_OT_NombreTecnico = P00C62_A436INT_OT_NombreTecnico[0];
                n436INT_OT_NombreTecnico = P00C62_n436INT_OT_NombreTecnico[0];
                A993INT_UploadFecha = P00C62_A993INT_UploadFecha[0];
                n993INT_UploadFecha = P00C62_n993INT_UploadFecha[0];
                A994INT_UploadHora = P00C62_A994INT_UploadHora[0];
                n994INT_UploadHora = P00C62_n994INT_UploadHora[0];
                A1197INT_SeccionBase = P00C62_A1197INT_SeccionBase[0];
                n1197INT_SeccionBase = P00C62_n1197INT_SeccionBase[0];
                A1198INT_TipoFacturacion = P00C62_A1198INT_TipoFacturacion[0];
                n1198INT_TipoFacturacion = P00C62_n1198INT_TipoFacturacion[0];
                // Reset for each row so that a row is never written on the strength of the
                // previous row's result.
                AV18ok = 0;
                // Rows of group "CROSS" pass only when their order type, upper-cased, is "ORDEN DE
                // TALLER". Rows of any other group always pass.
                if (StringUtil.StrCmp(A2VELRANEXGrupoID, "CROSS") == 0)
                {
                    if (StringUtil.StrCmp(StringUtil.Upper(A444INT_OT_Tipo), "ORDEN DE TALLER") == 0)
                    {
                        AV18ok = 1;
                    }
                }
                else
                {
                    AV18ok = 1;
                }
                if (AV18ok == 1)
                {
                    AV21TextFileLine = "";
                    // Semicolons inside text values become commas so that a value cannot add a
                    // column. Every field, the last one included, is followed by the separator, so
                    // each line ends with ";".
                    AV21TextFileLine = AV21TextFileLine + StringUtil.Trim(StringUtil.StringReplace(A1tbCountry, ";", ",")) + AV19Sep;
                    AV21TextFileLine = AV21TextFileLine + StringUtil.Trim(StringUtil.StringReplace(A2VELRANEXGrupoID, ";", ",")) + AV19Sep;
                    // Numbers are printed with Str at a fixed width and no decimals, then trimmed
                    // of padding.
                    AV21TextFileLine = AV21TextFileLine + StringUtil.Trim(StringUtil.Str((decimal)(A3VELRANEXCodigo), 6, 0)) + AV19Sep;
                    AV21TextFileLine = AV21TextFileLine + StringUtil.Trim(StringUtil.Str((decimal)(A968INT_Agente), 6, 0)) + AV19Sep;
                    AV21TextFileLine = AV21TextFileLine + StringUtil.Trim(StringUtil.StringReplace(A544INT_TipoDocto, ";", ",")) + AV19Sep;
                    AV21TextFileLine = AV21TextFileLine + StringUtil.Trim(StringUtil.StringReplace(A416INT_Numero, ";", ",")) + AV19Sep;
                    AV21TextFileLine = AV21TextFileLine + StringUtil.Trim(StringUtil.StringReplace(A545INT_Rut, ";", ",")) + AV19Sep;
                    AV21TextFileLine = AV21TextFileLine + StringUtil.Trim(StringUtil.StringReplace(A960INT_VELRANEXNombre, ";", ",")) + AV19Sep;
                    AV21TextFileLine = AV21TextFileLine + StringUtil.Trim(StringUtil.StringReplace(A962INT_VELRANEXEmpresa, ";", ",")) + AV19Sep;
                    AV21TextFileLine = AV21TextFileLine + StringUtil.Trim(StringUtil.StringReplace(A417INT_Nombres, ";", ",")) + AV19Sep;
                    AV21TextFileLine = AV21TextFileLine + StringUtil.Trim(StringUtil.StringReplace(A546INT_ClienteNORA, ";", ",")) + AV19Sep;
                    AV21TextFileLine = AV21TextFileLine + StringUtil.Trim(StringUtil.StringReplace(A418INT_Apellidos, ";", ",")) + AV19Sep;
                    AV21TextFileLine = AV21TextFileLine + StringUtil.Trim(StringUtil.StringReplace(A419INT_NombreEmpresa, ";", ",")) + AV19Sep;
                    AV21TextFileLine = AV21TextFileLine + StringUtil.Trim(StringUtil.StringReplace(A577INT_Giro, ";", ",")) + AV19Sep;
                    AV21TextFileLine = AV21TextFileLine + StringUtil.Trim(StringUtil.StringReplace(A420INT_Correo, ";", ",")) + AV19Sep;
                    AV21TextFileLine = AV21TextFileLine + StringUtil.Trim(StringUtil.StringReplace(A421INT_TelefonoFijo, ";", ",")) + AV19Sep;
                    AV21TextFileLine = AV21TextFileLine + StringUtil.Trim(StringUtil.StringReplace(A422INT_TelefonoCelular, ";", ",")) + AV19Sep;
                    // The address also has line breaks replaced by a space, keeping the record on
                    // a single line.
                    AV21TextFileLine = AV21TextFileLine + StringUtil.Trim(StringUtil.StringReplace(StringUtil.StringReplace(A423INT_DireccionCompleta, ";", ","), AV17NewLine, " ")) + AV19Sep;
                    AV21TextFileLine = AV21TextFileLine + StringUtil.Trim(StringUtil.StringReplace(A817INT_Tratamiento, ";", ",")) + AV19Sep;
                    AV21TextFileLine = AV21TextFileLine + StringUtil.Trim(StringUtil.StringReplace(A424INT_Comuna, ";", ",")) + AV19Sep;
                    AV21TextFileLine = AV21TextFileLine + StringUtil.Trim(StringUtil.StringReplace(A425INT_Ciudad, ";", ",")) + AV19Sep;
                    AV21TextFileLine = AV21TextFileLine + StringUtil.Trim(StringUtil.StringReplace(A426INT_VIN, ";", ",")) + AV19Sep;
                    // The TGT_ vehicle fields are only trimmed. No semicolon replacement is
                    // applied to them.
                    AV21TextFileLine = AV21TextFileLine + StringUtil.Trim(A1201INT_TGT_Marca) + AV19Sep;
                    AV21TextFileLine = AV21TextFileLine + StringUtil.Trim(A1202INT_TGT_Modelo) + AV19Sep;
                    // Dates are written through the context's local date format with "/" as the
                    // separator.
                    AV21TextFileLine = AV21TextFileLine + StringUtil.Trim(context.localUtil.DToC(A1203INT_TGT_AaK, 2, "/")) + AV19Sep;
                    AV21TextFileLine = AV21TextFileLine + StringUtil.Trim(A1204INT_TGT_Version) + AV19Sep;
                    AV21TextFileLine = AV21TextFileLine + StringUtil.Trim(A1205INT_TGT_Color) + AV19Sep;
                    AV21TextFileLine = AV21TextFileLine + StringUtil.Trim(A1206INT_TGT_Motor) + AV19Sep;
                    AV21TextFileLine = AV21TextFileLine + StringUtil.Trim(A1207INT_TGT_VFABFAB) + AV19Sep;
                    AV21TextFileLine = AV21TextFileLine + StringUtil.Trim(A1208INT_TGT_Comision) + AV19Sep;
                    AV21TextFileLine = AV21TextFileLine + StringUtil.Trim(A1209INT_TGT_ModeloDesc) + AV19Sep;
                    AV21TextFileLine = AV21TextFileLine + StringUtil.Trim(A1210INT_TGT_Grupo) + AV19Sep;
                    AV21TextFileLine = AV21TextFileLine + StringUtil.Trim(A1211INT_TGT_ColorExt) + AV19Sep;
                    AV21TextFileLine = AV21TextFileLine + StringUtil.Trim(StringUtil.StringReplace(A427INT_Patente, ";", ",")) + AV19Sep;
                    AV21TextFileLine = AV21TextFileLine + StringUtil.Trim(StringUtil.Str((decimal)(A428INT_Kilometraje), 6, 0)) + AV19Sep;
                    AV21TextFileLine = AV21TextFileLine + StringUtil.Trim(StringUtil.StringReplace(A429INT_CodigoMarca, ";", ",")) + AV19Sep;
                    AV21TextFileLine = AV21TextFileLine + StringUtil.Trim(StringUtil.Str((decimal)(A430INT_AnoAaK), 4, 0)) + AV19Sep;
                    AV21TextFileLine = AV21TextFileLine + StringUtil.Trim(StringUtil.StringReplace(A431INT_CodigoModelo, ";", ",")) + AV19Sep;
                    AV21TextFileLine = AV21TextFileLine + StringUtil.Trim(StringUtil.StringReplace(A432INT_Version, ";", ",")) + AV19Sep;
                    AV21TextFileLine = AV21TextFileLine + StringUtil.Trim(context.localUtil.DToC(A433INT_FechaCreacion, 2, "/")) + AV19Sep;
                    AV21TextFileLine = AV21TextFileLine + StringUtil.Trim(StringUtil.Str((decimal)(A547INT_SIICodigo), 4, 0)) + AV19Sep;
                    AV21TextFileLine = AV21TextFileLine + StringUtil.Trim(StringUtil.Str((decimal)(A548INT_SIIFolio), 12, 0)) + AV19Sep;
                    AV21TextFileLine = AV21TextFileLine + StringUtil.Trim(context.localUtil.DToC(A961INT_SIIFecha, 2, "/")) + AV19Sep;
                    AV21TextFileLine = AV21TextFileLine + StringUtil.Trim(StringUtil.StringReplace(A444INT_OT_Tipo, ";", ",")) + AV19Sep;
                    AV21TextFileLine = AV21TextFileLine + StringUtil.Trim(StringUtil.StringReplace(A581INT_OT_TipoHomologado, ";", ",")) + AV19Sep;
                    AV21TextFileLine = AV21TextFileLine + StringUtil.Trim(StringUtil.StringReplace(A435INT_OT_NombreAsesor, ";", ",")) + AV19Sep;
                    AV21TextFileLine = AV21TextFileLine + StringUtil.Trim(StringUtil.StringReplace(A436INT_OT_NombreTecnico, ";", ",")) + AV19Sep;
                    AV21TextFileLine = AV21TextFileLine + StringUtil.Trim(context.localUtil.DToC(A437INT_OT_FechaCierre, 2, "/")) + AV19Sep;
                    AV21TextFileLine = AV21TextFileLine + StringUtil.Trim(StringUtil.Str((decimal)(A967INT_POSTCarAdvisor), 1, 0)) + AV19Sep;
                    AV21TextFileLine = AV21TextFileLine + StringUtil.Trim(context.localUtil.DToC(A993INT_UploadFecha, 2, "/")) + AV19Sep;
                    AV21TextFileLine = AV21TextFileLine + StringUtil.Trim(A994INT_UploadHora) + AV19Sep;
                    // The last two fields are appended as stored, without trimming or replacement.
                    AV21TextFileLine = AV21TextFileLine + A1197INT_SeccionBase + AV19Sep;
                    AV21TextFileLine = AV21TextFileLine + A1198INT_TipoFacturacion + AV19Sep;
                    AV20TextFile.WriteLine(AV21TextFileLine);
                }
                // Advances the cursor. The next check of getStatus decides whether another row was
                // fetched.
                pr_default.readNext(0);
            }
            // Releases cursor 0 once the rows are exhausted.
            pr_default.close(0);
        }

        /// <summary>
        /// Closes the local file so that its contents are complete before the copy in
        /// executePrivate, then runs S141 to inspect the file's error state.
        /// </summary>
        protected void S131()
        {
            /* 'CERRAR TXT' Routine */
            returnInSub = false;
            AV20TextFile.Close();
            /* Execute user subroutine: S141 */
            S141();
            // Passes an early exit from S141 on to executePrivate.
            if (returnInSub)
            {
                returnInSub = true;
                if (true) return;
            }
        }

        /// <summary>
        /// If the file object reports a non-zero error code, clears the working file name, keeps
        /// the error description, closes the file and posts the description as a status message.
        /// </summary>
        protected void S141()
        {
            /* 'ERROR TXT' Routine */
            returnInSub = false;
            if (AV20TextFile.ErrCode != 0)
            {
                AV14Filename = "";
                AV11ErrorMessage = AV20TextFile.ErrDescription;
                AV20TextFile.Close();
                context.StatusMessage(AV11ErrorMessage);
            }
        }

        /// <summary>
        /// Writes the header line. Its 53 titles, each followed by the separator, pair position by
        /// position with the fields written in S121, so any column added there needs a title at the
        /// same place here.
        /// </summary>
        protected void S151()
        {
            /* 'HEADTITLES' Routine */
            returnInSub = false;
            AV19Sep = ";";
            AV21TextFileLine = "";
            AV21TextFileLine = AV21TextFileLine + "País" + AV19Sep;
            AV21TextFileLine = AV21TextFileLine + "Sistema" + AV19Sep;
            AV21TextFileLine = AV21TextFileLine + "VELRANEX" + AV19Sep;
            AV21TextFileLine = AV21TextFileLine + "Agente" + AV19Sep;
            AV21TextFileLine = AV21TextFileLine + "Docto" + AV19Sep;
            AV21TextFileLine = AV21TextFileLine + "Numero" + AV19Sep;
            AV21TextFileLine = AV21TextFileLine + "Rut" + AV19Sep;
            AV21TextFileLine = AV21TextFileLine + "VELRANEX Nombre" + AV19Sep;
            AV21TextFileLine = AV21TextFileLine + "VELRANEX Empresa" + AV19Sep;
            AV21TextFileLine = AV21TextFileLine + "Nombres" + AV19Sep;
            AV21TextFileLine = AV21TextFileLine + "NORA" + AV19Sep;
            AV21TextFileLine = AV21TextFileLine + "Apellidos" + AV19Sep;
            AV21TextFileLine = AV21TextFileLine + "Nombre Empresa" + AV19Sep;
            AV21TextFileLine = AV21TextFileLine + "Giro" + AV19Sep;
            AV21TextFileLine = AV21TextFileLine + "Correo" + AV19Sep;
            AV21TextFileLine = AV21TextFileLine + "Teléfono fijo" + AV19Sep;
            AV21TextFileLine = AV21TextFileLine + "Teléfono celular" + AV19Sep;
            AV21TextFileLine = AV21TextFileLine + "Dirección completa" + AV19Sep;
            AV21TextFileLine = AV21TextFileLine + "Tratamiento" + AV19Sep;
            AV21TextFileLine = AV21TextFileLine + "Comuna" + AV19Sep;
            AV21TextFileLine = AV21TextFileLine + "Ciudad" + AV19Sep;
            AV21TextFileLine = AV21TextFileLine + "VIN" + AV19Sep;
            AV21TextFileLine = AV21TextFileLine + "TGT_Marca" + AV19Sep;
            AV21TextFileLine = AV21TextFileLine + "TGT_Modelo" + AV19Sep;
            AV21TextFileLine = AV21TextFileLine + "TGT_AaK" + AV19Sep;
            AV21TextFileLine = AV21TextFileLine + "TGT_Version" + AV19Sep;
            AV21TextFileLine = AV21TextFileLine + "TGT_Color" + AV19Sep;
            AV21TextFileLine = AV21TextFileLine + "TGT_Motor" + AV19Sep;
            AV21TextFileLine = AV21TextFileLine + "TGT_SubMarca" + AV19Sep;
            AV21TextFileLine = AV21TextFileLine + "TGT_Comisión" + AV19Sep;
            AV21TextFileLine = AV21TextFileLine + "TGT_ModeloDesc" + AV19Sep;
            AV21TextFileLine = AV21TextFileLine + "TGT_Grupo Modelo" + AV19Sep;
            AV21TextFileLine = AV21TextFileLine + "TGT_Color Ext" + AV19Sep;
            AV21TextFileLine = AV21TextFileLine + "Patente" + AV19Sep;
            AV21TextFileLine = AV21TextFileLine + "Kilometraje" + AV19Sep;
            AV21TextFileLine = AV21TextFileLine + "Código Marca" + AV19Sep;
            AV21TextFileLine = AV21TextFileLine + "Fecha AaK" + AV19Sep;
            AV21TextFileLine = AV21TextFileLine + "Código Modelo" + AV19Sep;
            AV21TextFileLine = AV21TextFileLine + "Versión" + AV19Sep;
            AV21TextFileLine = AV21TextFileLine + "Fecha Creacion" + AV19Sep;
            AV21TextFileLine = AV21TextFileLine + "SII Codigo" + AV19Sep;
            AV21TextFileLine = AV21TextFileLine + "SII Folio" + AV19Sep;
            AV21TextFileLine = AV21TextFileLine + "SII Fecha" + AV19Sep;
            AV21TextFileLine = AV21TextFileLine + "OT Tipo" + AV19Sep;
            AV21TextFileLine = AV21TextFileLine + "Tipo homologado" + AV19Sep;
            AV21TextFileLine = AV21TextFileLine + "Nombre asesor" + AV19Sep;
            AV21TextFileLine = AV21TextFileLine + "Nombre técnico" + AV19Sep;
            AV21TextFileLine = AV21TextFileLine + "Fecha Cierre" + AV19Sep;
            AV21TextFileLine = AV21TextFileLine + "CarAdvisor" + AV19Sep;
            AV21TextFileLine = AV21TextFileLine + "Fecha Carga" + AV19Sep;
            AV21TextFileLine = AV21TextFileLine + "Hora Carga" + AV19Sep;
            AV21TextFileLine = AV21TextFileLine + "Seccion base" + AV19Sep;
            AV21TextFileLine = AV21TextFileLine + "Tipo facturacion" + AV19Sep;
            AV20TextFile.WriteLine(AV21TextFileLine);
        }

        /// <summary>
        /// Shared exit path. It closes open cursors, closes the connections only when this instance
        /// created its own context, then ends through ExitApp.
        /// </summary>
        public override void cleanup()
        {
            CloseOpenCursors();
            if (IsMain)
            {
                context.CloseConnections();
            }
            ExitApp();
        }

        protected void CloseOpenCursors()
        {
        }

        /// <summary>
        /// Resets every working field to empty values and creates the file object rooted at the
        /// context's physical path. It allocates one-element cursor buffers and builds the provider
        /// for cursor 0 from them. Today's date is captured here, so a run that passes midnight
        /// keeps the date it started with.
        /// </summary>
        public override void initialize()
        {
            this.AV13Fecha = DateTime.MinValue;
            this.AV15INT_OT_FechaCierre = DateTime.MinValue;
            this.AV9copia = "";
            this.AV16name = "";
            // The file object is created before S111 sets its Source, which lets S111 test for and
            // delete an earlier file.
            this.AV20TextFile = new GxFile(context.GetPhysicalPath());
            this.Gx_date = DateTime.MinValue;
            this.AV12fc = DateTime.MinValue;
            this.AV14Filename = "";
            this.AV19Sep = "";
            this.scmdbuf = "";
            this.P00C62_A967INT_POSTCarAdvisor = new short[1];
            this.P00C62_n967INT_POSTCarAdvisor = new bool[] { false };
            this.P00C62_A437INT_OT_FechaCierre = new DateTime[] { DateTime.MinValue };
            this.P00C62_n437INT_OT_FechaCierre = new bool[] { false };
            this.P00C62_A2VELRANEXGrupoID = new string[] { "" };
            this.P00C62_A444INT_OT_Tipo = new string[] { "" };
            this.P00C62_n444INT_OT_Tipo = new bool[] { false };
            this.P00C62_A1tbCountry = new string[] { "" };
            this.P00C62_A3VELRANEXCodigo = new int[1];
            this.P00C62_A968INT_Agente = new int[1];
            this.P00C62_A544INT_TipoDocto = new string[] { "" };
            this.P00C62_A416INT_Numero = new string[] { "" };
            this.P00C62_A545INT_Rut = new string[] { "" };
            this.P00C62_A960INT_VELRANEXNombre = new string[] { "" };
            this.P00C62_n960INT_VELRANEXNombre = new bool[] { false };
            this.P00C62_A962INT_VELRANEXEmpresa = new string[] { "" };
            this.P00C62_n962INT_VELRANEXEmpresa = new bool[] { false };
            this.P00C62_A417INT_Nombres = new string[] { "" };
            this.P00C62_n417INT_Nombres = new bool[] { false };
            this.P00C62_A546INT_ClienteNORA = new string[] { "" };
            this.P00C62_n546INT_ClienteNORA = new bool[] { false };
            this.P00C62_A418INT_Apellidos = new string[] { "" };
            this.P00C62_n418INT_Apellidos = new bool[] { false };
            this.P00C62_A419INT_NombreEmpresa = new string[] { "" };
            this.P00C62_n419INT_NombreEmpresa = new bool[] { false };
            this.P00C62_A577INT_Giro = new string[] { "" };
            this.P00C62_n577INT_Giro = new bool[] { false };
            this.P00C62_A420INT_Correo = new string[] { "" };
            this.P00C62_n420INT_Correo = new bool[] { false };
            this.P00C62_A421INT_TelefonoFijo = new string[] { "" };
            this.P00C62_n421INT_TelefonoFijo = new bool[] { false };
            this.P00C62_A422INT_TelefonoCelular = new string[] { "" };
            this.P00C62_n422INT_TelefonoCelular = new bool[] { false };
            this.P00C62_A423INT_DireccionCompleta = new string[] { "" };
            this.P00C62_n423INT_DireccionCompleta = new bool[] { false };
            this.P00C62_A817INT_Tratamiento = new string[] { "" };
            this.P00C62_n817INT_Tratamiento = new bool[] { false };
            this.P00C62_A424INT_Comuna = new string[] { "" };
            this.P00C62_n424INT_Comuna = new bool[] { false };
            this.P00C62_A425INT_Ciudad = new string[] { "" };
            this.P00C62_n425INT_Ciudad = new bool[] { false };
            this.P00C62_A426INT_VIN = new string[] { "" };
            this.P00C62_n426INT_VIN = new bool[] { false };
            this.P00C62_A1201INT_TGT_Marca = new string[] { "" };
            this.P00C62_n1201INT_TGT_Marca = new bool[] { false };
            this.P00C62_A1202INT_TGT_Modelo = new string[] { "" };
            this.P00C62_n1202INT_TGT_Modelo = new bool[] { false };
            this.P00C62_A1203INT_TGT_AaK = new DateTime[] { DateTime.MinValue };
            this.P00C62_n1203INT_TGT_AaK = new bool[] { false };
            this.P00C62_A1204INT_TGT_Version = new string[] { "" };
            this.P00C62_n1204INT_TGT_Version = new bool[] { false };
            this.P00C62_A1205INT_TGT_Color = new string[] { "" };
            this.P00C62_n1205INT_TGT_Color = new bool[] { false };
            this.P00C62_A1206INT_TGT_Motor = new string[] { "" };
            this.P00C62_n1206INT_TGT_Motor = new bool[] { false };
            this.P00C62_A1207INT_TGT_VFABFAB = new string[] { "" };
            this.P00C62_n1207INT_TGT_VFABFAB = new bool[] { false };
            this.P00C62_A1208INT_TGT_Comision = new string[] { "" };
            this.P00C62_n1208INT_TGT_Comision = new bool[] { false };
            this.P00C62_A1209INT_TGT_ModeloDesc = new string[] { "" };
            this.P00C62_n1209INT_TGT_ModeloDesc = new bool[] { false };
            this.P00C62_A1210INT_TGT_Grupo = new string[] { "" };
            this.P00C62_n1210INT_TGT_Grupo = new bool[] { false };
            this.P00C62_A1211INT_TGT_ColorExt = new string[] { "" };
            this.P00C62_n1211INT_TGT_ColorExt = new bool[] { false };
            this.P00C62_A427INT_Patente = new string[] { "" };
            this.P00C62_n427INT_Patente = new bool[] { false };
            this.P00C62_A428INT_Kilometraje = new int[1];
            this.P00C62_n428INT_Kilometraje = new bool[] { false };
            this.P00C62_A429INT_CodigoMarca = new string[] { "" };
            this.P00C62_n429INT_CodigoMarca = new bool[] { false };
            this.P00C62_A430INT_AnoAaK = new short[1];
            this.P00C62_n430INT_AnoAaK = new bool[] { false };
            this.P00C62_A431INT_CodigoModelo = new string[] { "" };
            this.P00C62_n431INT_CodigoModelo = new bool[] { false };
            this.P00C62_A432INT_Version = new string[] { "" };
            this.P00C62_n432INT_Version = new bool[] { false };
            this.P00C62_A433INT_FechaCreacion = new DateTime[] { DateTime.MinValue };
            this.P00C62_n433INT_FechaCreacion = new bool[] { false };
            this.P00C62_A547INT_SIICodigo = new short[1];
            this.P00C62_n547INT_SIICodigo = new bool[] { false };
            this.P00C62_A548INT_SIIFolio = new long[1];
            this.P00C62_n548INT_SIIFolio = new bool[] { false };
            this.P00C62_A961INT_SIIFecha = new DateTime[] { DateTime.MinValue };
            this.P00C62_n961INT_SIIFecha = new bool[] { false };
            this.P00C62_A581INT_OT_TipoHomologado = new string[] { "" };
            this.P00C62_n581INT_OT_TipoHomologado = new bool[] { false };
            this.P00C62_A435INT_OT_NombreAsesor = new string[] { "" };
            this.P00C62_n435INT_OT_NombreAsesor = new bool[] { false };
            this.P00C62_A436INT_OT_NombreTecnico = new string[] { "" };
            this.P00C62_n436INT_OT_NombreTecnico = new bool[] { false };
            this.P00C62_A993INT_UploadFecha = new DateTime[] { DateTime.MinValue };
            this.P00C62_n993INT_UploadFecha = new bool[] { false };
            this.P00C62_A994INT_UploadHora = new string[] { "" };
            this.P00C62_n994INT_UploadHora = new bool[] { false };
            this.P00C62_A1197INT_SeccionBase = new string[] { "" };
            this.P00C62_n1197INT_SeccionBase = new bool[] { false };
            this.P00C62_A1198INT_TipoFacturacion = new string[] { "" };
            this.P00C62_n1198INT_TipoFacturacion = new bool[] { false };
            this.A437INT_OT_FechaCierre = DateTime.MinValue;
            this.A2VELRANEXGrupoID = "";
            this.A444INT_OT_Tipo = "";
            this.A1tbCountry = "";
            this.A544INT_TipoDocto = "";
            this.A416INT_Numero = "";
            this.A545INT_Rut = "";
            this.A960INT_VELRANEXNombre = "";
            this.A962INT_VELRANEXEmpresa = "";
            this.A417INT_Nombres = "";
            this.A546INT_ClienteNORA = "";
            this.A418INT_Apellidos = "";
            this.A419INT_NombreEmpresa = "";
            this.A577INT_Giro = "";
            this.A420INT_Correo = "";
            this.A421INT_TelefonoFijo = "";
            this.A422INT_TelefonoCelular = "";
            this.A423INT_DireccionCompleta = "";
            this.A817INT_Tratamiento = "";
            this.A424INT_Comuna = "";
            this.A425INT_Ciudad = "";
            this.A426INT_VIN = "";
            this.A1201INT_TGT_Marca = "";
            this.A1202INT_TGT_Modelo = "";
            this.A1203INT_TGT_AaK = DateTime.MinValue;
            this.A1204INT_TGT_Version = "";
            this.A1205INT_TGT_Color = "";
            this.A1206INT_TGT_Motor = "";
            this.A1207INT_TGT_VFABFAB = "";
            this.A1208INT_TGT_Comision = "";
            this.A1209INT_TGT_ModeloDesc = "";
            this.A1210INT_TGT_Grupo = "";
            this.A1211INT_TGT_ColorExt = "";
            this.A427INT_Patente = "";
            this.A429INT_CodigoMarca = "";
            this.A431INT_CodigoModelo = "";
            this.A432INT_Version = "";
            this.A433INT_FechaCreacion = DateTime.MinValue;
            this.A961INT_SIIFecha = DateTime.MinValue;
            this.A581INT_OT_TipoHomologado = "";
            this.A435INT_OT_NombreAsesor = "";
            this.A436INT_OT_NombreTecnico = "";
            this.A993INT_UploadFecha = DateTime.MinValue;
            this.A994INT_UploadHora = "";
            this.A1197INT_SeccionBase = "";
            this.A1198INT_TipoFacturacion = "";
            this.AV21TextFileLine = "";
            this.AV17NewLine = "";
            this.AV11ErrorMessage = "";
            // The buffer list is positional: the provider fills these arrays in this order from
            // cursor 0's columns, and S121 reads them by name.
            this.pr_default = new DataStoreProvider(context, new aecaradvisorcsv__default(),
                new Object[][]
                {
                    new Object[] {
                    P00C62_A967INT_POSTCarAdvisor, P00C62_n967INT_POSTCarAdvisor, P00C62_A437INT_OT_FechaCierre, P00C62_n437INT_OT_FechaCierre, P00C62_A2VELRANEXGrupoID, P00C62_A444INT_OT_Tipo, P00C62_n444INT_OT_Tipo, P00C62_A1tbCountry, P00C62_A3VELRANEXCodigo, P00C62_A968INT_Agente,
                    P00C62_A544INT_TipoDocto, P00C62_A416INT_Numero, P00C62_A545INT_Rut, P00C62_A960INT_VELRANEXNombre, P00C62_n960INT_VELRANEXNombre, P00C62_A962INT_VELRANEXEmpresa, P00C62_n962INT_VELRANEXEmpresa, P00C62_A417INT_Nombres, P00C62_n417INT_Nombres, P00C62_A546INT_ClienteNORA,
                    P00C62_n546INT_ClienteNORA, P00C62_A418INT_Apellidos, P00C62_n418INT_Apellidos, P00C62_A419INT_NombreEmpresa, P00C62_n419INT_NombreEmpresa, P00C62_A577INT_Giro, P00C62_n577INT_Giro, P00C62_A420INT_Correo, P00C62_n420INT_Correo, P00C62_A421INT_TelefonoFijo,
                    P00C62_n421INT_TelefonoFijo, P00C62_A422INT_TelefonoCelular, P00C62_n422INT_TelefonoCelular, P00C62_A423INT_DireccionCompleta, P00C62_n423INT_DireccionCompleta, P00C62_A817INT_Tratamiento, P00C62_n817INT_Tratamiento, P00C62_A424INT_Comuna, P00C62_n424INT_Comuna, P00C62_A425INT_Ciudad,
                    P00C62_n425INT_Ciudad, P00C62_A426INT_VIN, P00C62_n426INT_VIN, P00C62_A1201INT_TGT_Marca, P00C62_n1201INT_TGT_Marca, P00C62_A1202INT_TGT_Modelo, P00C62_n1202INT_TGT_Modelo, P00C62_A1203INT_TGT_AaK, P00C62_n1203INT_TGT_AaK, P00C62_A1204INT_TGT_Version,
                    P00C62_n1204INT_TGT_Version, P00C62_A1205INT_TGT_Color, P00C62_n1205INT_TGT_Color, P00C62_A1206INT_TGT_Motor, P00C62_n1206INT_TGT_Motor, P00C62_A1207INT_TGT_VFABFAB, P00C62_n1207INT_TGT_VFABFAB, P00C62_A1208INT_TGT_Comision, P00C62_n1208INT_TGT_Comision, P00C62_A1209INT_TGT_ModeloDesc,
                    P00C62_n1209INT_TGT_ModeloDesc, P00C62_A1210INT_TGT_Grupo, P00C62_n1210INT_TGT_Grupo, P00C62_A1211INT_TGT_ColorExt, P00C62_n1211INT_TGT_ColorExt, P00C62_A427INT_Patente, P00C62_n427INT_Patente, P00C62_A428INT_Kilometraje, P00C62_n428INT_Kilometraje, P00C62_A429INT_CodigoMarca,
                    P00C62_n429INT_CodigoMarca, P00C62_A430INT_AnoAaK, P00C62_n430INT_AnoAaK, P00C62_A431INT_CodigoModelo, P00C62_n431INT_CodigoModelo, P00C62_A432INT_Version, P00C62_n432INT_Version, P00C62_A433INT_FechaCreacion, P00C62_n433INT_FechaCreacion, P00C62_A547INT_SIICodigo,
                    P00C62_n547INT_SIICodigo, P00C62_A548INT_SIIFolio, P00C62_n548INT_SIIFolio, P00C62_A961INT_SIIFecha, P00C62_n961INT_SIIFecha, P00C62_A581INT_OT_TipoHomologado, P00C62_n581INT_OT_TipoHomologado, P00C62_A435INT_OT_NombreAsesor, P00C62_n435INT_OT_NombreAsesor, P00C62_A436INT_OT_NombreTecnico,
                    P00C62_n436INT_OT_NombreTecnico, P00C62_A993INT_UploadFecha, P00C62_n993INT_UploadFecha, P00C62_A994INT_UploadHora, P00C62_n994INT_UploadHora, P00C62_A1197INT_SeccionBase, P00C62_n1197INT_SeccionBase, P00C62_A1198INT_TipoFacturacion, P00C62_n1198INT_TipoFacturacion
                    }
                }
            );
            Gx_date = DateTimeUtil.Today(context);
            Gx_date = DateTimeUtil.Today(context);
            // Clears the context error code before the run starts.
            context.Gx_err = 0;
        }
    }
}
