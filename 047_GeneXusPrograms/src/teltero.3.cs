/*
 * Partial GeneXus procedure class holding the subroutines that the main procedure calls through
 * the shared AV/A fields rather than through parameters. One routine checks whether a record
 * exists, and another normalizes phone numbers and logs an event for each one. Others look up
 * agent names, company names and comuna descriptions, strip bracketed text, apply a replacement
 * table, and capitalize words. The routines that use cursors open a numbered cursor on pr_default
 * or pr_acta, copy each row's columns into the A fields, and close the cursor before returning.
 * cleanup commits pr_default and releases cursors and connections at the end.
 */
using System;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class teltero : GeneXus.Procedure.GXProcedure {
      /// <summary>
      /// Existence check: AV65OK ends as 1 if cursor 21 returns at least one row for the country,
      /// group, code, agent, document type, number and RUT held in the AV6x fields, and ends as 0
      /// otherwise.
      /// </summary>
      protected void S111( )
      {
         /* 'CONTROL' Routine */
         returnInSub = false;
         // Reset first, so a key with no matching row leaves 0 and not a value from an earlier
         // call.
         AV65OK = 0;
         /* Using cursor P00C323 */
         pr_default.execute(21, new Object[] {AV62gtbCountry, AV56gVELRANEXGrupoID, AV57gVELRANEXCodigo, AV58gINT_Agente, AV59gINT_TipoDocto, AV60gINT_Numero, AV61gINT_Rut});
         // Status 101 means no row, so the body runs at most once; the break after the first row
         // makes this a "for first" lookup.
         while ( (pr_default.getStatus(21) != 101) )
         {
            A1tbCountry = P00C323_A1tbCountry[0];
            A2VELRANEXGrupoID = P00C323_A2VELRANEXGrupoID[0];
            A3VELRANEXCodigo = P00C323_A3VELRANEXCodigo[0];
            A968INT_Agente = P00C323_A968INT_Agente[0];
            A544INT_TipoDocto = P00C323_A544INT_TipoDocto[0];
            A416INT_Numero = P00C323_A416INT_Numero[0];
            A545INT_Rut = P00C323_A545INT_Rut[0];
            A1223INT_EventoCampo = P00C323_A1223INT_EventoCampo[0];
            n1223INT_EventoCampo = P00C323_n1223INT_EventoCampo[0];
            A1229INT_EventoOK = P00C323_A1229INT_EventoOK[0];
            n1229INT_EventoOK = P00C323_n1229INT_EventoOK[0];
            A1222INT_EventoLinea = P00C323_A1222INT_EventoLinea[0];
            AV65OK = 1;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(21);
      }

      /// <summary>
      /// Walks every row from cursor 22 that matches the field name in AV66pINT_EventoCampo and the
      /// flag in AV45INT_EventoOK. For each row it normalizes the landline or mobile number into
      /// AV24texto, classifies it, and calls int_creaevento once with the row's key fields and a
      /// status letter chosen from that result.
      /// </summary>
      protected void S121( )
      {
         /* 'TELEFONOS' Routine */
         returnInSub = false;
         // Shows the field name being processed as the status message.
         this.context.StatusMessage( AV66pINT_EventoCampo);
         /* Using cursor P00C324 */
         pr_default.execute(22, new Object[] {AV66pINT_EventoCampo, AV45INT_EventoOK});
         while ( (pr_default.getStatus(22) != 101) )
         {
            A1223INT_EventoCampo = P00C324_A1223INT_EventoCampo[0];
            n1223INT_EventoCampo = P00C324_n1223INT_EventoCampo[0];
            A1229INT_EventoOK = P00C324_A1229INT_EventoOK[0];
            n1229INT_EventoOK = P00C324_n1229INT_EventoOK[0];
            A421INT_TelefonoFijo = P00C324_A421INT_TelefonoFijo[0];
            n421INT_TelefonoFijo = P00C324_n421INT_TelefonoFijo[0];
            A422INT_TelefonoCelular = P00C324_A422INT_TelefonoCelular[0];
            n422INT_TelefonoCelular = P00C324_n422INT_TelefonoCelular[0];
            A1tbCountry = P00C324_A1tbCountry[0];
            A2VELRANEXGrupoID = P00C324_A2VELRANEXGrupoID[0];
            A3VELRANEXCodigo = P00C324_A3VELRANEXCodigo[0];
            A968INT_Agente = P00C324_A968INT_Agente[0];
            A544INT_TipoDocto = P00C324_A544INT_TipoDocto[0];
            A416INT_Numero = P00C324_A416INT_Numero[0];
            A545INT_Rut = P00C324_A545INT_Rut[0];
            A1222INT_EventoLinea = P00C324_A1222INT_EventoLinea[0];
            A421INT_TelefonoFijo = P00C324_A421INT_TelefonoFijo[0];
            n421INT_TelefonoFijo = P00C324_n421INT_TelefonoFijo[0];
            A422INT_TelefonoCelular = P00C324_A422INT_TelefonoCelular[0];
            n422INT_TelefonoCelular = P00C324_n422INT_TelefonoCelular[0];
            // AV24texto collects the normalized digits and must be cleared for each row, because
            // the loop below only appends to it.
            AV24texto = "";
            // A field name of exactly "TELEFONO" takes the landline column, and any other name
            // takes the mobile column; AV46phone keeps the raw value for the later comparison and
            // for the event.
            if ( StringUtil.StrCmp(AV66pINT_EventoCampo, "TELEFONO") == 0 )
            {
               AV46phone = A421INT_TelefonoFijo;
               AV28INT_TelefonoFijo = StringUtil.Trim( StringUtil.StringReplace( A421INT_TelefonoFijo, " ", ""));
               AV28INT_TelefonoFijo = StringUtil.Trim( StringUtil.StringReplace( A421INT_TelefonoFijo, "+", ""));
            }
            else
            {
               AV46phone = A422INT_TelefonoCelular;
               AV28INT_TelefonoFijo = StringUtil.Trim( StringUtil.StringReplace( A422INT_TelefonoCelular, " ", ""));
               AV28INT_TelefonoFijo = StringUtil.Trim( StringUtil.StringReplace( A422INT_TelefonoCelular, "+", ""));
            }
            // A leading "0" is dropped by keeping characters 2 to the end.
            if ( StringUtil.StrCmp(StringUtil.Substring( AV28INT_TelefonoFijo, 1, 1), "0") == 0 )
            {
               AV25largo = (short)(StringUtil.Len( AV28INT_TelefonoFijo)-1);
               AV28INT_TelefonoFijo = StringUtil.Substring( AV28INT_TelefonoFijo, 2, (int)(AV25largo));
            }
            // Slashes and dashes both become a backslash, so only the text before the first
            // separator is kept. For example, "2345678/9" is reduced to "2345678".
            AV28INT_TelefonoFijo = StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.Trim( AV28INT_TelefonoFijo), "/", "\\"), "-", "\\");
            AV26pos = (short)(StringUtil.StringSearch( AV28INT_TelefonoFijo, "\\", 1));
            if ( AV26pos > 0 )
            {
               AV28INT_TelefonoFijo = StringUtil.Trim( StringUtil.Substring( AV28INT_TelefonoFijo, 1, AV26pos-1));
            }
            AV25largo = (short)(StringUtil.Len( AV28INT_TelefonoFijo));
            AV27j = 1;
            // Keeps only characters whose code is from 48 to 59. For "56 9 8765 4321" this gives
            // "56987654321".
            while ( AV27j <= AV25largo )
            {
               AV23char = StringUtil.Substring( AV28INT_TelefonoFijo, AV27j, 1);
               if ( ! (StringUtil.Asc( AV23char) < 48) && ! (StringUtil.Asc( AV23char) > 59) )
               {
                  AV24texto = AV24texto + AV23char;
               }
               AV27j = (short)(AV27j+1);
            }
            AV29ERROR = 0;
            // AV25largo is the length before any country prefix is added, and the range check near
            // the end still uses this length.
            AV25largo = (short)(StringUtil.Len( AV24texto));
            // Eight characters get the "569" prefix, so "87654321" becomes "56987654321". Nine
            // characters that do not start with 9 or 2 get "56".
            if ( AV25largo == 8 )
            {
               AV24texto = "569" + AV24texto;
            }
            else if ( AV25largo == 9 && (StringUtil.StrCmp(StringUtil.Substring( AV24texto, 1, 1), "9") != 0 && StringUtil.StrCmp(StringUtil.Substring( AV24texto, 1, 1), "2") != 0) )
            {
               AV24texto = "56" + AV24texto;
            }
            else if ( AV25largo == 10 )
            {
               if ( StringUtil.StrCmp(AV66pINT_EventoCampo, "TELEFONO") == 0 )
               {
                  if ( ! (StringUtil.StrCmp(StringUtil.Substring( AV24texto, 1, 3), "600") == 0) && ! (StringUtil.StrCmp(StringUtil.Substring( AV24texto, 1, 3), "700") == 0) && ! (StringUtil.StrCmp(StringUtil.Substring( AV24texto, 1, 3), "800") == 0) )
                  {
                  }
                  else
                  {
                     AV29ERROR = 1;
                  }
               }
               else
               {
                  if ( ! (StringUtil.StrCmp(StringUtil.Substring( AV24texto, 1, 3), "600") == 0) )
                  {
                  }
                  else
                  {
                     AV29ERROR = 1;
                  }
               }
            }
            else if ( ( AV25largo == 11 && StringUtil.StrCmp(StringUtil.Substring( AV24texto, 1, 3), "569") == 0 ) || StringUtil.StrCmp(StringUtil.Substring( AV24texto, 1, 3), "562") == 0 )
            {
            }
            else
            {
               // Every other length is an error for "CELULAR". Any other field name passes only
               // with exactly 6 characters.
               if ( StringUtil.StrCmp(AV66pINT_EventoCampo, "CELULAR") == 0 )
               {
                  AV29ERROR = 1;
               }
               else if ( AV25largo == 6 )
               {
               }
               else
               {
                  AV29ERROR = 1;
               }
            }
            // The branch for a value already in final form: the normalized text equals the raw
            // value, is not blank, and had 8 to 11 characters. The raw phone is then passed as
            // both the old and new value with "S".
            if ( (StringUtil.StrCmp(AV24texto, AV46phone) == 0) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV24texto)) && AV25largo >= 8 && AV25largo <= 11 )
            {
               GXt_char9 = "S";
               GXt_char8 = "M";
               new int_creaevento(context ).execute( ref  A1tbCountry, ref  A2VELRANEXGrupoID, ref  A3VELRANEXCodigo, ref  A968INT_Agente, ref  A544INT_TipoDocto, ref  A416INT_Numero, ref  A545INT_Rut, ref  A1222INT_EventoLinea, ref  A1223INT_EventoCampo, ref  GXt_char9, ref  AV46phone, ref  AV46phone, ref  AV9Usuario, ref  GXt_char8) ;
            }
            else if ( AV29ERROR == 1 )
            {
               // A blank raw phone is logged with "V" and an empty new value. A non-blank one is
               // logged with "M" and the text "ERROR".
               if ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV46phone))) )
               {
                  GXt_char9 = "V";
                  GXt_char8 = "";
                  GXt_char7 = "M";
                  new int_creaevento(context ).execute( ref  A1tbCountry, ref  A2VELRANEXGrupoID, ref  A3VELRANEXCodigo, ref  A968INT_Agente, ref  A544INT_TipoDocto, ref  A416INT_Numero, ref  A545INT_Rut, ref  A1222INT_EventoLinea, ref  A1223INT_EventoCampo, ref  GXt_char9, ref  AV46phone, ref  GXt_char8, ref  AV9Usuario, ref  GXt_char7) ;
               }
               else
               {
                  GXt_char6 = "M";
                  GXt_char5 = "ERROR";
                  GXt_char4 = "M";
                  new int_creaevento(context ).execute( ref  A1tbCountry, ref  A2VELRANEXGrupoID, ref  A3VELRANEXCodigo, ref  A968INT_Agente, ref  A544INT_TipoDocto, ref  A416INT_Numero, ref  A545INT_Rut, ref  A1222INT_EventoLinea, ref  A1223INT_EventoCampo, ref  GXt_char6, ref  AV46phone, ref  GXt_char5, ref  AV9Usuario, ref  GXt_char4) ;
               }
            }
            else
            {
               // All remaining rows log the raw value and the normalized AV24texto with "C". For
               // example, "+56 9 8765 4321" on a mobile row ends here with "56987654321".
               GXt_char3 = "C";
               GXt_char2 = "M";
               new int_creaevento(context ).execute( ref  A1tbCountry, ref  A2VELRANEXGrupoID, ref  A3VELRANEXCodigo, ref  A968INT_Agente, ref  A544INT_TipoDocto, ref  A416INT_Numero, ref  A545INT_Rut, ref  A1222INT_EventoLinea, ref  A1223INT_EventoCampo, ref  GXt_char3, ref  AV46phone, ref  AV24texto, ref  AV9Usuario, ref  GXt_char2) ;
            }
            // Advances cursor 22; the loop stops when the status reaches 101.
            pr_default.readNext(22);
         }
         pr_default.close(22);
      }

      /// <summary>
      /// Sets AV17INT_VELRANEXNombre to the trimmed AgenteDirDest of the first pr_acta row for the
      /// country, agent code and local id in AV14–AV16. It stays empty when no row matches.
      /// </summary>
      protected void S131( )
      {
         /* 'CCSNOMBRE' Routine */
         returnInSub = false;
         AV17INT_VELRANEXNombre = "";
         /* Using cursor P00C325 */
         pr_acta.execute(0, new Object[] {AV14tbCountry, AV15AgenteCodigo, AV16AgenteLocalId});
         while ( (pr_acta.getStatus(0) != 101) )
         {
            A1213AgenteLocalId = P00C325_A1213AgenteLocalId[0];
            A1212AgenteCodigo = P00C325_A1212AgenteCodigo[0];
            A1tbCountry = P00C325_A1tbCountry[0];
            A1243AgenteLocalTaller = P00C325_A1243AgenteLocalTaller[0];
            n1243AgenteLocalTaller = P00C325_n1243AgenteLocalTaller[0];
            A1240AgenteDirDest = P00C325_A1240AgenteDirDest[0];
            n1240AgenteDirDest = P00C325_n1240AgenteDirDest[0];
            AV17INT_VELRANEXNombre = StringUtil.Trim( A1240AgenteDirDest);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_acta.close(0);
      }

      /// <summary>
      /// Sets AV18INT_VELRANEXEmpresa to the trimmed AgenteRazonSocial of the first pr_acta row for
      /// the country and agent code. It stays empty when no row matches.
      /// </summary>
      protected void S141( )
      {
         /* 'CCSEMPRESA' Routine */
         returnInSub = false;
         AV18INT_VELRANEXEmpresa = "";
         /* Using cursor P00C326 */
         pr_acta.execute(1, new Object[] {AV14tbCountry, AV15AgenteCodigo});
         while ( (pr_acta.getStatus(1) != 101) )
         {
            A1212AgenteCodigo = P00C326_A1212AgenteCodigo[0];
            A1tbCountry = P00C326_A1tbCountry[0];
            A1230AgenteRazonSocial = P00C326_A1230AgenteRazonSocial[0];
            n1230AgenteRazonSocial = P00C326_n1230AgenteRazonSocial[0];
            AV18INT_VELRANEXEmpresa = StringUtil.Trim( A1230AgenteRazonSocial);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_acta.close(1);
      }

      /// <summary>
      /// Removes the first "(...)" group from AV51textoParentesis and sets AV43hay to 1 when it
      /// does.
      /// </summary>
      protected void S151( )
      {
         /* 'LIMPIAPARENTESIS' Routine */
         returnInSub = false;
         AV43hay = 0;
         // AV44ini is the position of "(" minus one, which is the length of the text before it. A
         // "(" in position 1 or a missing "(" leaves it at 0 or below, so the text is left
         // unchanged.
         AV44ini = (short)(StringUtil.StringSearch( AV51textoParentesis, "(", 1)-1);
         AV42fin = (short)(StringUtil.StringSearch( AV51textoParentesis, ")", 1));
         AV25largo = (short)(StringUtil.Len( AV51textoParentesis));
         if ( (AV44ini > 0) && (AV42fin > 0) )
         {
            AV43hay = 1;
            // When ")" is the last character, only the prefix is kept, including any trailing
            // space. Otherwise the trimmed remainder after ")" is appended. For example, "abc (x)
            // de" has "(" at 5 and ")" at 7; it keeps "abc " and adds "de" to give "abc de".
            if ( AV42fin == AV25largo )
            {
               AV51textoParentesis = StringUtil.Substring( AV51textoParentesis, 1, AV44ini);
            }
            else
            {
               AV42fin = (short)(AV42fin+1);
               AV51textoParentesis = StringUtil.Substring( AV51textoParentesis, 1, AV44ini) + StringUtil.Trim( StringUtil.Substring( AV51textoParentesis, AV42fin, AV25largo));
            }
         }
      }

      /// <summary>
      /// Replaces AV51textoParentesis with the text between the first "[" and "]". It then does the
      /// same with "&lt;" and "&gt;" on the result.
      /// </summary>
      protected void S161( )
      {
         /* 'LIMPIACORCHETES' Routine */
         returnInSub = false;
         AV43hay = 0;
         AV44ini = (short)(StringUtil.StringSearch( AV51textoParentesis, "[", 1));
         AV42fin = (short)(StringUtil.StringSearch( AV51textoParentesis, "]", 1));
         AV25largo = (short)(StringUtil.Len( AV51textoParentesis));
         // Uses the inner span from the opening sign plus one to the closing sign minus one. For
         // example, "a[bc]d" has "[" at 2 and "]" at 5, so it keeps the 2 characters from position
         // 3, which are "bc".
         if ( (AV44ini > 0) && (AV42fin > 0) )
         {
            AV44ini = (short)(AV44ini+1);
            AV42fin = (short)(AV42fin-1);
            AV25largo = (short)(AV42fin-AV44ini+1);
            AV51textoParentesis = StringUtil.Substring( AV51textoParentesis, AV44ini, AV25largo);
         }
         // AV43hay was reset to 0 above and this routine does not set it, so the check depends
         // only on that reset.
         if ( 0 == AV43hay )
         {
            AV44ini = (short)(StringUtil.StringSearch( AV51textoParentesis, "<", 1));
            AV42fin = (short)(StringUtil.StringSearch( AV51textoParentesis, ">", 1));
            AV25largo = (short)(StringUtil.Len( AV51textoParentesis));
            if ( (AV44ini > 0) && (AV42fin > 0) )
            {
               AV44ini = (short)(AV44ini+1);
               AV42fin = (short)(AV42fin-1);
               AV25largo = (short)(AV42fin-AV44ini+1);
               AV51textoParentesis = StringUtil.Substring( AV51textoParentesis, AV44ini, AV25largo);
            }
         }
      }

      /// <summary>
      /// Lowercases AV47string and then applies every replacement pair from cursor 23 for table
      /// code AV50TablaRzoCodigo. AV43hay becomes 1 if any pair matched.
      /// </summary>
      protected void S171( )
      {
         /* 'CAMBIALABORAL' Routine */
         returnInSub = false;
         AV43hay = 0;
         AV47string = StringUtil.Lower( AV47string);
         /* Using cursor P00C327 */
         pr_default.execute(23, new Object[] {AV50TablaRzoCodigo});
         while ( (pr_default.getStatus(23) != 101) )
         {
            A1217TablaRzoCodigo = P00C327_A1217TablaRzoCodigo[0];
            A1219TablaConValorReal = P00C327_A1219TablaConValorReal[0];
            A1251TablaConValorCambio = P00C327_A1251TablaConValorCambio[0];
            n1251TablaConValorCambio = P00C327_n1251TablaConValorCambio[0];
            A1252TablaConValorOrden = P00C327_A1252TablaConValorOrden[0];
            n1252TablaConValorOrden = P00C327_n1252TablaConValorOrden[0];
            AV49TablaConValorReal = StringUtil.Trim( StringUtil.Lower( A1219TablaConValorReal));
            AV48TablaConValorCambio = StringUtil.Trim( StringUtil.Lower( A1251TablaConValorCambio));
            // Both sides are compared in lowercase and trimmed. Pairs are applied in cursor order,
            // so a later pair sees the text that earlier replacements produced.
            if ( (StringUtil.StringSearch( AV47string, AV49TablaConValorReal, 1)>0) || (StringUtil.StringSearchRev( AV47string, AV49TablaConValorReal, StringUtil.Len( AV47string))>0) )
            {
               AV47string = StringUtil.StringReplace( AV47string, AV49TablaConValorReal, AV48TablaConValorCambio);
               AV43hay = 1;
            }
            pr_default.readNext(23);
         }
         pr_default.close(23);
      }

      /// <summary>
      /// Turns the comuna id in AV32INT_Comuna into its description. When several rows match, the
      /// last row's description wins; when none match, AV32INT_Comuna keeps its value.
      /// </summary>
      protected void S181( )
      {
         /* 'DAMECOMUNA' Routine */
         returnInSub = false;
         AV40ComunaId = StringUtil.Trim( AV32INT_Comuna);
         /* Using cursor P00C328 */
         pr_default.execute(24, new Object[] {AV40ComunaId});
         while ( (pr_default.getStatus(24) != 101) )
         {
            A1216ComunaId = P00C328_A1216ComunaId[0];
            A1248ComunaDescripcion = P00C328_A1248ComunaDescripcion[0];
            n1248ComunaDescripcion = P00C328_n1248ComunaDescripcion[0];
            A1214RegionId = P00C328_A1214RegionId[0];
            A1215CiudadId = P00C328_A1215CiudadId[0];
            AV32INT_Comuna = StringUtil.Trim( A1248ComunaDescripcion);
            pr_default.readNext(24);
         }
         pr_default.close(24);
      }

      /// <summary>
      /// Capitalizes each space-separated word of AV53Propio into AV54Nombre.
      /// </summary>
      protected void S191( )
      {
         /* 'DAMENOMBRE' Routine */
         returnInSub = false;
         // Builds a JSON string array by turning each space into a quote-comma-quote separator.
         // For example, "abc def" becomes ["abc","def"], which is then loaded into the
         // AV52NombrePropio collection.
         AV53Propio = "[\"" + StringUtil.StringReplace( AV53Propio, " ", "\",\"") + "\"]";
         AV52NombrePropio.FromJSonString(AV53Propio, null);
         AV54Nombre = "";
         AV27j = 0;
         AV99GXV1 = 1;
         while ( AV99GXV1 <= AV52NombrePropio.Count )
         {
            AV53Propio = ((string)AV52NombrePropio.Item(AV99GXV1));
            AV27j = (short)(AV27j+1);
            AV25largo = (short)(StringUtil.Len( StringUtil.Trim( AV53Propio)));
            // Uppercases only the first character and keeps the rest unchanged. "abc" and "def"
            // give "Abc Def " before the final trim.
            AV23char = StringUtil.Upper( StringUtil.Substring( AV53Propio, 1, 1));
            AV54Nombre = AV54Nombre + AV23char + StringUtil.Substring( AV53Propio, 2, (int)(AV25largo)) + " ";
            AV99GXV1 = (int)(AV99GXV1+1);
         }
         AV54Nombre = StringUtil.Trim( AV54Nombre);
      }

      /// <summary>
      /// Commits pr_default and closes cursors at the end of the procedure. Connections are closed
      /// only when this procedure runs as the main program, so a caller keeps its own connections.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pcleaning",pr_default);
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

   }

}
