/*
 * Sets up the starting state of the teltero procedure. Working variables start as empty strings,
 * zero, "CL" or DateTime.MinValue, and each cursor gets a set of one-element arrays to receive a
 * row's columns. Those arrays are then handed, cursor by cursor, to two data store providers, one
 * over teltero__default and one over teltero__acta, which fill them as rows are read. Each
 * provider matches buffers to columns purely by position, so the order in which the arrays are
 * allocated below is free, but the order inside the provider lists is not. The method ends by
 * taking today's date from the context and zeroing the context's error code.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Properties;
using GeneXus.Services;
using GeneXus.Application;
namespace GeneXus.Programs
{
	public partial class teltero : GXProcedure
	{
		/// <summary>
		/// Must finish before any cursor is opened, because pr_default and pr_acta are created
		/// here, along with every row buffer they fill.
		/// </summary>
		public override void initialize( )
		{
			// AV14tbCountry starts at "CL" rather than empty, unlike nearly every other string
			// here; AV62gtbCountry further down gets the same value.
			AV14tbCountry = "CL";
			// Strings are reset to "" rather than left null, so any comparison or concatenation on
			// them starts from an empty value; scmdbuf on the next line gets the same treatment.
			AV9Usuario = "";
			scmdbuf = "";
			// Each buffer is an array of exactly one element, so the provider has one place,
			// element 0, for the current row's value. String arrays need the explicit {""} because
			// a new string[1] would hold null, while new short[1] and new int[1] already hold 0;
			// {false} is the same as new bool[1].
			P00C32_A1tbCountry = new string[] {""} ;
			P00C32_A967INT_POSTCarAdvisor = new short[1] ;
			// Each n-prefixed bool array is paired with the column placed just before it in its
			// provider list; for example, P00C32_n967INT_POSTCarAdvisor follows
			// P00C32_A967INT_POSTCarAdvisor. Only some columns have one, so P00C32 has 11 buffers
			// for 9 columns.
			P00C32_n967INT_POSTCarAdvisor = new bool[] {false} ;
			P00C32_A545INT_Rut = new string[] {""} ;
			P00C32_A960INT_VELRANEXNombre = new string[] {""} ;
			P00C32_n960INT_VELRANEXNombre = new bool[] {false} ;
			P00C32_A2VELRANEXGrupoID = new string[] {""} ;
			P00C32_A3VELRANEXCodigo = new int[1] ;
			P00C32_A968INT_Agente = new int[1] ;
			P00C32_A544INT_TipoDocto = new string[] {""} ;
			P00C32_A416INT_Numero = new string[] {""} ;
			// These A-prefixed scalars share names with buffer columns but are separate fields
			// from the P00C32_ arrays; clearing one has no effect on the other.
			A1tbCountry = "";
			A545INT_Rut = "";
			A960INT_VELRANEXNombre = "";
			A2VELRANEXGrupoID = "";
			A544INT_TipoDocto = "";
			A416INT_Numero = "";
			// P00C33 has the same seven key columns as P00C32 plus EventoCampo, EventoOK and
			// EventoLinea, 12 buffers in all. Allocating them here in a different order changes
			// nothing; only the order in the list passed to pr_default counts.
			P00C33_A1223INT_EventoCampo = new string[] {""} ;
			P00C33_n1223INT_EventoCampo = new bool[] {false} ;
			P00C33_A1229INT_EventoOK = new string[] {""} ;
			P00C33_n1229INT_EventoOK = new bool[] {false} ;
			P00C33_A1222INT_EventoLinea = new short[1] ;
			P00C33_A545INT_Rut = new string[] {""} ;
			P00C33_A1tbCountry = new string[] {""} ;
			P00C33_A2VELRANEXGrupoID = new string[] {""} ;
			P00C33_A3VELRANEXCodigo = new int[1] ;
			P00C33_A968INT_Agente = new int[1] ;
			P00C33_A544INT_TipoDocto = new string[] {""} ;
			P00C33_A416INT_Numero = new string[] {""} ;
			// A1223INT_EventoCampo and A1229INT_EventoOK are single fields, whereas every cursor
			// from P00C33 to P00C324 except P00C314 and P00C321 has its own pair of arrays for
			// these columns.
			A1223INT_EventoCampo = "";
			A1229INT_EventoOK = "";
			// AV8INT_Rut, AV12dv and AV11d start empty, and nothing in this method gives them a
			// value.
			AV8INT_Rut = "";
			AV12dv = "";
			AV11d = "";
			// P00C34 adds the VELRANEXNombre column with its flag to the event and key columns,
			// for 14 buffers; it lists VELRANEXCodigo and Agente before tbCountry, unlike P00C33.
			P00C34_A1223INT_EventoCampo = new string[] {""} ;
			P00C34_n1223INT_EventoCampo = new bool[] {false} ;
			P00C34_A1229INT_EventoOK = new string[] {""} ;
			P00C34_n1229INT_EventoOK = new bool[] {false} ;
			P00C34_A1222INT_EventoLinea = new short[1] ;
			P00C34_A3VELRANEXCodigo = new int[1] ;
			P00C34_A968INT_Agente = new int[1] ;
			P00C34_A960INT_VELRANEXNombre = new string[] {""} ;
			P00C34_n960INT_VELRANEXNombre = new bool[] {false} ;
			P00C34_A1tbCountry = new string[] {""} ;
			P00C34_A2VELRANEXGrupoID = new string[] {""} ;
			P00C34_A544INT_TipoDocto = new string[] {""} ;
			P00C34_A416INT_Numero = new string[] {""} ;
			P00C34_A545INT_Rut = new string[] {""} ;
			// AV16AgenteLocalId starts empty; the AgenteLocalId column it shares a name with comes
			// from P00C325 on the second connection, not from pr_default.
			AV16AgenteLocalId = "";
			AV17INT_VELRANEXNombre = "";
			// P00C35 through P00C312 each carry the three event columns, one data column with its
			// flag and the seven key columns, 14 buffers each. Where EventoLinea and the keys fall
			// still differs: P00C35 puts EventoLinea fifth, P00C36 puts it last. Each list has to
			// be checked on its own when a column is added.
			P00C35_A1223INT_EventoCampo = new string[] {""} ;
			P00C35_n1223INT_EventoCampo = new bool[] {false} ;
			P00C35_A1229INT_EventoOK = new string[] {""} ;
			P00C35_n1229INT_EventoOK = new bool[] {false} ;
			P00C35_A1222INT_EventoLinea = new short[1] ;
			P00C35_A3VELRANEXCodigo = new int[1] ;
			P00C35_A962INT_VELRANEXEmpresa = new string[] {""} ;
			P00C35_n962INT_VELRANEXEmpresa = new bool[] {false} ;
			P00C35_A1tbCountry = new string[] {""} ;
			P00C35_A2VELRANEXGrupoID = new string[] {""} ;
			P00C35_A968INT_Agente = new int[1] ;
			P00C35_A544INT_TipoDocto = new string[] {""} ;
			P00C35_A416INT_Numero = new string[] {""} ;
			P00C35_A545INT_Rut = new string[] {""} ;
			A962INT_VELRANEXEmpresa = "";
			AV18INT_VELRANEXEmpresa = "";
			P00C36_A1223INT_EventoCampo = new string[] {""} ;
			P00C36_n1223INT_EventoCampo = new bool[] {false} ;
			P00C36_A1229INT_EventoOK = new string[] {""} ;
			P00C36_n1229INT_EventoOK = new bool[] {false} ;
			P00C36_A420INT_Correo = new string[] {""} ;
			P00C36_n420INT_Correo = new bool[] {false} ;
			P00C36_A1tbCountry = new string[] {""} ;
			P00C36_A2VELRANEXGrupoID = new string[] {""} ;
			P00C36_A3VELRANEXCodigo = new int[1] ;
			P00C36_A968INT_Agente = new int[1] ;
			P00C36_A544INT_TipoDocto = new string[] {""} ;
			P00C36_A416INT_Numero = new string[] {""} ;
			P00C36_A545INT_Rut = new string[] {""} ;
			P00C36_A1222INT_EventoLinea = new short[1] ;
			A420INT_Correo = "";
			AV19INT_Correo = "";
			// AV47string, AV50TablaRzoCodigo, AV51textoParentesis, AV20resultado, AV21pattern and
			// AV66pINT_EventoCampo have no cursor buffers of their own; each starts as "".
			AV47string = "";
			AV50TablaRzoCodigo = "";
			AV51textoParentesis = "";
			AV20resultado = "";
			AV21pattern = "";
			AV66pINT_EventoCampo = "";
			P00C37_A1223INT_EventoCampo = new string[] {""} ;
			P00C37_n1223INT_EventoCampo = new bool[] {false} ;
			P00C37_A1229INT_EventoOK = new string[] {""} ;
			P00C37_n1229INT_EventoOK = new bool[] {false} ;
			P00C37_A423INT_DireccionCompleta = new string[] {""} ;
			P00C37_n423INT_DireccionCompleta = new bool[] {false} ;
			P00C37_A1tbCountry = new string[] {""} ;
			P00C37_A2VELRANEXGrupoID = new string[] {""} ;
			P00C37_A3VELRANEXCodigo = new int[1] ;
			P00C37_A968INT_Agente = new int[1] ;
			P00C37_A544INT_TipoDocto = new string[] {""} ;
			P00C37_A416INT_Numero = new string[] {""} ;
			P00C37_A545INT_Rut = new string[] {""} ;
			P00C37_A1222INT_EventoLinea = new short[1] ;
			A423INT_DireccionCompleta = "";
			AV30INT_DireccionCompleta = "";
			// AV53Propio and AV54Nombre start empty, alongside AV52NombrePropio, the collection
			// created at the end of this method.
			AV53Propio = "";
			AV54Nombre = "";
			P00C38_A1223INT_EventoCampo = new string[] {""} ;
			P00C38_n1223INT_EventoCampo = new bool[] {false} ;
			P00C38_A1229INT_EventoOK = new string[] {""} ;
			P00C38_n1229INT_EventoOK = new bool[] {false} ;
			P00C38_A817INT_Tratamiento = new string[] {""} ;
			P00C38_n817INT_Tratamiento = new bool[] {false} ;
			P00C38_A545INT_Rut = new string[] {""} ;
			P00C38_A1tbCountry = new string[] {""} ;
			P00C38_A2VELRANEXGrupoID = new string[] {""} ;
			P00C38_A3VELRANEXCodigo = new int[1] ;
			P00C38_A968INT_Agente = new int[1] ;
			P00C38_A544INT_TipoDocto = new string[] {""} ;
			P00C38_A416INT_Numero = new string[] {""} ;
			P00C38_A1222INT_EventoLinea = new short[1] ;
			A817INT_Tratamiento = "";
			AV31INT_Tratamiento = "";
			P00C39_A1223INT_EventoCampo = new string[] {""} ;
			P00C39_n1223INT_EventoCampo = new bool[] {false} ;
			P00C39_A1229INT_EventoOK = new string[] {""} ;
			P00C39_n1229INT_EventoOK = new bool[] {false} ;
			P00C39_A424INT_Comuna = new string[] {""} ;
			P00C39_n424INT_Comuna = new bool[] {false} ;
			P00C39_A1tbCountry = new string[] {""} ;
			P00C39_A2VELRANEXGrupoID = new string[] {""} ;
			P00C39_A3VELRANEXCodigo = new int[1] ;
			P00C39_A968INT_Agente = new int[1] ;
			P00C39_A544INT_TipoDocto = new string[] {""} ;
			P00C39_A416INT_Numero = new string[] {""} ;
			P00C39_A545INT_Rut = new string[] {""} ;
			P00C39_A1222INT_EventoLinea = new short[1] ;
			A424INT_Comuna = "";
			AV32INT_Comuna = "";
			P00C310_A1223INT_EventoCampo = new string[] {""} ;
			P00C310_n1223INT_EventoCampo = new bool[] {false} ;
			P00C310_A1229INT_EventoOK = new string[] {""} ;
			P00C310_n1229INT_EventoOK = new bool[] {false} ;
			P00C310_A426INT_VIN = new string[] {""} ;
			P00C310_n426INT_VIN = new bool[] {false} ;
			P00C310_A1tbCountry = new string[] {""} ;
			P00C310_A2VELRANEXGrupoID = new string[] {""} ;
			P00C310_A3VELRANEXCodigo = new int[1] ;
			P00C310_A968INT_Agente = new int[1] ;
			P00C310_A544INT_TipoDocto = new string[] {""} ;
			P00C310_A416INT_Numero = new string[] {""} ;
			P00C310_A545INT_Rut = new string[] {""} ;
			P00C310_A1222INT_EventoLinea = new short[1] ;
			A426INT_VIN = "";
			AV35INT_VIN = "";
			P00C311_A1223INT_EventoCampo = new string[] {""} ;
			P00C311_n1223INT_EventoCampo = new bool[] {false} ;
			P00C311_A1229INT_EventoOK = new string[] {""} ;
			P00C311_n1229INT_EventoOK = new bool[] {false} ;
			// Date buffers use DateTime.MinValue as their empty value, the date counterpart of ""
			// in the string buffers, so an unfilled date reads as MinValue rather than null.
			P00C311_A433INT_FechaCreacion = new DateTime[] {DateTime.MinValue} ;
			P00C311_n433INT_FechaCreacion = new bool[] {false} ;
			P00C311_A1tbCountry = new string[] {""} ;
			P00C311_A2VELRANEXGrupoID = new string[] {""} ;
			P00C311_A3VELRANEXCodigo = new int[1] ;
			P00C311_A968INT_Agente = new int[1] ;
			P00C311_A544INT_TipoDocto = new string[] {""} ;
			P00C311_A416INT_Numero = new string[] {""} ;
			P00C311_A545INT_Rut = new string[] {""} ;
			P00C311_A1222INT_EventoLinea = new short[1] ;
			A433INT_FechaCreacion = DateTime.MinValue;
			AV34INT_FechaCreacion = DateTime.MinValue;
			// Gx_date starts at MinValue and is overwritten with today's date only after both
			// providers are built, so it still holds MinValue while they are constructed.
			Gx_date = DateTime.MinValue;
			P00C312_A1223INT_EventoCampo = new string[] {""} ;
			P00C312_n1223INT_EventoCampo = new bool[] {false} ;
			P00C312_A1229INT_EventoOK = new string[] {""} ;
			P00C312_n1229INT_EventoOK = new bool[] {false} ;
			P00C312_A435INT_OT_NombreAsesor = new string[] {""} ;
			P00C312_n435INT_OT_NombreAsesor = new bool[] {false} ;
			P00C312_A1tbCountry = new string[] {""} ;
			P00C312_A2VELRANEXGrupoID = new string[] {""} ;
			P00C312_A3VELRANEXCodigo = new int[1] ;
			P00C312_A968INT_Agente = new int[1] ;
			P00C312_A544INT_TipoDocto = new string[] {""} ;
			P00C312_A416INT_Numero = new string[] {""} ;
			P00C312_A545INT_Rut = new string[] {""} ;
			P00C312_A1222INT_EventoLinea = new short[1] ;
			A435INT_OT_NombreAsesor = "";
			AV36INT_OT_NombreAsesor = "";
			P00C313_A1223INT_EventoCampo = new string[] {""} ;
			P00C313_n1223INT_EventoCampo = new bool[] {false} ;
			P00C313_A1229INT_EventoOK = new string[] {""} ;
			P00C313_n1229INT_EventoOK = new bool[] {false} ;
			// P00C313 also fetches VIN, as P00C310 does, but into its own pair of arrays; it is
			// the one event cursor with two data columns, which gives it 16 buffers.
			P00C313_A1203INT_TGT_AaK = new DateTime[] {DateTime.MinValue} ;
			P00C313_n1203INT_TGT_AaK = new bool[] {false} ;
			P00C313_A426INT_VIN = new string[] {""} ;
			P00C313_n426INT_VIN = new bool[] {false} ;
			P00C313_A1tbCountry = new string[] {""} ;
			P00C313_A2VELRANEXGrupoID = new string[] {""} ;
			P00C313_A3VELRANEXCodigo = new int[1] ;
			P00C313_A968INT_Agente = new int[1] ;
			P00C313_A544INT_TipoDocto = new string[] {""} ;
			P00C313_A416INT_Numero = new string[] {""} ;
			P00C313_A545INT_Rut = new string[] {""} ;
			P00C313_A1222INT_EventoLinea = new short[1] ;
			A1203INT_TGT_AaK = DateTime.MinValue;
			AV37INT_TGT_AaK = DateTime.MinValue;
			// AV38LetraCodigo starts empty; LetraCodigo is also the first column of P00C314.
			AV38LetraCodigo = "";
			// P00C314 carries only LetraCodigo, LetraYear and the year's flag, 3 buffers with no
			// key or event columns. Counting from zero, it fills pr_default slot 12, right before
			// the empty slot 13.
			P00C314_A1262LetraCodigo = new string[] {""} ;
			P00C314_A1263LetraYear = new short[1] ;
			P00C314_n1263LetraYear = new bool[] {false} ;
			A1262LetraCodigo = "";
			// AV67INT_OT_FechaCierre starts at MinValue; no buffer in either provider carries a
			// column of that name.
			AV67INT_OT_FechaCierre = DateTime.MinValue;
			// P00C316 starts its list with tbCountry, then the event and key columns, and ends
			// with TelefonoCelular and TelefonoFijo, each with its flag. Its 16 buffers fill slot
			// 14, the first slot after the empty one.
			P00C316_A1tbCountry = new string[] {""} ;
			P00C316_A1223INT_EventoCampo = new string[] {""} ;
			P00C316_n1223INT_EventoCampo = new bool[] {false} ;
			P00C316_A1229INT_EventoOK = new string[] {""} ;
			P00C316_n1229INT_EventoOK = new bool[] {false} ;
			P00C316_A2VELRANEXGrupoID = new string[] {""} ;
			P00C316_A3VELRANEXCodigo = new int[1] ;
			P00C316_A968INT_Agente = new int[1] ;
			P00C316_A544INT_TipoDocto = new string[] {""} ;
			P00C316_A416INT_Numero = new string[] {""} ;
			P00C316_A545INT_Rut = new string[] {""} ;
			P00C316_A1222INT_EventoLinea = new short[1] ;
			P00C316_A422INT_TelefonoCelular = new string[] {""} ;
			P00C316_n422INT_TelefonoCelular = new bool[] {false} ;
			P00C316_A421INT_TelefonoFijo = new string[] {""} ;
			P00C316_n421INT_TelefonoFijo = new bool[] {false} ;
			A422INT_TelefonoCelular = "";
			A421INT_TelefonoFijo = "";
			// OV62gtbCountry starts as "" while AV62gtbCountry on the next line starts as "CL", so
			// the pair differs from the outset. The other g-prefixed values, AV56, AV59, AV60,
			// AV61 and AV63, all start empty.
			OV62gtbCountry = "";
			AV62gtbCountry = "CL";
			AV56gVELRANEXGrupoID = "";
			AV59gINT_TipoDocto = "";
			AV60gINT_Numero = "";
			AV61gINT_Rut = "";
			AV63gINT_EventoCampo = "";
			// P00C317 to P00C320 share one layout: the two flagged event columns, the seven keys,
			// EventoLinea, then one data column with its flag, 14 buffers each. P00C318 and
			// P00C319 both read Comuna, each into its own arrays.
			P00C317_A1223INT_EventoCampo = new string[] {""} ;
			P00C317_n1223INT_EventoCampo = new bool[] {false} ;
			P00C317_A1229INT_EventoOK = new string[] {""} ;
			P00C317_n1229INT_EventoOK = new bool[] {false} ;
			P00C317_A1tbCountry = new string[] {""} ;
			P00C317_A2VELRANEXGrupoID = new string[] {""} ;
			P00C317_A3VELRANEXCodigo = new int[1] ;
			P00C317_A968INT_Agente = new int[1] ;
			P00C317_A544INT_TipoDocto = new string[] {""} ;
			P00C317_A416INT_Numero = new string[] {""} ;
			P00C317_A545INT_Rut = new string[] {""} ;
			P00C317_A1222INT_EventoLinea = new short[1] ;
			P00C317_A817INT_Tratamiento = new string[] {""} ;
			P00C317_n817INT_Tratamiento = new bool[] {false} ;
			P00C318_A1223INT_EventoCampo = new string[] {""} ;
			P00C318_n1223INT_EventoCampo = new bool[] {false} ;
			P00C318_A1229INT_EventoOK = new string[] {""} ;
			P00C318_n1229INT_EventoOK = new bool[] {false} ;
			P00C318_A1tbCountry = new string[] {""} ;
			P00C318_A2VELRANEXGrupoID = new string[] {""} ;
			P00C318_A3VELRANEXCodigo = new int[1] ;
			P00C318_A968INT_Agente = new int[1] ;
			P00C318_A544INT_TipoDocto = new string[] {""} ;
			P00C318_A416INT_Numero = new string[] {""} ;
			P00C318_A545INT_Rut = new string[] {""} ;
			P00C318_A1222INT_EventoLinea = new short[1] ;
			P00C318_A424INT_Comuna = new string[] {""} ;
			P00C318_n424INT_Comuna = new bool[] {false} ;
			P00C319_A1223INT_EventoCampo = new string[] {""} ;
			P00C319_n1223INT_EventoCampo = new bool[] {false} ;
			P00C319_A1229INT_EventoOK = new string[] {""} ;
			P00C319_n1229INT_EventoOK = new bool[] {false} ;
			P00C319_A1tbCountry = new string[] {""} ;
			P00C319_A2VELRANEXGrupoID = new string[] {""} ;
			P00C319_A3VELRANEXCodigo = new int[1] ;
			P00C319_A968INT_Agente = new int[1] ;
			P00C319_A544INT_TipoDocto = new string[] {""} ;
			P00C319_A416INT_Numero = new string[] {""} ;
			P00C319_A545INT_Rut = new string[] {""} ;
			P00C319_A1222INT_EventoLinea = new short[1] ;
			P00C319_A424INT_Comuna = new string[] {""} ;
			P00C319_n424INT_Comuna = new bool[] {false} ;
			P00C320_A1223INT_EventoCampo = new string[] {""} ;
			P00C320_n1223INT_EventoCampo = new bool[] {false} ;
			P00C320_A1229INT_EventoOK = new string[] {""} ;
			P00C320_n1229INT_EventoOK = new bool[] {false} ;
			P00C320_A1tbCountry = new string[] {""} ;
			P00C320_A2VELRANEXGrupoID = new string[] {""} ;
			P00C320_A3VELRANEXCodigo = new int[1] ;
			P00C320_A968INT_Agente = new int[1] ;
			P00C320_A544INT_TipoDocto = new string[] {""} ;
			P00C320_A416INT_Numero = new string[] {""} ;
			P00C320_A545INT_Rut = new string[] {""} ;
			P00C320_A1222INT_EventoLinea = new short[1] ;
			P00C320_A423INT_DireccionCompleta = new string[] {""} ;
			P00C320_n423INT_DireccionCompleta = new bool[] {false} ;
			// P00C321 has the same columns as P00C32, with Giro in place of VELRANEXNombre, but
			// after Rut it lists the keys in reverse: Numero, TipoDocto, Agente, VELRANEXCodigo,
			// GrupoID. Reordering them to match P00C32 would write each value into the wrong
			// array.
			P00C321_A1tbCountry = new string[] {""} ;
			P00C321_A967INT_POSTCarAdvisor = new short[1] ;
			P00C321_n967INT_POSTCarAdvisor = new bool[] {false} ;
			P00C321_A545INT_Rut = new string[] {""} ;
			P00C321_A416INT_Numero = new string[] {""} ;
			P00C321_A544INT_TipoDocto = new string[] {""} ;
			P00C321_A968INT_Agente = new int[1] ;
			P00C321_A3VELRANEXCodigo = new int[1] ;
			P00C321_A2VELRANEXGrupoID = new string[] {""} ;
			P00C321_A577INT_Giro = new string[] {""} ;
			P00C321_n577INT_Giro = new bool[] {false} ;
			A577INT_Giro = "";
			// P00C322 and P00C323 carry no data column, only the seven keys and the event columns,
			// 12 buffers each. They differ only in whether EventoOK or EventoCampo comes first
			// after the keys.
			P00C322_A1tbCountry = new string[] {""} ;
			P00C322_A2VELRANEXGrupoID = new string[] {""} ;
			P00C322_A3VELRANEXCodigo = new int[1] ;
			P00C322_A968INT_Agente = new int[1] ;
			P00C322_A544INT_TipoDocto = new string[] {""} ;
			P00C322_A416INT_Numero = new string[] {""} ;
			P00C322_A545INT_Rut = new string[] {""} ;
			P00C322_A1229INT_EventoOK = new string[] {""} ;
			P00C322_n1229INT_EventoOK = new bool[] {false} ;
			P00C322_A1223INT_EventoCampo = new string[] {""} ;
			P00C322_n1223INT_EventoCampo = new bool[] {false} ;
			P00C322_A1222INT_EventoLinea = new short[1] ;
			P00C323_A1tbCountry = new string[] {""} ;
			P00C323_A2VELRANEXGrupoID = new string[] {""} ;
			P00C323_A3VELRANEXCodigo = new int[1] ;
			P00C323_A968INT_Agente = new int[1] ;
			P00C323_A544INT_TipoDocto = new string[] {""} ;
			P00C323_A416INT_Numero = new string[] {""} ;
			P00C323_A545INT_Rut = new string[] {""} ;
			P00C323_A1223INT_EventoCampo = new string[] {""} ;
			P00C323_n1223INT_EventoCampo = new bool[] {false} ;
			P00C323_A1229INT_EventoOK = new string[] {""} ;
			P00C323_n1229INT_EventoOK = new bool[] {false} ;
			P00C323_A1222INT_EventoLinea = new short[1] ;
			// P00C324 lists TelefonoFijo before TelefonoCelular, the reverse of P00C316. Its 16
			// buffers fill slot 22, the last slot before P00C327.
			P00C324_A1223INT_EventoCampo = new string[] {""} ;
			P00C324_n1223INT_EventoCampo = new bool[] {false} ;
			P00C324_A1229INT_EventoOK = new string[] {""} ;
			P00C324_n1229INT_EventoOK = new bool[] {false} ;
			P00C324_A421INT_TelefonoFijo = new string[] {""} ;
			P00C324_n421INT_TelefonoFijo = new bool[] {false} ;
			P00C324_A422INT_TelefonoCelular = new string[] {""} ;
			P00C324_n422INT_TelefonoCelular = new bool[] {false} ;
			P00C324_A1tbCountry = new string[] {""} ;
			P00C324_A2VELRANEXGrupoID = new string[] {""} ;
			P00C324_A3VELRANEXCodigo = new int[1] ;
			P00C324_A968INT_Agente = new int[1] ;
			P00C324_A544INT_TipoDocto = new string[] {""} ;
			P00C324_A416INT_Numero = new string[] {""} ;
			P00C324_A545INT_Rut = new string[] {""} ;
			P00C324_A1222INT_EventoLinea = new short[1] ;
			// AV24texto, AV46phone, AV28INT_TelefonoFijo and AV23char start empty; none of them is
			// bound to a provider.
			AV24texto = "";
			AV46phone = "";
			AV28INT_TelefonoFijo = "";
			AV23char = "";
			// GXt_char9 down to GXt_char2 are eight string temporaries, all starting empty, and
			// none belongs to a provider list.
			GXt_char9 = "";
			GXt_char8 = "";
			GXt_char7 = "";
			GXt_char6 = "";
			GXt_char5 = "";
			GXt_char4 = "";
			GXt_char3 = "";
			GXt_char2 = "";
			// P00C325's buffers go to pr_acta slot 0, not to pr_default: 7 buffers, with
			// AgenteLocalId, AgenteCodigo and tbCountry followed by two flagged columns.
			P00C325_A1213AgenteLocalId = new string[] {""} ;
			P00C325_A1212AgenteCodigo = new int[1] ;
			P00C325_A1tbCountry = new string[] {""} ;
			P00C325_A1243AgenteLocalTaller = new string[] {""} ;
			P00C325_n1243AgenteLocalTaller = new bool[] {false} ;
			P00C325_A1240AgenteDirDest = new string[] {""} ;
			P00C325_n1240AgenteDirDest = new bool[] {false} ;
			A1213AgenteLocalId = "";
			A1243AgenteLocalTaller = "";
			A1240AgenteDirDest = "";
			// P00C326 fills pr_acta slot 1 with 4 buffers; its first column is AgenteCodigo, which
			// P00C325 also reads into its own array.
			P00C326_A1212AgenteCodigo = new int[1] ;
			P00C326_A1tbCountry = new string[] {""} ;
			P00C326_A1230AgenteRazonSocial = new string[] {""} ;
			P00C326_n1230AgenteRazonSocial = new bool[] {false} ;
			A1230AgenteRazonSocial = "";
			// P00C327 fills pr_default slot 23, directly after P00C324 at slot 22, with 6 buffers;
			// TablaConValorOrden is a short, so its array starts at 0, not "".
			P00C327_A1217TablaRzoCodigo = new string[] {""} ;
			P00C327_A1219TablaConValorReal = new string[] {""} ;
			P00C327_A1251TablaConValorCambio = new string[] {""} ;
			P00C327_n1251TablaConValorCambio = new bool[] {false} ;
			P00C327_A1252TablaConValorOrden = new short[1] ;
			P00C327_n1252TablaConValorOrden = new bool[] {false} ;
			A1217TablaRzoCodigo = "";
			A1219TablaConValorReal = "";
			A1251TablaConValorCambio = "";
			// AV49TablaConValorReal and AV48TablaConValorCambio start empty and are not bound to
			// P00C327's buffers.
			AV49TablaConValorReal = "";
			AV48TablaConValorCambio = "";
			// AV40ComunaId starts empty and is not bound to P00C328's ComunaId buffer.
			AV40ComunaId = "";
			// P00C328 takes the final pr_default slot, 24, with 5 buffers. Only ComunaDescripcion
			// has a flag, so ComunaId, RegionId and CiudadId have none.
			P00C328_A1216ComunaId = new string[] {""} ;
			P00C328_A1248ComunaDescripcion = new string[] {""} ;
			P00C328_n1248ComunaDescripcion = new bool[] {false} ;
			P00C328_A1214RegionId = new string[] {""} ;
			P00C328_A1215CiudadId = new string[] {""} ;
			A1216ComunaId = "";
			A1248ComunaDescripcion = "";
			A1214RegionId = "";
			A1215CiudadId = "";
			// AV52NombrePropio is created as an empty collection rather than left null, so it can
			// be read or added to before any item exists.
			AV52NombrePropio = new GeneXus.Utils.GxSimpleCollection<string>();
			// The default connection receives one Object[] per cursor, and each cursor is matched
			// to its slot by position, in the order the cursors are declared in
			// teltero__default. Within a slot, the buffers must follow that cursor's column
			// order, which differs from one cursor to the next (P00C32 starts with tbCountry,
			// P00C33 with EventoCampo). The empty Object[] after P00C314 holds the place of a
			// cursor that returns no columns; removing it would shift every later cursor onto the
			// wrong buffers. P00C325 and P00C326 are absent from this list because they belong to
			// the second connection, so P00C327 directly follows P00C324 here.
			pr_default = new DataStoreProvider(context, new teltero__default(),
				new Object[][] {
					new Object[] {
					P00C32_A1tbCountry, P00C32_A967INT_POSTCarAdvisor, P00C32_n967INT_POSTCarAdvisor, P00C32_A545INT_Rut, P00C32_A960INT_VELRANEXNombre, P00C32_n960INT_VELRANEXNombre, P00C32_A2VELRANEXGrupoID, P00C32_A3VELRANEXCodigo, P00C32_A968INT_Agente, P00C32_A544INT_TipoDocto,
					P00C32_A416INT_Numero
					}
					, new Object[] {
					P00C33_A1223INT_EventoCampo, P00C33_n1223INT_EventoCampo, P00C33_A1229INT_EventoOK, P00C33_n1229INT_EventoOK, P00C33_A1222INT_EventoLinea, P00C33_A545INT_Rut, P00C33_A1tbCountry, P00C33_A2VELRANEXGrupoID, P00C33_A3VELRANEXCodigo, P00C33_A968INT_Agente,
					P00C33_A544INT_TipoDocto, P00C33_A416INT_Numero
					}
					, new Object[] {
					P00C34_A1223INT_EventoCampo, P00C34_n1223INT_EventoCampo, P00C34_A1229INT_EventoOK, P00C34_n1229INT_EventoOK, P00C34_A1222INT_EventoLinea, P00C34_A3VELRANEXCodigo, P00C34_A968INT_Agente, P00C34_A960INT_VELRANEXNombre, P00C34_n960INT_VELRANEXNombre, P00C34_A1tbCountry,
					P00C34_A2VELRANEXGrupoID, P00C34_A544INT_TipoDocto, P00C34_A416INT_Numero, P00C34_A545INT_Rut
					}
					, new Object[] {
					P00C35_A1223INT_EventoCampo, P00C35_n1223INT_EventoCampo, P00C35_A1229INT_EventoOK, P00C35_n1229INT_EventoOK, P00C35_A1222INT_EventoLinea, P00C35_A3VELRANEXCodigo, P00C35_A962INT_VELRANEXEmpresa, P00C35_n962INT_VELRANEXEmpresa, P00C35_A1tbCountry, P00C35_A2VELRANEXGrupoID,
					P00C35_A968INT_Agente, P00C35_A544INT_TipoDocto, P00C35_A416INT_Numero, P00C35_A545INT_Rut
					}
					, new Object[] {
					P00C36_A1223INT_EventoCampo, P00C36_n1223INT_EventoCampo, P00C36_A1229INT_EventoOK, P00C36_n1229INT_EventoOK, P00C36_A420INT_Correo, P00C36_n420INT_Correo, P00C36_A1tbCountry, P00C36_A2VELRANEXGrupoID, P00C36_A3VELRANEXCodigo, P00C36_A968INT_Agente,
					P00C36_A544INT_TipoDocto, P00C36_A416INT_Numero, P00C36_A545INT_Rut, P00C36_A1222INT_EventoLinea
					}
					, new Object[] {
					P00C37_A1223INT_EventoCampo, P00C37_n1223INT_EventoCampo, P00C37_A1229INT_EventoOK, P00C37_n1229INT_EventoOK, P00C37_A423INT_DireccionCompleta, P00C37_n423INT_DireccionCompleta, P00C37_A1tbCountry, P00C37_A2VELRANEXGrupoID, P00C37_A3VELRANEXCodigo, P00C37_A968INT_Agente,
					P00C37_A544INT_TipoDocto, P00C37_A416INT_Numero, P00C37_A545INT_Rut, P00C37_A1222INT_EventoLinea
					}
					, new Object[] {
					P00C38_A1223INT_EventoCampo, P00C38_n1223INT_EventoCampo, P00C38_A1229INT_EventoOK, P00C38_n1229INT_EventoOK, P00C38_A817INT_Tratamiento, P00C38_n817INT_Tratamiento, P00C38_A545INT_Rut, P00C38_A1tbCountry, P00C38_A2VELRANEXGrupoID, P00C38_A3VELRANEXCodigo,
					P00C38_A968INT_Agente, P00C38_A544INT_TipoDocto, P00C38_A416INT_Numero, P00C38_A1222INT_EventoLinea
					}
					, new Object[] {
					P00C39_A1223INT_EventoCampo, P00C39_n1223INT_EventoCampo, P00C39_A1229INT_EventoOK, P00C39_n1229INT_EventoOK, P00C39_A424INT_Comuna, P00C39_n424INT_Comuna, P00C39_A1tbCountry, P00C39_A2VELRANEXGrupoID, P00C39_A3VELRANEXCodigo, P00C39_A968INT_Agente,
					P00C39_A544INT_TipoDocto, P00C39_A416INT_Numero, P00C39_A545INT_Rut, P00C39_A1222INT_EventoLinea
					}
					, new Object[] {
					P00C310_A1223INT_EventoCampo, P00C310_n1223INT_EventoCampo, P00C310_A1229INT_EventoOK, P00C310_n1229INT_EventoOK, P00C310_A426INT_VIN, P00C310_n426INT_VIN, P00C310_A1tbCountry, P00C310_A2VELRANEXGrupoID, P00C310_A3VELRANEXCodigo, P00C310_A968INT_Agente,
					P00C310_A544INT_TipoDocto, P00C310_A416INT_Numero, P00C310_A545INT_Rut, P00C310_A1222INT_EventoLinea
					}
					, new Object[] {
					P00C311_A1223INT_EventoCampo, P00C311_n1223INT_EventoCampo, P00C311_A1229INT_EventoOK, P00C311_n1229INT_EventoOK, P00C311_A433INT_FechaCreacion, P00C311_n433INT_FechaCreacion, P00C311_A1tbCountry, P00C311_A2VELRANEXGrupoID, P00C311_A3VELRANEXCodigo, P00C311_A968INT_Agente,
					P00C311_A544INT_TipoDocto, P00C311_A416INT_Numero, P00C311_A545INT_Rut, P00C311_A1222INT_EventoLinea
					}
					, new Object[] {
					P00C312_A1223INT_EventoCampo, P00C312_n1223INT_EventoCampo, P00C312_A1229INT_EventoOK, P00C312_n1229INT_EventoOK, P00C312_A435INT_OT_NombreAsesor, P00C312_n435INT_OT_NombreAsesor, P00C312_A1tbCountry, P00C312_A2VELRANEXGrupoID, P00C312_A3VELRANEXCodigo, P00C312_A968INT_Agente,
					P00C312_A544INT_TipoDocto, P00C312_A416INT_Numero, P00C312_A545INT_Rut, P00C312_A1222INT_EventoLinea
					}
					, new Object[] {
					P00C313_A1223INT_EventoCampo, P00C313_n1223INT_EventoCampo, P00C313_A1229INT_EventoOK, P00C313_n1229INT_EventoOK, P00C313_A1203INT_TGT_AaK, P00C313_n1203INT_TGT_AaK, P00C313_A426INT_VIN, P00C313_n426INT_VIN, P00C313_A1tbCountry, P00C313_A2VELRANEXGrupoID,
					P00C313_A3VELRANEXCodigo, P00C313_A968INT_Agente, P00C313_A544INT_TipoDocto, P00C313_A416INT_Numero, P00C313_A545INT_Rut, P00C313_A1222INT_EventoLinea
					}
					, new Object[] {
					P00C314_A1262LetraCodigo, P00C314_A1263LetraYear, P00C314_n1263LetraYear
					}
					, new Object[] {
					}
					, new Object[] {
					P00C316_A1tbCountry, P00C316_A1223INT_EventoCampo, P00C316_n1223INT_EventoCampo, P00C316_A1229INT_EventoOK, P00C316_n1229INT_EventoOK, P00C316_A2VELRANEXGrupoID, P00C316_A3VELRANEXCodigo, P00C316_A968INT_Agente, P00C316_A544INT_TipoDocto, P00C316_A416INT_Numero,
					P00C316_A545INT_Rut, P00C316_A1222INT_EventoLinea, P00C316_A422INT_TelefonoCelular, P00C316_n422INT_TelefonoCelular, P00C316_A421INT_TelefonoFijo, P00C316_n421INT_TelefonoFijo
					}
					, new Object[] {
					P00C317_A1223INT_EventoCampo, P00C317_n1223INT_EventoCampo, P00C317_A1229INT_EventoOK, P00C317_n1229INT_EventoOK, P00C317_A1tbCountry, P00C317_A2VELRANEXGrupoID, P00C317_A3VELRANEXCodigo, P00C317_A968INT_Agente, P00C317_A544INT_TipoDocto, P00C317_A416INT_Numero,
					P00C317_A545INT_Rut, P00C317_A1222INT_EventoLinea, P00C317_A817INT_Tratamiento, P00C317_n817INT_Tratamiento
					}
					, new Object[] {
					P00C318_A1223INT_EventoCampo, P00C318_n1223INT_EventoCampo, P00C318_A1229INT_EventoOK, P00C318_n1229INT_EventoOK, P00C318_A1tbCountry, P00C318_A2VELRANEXGrupoID, P00C318_A3VELRANEXCodigo, P00C318_A968INT_Agente, P00C318_A544INT_TipoDocto, P00C318_A416INT_Numero,
					P00C318_A545INT_Rut, P00C318_A1222INT_EventoLinea, P00C318_A424INT_Comuna, P00C318_n424INT_Comuna
					}
					, new Object[] {
					P00C319_A1223INT_EventoCampo, P00C319_n1223INT_EventoCampo, P00C319_A1229INT_EventoOK, P00C319_n1229INT_EventoOK, P00C319_A1tbCountry, P00C319_A2VELRANEXGrupoID, P00C319_A3VELRANEXCodigo, P00C319_A968INT_Agente, P00C319_A544INT_TipoDocto, P00C319_A416INT_Numero,
					P00C319_A545INT_Rut, P00C319_A1222INT_EventoLinea, P00C319_A424INT_Comuna, P00C319_n424INT_Comuna
					}
					, new Object[] {
					P00C320_A1223INT_EventoCampo, P00C320_n1223INT_EventoCampo, P00C320_A1229INT_EventoOK, P00C320_n1229INT_EventoOK, P00C320_A1tbCountry, P00C320_A2VELRANEXGrupoID, P00C320_A3VELRANEXCodigo, P00C320_A968INT_Agente, P00C320_A544INT_TipoDocto, P00C320_A416INT_Numero,
					P00C320_A545INT_Rut, P00C320_A1222INT_EventoLinea, P00C320_A423INT_DireccionCompleta, P00C320_n423INT_DireccionCompleta
					}
					, new Object[] {
					P00C321_A1tbCountry, P00C321_A967INT_POSTCarAdvisor, P00C321_n967INT_POSTCarAdvisor, P00C321_A545INT_Rut, P00C321_A416INT_Numero, P00C321_A544INT_TipoDocto, P00C321_A968INT_Agente, P00C321_A3VELRANEXCodigo, P00C321_A2VELRANEXGrupoID, P00C321_A577INT_Giro,
					P00C321_n577INT_Giro
					}
					, new Object[] {
					P00C322_A1tbCountry, P00C322_A2VELRANEXGrupoID, P00C322_A3VELRANEXCodigo, P00C322_A968INT_Agente, P00C322_A544INT_TipoDocto, P00C322_A416INT_Numero, P00C322_A545INT_Rut, P00C322_A1229INT_EventoOK, P00C322_n1229INT_EventoOK, P00C322_A1223INT_EventoCampo,
					P00C322_n1223INT_EventoCampo, P00C322_A1222INT_EventoLinea
					}
					, new Object[] {
					P00C323_A1tbCountry, P00C323_A2VELRANEXGrupoID, P00C323_A3VELRANEXCodigo, P00C323_A968INT_Agente, P00C323_A544INT_TipoDocto, P00C323_A416INT_Numero, P00C323_A545INT_Rut, P00C323_A1223INT_EventoCampo, P00C323_n1223INT_EventoCampo, P00C323_A1229INT_EventoOK,
					P00C323_n1229INT_EventoOK, P00C323_A1222INT_EventoLinea
					}
					, new Object[] {
					P00C324_A1223INT_EventoCampo, P00C324_n1223INT_EventoCampo, P00C324_A1229INT_EventoOK, P00C324_n1229INT_EventoOK, P00C324_A421INT_TelefonoFijo, P00C324_n421INT_TelefonoFijo, P00C324_A422INT_TelefonoCelular, P00C324_n422INT_TelefonoCelular, P00C324_A1tbCountry, P00C324_A2VELRANEXGrupoID,
					P00C324_A3VELRANEXCodigo, P00C324_A968INT_Agente, P00C324_A544INT_TipoDocto, P00C324_A416INT_Numero, P00C324_A545INT_Rut, P00C324_A1222INT_EventoLinea
					}
					, new Object[] {
					P00C327_A1217TablaRzoCodigo, P00C327_A1219TablaConValorReal, P00C327_A1251TablaConValorCambio, P00C327_n1251TablaConValorCambio, P00C327_A1252TablaConValorOrden, P00C327_n1252TablaConValorOrden
					}
					, new Object[] {
					P00C328_A1216ComunaId, P00C328_A1248ComunaDescripcion, P00C328_n1248ComunaDescripcion, P00C328_A1214RegionId, P00C328_A1215CiudadId
					}
				}
			);
			// The second connection, built over teltero__acta, serves only the agent lookups
			// P00C325 (local, workshop, destination address) and P00C326 (business name). Its
			// slots are also positional and are numbered from zero within this list, independent
			// of pr_default.
			pr_acta = new DataStoreProvider(context, new teltero__acta(),
				new Object[][] {
					new Object[] {
					P00C325_A1213AgenteLocalId, P00C325_A1212AgenteCodigo, P00C325_A1tbCountry, P00C325_A1243AgenteLocalTaller, P00C325_n1243AgenteLocalTaller, P00C325_A1240AgenteDirDest, P00C325_n1240AgenteDirDest
					}
					, new Object[] {
					P00C326_A1212AgenteCodigo, P00C326_A1tbCountry, P00C326_A1230AgenteRazonSocial, P00C326_n1230AgenteRazonSocial
					}
				}
			);
			// Today's date is read from the context, replacing the MinValue set earlier; this
			// happens after both providers have been created.
			Gx_date = DateTimeUtil.Today( context);
			Gx_date = DateTimeUtil.Today( context);
			// Setting Gx_err to zero is the last step, so initialize leaves the context reporting
			// no error, whatever value it held before.
			context.Gx_err = 0;
		}
	}

}
