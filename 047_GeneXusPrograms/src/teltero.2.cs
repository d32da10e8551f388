/*
 * Runs one batch pass over interface event rows, choosing the work by the one-letter operation in
 * AV68Op, and records each outcome by calling int_creaevento. Operation "E" creates one event per
 * row of the fixed country. Operation "V" checks stored values section by section (RUT, CCSNOMBRE,
 * CCSEMPRESA, CORREO, TELEFONO, CELULAR, DIRECCION, TRATAMIENTO, COMUNA, VIN, FECHA, ASESOR, AAK)
 * and picks an event letter code from each comparison. Operation "H" executes statement 13 once
 * and flags a cached table. Operation "C" logs fixed corrections and recomputes a per-row value
 * through pcambiacaradvisor. Every section opens a cursor, copies the current row into the
 * A-prefixed fields, calls helpers and closes the cursor. Helper subroutines share state only
 * through AV fields set before and read after each call, and they can stop the whole run by
 * setting returnInSub; cleanup runs on every exit path.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GeneXus.Programs
{
    public partial class teltero : GeneXus.Procedure.GXProcedure
    {
        /// <summary>
        /// The four operation blocks are separate if statements, but each compares AV68Op with a
        /// different letter, so at most one of them runs. An unknown letter falls through to the
        /// final cleanup without opening any cursor.
        /// </summary>
        private void executePrivate()
        {
            // A blank operation ends the run at once. RTrim makes an all-space value count as
            // blank, and cleanup is still called on this early exit.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV68Op)) )
            {
                cleanup();
                return;
            }
            // AV45INT_EventoOK is the only parameter of every cursor in the "V" block, so this
            // default of "N" decides which event rows those sections read when the caller supplies
            // nothing.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV45INT_EventoOK)) )
            {
                AV45INT_EventoOK = "N";
            }
            // The country and the user are fixed for the whole run. AV14tbCountry is the parameter
            // of the cursors that take a country (0, 13, 14 and 19), and AV9Usuario is passed as
            // the user argument of every int_creaevento call.
            AV14tbCountry = "CL";
            AV9Usuario = "admin";
            if ( StringUtil.StrCmp(AV68Op, "E") == 0 )
            {
                /* Using cursor P00C32 */
                pr_default.execute(0, new Object[] {AV14tbCountry});
                // The loop runs until the cursor reports status 101. readNext at the end of the
                // body moves to the next row, and close after the loop releases the cursor. Every
                // cursor loop in this method uses this pattern, except that cursors 12 and 20
                // break after their first row.
                while ( (pr_default.getStatus(0) != 101) )
                {
                    // The cursor fills one-element buffer arrays. Element 0 is copied into the
                    // A-prefixed fields so the event call can pass them by ref, and the n-prefixed
                    // booleans carry the matching null indicators.
                    A1tbCountry = P00C32_A1tbCountry[0];
                    A967INT_POSTCarAdvisor = P00C32_A967INT_POSTCarAdvisor[0];
                    n967INT_POSTCarAdvisor = P00C32_n967INT_POSTCarAdvisor[0];
                    A545INT_Rut = P00C32_A545INT_Rut[0];
                    A960INT_VELRANEXNombre = P00C32_A960INT_VELRANEXNombre[0];
                    n960INT_VELRANEXNombre = P00C32_n960INT_VELRANEXNombre[0];
                    A2VELRANEXGrupoID = P00C32_A2VELRANEXGrupoID[0];
                    A3VELRANEXCodigo = P00C32_A3VELRANEXCodigo[0];
                    A968INT_Agente = P00C32_A968INT_Agente[0];
                    A544INT_TipoDocto = P00C32_A544INT_TipoDocto[0];
                    A416INT_Numero = P00C32_A416INT_Numero[0];
                    // int_creaevento takes every argument by ref, and C# cannot pass a literal by
                    // ref. Each literal therefore goes through a GXt_ temporary, and the temporary
                    // is assigned again before every call because the callee may write into it.
                    GXt_int1 = 0;
                    GXt_char2 = "TODOS";
                    GXt_char3 = "N";
                    GXt_char4 = "";
                    GXt_char5 = "";
                    GXt_char6 = "C";
                    new int_creaevento(context).execute( ref A1tbCountry, ref A2VELRANEXGrupoID, ref A3VELRANEXCodigo, ref A968INT_Agente, ref A544INT_TipoDocto, ref A416INT_Numero, ref A545INT_Rut, ref GXt_int1, ref GXt_char2, ref GXt_char3, ref GXt_char4, ref GXt_char5, ref AV9Usuario, ref GXt_char6);
                    pr_default.readNext(0);
                }
                pr_default.close(0);
            }
            // Operation "V": each section runs when AV41INT_EventoCampo names that section or is
            // blank. A blank selector validates every section in the order written here, and a
            // named value runs only its own section.
            if ( StringUtil.StrCmp(AV68Op, "V") == 0 )
            {
                // This status message is shown even when the selector skips the RUT section, as
                // are the headings of most later sections.
                context.StatusMessage( "RUT" );
                // RUT section: cursor 1 lists event rows for the chosen EventoOK value. Every
                // event in this section passes the literal "RUT" as the field name instead of the
                // row's EventoCampo.
                if ( ( StringUtil.StrCmp(AV41INT_EventoCampo, "RUT") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV41INT_EventoCampo)) )
                {
                    /* Using cursor P00C33 */
                    pr_default.execute(1, new Object[] {AV45INT_EventoOK});
                    while ( (pr_default.getStatus(1) != 101) )
                    {
                        A1223INT_EventoCampo = P00C33_A1223INT_EventoCampo[0];
                        n1223INT_EventoCampo = P00C33_n1223INT_EventoCampo[0];
                        A1229INT_EventoOK = P00C33_A1229INT_EventoOK[0];
                        n1229INT_EventoOK = P00C33_n1229INT_EventoOK[0];
                        A1222INT_EventoLinea = P00C33_A1222INT_EventoLinea[0];
                        A545INT_Rut = P00C33_A545INT_Rut[0];
                        A1tbCountry = P00C33_A1tbCountry[0];
                        A2VELRANEXGrupoID = P00C33_A2VELRANEXGrupoID[0];
                        A3VELRANEXCodigo = P00C33_A3VELRANEXCodigo[0];
                        A968INT_Agente = P00C33_A968INT_Agente[0];
                        A544INT_TipoDocto = P00C33_A544INT_TipoDocto[0];
                        A416INT_Numero = P00C33_A416INT_Numero[0];
                        AV13INT_EventoLinea = A1222INT_EventoLinea;
                        // Normalisation steps: upper-case the value, strip dots, commas and
                        // spaces, then left-pad it with zeros to ten characters. "12.345.678-k"
                        // becomes "12345678-K" and "7.654.321-0" becomes "07654321-0", so a
                        // well-formed value has its hyphen at position 9.
                        AV8INT_Rut = StringUtil.Upper( A545INT_Rut);
                        AV8INT_Rut = StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( AV8INT_Rut, ".", ""), ",", ""), " ", "");
                        AV8INT_Rut = StringUtil.PadL( AV8INT_Rut, 10, "0");
                        // StringSearch is 1-based and returns 0 when there is no hyphen. That
                        // result chooses one of three branches: hyphen at position 9, hyphen at
                        // any other position, or no hyphen.
                        AV26pos = (short)(StringUtil.StringSearch( AV8INT_Rut, "-", 1));
                        if ( AV26pos == 9 )
                        {
                            // Characters 1 to 8 form the number and character 10 is the check
                            // digit; for "07654321-0" that gives 7654321 and "0". pvalidarrut
                            // receives the number and returns AV11d, and AV11d is compared with
                            // the stored digit after both are trimmed.
                            AV10rut = (int)(NumberUtil.Val( StringUtil.Substring( AV8INT_Rut, 1, 8), "."));
                            AV12dv = StringUtil.Substring( AV8INT_Rut, 10, 1);
                            new pvalidarrut(context).execute( AV10rut, out AV11d);
                            // The status message prints the stored digit, the returned digit, the
                            // normalised value and the stored value for every row that reaches
                            // this branch.
                            context.StatusMessage( "RUT :"+AV12dv+" == "+AV11d+" == "+AV8INT_Rut+" == "+A545INT_Rut );
                            // When the digits agree, the event code depends only on formatting.
                            // The code is "S" when the normalised text equals the trimmed stored
                            // text, and otherwise "A" with the normalised text as new value. A
                            // stored "12345678-K" gives "S"; a stored "12345678-k" or
                            // "7.654.321-0" gives "A" with "12345678-K" or "07654321-0".
                            if ( StringUtil.StrCmp(StringUtil.Trim( AV12dv), StringUtil.Trim( AV11d)) == 0 )
                            {
                                if ( StringUtil.StrCmp(StringUtil.Trim( AV8INT_Rut), StringUtil.Trim( A545INT_Rut)) == 0 )
                                {
                                    GXt_char6 = "RUT";
                                    GXt_char5 = "S";
                                    GXt_char4 = "M";
                                    // For "S" the stored RUT is passed as both the old and the new
                                    // value.
                                    new int_creaevento(context).execute( ref A1tbCountry, ref A2VELRANEXGrupoID, ref A3VELRANEXCodigo, ref A968INT_Agente, ref A544INT_TipoDocto, ref A416INT_Numero, ref A545INT_Rut, ref A1222INT_EventoLinea, ref GXt_char6, ref GXt_char5, ref A545INT_Rut, ref A545INT_Rut, ref AV9Usuario, ref GXt_char4);
                                }
                                else
                                {
                                    GXt_char3 = "RUT";
                                    GXt_char2 = "A";
                                    GXt_char7 = "M";
                                    new int_creaevento(context).execute( ref A1tbCountry, ref A2VELRANEXGrupoID, ref A3VELRANEXCodigo, ref A968INT_Agente, ref A544INT_TipoDocto, ref A416INT_Numero, ref A545INT_Rut, ref A1222INT_EventoLinea, ref GXt_char3, ref GXt_char2, ref A545INT_Rut, ref AV8INT_Rut, ref AV9Usuario, ref GXt_char7);
                                }
                            }
                            else
                            {
                                // On a check-digit mismatch the value is rebuilt from the number
                                // and the returned digit, without zero padding. Str(…, 8, 0)
                                // followed by Trim turns 7654321 into "7654321", so the new value
                                // is "7654321-" plus AV11d, logged with code "C".
                                AV8INT_Rut = StringUtil.Trim( StringUtil.Str( (decimal)(AV10rut), 8, 0))+"-"+AV11d;
                                GXt_char7 = "RUT";
                                GXt_char6 = "C";
                                GXt_char5 = "M";
                                new int_creaevento(context).execute( ref A1tbCountry, ref A2VELRANEXGrupoID, ref A3VELRANEXCodigo, ref A968INT_Agente, ref A544INT_TipoDocto, ref A416INT_Numero, ref A545INT_Rut, ref A1222INT_EventoLinea, ref GXt_char7, ref GXt_char6, ref A545INT_Rut, ref AV8INT_Rut, ref AV9Usuario, ref GXt_char5);
                            }
                        }
                        else
                        {
                            // A hyphen at any position other than 9 is not repaired. The event
                            // gets code "M" with the literal "ERROR" as new value, and this same
                            // pair marks rejections in every later section.
                            if ( AV26pos > 0 )
                            {
                                GXt_char7 = "RUT";
                                GXt_char6 = "M";
                                GXt_char5 = "ERROR";
                                GXt_char4 = "M";
                                new int_creaevento(context).execute( ref A1tbCountry, ref A2VELRANEXGrupoID, ref A3VELRANEXCodigo, ref A968INT_Agente, ref A544INT_TipoDocto, ref A416INT_Numero, ref A545INT_Rut, ref A1222INT_EventoLinea, ref GXt_char7, ref GXt_char6, ref A545INT_Rut, ref GXt_char5, ref AV9Usuario, ref GXt_char4);
                            }
                            else
                            {
                                // With no hyphen, the whole stored value is read as a number. A
                                // stored "12345678" gives 12345678 and a new value of "12345678-"
                                // plus the returned digit, again with code "C". This branch reads
                                // A545INT_Rut directly, not the cleaned AV8INT_Rut.
                                AV10rut = (int)(NumberUtil.Val( A545INT_Rut, "."));
                                new pvalidarrut(context).execute( AV10rut, out AV11d);
                                AV8INT_Rut = StringUtil.Trim( StringUtil.Str( (decimal)(AV10rut), 8, 0))+"-"+AV11d;
                                GXt_char7 = "RUT";
                                GXt_char6 = "C";
                                GXt_char5 = "M";
                                new int_creaevento(context).execute( ref A1tbCountry, ref A2VELRANEXGrupoID, ref A3VELRANEXCodigo, ref A968INT_Agente, ref A544INT_TipoDocto, ref A416INT_Numero, ref A545INT_Rut, ref A1222INT_EventoLinea, ref GXt_char7, ref GXt_char6, ref A545INT_Rut, ref AV8INT_Rut, ref AV9Usuario, ref GXt_char5);
                            }
                        }
                        pr_default.readNext(1);
                    }
                    pr_default.close(1);
                }
                // CCSNOMBRE section: unlike most sections, its status message is inside the
                // selector test, so it appears only when the section actually runs.
                if ( ( StringUtil.StrCmp(AV41INT_EventoCampo, "CCSNOMBRE") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV41INT_EventoCampo)) )
                {
                    context.StatusMessage( "VELRANEX Nombre" );
                    /* Using cursor P00C34 */
                    pr_default.execute(2, new Object[] {AV45INT_EventoOK});
                    while ( (pr_default.getStatus(2) != 101) )
                    {
                        A1223INT_EventoCampo = P00C34_A1223INT_EventoCampo[0];
                        n1223INT_EventoCampo = P00C34_n1223INT_EventoCampo[0];
                        A1229INT_EventoOK = P00C34_A1229INT_EventoOK[0];
                        n1229INT_EventoOK = P00C34_n1229INT_EventoOK[0];
                        A1222INT_EventoLinea = P00C34_A1222INT_EventoLinea[0];
                        A3VELRANEXCodigo = P00C34_A3VELRANEXCodigo[0];
                        A968INT_Agente = P00C34_A968INT_Agente[0];
                        A960INT_VELRANEXNombre = P00C34_A960INT_VELRANEXNombre[0];
                        n960INT_VELRANEXNombre = P00C34_n960INT_VELRANEXNombre[0];
                        A1tbCountry = P00C34_A1tbCountry[0];
                        A2VELRANEXGrupoID = P00C34_A2VELRANEXGrupoID[0];
                        A544INT_TipoDocto = P00C34_A544INT_TipoDocto[0];
                        A416INT_Numero = P00C34_A416INT_Numero[0];
                        A545INT_Rut = P00C34_A545INT_Rut[0];
                        A960INT_VELRANEXNombre = P00C34_A960INT_VELRANEXNombre[0];
                        n960INT_VELRANEXNombre = P00C34_n960INT_VELRANEXNombre[0];
                        AV13INT_EventoLinea = A1222INT_EventoLinea;
                        // Before S131 runs, the row's code is placed in AV15AgenteCodigo and its
                        // agent number is placed in AV16AgenteLocalId as trimmed text (Str width
                        // 6, so 42 becomes "42").
                        AV15AgenteCodigo = A3VELRANEXCodigo;
                        AV16AgenteLocalId = StringUtil.Trim( StringUtil.Str( (decimal)(A968INT_Agente), 6, 0));
                        // S131 is called once per row, and the comparison below reads
                        // AV17INT_VELRANEXNombre as it stands after the call. If returnInSub is
                        // set, no later row or section runs.
                        S131 ();
                        if ( returnInSub )
                        {
                            // On this early exit cursor 2 is closed before cleanup, just as the
                            // normal path closes it after the loop. Every returnInSub exit taken
                            // inside a cursor loop does the same with its own cursor number.
                            pr_default.close(2);
                            cleanup();
                            return;
                        }
                        // AV17INT_VELRANEXNombre is the value obtained for the agent. If it equals the
                        // stored name and is non-blank, the row is "S". Otherwise it is "A", with
                        // the obtained value as the new value, which may be blank.
                        if ( ( StringUtil.StrCmp(AV17INT_VELRANEXNombre, A960INT_VELRANEXNombre) == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV17INT_VELRANEXNombre)) )
                        {
                            GXt_char7 = "S";
                            GXt_char6 = "M";
                            new int_creaevento(context).execute( ref A1tbCountry, ref A2VELRANEXGrupoID, ref A3VELRANEXCodigo, ref A968INT_Agente, ref A544INT_TipoDocto, ref A416INT_Numero, ref A545INT_Rut, ref A1222INT_EventoLinea, ref A1223INT_EventoCampo, ref GXt_char7, ref A960INT_VELRANEXNombre, ref A960INT_VELRANEXNombre, ref AV9Usuario, ref GXt_char6);
                        }
                        else
                        {
                            GXt_char5 = "A";
                            GXt_char4 = "M";
                            new int_creaevento(context).execute( ref A1tbCountry, ref A2VELRANEXGrupoID, ref A3VELRANEXCodigo, ref A968INT_Agente, ref A544INT_TipoDocto, ref A416INT_Numero, ref A545INT_Rut, ref A1222INT_EventoLinea, ref A1223INT_EventoCampo, ref GXt_char5, ref A960INT_VELRANEXNombre, ref AV17INT_VELRANEXNombre, ref AV9Usuario, ref GXt_char4);
                        }
                        pr_default.readNext(2);
                    }
                    pr_default.close(2);
                }
                // The "VELRANEX Empresa" message is shown before the selector test, so it appears even
                // when that section is skipped.
                context.StatusMessage( "VELRANEX Empresa" );
                // CCSEMPRESA section: follows the same pattern as CCSNOMBRE, but only
                // AV15AgenteCodigo is set before S141, and the value compared afterwards is
                // AV18INT_VELRANEXEmpresa. An equal, non-blank value gives "S"; anything else
                // gives "A" with AV18INT_VELRANEXEmpresa as new value, even when it is blank.
                if ( ( StringUtil.StrCmp(AV41INT_EventoCampo, "CCSEMPRESA") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV41INT_EventoCampo)) )
                {
                    /* Using cursor P00C35 */
                    pr_default.execute(3, new Object[] {AV45INT_EventoOK});
                    while ( (pr_default.getStatus(3) != 101) )
                    {
                        A1223INT_EventoCampo = P00C35_A1223INT_EventoCampo[0];
                        n1223INT_EventoCampo = P00C35_n1223INT_EventoCampo[0];
                        A1229INT_EventoOK = P00C35_A1229INT_EventoOK[0];
                        n1229INT_EventoOK = P00C35_n1229INT_EventoOK[0];
                        A1222INT_EventoLinea = P00C35_A1222INT_EventoLinea[0];
                        A3VELRANEXCodigo = P00C35_A3VELRANEXCodigo[0];
                        A962INT_VELRANEXEmpresa = P00C35_A962INT_VELRANEXEmpresa[0];
                        n962INT_VELRANEXEmpresa = P00C35_n962INT_VELRANEXEmpresa[0];
                        A1tbCountry = P00C35_A1tbCountry[0];
                        A2VELRANEXGrupoID = P00C35_A2VELRANEXGrupoID[0];
                        A968INT_Agente = P00C35_A968INT_Agente[0];
                        A544INT_TipoDocto = P00C35_A544INT_TipoDocto[0];
                        A416INT_Numero = P00C35_A416INT_Numero[0];
                        A545INT_Rut = P00C35_A545INT_Rut[0];
                        A962INT_VELRANEXEmpresa = P00C35_A962INT_VELRANEXEmpresa[0];
                        n962INT_VELRANEXEmpresa = P00C35_n962INT_VELRANEXEmpresa[0];
                        AV13INT_EventoLinea = A1222INT_EventoLinea;
                        AV15AgenteCodigo = A3VELRANEXCodigo;
                        S141 ();
                        if ( returnInSub )
                        {
                            pr_default.close(3);
                            cleanup();
                            return;
                        }
                        if ( ( StringUtil.StrCmp(AV18INT_VELRANEXEmpresa, A962INT_VELRANEXEmpresa) == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV18INT_VELRANEXEmpresa)) )
                        {
                            GXt_char7 = "S";
                            GXt_char6 = "M";
                            new int_creaevento(context).execute( ref A1tbCountry, ref A2VELRANEXGrupoID, ref A3VELRANEXCodigo, ref A968INT_Agente, ref A544INT_TipoDocto, ref A416INT_Numero, ref A545INT_Rut, ref A1222INT_EventoLinea, ref A1223INT_EventoCampo, ref GXt_char7, ref A962INT_VELRANEXEmpresa, ref A962INT_VELRANEXEmpresa, ref AV9Usuario, ref GXt_char6);
                        }
                        else
                        {
                            GXt_char5 = "A";
                            GXt_char4 = "M";
                            new int_creaevento(context).execute( ref A1tbCountry, ref A2VELRANEXGrupoID, ref A3VELRANEXCodigo, ref A968INT_Agente, ref A544INT_TipoDocto, ref A416INT_Numero, ref A545INT_Rut, ref A1222INT_EventoLinea, ref A1223INT_EventoCampo, ref GXt_char5, ref A962INT_VELRANEXEmpresa, ref AV18INT_VELRANEXEmpresa, ref AV9Usuario, ref GXt_char4);
                        }
                        pr_default.readNext(3);
                    }
                    pr_default.close(3);
                }
                context.StatusMessage( "CORREO" );
                // CORREO section: the stored value is cleaned, optionally replaced through S171
                // and S161, cut at the first slash and checked by pvalidestring with table code
                // "COR". The resulting code is "V" when blank, "M" with "ERROR" when rejected, "C"
                // when changed and "S" otherwise.
                if ( ( StringUtil.StrCmp(AV41INT_EventoCampo, "CORREO") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV41INT_EventoCampo)) )
                {
                    /* Using cursor P00C36 */
                    pr_default.execute(4, new Object[] {AV45INT_EventoOK});
                    while ( (pr_default.getStatus(4) != 101) )
                    {
                        A1223INT_EventoCampo = P00C36_A1223INT_EventoCampo[0];
                        n1223INT_EventoCampo = P00C36_n1223INT_EventoCampo[0];
                        A1229INT_EventoOK = P00C36_A1229INT_EventoOK[0];
                        n1229INT_EventoOK = P00C36_n1229INT_EventoOK[0];
                        A420INT_Correo = P00C36_A420INT_Correo[0];
                        n420INT_Correo = P00C36_n420INT_Correo[0];
                        A1tbCountry = P00C36_A1tbCountry[0];
                        A2VELRANEXGrupoID = P00C36_A2VELRANEXGrupoID[0];
                        A3VELRANEXCodigo = P00C36_A3VELRANEXCodigo[0];
                        A968INT_Agente = P00C36_A968INT_Agente[0];
                        A544INT_TipoDocto = P00C36_A544INT_TipoDocto[0];
                        A416INT_Numero = P00C36_A416INT_Numero[0];
                        A545INT_Rut = P00C36_A545INT_Rut[0];
                        A1222INT_EventoLinea = P00C36_A1222INT_EventoLinea[0];
                        A420INT_Correo = P00C36_A420INT_Correo[0];
                        n420INT_Correo = P00C36_n420INT_Correo[0];
                        AV19INT_Correo = StringUtil.StringReplace( StringUtil.Trim( StringUtil.Lower( A420INT_Correo)), " ", "");
                        AV25largo = (short)(StringUtil.Len( AV19INT_Correo));
                        if ( ( ( StringUtil.StrCmp(StringUtil.Substring( AV19INT_Correo, 1, 1), ".") == 0 ) || ( StringUtil.StrCmp(StringUtil.Substring( AV19INT_Correo, 1, 1), "@") == 0 ) ) && ( AV25largo > 5 ) )
                        {
                            AV19INT_Correo = StringUtil.Trim( StringUtil.Substring( AV19INT_Correo, 2, AV25largo));
                        }
                        // A value of four characters or fewer counts as empty. It is cleared, and
                        // the event gets code "V" with an empty new value.
                        if ( String.IsNullOrEmpty(StringUtil.RTrim( AV19INT_Correo)) || ( StringUtil.Len( AV19INT_Correo) <= 4 ) )
                        {
                            AV19INT_Correo = "";
                            GXt_char7 = "V";
                            GXt_char6 = "";
                            GXt_char5 = "M";
                            // The "V" event passes the raw stored value as old value, not the
                            // cleaned one.
                            new int_creaevento(context).execute( ref A1tbCountry, ref A2VELRANEXGrupoID, ref A3VELRANEXCodigo, ref A968INT_Agente, ref A544INT_TipoDocto, ref A416INT_Numero, ref A545INT_Rut, ref A1222INT_EventoLinea, ref A1223INT_EventoCampo, ref GXt_char7, ref A420INT_Correo, ref GXt_char6, ref AV9Usuario, ref GXt_char5);
                        }
                        else
                        {
                            // S171 works on AV47string with the table code in AV50TablaRzoCodigo.
                            // If AV43hay is 1 afterwards, the returned AV47string replaces the
                            // value; the status message shows the value before and after that
                            // step.
                            AV47string = AV19INT_Correo;
                            AV50TablaRzoCodigo = "COR";
                            S171 ();
                            if ( returnInSub )
                            {
                                pr_default.close(4);
                                cleanup();
                                return;
                            }
                            context.StatusMessage( "Correo "+StringUtil.Trim( A545INT_Rut)+" "+StringUtil.Trim( A416INT_Numero)+":"+AV19INT_Correo+" ~~~ "+AV47string );
                            if ( AV43hay == 1 )
                            {
                                AV19INT_Correo = StringUtil.Trim( AV47string);
                            }
                            // The replacement returned by S171 can be blank, and that leads to the
                            // same "V" event as an empty value.
                            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV19INT_Correo)) )
                            {
                                GXt_char7 = "V";
                                GXt_char6 = "";
                                GXt_char5 = "M";
                                new int_creaevento(context).execute( ref A1tbCountry, ref A2VELRANEXGrupoID, ref A3VELRANEXCodigo, ref A968INT_Agente, ref A544INT_TipoDocto, ref A416INT_Numero, ref A545INT_Rut, ref A1222INT_EventoLinea, ref A1223INT_EventoCampo, ref GXt_char7, ref A420INT_Correo, ref GXt_char6, ref AV9Usuario, ref GXt_char5);
                            }
                            else
                            {
                                // S161 receives the value in AV51textoParentesis, and its result
                                // is read back from the same field without any AV43hay check.
                                AV51textoParentesis = AV19INT_Correo;
                                S161 ();
                                if ( returnInSub )
                                {
                                    pr_default.close(4);
                                    cleanup();
                                    return;
                                }
                                AV19INT_Correo = AV51textoParentesis;
                                AV19INT_Correo = StringUtil.StringReplace( StringUtil.Trim( StringUtil.Lower( AV19INT_Correo)), "\\", "/");
                                AV26pos = (short)(StringUtil.StringSearch( AV19INT_Correo, "/", 1));
                                if ( AV26pos > 0 )
                                {
                                    AV26pos = (short)(AV26pos-1);
                                    AV19INT_Correo = StringUtil.Trim( StringUtil.Substring( AV19INT_Correo, 1, AV26pos));
                                }
                                // pvalidestring takes the value and the table code by ref and
                                // returns AV20resultado and AV21pattern. "NO" means rejection, and
                                // a non-blank pattern that differs from the cleaned value becomes
                                // the new value with code "C".
                                new pvalidestring(context).execute( ref AV19INT_Correo, ref AV50TablaRzoCodigo, ref AV20resultado, ref AV21pattern);
                                if ( StringUtil.StrCmp(AV20resultado, "NO") == 0 )
                                {
                                    GXt_char7 = "M";
                                    GXt_char6 = "ERROR";
                                    GXt_char5 = "M";
                                    new int_creaevento(context).execute( ref A1tbCountry, ref A2VELRANEXGrupoID, ref A3VELRANEXCodigo, ref A968INT_Agente, ref A544INT_TipoDocto, ref A416INT_Numero, ref A545INT_Rut, ref A1222INT_EventoLinea, ref A1223INT_EventoCampo, ref GXt_char7, ref A420INT_Correo, ref GXt_char6, ref AV9Usuario, ref GXt_char5);
                                }
                                else
                                {
                                    if ( ( StringUtil.StrCmp(StringUtil.Trim( AV19INT_Correo), StringUtil.Trim( AV21pattern)) != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV21pattern)) )
                                    {
                                        AV19INT_Correo = StringUtil.Trim( AV21pattern);
                                        GXt_char7 = "C";
                                        GXt_char6 = "M";
                                        new int_creaevento(context).execute( ref A1tbCountry, ref A2VELRANEXGrupoID, ref A3VELRANEXCodigo, ref A968INT_Agente, ref A544INT_TipoDocto, ref A416INT_Numero, ref A545INT_Rut, ref A1222INT_EventoLinea, ref A1223INT_EventoCampo, ref GXt_char7, ref A420INT_Correo, ref AV19INT_Correo, ref AV9Usuario, ref GXt_char6);
                                    }
                                    else
                                    {
                                        // Both sides are lower-case here. A difference can come
                                        // from removed spaces, the dropped leading character, the
                                        // S171 or S161 result, or the cut at the slash.
                                        if ( StringUtil.StrCmp(AV19INT_Correo, StringUtil.Trim( StringUtil.Lower( A420INT_Correo))) != 0 )
                                        {
                                            GXt_char7 = "C";
                                            GXt_char6 = "M";
                                            new int_creaevento(context).execute( ref A1tbCountry, ref A2VELRANEXGrupoID, ref A3VELRANEXCodigo, ref A968INT_Agente, ref A544INT_TipoDocto, ref A416INT_Numero, ref A545INT_Rut, ref A1222INT_EventoLinea, ref A1223INT_EventoCampo, ref GXt_char7, ref A420INT_Correo, ref AV19INT_Correo, ref AV9Usuario, ref GXt_char6);
                                        }
                                        else
                                        {
                                            GXt_char5 = "S";
                                            GXt_char4 = "M";
                                            new int_creaevento(context).execute( ref A1tbCountry, ref A2VELRANEXGrupoID, ref A3VELRANEXCodigo, ref A968INT_Agente, ref A544INT_TipoDocto, ref A416INT_Numero, ref A545INT_Rut, ref A1222INT_EventoLinea, ref A1223INT_EventoCampo, ref GXt_char5, ref A420INT_Correo, ref A420INT_Correo, ref AV9Usuario, ref GXt_char4);
                                        }
                                    }
                                }
                            }
                        }
                        pr_default.readNext(4);
                    }
                    pr_default.close(4);
                }
                // TELEFONO and CELULAR both use S121, with AV66pINT_EventoCampo naming the field.
                // No cursor is open at this point, so a returnInSub exit only needs cleanup.
                if ( ( StringUtil.StrCmp(AV41INT_EventoCampo, "TELEFONO") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV41INT_EventoCampo)) )
                {
                    AV66pINT_EventoCampo = "TELEFONO";
                    S121 ();
                    if ( returnInSub )
                    {
                        cleanup();
                        return;
                    }
                }
                if ( ( StringUtil.StrCmp(AV41INT_EventoCampo, "CELULAR") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV41INT_EventoCampo)) )
                {
                    AV66pINT_EventoCampo = "CELULAR";
                    S121 ();
                    if ( returnInSub )
                    {
                        cleanup();
                        return;
                    }
                }
                context.StatusMessage( "DIRECCION" );
                // DIRECCION section: cursor 5 reads rows by EventoOK. Each stored value is
                // lower-cased, has its double spaces replaced and is trimmed before it is passed
                // to S191.
                if ( ( StringUtil.StrCmp(AV41INT_EventoCampo, "DIRECCION") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV41INT_EventoCampo)) )
                {
                    /* Using cursor P00C37 */
                    pr_default.execute(5, new Object[] {AV45INT_EventoOK});
                    while ( (pr_default.getStatus(5) != 101) )
                    {
                        A1223INT_EventoCampo = P00C37_A1223INT_EventoCampo[0];
                        n1223INT_EventoCampo = P00C37_n1223INT_EventoCampo[0];
                        A1229INT_EventoOK = P00C37_A1229INT_EventoOK[0];
                        n1229INT_EventoOK = P00C37_n1229INT_EventoOK[0];
                        A423INT_DireccionCompleta = P00C37_A423INT_DireccionCompleta[0];
                        n423INT_DireccionCompleta = P00C37_n423INT_DireccionCompleta[0];
                        A1tbCountry = P00C37_A1tbCountry[0];
                        A2VELRANEXGrupoID = P00C37_A2VELRANEXGrupoID[0];
                        A3VELRANEXCodigo = P00C37_A3VELRANEXCodigo[0];
                        A968INT_Agente = P00C37_A968INT_Agente[0];
                        A544INT_TipoDocto = P00C37_A544INT_TipoDocto[0];
                        A416INT_Numero = P00C37_A416INT_Numero[0];
                        A545INT_Rut = P00C37_A545INT_Rut[0];
                        A1222INT_EventoLinea = P00C37_A1222INT_EventoLinea[0];
                        A423INT_DireccionCompleta = P00C37_A423INT_DireccionCompleta[0];
                        n423INT_DireccionCompleta = P00C37_n423INT_DireccionCompleta[0];
                        AV30INT_DireccionCompleta = StringUtil.Lower( A423INT_DireccionCompleta);
                        // StringReplace works in one pass over non-overlapping pairs, so two
                        // spaces become one but a run of four spaces becomes two.
                        AV30INT_DireccionCompleta = StringUtil.Trim( StringUtil.StringReplace( AV30INT_DireccionCompleta, "  ", " "));
                        // S191 receives the cleaned value in AV53Propio. Its result, read from
                        // AV54Nombre and trimmed, replaces the value, and every comparison below
                        // uses that result.
                        AV53Propio = AV30INT_DireccionCompleta;
                        S191 ();
                        if ( returnInSub )
                        {
                            pr_default.close(5);
                            cleanup();
                            return;
                        }
                        AV30INT_DireccionCompleta = StringUtil.Trim( AV54Nombre);
                        // Code choice: "A" when the result equals the stored value exactly and is
                        // non-blank, or equals it after lower-casing with the same space
                        // replacement; "V" with an empty new value when the result is blank; "C"
                        // otherwise. Both "A" cases pass the result as new value.
                        if ( ( StringUtil.StrCmp(AV30INT_DireccionCompleta, A423INT_DireccionCompleta) == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV30INT_DireccionCompleta)) )
                        {
                            GXt_char7 = "A";
                            GXt_char6 = "M";
                            new int_creaevento(context).execute( ref A1tbCountry, ref A2VELRANEXGrupoID, ref A3VELRANEXCodigo, ref A968INT_Agente, ref A544INT_TipoDocto, ref A416INT_Numero, ref A545INT_Rut, ref A1222INT_EventoLinea, ref A1223INT_EventoCampo, ref GXt_char7, ref A423INT_DireccionCompleta, ref AV30INT_DireccionCompleta, ref AV9Usuario, ref GXt_char6);
                        }
                        else
                        {
                            // The second test lower-cases both sides but applies the one-pass
                            // space replacement only to the stored value. A stored "Av  Uno 12"
                            // and a result of "av uno 12" therefore match here and still get "A".
                            if ( StringUtil.StrCmp(StringUtil.Lower( AV30INT_DireccionCompleta), StringUtil.StringReplace( StringUtil.Lower( A423INT_DireccionCompleta), "  ", " ")) == 0 )
                            {
                                GXt_char7 = "A";
                                GXt_char6 = "M";
                                new int_creaevento(context).execute( ref A1tbCountry, ref A2VELRANEXGrupoID, ref A3VELRANEXCodigo, ref A968INT_Agente, ref A544INT_TipoDocto, ref A416INT_Numero, ref A545INT_Rut, ref A1222INT_EventoLinea, ref A1223INT_EventoCampo, ref GXt_char7, ref A423INT_DireccionCompleta, ref AV30INT_DireccionCompleta, ref AV9Usuario, ref GXt_char6);
                            }
                            else
                            {
                                if ( String.IsNullOrEmpty(StringUtil.RTrim( AV30INT_DireccionCompleta)) )
                                {
                                    GXt_char7 = "V";
                                    GXt_char6 = "";
                                    GXt_char5 = "M";
                                    new int_creaevento(context).execute( ref A1tbCountry, ref A2VELRANEXGrupoID, ref A3VELRANEXCodigo, ref A968INT_Agente, ref A544INT_TipoDocto, ref A416INT_Numero, ref A545INT_Rut, ref A1222INT_EventoLinea, ref A1223INT_EventoCampo, ref GXt_char7, ref A423INT_DireccionCompleta, ref GXt_char6, ref AV9Usuario, ref GXt_char5);
                                }
                                else
                                {
                                    GXt_char4 = "C";
                                    GXt_char3 = "M";
                                    new int_creaevento(context).execute( ref A1tbCountry, ref A2VELRANEXGrupoID, ref A3VELRANEXCodigo, ref A968INT_Agente, ref A544INT_TipoDocto, ref A416INT_Numero, ref A545INT_Rut, ref A1222INT_EventoLinea, ref A1223INT_EventoCampo, ref GXt_char4, ref A423INT_DireccionCompleta, ref AV30INT_DireccionCompleta, ref AV9Usuario, ref GXt_char3);
                                }
                            }
                        }
                        pr_default.readNext(5);
                    }
                    pr_default.close(5);
                }
                context.StatusMessage( "TRATAMIENTO" );
                // TRATAMIENTO section: the stored value is upper-cased and checked against the
                // letters F, M and W. Some rules also depend on comparing the RUT, as text with
                // StrCmp, against "50000000-0".
                if ( ( StringUtil.StrCmp(AV41INT_EventoCampo, "TRATAMIENTO") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV41INT_EventoCampo)) )
                {
                    /* Using cursor P00C38 */
                    pr_default.execute(6, new Object[] {AV45INT_EventoOK});
                    while ( (pr_default.getStatus(6) != 101) )
                    {
                        A1223INT_EventoCampo = P00C38_A1223INT_EventoCampo[0];
                        n1223INT_EventoCampo = P00C38_n1223INT_EventoCampo[0];
                        A1229INT_EventoOK = P00C38_A1229INT_EventoOK[0];
                        n1229INT_EventoOK = P00C38_n1229INT_EventoOK[0];
                        A817INT_Tratamiento = P00C38_A817INT_Tratamiento[0];
                        n817INT_Tratamiento = P00C38_n817INT_Tratamiento[0];
                        A545INT_Rut = P00C38_A545INT_Rut[0];
                        A1tbCountry = P00C38_A1tbCountry[0];
                        A2VELRANEXGrupoID = P00C38_A2VELRANEXGrupoID[0];
                        A3VELRANEXCodigo = P00C38_A3VELRANEXCodigo[0];
                        A968INT_Agente = P00C38_A968INT_Agente[0];
                        A544INT_TipoDocto = P00C38_A544INT_TipoDocto[0];
                        A416INT_Numero = P00C38_A416INT_Numero[0];
                        A1222INT_EventoLinea = P00C38_A1222INT_EventoLinea[0];
                        A817INT_Tratamiento = P00C38_A817INT_Tratamiento[0];
                        n817INT_Tratamiento = P00C38_n817INT_Tratamiento[0];
                        // Because of the upper-casing, "f", "m" and "w" are accepted letters. Only
                        // code "S" requires the stored value to be upper-case already, since "S"
                        // needs the upper-cased value to equal the stored one.
                        AV31INT_Tratamiento = StringUtil.Upper( A817INT_Tratamiento);
                        // A blank value is filled with "F" and logged as "C" when the RUT is at or
                        // above the threshold. Otherwise the event gets "V" with an empty new
                        // value.
                        if ( String.IsNullOrEmpty(StringUtil.RTrim( AV31INT_Tratamiento)) )
                        {
                            if ( StringUtil.StrCmp(A545INT_Rut, "50000000-0") >= 0 )
                            {
                                AV31INT_Tratamiento = "F";
                                GXt_char7 = "C";
                                GXt_char6 = "M";
                                new int_creaevento(context).execute( ref A1tbCountry, ref A2VELRANEXGrupoID, ref A3VELRANEXCodigo, ref A968INT_Agente, ref A544INT_TipoDocto, ref A416INT_Numero, ref A545INT_Rut, ref A1222INT_EventoLinea, ref A1223INT_EventoCampo, ref GXt_char7, ref A817INT_Tratamiento, ref AV31INT_Tratamiento, ref AV9Usuario, ref GXt_char6);
                            }
                            else
                            {
                                GXt_char5 = "V";
                                GXt_char4 = "";
                                GXt_char3 = "M";
                                new int_creaevento(context).execute( ref A1tbCountry, ref A2VELRANEXGrupoID, ref A3VELRANEXCodigo, ref A968INT_Agente, ref A544INT_TipoDocto, ref A416INT_Numero, ref A545INT_Rut, ref A1222INT_EventoLinea, ref A1223INT_EventoCampo, ref GXt_char5, ref A817INT_Tratamiento, ref GXt_char4, ref AV9Usuario, ref GXt_char3);
                            }
                        }
                        else
                        {
                            // For F, M or W: "F" with a RUT below the threshold is an error.
                            // Otherwise the code is "S" when the value is already upper-case, or
                            // "A" with the upper-cased value, so a stored "w" gives "A" with "W".
                            // Any other letter is an error.
                            if ( ( StringUtil.StrCmp(AV31INT_Tratamiento, "F") == 0 ) || ( StringUtil.StrCmp(AV31INT_Tratamiento, "M") == 0 ) || ( StringUtil.StrCmp(AV31INT_Tratamiento, "W") == 0 ) )
                            {
                                if ( ( StringUtil.StrCmp(AV31INT_Tratamiento, "F") == 0 ) && ( StringUtil.StrCmp(A545INT_Rut, "50000000-0") < 0 ) )
                                {
                                    GXt_char7 = "M";
                                    GXt_char6 = "ERROR";
                                    GXt_char5 = "M";
                                    new int_creaevento(context).execute( ref A1tbCountry, ref A2VELRANEXGrupoID, ref A3VELRANEXCodigo, ref A968INT_Agente, ref A544INT_TipoDocto, ref A416INT_Numero, ref A545INT_Rut, ref A1222INT_EventoLinea, ref A1223INT_EventoCampo, ref GXt_char7, ref A817INT_Tratamiento, ref GXt_char6, ref AV9Usuario, ref GXt_char5);
                                }
                                else
                                {
                                    if ( StringUtil.StrCmp(AV31INT_Tratamiento, A817INT_Tratamiento) == 0 )
                                    {
                                        GXt_char7 = "S";
                                        GXt_char6 = "M";
                                        new int_creaevento(context).execute( ref A1tbCountry, ref A2VELRANEXGrupoID, ref A3VELRANEXCodigo, ref A968INT_Agente, ref A544INT_TipoDocto, ref A416INT_Numero, ref A545INT_Rut, ref A1222INT_EventoLinea, ref A1223INT_EventoCampo, ref GXt_char7, ref A817INT_Tratamiento, ref A817INT_Tratamiento, ref AV9Usuario, ref GXt_char6);
                                    }
                                    else
                                    {
                                        GXt_char5 = "A";
                                        GXt_char4 = "M";
                                        new int_creaevento(context).execute( ref A1tbCountry, ref A2VELRANEXGrupoID, ref A3VELRANEXCodigo, ref A968INT_Agente, ref A544INT_TipoDocto, ref A416INT_Numero, ref A545INT_Rut, ref A1222INT_EventoLinea, ref A1223INT_EventoCampo, ref GXt_char5, ref A817INT_Tratamiento, ref AV31INT_Tratamiento, ref AV9Usuario, ref GXt_char4);
                                    }
                                }
                            }
                            else
                            {
                                GXt_char3 = "M";
                                GXt_char2 = "ERROR";
                                GXt_char8 = "M";
                                new int_creaevento(context).execute( ref A1tbCountry, ref A2VELRANEXGrupoID, ref A3VELRANEXCodigo, ref A968INT_Agente, ref A544INT_TipoDocto, ref A416INT_Numero, ref A545INT_Rut, ref A1222INT_EventoLinea, ref A1223INT_EventoCampo, ref GXt_char3, ref A817INT_Tratamiento, ref GXt_char2, ref AV9Usuario, ref GXt_char8);
                            }
                        }
                        pr_default.readNext(6);
                    }
                    pr_default.close(6);
                }
                context.StatusMessage( "COMUNA" );
                // COMUNA section: a value whose Val is above zero first goes through S181. The
                // value then passes through S171 with table "COM" and through S151, each result
                // used only when AV43hay is 1 after that call, and finally through pvalidestring
                // with "COM".
                if ( ( StringUtil.StrCmp(AV41INT_EventoCampo, "COMUNA") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV41INT_EventoCampo)) )
                {
                    /* Using cursor P00C39 */
                    pr_default.execute(7, new Object[] {AV45INT_EventoOK});
                    while ( (pr_default.getStatus(7) != 101) )
                    {
                        A1223INT_EventoCampo = P00C39_A1223INT_EventoCampo[0];
                        n1223INT_EventoCampo = P00C39_n1223INT_EventoCampo[0];
                        A1229INT_EventoOK = P00C39_A1229INT_EventoOK[0];
                        n1229INT_EventoOK = P00C39_n1229INT_EventoOK[0];
                        A424INT_Comuna = P00C39_A424INT_Comuna[0];
                        n424INT_Comuna = P00C39_n424INT_Comuna[0];
                        A1tbCountry = P00C39_A1tbCountry[0];
                        A2VELRANEXGrupoID = P00C39_A2VELRANEXGrupoID[0];
                        A3VELRANEXCodigo = P00C39_A3VELRANEXCodigo[0];
                        A968INT_Agente = P00C39_A968INT_Agente[0];
                        A544INT_TipoDocto = P00C39_A544INT_TipoDocto[0];
                        A416INT_Numero = P00C39_A416INT_Numero[0];
                        A545INT_Rut = P00C39_A545INT_Rut[0];
                        A1222INT_EventoLinea = P00C39_A1222INT_EventoLinea[0];
                        A424INT_Comuna = P00C39_A424INT_Comuna[0];
                        n424INT_Comuna = P00C39_n424INT_Comuna[0];
                        AV32INT_Comuna = StringUtil.Trim( A424INT_Comuna);
                        // Only a value whose Val is above zero reaches S181, and the blank test
                        // that follows uses AV32INT_Comuna as it stands after that call.
                        if ( NumberUtil.Val( AV32INT_Comuna, ".") > Convert.ToDecimal( 0 ) )
                        {
                            S181 ();
                            if ( returnInSub )
                            {
                                pr_default.close(7);
                                cleanup();
                                return;
                            }
                        }
                        // A blank value, whether blank at first or after the replacements, gets
                        // code "V" with an empty new value; in the later case the status message
                        // "Vacio" is also shown.
                        if ( String.IsNullOrEmpty(StringUtil.RTrim( AV32INT_Comuna)) )
                        {
                            GXt_char8 = "V";
                            GXt_char7 = "";
                            GXt_char6 = "M";
                            new int_creaevento(context).execute( ref A1tbCountry, ref A2VELRANEXGrupoID, ref A3VELRANEXCodigo, ref A968INT_Agente, ref A544INT_TipoDocto, ref A416INT_Numero, ref A545INT_Rut, ref A1222INT_EventoLinea, ref A1223INT_EventoCampo, ref GXt_char8, ref A424INT_Comuna, ref GXt_char7, ref AV9Usuario, ref GXt_char6);
                        }
                        else
                        {
                            // S171 is called with the trimmed value and table code "COM"; the
                            // status message then prints the value before replacement next to the
                            // returned string.
                            AV47string = StringUtil.Trim( AV32INT_Comuna);
                            AV50TablaRzoCodigo = "COM";
                            S171 ();
                            if ( returnInSub )
                            {
                                pr_default.close(7);
                                cleanup();
                                return;
                            }
                            context.StatusMessage( "Comuna "+StringUtil.Trim( A545INT_Rut)+" "+StringUtil.Trim( A416INT_Numero)+":"+AV32INT_Comuna+" ~~~ "+AV47string );
                            if ( AV43hay == 1 )
                            {
                                AV32INT_Comuna = StringUtil.Trim( AV47string);
                            }
                            // S151 works on AV51textoParentesis, and its result is used only when
                            // AV43hay is 1 as read right after this call.
                            AV51textoParentesis = AV32INT_Comuna;
                            S151 ();
                            if ( returnInSub )
                            {
                                pr_default.close(7);
                                cleanup();
                                return;
                            }
                            if ( AV43hay == 1 )
                            {
                                AV32INT_Comuna = StringUtil.Trim( AV51textoParentesis);
                            }
                            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV32INT_Comuna)) )
                            {
                                GXt_char8 = "V";
                                GXt_char7 = "";
                                GXt_char6 = "M";
                                new int_creaevento(context).execute( ref A1tbCountry, ref A2VELRANEXGrupoID, ref A3VELRANEXCodigo, ref A968INT_Agente, ref A544INT_TipoDocto, ref A416INT_Numero, ref A545INT_Rut, ref A1222INT_EventoLinea, ref A1223INT_EventoCampo, ref GXt_char8, ref A424INT_Comuna, ref GXt_char7, ref AV9Usuario, ref GXt_char6);
                                context.StatusMessage( "Vacio" );
                            }
                            else
                            {
                                GXt_char5 = "COM";
                                // pvalidestring takes the value by ref, but the pattern comparison
                                // below is made against the stored A424INT_Comuna, not against
                                // AV32INT_Comuna.
                                new pvalidestring(context).execute( ref AV32INT_Comuna, ref GXt_char5, ref AV20resultado, ref AV21pattern);
                                if ( StringUtil.StrCmp(AV20resultado, "NO") == 0 )
                                {
                                    GXt_char8 = "M";
                                    GXt_char7 = "ERROR";
                                    GXt_char6 = "M";
                                    new int_creaevento(context).execute( ref A1tbCountry, ref A2VELRANEXGrupoID, ref A3VELRANEXCodigo, ref A968INT_Agente, ref A544INT_TipoDocto, ref A416INT_Numero, ref A545INT_Rut, ref A1222INT_EventoLinea, ref A1223INT_EventoCampo, ref GXt_char8, ref A424INT_Comuna, ref GXt_char7, ref AV9Usuario, ref GXt_char6);
                                    context.StatusMessage( "Error" );
                                }
                                else
                                {
                                    // The comparison ignores case and outer spaces. A stored
                                    // "santiago" with pattern "Santiago" gives "S" with the stored
                                    // value as old and new. A differing non-blank pattern gives
                                    // "C" with the pattern as new value, and a blank pattern also
                                    // ends in "S".
                                    if ( ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( A424INT_Comuna)), StringUtil.Trim( StringUtil.Lower( AV21pattern))) != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV21pattern)) )
                                    {
                                        AV32INT_Comuna = StringUtil.Trim( AV21pattern);
                                        GXt_char8 = "C";
                                        GXt_char7 = "M";
                                        new int_creaevento(context).execute( ref A1tbCountry, ref A2VELRANEXGrupoID, ref A3VELRANEXCodigo, ref A968INT_Agente, ref A544INT_TipoDocto, ref A416INT_Numero, ref A545INT_Rut, ref A1222INT_EventoLinea, ref A1223INT_EventoCampo, ref GXt_char8, ref A424INT_Comuna, ref AV32INT_Comuna, ref AV9Usuario, ref GXt_char7);
                                        context.StatusMessage( "Correccion" );
                                    }
                                    else
                                    {
                                        GXt_char6 = "S";
                                        GXt_char5 = "M";
                                        new int_creaevento(context).execute( ref A1tbCountry, ref A2VELRANEXGrupoID, ref A3VELRANEXCodigo, ref A968INT_Agente, ref A544INT_TipoDocto, ref A416INT_Numero, ref A545INT_Rut, ref A1222INT_EventoLinea, ref A1223INT_EventoCampo, ref GXt_char6, ref A424INT_Comuna, ref A424INT_Comuna, ref AV9Usuario, ref GXt_char5);
                                        context.StatusMessage( "OK" );
                                    }
                                }
                            }
                        }
                        pr_default.readNext(7);
                    }
                    pr_default.close(7);
                }
                context.StatusMessage( "VIN" );
                // VIN section: the stored value is upper-cased and trimmed. An all-digit value, a
                // pvalidestring rejection or a length other than 17 is logged as "M" with "ERROR".
                if ( ( StringUtil.StrCmp(AV41INT_EventoCampo, "VIN") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV41INT_EventoCampo)) )
                {
                    /* Using cursor P00C310 */
                    pr_default.execute(8, new Object[] {AV45INT_EventoOK});
                    while ( (pr_default.getStatus(8) != 101) )
                    {
                        A1223INT_EventoCampo = P00C310_A1223INT_EventoCampo[0];
                        n1223INT_EventoCampo = P00C310_n1223INT_EventoCampo[0];
                        A1229INT_EventoOK = P00C310_A1229INT_EventoOK[0];
                        n1229INT_EventoOK = P00C310_n1229INT_EventoOK[0];
                        A426INT_VIN = P00C310_A426INT_VIN[0];
                        n426INT_VIN = P00C310_n426INT_VIN[0];
                        A1tbCountry = P00C310_A1tbCountry[0];
                        A2VELRANEXGrupoID = P00C310_A2VELRANEXGrupoID[0];
                        A3VELRANEXCodigo = P00C310_A3VELRANEXCodigo[0];
                        A968INT_Agente = P00C310_A968INT_Agente[0];
                        A544INT_TipoDocto = P00C310_A544INT_TipoDocto[0];
                        A416INT_Numero = P00C310_A416INT_Numero[0];
                        A545INT_Rut = P00C310_A545INT_Rut[0];
                        A1222INT_EventoLinea = P00C310_A1222INT_EventoLinea[0];
                        A426INT_VIN = P00C310_A426INT_VIN[0];
                        n426INT_VIN = P00C310_n426INT_VIN[0];
                        AV35INT_VIN = StringUtil.Upper( StringUtil.Trim( A426INT_VIN));
                        // The digits-only test runs Val, then Str(…, 10, 0) and Trim, and compares
                        // the result with the raw stored text. A stored "12345" comes back as
                        // "12345" and is an error. Any value containing a letter, or a leading
                        // zero as in "00123", cannot match.
                        if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Str( NumberUtil.Val( AV35INT_VIN, "."), 10, 0)), A426INT_VIN) == 0 )
                        {
                            GXt_char8 = "M";
                            GXt_char7 = "ERROR";
                            GXt_char6 = "M";
                            new int_creaevento(context).execute( ref A1tbCountry, ref A2VELRANEXGrupoID, ref A3VELRANEXCodigo, ref A968INT_Agente, ref A544INT_TipoDocto, ref A416INT_Numero, ref A545INT_Rut, ref A1222INT_EventoLinea, ref A1223INT_EventoCampo, ref GXt_char8, ref A426INT_VIN, ref GXt_char7, ref AV9Usuario, ref GXt_char6);
                        }
                        else
                        {
                            GXt_char5 = "VIN";
                            // The table code "VIN" goes through GXt_char5 because pvalidestring
                            // takes that parameter by ref.
                            new pvalidestring(context).execute( ref AV35INT_VIN, ref GXt_char5, ref AV20resultado, ref AV21pattern);
                            if ( ( StringUtil.StrCmp(AV20resultado, "NO") == 0 ) || ( StringUtil.Len( AV35INT_VIN) != 17 ) )
                            {
                                GXt_char8 = "M";
                                GXt_char7 = "ERROR";
                                GXt_char6 = "M";
                                new int_creaevento(context).execute( ref A1tbCountry, ref A2VELRANEXGrupoID, ref A3VELRANEXCodigo, ref A968INT_Agente, ref A544INT_TipoDocto, ref A416INT_Numero, ref A545INT_Rut, ref A1222INT_EventoLinea, ref A1223INT_EventoCampo, ref GXt_char8, ref A426INT_VIN, ref GXt_char7, ref AV9Usuario, ref GXt_char6);
                            }
                            else
                            {
                                // A 17-character value that differs from the stored text only by
                                // case or outer spaces gets "A" with the cleaned value. An exact
                                // non-blank match gets "S" with the stored value as old and new.
                                if ( ( StringUtil.StrCmp(AV35INT_VIN, A426INT_VIN) != 0 ) && ( StringUtil.StrCmp(AV35INT_VIN, StringUtil.Upper( StringUtil.Trim( A426INT_VIN))) == 0 ) )
                                {
                                    if ( StringUtil.Len( AV35INT_VIN) == 17 )
                                    {
                                        GXt_char8 = "A";
                                        GXt_char7 = "M";
                                        new int_creaevento(context).execute( ref A1tbCountry, ref A2VELRANEXGrupoID, ref A3VELRANEXCodigo, ref A968INT_Agente, ref A544INT_TipoDocto, ref A416INT_Numero, ref A545INT_Rut, ref A1222INT_EventoLinea, ref A1223INT_EventoCampo, ref GXt_char8, ref A426INT_VIN, ref AV35INT_VIN, ref AV9Usuario, ref GXt_char7);
                                    }
                                    else
                                    {
                                        GXt_char6 = "M";
                                        GXt_char5 = "ERROR";
                                        GXt_char4 = "M";
                                        new int_creaevento(context).execute( ref A1tbCountry, ref A2VELRANEXGrupoID, ref A3VELRANEXCodigo, ref A968INT_Agente, ref A544INT_TipoDocto, ref A416INT_Numero, ref A545INT_Rut, ref A1222INT_EventoLinea, ref A1223INT_EventoCampo, ref GXt_char6, ref A426INT_VIN, ref GXt_char5, ref AV9Usuario, ref GXt_char4);
                                    }
                                }
                                else
                                {
                                    if ( ( StringUtil.StrCmp(AV35INT_VIN, A426INT_VIN) == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A426INT_VIN)) )
                                    {
                                        GXt_char8 = "S";
                                        GXt_char7 = "M";
                                        new int_creaevento(context).execute( ref A1tbCountry, ref A2VELRANEXGrupoID, ref A3VELRANEXCodigo, ref A968INT_Agente, ref A544INT_TipoDocto, ref A416INT_Numero, ref A545INT_Rut, ref A1222INT_EventoLinea, ref A1223INT_EventoCampo, ref GXt_char8, ref A426INT_VIN, ref A426INT_VIN, ref AV9Usuario, ref GXt_char7);
                                    }
                                    else
                                    {
                                        // A non-blank value of another length is logged as an
                                        // error here. What is left gets "V" with an empty new
                                        // value.
                                        if ( ( StringUtil.Len( AV35INT_VIN) != 17 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV35INT_VIN)) )
                                        {
                                            GXt_char8 = "M";
                                            GXt_char7 = "ERROR";
                                            GXt_char6 = "M";
                                            new int_creaevento(context).execute( ref A1tbCountry, ref A2VELRANEXGrupoID, ref A3VELRANEXCodigo, ref A968INT_Agente, ref A544INT_TipoDocto, ref A416INT_Numero, ref A545INT_Rut, ref A1222INT_EventoLinea, ref A1223INT_EventoCampo, ref GXt_char8, ref A426INT_VIN, ref GXt_char7, ref AV9Usuario, ref GXt_char6);
                                        }
                                        else
                                        {
                                            GXt_char5 = "V";
                                            GXt_char4 = "";
                                            GXt_char3 = "M";
                                            new int_creaevento(context).execute( ref A1tbCountry, ref A2VELRANEXGrupoID, ref A3VELRANEXCodigo, ref A968INT_Agente, ref A544INT_TipoDocto, ref A416INT_Numero, ref A545INT_Rut, ref A1222INT_EventoLinea, ref A1223INT_EventoCampo, ref GXt_char5, ref A426INT_VIN, ref GXt_char4, ref AV9Usuario, ref GXt_char3);
                                        }
                                    }
                                }
                            }
                        }
                        pr_default.readNext(8);
                    }
                    pr_default.close(8);
                }
                // FECHA section: an empty creation date gets "V". A date later than Gx_date or
                // earlier than a fixed lower bound gets "M" with "ERROR", and any other date gets
                // "S". Old and new values are the dates formatted with the "99/99/9999" picture.
                context.StatusMessage( "FECHA" );
                if ( ( StringUtil.StrCmp(AV41INT_EventoCampo, "FECHA") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV41INT_EventoCampo)) )
                {
                    /* Using cursor P00C311 */
                    pr_default.execute(9, new Object[] {AV45INT_EventoOK});
                    while ( (pr_default.getStatus(9) != 101) )
                    {
                        A1223INT_EventoCampo = P00C311_A1223INT_EventoCampo[0];
                        n1223INT_EventoCampo = P00C311_n1223INT_EventoCampo[0];
                        A1229INT_EventoOK = P00C311_A1229INT_EventoOK[0];
                        n1229INT_EventoOK = P00C311_n1229INT_EventoOK[0];
                        A433INT_FechaCreacion = P00C311_A433INT_FechaCreacion[0];
                        n433INT_FechaCreacion = P00C311_n433INT_FechaCreacion[0];
                        A1tbCountry = P00C311_A1tbCountry[0];
                        A2VELRANEXGrupoID = P00C311_A2VELRANEXGrupoID[0];
                        A3VELRANEXCodigo = P00C311_A3VELRANEXCodigo[0];
                        A968INT_Agente = P00C311_A968INT_Agente[0];
                        A544INT_TipoDocto = P00C311_A544INT_TipoDocto[0];
                        A416INT_Numero = P00C311_A416INT_Numero[0];
                        A545INT_Rut = P00C311_A545INT_Rut[0];
                        A1222INT_EventoLinea = P00C311_A1222INT_EventoLinea[0];
                        A433INT_FechaCreacion = P00C311_A433INT_FechaCreacion[0];
                        n433INT_FechaCreacion = P00C311_n433INT_FechaCreacion[0];
                        AV34INT_FechaCreacion = A433INT_FechaCreacion;
                        // An empty date is held as DateTime.MinValue. The "V" event still sends
                        // the stored date, formatted, as old value, with an empty new value.
                        if ( (DateTime.MinValue==AV34INT_FechaCreacion) )
                        {
                            GXt_char8 = "V";
                            GXt_char7 = context.localUtil.Format( A433INT_FechaCreacion, "99/99/9999");
                            GXt_char6 = "";
                            GXt_char5 = "M";
                            new int_creaevento(context).execute( ref A1tbCountry, ref A2VELRANEXGrupoID, ref A3VELRANEXCodigo, ref A968INT_Agente, ref A544INT_TipoDocto, ref A416INT_Numero, ref A545INT_Rut, ref A1222INT_EventoLinea, ref A1223INT_EventoCampo, ref GXt_char8, ref GXt_char7, ref GXt_char6, ref AV9Usuario, ref GXt_char5);
                        }
                        else
                        {
                            // ResetTime removes the time part on both sides, so only calendar days
                            // are compared and a date on the same day as Gx_date is accepted.
                            if ( ( DateTimeUtil.ResetTime ( AV34INT_FechaCreacion ) > DateTimeUtil.ResetTime ( Gx_date ) ) || ( DateTimeUtil.ResetTime ( AV34INT_FechaCreacion ) < DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 2010, 1, 1) ) ) )
                            {
                                GXt_char8 = "M";
                                GXt_char7 = context.localUtil.Format( A433INT_FechaCreacion, "99/99/9999");
                                GXt_char6 = "ERROR";
                                GXt_char5 = "M";
                                new int_creaevento(context).execute( ref A1tbCountry, ref A2VELRANEXGrupoID, ref A3VELRANEXCodigo, ref A968INT_Agente, ref A544INT_TipoDocto, ref A416INT_Numero, ref A545INT_Rut, ref A1222INT_EventoLinea, ref A1223INT_EventoCampo, ref GXt_char8, ref GXt_char7, ref GXt_char6, ref AV9Usuario, ref GXt_char5);
                            }
                            else
                            {
                                GXt_char4 = "S";
                                GXt_char3 = context.localUtil.Format( A433INT_FechaCreacion, "99/99/9999");
                                GXt_char2 = context.localUtil.Format( A433INT_FechaCreacion, "99/99/9999");
                                GXt_char9 = "M";
                                new int_creaevento(context).execute( ref A1tbCountry, ref A2VELRANEXGrupoID, ref A3VELRANEXCodigo, ref A968INT_Agente, ref A544INT_TipoDocto, ref A416INT_Numero, ref A545INT_Rut, ref A1222INT_EventoLinea, ref A1223INT_EventoCampo, ref GXt_char4, ref GXt_char3, ref GXt_char2, ref AV9Usuario, ref GXt_char9);
                            }
                        }
                        pr_default.readNext(9);
                    }
                    pr_default.close(9);
                }
                context.StatusMessage( "ASESOR" );
                // ASESOR section: the name is trimmed and passed through S151, then through S171
                // with table "ASE". Double spaces are then replaced once, the name is checked by
                // pvalidestring with "NOM", and finally it goes through S191. The S191 result in
                // AV54Nombre is what gets compared with the stored name.
                if ( ( StringUtil.StrCmp(AV41INT_EventoCampo, "ASESOR") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV41INT_EventoCampo)) )
                {
                    /* Using cursor P00C312 */
                    pr_default.execute(10, new Object[] {AV45INT_EventoOK});
                    while ( (pr_default.getStatus(10) != 101) )
                    {
                        A1223INT_EventoCampo = P00C312_A1223INT_EventoCampo[0];
                        n1223INT_EventoCampo = P00C312_n1223INT_EventoCampo[0];
                        A1229INT_EventoOK = P00C312_A1229INT_EventoOK[0];
                        n1229INT_EventoOK = P00C312_n1229INT_EventoOK[0];
                        A435INT_OT_NombreAsesor = P00C312_A435INT_OT_NombreAsesor[0];
                        n435INT_OT_NombreAsesor = P00C312_n435INT_OT_NombreAsesor[0];
                        A1tbCountry = P00C312_A1tbCountry[0];
                        A2VELRANEXGrupoID = P00C312_A2VELRANEXGrupoID[0];
                        A3VELRANEXCodigo = P00C312_A3VELRANEXCodigo[0];
                        A968INT_Agente = P00C312_A968INT_Agente[0];
                        A544INT_TipoDocto = P00C312_A544INT_TipoDocto[0];
                        A416INT_Numero = P00C312_A416INT_Numero[0];
                        A545INT_Rut = P00C312_A545INT_Rut[0];
                        A1222INT_EventoLinea = P00C312_A1222INT_EventoLinea[0];
                        A435INT_OT_NombreAsesor = P00C312_A435INT_OT_NombreAsesor[0];
                        n435INT_OT_NombreAsesor = P00C312_n435INT_OT_NombreAsesor[0];
                        AV36INT_OT_NombreAsesor = StringUtil.Trim( A435INT_OT_NombreAsesor);
                        // A blank name gets "V" at once, before any helper is called.
                        if ( String.IsNullOrEmpty(StringUtil.RTrim( AV36INT_OT_NombreAsesor)) )
                        {
                            GXt_char9 = "V";
                            GXt_char8 = "";
                            GXt_char7 = "M";
                            new int_creaevento(context).execute( ref A1tbCountry, ref A2VELRANEXGrupoID, ref A3VELRANEXCodigo, ref A968INT_Agente, ref A544INT_TipoDocto, ref A416INT_Numero, ref A545INT_Rut, ref A1222INT_EventoLinea, ref A1223INT_EventoCampo, ref GXt_char9, ref A435INT_OT_NombreAsesor, ref GXt_char8, ref AV9Usuario, ref GXt_char7);
                        }
                        else
                        {
                            AV51textoParentesis = AV36INT_OT_NombreAsesor;
                            S151 ();
                            if ( returnInSub )
                            {
                                pr_default.close(10);
                                cleanup();
                                return;
                            }
                            // The S151 result is always used here, with no AV43hay check, and it
                            // becomes the input to S171.
                            AV36INT_OT_NombreAsesor = StringUtil.Trim( AV51textoParentesis);
                            AV47string = AV36INT_OT_NombreAsesor;
                            AV50TablaRzoCodigo = "ASE";
                            S171 ();
                            if ( returnInSub )
                            {
                                pr_default.close(10);
                                cleanup();
                                return;
                            }
                            if ( AV43hay == 1 )
                            {
                                AV36INT_OT_NombreAsesor = StringUtil.Trim( AV47string);
                            }
                            // The replacement runs in one pass, so "A  B" becomes "A B" but four
                            // spaces become two.
                            AV36INT_OT_NombreAsesor = StringUtil.StringReplace( AV36INT_OT_NombreAsesor, "  ", " ");
                            GXt_char9 = "NOM";
                            // The "NOM" validation runs on the cleaned name. On "NO" the event is
                            // "M" with "ERROR", and S191 is not called for that row.
                            new pvalidestring(context).execute( ref AV36INT_OT_NombreAsesor, ref GXt_char9, ref AV20resultado, ref AV21pattern);
                            if ( StringUtil.StrCmp(AV20resultado, "NO") == 0 )
                            {
                                GXt_char9 = "M";
                                GXt_char8 = "ERROR";
                                GXt_char7 = "M";
                                new int_creaevento(context).execute( ref A1tbCountry, ref A2VELRANEXGrupoID, ref A3VELRANEXCodigo, ref A968INT_Agente, ref A544INT_TipoDocto, ref A416INT_Numero, ref A545INT_Rut, ref A1222INT_EventoLinea, ref A1223INT_EventoCampo, ref GXt_char9, ref A435INT_OT_NombreAsesor, ref GXt_char8, ref AV9Usuario, ref GXt_char7);
                            }
                            else
                            {
                                AV53Propio = AV36INT_OT_NombreAsesor;
                                S191 ();
                                if ( returnInSub )
                                {
                                    pr_default.close(10);
                                    cleanup();
                                    return;
                                }
                                AV36INT_OT_NombreAsesor = StringUtil.Trim( AV54Nombre);
                                // The status message shows the S191 result next to the stored name
                                // for every validated row.
                                context.StatusMessage( AV36INT_OT_NombreAsesor+" ==== "+A435INT_OT_NombreAsesor );
                                // Comparison order: an exact match gives "S". A difference only in
                                // case gives "A" with the stored name as both old and new value.
                                // Otherwise the code is "C", with the upper-cased pattern as new
                                // value when that pattern is non-blank and differs from the stored
                                // name ignoring case, and with the S191 result in every other
                                // case.
                                if ( StringUtil.StrCmp(AV36INT_OT_NombreAsesor, A435INT_OT_NombreAsesor) == 0 )
                                {
                                    GXt_char9 = "S";
                                    GXt_char8 = "M";
                                    new int_creaevento(context).execute( ref A1tbCountry, ref A2VELRANEXGrupoID, ref A3VELRANEXCodigo, ref A968INT_Agente, ref A544INT_TipoDocto, ref A416INT_Numero, ref A545INT_Rut, ref A1222INT_EventoLinea, ref A1223INT_EventoCampo, ref GXt_char9, ref A435INT_OT_NombreAsesor, ref A435INT_OT_NombreAsesor, ref AV9Usuario, ref GXt_char8);
                                }
                                else
                                {
                                    if ( StringUtil.StrCmp(StringUtil.Lower( AV36INT_OT_NombreAsesor), StringUtil.Lower( A435INT_OT_NombreAsesor)) == 0 )
                                    {
                                        GXt_char9 = "A";
                                        GXt_char8 = "M";
                                        new int_creaevento(context).execute( ref A1tbCountry, ref A2VELRANEXGrupoID, ref A3VELRANEXCodigo, ref A968INT_Agente, ref A544INT_TipoDocto, ref A416INT_Numero, ref A545INT_Rut, ref A1222INT_EventoLinea, ref A1223INT_EventoCampo, ref GXt_char9, ref A435INT_OT_NombreAsesor, ref A435INT_OT_NombreAsesor, ref AV9Usuario, ref GXt_char8);
                                    }
                                    else
                                    {
                                        if ( ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( A435INT_OT_NombreAsesor)), StringUtil.Trim( StringUtil.Lower( AV21pattern))) != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV21pattern)) )
                                        {
                                            // The pattern is upper-cased before it becomes the new
                                            // value, even though the comparison that chose this
                                            // branch ignored case.
                                            AV36INT_OT_NombreAsesor = StringUtil.Upper( StringUtil.Trim( AV21pattern));
                                            GXt_char9 = "C";
                                            GXt_char8 = "M";
                                            new int_creaevento(context).execute( ref A1tbCountry, ref A2VELRANEXGrupoID, ref A3VELRANEXCodigo, ref A968INT_Agente, ref A544INT_TipoDocto, ref A416INT_Numero, ref A545INT_Rut, ref A1222INT_EventoLinea, ref A1223INT_EventoCampo, ref GXt_char9, ref A435INT_OT_NombreAsesor, ref AV36INT_OT_NombreAsesor, ref AV9Usuario, ref GXt_char8);
                                        }
                                        else
                                        {
                                            GXt_char7 = "C";
                                            GXt_char6 = "M";
                                            new int_creaevento(context).execute( ref A1tbCountry, ref A2VELRANEXGrupoID, ref A3VELRANEXCodigo, ref A968INT_Agente, ref A544INT_TipoDocto, ref A416INT_Numero, ref A545INT_Rut, ref A1222INT_EventoLinea, ref A1223INT_EventoCampo, ref GXt_char7, ref A435INT_OT_NombreAsesor, ref AV36INT_OT_NombreAsesor, ref AV9Usuario, ref GXt_char6);
                                        }
                                    }
                                }
                            }
                        }
                        pr_default.readNext(10);
                    }
                    pr_default.close(10);
                }
                context.StatusMessage( "AAK" );
                // AAK section: when the VIN has 17 characters and the stored AaK date is empty, a
                // year is looked up from the VIN. The event then gets "C" with the first day of
                // that year, or "V" when no year is found.
                if ( ( StringUtil.StrCmp(AV41INT_EventoCampo, "AAK") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV41INT_EventoCampo)) )
                {
                    /* Using cursor P00C313 */
                    pr_default.execute(11, new Object[] {AV45INT_EventoOK});
                    while ( (pr_default.getStatus(11) != 101) )
                    {
                        A1223INT_EventoCampo = P00C313_A1223INT_EventoCampo[0];
                        n1223INT_EventoCampo = P00C313_n1223INT_EventoCampo[0];
                        A1229INT_EventoOK = P00C313_A1229INT_EventoOK[0];
                        n1229INT_EventoOK = P00C313_n1229INT_EventoOK[0];
                        A1203INT_TGT_AaK = P00C313_A1203INT_TGT_AaK[0];
                        n1203INT_TGT_AaK = P00C313_n1203INT_TGT_AaK[0];
                        A426INT_VIN = P00C313_A426INT_VIN[0];
                        n426INT_VIN = P00C313_n426INT_VIN[0];
                        A1tbCountry = P00C313_A1tbCountry[0];
                        A2VELRANEXGrupoID = P00C313_A2VELRANEXGrupoID[0];
                        A3VELRANEXCodigo = P00C313_A3VELRANEXCodigo[0];
                        A968INT_Agente = P00C313_A968INT_Agente[0];
                        A544INT_TipoDocto = P00C313_A544INT_TipoDocto[0];
                        A416INT_Numero = P00C313_A416INT_Numero[0];
                        A545INT_Rut = P00C313_A545INT_Rut[0];
                        A1222INT_EventoLinea = P00C313_A1222INT_EventoLinea[0];
                        A1203INT_TGT_AaK = P00C313_A1203INT_TGT_AaK[0];
                        n1203INT_TGT_AaK = P00C313_n1203INT_TGT_AaK[0];
                        A426INT_VIN = P00C313_A426INT_VIN[0];
                        n426INT_VIN = P00C313_n426INT_VIN[0];
                        AV37INT_TGT_AaK = A1203INT_TGT_AaK;
                        AV35INT_VIN = StringUtil.Upper( StringUtil.Trim( A426INT_VIN));
                        if ( ( StringUtil.Len( AV35INT_VIN) == 17 ) && (DateTime.MinValue==AV37INT_TGT_AaK) )
                        {
                            // Substring is 1-based, so this takes the tenth character of the VIN.
                            // Only the first row of cursor 12 is used because the loop breaks
                            // after one read, and AV39LetraYear stays 0 when no row or a zero year
                            // comes back.
                            AV38LetraCodigo = StringUtil.Substring( AV35INT_VIN, 10, 1);
                            AV39LetraYear = 0;
                            /* Using cursor P00C314 */
                            pr_default.execute(12, new Object[] {AV38LetraCodigo});
                            while ( (pr_default.getStatus(12) != 101) )
                            {
                                A1262LetraCodigo = P00C314_A1262LetraCodigo[0];
                                A1263LetraYear = P00C314_A1263LetraYear[0];
                                n1263LetraYear = P00C314_n1263LetraYear[0];
                                AV39LetraYear = A1263LetraYear;
                                break;
                            }
                            pr_default.close(12);
                            // A year of 0 leaves the date empty and logs "V", with the formatted
                            // stored date as old value and an empty new value.
                            if ( 0 == AV39LetraYear )
                            {
                                GXt_char9 = "V";
                                GXt_char8 = context.localUtil.Format( A1203INT_TGT_AaK, "99/99/9999");
                                GXt_char7 = "";
                                GXt_char6 = "M";
                                new int_creaevento(context).execute( ref A1tbCountry, ref A2VELRANEXGrupoID, ref A3VELRANEXCodigo, ref A968INT_Agente, ref A544INT_TipoDocto, ref A416INT_Numero, ref A545INT_Rut, ref A1222INT_EventoLinea, ref A1223INT_EventoCampo, ref GXt_char9, ref GXt_char8, ref GXt_char7, ref AV9Usuario, ref GXt_char6);
                            }
                            else
                            {
                                // YMDToD builds the first day of the looked-up year. The empty
                                // stored date and the new date are both formatted with
                                // "99/99/9999" for the event.
                                AV37INT_TGT_AaK = context.localUtil.YMDToD( (int)(AV39LetraYear), 1, 1);
                                GXt_char9 = "C";
                                GXt_char8 = context.localUtil.Format( A1203INT_TGT_AaK, "99/99/9999");
                                GXt_char7 = context.localUtil.Format( AV37INT_TGT_AaK, "99/99/9999");
                                GXt_char6 = "M";
                                new int_creaevento(context).execute( ref A1tbCountry, ref A2VELRANEXGrupoID, ref A3VELRANEXCodigo, ref A968INT_Agente, ref A544INT_TipoDocto, ref A416INT_Numero, ref A545INT_Rut, ref A1222INT_EventoLinea, ref A1223INT_EventoCampo, ref GXt_char9, ref GXt_char8, ref GXt_char7, ref AV9Usuario, ref GXt_char6);
                            }
                        }
                        else
                        {
                            // Without a 17-character VIN, an empty date still gets "V".
                            // AV37INT_TGT_AaK is set to a fixed value here, but the event uses the
                            // formatted stored date and an empty new value.
                            if ( (DateTime.MinValue==AV37INT_TGT_AaK) )
                            {
                                AV37INT_TGT_AaK = context.localUtil.YMDToD( 9999, 12, 31);
                                GXt_char9 = "V";
                                GXt_char8 = context.localUtil.Format( A1203INT_TGT_AaK, "99/99/9999");
                                GXt_char7 = "";
                                GXt_char6 = "M";
                                new int_creaevento(context).execute( ref A1tbCountry, ref A2VELRANEXGrupoID, ref A3VELRANEXCodigo, ref A968INT_Agente, ref A544INT_TipoDocto, ref A416INT_Numero, ref A545INT_Rut, ref A1222INT_EventoLinea, ref A1223INT_EventoCampo, ref GXt_char9, ref GXt_char8, ref GXt_char7, ref AV9Usuario, ref GXt_char6);
                            }
                            else
                            {
                                // A non-empty date earlier than a fixed lower bound is an error.
                                // Any later date, with no upper limit, gets "S" with the formatted
                                // stored date as both old and new value.
                                if ( DateTimeUtil.ResetTime ( AV37INT_TGT_AaK ) < DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1900, 1, 1) ) )
                                {
                                    GXt_char9 = "M";
                                    GXt_char8 = context.localUtil.Format( A1203INT_TGT_AaK, "99/99/9999");
                                    GXt_char7 = "ERROR";
                                    GXt_char6 = "M";
                                    new int_creaevento(context).execute( ref A1tbCountry, ref A2VELRANEXGrupoID, ref A3VELRANEXCodigo, ref A968INT_Agente, ref A544INT_TipoDocto, ref A416INT_Numero, ref A545INT_Rut, ref A1222INT_EventoLinea, ref A1223INT_EventoCampo, ref GXt_char9, ref GXt_char8, ref GXt_char7, ref AV9Usuario, ref GXt_char6);
                                }
                                else
                                {
                                    GXt_char5 = "S";
                                    GXt_char4 = context.localUtil.Format( A1203INT_TGT_AaK, "99/99/9999");
                                    GXt_char3 = context.localUtil.Format( A1203INT_TGT_AaK, "99/99/9999");
                                    GXt_char2 = "M";
                                    new int_creaevento(context).execute( ref A1tbCountry, ref A2VELRANEXGrupoID, ref A3VELRANEXCodigo, ref A968INT_Agente, ref A544INT_TipoDocto, ref A416INT_Numero, ref A545INT_Rut, ref A1222INT_EventoLinea, ref A1223INT_EventoCampo, ref GXt_char5, ref GXt_char4, ref GXt_char3, ref AV9Usuario, ref GXt_char2);
                                }
                            }
                        }
                        pr_default.readNext(11);
                    }
                    pr_default.close(11);
                }
            }
            // Operation "H": statement 13 runs once with the country and a fixed date built by
            // YMDToD, and is closed without reading any rows. Just before it,
            // n967INT_POSTCarAdvisor is set to false, so that column is not flagged as null for
            // the statement.
            if ( StringUtil.StrCmp(AV68Op, "H") == 0 )
            {
                AV67INT_OT_FechaCierre = context.localUtil.YMDToD( 2023, 9, 13);
                n967INT_POSTCarAdvisor = false;
                pr_default.execute(13, new Object[] {AV14tbCountry, AV67INT_OT_FechaCierre});
                pr_default.close(13);
                // This marks GARNEREN as changed in the smart cache, so later cached reads of
                // that table are not served stale data.
                dsDefault.SmartCacheProvider.SetUpdated("GARNEREN");
            }
            // Operation "C": applies corrections without comparing fields. Cursor 14 handles each
            // row through S111; cursors 15 to 18 log fixed values for TRATAMIENTO, COMUNA (twice)
            // and DIRECCION; cursor 19 recomputes a value per row through pcambiacaradvisor.
            if ( StringUtil.StrCmp(AV68Op, "C") == 0 )
            {
                context.StatusMessage( "CELULAR" );
                /* Using cursor P00C316 */
                pr_default.execute(14, new Object[] {AV14tbCountry});
                // Cursor 14 takes the fixed country. For every row it returns, the key and event
                // fields are copied into g-prefixed variables.
                while ( (pr_default.getStatus(14) != 101) )
                {
                    A1tbCountry = P00C316_A1tbCountry[0];
                    A1223INT_EventoCampo = P00C316_A1223INT_EventoCampo[0];
                    n1223INT_EventoCampo = P00C316_n1223INT_EventoCampo[0];
                    A1229INT_EventoOK = P00C316_A1229INT_EventoOK[0];
                    n1229INT_EventoOK = P00C316_n1229INT_EventoOK[0];
                    A2VELRANEXGrupoID = P00C316_A2VELRANEXGrupoID[0];
                    A3VELRANEXCodigo = P00C316_A3VELRANEXCodigo[0];
                    A968INT_Agente = P00C316_A968INT_Agente[0];
                    A544INT_TipoDocto = P00C316_A544INT_TipoDocto[0];
                    A416INT_Numero = P00C316_A416INT_Numero[0];
                    A545INT_Rut = P00C316_A545INT_Rut[0];
                    A1222INT_EventoLinea = P00C316_A1222INT_EventoLinea[0];
                    A422INT_TelefonoCelular = P00C316_A422INT_TelefonoCelular[0];
                    n422INT_TelefonoCelular = P00C316_n422INT_TelefonoCelular[0];
                    A421INT_TelefonoFijo = P00C316_A421INT_TelefonoFijo[0];
                    n421INT_TelefonoFijo = P00C316_n421INT_TelefonoFijo[0];
                    A422INT_TelefonoCelular = P00C316_A422INT_TelefonoCelular[0];
                    n422INT_TelefonoCelular = P00C316_n422INT_TelefonoCelular[0];
                    A421INT_TelefonoFijo = P00C316_A421INT_TelefonoFijo[0];
                    n421INT_TelefonoFijo = P00C316_n421INT_TelefonoFijo[0];
                    // OV62gtbCountry keeps the previous row's country before AV62gtbCountry is
                    // overwritten. The event call below passes the g-prefixed copies in place of
                    // the A-prefixed fields.
                    OV62gtbCountry = AV62gtbCountry;
                    AV62gtbCountry = A1tbCountry;
                    AV56gVELRANEXGrupoID = A2VELRANEXGrupoID;
                    AV57gVELRANEXCodigo = A3VELRANEXCodigo;
                    AV58gINT_Agente = A968INT_Agente;
                    AV59gINT_TipoDocto = A544INT_TipoDocto;
                    AV60gINT_Numero = A416INT_Numero;
                    AV61gINT_Rut = A545INT_Rut;
                    AV63gINT_EventoCampo = A1223INT_EventoCampo;
                    AV64gINT_EventoLinea = A1222INT_EventoLinea;
                    // S111 runs once per row with the g-prefixed copies already set, and AV65OK is
                    // read after it returns. A returnInSub exit closes cursor 14 before cleanup.
                    S111 ();
                    if ( returnInSub )
                    {
                        pr_default.close(14);
                        cleanup();
                        return;
                    }
                    // When AV65OK is 1, the event gets "C" with the mobile number as old value and
                    // the landline number as new value. Otherwise it gets "C" with the mobile
                    // number as old value and a fixed number string as new value.
                    if ( AV65OK == 1 )
                    {
                        GXt_char9 = "C";
                        GXt_char8 = "M";
                        new int_creaevento(context).execute( ref AV62gtbCountry, ref AV56gVELRANEXGrupoID, ref AV57gVELRANEXCodigo, ref AV58gINT_Agente, ref AV59gINT_TipoDocto, ref AV60gINT_Numero, ref AV61gINT_Rut, ref AV64gINT_EventoLinea, ref AV63gINT_EventoCampo, ref GXt_char9, ref A422INT_TelefonoCelular, ref A421INT_TelefonoFijo, ref AV9Usuario, ref GXt_char8);
                    }
                    else
                    {
                        GXt_char7 = "C";
                        GXt_char6 = "56987654321";
                        GXt_char5 = "M";
                        new int_creaevento(context).execute( ref AV62gtbCountry, ref AV56gVELRANEXGrupoID, ref AV57gVELRANEXCodigo, ref AV58gINT_Agente, ref AV59gINT_TipoDocto, ref AV60gINT_Numero, ref AV61gINT_Rut, ref AV64gINT_EventoLinea, ref AV63gINT_EventoCampo, ref GXt_char7, ref A422INT_TelefonoCelular, ref GXt_char6, ref AV9Usuario, ref GXt_char5);
                    }
                    pr_default.readNext(14);
                }
                pr_default.close(14);
                context.StatusMessage( "TRATAMIENTO" );
                /* Using cursor P00C317 */
                pr_default.execute(15);
                // Cursor 15 takes no parameters, and every row it returns is logged the same way.
                while ( (pr_default.getStatus(15) != 101) )
                {
                    A1223INT_EventoCampo = P00C317_A1223INT_EventoCampo[0];
                    n1223INT_EventoCampo = P00C317_n1223INT_EventoCampo[0];
                    A1229INT_EventoOK = P00C317_A1229INT_EventoOK[0];
                    n1229INT_EventoOK = P00C317_n1229INT_EventoOK[0];
                    A1tbCountry = P00C317_A1tbCountry[0];
                    A2VELRANEXGrupoID = P00C317_A2VELRANEXGrupoID[0];
                    A3VELRANEXCodigo = P00C317_A3VELRANEXCodigo[0];
                    A968INT_Agente = P00C317_A968INT_Agente[0];
                    A544INT_TipoDocto = P00C317_A544INT_TipoDocto[0];
                    A416INT_Numero = P00C317_A416INT_Numero[0];
                    A545INT_Rut = P00C317_A545INT_Rut[0];
                    A1222INT_EventoLinea = P00C317_A1222INT_EventoLinea[0];
                    A817INT_Tratamiento = P00C317_A817INT_Tratamiento[0];
                    n817INT_Tratamiento = P00C317_n817INT_Tratamiento[0];
                    A817INT_Tratamiento = P00C317_A817INT_Tratamiento[0];
                    n817INT_Tratamiento = P00C317_n817INT_Tratamiento[0];
                    // AV31INT_Tratamiento is forced to "M" for every row, so each event passes the
                    // stored treatment as old value and "M" as new value with code "C".
                    AV31INT_Tratamiento = "M";
                    GXt_char9 = "C";
                    GXt_char8 = "M";
                    new int_creaevento(context).execute( ref A1tbCountry, ref A2VELRANEXGrupoID, ref A3VELRANEXCodigo, ref A968INT_Agente, ref A544INT_TipoDocto, ref A416INT_Numero, ref A545INT_Rut, ref A1222INT_EventoLinea, ref A1223INT_EventoCampo, ref GXt_char9, ref A817INT_Tratamiento, ref AV31INT_Tratamiento, ref AV9Usuario, ref GXt_char8);
                    pr_default.readNext(15);
                }
                pr_default.close(15);
                context.StatusMessage( "COMUNA" );
                /* Using cursor P00C318 */
                pr_default.execute(16);
                // Cursors 16 and 17 differ only in their queries; both log "B" with "Sin Comuna"
                // as new value for each row. Cursor 18 does the same for DIRECCION with "Sin
                // Direccion".
                while ( (pr_default.getStatus(16) != 101) )
                {
                    A1223INT_EventoCampo = P00C318_A1223INT_EventoCampo[0];
                    n1223INT_EventoCampo = P00C318_n1223INT_EventoCampo[0];
                    A1229INT_EventoOK = P00C318_A1229INT_EventoOK[0];
                    n1229INT_EventoOK = P00C318_n1229INT_EventoOK[0];
                    A1tbCountry = P00C318_A1tbCountry[0];
                    A2VELRANEXGrupoID = P00C318_A2VELRANEXGrupoID[0];
                    A3VELRANEXCodigo = P00C318_A3VELRANEXCodigo[0];
                    A968INT_Agente = P00C318_A968INT_Agente[0];
                    A544INT_TipoDocto = P00C318_A544INT_TipoDocto[0];
                    A416INT_Numero = P00C318_A416INT_Numero[0];
                    A545INT_Rut = P00C318_A545INT_Rut[0];
                    A1222INT_EventoLinea = P00C318_A1222INT_EventoLinea[0];
                    A424INT_Comuna = P00C318_A424INT_Comuna[0];
                    n424INT_Comuna = P00C318_n424INT_Comuna[0];
                    A424INT_Comuna = P00C318_A424INT_Comuna[0];
                    n424INT_Comuna = P00C318_n424INT_Comuna[0];
                    GXt_char9 = "B";
                    GXt_char8 = "Sin Comuna";
                    GXt_char7 = "M";
                    new int_creaevento(context).execute( ref A1tbCountry, ref A2VELRANEXGrupoID, ref A3VELRANEXCodigo, ref A968INT_Agente, ref A544INT_TipoDocto, ref A416INT_Numero, ref A545INT_Rut, ref A1222INT_EventoLinea, ref A1223INT_EventoCampo, ref GXt_char9, ref A424INT_Comuna, ref GXt_char8, ref AV9Usuario, ref GXt_char7);
                    pr_default.readNext(16);
                }
                pr_default.close(16);
                /* Using cursor P00C319 */
                pr_default.execute(17);
                while ( (pr_default.getStatus(17) != 101) )
                {
                    A1223INT_EventoCampo = P00C319_A1223INT_EventoCampo[0];
                    n1223INT_EventoCampo = P00C319_n1223INT_EventoCampo[0];
                    A1229INT_EventoOK = P00C319_A1229INT_EventoOK[0];
                    n1229INT_EventoOK = P00C319_n1229INT_EventoOK[0];
                    A1tbCountry = P00C319_A1tbCountry[0];
                    A2VELRANEXGrupoID = P00C319_A2VELRANEXGrupoID[0];
                    A3VELRANEXCodigo = P00C319_A3VELRANEXCodigo[0];
                    A968INT_Agente = P00C319_A968INT_Agente[0];
                    A544INT_TipoDocto = P00C319_A544INT_TipoDocto[0];
                    A416INT_Numero = P00C319_A416INT_Numero[0];
                    A545INT_Rut = P00C319_A545INT_Rut[0];
                    A1222INT_EventoLinea = P00C319_A1222INT_EventoLinea[0];
                    A424INT_Comuna = P00C319_A424INT_Comuna[0];
                    n424INT_Comuna = P00C319_n424INT_Comuna[0];
                    A424INT_Comuna = P00C319_A424INT_Comuna[0];
                    n424INT_Comuna = P00C319_n424INT_Comuna[0];
                    GXt_char9 = "B";
                    GXt_char8 = "Sin Comuna";
                    GXt_char7 = "M";
                    new int_creaevento(context).execute( ref A1tbCountry, ref A2VELRANEXGrupoID, ref A3VELRANEXCodigo, ref A968INT_Agente, ref A544INT_TipoDocto, ref A416INT_Numero, ref A545INT_Rut, ref A1222INT_EventoLinea, ref A1223INT_EventoCampo, ref GXt_char9, ref A424INT_Comuna, ref GXt_char8, ref AV9Usuario, ref GXt_char7);
                    pr_default.readNext(17);
                }
                pr_default.close(17);
                context.StatusMessage( "Direccion" );
                /* Using cursor P00C320 */
                pr_default.execute(18);
                while ( (pr_default.getStatus(18) != 101) )
                {
                    A1223INT_EventoCampo = P00C320_A1223INT_EventoCampo[0];
                    n1223INT_EventoCampo = P00C320_n1223INT_EventoCampo[0];
                    A1229INT_EventoOK = P00C320_A1229INT_EventoOK[0];
                    n1229INT_EventoOK = P00C320_n1229INT_EventoOK[0];
                    A1tbCountry = P00C320_A1tbCountry[0];
                    A2VELRANEXGrupoID = P00C320_A2VELRANEXGrupoID[0];
                    A3VELRANEXCodigo = P00C320_A3VELRANEXCodigo[0];
                    A968INT_Agente = P00C320_A968INT_Agente[0];
                    A544INT_TipoDocto = P00C320_A544INT_TipoDocto[0];
                    A416INT_Numero = P00C320_A416INT_Numero[0];
                    A545INT_Rut = P00C320_A545INT_Rut[0];
                    A1222INT_EventoLinea = P00C320_A1222INT_EventoLinea[0];
                    A423INT_DireccionCompleta = P00C320_A423INT_DireccionCompleta[0];
                    n423INT_DireccionCompleta = P00C320_n423INT_DireccionCompleta[0];
                    A423INT_DireccionCompleta = P00C320_A423INT_DireccionCompleta[0];
                    n423INT_DireccionCompleta = P00C320_n423INT_DireccionCompleta[0];
                    GXt_char9 = "B";
                    GXt_char8 = "Sin Direccion";
                    GXt_char7 = "M";
                    new int_creaevento(context).execute( ref A1tbCountry, ref A2VELRANEXGrupoID, ref A3VELRANEXCodigo, ref A968INT_Agente, ref A544INT_TipoDocto, ref A416INT_Numero, ref A545INT_Rut, ref A1222INT_EventoLinea, ref A1223INT_EventoCampo, ref GXt_char9, ref A423INT_DireccionCompleta, ref GXt_char8, ref AV9Usuario, ref GXt_char7);
                    pr_default.readNext(18);
                }
                pr_default.close(18);
                /* Using cursor P00C321 */
                pr_default.execute(19, new Object[] {AV14tbCountry});
                // Cursor 19 walks the interface rows of the fixed country, and the status message
                // shows each row's number while it is checked.
                while ( (pr_default.getStatus(19) != 101) )
                {
                    A1tbCountry = P00C321_A1tbCountry[0];
                    A967INT_POSTCarAdvisor = P00C321_A967INT_POSTCarAdvisor[0];
                    n967INT_POSTCarAdvisor = P00C321_n967INT_POSTCarAdvisor[0];
                    A545INT_Rut = P00C321_A545INT_Rut[0];
                    A416INT_Numero = P00C321_A416INT_Numero[0];
                    A544INT_TipoDocto = P00C321_A544INT_TipoDocto[0];
                    A968INT_Agente = P00C321_A968INT_Agente[0];
                    A3VELRANEXCodigo = P00C321_A3VELRANEXCodigo[0];
                    A2VELRANEXGrupoID = P00C321_A2VELRANEXGrupoID[0];
                    A577INT_Giro = P00C321_A577INT_Giro[0];
                    n577INT_Giro = P00C321_n577INT_Giro[0];
                    context.StatusMessage( "Validando "+StringUtil.Trim( A416INT_Numero) );
                    // AV55INT_POSTCarAdvisor starts at 7 for each outer row and becomes 6 if
                    // cursor 20 finds at least one event row with the same seven-field key. That
                    // inner loop breaks after its first match.
                    AV55INT_POSTCarAdvisor = 7;
                    /* Using cursor P00C322 */
                    pr_default.execute(20, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut});
                    while ( (pr_default.getStatus(20) != 101) )
                    {
                        A1229INT_EventoOK = P00C322_A1229INT_EventoOK[0];
                        n1229INT_EventoOK = P00C322_n1229INT_EventoOK[0];
                        A1223INT_EventoCampo = P00C322_A1223INT_EventoCampo[0];
                        n1223INT_EventoCampo = P00C322_n1223INT_EventoCampo[0];
                        A1222INT_EventoLinea = P00C322_A1222INT_EventoLinea[0];
                        AV55INT_POSTCarAdvisor = 6;
                        break;
                    }
                    pr_default.close(20);
                    // pcambiacaradvisor is called once per outer row with the key and the chosen
                    // value, 6 or 7. Cursor 20 has already been closed by then, so only cursor 19
                    // is open.
                    new pcambiacaradvisor(context).execute( A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, AV55INT_POSTCarAdvisor);
                    pr_default.readNext(19);
                }
                pr_default.close(19);
            }
            // Final cleanup after whichever operation ran. Every early return above calls cleanup
            // itself, so each path runs it once.
            cleanup();
        }
    }
}
