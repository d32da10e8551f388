/*
 * Checks or normalizes a text value according to a short type code and reports "SI" or "NO"
 * together with a companion string. The caller passes the text, the code, a result slot and a
 * pattern slot by reference. executePrivate picks a regular expression for the code, runs the
 * VALIDA routine (S111) to set the result, and then reuses the pattern slot as an output, which is
 * usually cleared or filled with a corrected value. Corrections come from PROCESATABLA (S131),
 * which applies replacement rows read through cursor 1 of pvalidestring__default; the COM code
 * first scans every row of cursor 0 for a matching name. All routines share state through instance
 * fields, so initialize must run before executePrivate.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
	public class pvalidestring : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and loads the data stores itself, and sets
		/// IsMain so cleanup later closes the connections this instance opened.
		/// </summary>
		public pvalidestring( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsSytaVia = this.context.GetDataStore("SytaVia");
			dsAzure = this.context.GetDataStore("Azure");
			dsActa = this.context.GetDataStore("Acta");
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		/// <summary>
		/// Nested entry: reuses the caller's context, and IsMain stays false so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public pvalidestring( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsSytaVia = this.context.GetDataStore("SytaVia");
			dsAzure = this.context.GetDataStore("Azure");
			dsActa = this.context.GetDataStore("Acta");
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Default");
		}

		/// <summary>
		/// All four values are read and written back, because the routines rewrite the text
		/// (spaces, dots, case) and turn the pattern slot into an output.
		/// </summary>
		public void execute( ref string aP0_string ,
							 ref string aP1_tipo ,
							 ref string aP2_resultado ,
							 ref string aP3_pattern )
		{
			this.AV21string = aP0_string;
			this.AV24tipo = aP1_tipo;
			this.AV18resultado = aP2_resultado;
			this.AV16pattern = aP3_pattern;
			// initialize must come before executePrivate: it creates the row buffers and the
			// cursor provider that the COM branch and PROCESATABLA read.
			initialize();
			executePrivate();
			aP0_string=this.AV21string;
			aP1_tipo=this.AV24tipo;
			aP2_resultado=this.AV18resultado;
			aP3_pattern=this.AV16pattern;
		}

		public string executeUdp( ref string aP0_string ,
								  ref string aP1_tipo ,
								  ref string aP2_resultado )
		{
			// The fourth argument is this instance's own aP3_pattern field, so the caller supplies
			// no pattern; the value returned is whatever executePrivate left in AV16pattern.
			execute(ref aP0_string, ref aP1_tipo, ref aP2_resultado, ref aP3_pattern);
			return AV16pattern ;
		}

		/// <summary>
		/// Copies the inputs into a fresh instance with its own context and hands that instance to
		/// Submit, which runs executePrivateCatch with it as the state object.
		/// </summary>
		public void executeSubmit( ref string aP0_string ,
								   ref string aP1_tipo ,
								   ref string aP2_resultado ,
								   ref string aP3_pattern )
		{
			pvalidestring objpvalidestring;
			objpvalidestring = new pvalidestring();
			objpvalidestring.AV21string = aP0_string;
			objpvalidestring.AV24tipo = aP1_tipo;
			objpvalidestring.AV18resultado = aP2_resultado;
			objpvalidestring.AV16pattern = aP3_pattern;
			objpvalidestring.context.SetSubmitInitialConfig(context);
			objpvalidestring.initialize();
			Submit( executePrivateCatch,objpvalidestring);
			aP0_string=this.AV21string;
			aP1_tipo=this.AV24tipo;
			aP2_resultado=this.AV18resultado;
			aP3_pattern=this.AV16pattern;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pvalidestring)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs the exception under "Design" and rethrows with the bare throw, which keeps
				// the original stack trace.
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Starts empty, so a type code that matches none of the branches returns an empty
			// result, and the text and pattern come back as they were passed in.
			AV18resultado = "";
			if ( StringUtil.StrCmp(AV24tipo, "COR") == 0 )
			{
				AV21string = StringUtil.StringReplace( AV21string, " ", "");
				AV21string = StringUtil.Lower( AV21string);
				AV16pattern = "^(?(\"\")(\"\".+?(?<!\\\\)\"\"@)|(([0-9a-z]((\\.(?!\\.))|[-!#\\$%&'\\*\\+/=\\?\\^`\\{\\}\\|~\\w])*)(?<=[0-9a-z_])@))(?(\\[)(\\[(\\d{1,3}\\.){3}\\d{1,3}\\])|(([0-9a-z][-\\w]*[0-9a-z]*\\.)+[a-z0-9][\\-a-z0-9]{0,22}[a-z0-9]))$";
				/* Execute user subroutine: 'VALIDA' */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				// A failed address is not rejected outright: PROCESATABLA tries to repair it and
				// fills the pattern slot with the suggestion.
				if ( StringUtil.StrCmp(AV18resultado, "NO") == 0 )
				{
					AV23TablaRzoCodigo = StringUtil.Trim( AV24tipo);
					AV22stringpaso = AV21string;
					/* Execute user subroutine: 'PROCESATABLA' */
					S131 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
				else
				{
					// A valid address clears the pattern slot, so the regular expression itself is
					// never returned.
					AV16pattern = "";
				}
			}
			else if ( StringUtil.StrCmp(AV24tipo, "URL") == 0 )
			{
				AV16pattern = "^((http[s]?|ftp):\\/)?\\/?([^:\\/\\s]+)((\\/\\w+)*\\/)([\\w\\-\\.]+[^#?\\s]+)(.*)?(#[\\w\\-]+)?$";
				/* Execute user subroutine: 'VALIDA' */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				AV16pattern = "";
			}
			else if ( StringUtil.StrCmp(AV24tipo, "IPC") == 0 )
			{
				// Unlike most patterns here, this one is bounded by \b instead of ^ and $, so any
				// text that contains an IPv4 address matches. It is also the only validation
				// branch that leaves the regular expression in the pattern slot.
				AV16pattern = "\\b(?:(?:25[0-5]|2[0-4]\\d|[01]?\\d{1,2})\\.){3}(?:25[0-5]|2[0-4]\\d|[01]?\\d{1,2})\\b";
				/* Execute user subroutine: 'VALIDA' */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			else if ( StringUtil.StrCmp(AV24tipo, "FIS") == 0 )
			{
				// Stores a display name that no other shown code reads.
				AV25TipoValidacionName = "Ruta Fisica";
				AV16pattern = "^(?:[a-zA-Z]\\:|\\\\\\\\[\\w\\.]+\\\\[\\w.$]+)\\\\(?:[\\w]+\\\\)*\\w([\\w.])+$";
				/* Execute user subroutine: 'VALIDA' */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				AV16pattern = "";
			}
			else if ( StringUtil.StrCmp(AV24tipo, "ALF") == 0 )
			{
				AV16pattern = "^[\\w]*$";
				/* Execute user subroutine: 'VALIDA' */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				AV16pattern = "";
			}
			else if ( StringUtil.StrCmp(AV24tipo, "FEC") == 0 )
			{
				// The pattern accepts day, month and year separated by "/", "-" or ".", and the
				// year may have two digits; "5/3/24" and "05-03-2024" both match.
				AV16pattern = "^(0?[1-9]|[12][0-9]|3[01])[\\/\\-\\.](0?[1-9]|1[012])[\\/\\-\\.]((0?|18|19|20|21)\\d\\d)$";
				/* Execute user subroutine: 'VALIDA' */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				// On this branch the pattern slot returns the tested text instead of being
				// cleared.
				AV16pattern = AV21string;
			}
			else if ( StringUtil.StrCmp(AV24tipo, "CHR") == 0 )
			{
				AV16pattern = "^[a-zA-Z'\\-\\.äáàëéèíìöóòúùñçÄÁÀËÉÈÍÌÖÓÒÚÙÑÇ ]*$";
				/* Execute user subroutine: 'VALIDA' */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				AV16pattern = "";
			}
			else if ( StringUtil.StrCmp(AV24tipo, "VIN") == 0 )
			{
				AV16pattern = "^[a-zA-Z0-9]*$";
				/* Execute user subroutine: 'VALIDA' */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				if ( StringUtil.StrCmp(AV18resultado, "NO") == 0 )
				{
					// Unlike the COR branch, the code is not trimmed here. The text is lowercased
					// before it is saved in AV22stringpaso, so after PROCESATABLA the caller gets
					// back the lowercased text, not the original.
					AV23TablaRzoCodigo = AV24tipo;
					AV21string = StringUtil.Lower( AV21string);
					AV22stringpaso = AV21string;
					/* Execute user subroutine: 'PROCESATABLA' */
					S131 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
				else
				{
					AV16pattern = "";
				}
			}
			else if ( StringUtil.StrCmp(AV24tipo, "PAT") == 0 )
			{
				AV16pattern = "^[A-Z0-9\\-.()]*$";
				/* Execute user subroutine: 'VALIDA' */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				AV16pattern = "";
			}
			else if ( StringUtil.StrCmp(AV24tipo, "NOM") == 0 )
			{
				// Dots and commas become spaces, and double spaces are then collapsed, so
				// "Perez,Ana" is tested as "Perez Ana".
				AV21string = StringUtil.StringReplace( StringUtil.StringReplace( AV21string, ".", " "), ",", " ");
				AV21string = StringUtil.StringReplace( AV21string, "  ", " ");
				AV16pattern = "^[a-zA-Z'\\-äáàëéèíìüöóòúùñçÄÁÀËÉÈÍÌÖÓÒÚÜÙÑÇ ]*$";
				/* Execute user subroutine: 'VALIDA' */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				if ( StringUtil.StrCmp(AV18resultado, "NO") == 0 )
				{
					AV23TablaRzoCodigo = AV24tipo;
					AV21string = StringUtil.Lower( AV21string);
					AV22stringpaso = AV21string;
					/* Execute user subroutine: 'PROCESATABLA' */
					S131 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
				else
				{
					AV16pattern = "";
				}
			}
			else if ( StringUtil.StrCmp(AV24tipo, "NUM") == 0 )
			{
				AV16pattern = "^[0-9]*$";
				/* Execute user subroutine: 'VALIDA' */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				AV16pattern = "";
			}
			else if ( StringUtil.StrCmp(AV24tipo, "TEL") == 0 )
			{
				AV16pattern = "^[0-9\\(\\-\\)\\+ ]*$";
				/* Execute user subroutine: 'VALIDA' */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				AV16pattern = "";
			}
			else if ( StringUtil.StrCmp(AV24tipo, "COM") == 0 )
			{
				// Dots are dropped, and the text is uppercased before accent removal because S121
				// only maps uppercase letters.
				AV21string = StringUtil.StringReplace( AV21string, ".", "");
				AV11acentos = StringUtil.Upper( AV21string);
				/* Execute user subroutine: 'RETIRAACENTOS' */
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				AV21string = AV11acentos;
				// Stays "NO" unless a comuna name matches, so an empty table leads straight to
				// PROCESATABLA.
				AV18resultado = "NO";
				/* Using cursor P00C42 */
				pr_default.execute(0);
				// A status of 101 marks the end of the cursor's rows. Each row's description gets
				// the same uppercase and accent stripping as the input, so "Ñuñoa" and "NUNOA"
				// compare equal.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1248ComunaDescripcion = P00C42_A1248ComunaDescripcion[0];
					n1248ComunaDescripcion = P00C42_n1248ComunaDescripcion[0];
					A1214RegionId = P00C42_A1214RegionId[0];
					A1215CiudadId = P00C42_A1215CiudadId[0];
					A1216ComunaId = P00C42_A1216ComunaId[0];
					AV11acentos = StringUtil.Upper( A1248ComunaDescripcion);
					/* Execute user subroutine: 'RETIRAACENTOS' */
					S121 ();
					if ( returnInSub )
					{
						pr_default.close(0);
						cleanup();
						if (true) return;
					}
					AV8ComunaDescripcion = AV11acentos;
					if ( StringUtil.StrCmp(AV8ComunaDescripcion, AV21string) == 0 )
					{
						// The loop stops at the first match; rows are ordered by description.
						AV18resultado = "SI";
						break;
					}
					pr_default.readNext(0);
				}
				// The cursor is closed on both a match and the end of the rows, before
				// PROCESATABLA opens cursor 1.
				pr_default.close(0);
				AV16pattern = "";
				if ( StringUtil.StrCmp(AV18resultado, "NO") == 0 )
				{
					AV23TablaRzoCodigo = AV24tipo;
					AV22stringpaso = AV21string;
					/* Execute user subroutine: 'PROCESATABLA' */
					S131 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
			}
			else if ( StringUtil.StrCmp(AV24tipo, "MAR") == 0 )
			{
				AV21string = StringUtil.StringReplace( AV21string, ".", "");
				AV11acentos = StringUtil.Upper( AV21string);
				/* Execute user subroutine: 'RETIRAACENTOS' */
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				AV21string = AV11acentos;
				// The MAR, VELRANEX and SEX branches run no regular expression: the result is
				// always "SI", and PROCESATABLA only maps the text to its table value in the
				// pattern slot.
				AV18resultado = "SI";
				AV23TablaRzoCodigo = AV24tipo;
				AV22stringpaso = AV21string;
				/* Execute user subroutine: 'PROCESATABLA' */
				S131 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			else if ( StringUtil.StrCmp(AV24tipo, "VELRANEX") == 0 )
			{
				AV21string = StringUtil.StringReplace( AV21string, ".", "");
				AV11acentos = StringUtil.Upper( AV21string);
				/* Execute user subroutine: 'RETIRAACENTOS' */
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				AV21string = AV11acentos;
				AV18resultado = "SI";
				AV23TablaRzoCodigo = AV24tipo;
				AV22stringpaso = AV21string;
				/* Execute user subroutine: 'PROCESATABLA' */
				S131 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			else if ( StringUtil.StrCmp(AV24tipo, "SEX") == 0 )
			{
				AV21string = StringUtil.StringReplace( AV21string, ".", "");
				AV11acentos = StringUtil.Upper( AV21string);
				/* Execute user subroutine: 'RETIRAACENTOS' */
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				AV21string = AV11acentos;
				AV18resultado = "SI";
				AV23TablaRzoCodigo = AV24tipo;
				AV22stringpaso = AV21string;
				/* Execute user subroutine: 'PROCESATABLA' */
				S131 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			// Reached when a branch finishes normally; every early exit above also calls cleanup
			// first.
			cleanup();
		}

		/// <summary>
		/// Applies the replacement rows for code AV23TablaRzoCodigo to a lowercased, trimmed copy
		/// of the text, then decides what to return in the pattern slot. Callers must set
		/// AV22stringpaso first, because it is copied back into AV21string at the end.
		/// </summary>
		protected void S131( )
		{
			/* 'PROCESATABLA' Routine */
			returnInSub = false;
			AV21string = StringUtil.Trim( StringUtil.Lower( AV21string));
			/* Using cursor P00C43 */
			pr_default.execute(1, new Object[] {AV23TablaRzoCodigo});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A1217TablaRzoCodigo = P00C43_A1217TablaRzoCodigo[0];
				A1219TablaConValorReal = P00C43_A1219TablaConValorReal[0];
				A1251TablaConValorCambio = P00C43_A1251TablaConValorCambio[0];
				n1251TablaConValorCambio = P00C43_n1251TablaConValorCambio[0];
				A1252TablaConValorOrden = P00C43_A1252TablaConValorOrden[0];
				n1252TablaConValorOrden = P00C43_n1252TablaConValorOrden[0];
				AV10TablaConValorReal = StringUtil.Trim( StringUtil.Lower( A1219TablaConValorReal));
				AV9TablaConValorCambio = StringUtil.Trim( StringUtil.Lower( A1251TablaConValorCambio));
				// Both sides are lowercased and trimmed to match the lowercased text, and every
				// occurrence is replaced.
				AV21string = StringUtil.StringReplace( AV21string, AV10TablaConValorReal, AV9TablaConValorCambio);
				pr_default.readNext(1);
			}
			pr_default.close(1);
			if ( StringUtil.StrCmp(AV23TablaRzoCodigo, "COR") == 0 )
			{
				if ( StringUtil.StringSearch( AV21string, "@", 1) == 0 )
				{
					AV21string = StringUtil.StringReplace( AV21string, "gmail.com", "@gmail.com");
				}
				// StringSearch is 1-based and returns 0 when the text is not found.
				AV17pos = (short)(StringUtil.StringSearch( AV21string, "@gmail", 1));
				if ( ! ( ( AV17pos + 6 < StringUtil.Len( AV21string) ) || ( 0 == AV17pos ) ) )
				{
					AV21string = StringUtil.StringReplace( AV21string, "gmail", "gmail.com");
				}
				AV17pos = (short)(StringUtil.StringSearch( AV21string, "@hotmail", 1));
				// Same check for "@hotmail", which is 8 characters long: "x@hotmail" has position
				// 2 and length 9, and 2+8 is not below 9, so ".com" is added.
				if ( ! ( ( AV17pos + 8 < StringUtil.Len( AV21string) ) || ( 0 == AV17pos ) ) )
				{
					AV21string = StringUtil.StringReplace( AV21string, "hotmail", "hotmail.com");
				}
			}
			if ( StringUtil.StrCmp(AV23TablaRzoCodigo, "COM") == 0 || StringUtil.StrCmp(AV23TablaRzoCodigo, "CIU") == 0 )
			{
				// Lookup codes return the converted text as it is; CIU appears here although no
				// branch in executePrivate sets it.
				AV16pattern = AV21string;
			}
			else
			{
				if ( StringUtil.StrCmp(AV23TablaRzoCodigo, "VELRANEX") == 0 || StringUtil.StrCmp(AV23TablaRzoCodigo, "MAR") == 0 || StringUtil.StrCmp(AV23TablaRzoCodigo, "SEX") == 0 )
				{
					AV16pattern = AV21string;
				}
				else
				{
					/* Execute user subroutine: 'VALIDA' */
					S111 ();
					if (returnInSub) return;
					if ( StringUtil.StrCmp(AV18resultado, "SI") == 0 )
					{
						// A repaired value that now passes is returned trimmed and uppercased. One
						// that still fails is returned lowercase, which shows the caller which
						// case occurred.
						AV16pattern = StringUtil.Trim( StringUtil.Upper( AV21string));
					}
					else
					{
						AV16pattern = AV21string;
					}
				}
			}
			// Restores the text saved by the caller, so the rewritten text leaves only through the
			// pattern slot.
			AV21string = AV22stringpaso;
		}

		/// <summary>
		/// Maps only the listed uppercase accented vowels and Ñ to plain letters, so the input must
		/// already be uppercased. Characters outside the list, such as Ç or lowercase accents, pass
		/// through unchanged.
		/// </summary>
		protected void S121( )
		{
			/* 'RETIRAACENTOS' Routine */
			returnInSub = false;
			AV11acentos = StringUtil.StringReplace( AV11acentos, "Ä", "A");
			AV11acentos = StringUtil.StringReplace( AV11acentos, "Á", "A");
			AV11acentos = StringUtil.StringReplace( AV11acentos, "À", "A");
			AV11acentos = StringUtil.StringReplace( AV11acentos, "Ë", "E");
			AV11acentos = StringUtil.StringReplace( AV11acentos, "É", "E");
			AV11acentos = StringUtil.StringReplace( AV11acentos, "È", "E");
			AV11acentos = StringUtil.StringReplace( AV11acentos, "Í", "I");
			AV11acentos = StringUtil.StringReplace( AV11acentos, "Ì", "I");
			AV11acentos = StringUtil.StringReplace( AV11acentos, "Ï", "I");
			AV11acentos = StringUtil.StringReplace( AV11acentos, "Ó", "O");
			AV11acentos = StringUtil.StringReplace( AV11acentos, "Ò", "O");
			AV11acentos = StringUtil.StringReplace( AV11acentos, "Ö", "O");
			AV11acentos = StringUtil.StringReplace( AV11acentos, "Ú", "U");
			AV11acentos = StringUtil.StringReplace( AV11acentos, "Ù", "U");
			AV11acentos = StringUtil.StringReplace( AV11acentos, "Ü", "U");
			AV11acentos = StringUtil.StringReplace( AV11acentos, "Ñ", "N");
		}

		/// <summary>
		/// Sets "SI" or "NO" from a regex match of AV21string against AV16pattern. Both must be set
		/// beforehand, and each branch sets the pattern just before calling.
		/// </summary>
		protected void S111( )
		{
			/* 'VALIDA' Routine */
			returnInSub = false;
			if ( GxRegex.IsMatch(AV21string,AV16pattern) )
			{
				AV18resultado = "SI";
			}
			else
			{
				AV18resultado = "NO";
			}
		}

		/// <summary>
		/// Closes connections only for a standalone run; a nested run shares the caller's context
		/// and must leave it open.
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
		/// Each cursor column gets a one-element array that the provider overwrites with every row
		/// read, so the loops read index 0 after each fetch.
		/// </summary>
		public override void initialize( )
		{
			AV23TablaRzoCodigo = "";
			AV22stringpaso = "";
			AV25TipoValidacionName = "";
			AV11acentos = "";
			scmdbuf = "";
			P00C42_A1248ComunaDescripcion = new string[] {""} ;
			P00C42_n1248ComunaDescripcion = new bool[] {false} ;
			P00C42_A1214RegionId = new string[] {""} ;
			P00C42_A1215CiudadId = new string[] {""} ;
			P00C42_A1216ComunaId = new string[] {""} ;
			A1248ComunaDescripcion = "";
			A1214RegionId = "";
			A1215CiudadId = "";
			A1216ComunaId = "";
			AV8ComunaDescripcion = "";
			P00C43_A1217TablaRzoCodigo = new string[] {""} ;
			P00C43_A1219TablaConValorReal = new string[] {""} ;
			P00C43_A1251TablaConValorCambio = new string[] {""} ;
			P00C43_n1251TablaConValorCambio = new bool[] {false} ;
			P00C43_A1252TablaConValorOrden = new short[1] ;
			P00C43_n1252TablaConValorOrden = new bool[] {false} ;
			A1217TablaRzoCodigo = "";
			A1219TablaConValorReal = "";
			A1251TablaConValorCambio = "";
			AV10TablaConValorReal = "";
			AV9TablaConValorCambio = "";
			// The outer array's order must match the cursor numbers 0 and 1 used in execute and
			// readNext. Each inner array's order must match the buf indices used in getResults.
			pr_default = new DataStoreProvider(context, new pvalidestring__default(),
				new Object[][] {
					new Object[] {
					P00C42_A1248ComunaDescripcion, P00C42_n1248ComunaDescripcion, P00C42_A1214RegionId, P00C42_A1215CiudadId, P00C42_A1216ComunaId
					}
					, new Object[] {
					P00C43_A1217TablaRzoCodigo, P00C43_A1219TablaConValorReal, P00C43_A1251TablaConValorCambio, P00C43_n1251TablaConValorCambio, P00C43_A1252TablaConValorOrden, P00C43_n1252TablaConValorOrden
					}
				}
			);
			context.Gx_err = 0;
		}

		private short A1252TablaConValorOrden ;
		private short AV17pos ;
		private string AV21string ;
		private string AV24tipo ;
		private string AV18resultado ;
		/// <summary>
		/// Carries the regular expression into S111 and then serves as the output for a suggestion,
		/// a lookup value or an empty string.
		/// </summary>
		private string AV16pattern ;
		/// <summary>
		/// Copy of the text saved before PROCESATABLA, which restores AV21string from it.
		/// </summary>
		private string AV22stringpaso ;
		private string AV25TipoValidacionName ;
		private string AV11acentos ;
		private string scmdbuf ;
		private string A1214RegionId ;
		private string A1215CiudadId ;
		private string A1216ComunaId ;
		/// <summary>
		/// Cleared at the start of each subroutine; callers check it after each call to decide
		/// whether to stop.
		/// </summary>
		private bool returnInSub ;
		private bool n1248ComunaDescripcion ;
		private bool n1251TablaConValorCambio ;
		private bool n1252TablaConValorOrden ;
		private string AV23TablaRzoCodigo ;
		private string A1248ComunaDescripcion ;
		private string AV8ComunaDescripcion ;
		private string A1217TablaRzoCodigo ;
		private string A1219TablaConValorReal ;
		private string A1251TablaConValorCambio ;
		private string AV10TablaConValorReal ;
		private string AV9TablaConValorCambio ;
		private IDataStoreProvider pr_default ;
		private string[] P00C42_A1248ComunaDescripcion ;
		private bool[] P00C42_n1248ComunaDescripcion ;
		private string[] P00C42_A1214RegionId ;
		private string[] P00C42_A1215CiudadId ;
		private string[] P00C42_A1216ComunaId ;
		private string[] P00C43_A1217TablaRzoCodigo ;
		private string[] P00C43_A1219TablaConValorReal ;
		private string[] P00C43_A1251TablaConValorCambio ;
		private bool[] P00C43_n1251TablaConValorCambio ;
		private short[] P00C43_A1252TablaConValorOrden ;
		private bool[] P00C43_n1252TablaConValorOrden ;
		private GeneXus.Data.IGxDataStore dsSytaVia;
		private GeneXus.Data.IGxDataStore dsAzure;
		private GeneXus.Data.IGxDataStore dsActa;
		private GeneXus.Data.IGxDataStore dsGAM;
		private GeneXus.Data.IGxDataStore dsDefault;
		private string aP0_string ;
		private string aP1_tipo ;
		private string aP2_resultado ;
		private string aP3_pattern ;
	}

	public class pvalidestring__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
			};
		}

		/// <summary>
		/// Static, so the cursor definitions are built once and shared by all instances; the null
		/// check skips rebuilding them.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				Object[] prmP00C42;
				prmP00C42 = new Object[] {
				} ;
				Object[] prmP00C43;
				prmP00C43 = new Object[] {
				new ParDef("@AV23TablaRzoCodigo",GXType.NVarChar,5,0)
				} ;
				// Cursor 0 reads every comuna with no filter, ordered by description. Cursor 1
				// reads the replacement rows for one code, ordered by TablaConValorOrden within
				// the code.
				def= new CursorDef[] {
					new CursorDef("P00C42", "SELECT [ComunaDescripcion], [RegionId], [CiudadId], [ComunaId] FROM [RegionCiudadComuna] ORDER BY [ComunaDescripcion] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00C42,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00C43", "SELECT [TablaRzoCodigo], [TablaConValorReal], [TablaConValorCambio], [TablaConValorOrden] FROM [TablaReemplazoConversion] WHERE [TablaRzoCodigo] = @AV23TablaRzoCodigo ORDER BY [TablaRzoCodigo], [TablaConValorOrden] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00C43,100, GxCacheFrequency.OFF ,false,false )
				};
			 }
		}

		/// <summary>
		/// Copies the current row into the buffers given in initialize. A wasNull flag follows the
		/// column it describes, and the fixed-width reads take lengths 2, 3 and 5.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getString(2, 2);
					((string[]) buf[3])[0] = rslt.getString(3, 3);
					((string[]) buf[4])[0] = rslt.getString(4, 5);
					break;
				case 1 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((short[]) buf[4])[0] = rslt.getShort(4);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					break;
			}
		}
	}

}
