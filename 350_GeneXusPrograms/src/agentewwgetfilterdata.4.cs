/*
 * Sets up the starting state of a GeneXus procedure that reads agent rows and collects filter
 * options from them. It resets the option lists, their JSON strings, the session and grid-state
 * objects, and every filter value and its copy to known starting values. It also allocates nine
 * sets of one-element row buffers and registers them, set by set, with a DataStoreProvider. All of
 * these are fields of the partial class, so every other part of the procedure works on the values
 * left here. Setup has to finish before any cursor of the provider is opened or read, because the
 * provider writes each fetched column into the arrays bound here.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Mail;
using System.Net.Mail;
using GeneXus.Programs;
using GeneXus.Programs.wwpbaseobjects;
namespace GeneXus.Programs
{
	public partial class agentewwgetfilterdata : GXProcedure
	{
		/// <summary>
		/// Replaces the base initialize and gives every field a non-null starting value. It then
		/// builds the provider that owns the cursors and the buffers they fill. Fields of the same
		/// name in the other parts of the class read these values. A field added elsewhere and left
		/// out of here starts as null, so any string concatenation or collection call on it can
		/// throw.
		/// </summary>
		public override void initialize()
		{
			// The three JSON strings and the three collections built just below come in matching
			// pairs: Options, OptionsDesc and OptionIndexes. Starting them all empty means a run
			// that adds no option leaves six empty values rather than nulls or leftovers from
			// another run.
			AV41OptionsJson = "" ;
			AV44OptionsDescJson = "" ;
			AV46OptionIndexesJson = "" ;
			// The three collections are separate lists that are kept in step by position, so an
			// entry at index i in one belongs with index i in the others. Code that adds to one
			// list and not the others breaks that pairing.
			AV40Options = new GxSimpleCollection<String>();
			AV43OptionsDesc = new GxSimpleCollection<String>();
			AV45OptionIndexes = new GxSimpleCollection<String>();
			// Each of these objects is created with the current context, so they share its
			// connection and session with the rest of the procedure.
			AV9WWPContext = new SdtWWPContext(context);
			// The session handle comes from the context rather than being created here, so any
			// value stored in it is visible to other programs that use the same session.
			AV48Session = context.GetSession();
			// The grid state and its filter-value holder start as fresh objects, so a run that
			// restores nothing from the session sees no filters.
			AV50GridState = new SdtWWPGridState(context);
			AV51GridStateFilterValue = new SdtWWPGridState_FilterValue(context);
			// The country filter and its selected value are the only filter pair that starts with
			// a non-empty value; every other pair below starts as an empty string. If nothing
			// overwrites them, a check for an empty value treats the country filter as set while
			// the others count as unset.
			AV11TFtbCountry = "CL" ;
			AV12TFtbCountry_Sel = "CL" ;
			// Each filter has a free-text value and a matching _Sel value, and every one of these
			// pairs starts empty.
			AV15TFAgenteRazonSocial = "" ;
			AV16TFAgenteRazonSocial_Sel = "" ;
			AV19TFAgenteDireccion = "" ;
			AV20TFAgenteDireccion_Sel = "" ;
			AV21TFAgenteComuna = "" ;
			AV22TFAgenteComuna_Sel = "" ;
			AV23TFAgenteCiudad = "" ;
			AV24TFAgenteCiudad_Sel = "" ;
			AV25TFAgenteTelefono = "" ;
			AV26TFAgenteTelefono_Sel = "" ;
			AV27TFAgenteNombreCorto = "" ;
			AV28TFAgenteNombreCorto_Sel = "" ;
			AV29TFAgenteCorreo = "" ;
			AV30TFAgenteCorreo_Sel = "" ;
			AV33TFAgenteVentaAcc = "" ;
			AV34TFAgenteVentaAcc_Sel = "" ;
			// Holds one dynamic filter entry. The three selector and value pairs below start
			// empty, so a selector that is never filled matches no branch that tests for a
			// specific selector name.
			AV52GridStateDynamicFilter = new SdtWWPGridState_DynamicFilter(context);
			// Selectors and their values are numbered 1 to 3 and stay in step: selector n goes
			// with AgenteRazonSocial n.
			AV53DynamicFiltersSelector1 = "" ;
			AV55AgenteRazonSocial1 = "" ;
			AV57DynamicFiltersSelector2 = "" ;
			AV59AgenteRazonSocial2 = "" ;
			AV61DynamicFiltersSelector3 = "" ;
			AV63AgenteRazonSocial3 = "" ;
			// These Agentewwds fields hold a second copy of the selectors, dynamic filter values
			// and TF filter values. The number inside each name follows the order of the values,
			// and the three dynamic groups come first.
			AV68Agentewwds_1_dynamicfiltersselector1 = "" ;
			AV70Agentewwds_3_agenterazonsocial1 = "" ;
			AV72Agentewwds_5_dynamicfiltersselector2 = "" ;
			AV74Agentewwds_7_agenterazonsocial2 = "" ;
			AV76Agentewwds_9_dynamicfiltersselector3 = "" ;
			AV78Agentewwds_11_agenterazonsocial3 = "" ;
			// Unlike AV11 and AV12, the copies of the country filter start empty here. A run that
			// reads these fields before filling them sees no country filter, even though the first
			// pair defaults to a value.
			AV79Agentewwds_12_tftbcountry = "" ;
			AV80Agentewwds_13_tftbcountry_sel = "" ;
			AV83Agentewwds_16_tfagenterazonsocial = "" ;
			AV84Agentewwds_17_tfagenterazonsocial_sel = "" ;
			AV87Agentewwds_20_tfagentedireccion = "" ;
			AV88Agentewwds_21_tfagentedireccion_sel = "" ;
			AV89Agentewwds_22_tfagentecomuna = "" ;
			AV90Agentewwds_23_tfagentecomuna_sel = "" ;
			AV91Agentewwds_24_tfagenteciudad = "" ;
			AV92Agentewwds_25_tfagenteciudad_sel = "" ;
			AV93Agentewwds_26_tfagentetelefono = "" ;
			AV94Agentewwds_27_tfagentetelefono_sel = "" ;
			AV95Agentewwds_28_tfagentenombrecorto = "" ;
			AV96Agentewwds_29_tfagentenombrecorto_sel = "" ;
			AV97Agentewwds_30_tfagentecorreo = "" ;
			AV98Agentewwds_31_tfagentecorreo_sel = "" ;
			AV101Agentewwds_34_tfagenteventaacc = "" ;
			AV102Agentewwds_35_tfagenteventaacc_sel = "" ;
			// Empty command text buffer, reset so that no text from an earlier use is carried into
			// the next command.
			scmdbuf = "";
			// Each lV field shares its number with an Agentewwds field; for example, lV70 goes
			// with AV70 and lV101 with AV101. Only the free-text values have such a counterpart;
			// the _sel values and the selectors have none. All of them start empty.
			lV70Agentewwds_3_agenterazonsocial1 = "";
			lV74Agentewwds_7_agenterazonsocial2 = "";
			lV78Agentewwds_11_agenterazonsocial3 = "";
			lV79Agentewwds_12_tftbcountry = "";
			lV83Agentewwds_16_tfagenterazonsocial = "";
			lV87Agentewwds_20_tfagentedireccion = "";
			lV89Agentewwds_22_tfagentecomuna = "";
			lV91Agentewwds_24_tfagenteciudad = "";
			lV93Agentewwds_26_tfagentetelefono = "";
			lV95Agentewwds_28_tfagentenombrecorto = "";
			lV97Agentewwds_30_tfagentecorreo = "";
			lV101Agentewwds_34_tfagenteventaacc = "";
			// The A fields hold the column values of the current agent row. They are reset to
			// empty strings so that reading one before any row is fetched gives an empty string
			// and not null.
			A1230AgenteRazonSocial = "";
			A1tbCountry = "";
			A1232AgenteDireccion = "";
			A1233AgenteComuna = "";
			A1234AgenteCiudad = "";
			A1235AgenteTelefono = "";
			A1236AgenteNombreCorto = "";
			A1237AgenteCorreo = "";
			A1239AgenteVentaAcc = "";
			// The buffers of the first cursor set. Each array has exactly one element, which holds
			// the value of one column for the row most recently fetched. Reading index 0 after the
			// cursor has moved on gives the new row, not the earlier one.
			P00CR2_A1tbCountry = new string[] {""} ;
			P00CR2_A1239AgenteVentaAcc = new string[] {""} ;
			// Each n-prefixed bool array is the null flag for the column buffer just before it. A
			// true flag means the fetched column was null, whatever string or number is left in
			// the value buffer. Code that reads a nullable column should check its flag too.
			P00CR2_n1239AgenteVentaAcc = new bool[] {false} ;
			// AgenteEstado, AgenteRut and AgenteCodigo use numeric buffers (short, long and int).
			// The provider must write values of those exact types into these arrays, so the column
			// types in a cursor have to match these element types.
			P00CR2_A1238AgenteEstado = new short[1] ;
			P00CR2_n1238AgenteEstado = new bool[] {false} ;
			P00CR2_A1237AgenteCorreo = new string[] {""} ;
			P00CR2_n1237AgenteCorreo = new bool[] {false} ;
			P00CR2_A1236AgenteNombreCorto = new string[] {""} ;
			P00CR2_n1236AgenteNombreCorto = new bool[] {false} ;
			P00CR2_A1235AgenteTelefono = new string[] {""} ;
			P00CR2_n1235AgenteTelefono = new bool[] {false} ;
			P00CR2_A1234AgenteCiudad = new string[] {""} ;
			P00CR2_n1234AgenteCiudad = new bool[] {false} ;
			P00CR2_A1233AgenteComuna = new string[] {""} ;
			P00CR2_n1233AgenteComuna = new bool[] {false} ;
			P00CR2_A1232AgenteDireccion = new string[] {""} ;
			P00CR2_n1232AgenteDireccion = new bool[] {false} ;
			// AgenteRut has a null flag, but AgenteCodigo just below has none, and neither has
			// tbCountry. No null state is recorded for those two columns.
			P00CR2_A1231AgenteRut = new long[1] ;
			P00CR2_n1231AgenteRut = new bool[] {false} ;
			// The column set here is the same in all nine cursor sets.
			P00CR2_A1212AgenteCodigo = new int[1] ;
			P00CR2_A1230AgenteRazonSocial = new string[] {""} ;
			P00CR2_n1230AgenteRazonSocial = new bool[] {false} ;
			// Scratch values for one option and its description while rows are turned into entries
			// of the option lists. They start empty so the first entry cannot pick up text from an
			// earlier run.
			AV39Option = "";
			AV42OptionDesc = "";
			// The second set leads with AgenteRazonSocial instead of tbCountry. Each set from
			// P00CR2 to P00CR10 places a different column first: tbCountry, AgenteRazonSocial,
			// AgenteDireccion, AgenteComuna, AgenteCiudad, AgenteTelefono, AgenteNombreCorto,
			// AgenteCorreo and then AgenteVentaAcc. Each of these leading columns has its own TF
			// filter pair above.
			P00CR3_A1230AgenteRazonSocial = new string[] {""} ;
			P00CR3_n1230AgenteRazonSocial = new bool[] {false} ;
			P00CR3_A1239AgenteVentaAcc = new string[] {""} ;
			P00CR3_n1239AgenteVentaAcc = new bool[] {false} ;
			P00CR3_A1238AgenteEstado = new short[1] ;
			P00CR3_n1238AgenteEstado = new bool[] {false} ;
			P00CR3_A1237AgenteCorreo = new string[] {""} ;
			P00CR3_n1237AgenteCorreo = new bool[] {false} ;
			P00CR3_A1236AgenteNombreCorto = new string[] {""} ;
			P00CR3_n1236AgenteNombreCorto = new bool[] {false} ;
			P00CR3_A1235AgenteTelefono = new string[] {""} ;
			P00CR3_n1235AgenteTelefono = new bool[] {false} ;
			P00CR3_A1234AgenteCiudad = new string[] {""} ;
			P00CR3_n1234AgenteCiudad = new bool[] {false} ;
			P00CR3_A1233AgenteComuna = new string[] {""} ;
			P00CR3_n1233AgenteComuna = new bool[] {false} ;
			P00CR3_A1232AgenteDireccion = new string[] {""} ;
			P00CR3_n1232AgenteDireccion = new bool[] {false} ;
			P00CR3_A1231AgenteRut = new long[1] ;
			P00CR3_n1231AgenteRut = new bool[] {false} ;
			P00CR3_A1212AgenteCodigo = new int[1] ;
			P00CR3_A1tbCountry = new string[] {""} ;
			// The third set places AgenteDireccion first; the other columns follow with their null
			// flags in the order of the Object array built for this set below.
			P00CR4_A1232AgenteDireccion = new string[] {""} ;
			P00CR4_n1232AgenteDireccion = new bool[] {false} ;
			P00CR4_A1239AgenteVentaAcc = new string[] {""} ;
			P00CR4_n1239AgenteVentaAcc = new bool[] {false} ;
			P00CR4_A1238AgenteEstado = new short[1] ;
			P00CR4_n1238AgenteEstado = new bool[] {false} ;
			P00CR4_A1237AgenteCorreo = new string[] {""} ;
			P00CR4_n1237AgenteCorreo = new bool[] {false} ;
			P00CR4_A1236AgenteNombreCorto = new string[] {""} ;
			P00CR4_n1236AgenteNombreCorto = new bool[] {false} ;
			P00CR4_A1235AgenteTelefono = new string[] {""} ;
			P00CR4_n1235AgenteTelefono = new bool[] {false} ;
			P00CR4_A1234AgenteCiudad = new string[] {""} ;
			P00CR4_n1234AgenteCiudad = new bool[] {false} ;
			P00CR4_A1233AgenteComuna = new string[] {""} ;
			P00CR4_n1233AgenteComuna = new bool[] {false} ;
			P00CR4_A1231AgenteRut = new long[1] ;
			P00CR4_n1231AgenteRut = new bool[] {false} ;
			P00CR4_A1212AgenteCodigo = new int[1] ;
			P00CR4_A1tbCountry = new string[] {""} ;
			P00CR4_A1230AgenteRazonSocial = new string[] {""} ;
			P00CR4_n1230AgenteRazonSocial = new bool[] {false} ;
			// The fourth set places AgenteComuna first.
			P00CR5_A1233AgenteComuna = new string[] {""} ;
			P00CR5_n1233AgenteComuna = new bool[] {false} ;
			P00CR5_A1239AgenteVentaAcc = new string[] {""} ;
			P00CR5_n1239AgenteVentaAcc = new bool[] {false} ;
			P00CR5_A1238AgenteEstado = new short[1] ;
			P00CR5_n1238AgenteEstado = new bool[] {false} ;
			P00CR5_A1237AgenteCorreo = new string[] {""} ;
			P00CR5_n1237AgenteCorreo = new bool[] {false} ;
			P00CR5_A1236AgenteNombreCorto = new string[] {""} ;
			P00CR5_n1236AgenteNombreCorto = new bool[] {false} ;
			P00CR5_A1235AgenteTelefono = new string[] {""} ;
			P00CR5_n1235AgenteTelefono = new bool[] {false} ;
			P00CR5_A1234AgenteCiudad = new string[] {""} ;
			P00CR5_n1234AgenteCiudad = new bool[] {false} ;
			P00CR5_A1232AgenteDireccion = new string[] {""} ;
			P00CR5_n1232AgenteDireccion = new bool[] {false} ;
			P00CR5_A1231AgenteRut = new long[1] ;
			P00CR5_n1231AgenteRut = new bool[] {false} ;
			P00CR5_A1212AgenteCodigo = new int[1] ;
			P00CR5_A1tbCountry = new string[] {""} ;
			P00CR5_A1230AgenteRazonSocial = new string[] {""} ;
			P00CR5_n1230AgenteRazonSocial = new bool[] {false} ;
			// The fifth set places AgenteCiudad first.
			P00CR6_A1234AgenteCiudad = new string[] {""} ;
			P00CR6_n1234AgenteCiudad = new bool[] {false} ;
			P00CR6_A1239AgenteVentaAcc = new string[] {""} ;
			P00CR6_n1239AgenteVentaAcc = new bool[] {false} ;
			P00CR6_A1238AgenteEstado = new short[1] ;
			P00CR6_n1238AgenteEstado = new bool[] {false} ;
			P00CR6_A1237AgenteCorreo = new string[] {""} ;
			P00CR6_n1237AgenteCorreo = new bool[] {false} ;
			P00CR6_A1236AgenteNombreCorto = new string[] {""} ;
			P00CR6_n1236AgenteNombreCorto = new bool[] {false} ;
			P00CR6_A1235AgenteTelefono = new string[] {""} ;
			P00CR6_n1235AgenteTelefono = new bool[] {false} ;
			P00CR6_A1233AgenteComuna = new string[] {""} ;
			P00CR6_n1233AgenteComuna = new bool[] {false} ;
			P00CR6_A1232AgenteDireccion = new string[] {""} ;
			P00CR6_n1232AgenteDireccion = new bool[] {false} ;
			P00CR6_A1231AgenteRut = new long[1] ;
			P00CR6_n1231AgenteRut = new bool[] {false} ;
			P00CR6_A1212AgenteCodigo = new int[1] ;
			P00CR6_A1tbCountry = new string[] {""} ;
			P00CR6_A1230AgenteRazonSocial = new string[] {""} ;
			P00CR6_n1230AgenteRazonSocial = new bool[] {false} ;
			// The sixth set places AgenteTelefono first.
			P00CR7_A1235AgenteTelefono = new string[] {""} ;
			P00CR7_n1235AgenteTelefono = new bool[] {false} ;
			P00CR7_A1239AgenteVentaAcc = new string[] {""} ;
			P00CR7_n1239AgenteVentaAcc = new bool[] {false} ;
			P00CR7_A1238AgenteEstado = new short[1] ;
			P00CR7_n1238AgenteEstado = new bool[] {false} ;
			P00CR7_A1237AgenteCorreo = new string[] {""} ;
			P00CR7_n1237AgenteCorreo = new bool[] {false} ;
			P00CR7_A1236AgenteNombreCorto = new string[] {""} ;
			P00CR7_n1236AgenteNombreCorto = new bool[] {false} ;
			P00CR7_A1234AgenteCiudad = new string[] {""} ;
			P00CR7_n1234AgenteCiudad = new bool[] {false} ;
			P00CR7_A1233AgenteComuna = new string[] {""} ;
			P00CR7_n1233AgenteComuna = new bool[] {false} ;
			P00CR7_A1232AgenteDireccion = new string[] {""} ;
			P00CR7_n1232AgenteDireccion = new bool[] {false} ;
			P00CR7_A1231AgenteRut = new long[1] ;
			P00CR7_n1231AgenteRut = new bool[] {false} ;
			P00CR7_A1212AgenteCodigo = new int[1] ;
			P00CR7_A1tbCountry = new string[] {""} ;
			P00CR7_A1230AgenteRazonSocial = new string[] {""} ;
			P00CR7_n1230AgenteRazonSocial = new bool[] {false} ;
			// The seventh set places AgenteNombreCorto first.
			P00CR8_A1236AgenteNombreCorto = new string[] {""} ;
			P00CR8_n1236AgenteNombreCorto = new bool[] {false} ;
			P00CR8_A1239AgenteVentaAcc = new string[] {""} ;
			P00CR8_n1239AgenteVentaAcc = new bool[] {false} ;
			P00CR8_A1238AgenteEstado = new short[1] ;
			P00CR8_n1238AgenteEstado = new bool[] {false} ;
			P00CR8_A1237AgenteCorreo = new string[] {""} ;
			P00CR8_n1237AgenteCorreo = new bool[] {false} ;
			P00CR8_A1235AgenteTelefono = new string[] {""} ;
			P00CR8_n1235AgenteTelefono = new bool[] {false} ;
			P00CR8_A1234AgenteCiudad = new string[] {""} ;
			P00CR8_n1234AgenteCiudad = new bool[] {false} ;
			P00CR8_A1233AgenteComuna = new string[] {""} ;
			P00CR8_n1233AgenteComuna = new bool[] {false} ;
			P00CR8_A1232AgenteDireccion = new string[] {""} ;
			P00CR8_n1232AgenteDireccion = new bool[] {false} ;
			P00CR8_A1231AgenteRut = new long[1] ;
			P00CR8_n1231AgenteRut = new bool[] {false} ;
			P00CR8_A1212AgenteCodigo = new int[1] ;
			P00CR8_A1tbCountry = new string[] {""} ;
			P00CR8_A1230AgenteRazonSocial = new string[] {""} ;
			P00CR8_n1230AgenteRazonSocial = new bool[] {false} ;
			// The eighth set places AgenteCorreo first.
			P00CR9_A1237AgenteCorreo = new string[] {""} ;
			P00CR9_n1237AgenteCorreo = new bool[] {false} ;
			P00CR9_A1239AgenteVentaAcc = new string[] {""} ;
			P00CR9_n1239AgenteVentaAcc = new bool[] {false} ;
			P00CR9_A1238AgenteEstado = new short[1] ;
			P00CR9_n1238AgenteEstado = new bool[] {false} ;
			P00CR9_A1236AgenteNombreCorto = new string[] {""} ;
			P00CR9_n1236AgenteNombreCorto = new bool[] {false} ;
			P00CR9_A1235AgenteTelefono = new string[] {""} ;
			P00CR9_n1235AgenteTelefono = new bool[] {false} ;
			P00CR9_A1234AgenteCiudad = new string[] {""} ;
			P00CR9_n1234AgenteCiudad = new bool[] {false} ;
			P00CR9_A1233AgenteComuna = new string[] {""} ;
			P00CR9_n1233AgenteComuna = new bool[] {false} ;
			P00CR9_A1232AgenteDireccion = new string[] {""} ;
			P00CR9_n1232AgenteDireccion = new bool[] {false} ;
			P00CR9_A1231AgenteRut = new long[1] ;
			P00CR9_n1231AgenteRut = new bool[] {false} ;
			P00CR9_A1212AgenteCodigo = new int[1] ;
			P00CR9_A1tbCountry = new string[] {""} ;
			P00CR9_A1230AgenteRazonSocial = new string[] {""} ;
			P00CR9_n1230AgenteRazonSocial = new bool[] {false} ;
			// The ninth set already starts with AgenteVentaAcc in its first place, so its order
			// differs from the P00CR2 set only in where tbCountry and AgenteRazonSocial appear.
			P00CR10_A1239AgenteVentaAcc = new string[] {""} ;
			P00CR10_n1239AgenteVentaAcc = new bool[] {false} ;
			P00CR10_A1238AgenteEstado = new short[1] ;
			P00CR10_n1238AgenteEstado = new bool[] {false} ;
			P00CR10_A1237AgenteCorreo = new string[] {""} ;
			P00CR10_n1237AgenteCorreo = new bool[] {false} ;
			P00CR10_A1236AgenteNombreCorto = new string[] {""} ;
			P00CR10_n1236AgenteNombreCorto = new bool[] {false} ;
			P00CR10_A1235AgenteTelefono = new string[] {""} ;
			P00CR10_n1235AgenteTelefono = new bool[] {false} ;
			P00CR10_A1234AgenteCiudad = new string[] {""} ;
			P00CR10_n1234AgenteCiudad = new bool[] {false} ;
			P00CR10_A1233AgenteComuna = new string[] {""} ;
			P00CR10_n1233AgenteComuna = new bool[] {false} ;
			P00CR10_A1232AgenteDireccion = new string[] {""} ;
			P00CR10_n1232AgenteDireccion = new bool[] {false} ;
			P00CR10_A1231AgenteRut = new long[1] ;
			P00CR10_n1231AgenteRut = new bool[] {false} ;
			P00CR10_A1212AgenteCodigo = new int[1] ;
			P00CR10_A1tbCountry = new string[] {""} ;
			P00CR10_A1230AgenteRazonSocial = new string[] {""} ;
			P00CR10_n1230AgenteRazonSocial = new bool[] {false} ;
			// Creates the provider with the context, a new agentewwgetfilterdata__acta and one
			// Object array per cursor set. The position of each inner array among the nine ties
			// that set to one cursor. Inside an inner array, each value buffer is followed by its
			// null flag, in the order the columns are fetched. Moving an inner array, or moving a
			// buffer inside one, binds the values to the wrong cursor or column. A type mismatch
			// can then break the fetch, or values can land silently in the wrong field.
			pr_acta = new DataStoreProvider(context, new agentewwgetfilterdata__acta(), new Object[][] {
			new Object[] {P00CR2_A1tbCountry, P00CR2_A1239AgenteVentaAcc, P00CR2_n1239AgenteVentaAcc, P00CR2_A1238AgenteEstado, P00CR2_n1238AgenteEstado, P00CR2_A1237AgenteCorreo, P00CR2_n1237AgenteCorreo, P00CR2_A1236AgenteNombreCorto, P00CR2_n1236AgenteNombreCorto, P00CR2_A1235AgenteTelefono, P00CR2_n1235AgenteTelefono, P00CR2_A1234AgenteCiudad, P00CR2_n1234AgenteCiudad, P00CR2_A1233AgenteComuna, P00CR2_n1233AgenteComuna, P00CR2_A1232AgenteDireccion, P00CR2_n1232AgenteDireccion, P00CR2_A1231AgenteRut, P00CR2_n1231AgenteRut, P00CR2_A1212AgenteCodigo, P00CR2_A1230AgenteRazonSocial, P00CR2_n1230AgenteRazonSocial}
			, new Object[] {P00CR3_A1230AgenteRazonSocial, P00CR3_n1230AgenteRazonSocial, P00CR3_A1239AgenteVentaAcc, P00CR3_n1239AgenteVentaAcc, P00CR3_A1238AgenteEstado, P00CR3_n1238AgenteEstado, P00CR3_A1237AgenteCorreo, P00CR3_n1237AgenteCorreo, P00CR3_A1236AgenteNombreCorto, P00CR3_n1236AgenteNombreCorto, P00CR3_A1235AgenteTelefono, P00CR3_n1235AgenteTelefono, P00CR3_A1234AgenteCiudad, P00CR3_n1234AgenteCiudad, P00CR3_A1233AgenteComuna, P00CR3_n1233AgenteComuna, P00CR3_A1232AgenteDireccion, P00CR3_n1232AgenteDireccion, P00CR3_A1231AgenteRut, P00CR3_n1231AgenteRut, P00CR3_A1212AgenteCodigo, P00CR3_A1tbCountry}
			, new Object[] {P00CR4_A1232AgenteDireccion, P00CR4_n1232AgenteDireccion, P00CR4_A1239AgenteVentaAcc, P00CR4_n1239AgenteVentaAcc, P00CR4_A1238AgenteEstado, P00CR4_n1238AgenteEstado, P00CR4_A1237AgenteCorreo, P00CR4_n1237AgenteCorreo, P00CR4_A1236AgenteNombreCorto, P00CR4_n1236AgenteNombreCorto, P00CR4_A1235AgenteTelefono, P00CR4_n1235AgenteTelefono, P00CR4_A1234AgenteCiudad, P00CR4_n1234AgenteCiudad, P00CR4_A1233AgenteComuna, P00CR4_n1233AgenteComuna, P00CR4_A1231AgenteRut, P00CR4_n1231AgenteRut, P00CR4_A1212AgenteCodigo, P00CR4_A1tbCountry, P00CR4_A1230AgenteRazonSocial, P00CR4_n1230AgenteRazonSocial}
			, new Object[] {P00CR5_A1233AgenteComuna, P00CR5_n1233AgenteComuna, P00CR5_A1239AgenteVentaAcc, P00CR5_n1239AgenteVentaAcc, P00CR5_A1238AgenteEstado, P00CR5_n1238AgenteEstado, P00CR5_A1237AgenteCorreo, P00CR5_n1237AgenteCorreo, P00CR5_A1236AgenteNombreCorto, P00CR5_n1236AgenteNombreCorto, P00CR5_A1235AgenteTelefono, P00CR5_n1235AgenteTelefono, P00CR5_A1234AgenteCiudad, P00CR5_n1234AgenteCiudad, P00CR5_A1232AgenteDireccion, P00CR5_n1232AgenteDireccion, P00CR5_A1231AgenteRut, P00CR5_n1231AgenteRut, P00CR5_A1212AgenteCodigo, P00CR5_A1tbCountry, P00CR5_A1230AgenteRazonSocial, P00CR5_n1230AgenteRazonSocial}
			, new Object[] {P00CR6_A1234AgenteCiudad, P00CR6_n1234AgenteCiudad, P00CR6_A1239AgenteVentaAcc, P00CR6_n1239AgenteVentaAcc, P00CR6_A1238AgenteEstado, P00CR6_n1238AgenteEstado, P00CR6_A1237AgenteCorreo, P00CR6_n1237AgenteCorreo, P00CR6_A1236AgenteNombreCorto, P00CR6_n1236AgenteNombreCorto, P00CR6_A1235AgenteTelefono, P00CR6_n1235AgenteTelefono, P00CR6_A1233AgenteComuna, P00CR6_n1233AgenteComuna, P00CR6_A1232AgenteDireccion, P00CR6_n1232AgenteDireccion, P00CR6_A1231AgenteRut, P00CR6_n1231AgenteRut, P00CR6_A1212AgenteCodigo, P00CR6_A1tbCountry, P00CR6_A1230AgenteRazonSocial, P00CR6_n1230AgenteRazonSocial}
			, new Object[] {P00CR7_A1235AgenteTelefono, P00CR7_n1235AgenteTelefono, P00CR7_A1239AgenteVentaAcc, P00CR7_n1239AgenteVentaAcc, P00CR7_A1238AgenteEstado, P00CR7_n1238AgenteEstado, P00CR7_A1237AgenteCorreo, P00CR7_n1237AgenteCorreo, P00CR7_A1236AgenteNombreCorto, P00CR7_n1236AgenteNombreCorto, P00CR7_A1234AgenteCiudad, P00CR7_n1234AgenteCiudad, P00CR7_A1233AgenteComuna, P00CR7_n1233AgenteComuna, P00CR7_A1232AgenteDireccion, P00CR7_n1232AgenteDireccion, P00CR7_A1231AgenteRut, P00CR7_n1231AgenteRut, P00CR7_A1212AgenteCodigo, P00CR7_A1tbCountry, P00CR7_A1230AgenteRazonSocial, P00CR7_n1230AgenteRazonSocial}
			, new Object[] {P00CR8_A1236AgenteNombreCorto, P00CR8_n1236AgenteNombreCorto, P00CR8_A1239AgenteVentaAcc, P00CR8_n1239AgenteVentaAcc, P00CR8_A1238AgenteEstado, P00CR8_n1238AgenteEstado, P00CR8_A1237AgenteCorreo, P00CR8_n1237AgenteCorreo, P00CR8_A1235AgenteTelefono, P00CR8_n1235AgenteTelefono, P00CR8_A1234AgenteCiudad, P00CR8_n1234AgenteCiudad, P00CR8_A1233AgenteComuna, P00CR8_n1233AgenteComuna, P00CR8_A1232AgenteDireccion, P00CR8_n1232AgenteDireccion, P00CR8_A1231AgenteRut, P00CR8_n1231AgenteRut, P00CR8_A1212AgenteCodigo, P00CR8_A1tbCountry, P00CR8_A1230AgenteRazonSocial, P00CR8_n1230AgenteRazonSocial}
			, new Object[] {P00CR9_A1237AgenteCorreo, P00CR9_n1237AgenteCorreo, P00CR9_A1239AgenteVentaAcc, P00CR9_n1239AgenteVentaAcc, P00CR9_A1238AgenteEstado, P00CR9_n1238AgenteEstado, P00CR9_A1236AgenteNombreCorto, P00CR9_n1236AgenteNombreCorto, P00CR9_A1235AgenteTelefono, P00CR9_n1235AgenteTelefono, P00CR9_A1234AgenteCiudad, P00CR9_n1234AgenteCiudad, P00CR9_A1233AgenteComuna, P00CR9_n1233AgenteComuna, P00CR9_A1232AgenteDireccion, P00CR9_n1232AgenteDireccion, P00CR9_A1231AgenteRut, P00CR9_n1231AgenteRut, P00CR9_A1212AgenteCodigo, P00CR9_A1tbCountry, P00CR9_A1230AgenteRazonSocial, P00CR9_n1230AgenteRazonSocial}
			, new Object[] {P00CR10_A1239AgenteVentaAcc, P00CR10_n1239AgenteVentaAcc, P00CR10_A1238AgenteEstado, P00CR10_n1238AgenteEstado, P00CR10_A1237AgenteCorreo, P00CR10_n1237AgenteCorreo, P00CR10_A1236AgenteNombreCorto, P00CR10_n1236AgenteNombreCorto, P00CR10_A1235AgenteTelefono, P00CR10_n1235AgenteTelefono, P00CR10_A1234AgenteCiudad, P00CR10_n1234AgenteCiudad, P00CR10_A1233AgenteComuna, P00CR10_n1233AgenteComuna, P00CR10_A1232AgenteDireccion, P00CR10_n1232AgenteDireccion, P00CR10_A1231AgenteRut, P00CR10_n1231AgenteRut, P00CR10_A1212AgenteCodigo, P00CR10_A1tbCountry, P00CR10_A1230AgenteRazonSocial, P00CR10_n1230AgenteRazonSocial}
			}
			);
			// Clears the error code on the shared context as the last step of setup. Whatever
			// checks Gx_err later then starts from zero, and does not react to a value left by an
			// earlier call on the same context.
			context.Gx_err = 0 ;
		}

	}


}
